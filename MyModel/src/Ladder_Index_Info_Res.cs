/*
 * Ladder_Index_Info_Res is a response message with a required error code under tag 1 and an
 * optional nested Ladder_Enemy_Info under tag 2.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Index_Info_Res")]
	public class Ladder_Index_Info_Res : IExtensible
	{
		private int _errorCode;

		/// <summary>
		/// Has no initializer, so it is null until set. With DefaultValue(null) it is written only
		/// when present, and it stays null when tag 2 is missing.
		/// </summary>
		private Ladder_Enemy_Info _info;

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

		[DefaultValue(null)]
		[ProtoMember(2, IsRequired=false, Name="info", DataFormat=DataFormat.Default)]
		public Ladder_Enemy_Info info
		{
			get
			{
				return this._info;
			}
			set
			{
				this._info = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
