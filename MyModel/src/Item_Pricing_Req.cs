/*
 * Item_Pricing_Req is a request message with no members, which encodes to an empty payload.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Pricing_Req")]
	public class Item_Pricing_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
