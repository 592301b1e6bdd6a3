/*
 * Kill_Num_Record_Res is a response message holding only a required error code under tag 1, always
 * written. Undeclared tags are dropped because there is no extension store.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Kill_Num_Record_Res")]
	public class Kill_Num_Record_Res : IExtensible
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
