/*
 * Item_Draw_Res is a response message with a required error code under tag 1 and a repeated list
 * of Item entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Draw_Res")]
	public class Item_Draw_Res : IExtensible
	{
		private int _errorCode;

		/// <summary>
		/// Readonly and get-only, so decoded entries are appended to this list. It is empty, not
		/// null, when the message carries none.
		/// </summary>
		private readonly List<Item> _item = new List<Item>();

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

		[ProtoMember(2, Name="item", DataFormat=DataFormat.Default)]
		public List<Item> item
		{
			get
			{
				return this._item;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
