/*
 * Replies to an elite battle end with a required errorCode, optional amounts gold, iron, oil,
 * stone, honor and rankExp on fields 2 to 7, and a repeated item list on field 8. Only errorCode
 * is always written. Each optional int is left out when it equals 0, and a reader sees 0 for any
 * it did not receive, so a zero amount and an absent one look the same.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Elite_End_Res")]
	public partial class Battle_Elite_End_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// DefaultValue 0 is what lets protobuf-net skip gold when it is 0. It has to match the
		/// field's starting value; otherwise a skipped value would read back as something other
		/// than what was sent.
		/// </summary>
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
		
		private int _honor;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"honor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int honor {
			get { return _honor; }
			set { _honor = value; }
		}
		
		private int _rankExp;
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = false, Name=@"rankExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankExp {
			get { return _rankExp; }
			set { _rankExp = value; }
		}
		
		/// <summary>
		/// Items are written as one field 8 record each, in list order, and are read back by
		/// appending to this readonly list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item> _item = new global::System.Collections.Generic.List<Item>();
		[global::ProtoBuf.ProtoMemberAttribute(8, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item> item {
			get { return _item; }
		}
		#region Implementation of IExtensible
		/// <summary>
		/// Returning null means unknown fields in incoming bytes are not kept on this object.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
