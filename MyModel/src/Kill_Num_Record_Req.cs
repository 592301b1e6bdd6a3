/*
 * Kill_Num_Record_Req is a request message with one required integer, killNum, under tag 1. It is
 * varint encoded and written even when zero.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Kill_Num_Record_Req")]
	public class Kill_Num_Record_Req : IExtensible
	{
		private int _killNum;

		[ProtoMember(1, IsRequired=true, Name="killNum", DataFormat=DataFormat.TwosComplement)]
		public int killNum
		{
			get
			{
				return this._killNum;
			}
			set
			{
				this._killNum = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
