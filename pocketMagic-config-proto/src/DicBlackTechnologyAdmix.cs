/*
 * Defines a protobuf-net message of four required integers at tags 1 to 4, each kept in a private
 * field behind a plain property. technologyId sits at tag 2 here but at tag 1 in
 * DicBlackTechnology, because each contract numbers its own fields.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBlackTechnologyAdmix")]
	public partial class DicBlackTechnologyAdmix : IExtensible
	{
		public DicBlackTechnologyAdmix() {}
		
		private int _ID;
		[ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = DataFormat.TwosComplement)]
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private int _technologyId;
		[ProtoMember(2, IsRequired = true, Name=@"technologyId", DataFormat = DataFormat.TwosComplement)]
		public int technologyId
		{
			get { return _technologyId; }
			set { _technologyId = value; }
		}
		private int _itemId;
		[ProtoMember(3, IsRequired = true, Name=@"itemId", DataFormat = DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		private int _num;
		[ProtoMember(4, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}

		#region IExtensible Members
		
		/// <summary>
		/// Returning null gives protobuf-net no extension storage, so incoming fields that match no
		/// tag here are skipped rather than kept.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
