/*
 * Item_Player_Own_Res is a response message with a required error code under tag 1 and a repeated
 * list of Item entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Player_Own_Res")]
	public class Item_Player_Own_Res : IExtensible
	{
		private int _errorCode;

		/// <summary>
		/// Created once and exposed without a setter, so decoding appends to this list. It stays
		/// empty, not null, when no entries arrive.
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
