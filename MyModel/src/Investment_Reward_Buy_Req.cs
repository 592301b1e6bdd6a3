/*
 * Investment_Reward_Buy_Req is a request message with one required integer, index, under tag 1. It
 * is varint encoded and written even when zero, so zero is a real value on the wire.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace rennotia
{
	[Serializable]
	[ProtoContract(Name="Investment_Reward_Buy_Req")]
	public class Investment_Reward_Buy_Req : IExtensible
	{
		private int _index;

		[ProtoMember(1, IsRequired=true, Name="index", DataFormat=DataFormat.TwosComplement)]
		public int index
		{
			get
			{
				return this._index;
			}
			set
			{
				this._index = value;
			}
		}

		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
	}
}
