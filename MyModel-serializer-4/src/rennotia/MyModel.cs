/*
 * Defines protobuf-net message contracts for city information, city investment, faction battle
 * results and rewards, and battle unit placement. Each class carries numbered wire tags on its
 * public members, so protobuf-net can read and write them without any hand-written serialization
 * code. Each class also keeps a private extension object that holds fields the contract does not
 * know, so they survive a read-then-write round trip. The classes share no state and need no call
 * order beyond normal serializer use.
 */
namespace rennotia
{
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"City_Info_Mes", ImplicitFields=global::ProtoBuf.ImplicitFields.AllPublic)]
	public partial class City_Info_Mes : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Stays null until protobuf-net asks for it with createIfMissing set, which happens when
		/// an unknown tag turns up in the input.
		/// </summary>
		private global::ProtoBuf.IExtension _extensionObject;
		/// <summary>
		/// The numbers 1 to 16 are the wire tags, and the serialized data depends on them rather
		/// than on member names. Renumbering a member breaks compatibility with data already
		/// written, while renaming one does not.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"cityID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int cityID { get; set; }

		/// <summary>
		/// With this default, a non-required string equal to "" is left out of the output, and a
		/// missing field reads back as null unless something else sets it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"cityName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string cityName { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"campID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int campID { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"produceResType", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int produceResType { get; set; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"produceNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int produceNum { get; set; }

		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"governorRoleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int governorRoleId { get; set; }

		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"governorRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string governorRoleName { get; set; }

		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"mayorRoleId", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int mayorRoleId { get; set; }

		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"mayorRoleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string mayorRoleName { get; set; }

		/// <summary>
		/// FixedSize writes each float as four bytes, so each of the four economy rates takes the
		/// same space whatever its value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"alliesEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float alliesEconomyRate { get; set; }

		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"germansEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float germansEconomyRate { get; set; }

		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"sovietEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float sovietEconomyRate { get; set; }

		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"ownEconomyRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float ownEconomyRate { get; set; }

		/// <summary>
		/// Int members with the Default format are written as varints, so small positive counts
		/// such as 3 take one byte on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"ownProduceNumPerHour", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int ownProduceNumPerHour { get; set; }

		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"canCollectNum", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int canCollectNum { get; set; }

		[global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"nextCollectRemainTime", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int nextCollectRemainTime { get; set; }

		/// <summary>
		/// Passes the field by ref so the Extensible helper can create the store once and keep it
		/// in place. Later calls then reuse the same object instead of replacing it.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_FactionBattle_Mes", ImplicitFields=global::ProtoBuf.ImplicitFields.AllPublic)]
	public partial class BI_FactionBattle_Mes : global::ProtoBuf.IExtensible
	{

		/// <summary>
		/// Readonly and created eagerly, so the list is never null and an empty message
		/// deserializes to an empty list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<BI_FactionBattle_Mes.BattlePublish> _battlePublishes = new global::System.Collections.Generic.List<BI_FactionBattle_Mes.BattlePublish>();
		/// <summary>
		/// Tag 1 is repeated and has only a getter, so protobuf-net appends each incoming
		/// BattlePublish to the existing list. Deserializing into an instance that already holds
		/// items adds to them rather than clearing them.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"battlePublishes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<BI_FactionBattle_Mes.BattlePublish> battlePublishes
		{
			get { return _battlePublishes; }
		}

		private global::ProtoBuf.IExtension _extensionObject;
		/// <summary>
		/// Same extension pattern as City_Info_Mes, holding any unknown tags for this message.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"BI_FactionBattle_Reward_Mes", ImplicitFields=global::ProtoBuf.ImplicitFields.AllPublic)]
	public partial class BI_FactionBattle_Reward_Mes : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension _extensionObject;
		/// <summary>
		/// roleName is tag 1 here, while City_Invest_Mes uses tag 2 for its roleName, so tags only
		/// have meaning within their own message.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"topSerial", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int topSerial { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"totalRecord", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int totalRecord { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"rewardContribution", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int rewardContribution { get; set; }

		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"rewardFeat", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int rewardFeat { get; set; }

		/// <summary>
		/// A false isSelf matches the default and is omitted, so only true is written to the
		/// stream.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(false)]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"isSelf", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isSelf { get; set; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"City_Invest_Mes", ImplicitFields=global::ProtoBuf.ImplicitFields.AllPublic)]
	public partial class City_Invest_Mes : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension _extensionObject;
		/// <summary>
		/// roleID is an int varint, while the two rates that follow use the fixed four-byte float
		/// encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int roleID { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string roleName { get; set; }

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"investRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float investRate { get; set; }

		/// <summary>
		/// Declared as a fixed-size float like investRate, so a value of 3 is written as the
		/// four-byte float 3.0 rather than a varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"investRankId", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float investRankId { get; set; }

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
		}
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Unit_Position", ImplicitFields=global::ProtoBuf.ImplicitFields.AllPublic)]
	public partial class Battle_Unit_Position : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same lazily created extension store as the other messages.
		/// </summary>
		private global::ProtoBuf.IExtension _extensionObject;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int battleUnitID { get; set; }

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"unitLevel", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int unitLevel { get; set; }

		/// <summary>
		/// The x and z coordinates use default int32 varints, so a negative value such as -1 is
		/// written as ten bytes, while small positive ones take one or two.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"xPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int xPosition { get; set; }

		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"zPosition", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int zPosition { get; set; }

		/// <summary>
		/// Tag 5 is separate from battleUnitID at tag 1, so one unit type can appear at several
		/// positions, each with its own instance value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"battleUnitInstanceID", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int battleUnitInstanceID { get; set; }

		/// <summary>
		/// health is also a varint, and a zero value equals the implicit default and is not
		/// written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"health", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public int health { get; set; }

		/// <summary>
		/// Returns the stored extension, or null when none exists and createIfMissing is false.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return global::ProtoBuf.Extensible.GetExtensionObject(ref _extensionObject, createIfMissing);
		}
	}

}
