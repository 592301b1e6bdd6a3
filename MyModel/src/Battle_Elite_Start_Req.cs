/*
 * Starts an elite battle with a required battleId, an optional mineCastPower and a repeated
 * battleUnit list of Battle_Unit_Start_Mes, on fields 1 to 3.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Elite_Start_Req")]
	public partial class Battle_Elite_Start_Req : global::ProtoBuf.IExtensible {
		
		private int _battleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleId {
			get { return _battleId; }
			set { _battleId = value; }
		}
		
		/// <summary>
		/// Because of DefaultValue, mineCastPower is skipped on the wire when it is 0, and it reads
		/// back as 0 when it was not sent.
		/// </summary>
		private int _mineCastPower;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"mineCastPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int mineCastPower {
			get { return _mineCastPower; }
			set { _mineCastPower = value; }
		}
		
		/// <summary>
		/// Each unit is written as a separate field 3 record in list order, and an empty list
		/// writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Unit_Start_Mes> _battleUnit = new global::System.Collections.Generic.List<Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"battleUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Unit_Start_Mes> battleUnit {
			get { return _battleUnit; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
