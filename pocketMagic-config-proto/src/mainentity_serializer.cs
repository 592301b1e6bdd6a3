/*
 * Defines plain data classes that protobuf-net maps to protobuf messages, one class per message,
 * each named by its ProtoContract Name. Every class keeps private backing fields behind public
 * get/set properties, and each property carries a ProtoMember tag number and a wire format:
 * TwosComplement varints for int, FixedSize for float, and Default (length-prefixed UTF-8) for
 * string. The serializer builds an instance through the public parameterless constructor and then
 * assigns properties as it reads tags, so no call order is needed and no state is shared between
 * classes. Member names such as groupId or copyID recur across classes, but no code here joins
 * them.
 */
namespace rennotia { 
	using System;

	using ProtoBuf;

	/// <summary>
	/// Message DicDifficulty: three int members and two float members under tags 1 to 5;
	/// System.Serializable also lets .NET formatters that copy private fields handle the type.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicDifficulty")]
	public class DicDifficulty : IExtensible
	{
		/// <summary>
		/// Leaves every backing field at its C# default (0, 0f or null); protobuf-net needs this
		/// public parameterless constructor to create the object before it assigns the fields it
		/// reads.
		/// </summary>
		public DicDifficulty()
		{
		}

		/// <summary>
		/// Only the tag numbers on the properties below reach the wire, so these field names can
		/// change without altering the encoded bytes.
		/// </summary>
		private int _difficultyID;
		private int _difficultyType;
		private float _enemyAddition;
		private float _rewardAddition;
		private int _boxFactor;

		/// <summary>
		/// IsRequired = true makes protobuf-net write the field even when it holds 0, so key byte
		/// 0x08 and value byte 0x00 always appear. TwosComplement is a plain varint: 300 encodes as
		/// 0xAC 0x02, while any negative int takes ten bytes.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = @"difficultyID", DataFormat = DataFormat.TwosComplement) ]
		public int difficultyID
		{
			get{return _difficultyID;}
			set{_difficultyID = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"difficultyType", DataFormat = DataFormat.TwosComplement) ]
		public int difficultyType
		{
			get{return _difficultyType;}
			set{_difficultyType = value;}
		}

		/// <summary>
		/// FixedSize gives wire type 5: the key is (3 &lt;&lt; 3) | 5 = 29, followed by exactly
		/// four little-endian IEEE 754 bytes, so 0.5 and 1000.25 cost the same five bytes.
		/// </summary>
		[ProtoMemberAttribute(3, IsRequired = true, Name = @"enemyAddition", DataFormat = DataFormat.FixedSize) ]
		public float enemyAddition
		{
			get{return _enemyAddition;}
			set{_enemyAddition = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"rewardAddition", DataFormat = DataFormat.FixedSize) ]
		public float rewardAddition
		{
			get{return _rewardAddition;}
			set{_rewardAddition = value;}
		}

		[ProtoMemberAttribute(5, IsRequired = true, Name = @"boxFactor", DataFormat = DataFormat.TwosComplement) ]
		public int boxFactor
		{
			get{return _boxFactor;}
			set{_boxFactor = value;}
		}

		#region [Extensible Object Support Generated]
		/// <summary>
		/// Returning null, even when createIfMissing is true, gives the serializer no object in
		/// which to hold fields whose tags this class does not declare, so such fields are not kept
		/// when a message is read and written again.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicDropGroup: an int under tag 1 and a string under tag 2.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicDropGroup")]
	public class DicDropGroup : IExtensible
	{
		public DicDropGroup()
		{
		}

		private int _groupId;
		private string _info;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"groupId", DataFormat = DataFormat.TwosComplement) ]
		public int groupId
		{
			get{return _groupId;}
			set{_groupId = value;}
		}

