/// <summary>
/// Holds one receive callback so PacketManager can store it per opcode.
/// </summary>
public class PacketHandler
{
  public PacketHandler ( NetManager.RevCallBackWithPacket handler )
  {
    Handler = handler;
  }

  public NetManager.RevCallBackWithPacket Handler { get; set; }
}
