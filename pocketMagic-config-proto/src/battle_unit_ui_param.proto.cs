/*
 * Holds a string and two floats under the protobuf-net contract DicBattleUnitUIParam, with each
 * property wrapping its private field.
 */
using System;
using ProtoBuf;

namespace rennotia
{
    /// <summary>
    /// 兵种相关数据表2
    /// </summary>
    [Serializable, ProtoContract(Name = @"DicBattleUnitUIParam")]
    public class DicBattleUnitUIParam : IExtensible
    {
    	/// <summary>
        ///  兵种模型2
        /// </summary>
		private string _model;
        /// <summary>
        /// DataFormat.Default for a string writes tag byte 0x0A (field 1, wire type 2), then a
        /// varint length, then the UTF-8 bytes. A three-character ASCII value therefore costs five
        /// bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"model", DataFormat = DataFormat.Default)]
        public string model {
            get { return _model; }
            set { _model = value; }
        }
    	/// <summary>
        ///  相机高度(Y轴)
        /// </summary>
		private float _cameraY;
        /// <summary>
        /// cameraY and cameraDistance are 4-byte fixed floats written after the headers 0x15 and
        /// 0x1D.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name = @"cameraY", DataFormat = DataFormat.FixedSize)]
        public float cameraY {
            get { return _cameraY; }
            set { _cameraY = value; }
        }
    	/// <summary>
        ///  相机远度(Z轴)
        /// </summary>
		private float _cameraDistance;
        [ProtoMember(3, IsRequired = true, Name = @"cameraDistance", DataFormat = DataFormat.FixedSize)]
        public float cameraDistance {
            get { return _cameraDistance; }
            set { _cameraDistance = value; }
        }
		
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
