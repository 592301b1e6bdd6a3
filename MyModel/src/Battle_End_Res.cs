/*
 * Replies to a battle end with a required errorCode, optional int amounts (gold, iron, oil, stone,
 * rankExp, multiple), an optional Parts_Info sub-message and a repeated item list. protobuf-net
 * always writes errorCode, writes each optional int only when it is non-zero, writes partsInfo
 * only when it is not null, and writes one field 8 record per item. On read, any absent optional
 * int stays 0 and an absent partsInfo stays null, so callers must check partsInfo for null before
 * use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_End_Res")]
	public partial class Battle_End_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		private int _gold;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gold {
			get { return _gold; }
			set { _gold = value; }
		}
		
		private int _iron;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"iron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int iron {
			get { return _iron; }
			set { _iron = value; }
		}
		
		private int _oil;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int oil {
			get { return _oil; }
			set { _oil = value; }
		}
		
		private int _stone;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stone {
			get { return _stone; }
			set { _stone = value; }
		}
		
		/// <summary>
		/// A null partsInfo writes nothing for field 6; a non-null one is written as a
		/// length-prefixed embedded message.
		/// </summary>
		private Parts_Info _partsInfo;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"partsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public Parts_Info partsInfo {
			get { return _partsInfo; }
			set { _partsInfo = value; }
		}
		
		private int _rankExp;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"rankExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankExp {
			get { return _rankExp; }
			set { _rankExp = value; }
		}
		
		private readonly global::System.Collections.Generic.List<Item> _item = new global::System.Collections.Generic.List<Item>();
		[global::ProtoBuf.ProtoMemberAttribute(8, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item> item {
			get { return _item; }
		}
  
		/// <summary>
		/// multiple is field 9, after the item list; with DefaultValue 0, a 0 multiple is not sent
		/// and an unsent one reads back as 0.
		/// </summary>
		private int _multiple;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name=@"multiple", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int multiple {
			get { return _multiple; }
			set { _multiple = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
