/*
 * Item_Accelerate_Use_Res is a response message with only a required error code under tag 1. It is
 * varint encoded and always written, even when it is zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Accelerate_Use_Res")]
	public class Item_Accelerate_Use_Res : IExtensible
	{
		private int _errorCode;

		[ProtoMember(1, IsRequired=true, Name="errorCode", DataFormat=DataFormat.TwosComplement)]
		public int errorCode
		{
			get
			{
				return this._errorCode;
			}
			set
			{
				this._errorCode = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
