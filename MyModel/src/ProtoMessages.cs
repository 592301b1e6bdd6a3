/*
 * Defines ProtoBuf data contracts for request and reply messages that travel as serialized bytes.
 * Each property pairs a numbered ProtoMember tag with a private backing field, and the serializer
 * identifies fields by those tag numbers, not by property names or declaration order. The _Req
 * classes carry inputs, and every _Res class here carries a required errorCode at tag 1, followed
 * by optional payload fields that are left off the wire when they equal their DefaultValue.
 * Collection members are get-only properties over readonly lists, so the serializer fills the list
 * created by the field initializer instead of assigning a new one. Nested message types such as
 * Battle_Unit, Mine_Info_Mes and Item are written as length-delimited submessages.
 */
using System;
using System.Collections.Generic;

namespace rennotia
{
	/// <summary>
	/// Two-field reply. Tag 1 is required, so it is written even when it is zero. Tag 2 is optional
	/// with a default of 0, so a battleUnitIndex of 0 is not written and reads back as 0; a
	/// receiver cannot tell an explicit 0 from an absent field.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Defense_Deploy_Res")]
	public class Mine_Defense_Deploy_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Defense_Deploy_Res() {}

		private int _errorCode;
		private int _battleUnitIndex = default(int);
		/// <summary>
		/// A required TwosComplement int is encoded as a plain varint, so errorCode 0 still costs
		/// two bytes: key 0x08, which is (1 &lt;&lt; 3) | 0, then 0x00. A negative value such as -1
		/// is sign-extended to 64 bits and takes a ten-byte varint.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"battleUnitIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleUnitIndex
		{
			get { return _battleUnitIndex; }
			set { _battleUnitIndex = value; }
		}

		/// <summary>
		/// This explicit IExtensible implementation ignores createIfMissing and returns null on
		/// every call, so the message hands the serializer no extension object. Every class below
		/// repeats this same body.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Carries one required long at tag 1. It is always written, and a negative id would take ten
	/// varint bytes. Mine_Info_Req and Mine_Unlock_Refresh_Req have the same shape, but each
	/// message numbers its tags independently.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Defense_Info_Req")]
	public class Mine_Defense_Info_Req : global::ProtoBuf.IExtensible
	{
		public Mine_Defense_Info_Req() {}

