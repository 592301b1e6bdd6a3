/*
 * Holds one network message: its opcode, payload, send time and reply callback, plus a helper that
 * decodes one message from a stream.
 */
using System.IO;
using UnityEngine;
using rennotia;

public class Packet 
{
	public PacketOpcode opcode;
	public object data;
	public float sendTime;
	public NetManager.RevCallBackWithPacket callback;
	public bool repeated;

	public Packet(){
	}

	public Packet(PacketOpcode opcode, object data ){
		this.opcode = opcode;
		this.data = data;
		
	}

	public static Packet Parse(PacketOpcode opcode, Stream stm)
	{
		// PacketManager does the decoding, and a null result is passed back as is.
		Packet ret = PacketManager.Instance.HandlePacketStream(opcode, stm);
		if (ret != null)
		{
			return ret;
		}
		return null;
	}

	public float TimeDelay
	{
		// Seconds elapsed since sendTime, on the real-time clock that time scaling does not
		// affect.
		get { return Time.realtimeSinceStartup - sendTime; }
	}
}
