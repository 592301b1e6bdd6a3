/*
 * Item_Pricing_Res is a response message with a required error code and three optional integers:
 * one, ten and count. Only the error code is written unconditionally.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Pricing_Res")]
	public class Item_Pricing_Res : IExtensible
	{
		private int _errorCode;

		private int _one;

		private int _ten;

		private int _count;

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

		/// <summary>
		/// one, ten and count each default to 0. A zero value is not written, and a missing tag
		/// leaves the field at 0, so a reader cannot tell zero from absent.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired=false, Name="one", DataFormat=DataFormat.TwosComplement)]
		public int one
		{
			get
			{
				return this._one;
			}
			set
			{
				this._one = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired=false, Name="ten", DataFormat=DataFormat.TwosComplement)]
		public int ten
		{
			get
			{
				return this._ten;
			}
			set
			{
				this._ten = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(4, IsRequired=false, Name="count", DataFormat=DataFormat.TwosComplement)]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
