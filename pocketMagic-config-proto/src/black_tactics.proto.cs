/*
 * Holds one record of seven integers and one string under the protobuf-net contract
 * DicBlackTactics. After technologyId, the integers come as two numbered groups of three:
 * techEffectID, techEffectValueType and techEffectValue, with suffixes 1 and 2. The class keeps
 * the groups side by side and never combines or validates them.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 黑科技战术表
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBlackTactics")]
    public class DicBlackTactics : IExtensible
    {
    	/// <summary>
        ///  科技id
        /// </summary>
		private int _technologyId;
        [ProtoMember(1, IsRequired = true, Name = @"technologyId", DataFormat = DataFormat.TwosComplement)]
        public int technologyId {
            get { return _technologyId; }
            set { _technologyId = value; }
        }
    	/// <summary>
        ///  techEffectID1
        /// </summary>
		private int _techEffectID1;
        /// <summary>
        /// Each group occupies three consecutive tags, 2 to 4 for group 1 and 5 to 7 for group 2.
        /// Tag 8 already belongs to sound, so any additional member needs a tag number above 8.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"techEffectID1", DataFormat = DataFormat.TwosComplement)]
        public int techEffectID1 {
            get { return _techEffectID1; }
            set { _techEffectID1 = value; }
        }
    	/// <summary>
        ///  techEffectValueType1
        /// </summary>
		private int _techEffectValueType1;
        [ProtoMember(3, IsRequired = true, Name = @"techEffectValueType1", DataFormat = DataFormat.TwosComplement)]
        public int techEffectValueType1 {
            get { return _techEffectValueType1; }
            set { _techEffectValueType1 = value; }
        }
    	/// <summary>
        ///  techEffectValue1
        /// </summary>
		private int _techEffectValue1;
        /// <summary>
        /// techEffectValue1 holds whole numbers only, so a value such as 2.5 cannot be represented
        /// here.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name = @"techEffectValue1", DataFormat = DataFormat.TwosComplement)]
        public int techEffectValue1 {
            get { return _techEffectValue1; }
            set { _techEffectValue1 = value; }
        }
    	/// <summary>
        ///  techEffectID2
        /// </summary>
		private int _techEffectID2;
        [ProtoMember(5, IsRequired = true, Name = @"techEffectID2", DataFormat = DataFormat.TwosComplement)]
        public int techEffectID2 {
            get { return _techEffectID2; }
            set { _techEffectID2 = value; }
        }
    	/// <summary>
        ///  techEffectValueType2
        /// </summary>
		private int _techEffectValueType2;
        [ProtoMember(6, IsRequired = true, Name = @"techEffectValueType2", DataFormat = DataFormat.TwosComplement)]
        public int techEffectValueType2 {
            get { return _techEffectValueType2; }
            set { _techEffectValueType2 = value; }
        }
    	/// <summary>
        ///  techEffectValue2
        /// </summary>
		private int _techEffectValue2;
        [ProtoMember(7, IsRequired = true, Name = @"techEffectValue2", DataFormat = DataFormat.TwosComplement)]
        public int techEffectValue2 {
            get { return _techEffectValue2; }
            set { _techEffectValue2 = value; }
        }
    	/// <summary>
        ///  sound
        /// </summary>
		private string _sound;
        /// <summary>
        /// sound, tag 8, is written as the header 0x42, that is (8 &lt;&lt; 3) | 2, followed by a
        /// length and the UTF-8 bytes.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"sound", DataFormat = DataFormat.Default)]
        public string sound {
            get { return _sound; }
            set { _sound = value; }
        }
		
        /// <summary>
        /// Returns no extension object, so unknown tags are skipped on read.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
