/*
 * Tags a method with a packet opcode plus two flags, one for game packets and one for sequence
 * packets, all set from the constructor. A method may carry several of these attributes.
 */
using UnityEngine;
using rennotia;

[System.AttributeUsage(System.AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
public class PacketSequenceAttribute : System.Attribute
{
	public PacketSequenceAttribute ( PacketOpcode identifier, bool gamePacket, bool sequencePacket )
	{
		PacketOpcodeID = identifier;
		IsGamePacket = gamePacket;
		IsSequence = sequencePacket;
	}

	public PacketOpcode PacketOpcodeID { get; set; }
	public bool IsGamePacket { get; set; }
	public bool IsSequence { get; set; }
}
