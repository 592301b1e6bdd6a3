/*
 * Holds one configuration record as a protobuf-net contract. It has an ID, a name, three particle
 * strings and five effect groups, each made of a type, a value, an increase, a cooldown and a base
 * effect. Each public property only reads and writes its private backing field, with no checks.
 * The ProtoMember tag on a property, not its name or its place in the class, fixes where that
 * value goes in the encoded record. A protobuf-net serializer fills an instance by tag, and
 * because every member is marked required it writes all of them back, even those at default
 * values.
 */
namespace rennotia
{
	using global::System;
	using global::System.Collections.Generic;
	using global::ProtoBuf;
	
	/// <summary>
	/// The Name given to ProtoContract only labels the message in generated schemas, because the
	/// binary encoding carries tag numbers and not names. Properties can therefore be renamed
	/// freely. Changing a tag number or a data format makes existing encoded data land in the wrong
	/// member or be misread.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"DicUnactiveskill")]
	public class DicUnactiveskill : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tag 1 is a varint int. With IsRequired the value is written even when it is 0, so a zero
		/// ID still appears on the wire. The key byte is (1&lt;&lt;3)|0 = 0x08, and an ID of 300
		/// follows it as the two varint bytes 0xAC 0x02.
		/// </summary>
		private int _ID;      
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		
		/// <summary>
		/// A string is length-delimited (wire type 2): a byte-count prefix followed by the UTF-8
		/// bytes. The prefix counts bytes, not characters.
		/// </summary>
		private string _name;      
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"name", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		private int _quality;      
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"quality", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int quality
		{
			get
			{
				return this._quality;
			}
			set
			{
				this._quality = value;
			}
		}
		
		/// <summary>
		/// This is the first of five effect groups, each made of skillType, value, increase, CD and
		/// baseEffect. Groups 1 to 3 use the consecutive tags 4–8, 9–13 and 14–18. Groups 4 and 5
		/// come after the particle strings, at 22–26 and 27–31.
		/// </summary>
		private int _skillType1;      
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"skillType1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int skillType1
		{
			get
			{
				return this._skillType1;
			}
			set
			{
				this._skillType1 = value;
			}
		}
		
		/// <summary>
		/// TwosComplement encodes an int as a plain varint. A negative value is sign-extended to 64
		/// bits and always takes 10 bytes, so -1 costs 10 bytes plus the key while 1 costs one.
		/// </summary>
		private int _value1;      
		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"value1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int value1
		{
			get
			{
				return this._value1;
			}
			set
			{
				this._value1 = value;
			}
		}
		