		private long _resMineInstanceID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long resMineInstanceID
		{
			get { return _resMineInstanceID; }
			set { _resMineInstanceID = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// The largest message here, with ten tags mixing scalars, strings and two repeated submessage
	/// lists. Only errorCode is required. A reply that sets only errorCode therefore serializes to
	/// the same two bytes as Mine_Enter_Res.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Defense_Info_Res")]
	public class Mine_Defense_Info_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Defense_Info_Res() {}

		private int _errorCode;
		private long _resMineInstanceID = default(long);
		private int _mineBuildingID = default(int);
		private int _mineBuildingLevel = default(int);
		/// <summary>
		/// The list is readonly and exposed without a setter, so deserialization appends into this
		/// instance's list. Each element is written under its own tag-5 key, 42, which is (5
		/// &lt;&lt; 3) | 2, followed by a length prefix and the element bytes. An empty list writes
		/// nothing.
		/// </summary>
		private readonly List<Battle_Unit_Position> _battleUnitInfo = new List<Battle_Unit_Position>();
		/// <summary>
		/// This field is declared before the string fields but is serialized under tag 8. The
		/// serializer orders output by tag, so moving fields or properties around leaves the bytes
		/// unchanged, while renumbering a tag breaks agreement with the other side.
		/// </summary>
		private int _commanderInstruction = default(int);
		/// <summary>
		/// These three strings start as "" to match their DefaultValue(""). An empty value is not
		/// written, and a field absent on read leaves the initializer's empty string in place
		/// rather than null.
		/// </summary>
		private string _mineInfo = "";
		private string _blockHouseNPCInfo = "";
		private string _landMineInfo = "";
		private readonly List<Battle_Unit> _unitInfo = new List<Battle_Unit>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long resMineInstanceID
		{
			get { return _resMineInstanceID; }
			set { _resMineInstanceID = value; }
		}
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"mineBuildingID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int mineBuildingID
		{
			get { return _mineBuildingID; }
			set { _mineBuildingID = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"mineBuildingLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int mineBuildingLevel
		{
			get { return _mineBuildingLevel; }
			set { _mineBuildingLevel = value; }
		}
		[global::ProtoBuf.ProtoMember(5, Name=@"battleUnitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Battle_Unit_Position> battleUnitInfo
		{
			get { return _battleUnitInfo; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"mineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string mineInfo
		{
			get { return _mineInfo; }
			set { _mineInfo = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"blockHouseNPCInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string blockHouseNPCInfo
		{
			get { return _blockHouseNPCInfo; }
			set { _blockHouseNPCInfo = value; }
		}
		/// <summary>
		/// Tag 8 sits between string tags 7 and 9 even though its backing field is declared among
		/// the ints above. Its default of 0 keeps it off the wire unless it is set to something
		/// else.
		/// </summary>
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"commanderInstruction", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int commanderInstruction
		{
			get { return _commanderInstruction; }
			set { _commanderInstruction = value; }
		}
		[global::System.ComponentModel.DefaultValue("")]
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"landMineInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string landMineInfo
		{
			get { return _landMineInfo; }
			set { _landMineInfo = value; }
		}
		/// <summary>
		/// Tag 10 still fits in a single key byte, 82, which is (10 &lt;&lt; 3) | 2, because tags
		/// up to 15 need only one byte with any wire type. This list holds Battle_Unit entries,
		/// while tag 5 holds Battle_Unit_Position entries.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, Name=@"unitInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Battle_Unit> unitInfo
		{
			get { return _unitInfo; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Has no members, so it serializes to zero bytes. The message type cannot be recovered from
	/// its own payload.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Enter_Req")]
	public class Mine_Enter_Req : global::ProtoBuf.IExtensible
	{
		public Mine_Enter_Req() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Its only content is the required errorCode, so every instance is two or more bytes long,
	/// depending on the varint size of the code.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Enter_Res")]
	public class Mine_Enter_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Enter_Res() {}

		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Another member-less request. Its serialized form is empty, just like Mine_Enter_Req.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Harvest_Query_Req")]
	public class Mine_Harvest_Query_Req : global::ProtoBuf.IExtensible
	{
		public Mine_Harvest_Query_Req() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Harvest_Query_Res")]
	public class Mine_Harvest_Query_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Harvest_Query_Res() {}

		private int _errorCode;
		/// <summary>
		/// A repeated list of Mine_Resource_Mes, where Mine_Harvest_Resource_Res below carries a
		/// single instance of the same type. Readers of this reply should expect zero or more
		/// entries.
		/// </summary>
		private readonly List<Mine_Resource_Mes> _harvestRes = new List<Mine_Resource_Mes>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"harvestRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Mine_Resource_Mes> harvestRes
		{
			get { return _harvestRes; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Harvest_Resource_Req")]
	public class Mine_Harvest_Resource_Req : global::ProtoBuf.IExtensible
	{
		public Mine_Harvest_Resource_Req() {}

		/// <summary>
		/// A required int, always written. The request carries no other field, so the serialized
		/// request is just key 0x08 plus this varint.
		/// </summary>
		private int _produceResType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"produceResType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int produceResType
		{
			get { return _produceResType; }
			set { _produceResType = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Harvest_Resource_Res")]
	public class Mine_Harvest_Resource_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Harvest_Resource_Res() {}

		private int _errorCode;
		/// <summary>
		/// Starts null and is marked DefaultValue(null). When it is null, nothing is written for
		/// tag 2, and a reader that gets no tag 2 keeps null, so callers must null-check harvestRes
		/// before use.
		/// </summary>
		private Mine_Resource_Mes _harvestRes = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"harvestRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Mine_Resource_Mes harvestRes
		{
			get { return _harvestRes; }
			set { _harvestRes = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Info_Req")]
	public class Mine_Info_Req : global::ProtoBuf.IExtensible
	{
		public Mine_Info_Req() {}

		/// <summary>
		/// The same single required long at tag 1 as Mine_Defense_Info_Req. Because both payloads
		/// are identical bytes, only the surrounding message choice tells them apart.
		/// </summary>
		private long _resMineInstanceID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long resMineInstanceID
		{
			get { return _resMineInstanceID; }
			set { _resMineInstanceID = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Info_Res")]
	public class Mine_Info_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Info_Res() {}

		private int _errorCode;
		/// <summary>
		/// Despite the plural-sounding name, this holds one Mine_Info_Mes, not a list, unlike the
		/// mineList of Mine_List_Res. It is null until set, and it stays null when tag 2 is absent.
		/// </summary>
		private Mine_Info_Mes _mineList = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::System.ComponentModel.DefaultValue(null)]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"mineList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Mine_Info_Mes mineList
		{
			get { return _mineList; }
			set { _mineList = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// A request with no members, serialized as zero bytes.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_List_Req")]
	public class Mine_List_Req : global::ProtoBuf.IExtensible
	{
		public Mine_List_Req() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_List_Res")]
	public class Mine_List_Res : global::ProtoBuf.IExtensible
	{
		public Mine_List_Res() {}

		private int _errorCode;
		/// <summary>
		/// mineList at tag 2 and zoneList at tag 3 are independent repeated fields. Nothing in this
		/// contract ties their lengths or orders together, and either can arrive empty.
		/// </summary>
		private readonly List<Mine_Info_Mes> _mineList = new List<Mine_Info_Mes>();
		private readonly List<Zone_Info_Mes> _zoneList = new List<Zone_Info_Mes>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"mineList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Mine_Info_Mes> mineList
		{
			get { return _mineList; }
		}
		[global::ProtoBuf.ProtoMember(3, Name=@"zoneList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Zone_Info_Mes> zoneList
		{
			get { return _zoneList; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Reuses the single required resMineInstanceID shape; the reply below returns only errorCode.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Unlock_Refresh_Req")]
	public class Mine_Unlock_Refresh_Req : global::ProtoBuf.IExtensible
	{
		public Mine_Unlock_Refresh_Req() {}

		private long _resMineInstanceID;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"resMineInstanceID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long resMineInstanceID
		{
			get { return _resMineInstanceID; }
			set { _resMineInstanceID = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Mine_Unlock_Refresh_Res")]
	public class Mine_Unlock_Refresh_Res : global::ProtoBuf.IExtensible
	{
		public Mine_Unlock_Refresh_Res() {}

		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// A reply-shaped message whose whole payload is the required errorCode at tag 1.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Multiple_Login_Res")]
	public class Multiple_Login_Res : global::ProtoBuf.IExtensible
	{
		public Multiple_Login_Res() {}

		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Notify_Message_Send")]
	public class Notify_Message_Send : global::ProtoBuf.IExtensible
	{
		public Notify_Message_Send() {}
		
		/// <summary>
		/// type is required and always written. The param strings follow, each under its own tag-2
		/// key, 0x12, in list order. The order survives a round trip, and duplicate or empty
		/// strings remain separate entries.
		/// </summary>
		private int _type;
		private readonly List<string> _param = new List<string>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"param", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<string> param
		{
			get { return _param; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Both fields are required, so every element costs at least four bytes. For example, id 0 and
	/// level 0 encode as keys 0x08 and 0x10, each followed by 0x00.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPC_BattleUnit_Mes")]
	public class NPC_BattleUnit_Mes : global::ProtoBuf.IExtensible
	{
		public NPC_BattleUnit_Mes() {}
		
		private int _battleUnitID;
		private int _unitLevel;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"battleUnitID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleUnitID
		{
			get { return _battleUnitID; }
			set { _battleUnitID = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"unitLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int unitLevel
		{
			get { return _unitLevel; }
			set { _unitLevel = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPC_Battle_Unit_Req")]
	public class NPC_Battle_Unit_Req : global::ProtoBuf.IExtensible
	{
		public NPC_Battle_Unit_Req() {}
		
		/// <summary>
		/// The only member is a repeated list. An empty request serializes to zero bytes, and each
		/// element is written as a tag-1 length-delimited NPC_BattleUnit_Mes.
		/// </summary>
		private readonly List<NPC_BattleUnit_Mes> _npcBattleUnit = new List<NPC_BattleUnit_Mes>();
		[global::ProtoBuf.ProtoMember(1, Name=@"npcBattleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<NPC_BattleUnit_Mes> npcBattleUnit
		{
			get { return _npcBattleUnit; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NPC_Battle_Unit_Res")]
	public class NPC_Battle_Unit_Res : global::ProtoBuf.IExtensible
	{
		public NPC_Battle_Unit_Res() {}
		
		private int _errorCode;
		/// <summary>
		/// The reply returns Battle_Unit entries at tag 2. Nothing in the contract links an entry's
		/// position to the NPC_BattleUnit_Mes at the same index in the request.
		/// </summary>
		private readonly List<Battle_Unit> _npcBattleUnitRes = new List<Battle_Unit>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"npcBattleUnitRes", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Battle_Unit> npcBattleUnitRes
		{
			get { return _npcBattleUnitRes; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Assem_Req")]
	public class Parts_Assem_Req : global::ProtoBuf.IExtensible
	{
		public Parts_Assem_Req() {}
		
		private int _roleId;
		/// <summary>
		/// pId is a required long beside the required int roleId, so both values are always
		/// written, even when they are zero.
		/// </summary>
		private long _pId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"pId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long pId
		{
			get { return _pId; }
			set { _pId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Assem_Res")]
	public class Parts_Assem_Res : global::ProtoBuf.IExtensible
	{
		public Parts_Assem_Res() {}

		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Draw_Req")]
	public class Parts_Draw_Req : global::ProtoBuf.IExtensible
	{
		public Parts_Draw_Req() {}
		
		/// <summary>
		/// Two required ints at tags 1 and 2. With small non-negative values, the request is four
		/// bytes: 0x08, value, 0x10, value.
		/// </summary>
		private int _roleId;
		private int _typeId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"typeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int typeId
		{
			get { return _typeId; }
			set { _typeId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Draw_Res")]
	public class Parts_Draw_Res : global::ProtoBuf.IExtensible
	{
		public Parts_Draw_Res() {}
		
		private int _errorCode;
		/// <summary>
		/// A repeated list of Item at tag 2. The reply can carry errorCode with an empty list, in
		/// which case only the two or more errorCode bytes are sent.
		/// </summary>
		private readonly List<Item> _item = new List<Item>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Item> item
		{
			get { return _item; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Eat_Req")]
	public class Parts_Eat_Req : global::ProtoBuf.IExtensible
	{
		public Parts_Eat_Req() {}

		private int _roleId;
		private long _eatId;
		/// <summary>
		/// Repeated longs without IsPacked, so each id gets its own key, 0x18, which is (3 &lt;&lt;
		/// 3) | 0, and its own varint. For example, ids 5 and 7 encode as 18 05 18 07. Duplicate
		/// ids are kept.
		/// </summary>
		private readonly List<long> _foodId = new List<long>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"eatId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long eatId
		{
			get { return _eatId; }
			set { _eatId = value; }
		}
		[global::ProtoBuf.ProtoMember(3, Name=@"foodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<long> foodId
		{
			get { return _foodId; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Eat_Res")]
	public class Parts_Eat_Res : global::ProtoBuf.IExtensible
	{
		public Parts_Eat_Res() {}

		private int _errorCode;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Free_Req")]
	public class Parts_Free_Req : global::ProtoBuf.IExtensible
	{
		public Parts_Free_Req() {}

		/// <summary>
		/// The required roleId is the whole request.
		/// </summary>
		private int _roleId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Free_Res")]
	public class Parts_Free_Res : global::ProtoBuf.IExtensible
	{
		public Parts_Free_Res() {}

		private int _errorCode;
		/// <summary>
		/// Three optional fields with defaults 0, false and false. Any field equal to its default
		/// is skipped. A true bool is written as a one-byte varint, so isFirstDiamond = true adds
		/// 0x20 0x01.
		/// </summary>
		private long _timeLeft = default(long);
		private bool _isFirstFree = default(bool);
		private bool _isFirstDiamond = default(bool);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"timeLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long timeLeft
		{
			get { return _timeLeft; }
			set { _timeLeft = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(bool))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"isFirstFree", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFirstFree
		{
			get { return _isFirstFree; }
			set { _isFirstFree = value; }
		}
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"isFirstDiamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(default(bool))]
		public bool isFirstDiamond
		{
			get { return _isFirstDiamond; }
			set { _isFirstDiamond = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_List_Req")]
	public class Parts_List_Req : global::ProtoBuf.IExtensible
	{
		public Parts_List_Req() {}
		
		private int _roleId;
		/// <summary>
		/// pageIndex is optional with default 0. Sending 0 and leaving it unset produce identical
		/// bytes, and the receiver reads both as 0.
		/// </summary>
		private int _pageIndex = default(int);
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"roleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleId
		{
			get { return _roleId; }
			set { _roleId = value; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"pageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageIndex
		{
			get { return _pageIndex; }
			set { _pageIndex = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_List_Res")]
	public class Parts_List_Res : global::ProtoBuf.IExtensible
	{
		public Parts_List_Res() {}

		private int _errorCode;
		/// <summary>
		/// Here pageIndex uses tag 3 and partsList uses tag 2. Tags belong to each message, so they
		/// need not match Parts_List_Req, where pageIndex is tag 2.
		/// </summary>
		private int _pageIndex = default(int);
		private readonly List<Parts_Info> _partsList = new List<Parts_Info>();
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		[global::ProtoBuf.ProtoMember(2, Name=@"partsList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Parts_Info> partsList
		{
			get { return _partsList; }
		}
		[global::System.ComponentModel.DefaultValue(default(int))]
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"pageIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int pageIndex
		{
			get { return _pageIndex; }
			set { _pageIndex = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
	}

	/// <summary>
	/// Has no members and serializes to zero bytes. It closes the namespace with the same
	/// null-returning GetExtensionObject as every other class.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Parts_Pricing_Req")]
	public class Parts_Pricing_Req : global::ProtoBuf.IExtensible
	{
		public Parts_Pricing_Req() {}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
			return null;
        }
    }
}
