/*
 * Reports the end of an elite battle with a required battleId and battleRes on fields 1 and 2,
 * then a repeated damageList of Battle_Unit_Start_Mes entries on field 3. Both ints are always
 * written, even when they are 0.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Elite_End_Req")]
	public partial class Battle_Elite_End_Req : global::ProtoBuf.IExtensible {
		
		private int _battleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleId {
			get { return _battleId; }
			set { _battleId = value; }
		}
  
		private int _battleRes;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleRes {
			get { return _battleRes; }
			set { _battleRes = value; }
		}
		
		/// <summary>
		/// Each list element becomes its own length-prefixed field 3 record, and an empty list adds
		/// nothing to the output. With no setter, deserialization appends to this same instance.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Unit_Start_Mes> _damageList = new global::System.Collections.Generic.List<Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Unit_Start_Mes> damageList {
			get { return _damageList; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
