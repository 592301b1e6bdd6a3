/*
 * Ladder_Buy_Challenge_Res is a response message with only a required error code under tag 1. It
 * is written even when zero, and any undeclared tags are not kept.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Buy_Challenge_Res")]
	public class Ladder_Buy_Challenge_Res : IExtensible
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
