/*
 * Investment_Reward_All_Req is a request message with one required integer, step, under tag 1. It
 * is varint encoded and written even when zero, and a negative step costs ten bytes.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Investment_Reward_All_Req")]
	public class Investment_Reward_All_Req : IExtensible
	{
		private int _step;

		[ProtoMember(1, IsRequired=true, Name="step", DataFormat=DataFormat.TwosComplement)]
		public int step
		{
			get
			{
				return this._step;
			}
			set
			{
				this._step = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
