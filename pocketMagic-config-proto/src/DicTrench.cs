/*
 * Maps a trench id to a model string for protobuf-net. Tag 1 is a varint int and tag 2 a
 * length-prefixed UTF-8 string, and the IExtensible hook returns no extension object.
 */
using ProtoBuf;
using System;

namespace rennotia
{
	[Serializable, ProtoContract(Name="DicTrench")]
	public class DicTrench : IExtensible
	{
		private int _trenchID;

		private string _trenchModel;
		[ProtoMember(1, IsRequired=true, Name="trenchID", DataFormat=DataFormat.TwosComplement)]
		public int trenchID
		{
			get
			{
				return this._trenchID;
			}
			set
			{
				this._trenchID = value;
			}
		}
		[ProtoMember(2, IsRequired=true, Name="trenchModel", DataFormat=DataFormat.Default)]
		public string trenchModel
		{
			get
			{
				return this._trenchModel;
			}
			set
			{
				this._trenchModel = value;
			}
		}
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			IExtension result = null;
			return result;
		}
	}
}
