/*
 * Returns an errorCode plus a list of buff entries. Each entry is a nested Battle_Buff_Mes message
 * holding an effect type, a percentage and a remaining time. protobuf-net writes errorCode as
 * field 1 and each list element as its own length-prefixed field 2 record, so entries arrive in
 * the List's order. All three entry fields are required and are written even when they hold zero.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Buff_List_Res")]
	public partial class Battle_Buff_List_Res : global::ProtoBuf.IExtensible {
		
		private int _errorCode;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"errorCode", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int errorCode {
			get { return _errorCode; }
			set { _errorCode = value; }
		}
		
		/// <summary>
		/// The list is readonly and has only a getter, so protobuf-net fills it by adding to this
		/// same instance. Reading into an object that already has entries appends to them, and an
		/// empty list writes no bytes for field 2.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Battle_Buff_List_Res.Battle_Buff_Mes> _buff = new global::System.Collections.Generic.List<Battle_Buff_List_Res.Battle_Buff_Mes>();
		[global::ProtoBuf.ProtoMemberAttribute(2, Name=@"buff", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Battle_Buff_List_Res.Battle_Buff_Mes> buff {
			get { return _buff; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
		
		
		[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Buff_Mes")]
		public partial class Battle_Buff_Mes : global::ProtoBuf.IExtensible {
			
			private BattlBuffEnum _effectType;
			[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"effectType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public BattlBuffEnum effectType {
				get { return _effectType; }
				set { _effectType = value; }
			}
			
			private int _effectPercent;
			[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"effectPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public int effectPercent {
				get { return _effectPercent; }
				set { _effectPercent = value; }
			}
			
			/// <summary>
			/// leftTime is a long written as a 64-bit varint, so values beyond the int range
			/// survive the round trip.
			/// </summary>
			private long _leftTime;
			[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"leftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
			public long leftTime {
				get { return _leftTime; }
				set { _leftTime = value; }
			}
			#region Implementation of IExtensible
			/// <summary>
			/// Returning null gives protobuf-net nowhere to keep unknown fields, so any it reads
			/// are not kept on this entry.
			/// </summary>
			global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return null; }
			#endregion
		}
	}
}
