/*
 * Describes one elite battle entry with a required battleId and isLock flag on fields 1 and 2, and
 * an optional passTime on field 3.
 */
using System;
using System.ComponentModel;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Elite_Info")]
	public partial class Battle_Elite_Info : global::ProtoBuf.IExtensible {
		
		private int _battleId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"battleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleId {
			get { return _battleId; }
			set { _battleId = value; }
		}
  
		/// <summary>
		/// The bool is encoded as a varint 0 or 1 and, being required, is written even when false.
		/// </summary>
		private bool _isLock;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"isLock", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool isLock {
			get { return _isLock; }
			set { _isLock = value; }
		}
		
		/// <summary>
		/// passTime is left out of the bytes when it is 0, so a reader cannot tell 0 from an unsent
		/// value.
		/// </summary>
		private int _passTime;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"passTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		[DefaultValue(default(int))]
		public int passTime {
			get { return _passTime; }
			set { _passTime = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
