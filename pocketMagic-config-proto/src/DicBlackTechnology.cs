/*
 * Defines a protobuf-net message contract with eight required fields at tags 1 to 8: four integers
 * written as varints, followed by four strings written length-prefixed. Each public property only
 * reads and writes its private backing field, so values pass between callers and the serializer
 * unchanged, and the class keeps no other state or needed call order.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicBlackTechnology")]
	public partial class DicBlackTechnology : IExtensible
	{
		public DicBlackTechnology() {}
		
		private int _technologyId;
		/// <summary>
		/// Tag 1 is this field's identity on the wire, while Name only labels it in the schema, so
		/// renaming the property is harmless but changing the number breaks reading data written
		/// earlier. IsRequired makes protobuf-net write the field even when it is 0.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"technologyId", DataFormat = DataFormat.TwosComplement)]
		public int technologyId
		{
			get { return _technologyId; }
			set { _technologyId = value; }
		}
		private int _activeAttack;
		[ProtoMember(2, IsRequired = true, Name=@"activeAttack", DataFormat = DataFormat.TwosComplement)]
		public int activeAttack
		{
			get { return _activeAttack; }
			set { _activeAttack = value; }
		}
		private int _numLimit;
		[ProtoMember(3, IsRequired = true, Name=@"numLimit", DataFormat = DataFormat.TwosComplement)]
		public int numLimit
		{
			get { return _numLimit; }
			set { _numLimit = value; }
		}
		private int _consumeTime;
		[ProtoMember(4, IsRequired = true, Name=@"consumeTime", DataFormat = DataFormat.TwosComplement)]
		public int consumeTime
		{
			get { return _consumeTime; }
			set { _consumeTime = value; }
		}
		private string _mode;
		[ProtoMember(5, IsRequired = true, Name=@"mode", DataFormat = DataFormat.Default)]
		public string mode
		{
			get { return _mode; }
			set { _mode = value; }
		}
		private string _icon;
		[ProtoMember(6, IsRequired = true, Name=@"icon", DataFormat = DataFormat.Default)]
		public string icon
		{
			get { return _icon; }
			set { _icon = value; }
		}
		private string _nameIndex;
		[ProtoMember(7, IsRequired = true, Name=@"nameIndex", DataFormat = DataFormat.Default)]
		public string nameIndex
		{
			get { return _nameIndex; }
			set { _nameIndex = value; }
		}
		private string _tip;
		[ProtoMember(8, IsRequired = true, Name=@"tip", DataFormat = DataFormat.Default)]
		public string tip
		{
			get { return _tip; }
			set { _tip = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
