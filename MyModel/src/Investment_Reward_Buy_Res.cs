/*
 * Investment_Reward_Buy_Res is a response message carrying only a required error code under tag 1,
 * always written. Fields with other tags find no extension store and are not kept.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Investment_Reward_Buy_Res")]
	public class Investment_Reward_Buy_Res : IExtensible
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
