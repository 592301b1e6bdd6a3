/*
 * Ladder_Index_Info_Req is a request message with one required integer, rankNum, under tag 1. It
 * is varint encoded and written even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Ladder_Index_Info_Req")]
	public class Ladder_Index_Info_Req : IExtensible
	{
		private int _rankNum;

		[ProtoMember(1, IsRequired=true, Name="rankNum", DataFormat=DataFormat.TwosComplement)]
		public int rankNum
		{
			get
			{
				return this._rankNum;
			}
			set
			{
				this._rankNum = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
