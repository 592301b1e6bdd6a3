/*
 * Asks for a battle list by a required roleID and battleType on fields 1 and 2, both always
 * written.
 */
using System;
using ProtoBuf;

namespace rennotia {
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"Battle_List_Req")]
	public partial class Battle_List_Req : global::ProtoBuf.IExtensible {
		
		private int _roleID;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"roleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int roleID {
			get { return _roleID; }
			set { _roleID = value; }
		}
  
		/// <summary>
		/// battleType is a plain int that this type does not check, so any int, including a
		/// negative one, serializes; a negative one takes ten bytes as a TwosComplement varint.
		/// </summary>
		private int _battleType;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"battleType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int battleType {
			get { return _battleType; }
			set { _battleType = value; }
		}
		#region Implementation of IExtensible
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
		#endregion
	}
}
