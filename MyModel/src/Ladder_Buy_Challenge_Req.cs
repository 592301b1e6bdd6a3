/*
 * Ladder_Buy_Challenge_Req is a request message with no members, so its encoded form is empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Buy_Challenge_Req")]
	public class Ladder_Buy_Challenge_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
