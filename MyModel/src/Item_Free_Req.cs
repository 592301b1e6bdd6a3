/*
 * Item_Free_Req is a request message with no members, so its encoded form is empty.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Free_Req")]
	public class Item_Free_Req : IExtensible
	{
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
