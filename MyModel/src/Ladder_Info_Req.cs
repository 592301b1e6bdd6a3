/*
 * Ladder_Info_Req is a request message with no members, which encodes to an empty payload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Info_Req")]
	public class Ladder_Info_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
