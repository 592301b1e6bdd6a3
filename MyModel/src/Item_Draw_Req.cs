/*
 * Item_Draw_Req is a request message with one required integer, typeId, under tag 1. It is written
 * even when zero and varint encoded.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Draw_Req")]
	public class Item_Draw_Req : IExtensible
	{
		private int _typeId;

		[ProtoMember(1, IsRequired=true, Name="typeId", DataFormat=DataFormat.TwosComplement)]
		public int typeId
		{
			get
			{
				return this._typeId;
			}
			set
			{
				this._typeId = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
