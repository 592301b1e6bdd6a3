/*
 * Investment_Reward_All_Res is a response message holding only a required error code under tag 1,
 * written even when zero. With no extension store, any undeclared tags are dropped on read.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Investment_Reward_All_Res")]
	public class Investment_Reward_All_Res : IExtensible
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
