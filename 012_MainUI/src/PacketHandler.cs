/// <summary>
/// Wraps the delegate PacketManager calls for one opcode.
/// </summary>
public class PacketHandler
{
  public PacketHandler ( HandlePacketDelegate handler )
  {
    Handler = handler;
  }

  public HandlePacketDelegate Handler { get; set; }
}
