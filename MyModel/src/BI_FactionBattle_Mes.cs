/*
 * Defines a protobuf-net message contract whose only field is a repeated list of nested
 * BattlePublish records. Serializing an instance writes each list element as one entry under tag
 * 1, and each BattlePublish writes its own scalar fields under tags 1 to 13. Neither class has any
 * logic. Callers fill the properties, and protobuf-net reads and writes them through the
 * ProtoMember tags. Those tag numbers, not the property names or their declaration order, are what
 * the wire format depends on.
 */
namespace rennotia
{
	
	[System.Serializable]
	[global::ProtoBuf.ProtoContract(Name=@"BI_FactionBattle_Mes")]
	public class BI_FactionBattle_Mes : global::ProtoBuf.IExtensible
	{
		
		public BI_FactionBattle_Mes() {}
		
		/// <summary>
		/// The list is created once and the property has no setter, so protobuf-net fills this same
		/// instance when deserializing by adding each decoded BattlePublish to it. An empty list
		/// writes nothing for tag 1.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BattlePublish> _battlePublishes = new global::System.Collections.Generic.List<BattlePublish>();
		[global::ProtoBuf.ProtoMember(1, Name=@"battlePublishes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BattlePublish> battlePublishes
		{
			get { return _battlePublishes; }
		}
			
		/// <summary>
		/// Each BattlePublish is one entry in battlePublishes. An optional property whose value
		/// equals its DefaultValue (0, false or an empty string) is skipped when written, and an
		/// absent field reads back as the field initializer, which here is that same default.
		/// </summary>
		[global::System.Serializable]
		[global::ProtoBuf.ProtoContract(Name=@"BattlePublish")]
		public class BattlePublish : global::ProtoBuf.IExtensible
		{
			
			public BattlePublish() {}
			
			private int _winRoleId = default(int);
			/// <summary>
			/// TwosComplement writes the int as a plain varint. An id such as 5 takes one byte, 300
			/// takes two, and any negative value takes ten.
			/// </summary>
			[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"winRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int winRoleId
			{
				get { return _winRoleId; }
				set { _winRoleId = value; }
			}

			private string _winRoleName = @"";
			[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"winRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string winRoleName
			{
				get { return _winRoleName; }
				set { _winRoleName = value; }
			}

			private int _winCampId = default(int);
			[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"winCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int winCampId
			{
				get { return _winCampId; }
				set { _winCampId = value; }
			}

			private int _winUnitId = default(int);
			[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"winUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int winUnitId
			{
				get { return _winUnitId; }
				set { _winUnitId = value; }
			}

			private int _failRoleId = default(int);
			[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"failRoleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int failRoleId
			{
				get { return _failRoleId; }
				set { _failRoleId = value; }
			}

			private int _failCampId = default(int);
			[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"failCampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int failCampId
			{
				get { return _failCampId; }
				set { _failCampId = value; }
			}

			private string _failRoleName = @"";
			[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"failRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue("")]
			public string failRoleName
			{
				get { return _failRoleName; }
				set { _failRoleName = value; }
			}

			private int _failUnitId = default(int);
			[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"failUnitId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int failUnitId
			{
				get { return _failUnitId; }
				set { _failUnitId = value; }
			}

			private int _winNumber = default(int);
			[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"winNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int winNumber
			{
				get { return _winNumber; }
				set { _winNumber = value; }
			}

			private int _winRecord = default(int);
			[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"winRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int winRecord
			{
				get { return _winRecord; }
				set { _winRecord = value; }
			}

			private int _endWinNumber = default(int);
			[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"endWinNumber", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int endWinNumber
			{
				get { return _endWinNumber; }
				set { _endWinNumber = value; }
			}

			private int _endWinRecord = default(int);
			[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"endWinRecord", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			[global::System.ComponentModel.DefaultValue(default(int))]
			public int endWinRecord
			{
				get { return _endWinRecord; }
				set { _endWinRecord = value; }
			}

			/// <summary>
			/// isFlat uses tag 1 although it is declared last. protobuf-net matches fields by tag,
			/// so declaration order is free, but renumbering any tag breaks reading data written
			/// with the old number.
			/// </summary>
			private bool _isFlat = default(bool);
			[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"isFlat", DataFormat = global::ProtoBuf.DataFormat.Default)]
			[global::System.ComponentModel.DefaultValue(default(bool))]
			public bool isFlat
			{
				get { return _isFlat; }
				set { _isFlat = value; }
			}
			/// <summary>
			/// Returning null supplies no extension object, so a BattlePublish keeps nothing beyond
			/// its declared properties.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }
		}
		
		/// <summary>
		/// The outer message likewise supplies no extension object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
	
}
