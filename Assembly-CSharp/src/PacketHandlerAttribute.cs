/*
 * Marks a public instance method as the handler for a packet opcode. PacketManager maps the opcode
 * to HandlerType, the type it deserializes, and binds the methods of NetReceiver as receive
 * callbacks. Both constructors set IsGamePacket and IsRequirePacket to true.
 */
using System;
using rennotia;

[AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
public class PacketHandlerAttribute : Attribute
{
  /// <summary>
  /// Leaves HandlerType null, which makes HandlePacketStream return null for this opcode.
  /// </summary>
  public PacketHandlerAttribute ( PacketOpcode identifier )
  {
    PacketOpcodeID = identifier;
    IsGamePacket = true;
    IsRequirePacket = true;
    HandlerType = null;
  }

  public PacketHandlerAttribute ( PacketOpcode identifier, Type type )
  {
    PacketOpcodeID = identifier;
    IsGamePacket = true;
    IsRequirePacket = true;
    HandlerType = type;
  }

  public PacketOpcode PacketOpcodeID { get; set; }
  public Type HandlerType { get; set; }
  public bool IsGamePacket { get; set; }
  public bool IsRequirePacket { get; set; }
}