		/// <summary>
		/// Default on a string means wire type 2: key (2 &lt;&lt; 3) | 2 = 18, then a varint byte
		/// count, then the UTF-8 bytes; "abc" becomes 18, 3 and three more bytes, and a multi-byte
		/// character makes the count larger than the character count.
		/// </summary>
		[ProtoMemberAttribute(2, IsRequired = true, Name = @"info", DataFormat = DataFormat.Default) ]
		public string info
		{
			get{return _info;}
			set{_info = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicDropGroupInfo: five int members and one string under tags 1 to 6. Its groupId
	/// shares a name with DicDropGroup.groupId, but nothing in this code links the two.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicDropGroupInfo")]
	public class DicDropGroupInfo : IExtensible
	{
		public DicDropGroupInfo()
		{
		}

		private int _id;
		private int _groupId;
		private int _itemId;
		private int _dropNum;
		private int _weight;
		private string _dropItemName;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"id", DataFormat = DataFormat.TwosComplement) ]
		public int id
		{
			get{return _id;}
			set{_id = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"groupId", DataFormat = DataFormat.TwosComplement) ]
		public int groupId
		{
			get{return _groupId;}
			set{_groupId = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"itemId", DataFormat = DataFormat.TwosComplement) ]
		public int itemId
		{
			get{return _itemId;}
			set{_itemId = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"dropNum", DataFormat = DataFormat.TwosComplement) ]
		public int dropNum
		{
			get{return _dropNum;}
			set{_dropNum = value;}
		}

		/// <summary>
		/// As a varint, any value from 0 to 127 fits in one byte after the key; 128 needs two.
		/// </summary>
		[ProtoMemberAttribute(5, IsRequired = true, Name = @"weight", DataFormat = DataFormat.TwosComplement) ]
		public int weight
		{
			get{return _weight;}
			set{_weight = value;}
		}

		[ProtoMemberAttribute(6, IsRequired = true, Name = @"dropItemName", DataFormat = DataFormat.Default) ]
		public string dropItemName
		{
			get{return _dropItemName;}
			set{_dropItemName = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicDropItem declares no members, so an instance encodes to zero bytes and any input
	/// decodes to an object with nothing set.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicDropItem")]
	public class DicDropItem : IExtensible
	{
		public DicDropItem()
		{
		}

		#region [Extensible Object Support Generated]
		/// <summary>
		/// Because the class declares no tags, every field met while reading is unknown, and with
		/// no extension object to hold it, none of them is kept.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicEffect: fifteen members, of which thirteen are strings; effectID under tag 1 and
	/// flySpeed under tag 8 are the two ints.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicEffect")]
	public class DicEffect : IExtensible
	{
		public DicEffect()
		{
		}

		private int _effectID;
		private string _ownParticle;
		private string _ownSound;
		private string _castParticle;
		private string _castSound;
		private string _flyParticle;
		private string _flySound;
		private int _flySpeed;
		private string _hitParticle;
		private string _hitSound;
		private string _castOver;
		private string _deathParticle;
		private string _skillCastParticle;
		private string _skillFlyParticle;
		private string _skillHitParticle;

		/// <summary>
		/// Tag 1 with wire type 0 gives key byte 0x08, the same key every int under tag 1 in this
		/// file uses.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = @"effectID", DataFormat = DataFormat.TwosComplement) ]
		public int effectID
		{
			get{return _effectID;}
			set{_effectID = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"ownParticle", DataFormat = DataFormat.Default) ]
		public string ownParticle
		{
			get{return _ownParticle;}
			set{_ownParticle = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"ownSound", DataFormat = DataFormat.Default) ]
		public string ownSound
		{
			get{return _ownSound;}
			set{_ownSound = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"castParticle", DataFormat = DataFormat.Default) ]
		public string castParticle
		{
			get{return _castParticle;}
			set{_castParticle = value;}
		}

		[ProtoMemberAttribute(5, IsRequired = true, Name = @"castSound", DataFormat = DataFormat.Default) ]
		public string castSound
		{
			get{return _castSound;}
			set{_castSound = value;}
		}

		[ProtoMemberAttribute(6, IsRequired = true, Name = @"flyParticle", DataFormat = DataFormat.Default) ]
		public string flyParticle
		{
			get{return _flyParticle;}
			set{_flyParticle = value;}
		}

		[ProtoMemberAttribute(7, IsRequired = true, Name = @"flySound", DataFormat = DataFormat.Default) ]
		public string flySound
		{
			get{return _flySound;}
			set{_flySound = value;}
		}

		/// <summary>
		/// The only int among the string members here: its key is (8 &lt;&lt; 3) | 0 = 64, wire
		/// type 0 where its neighbours use wire type 2.
		/// </summary>
		[ProtoMemberAttribute(8, IsRequired = true, Name = @"flySpeed", DataFormat = DataFormat.TwosComplement) ]
		public int flySpeed
		{
			get{return _flySpeed;}
			set{_flySpeed = value;}
		}

		[ProtoMemberAttribute(9, IsRequired = true, Name = @"hitParticle", DataFormat = DataFormat.Default) ]
		public string hitParticle
		{
			get{return _hitParticle;}
			set{_hitParticle = value;}
		}

		[ProtoMemberAttribute(10, IsRequired = true, Name = @"hitSound", DataFormat = DataFormat.Default) ]
		public string hitSound
		{
			get{return _hitSound;}
			set{_hitSound = value;}
		}

		[ProtoMemberAttribute(11, IsRequired = true, Name = @"castOver", DataFormat = DataFormat.Default) ]
		public string castOver
		{
			get{return _castOver;}
			set{_castOver = value;}
		}

		[ProtoMemberAttribute(12, IsRequired = true, Name = @"deathParticle", DataFormat = DataFormat.Default) ]
		public string deathParticle
		{
			get{return _deathParticle;}
			set{_deathParticle = value;}
		}

		[ProtoMemberAttribute(13, IsRequired = true, Name = @"skillCastParticle", DataFormat = DataFormat.Default) ]
		public string skillCastParticle
		{
			get{return _skillCastParticle;}
			set{_skillCastParticle = value;}
		}

		[ProtoMemberAttribute(14, IsRequired = true, Name = @"skillFlyParticle", DataFormat = DataFormat.Default) ]
		public string skillFlyParticle
		{
			get{return _skillFlyParticle;}
			set{_skillFlyParticle = value;}
		}

		/// <summary>
		/// Tag 15 is the highest tag whose key fits in one byte: (15 &lt;&lt; 3) | 2 = 122, which
		/// is below 128.
		/// </summary>
		[ProtoMemberAttribute(15, IsRequired = true, Name = @"skillHitParticle", DataFormat = DataFormat.Default) ]
		public string skillHitParticle
		{
			get{return _skillHitParticle;}
			set{_skillHitParticle = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicElite: eleven members, all ints except mapScence and copyThumbPic under tags 8
	/// and 9. copyName and copyDes are ints, so they travel as varints, not as text.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicElite")]
	public class DicElite : IExtensible
	{
		public DicElite()
		{
		}

		private int _battleID;
		private int _campID;
		private int _preCopy;
		private int _limitMaxTimes;
		private int _copyName;
		private int _copyID;
		private int _copyDes;
		/// <summary>
		/// The Name string repeats the property spelling exactly; only tag 8 goes on the wire, so
		/// the binary form depends on the number, not on this Name.
		/// </summary>
		private string _mapScence;
		private string _copyThumbPic;
		private int _VictoryCondition;
		private int _limitTime;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"battleID", DataFormat = DataFormat.TwosComplement) ]
		public int battleID
		{
			get{return _battleID;}
			set{_battleID = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"campID", DataFormat = DataFormat.TwosComplement) ]
		public int campID
		{
			get{return _campID;}
			set{_campID = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"preCopy", DataFormat = DataFormat.TwosComplement) ]
		public int preCopy
		{
			get{return _preCopy;}
			set{_preCopy = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"limitMaxTimes", DataFormat = DataFormat.TwosComplement) ]
		public int limitMaxTimes
		{
			get{return _limitMaxTimes;}
			set{_limitMaxTimes = value;}
		}

		[ProtoMemberAttribute(5, IsRequired = true, Name = @"copyName", DataFormat = DataFormat.TwosComplement) ]
		public int copyName
		{
			get{return _copyName;}
			set{_copyName = value;}
		}

		[ProtoMemberAttribute(6, IsRequired = true, Name = @"copyID", DataFormat = DataFormat.TwosComplement) ]
		public int copyID
		{
			get{return _copyID;}
			set{_copyID = value;}
		}

		[ProtoMemberAttribute(7, IsRequired = true, Name = @"copyDes", DataFormat = DataFormat.TwosComplement) ]
		public int copyDes
		{
			get{return _copyDes;}
			set{_copyDes = value;}
		}

		[ProtoMemberAttribute(8, IsRequired = true, Name = @"mapScence", DataFormat = DataFormat.Default) ]
		public string mapScence
		{
			get{return _mapScence;}
			set{_mapScence = value;}
		}

		[ProtoMemberAttribute(9, IsRequired = true, Name = @"copyThumbPic", DataFormat = DataFormat.Default) ]
		public string copyThumbPic
		{
			get{return _copyThumbPic;}
			set{_copyThumbPic = value;}
		}

		/// <summary>
		/// Property and Name both start with a capital V, unlike the other members; the Name must
		/// keep this exact case wherever message field names are compared.
		/// </summary>
		[ProtoMemberAttribute(10, IsRequired = true, Name = @"VictoryCondition", DataFormat = DataFormat.TwosComplement) ]
		public int VictoryCondition
		{
			get{return _VictoryCondition;}
			set{_VictoryCondition = value;}
		}

		[ProtoMemberAttribute(11, IsRequired = true, Name = @"limitTime", DataFormat = DataFormat.TwosComplement) ]
		public int limitTime
		{
			get{return _limitTime;}
			set{_limitTime = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicEliteAttack: twenty-three members, eighteen strings under tags 2 to 19 and five
	/// ints under tags 1 and 20 to 23.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicEliteAttack")]
	public class DicEliteAttack : IExtensible
	{
		public DicEliteAttack()
		{
		}

		private int _copyID;
		private string _BlackavailableTactics;
		private string _availableTactics;
		private string _mineArea;
		private string _WeavailableTactics;
		private string _availableArea;
		private string _BirthPoint;
		private string _copyBlackNPCInfo1;
		private string _copyBlackNPCInfo2;
		private string _copyBlackNPCInfo3;
		private string _copyNPCInfo1;
		private string _copyNPCInfo2;
		private string _copyNPCInfo3;
		private string _trenchNPCInfo1;
		private string _trenchNPCInfo2;
		private string _trenchNPCInfo3;
		private string _blockHouseNPCInfo1;
		private string _blockHouseNPCInfo2;
		private string _blockHouseNPCInfo3;
		private int _AttackNote;
		private int _TriggerID;
		private int _CopyDes;
		private int _Target;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"copyID", DataFormat = DataFormat.TwosComplement) ]
		public int copyID
		{
			get{return _copyID;}
			set{_copyID = value;}
		}

		/// <summary>
		/// Each of the eighteen string members is length-prefixed on its own, so an empty string
		/// still costs a key byte plus a zero length byte.
		/// </summary>
		[ProtoMemberAttribute(2, IsRequired = true, Name = @"BlackavailableTactics", DataFormat = DataFormat.Default) ]
		public string BlackavailableTactics
		{
			get{return _BlackavailableTactics;}
			set{_BlackavailableTactics = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"availableTactics", DataFormat = DataFormat.Default) ]
		public string availableTactics
		{
			get{return _availableTactics;}
			set{_availableTactics = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"mineArea", DataFormat = DataFormat.Default) ]
		public string mineArea
		{
			get{return _mineArea;}
			set{_mineArea = value;}
		}

		[ProtoMemberAttribute(5, IsRequired = true, Name = @"WeavailableTactics", DataFormat = DataFormat.Default) ]
		public string WeavailableTactics
		{
			get{return _WeavailableTactics;}
			set{_WeavailableTactics = value;}
		}

		[ProtoMemberAttribute(6, IsRequired = true, Name = @"availableArea", DataFormat = DataFormat.Default) ]
		public string availableArea
		{
			get{return _availableArea;}
			set{_availableArea = value;}
		}

		[ProtoMemberAttribute(7, IsRequired = true, Name = @"BirthPoint", DataFormat = DataFormat.Default) ]
		public string BirthPoint
		{
			get{return _BirthPoint;}
			set{_BirthPoint = value;}
		}

		[ProtoMemberAttribute(8, IsRequired = true, Name = @"copyBlackNPCInfo1", DataFormat = DataFormat.Default) ]
		public string copyBlackNPCInfo1
		{
			get{return _copyBlackNPCInfo1;}
			set{_copyBlackNPCInfo1 = value;}
		}

		[ProtoMemberAttribute(9, IsRequired = true, Name = @"copyBlackNPCInfo2", DataFormat = DataFormat.Default) ]
		public string copyBlackNPCInfo2
		{
			get{return _copyBlackNPCInfo2;}
			set{_copyBlackNPCInfo2 = value;}
		}

		[ProtoMemberAttribute(10, IsRequired = true, Name = @"copyBlackNPCInfo3", DataFormat = DataFormat.Default) ]
		public string copyBlackNPCInfo3
		{
			get{return _copyBlackNPCInfo3;}
			set{_copyBlackNPCInfo3 = value;}
		}

		[ProtoMemberAttribute(11, IsRequired = true, Name = @"copyNPCInfo1", DataFormat = DataFormat.Default) ]
		public string copyNPCInfo1
		{
			get{return _copyNPCInfo1;}
			set{_copyNPCInfo1 = value;}
		}

		[ProtoMemberAttribute(12, IsRequired = true, Name = @"copyNPCInfo2", DataFormat = DataFormat.Default) ]
		public string copyNPCInfo2
		{
			get{return _copyNPCInfo2;}
			set{_copyNPCInfo2 = value;}
		}

		[ProtoMemberAttribute(13, IsRequired = true, Name = @"copyNPCInfo3", DataFormat = DataFormat.Default) ]
		public string copyNPCInfo3
		{
			get{return _copyNPCInfo3;}
			set{_copyNPCInfo3 = value;}
		}

		[ProtoMemberAttribute(14, IsRequired = true, Name = @"trenchNPCInfo1", DataFormat = DataFormat.Default) ]
		public string trenchNPCInfo1
		{
			get{return _trenchNPCInfo1;}
			set{_trenchNPCInfo1 = value;}
		}

		[ProtoMemberAttribute(15, IsRequired = true, Name = @"trenchNPCInfo2", DataFormat = DataFormat.Default) ]
		public string trenchNPCInfo2
		{
			get{return _trenchNPCInfo2;}
			set{_trenchNPCInfo2 = value;}
		}

		/// <summary>
		/// From tag 16 on, the key no longer fits in one byte: (16 &lt;&lt; 3) | 2 = 130, encoded
		/// as 0x82 0x01, so tags 16 to 23 each spend two bytes on the key.
		/// </summary>
		[ProtoMemberAttribute(16, IsRequired = true, Name = @"trenchNPCInfo3", DataFormat = DataFormat.Default) ]
		public string trenchNPCInfo3
		{
			get{return _trenchNPCInfo3;}
			set{_trenchNPCInfo3 = value;}
		}

		[ProtoMemberAttribute(17, IsRequired = true, Name = @"blockHouseNPCInfo1", DataFormat = DataFormat.Default) ]
		public string blockHouseNPCInfo1
		{
			get{return _blockHouseNPCInfo1;}
			set{_blockHouseNPCInfo1 = value;}
		}

		[ProtoMemberAttribute(18, IsRequired = true, Name = @"blockHouseNPCInfo2", DataFormat = DataFormat.Default) ]
		public string blockHouseNPCInfo2
		{
			get{return _blockHouseNPCInfo2;}
			set{_blockHouseNPCInfo2 = value;}
		}

		[ProtoMemberAttribute(19, IsRequired = true, Name = @"blockHouseNPCInfo3", DataFormat = DataFormat.Default) ]
		public string blockHouseNPCInfo3
		{
			get{return _blockHouseNPCInfo3;}
			set{_blockHouseNPCInfo3 = value;}
		}

		[ProtoMemberAttribute(20, IsRequired = true, Name = @"AttackNote", DataFormat = DataFormat.TwosComplement) ]
		public int AttackNote
		{
			get{return _AttackNote;}
			set{_AttackNote = value;}
		}

		[ProtoMemberAttribute(21, IsRequired = true, Name = @"TriggerID", DataFormat = DataFormat.TwosComplement) ]
		public int TriggerID
		{
			get{return _TriggerID;}
			set{_TriggerID = value;}
		}

		/// <summary>
		/// CopyDes differs in case from DicElite.copyDes; they belong to separate messages, and no
		/// code here ties them together.
		/// </summary>
		[ProtoMemberAttribute(22, IsRequired = true, Name = @"CopyDes", DataFormat = DataFormat.TwosComplement) ]
		public int CopyDes
		{
			get{return _CopyDes;}
			set{_CopyDes = value;}
		}

		[ProtoMemberAttribute(23, IsRequired = true, Name = @"Target", DataFormat = DataFormat.TwosComplement) ]
		public int Target
		{
			get{return _Target;}
			set{_Target = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicEquipment: six ints and one string (icon, tag 5). ID sits at tag 7 while unitId
	/// holds tag 1; the tag numbers, not the property order, fix the wire layout, so renumbering
	/// breaks data already encoded.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicEquipment")]
	public class DicEquipment : IExtensible
	{
		public DicEquipment()
		{
		}

		private int _unitId;
		private int _starLevel;
		private int _equipmentId;
		private int _needNum;
		private string _icon;
		private int _rare;
		private int _ID;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"unitId", DataFormat = DataFormat.TwosComplement) ]
		public int unitId
		{
			get{return _unitId;}
			set{_unitId = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"starLevel", DataFormat = DataFormat.TwosComplement) ]
		public int starLevel
		{
			get{return _starLevel;}
			set{_starLevel = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"equipmentId", DataFormat = DataFormat.TwosComplement) ]
		public int equipmentId
		{
			get{return _equipmentId;}
			set{_equipmentId = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"needNum", DataFormat = DataFormat.TwosComplement) ]
		public int needNum
		{
			get{return _needNum;}
			set{_needNum = value;}
		}

		[ProtoMemberAttribute(5, IsRequired = true, Name = @"icon", DataFormat = DataFormat.Default) ]
		public string icon
		{
			get{return _icon;}
			set{_icon = value;}
		}

		[ProtoMemberAttribute(6, IsRequired = true, Name = @"rare", DataFormat = DataFormat.TwosComplement) ]
		public int rare
		{
			get{return _rare;}
			set{_rare = value;}
		}

		[ProtoMemberAttribute(7, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement) ]
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicErrorConfig: an int ID under tag 1 and four separate string members under tags 2
	/// to 5, each written with its own key and length.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicErrorConfig")]
	public class DicErrorConfig : IExtensible
	{
		public DicErrorConfig()
		{
		}

		private int _ID;
		private string _cn;
		private string _germany;
		private string _en;
		private string _ru;

		/// <summary>
		/// ID travels as a varint with key 0x08; a value of 5000 takes two bytes after the key.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = @"ID", DataFormat = DataFormat.TwosComplement) ]
		public int ID
		{
			get{return _ID;}
			set{_ID = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"cn", DataFormat = DataFormat.Default) ]
		public string cn
		{
			get{return _cn;}
			set{_cn = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"germany", DataFormat = DataFormat.Default) ]
		public string germany
		{
			get{return _germany;}
			set{_germany = value;}
		}

		[ProtoMemberAttribute(4, IsRequired = true, Name = @"en", DataFormat = DataFormat.Default) ]
		public string en
		{
			get{return _en;}
			set{_en = value;}
		}

		[ProtoMemberAttribute(5, IsRequired = true, Name = @"ru", DataFormat = DataFormat.Default) ]
		public string ru
		{
			get{return _ru;}
			set{_ru = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicFactionBattleReward: three int members under tags 1 to 3.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicFactionBattleReward")]
	public class DicFactionBattleReward : IExtensible
	{
		public DicFactionBattleReward()
		{
		}

		private int _rankID;
		private int _rewardCoins;
		private int _rewardContribution;

		/// <summary>
		/// All three members are varints, so rankID 1, rewardCoins 100 and rewardContribution 10
		/// encode as 08 01 10 64 18 0A, six bytes in all.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = @"rankID", DataFormat = DataFormat.TwosComplement) ]
		public int rankID
		{
			get{return _rankID;}
			set{_rankID = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"rewardCoins", DataFormat = DataFormat.TwosComplement) ]
		public int rewardCoins
		{
			get{return _rewardCoins;}
			set{_rewardCoins = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"rewardContribution", DataFormat = DataFormat.TwosComplement) ]
		public int rewardContribution
		{
			get{return _rewardContribution;}
			set{_rewardContribution = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicFactionDegreeExp: three int members under tags 1 to 3.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicFactionDegreeExp")]
	public class DicFactionDegreeExp : IExtensible
	{
		public DicFactionDegreeExp()
		{
		}

		private int _factionDegree;
		private int _exp;
		private int _factionMaxNumber;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"factionDegree", DataFormat = DataFormat.TwosComplement) ]
		public int factionDegree
		{
			get{return _factionDegree;}
			set{_factionDegree = value;}
		}

		/// <summary>
		/// Varint size grows with the value: 1,000,000 lies between 2^14 and 2^21 and so takes
		/// three bytes, while 3,000,000 takes four.
		/// </summary>
		[ProtoMemberAttribute(2, IsRequired = true, Name = @"exp", DataFormat = DataFormat.TwosComplement) ]
		public int exp
		{
			get{return _exp;}
			set{_exp = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"factionMaxNumber", DataFormat = DataFormat.TwosComplement) ]
		public int factionMaxNumber
		{
			get{return _factionMaxNumber;}
			set{_factionMaxNumber = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicFactionDegreeExp's neighbour DicFactionDonateGrade: int grade, int value and
	/// string reward under tags 1 to 3.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicFactionDonateGrade")]
	public class DicFactionDonateGrade : IExtensible
	{
		public DicFactionDonateGrade()
		{
		}

		private int _grade;
		private int _value;
		private string _reward;

		[ProtoMemberAttribute(1, IsRequired = true, Name = @"grade", DataFormat = DataFormat.TwosComplement) ]
		public int grade
		{
			get{return _grade;}
			set{_grade = value;}
		}

		/// <summary>
		/// Inside the setter below, value is the setter's implicit parameter, not this property, so
		/// _value receives the assigned number; the getter returns the field and does not call the
		/// property again.
		/// </summary>
		[ProtoMemberAttribute(2, IsRequired = true, Name = @"value", DataFormat = DataFormat.TwosComplement) ]
		public int value
		{
			get{return _value;}
			set{_value = value;}
		}

		[ProtoMemberAttribute(3, IsRequired = true, Name = @"reward", DataFormat = DataFormat.Default) ]
		public string reward
		{
			get{return _reward;}
			set{_reward = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}

	/// <summary>
	/// Message DicFactionDonateRoleGrade: an int under tag 1 and a string under tag 2, the same
	/// layout as DicDropGroup. The wire format carries no type name, so bytes written from one of
	/// the two read back without error as the other.
	/// </summary>
	[System.Serializable
	,ProtoContractAttribute(Name = @"DicFactionDonateRoleGrade")]
	public class DicFactionDonateRoleGrade : IExtensible
	{
		public DicFactionDonateRoleGrade()
		{
		}

		private int _rank;
		private string _reward;

		/// <summary>
		/// rank travels as a varint with key 0x08, so ranks 1 to 127 cost two bytes in all.
		/// </summary>
		[ProtoMemberAttribute(1, IsRequired = true, Name = @"rank", DataFormat = DataFormat.TwosComplement) ]
		public int rank
		{
			get{return _rank;}
			set{_rank = value;}
		}

		[ProtoMemberAttribute(2, IsRequired = true, Name = @"reward", DataFormat = DataFormat.Default) ]
		public string reward
		{
			get{return _reward;}
			set{_reward = value;}
		}

		#region [Extensible Object Support Generated]
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
			return null;
		}
		#endregion
	}
} 
