/*
 * Item_Recevie_Send is a message carrying one required Item under tag 1. The field starts null and
 * is filled when it is assigned or read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Recevie_Send")]
	public class Item_Recevie_Send : IExtensible
	{
		private Item _item;

		[ProtoMember(1, IsRequired=true, Name="item", DataFormat=DataFormat.Default)]
		public Item item
		{
			get
			{
				return this._item;
			}
			set
			{
				this._item = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
