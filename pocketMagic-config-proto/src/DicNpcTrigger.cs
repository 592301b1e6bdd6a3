/*
 * Holds one row of a table that protobuf-net reads and writes: a TriggerID, a TriggerArea string,
 * then eight groups of four values, each group being an int class, a tactics string, a reinforce
 * string and an int Des value, named with suffixes 1–6 and then 11 and 12. Every property wraps a
 * private backing field with a plain get and set, with no checks or derived values. The
 * ProtoMember numbers 1–34 fix where each value sits in the encoded message, so the class is only
 * a data carrier between the encoded bytes and whatever code looks rows up.
 */
using System;
using ProtoBuf;

/// <summary>
///  pve战役主界面triggerai条件配置表
///
/// </summary>
namespace rennotia
{
    /// <summary>
    /// The contract name "DicNpcTrigger" is the message name protobuf-net uses for this type, and
    /// Serializable lets .NET field-based serializers copy the private backing fields directly.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DicNpcTrigger")]
    public class DicNpcTrigger : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Starts at 0. A message read without this field leaves it at 0, so an id of 0 can come
        /// either from the data or from the field being absent.
        /// </summary>
        private int _TriggerID;
        /// <summary>
        /// Field 1 is written as a varint with key byte 0x08. For example TriggerID = 300 encodes
        /// as 0x08 0xAC 0x02. With TwosComplement a negative id takes ten bytes, because the value
        /// is not zigzag-encoded. IsRequired makes protobuf-net write the field even when it holds
        /// 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"TriggerID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerID
        {
            get { return _TriggerID; }
            set { _TriggerID = value; }
        }
        /// <summary>
        /// Strings start as null rather than empty. The Default format stores them length-prefixed
        /// as UTF-8, and nothing here splits or validates the text.
        /// </summary>
        private string _TriggerArea;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TriggerArea", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerArea
        {
            get { return _TriggerArea; }
            set { _TriggerArea = value; }
        }
        /// <summary>
        /// Fields 3–6 form the first group in the order class, tactics, reinforce, Des. Each later
        /// group repeats that order with the next four field numbers. Renumbering any member would
        /// make existing encoded data load into the wrong properties.
        /// </summary>
        private int _TriggerClass1;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"TriggerClass1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass1
        {
            get { return _TriggerClass1; }
            set { _TriggerClass1 = value; }
        }
        private string _TriggerTactics1;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"TriggerTactics1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerTactics1
        {
            get { return _TriggerTactics1; }
            set { _TriggerTactics1 = value; }
        }
        private string _Reinforce1;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Reinforce1", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Reinforce1
        {
            get { return _Reinforce1; }
            set { _Reinforce1 = value; }
        }
        /// <summary>
        /// Des is an int, unlike the two strings before it in the same group, so it is written as a
        /// varint key and value rather than as length-prefixed text.
        /// </summary>
        private int _TriggerDes1;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name = @"TriggerDes1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes1
        {
            get { return _TriggerDes1; }
            set { _TriggerDes1 = value; }
        }
        private int _TriggerClass2;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name = @"TriggerClass2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass2
        {
            get { return _TriggerClass2; }
            set { _TriggerClass2 = value; }
        }
        private string _TriggerTactics2;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name = @"TriggerTactics2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerTactics2
        {
            get { return _TriggerTactics2; }
            set { _TriggerTactics2 = value; }
        }
        private string _Reinforce2;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name = @"Reinforce2", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Reinforce2
        {
            get { return _Reinforce2; }
            set { _Reinforce2 = value; }
        }
        private int _TriggerDes2;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name = @"TriggerDes2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes2
        {
            get { return _TriggerDes2; }
            set { _TriggerDes2 = value; }
        }
        private int _TriggerClass3;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name = @"TriggerClass3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass3
        {
            get { return _TriggerClass3; }
            set { _TriggerClass3 = value; }
        }
        private string _TriggerTactics3;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name = @"TriggerTactics3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerTactics3
        {
            get { return _TriggerTactics3; }
            set { _TriggerTactics3 = value; }
        }
        private string _Reinforce3;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name = @"Reinforce3", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Reinforce3
        {
            get { return _Reinforce3; }
            set { _Reinforce3 = value; }
        }
        private int _TriggerDes3;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name = @"TriggerDes3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes3
        {
            get { return _TriggerDes3; }
            set { _TriggerDes3 = value; }
        }
        private int _TriggerClass4;
        /// <summary>
        /// Field 15 is the last member whose key fits in one byte: (15 &lt;&lt; 3) | 0 = 120.
        /// </summary>
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name = @"TriggerClass4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass4
        {
            get { return _TriggerClass4; }
            set { _TriggerClass4 = value; }
        }
        private string _TriggerTactics4;
        /// <summary>
        /// From field 16 onward the key takes two bytes. For this string, (16 &lt;&lt; 3) | 2 = 130
        /// encodes as 0x82 0x01.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name = @"TriggerTactics4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerTactics4
        {
            get { return _TriggerTactics4; }
            set { _TriggerTactics4 = value; }
        }
        private string _Reinforce4;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name = @"Reinforce4", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Reinforce4
        {
            get { return _Reinforce4; }
            set { _Reinforce4 = value; }
        }
        private int _TriggerDes4;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name = @"TriggerDes4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes4
        {
            get { return _TriggerDes4; }
            set { _TriggerDes4 = value; }
        }
        private int _TriggerClass5;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name = @"TriggerClass5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass5
        {
            get { return _TriggerClass5; }
            set { _TriggerClass5 = value; }
        }
        private string _TriggerTactics5;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name = @"TriggerTactics5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerTactics5
        {
            get { return _TriggerTactics5; }
            set { _TriggerTactics5 = value; }
        }
        private string _Reinforce5;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name = @"Reinforce5", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Reinforce5
        {
            get { return _Reinforce5; }
            set { _Reinforce5 = value; }
        }
        private int _TriggerDes5;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name = @"TriggerDes5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes5
        {
            get { return _TriggerDes5; }
            set { _TriggerDes5 = value; }
        }
        private int _TriggerClass6;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name = @"TriggerClass6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass6
        {
            get { return _TriggerClass6; }
            set { _TriggerClass6 = value; }
        }
        private string _TriggerTactics6;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name = @"TriggerTactics6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string TriggerTactics6
        {
            get { return _TriggerTactics6; }
            set { _TriggerTactics6 = value; }
        }
        private string _Reinforce6;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name = @"Reinforce6", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Reinforce6
        {
            get { return _Reinforce6; }
            set { _Reinforce6 = value; }
        }
        private int _TriggerDes6;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name = @"TriggerDes6", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes6
        {
            get { return _TriggerDes6; }
            set { _TriggerDes6 = value; }
        }
        /// <summary>
        /// The name suffix jumps from 6 to 11, but the field number continues from 26 to 27 with no
        /// gap. The suffix in a name and the proto field number are unrelated. The key here is (27
        /// &lt;&lt; 3) | 0 = 216, written as 0xD8 0x01.
        /// </summary>
        private int _TriggerClass11;
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name = @"TriggerClass11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass11
        {
            get { return _TriggerClass11; }
            set { _TriggerClass11 = value; }
        }
        /// <summary>
        /// Groups 11 and 12 name their two strings with a Me prefix, unlike groups 1–6, but keep
        /// the same int, string, string, int order and the same encodings.
        /// </summary>
        private string _MeTriggerTactics11;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name = @"MeTriggerTactics11", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MeTriggerTactics11
        {
            get { return _MeTriggerTactics11; }
            set { _MeTriggerTactics11 = value; }
        }
        private string _MeReinforce11;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name = @"MeReinforce11", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MeReinforce11
        {
            get { return _MeReinforce11; }
            set { _MeReinforce11 = value; }
        }
        private int _TriggerDes11;
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name = @"TriggerDes11", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes11
        {
            get { return _TriggerDes11; }
            set { _TriggerDes11 = value; }
        }
        private int _TriggerClass12;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name = @"TriggerClass12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerClass12
        {
            get { return _TriggerClass12; }
            set { _TriggerClass12 = value; }
        }
        private string _MeTriggerTactics12;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name = @"MeTriggerTactics12", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MeTriggerTactics12
        {
            get { return _MeTriggerTactics12; }
            set { _MeTriggerTactics12 = value; }
        }
        private string _MeReinforce12;
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name = @"MeReinforce12", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string MeReinforce12
        {
            get { return _MeReinforce12; }
            set { _MeReinforce12 = value; }
        }
        private int _TriggerDes12;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name = @"TriggerDes12", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerDes12
        {
            get { return _TriggerDes12; }
            set { _TriggerDes12 = value; }
        }
        /// <summary>
        /// Returning null gives protobuf-net no place to keep fields whose numbers this class does
        /// not declare. Such fields are skipped when reading and are not carried over if the object
        /// is written back.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return null;
        }
    }
}
