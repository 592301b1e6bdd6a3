/*
 * Reports a battle end with a required copyID and battleRes, a repeated damageList of
 * Battle_Unit_Start_Mes, and a required difficult value, numbered 1 to 4.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_End_Req")]
	public partial class Battle_End_Req : global::ProtoBuf.IExtensible {
		
		private int _copyID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int copyID {
			get { return _copyID; }
			set { _copyID = value; }
		}
  
		private int _battleRes;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"battleRes", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleRes {
			get { return _battleRes; }
			set { _battleRes = value; }
		}
		
		/// <summary>
		/// Field 3 sits between required ints, but protobuf readers match records by field number,
		/// so list records can appear anywhere in the stream without disturbing the other fields.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Unit_Start_Mes> _damageList = new global::System.Collections.Generic.List<Battle_Unit_Start_Mes>();
		[global::ProtoBuf.ProtoMemberAttribute(3, Name=@"damageList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Unit_Start_Mes> damageList {
			get { return _damageList; }
		}
  
		/// <summary>
		/// difficult is required, so it is written even when it is 0.
		/// </summary>
		private int _difficult;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficult {
			get { return _difficult; }
			set { _difficult = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
