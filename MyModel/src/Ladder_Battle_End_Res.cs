/*
 * Ladder_Battle_End_Res is a response message with a required error code and three optional
 * integer rewards: gold, diamond and token.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Battle_End_Res")]
	public class Ladder_Battle_End_Res : IExtensible
	{
		private int _errorCode;

		private int _rewardGold;

		private int _rewardDiamond;

		private int _rewardToken;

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
		/// The three reward members each default to 0. A zero reward is not written, and a missing
		/// tag reads back as 0, so zero and absent look the same to the reader.
		/// </summary>
		[DefaultValue(0)]
		[ProtoMember(2, IsRequired=false, Name="rewardGold", DataFormat=DataFormat.TwosComplement)]
		public int rewardGold
		{
			get
			{
				return this._rewardGold;
			}
			set
			{
				this._rewardGold = value;
			}
		}

		[DefaultValue(0)]
		[ProtoMember(3, IsRequired=false, Name="rewardDiamond", DataFormat=DataFormat.TwosComplement)]
		public int rewardDiamond
		{
			get
			{
				return this._rewardDiamond;
			}
			set
			{
				this._rewardDiamond = value;
			}
		}

		[ProtoMember(4, IsRequired=false, Name="rewardToken", DataFormat=DataFormat.TwosComplement)]
		[DefaultValue(0)]
		public int rewardToken
		{
			get
			{
				return this._rewardToken;
			}
			set
			{
				this._rewardToken = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