		/// <summary>
		/// A float with FixedSize is always 4 bytes on the wire (wire type 5), whatever its value.
		/// The key byte for tag 6 is (6&lt;&lt;3)|5 = 0x35, so this member always adds 5 bytes to
		/// the record.
		/// </summary>
		private float _increase1;      
		[global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"increase1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float increase1
		{
			get
			{
				return this._increase1;
			}
			set
			{
				this._increase1 = value;
			}
		}
		
		private int _CD1;      
		[global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"CD1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int CD1
		{
			get
			{
				return this._CD1;
			}
			set
			{
				this._CD1 = value;
			}
		}
		
		private int _baseEffect1;      
		[global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"baseEffect1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int baseEffect1
		{
			get
			{
				return this._baseEffect1;
			}
			set
			{
				this._baseEffect1 = value;
			}
		}
		
		private int _skillType2;      
		[global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"skillType2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int skillType2
		{
			get
			{
				return this._skillType2;
			}
			set
			{
				this._skillType2 = value;
			}
		}
		
		private int _value2;      
		[global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"value2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int value2
		{
			get
			{
				return this._value2;
			}
			set
			{
				this._value2 = value;
			}
		}
		
		private float _increase2;      
		[global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"increase2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float increase2
		{
			get
			{
				return this._increase2;
			}
			set
			{
				this._increase2 = value;
			}
		}
		
		private int _CD2;      
		[global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"CD2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int CD2
		{
			get
			{
				return this._CD2;
			}
			set
			{
				this._CD2 = value;
			}
		}
		
		private int _baseEffect2;      
		[global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"baseEffect2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int baseEffect2
		{
			get
			{
				return this._baseEffect2;
			}
			set
			{
				this._baseEffect2 = value;
			}
		}
		
		private int _skillType3;      
		[global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"skillType3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int skillType3
		{
			get
			{
				return this._skillType3;
			}
			set
			{
				this._skillType3 = value;
			}
		}
		
		private int _value3;      
		[global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"value3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int value3
		{
			get
			{
				return this._value3;
			}
			set
			{
				this._value3 = value;
			}
		}
		/// <summary>
		/// From tag 16 on, the field key (tag&lt;&lt;3 | wire type) is 128 or more and needs two
		/// varint bytes. For example, tag 16 as fixed32 gives 133, which is encoded as 0x85 0x01.
		/// </summary>
		private float _increase3;      
		[global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"increase3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float increase3
		{
			get
			{
				return this._increase3;
			}
			set
			{
				this._increase3 = value;
			}
		}
		
		private int _CD3;      
		[global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"CD3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int CD3
		{
			get
			{
				return this._CD3;
			}
			set
			{
				this._CD3 = value;
			}
		}
		
		private int _baseEffect3;      
		[global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"baseEffect3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int baseEffect3
		{
			get
			{
				return this._baseEffect3;
			}
			set
			{
				this._baseEffect3 = value;
			}
		}
		
		/// <summary>
		/// The three particle strings, with tags 19–21, sit between effect groups 3 and 4 in the
		/// tag order. A reader matches them by tag number, not by the order in which they are
		/// declared.
		/// </summary>
		private string _skillCastParticle;      
		[global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"skillCastParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string skillCastParticle
		{
			get
			{
				return this._skillCastParticle;
			}
			set
			{
				this._skillCastParticle = value;
			}
		}
		
		private string _skillFlyParticle;      
		[global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"skillFlyParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string skillFlyParticle
		{
			get
			{
				return this._skillFlyParticle;
			}
			set
			{
				this._skillFlyParticle = value;
			}
		}
		
		private string _skillHitParticle;      
		[global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"skillHitParticle", DataFormat = global::ProtoBuf.DataFormat.Default)]  
		public string skillHitParticle
		{
			get
			{
				return this._skillHitParticle;
			}
			set
			{
				this._skillHitParticle = value;
			}
		}
		
		/// <summary>
		/// Group 4 starts at tag 22, after the particle strings, so its members cannot be found by
		/// adding a fixed offset to the group 3 tags.
		/// </summary>
		private int _skillType4;      
		[global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"skillType4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int skillType4
		{
			get
			{
				return this._skillType4;
			}
			set
			{
				this._skillType4 = value;
			}
		}
		
		private int _value4;      
		[global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"value4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int value4
		{
			get
			{
				return this._value4;
			}
			set
			{
				this._value4 = value;
			}
		}
		
		private float _increase4;      
		[global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"increase4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float increase4
		{
			get
			{
				return this._increase4;
			}
			set
			{
				this._increase4 = value;
			}
		}
		
		private int _CD4;      
		[global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"CD4", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int CD4
		{
			get
			{
				return this._CD4;
			}
			set
			{
				this._CD4 = value;
			}
		}
		
		/// <summary>
		/// The other baseEffect members are varint ints, but baseEffect4 is a float written as a
		/// fixed 4 bytes. Code that copies or compares base effects across groups has to treat this
		/// one as a float.
		/// </summary>
		private float _baseEffect4;      
		[global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"baseEffect4", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float baseEffect4
		{
			get
			{
				return this._baseEffect4;
			}
			set
			{
				this._baseEffect4 = value;
			}
		}
		
		/// <summary>
		/// Group 5 takes tags 27–31; its base effect, baseEffect5, is a varint int like those of
		/// groups 1 to 3.
		/// </summary>
		private int _skillType5;      
		[global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"skillType5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int skillType5
		{
			get
			{
				return this._skillType5;
			}
			set
			{
				this._skillType5 = value;
			}
		}
		
		private int _value5;      
		[global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"value5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int value5
		{
			get
			{
				return this._value5;
			}
			set
			{
				this._value5 = value;
			}
		}
		private float _increase5;      
		[global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"increase5", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]  
		public float increase5
		{
			get
			{
				return this._increase5;
			}
			set
			{
				this._increase5 = value;
			}
		}
		
		private int _CD5;      
		[global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"CD5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int CD5
		{
			get
			{
				return this._CD5;
			}
			set
			{
				this._CD5 = value;
			}
		}
		
		private int _baseEffect5;      
		[global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"baseEffect5", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]  
		public int baseEffect5
		{
			get
			{
				return this._baseEffect5;
			}
			set
			{
				this._baseEffect5 = value;
			}
		}
		/// <summary>
		/// This explicit IExtensible member can be reached only through an IExtensible reference.
		/// It returns null whatever createIfMissing is, so no extension object ever exists for this
		/// record.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return null; }
	}	
}
