/*
 * Pairs a count with a consume amount as a two-field protobuf-net row, tags 1 and 2, both
 * varint-encoded ints. The class has no logic of its own, and its IExtensible hook returns no
 * extension object.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicStrengthBuyConsume")]
	public class DicStrengthBuyConsume : IExtensible
	{
		private int _count;

		private int _consume;
		[ProtoMember(1, IsRequired=true, Name="count", DataFormat=DataFormat.TwosComplement)]
		public int count
		{
			get
			{
				return this._count;
			}
			set
			{
				this._count = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="consume", DataFormat=DataFormat.TwosComplement)]
		public int consume
		{
			get
			{
				return this._consume;
			}
			set
			{
				this._consume = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
