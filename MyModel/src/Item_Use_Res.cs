/*
 * Item_Use_Res is a response message with a required error code under tag 1 and a repeated list of
 * Item entries under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Use_Res")]
	public class Item_Use_Res : IExtensible
	{
		private int _errorCode;

		/// <summary>
		/// Readonly and get-only, so protobuf-net appends decoded entries here. It is empty, never
		/// null, when the message has no tag-2 entries.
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
