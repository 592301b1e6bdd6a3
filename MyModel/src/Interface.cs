/*
 * Defines the protobuf-net message contracts for several activity features, as request and
 * response pairs. Lists in a response carry nested entry classes. The classes hold no logic.
 * protobuf-net reads the ProtoMember tag numbers and data formats to write and read them, so those
 * tags are the wire contract both sides must agree on, not the property names or the order of
 * declaration. Every response class puts a required errorCode at tag 1 before its payload fields.
 * Every repeated field is a getter-only list that is created along with its instance and filled
 * either by the deserializer or by callers using Add.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia
{
/// <summary>
/// 活跃列表协议
/// </summary>
[ProtoContract(Name = @"Activity_Active_List_Req")]
[Serializable]
public class Activity_Active_List_Req : global::ProtoBuf.IExtensible
{
	/// <summary>
	/// protobuf-net creates instances through this public parameterless constructor when it
	/// deserializes. This request declares no members, so its encoded body is zero bytes long, and
	/// only the message type tells the receiver what is being asked.
	/// </summary>
	public Activity_Active_List_Req() {}
	
	/// <summary>
	/// Being an explicit interface implementation, this is reachable only through an IExtensible
	/// reference. It returns null, so no extension object is supplied and fields with tags this
	/// class does not declare are not kept on the instance. Every class below repeats this same
	/// pattern.
	/// </summary>
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
	
}

/// <summary>
/// 活跃列表返回
/// </summary>
[ProtoContract(Name = @"Activity_Active_List_Res")]
[Serializable]
public class Activity_Active_List_Res : global::ProtoBuf.IExtensible
{
	public Activity_Active_List_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// IsRequired = true makes protobuf-net write this field even when it is 0. With TwosComplement
	/// the int is sent as a plain varint, so a 0 costs two bytes (key 0x08 for tag 1, then value
	/// 0x00). A negative value is sign-extended and takes ten value bytes.
	/// </summary>
	[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	
	/// <summary>
	/// The list is created once here and never replaced, because there is no setter. On read,
	/// protobuf-net appends each tag 2 occurrence to it. A fresh instance therefore starts empty,
	/// but an instance that is deserialized into again keeps its old entries as well. An empty list
	/// writes nothing, so the receiver cannot tell it apart from a field that was never sent.
	/// </summary>
	private readonly List<Task_Info> _tasks = new List<Task_Info>();
	[global::ProtoBuf.ProtoMember(2, Name=@"tasks", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Task_Info> tasks
	{ get { return _tasks; } }

	/// <summary>
	/// This uses the same getter-only list pattern as tasks, under tag 3. Nothing in this class
	/// links the entries of tasks to the entries of rewards by index or by count.
	/// </summary>
	private readonly List<Reward_Info> _rewards = new List<Reward_Info>();
	[global::ProtoBuf.ProtoMember(3, Name=@"rewards", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Reward_Info> rewards
	{ get { return _rewards; } }

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }

    /// <summary>
    /// 任务信息
    /// </summary>
	[ProtoContract(Name = @"Task_Info")]
	[Serializable]
	public class Task_Info : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The nested class is reached as Activity_Active_List_Res.Task_Info. protobuf-net uses the
		/// contract Name for the type and the tags for the layout, not the nesting.
		/// </summary>
		public Task_Info() {}
		
		/// <summary>
		/// taskId, finishNum and isFinish are all required, so every entry carries all three values
		/// on the wire, even when they are 0 or false. Nothing here ties isFinish to finishNum; the
		/// sender sets each one separately.
		/// </summary>
		private int _taskId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"taskId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int taskId
		{
			get { return _taskId; }
			set { _taskId = value; }
		}
		
		private int _finishNum;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"finishNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int finishNum
		{
			get { return _finishNum; }
			set { _finishNum = value; }
		}
		
		private bool _isFinish;
		/// <summary>
		/// A bool with DataFormat.Default goes out as a varint of 0 or 1 after key 0x18 (tag 3,
		/// wire type 0). A false is still written because the field is required.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"isFinish", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isFinish
		{
			get { return _isFinish; }
			set { _isFinish = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    /// <summary>
    /// 活跃度奖励
    /// </summary>
	[ProtoContract(Name = @"Reward_Info")]
	[Serializable]
	public class Reward_Info : global::ProtoBuf.IExtensible
	{
		public Reward_Info() {}
		
		/// <summary>
		/// Worked example: an entry with step = 3 and isReward = true encodes as the four bytes 08
		/// 03 10 01, which is tag 1 with value 3 followed by tag 2 with value 1.
		/// </summary>
		private int _step;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int step
		{
			get { return _step; }
			set { _step = value; }
		}
		
		private bool _isReward;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"isReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isReward
		{
			get { return _isReward; }
			set { _isReward = value; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

}
    
/// <summary>
/// 领取活跃度宝箱
/// </summary>
[ProtoContract(Name = @"Activity_Active_Reward_Req")]
[Serializable]
public class Activity_Active_Reward_Req : global::ProtoBuf.IExtensible
{
	public Activity_Active_Reward_Req() {}
	
	/// <summary>
	/// The step is a plain int with no range check in this class. It uses the same tag 1 varint
	/// layout as Reward_Info.step, so a step read from a rewards entry can be assigned here
	/// unchanged.
	/// </summary>
	private int _step;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = @"step", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int step
	{
		get { return _step; }
		set { _step = value; }
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}
    
/// <summary>
/// 领取活跃度宝箱返回
/// </summary>
[ProtoContract(Name = @"Activity_Active_Reward_Res")]
[Serializable]
public class Activity_Active_Reward_Res : global::ProtoBuf.IExtensible
{
	public Activity_Active_Reward_Res() {}
	
	private int _errorCode;
	/// <summary>
	/// Only errorCode is required. The parts field below may be absent, which gives a response that
	/// is just the two bytes of tag 1.
	/// </summary>
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	/// <summary>
	/// parts is optional and starts as null. Because of DefaultValue(null), protobuf-net skips it
	/// on write while it is null, and a reader that finds no tag 2 leaves it null. Code that reads
	/// this field therefore needs a null check.
	/// </summary>
	private Parts_Info _parts = null;
	[global::System.ComponentModel.DefaultValue(null)]
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public Parts_Info parts
	{
		get { return _parts; }
		set { _parts = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}
    
/// <summary>
/// 建筑有礼列表
/// </summary>
[ProtoContract(Name = @"Activity_Building_List_Req")]
[Serializable]
public class Activity_Building_List_Req : global::ProtoBuf.IExtensible
{
	/// <summary>
	/// Like the other list requests, this carries no fields; the request type on its own asks for
	/// the list.
	/// </summary>
	public Activity_Building_List_Req() {}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 建筑有礼返回
/// </summary>
[ProtoContract(Name = @"Activity_Building_List_Res")]
[Serializable]
public class Activity_Building_List_Res : global::ProtoBuf.IExtensible
{
	public Activity_Building_List_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	
	/// <summary>
	/// Each Building_Info is written as its own length-delimited tag 2 record (key 0x12), and the
	/// records arrive in the order the sender added them.
	/// </summary>
	private readonly List<Building_Info> _info = new List<Building_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Building_Info> info
	{ get { return _info; } }


	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
	
    /// <summary>
    /// 建筑有礼信息
    /// </summary>
	[ProtoContract(Name = @"Building_Info")]
	[Serializable]
	public class Building_Info : global::ProtoBuf.IExtensible
	{
		public Building_Info() {}
		
		/// <summary>
		/// The enum field is required, so its value is always written, including the member whose
		/// numeric value is 0. TwosComplement sends it as a varint of that number.
		/// </summary>
		private Activity_Type_Enum _type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public Activity_Type_Enum type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		/// <summary>
		/// level is required, so a level of 0 is still sent. No range is checked here.
		/// </summary>
		private int _level;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int level
		{
			get { return _level; }
			set { _level = value; }
		}
		
		/// <summary>
		/// items is a nested repeated field of Activity_Item. Each Building_Info owns its own list,
		/// and an empty one adds no bytes.
		/// </summary>
		private readonly List<Activity_Item> _items = new List<Activity_Item>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<Activity_Item> items
		{ get { return _items; } }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

}
    
/// <summary>
/// 建筑有礼领取奖励
/// </summary>
[ProtoContract(Name = @"Activity_Building_Reward_Req")]
[Serializable]
public class Activity_Building_Reward_Req : global::ProtoBuf.IExtensible
{
	public Activity_Building_Reward_Req() {}
	
	/// <summary>
	/// Only a level is sent. This request has no type field, unlike Building_Info, which carries
	/// both a type and a level.
	/// </summary>
	private int _level;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int level
	{
		get { return _level; }
		set { _level = value; }
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 建筑有礼领取奖励返回
/// </summary>
[ProtoContract(Name = @"Activity_Building_Reward_Res")]
[Serializable]
public class Activity_Building_Reward_Res : global::ProtoBuf.IExtensible
{
	public Activity_Building_Reward_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	/// <summary>
	/// Here parts is a repeated list that can hold zero or more Parts_Info entries under tag 2.
	/// Activity_Active_Reward_Res, by contrast, carries at most one nullable Parts_Info under the
	/// same tag number.
	/// </summary>
	private readonly List<Parts_Info> _parts = new List<Parts_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"parts", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Parts_Info> parts
	{ get { return _parts; } }

  global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}
    
/// <summary>
/// 副本掉落列表
/// </summary>
[ProtoContract(Name = @"Activity_Copy_List_Req")]
[Serializable]
public class Activity_Copy_List_Req : global::ProtoBuf.IExtensible
{
	public Activity_Copy_List_Req() {}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 副本掉落列表返回
/// </summary>
[ProtoContract(Name = @"Activity_Copy_List_Res")]
[Serializable]
public class Activity_Copy_List_Res : global::ProtoBuf.IExtensible
{
	public Activity_Copy_List_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	
	/// <summary>
	/// The Copy_Info entries are appended in wire order to this fixed list, which starts empty on a
	/// fresh instance.
	/// </summary>
	private readonly List<Copy_Info> _info = new List<Copy_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Copy_Info> info
	{ get { return _info; } }

	/// <summary>
	/// startTime and endTime are required longs, so both are always written even when they are 0.
	/// This class sets no unit for them and does not check that startTime comes before endTime.
	/// </summary>
	private long _startTime;
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"startTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long startTime
	{
		get { return _startTime; }
		set { _startTime = value; }
	}
	
	private long _endTime;
	[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"endTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public long endTime
	{
		get { return _endTime; }
		set { _endTime = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
	
    /// <summary>
    /// 副本掉落信息
    /// </summary>
	[ProtoContract(Name = @"Copy_Info")]
	[Serializable]
	public class Copy_Info : global::ProtoBuf.IExtensible
	{
		public Copy_Info() {}
		
		/// <summary>
		/// Copy_Info.type is a plain int, whereas Building_Info.type uses Activity_Type_Enum. Any
		/// int value is accepted here.
		/// </summary>
		private int _type;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		
		/// <summary>
		/// copyId uses the same int type as Activity_Copy_Reward_Req.copyId, so a value taken from
		/// an entry can be sent back in that request unchanged.
		/// </summary>
		private int _copyId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int copyId
		{
			get { return _copyId; }
			set { _copyId = value; }
		}
		
		private int _itemId;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		
		/// <summary>
		/// itemId and num are required ints, so every entry carries both values, even when they are
		/// 0.
		/// </summary>
		private int _num;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

}
    
/// <summary>
/// 副本掉落领取奖励
/// </summary>
[ProtoContract(Name = @"Activity_Copy_Reward_Req")]
[Serializable]
public class Activity_Copy_Reward_Req : global::ProtoBuf.IExtensible
{
	public Activity_Copy_Reward_Req() {}
	
	/// <summary>
	/// The request's only field is this tag 1 int; it is written even when it is 0 because it is
	/// required.
	/// </summary>
	private int _copyId;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"copyId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int copyId
	{
		get { return _copyId; }
		set { _copyId = value; }
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}
    
/// <summary>
/// 副本掉落领取奖励返回
/// </summary>
[ProtoContract(Name = @"Activity_Copy_Reward_Res")]
[Serializable]
public class Activity_Copy_Reward_Res : global::ProtoBuf.IExtensible
{
	public Activity_Copy_Reward_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	/// <summary>
	/// partId is optional with DefaultValue(0). A value of 0 is skipped on write, and the field
	/// initializer makes a missing field read back as 0, so a sent 0 and an unsent field look the
	/// same to the receiver.
	/// </summary>
	private int _partId = default(int);
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"partId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int partId
	{
		get { return _partId; }
		set { _partId = value; }
	}
	/// <summary>
	/// partLevel follows the same rule as partId. The two fields are independent on the wire, so
	/// one can be present while the other is omitted.
	/// </summary>
	private int _partLevel = default(int);
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"partLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int partLevel
	{
		get { return _partLevel; }
		set { _partLevel = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}
    
/// <summary>
/// 累计登陆列表
/// </summary>
[ProtoContract(Name = @"Activity_Create_List_Req")]
[Serializable]
public class Activity_Create_List_Req : global::ProtoBuf.IExtensible
{
	public Activity_Create_List_Req() {}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 累计登陆列表返回
/// </summary>
[ProtoContract(Name = @"Activity_Create_List_Res")]
[Serializable]
public class Activity_Create_List_Res : global::ProtoBuf.IExtensible
{
	public Activity_Create_List_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}

	/// <summary>
	/// Each Day_Info becomes one tag 2 record appended to this list. The list never becomes null,
	/// even in a response that carries only errorCode.
	/// </summary>
	private readonly List<Day_Info> _info = new List<Day_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"info", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Day_Info> info
	{ get { return _info; } }

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
	
    /// <summary>
    /// 累计登陆信息
    /// </summary>
	[ProtoContract(Name = @"Day_Info")]
	[Serializable]
	public class Day_Info : global::ProtoBuf.IExtensible
	{
		public Day_Info() {}
		
		/// <summary>
		/// day is a required int with no range check. It has the same layout as
		/// Activity_Create_Reward_Req.day.
		/// </summary>
		private int _day;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}
		
		private bool _isReward;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"isReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isReward
		{
			get { return _isReward; }
			set { _isReward = value; }
		}
		
		private int _itemId;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"itemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int itemId
		{
			get { return _itemId; }
			set { _itemId = value; }
		}
		
		private int _num;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		
		/// <summary>
		/// isCanReward and isReward are two separate required bools. Both are always sent, and
		/// nothing in this class stops them from holding any combination of values.
		/// </summary>
		private bool _isCanReward;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"isCanReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isCanReward
		{
			get { return _isCanReward; }
			set { _isCanReward = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

}
    
/// <summary>
/// 累计登陆领取奖励
/// </summary>
[ProtoContract(Name = @"Activity_Create_Reward_Req")]
[Serializable]
public class Activity_Create_Reward_Req : global::ProtoBuf.IExtensible
{
	public Activity_Create_Reward_Req() {}
	
	/// <summary>
	/// This day value is a plain int at tag 1 and is always written because it is required.
	/// </summary>
	private int _day;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"day", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int day
	{
		get { return _day; }
		set { _day = value; }
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 累计登陆领取奖励返回
/// </summary>
[ProtoContract(Name = @"Activity_Create_Reward_Res")]
[Serializable]
public class Activity_Create_Reward_Res : global::ProtoBuf.IExtensible
{
	public Activity_Create_Reward_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	/// <summary>
	/// This response has the same optional partId and partLevel layout as Activity_Copy_Reward_Res,
	/// at tags 2 and 3 with a default of 0.
	/// </summary>
	private int _partId = default(int);
	[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"partId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int partId
	{
		get { return _partId; }
		set { _partId = value; }
	}
	private int _partLevel = default(int);
	[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"partLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int partLevel
	{
		get { return _partLevel; }
		set { _partLevel = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 限时活动
/// </summary>
[ProtoContract(Name = @"Activity_Limited_Req")]
[Serializable]
public class Activity_Limited_Req : global::ProtoBuf.IExtensible
{
	public Activity_Limited_Req() {}
	
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 限时活动返回
/// </summary>
[ProtoContract(Name = @"Activity_Limited_Res")]
[Serializable]
public class Activity_Limited_Res : global::ProtoBuf.IExtensible
{
	public Activity_Limited_Res() {}
	
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	
	/// <summary>
	/// Three independent repeated fields follow, at tags 2, 3 and 4. Each one is a getter-only list
	/// that protobuf-net fills by appending on read.
	/// </summary>
	private readonly List<Ranking_Reward_Info> _rankRewardInfo = new List<Ranking_Reward_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"rankRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Ranking_Reward_Info> rankRewardInfo
	{ get { return _rankRewardInfo; } }

	/// <summary>
	/// rankingInfo entries arrive in the order the sender wrote them; nothing in this class sorts
	/// them by rankNum or score.
	/// </summary>
	private readonly List<Ranking_Info> _rankingInfo = new List<Ranking_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"rankingInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Ranking_Info> rankingInfo
	{ get { return _rankingInfo; } }

	/// <summary>
	/// Tag 4 holds the score reward entries. An empty list is not written at all.
	/// </summary>
	private readonly List<Score_Reward_Info> _scoreRewardInfo = new List<Score_Reward_Info>();
	[global::ProtoBuf.ProtoMemberAttribute(4, Name=@"scoreRewardInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
	public List<Score_Reward_Info> scoreRewardInfo
	{ get { return _scoreRewardInfo; } }

	/// <summary>
	/// rankNum is optional, so a value of 0 is not written and reads back as 0.
	/// Ranking_Info.rankNum has the same name but is required.
	/// </summary>
	private int _rankNum = default(int);
	[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int rankNum
	{
		get { return _rankNum; }
		set { _rankNum = value; }
	}
	
	/// <summary>
	/// score is optional in the same way, while Ranking_Info.score and Score_Reward_Info.score are
	/// required.
	/// </summary>
	private int _score = default(int);
	[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(int))]
	public int score
	{
		get { return _score; }
		set { _score = value; }
	}
	
	/// <summary>
	/// limitTime is an optional long with a default of 0, so 0 is omitted on the wire. No unit is
	/// set in this class.
	/// </summary>
	private long _limitTime = default(long);
	[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"limitTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	[global::System.ComponentModel.DefaultValue(default(long))]
	public long limitTime
	{
		get { return _limitTime; }
		set { _limitTime = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }

    /// <summary>
    /// 排行奖励信息
    /// </summary>
    [ProtoContract(Name = @"Ranking_Reward_Info")]
	[Serializable]
	public class Ranking_Reward_Info : global::ProtoBuf.IExtensible
	{
		public Ranking_Reward_Info() {}
		
		private int _ranking;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ranking", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ranking
		{
			get { return _ranking; }
			set { _ranking = value; }
		}
		
		/// <summary>
		/// rewardItems is sent as a length-prefixed UTF-8 string and stored exactly as received.
		/// Nothing in this class parses its content.
		/// </summary>
		private string _rewardItems;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardItems
		{
			get { return _rewardItems; }
			set { _rewardItems = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    /// <summary>
    /// 排行信息
    /// </summary>
	[ProtoContract(Name = @"Ranking_Info")]
	[Serializable]
	public class Ranking_Info : global::ProtoBuf.IExtensible
	{
		public Ranking_Info() {}
		
		/// <summary>
		/// Each entry always carries rankNum, roleName and score, because all three are required.
		/// </summary>
		private int _rankNum;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"rankNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int rankNum
		{
			get { return _rankNum; }
			set { _rankNum = value; }
		}
		
		/// <summary>
		/// roleName is a length-delimited UTF-8 string at tag 2 (key 0x12).
		/// </summary>
		private string _roleName;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"roleName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string roleName
		{
			get { return _roleName; }
			set { _roleName = value; }
		}
		
		private int _score;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    /// <summary>
    /// 积分奖励信息
    /// </summary>
	[ProtoContract(Name = @"Score_Reward_Info")]
	[Serializable]
	public class Score_Reward_Info : global::ProtoBuf.IExtensible
	{
		public Score_Reward_Info() {}
		
		/// <summary>
		/// id uses the same tag 1 int layout as Activity_Limited_Reward_Req.id, so it can be copied
		/// into that request unchanged.
		/// </summary>
		private int _id;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int id
		{
			get { return _id; }
			set { _id = value; }
		}
		
		/// <summary>
		/// This score is required here, unlike the optional score on the enclosing response.
		/// </summary>
		private int _score;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int score
		{
			get { return _score; }
			set { _score = value; }
		}
		
		private string _rewardItems;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"rewardItems", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string rewardItems
		{
			get { return _rewardItems; }
			set { _rewardItems = value; }
		}
		
		private bool _isReward;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"isReward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isReward
		{
			get { return _isReward; }
			set { _isReward = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

}
    
/// <summary>
/// 限时活动领取奖励
/// </summary>
[ProtoContract(Name = @"Activity_Limited_Reward_Req")]
[Serializable]
public class Activity_Limited_Reward_Req : global::ProtoBuf.IExtensible
{
	public Activity_Limited_Reward_Req() {}
	
	/// <summary>
	/// A single required int is the only content of this request.
	/// </summary>
	private int _id;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int id
	{
		get { return _id; }
		set { _id = value; }
	}

	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

/// <summary>
/// 限时活动领取奖励返回
/// </summary>
[ProtoContract(Name = @"Activity_Limited_Reward_Res")]
[Serializable]
public class Activity_Limited_Reward_Res : global::ProtoBuf.IExtensible
{
	public Activity_Limited_Reward_Res() {}
	
	/// <summary>
	/// This response carries errorCode alone, so its body is always just the tag 1 varint.
	/// </summary>
	private int _errorCode;
	[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
	public int errorCode
	{
		get { return _errorCode; }
		set { _errorCode = value; }
	}
	global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
	{ return null; }
}

    /// <summary>
    /// 登陆狂欢信息
    /// </summary>
    [ProtoContract(Name = @"Activity_Login_Info_Req")]
	[Serializable]
	public class Activity_Login_Info_Req : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The constructor creates an empty request; like the other list requests, this one has no
		/// fields.
		/// </summary>
		public Activity_Login_Info_Req() {}

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}

    /// <summary>
    /// 登陆狂欢信息返回
    /// </summary>
    [ProtoContract(Name = @"Activity_Login_Info_Res")]
	[Serializable]
	public class Activity_Login_Info_Res : global::ProtoBuf.IExtensible
	{
		public Activity_Login_Info_Res() {}
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode
		{
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// isShow is a required bool, so false is still written (key 0x10, value 0x00).
		/// </summary>
		private bool _isShow;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"isShow", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isShow
		{
			get { return _isShow; }
			set { _isShow = value; }
		}
		
		/// <summary>
		/// loginCount is optional with a default of 0. A count of 0 is left off the wire and reads
		/// back as 0 from the initializer.
		/// </summary>
		private int _loginCount = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"loginCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(int))]
		public int loginCount
		{
			get { return _loginCount; }
			set { _loginCount = value; }
		}
		
		/// <summary>
		/// end is an optional long, so a value of 0 is omitted and a missing field reads back as 0.
		/// This class sets no unit for it.
		/// </summary>
		private long _end = default(long);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[global::System.ComponentModel.DefaultValue(default(long))]
		public long end
		{
			get { return _end; }
			set { _end = value; }
		}
		
		/// <summary>
		/// The field initializer matches the DefaultValue attribute, so a value equal to that
		/// default is skipped on write. When the field is absent, the receiver keeps the
		/// initializer's value rather than null.
		/// </summary>
		private string _reward = "";
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"reward", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue("")]
		public string reward
		{
			get { return _reward; }
			set { _reward = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}
}
