/*
 * Item_Free_Res is a response message with a required error code and three optional members. Each
 * optional member is skipped on write when it equals its DefaultValue, and keeps that value when
 * its tag is absent.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Item_Free_Res")]
	public class Item_Free_Res : IExtensible
	{
		private int _errorCode;

		private long _timeLeft;

		private bool _isFirstFree;

		private bool _isFirstDiamond;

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
		/// A 64-bit varint. When it is 0 it is not written, and a missing tag leaves it at 0.
		/// </summary>
		[DefaultValue(0L)]
		[ProtoMember(2, IsRequired=false, Name="timeLeft", DataFormat=DataFormat.TwosComplement)]
		public long timeLeft
		{
			get
			{
				return this._timeLeft;
			}
			set
			{
				this._timeLeft = value;
			}
		}

		/// <summary>
		/// Written only when true. A reader sees false both for an explicit false and for a missing
		/// tag, and the same holds for isFirstDiamond.
		/// </summary>
		[DefaultValue(false)]
		[ProtoMember(3, IsRequired=false, Name="isFirstFree", DataFormat=DataFormat.Default)]
		public bool isFirstFree
		{
			get
			{
				return this._isFirstFree;
			}
			set
			{
				this._isFirstFree = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="isFirstDiamond", DataFormat=DataFormat.Default)]
		[DefaultValue(false)]
		public bool isFirstDiamond
		{
			get
			{
				return this._isFirstDiamond;
			}
			set
			{
				this._isFirstDiamond = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
