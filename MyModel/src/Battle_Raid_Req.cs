/*
 * Requests a raid with a required copyID, difficult and time on fields 1 to 3; all three are
 * written even when they are 0.
 */
using System;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_Raid_Req")]
	public partial class Battle_Raid_Req : global::ProtoBuf.IExtensible {
		
		private int _copyID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"copyID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int copyID {
			get { return _copyID; }
			set { _copyID = value; }
		}
  
		private int _difficult;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"difficult", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int difficult {
			get { return _difficult; }
			set { _difficult = value; }
		}
  
		/// <summary>
		/// time is a 32-bit int encoded as a plain varint, so a negative value costs ten bytes on
		/// the wire.
		/// </summary>
		private int _time;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int time {
			get { return _time; }
			set { _time = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
