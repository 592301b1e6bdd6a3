/*
 * Defines a protobuf-net message with ten required fields at tags 1 to 10: seven integers written
 * as varints and three strings written length-prefixed. Integers and strings are interleaved by
 * tag rather than grouped, so rewardItem sits at tag 5 and indexID at tag 7. The properties are
 * plain pass-throughs to private fields.
 */
using System;
using ProtoBuf;
 namespace rennotia
{ 
	[Serializable, ProtoContract(Name=@"DicCarnivalTask")]
	public partial class DicCarnivalTask : IExtensible
	{
		public DicCarnivalTask() {}
		
		private int _taskID;
		/// <summary>
		/// Fields are identified on the wire by tag number, not by property name. Renumbering
		/// taskID away from 1 would make existing data load into the wrong member or be skipped.
		/// </summary>
		[ProtoMember(1, IsRequired = true, Name=@"taskID", DataFormat = DataFormat.TwosComplement)]
		public int taskID
		{
			get { return _taskID; }
			set { _taskID = value; }
		}
		private int _type;
		[ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = DataFormat.TwosComplement)]
		public int type
		{
			get { return _type; }
			set { _type = value; }
		}
		private int _num;
		[ProtoMember(3, IsRequired = true, Name=@"num", DataFormat = DataFormat.TwosComplement)]
		public int num
		{
			get { return _num; }
			set { _num = value; }
		}
		private int _day;
		[ProtoMember(4, IsRequired = true, Name=@"day", DataFormat = DataFormat.TwosComplement)]
		public int day
		{
			get { return _day; }
			set { _day = value; }
		}
		private string _rewardItem;
		[ProtoMember(5, IsRequired = true, Name=@"rewardItem", DataFormat = DataFormat.Default)]
		public string rewardItem
		{
			get { return _rewardItem; }
			set { _rewardItem = value; }
		}
		private int _defaultNum;
		[ProtoMember(6, IsRequired = true, Name=@"defaultNum", DataFormat = DataFormat.TwosComplement)]
		public int defaultNum
		{
			get { return _defaultNum; }
			set { _defaultNum = value; }
		}
		private int _indexID;
		[ProtoMember(7, IsRequired = true, Name=@"indexID", DataFormat = DataFormat.TwosComplement)]
		public int indexID
		{
			get { return _indexID; }
			set { _indexID = value; }
		}
		private string _activityDesc;
		[ProtoMember(8, IsRequired = true, Name=@"activityDesc", DataFormat = DataFormat.Default)]
		public string activityDesc
		{
			get { return _activityDesc; }
			set { _activityDesc = value; }
		}
		private string _indexDesc;
		[ProtoMember(9, IsRequired = true, Name=@"indexDesc", DataFormat = DataFormat.Default)]
		public string indexDesc
		{
			get { return _indexDesc; }
			set { _indexDesc = value; }
		}
		private int _isShow;
		/// <summary>
		/// isShow is an int, not a bool, so it accepts any integer. With TwosComplement a value
		/// such as 1 takes one byte, while -1 takes ten.
		/// </summary>
		[ProtoMember(10, IsRequired = true, Name=@"isShow", DataFormat = DataFormat.TwosComplement)]
		public int isShow
		{
			get { return _isShow; }
			set { _isShow = value; }
		}

		#region IExtensible Members
		
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{
            return null;
		}
		#endregion
	}
}
