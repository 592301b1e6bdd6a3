/*
 * Describes one reward bundle: optional ints gold, iron, oil, stone and rankExp, an optional
 * Parts_Info sub-message and a repeated item list, on fields 1 to 7. No field is required, so a
 * reward with all ints at 0, a null partsInfo and an empty list serializes to zero bytes. Each
 * field initializer equals its DefaultValue, which keeps a freshly built object and one read from
 * bytes that omit a field in agreement.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Reward")]
	public partial class Battle_Reward : global::ProtoBuf.IExtensible {
		
		/// <summary>
		/// gold is sent only when it is non-zero, so after deserialization a 0 may mean either zero
		/// gold or no gold field.
		/// </summary>
		private int _gold = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int gold {
			get { return _gold; }
			set { _gold = value; }
		}
		
		private int _iron = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"iron", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int iron {
			get { return _iron; }
			set { _iron = value; }
		}
		
		private int _oil = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"oil", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int oil {
			get { return _oil; }
			set { _oil = value; }
		}
		
		private int _stone = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = false, Name=@"stone", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int stone {
			get { return _stone; }
			set { _stone = value; }
		}
		
		/// <summary>
		/// partsInfo stays null unless it is set or read from field 5, and it is written as a
		/// length-prefixed embedded message only when it is not null.
		/// </summary>
		private Parts_Info _partsInfo = default(Parts_Info);
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = false, Name=@"partsInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[DefaultValue(null)]
		public Parts_Info partsInfo {
			get { return _partsInfo; }
			set { _partsInfo = value; }
		}
		
		private int _rankExp = default(int);
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = false, Name=@"rankExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int rankExp {
			get { return _rankExp; }
			set { _rankExp = value; }
		}
		
		/// <summary>
		/// Items go out as one field 7 record each, after the lower-numbered fields, and
		/// deserialization appends them into this readonly list.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Item> _item = new global::System.Collections.Generic.List<Item>();
		[global::ProtoBuf.ProtoMemberAttribute(7, Name=@"item", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Item> item {
			get { return _item; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
