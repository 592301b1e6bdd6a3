public sealed partial class MyModel_serializer_10 : global::ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Returns the position of the exact runtime type in knownTypes, and the Serialize switch below
	/// uses that position as its key. For example, Ranking_Value must sit at index 75 and Sale_Item
	/// at index 77. Array.IndexOf compares by equality, so a subclass or an unlisted type gets -1.
	/// The order of knownTypes and the case numbers in Serialize must be changed together.
	/// </summary>
	protected override int GetKeyImpl(global::System.Type type)
	{
		return global::System.Array.IndexOf(this.knownTypes, type);
	}
	/// <summary>
	/// Writes the seven fields in ascending field-number order. Fields 1 and 2 are always emitted,
	/// even when they are zero. Field 3 is emitted whenever name is non-null, so an empty string is
	/// still sent as a zero-length field. Fields 4 to 6 are skipped when they are zero. Field 7 is
	/// skipped when avatar is null or empty. Unknown fields kept from an earlier read are appended
	/// last.
	/// </summary>
	private static void Write(rennotia.Ranking_Value obj, ProtoBuf.ProtoWriter dest)
	{
		// Requires the exact type. A derived instance throws here instead of being written with
		// only the base fields, which would silently drop data.
		if(obj.GetType() != typeof(rennotia.Ranking_Value)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Value),obj.GetType());
		int tmp;
		string str;
		int tmp10;
		int tmp17;
		int tmp24;
		int tmp31;
		string str34;
		// The same local carries rankNum and then campId, because each value is fully written
		// before the next is loaded.
		tmp = obj.rankNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		tmp = obj.campId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		// Only null suppresses field 3. An empty name still costs a header plus a zero length
		// byte.
		str = obj.name;
		if(str!=null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(str, dest);
		}
		tmp10 = obj.value;
		// A zero value is left off the wire entirely. On read, the target object then keeps
		// whatever value it already held for this member, so zero only round-trips if that is the
		// object's starting value.
		if(tmp10!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		}
		tmp17 = obj.level;
		if(tmp17!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp17, dest);
		}
		tmp24 = obj.roleId;
		if(tmp24!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp24, dest);
		}
		// tmp31 is 1 when avatar is non-null, and the inner test also rejects "". For example,
		// avatar = "" gives tmp31 = 1 but writes nothing, while avatar = "a" writes field 7.
		tmp31 = obj.avatar!=null?1:0;
		if(tmp31!=(int)0)
		{
			str34 = obj.avatar;
			if(str34!=null && str34!="")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(str34, dest);
			}
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads into the supplied instance when obj is non-null, merging field by field. Otherwise the
	/// instance is created lazily on the first field. Each recognised number overwrites one member,
	/// and a repeated number keeps its last value. Any other number goes into the object's
	/// extension data. The method never returns null: an empty message yields a fresh instance.
	/// </summary>
	private static rennotia.Ranking_Value Read(rennotia.Ranking_Value obj, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader returns 0 when the current message ends, which stops the loop. Fields
		// may arrive in any order, because each one is matched by its number alone.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if(num==(int)1)
			{
				// Creates the instance only on first need and registers it with the reader through
				// NoteObject before any member is assigned.
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				obj.rankNum = source.ReadInt32();
				continue;
			}
			if(num==(int)2)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				obj.campId = source.ReadInt32();
				continue;
			}
			if(num==(int)3)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				string file = source.ReadString();
				// A null result from ReadString leaves the existing name in place, so a merge
				// never clears it.
				if(file!=null) obj.name = file;
				continue;
			}
			if(num==(int)4)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				obj.value = source.ReadInt32();
				continue;
			}
			if(num==(int)5)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				obj.level = source.ReadInt32();
				continue;
			}
			if(num==(int)6)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				obj.roleId = source.ReadInt32();
				continue;
			}
			if(num==(int)7)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
				string file = source.ReadString();
				if(file!=null) obj.avatar = file;
				continue;
			}
			// Any number other than 1 to 7 lands here, for example a field 8 from a newer message
			// layout. AppendExtensionData consumes that field's payload and stores it on obj, so
			// the next header read starts at the following field.
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
			source.AppendExtensionData(obj);
		}
		// Handles a message with no fields at all: the caller still receives a new default
		// Ranking_Value, not null.
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Ranking_Value(),source);
		return obj;
	}
	/// <summary>
	/// Uses a field layout different from Ranking_Value even though the member names overlap. Here
	/// level is field 3 and value is field 5, and both are always written. rankLevel is an extra
	/// field 8 that is written after avatar.
	/// </summary>
	private static void Write(rennotia.Level_Rank obj, ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(rennotia.Level_Rank)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Level_Rank),obj.GetType());
		int tmp;
		string str;
		int tmp12;
		string str14;
		int tmp22;
		// Fields 1, 2 and 3 are unconditional, so even zeros produce bytes for each of them.
		tmp = obj.rankNum;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		tmp = obj.campId;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		// level is field 3 and always written here, whereas Ranking_Value writes level as field 5
		// and only when non-zero. Copying code between the two types must keep each type's own
		// numbers.
		tmp = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		str = obj.name;
		if(str!=null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(str, dest);
		}
		// value goes out as field 5 unconditionally, unlike in Ranking_Value, where a zero value
		// is skipped.
		tmp = obj.value;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		tmp12 = obj.roleId;
		if(tmp12!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp12, dest);
		}
		// Same two-step avatar check as in Ranking_Value: a null or empty avatar produces no field
		// 7.
		tmp22 = obj.avatar!=null?1:0;
		if(tmp22!=(int)0)
		{
			str14 = obj.avatar;
			if(str14!=null && str14!="")
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(str14, dest);
			}
		}
		// tmp is reused for rankLevel, which is omitted when zero.
		tmp = obj.rankLevel;
		if(tmp!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		}
		// Writes back the unknown fields captured by the matching Read method.
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Same merge loop as the Ranking_Value reader, but recognises fields 1 to 8 with this type's
	/// numbering. For example, an incoming field 3 sets level here, whereas in Ranking_Value it
	/// would set name.
	/// </summary>
	private static rennotia.Level_Rank Read(rennotia.Level_Rank obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if(num==(int)1)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				obj.rankNum = source.ReadInt32();
				continue;
			}
			if(num==(int)2)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				obj.campId = source.ReadInt32();
				continue;
			}
			if(num==(int)3)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				obj.level = source.ReadInt32();
				continue;
			}
			if(num==(int)4)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				string file = source.ReadString();
				if(file!=null) obj.name = file;
				continue;
			}
			if(num==(int)5)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				obj.value = source.ReadInt32();
				continue;
			}
			if(num==(int)6)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				obj.roleId = source.ReadInt32();
				continue;
			}
			if(num==(int)7)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				string file = source.ReadString();
				if(file!=null) obj.avatar = file;
				continue;
			}
			if(num==(int)8)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
				obj.rankLevel = source.ReadInt32();
				continue;
			}
			// Field numbers outside 1 to 8 are preserved as extension data instead of being
			// dropped.
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Level_Rank(),source);
		return obj;
	}
	/// <summary>
	/// Every field is conditional: zero numbers are skipped. A Sale_Item whose fields are all zero,
	/// with no stored extensions, therefore produces an empty message. Fields still go out in
	/// ascending order, 1 to 14.
	/// </summary>
	private static void Write(rennotia.Sale_Item obj, ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(rennotia.Sale_Item)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Item),obj.GetType());
		// Some locals are reused for unrelated members: tmp carries both id and saleAmount, and
		// tmp7 carries both saleLimit and num.
		int tmp;
		int tmp4;
		int tmp7;
		int tmp10;
		int tmp13;
		float tmp16;
		int tmp18;
		int tmp21;
		int tmp24;
		int tmp27;
		int tmp30;
		long tmp33;
		tmp = obj.id;
		if(tmp!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		}
		tmp4 = obj.itemId;
		if(tmp4!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp4, dest);
		}
		tmp7 = obj.saleLimit;
		if(tmp7!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		}
		tmp10 = obj.limitValue;
		if(tmp10!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp10, dest);
		}
		tmp13 = obj.amount;
		if(tmp13!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp13, dest);
		}
		tmp = obj.saleAmount;
		if(tmp!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		}
		// rebate is a float sent as 4 fixed bytes rather than as a varint. The != 0 test also
		// treats -0.0f as zero and skips it, while NaN compares unequal to 0 and is written.
		tmp16 = obj.rebate;
		if(tmp16!=(float)0)
		{
			// The wire type here must stay Fixed32 to match ReadSingle on the read side.
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(tmp16, dest);
		}
		tmp18 = obj.surplusNum;
		if(tmp18!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp18, dest);
		}
		tmp21 = obj.limitNum;
		if(tmp21!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp21, dest);
		}
		tmp24 = obj.buyNum;
		if(tmp24!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp24, dest);
		}
		tmp27 = obj.canBuyNum;
		if(tmp27!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp27, dest);
		}
		tmp30 = obj.day;
		if(tmp30!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp30, dest);
		}
		// tmp7 is loaded again, this time with num for field 13; its earlier saleLimit value has
		// already been written.
		tmp7 = obj.num;
		if(tmp7!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp7, dest);
		}
		// limitTime is a long, sent as a 64-bit varint. Only the value 0 is skipped.
		tmp33 = obj.limitTime;
		if(tmp33!=(long)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt64(tmp33, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Merges Sale_Item fields 1 to 14 into obj, creating the instance on first use. Members absent
	/// from the message keep their prior values, which matches the writer skipping zeros.
	/// </summary>
	private static rennotia.Sale_Item Read(rennotia.Sale_Item obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if(num==(int)1)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.id = source.ReadInt32();
				continue;
			}
			if(num==(int)2)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.itemId = source.ReadInt32();
				continue;
			}
			if(num==(int)3)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.saleLimit = source.ReadInt32();
				continue;
			}
			if(num==(int)4)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.limitValue = source.ReadInt32();
				continue;
			}
			if(num==(int)5)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.amount = source.ReadInt32();
				continue;
			}
			if(num==(int)6)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.saleAmount = source.ReadInt32();
				continue;
			}
			if(num==(int)7)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.rebate = source.ReadSingle();
				continue;
			}
			if(num==(int)8)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.surplusNum = source.ReadInt32();
				continue;
			}
			if(num==(int)9)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.limitNum = source.ReadInt32();
				continue;
			}
			if(num==(int)10)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.buyNum = source.ReadInt32();
				continue;
			}
			if(num==(int)11)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.canBuyNum = source.ReadInt32();
				continue;
			}
			if(num==(int)12)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.day = source.ReadInt32();
				continue;
			}
			if(num==(int)13)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				obj.num = source.ReadInt32();
				continue;
			}
			if(num==(int)14)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
				// limitTime is read as a 64-bit integer, matching WriteInt64 on the write side.
				// Reading it with ReadInt32 would fail for values beyond the int range.
				obj.limitTime = source.ReadInt64();
				continue;
			}
			// Unrecognised numbers such as 15 are stored as extension data and re-emitted by the
			// writer.
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Sale_Item(),source);
		return obj;
	}
	/// <summary>
	/// Both Skill fields are written even when zero, so every Skill encodes at least two headers
	/// and two values.
	/// </summary>
	private static void Write(rennotia.Battle_Unit.Skill obj, ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(rennotia.Battle_Unit.Skill)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit.Skill),obj.GetType());
		int tmp;
		tmp = obj.skill;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		tmp = obj.level;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads fields 1 and 2 into a Skill and keeps any other field as extension data. Empty input
	/// still returns a new Skill.
	/// </summary>
	private static rennotia.Battle_Unit.Skill Read(rennotia.Battle_Unit.Skill obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if(num==(int)1)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit.Skill(),source);
				obj.skill = source.ReadInt32();
				continue;
			}
			if(num==(int)2)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit.Skill(),source);
				obj.level = source.ReadInt32();
				continue;
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit.Skill(),source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Battle_Unit.Skill(),source);
		return obj;
	}
	/// <summary>
	/// Both fields are skipped when zero, so a unit with tacticsID and tacticsLevel both 0 encodes
	/// only its extension data.
	/// </summary>
	private static void Write(rennotia.Player_Tactics_Unit obj, ProtoBuf.ProtoWriter dest)
	{
		if(obj.GetType() != typeof(rennotia.Player_Tactics_Unit)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Player_Tactics_Unit),obj.GetType());
		int tmp;
		tmp = obj.tacticsID;
		if(tmp!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		}
		tmp = obj.tacticsLevel;
		if(tmp!=(int)0)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(tmp, dest);
		}
		ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Mirrors the writer: fields 1 and 2 are assigned, and any other field is preserved. A missing
	/// field leaves the member at its existing value.
	/// </summary>
	private static rennotia.Player_Tactics_Unit Read(rennotia.Player_Tactics_Unit obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if(num==(int)1)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(),source);
				obj.tacticsID = source.ReadInt32();
				continue;
			}
			if(num==(int)2)
			{
				if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(),source);
				obj.tacticsLevel = source.ReadInt32();
				continue;
			}
			if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(),source);
			source.AppendExtensionData(obj);
		}
		if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Player_Tactics_Unit(),source);
		return obj;
	}
	/// <summary>
	/// Dispatches on the key from GetKeyImpl to the strongly typed Write overload. Keys 0 to 79
	/// each have a case. The cast throws InvalidCastException if value does not match the type at
	/// that index. A key outside 0 to 79, including -1, matches no case, so nothing is written.
	/// </summary>
	protected override void Serialize(int key, object value, ProtoBuf.ProtoWriter dest)
	{
		switch(key)
		{
		case (int)0:
			// Each case casts and calls the Write overload chosen at compile time by the cast
			// type. The case number must equal that type's index in knownTypes.
			MyModel_serializer_10.Write((rennotia.Pvp_Npc_Battle_End_Req)value, dest);
			break;
		case (int)1:
			MyModel_serializer_10.Write((rennotia.Pvp_Npc_Battle_End_Res)value, dest);
			break;
		case (int)2:
			MyModel_serializer_10.Write((rennotia.Pvp_Npc_Battle_Match_Req)value, dest);
			break;
		case (int)3:
			MyModel_serializer_10.Write((rennotia.Pvp_Npc_Battle_Match_Res)value, dest);
			break;
		case (int)4:
			MyModel_serializer_10.Write((rennotia.Pvp_Npc_Battle_Start_Req)value, dest);
			break;
		case (int)5:
			MyModel_serializer_10.Write((rennotia.Pvp_Npc_Battle_Start_Res)value, dest);
			break;
		case (int)6:
			MyModel_serializer_10.Write((rennotia.Pvp_Player_Exit_Notify_Res)value, dest);
			break;
		case (int)7:
			MyModel_serializer_10.Write((rennotia.Pvp_Player_Exit_Req)value, dest);
			break;
		case (int)8:
			MyModel_serializer_10.Write((rennotia.Pvp_Player_Exit_Res)value, dest);
			break;
		case (int)9:
			MyModel_serializer_10.Write((rennotia.Pvp_Room_Req)value, dest);
			break;
		case (int)10:
			MyModel_serializer_10.Write((rennotia.Pvp_Room_Res)value, dest);
			break;
		case (int)11:
			MyModel_serializer_10.Write((rennotia.Pvp_Start_Res)value, dest);
			break;
		case (int)12:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Attack_Req)value, dest);
			break;
		case (int)13:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Attack_Res)value, dest);
			break;
		case (int)14:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Command_Notify_Res)value, dest);
			break;
		case (int)15:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Command_Req)value, dest);
			break;
		case (int)16:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Command_Res)value, dest);
			break;
		case (int)17:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Common_Notify_Res)value, dest);
			break;
		case (int)18:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Common_Req)value, dest);
			break;
		case (int)19:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Common_Res)value, dest);
			break;
		case (int)20:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Dead_Notify_Res)value, dest);
			break;
		case (int)21:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Dead_Req)value, dest);
			break;
		case (int)22:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Dead_Res)value, dest);
			break;
		case (int)23:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Tactics_Notify_Res)value, dest);
			break;
		case (int)24:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Tactics_Req)value, dest);
			break;
		case (int)25:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Tactics_Res)value, dest);
			break;
		case (int)26:
			MyModel_serializer_10.Write((rennotia.Pvp_Sync_Tick_Notify_Res)value, dest);
			break;
		case (int)27:
			MyModel_serializer_10.Write((rennotia.Pvp_Time_Req)value, dest);
			break;
		case (int)28:
			MyModel_serializer_10.Write((rennotia.Pvp_Time_Res)value, dest);
			break;
		case (int)29:
			MyModel_serializer_10.Write((rennotia.Pvp_Token_Info_Req)value, dest);
			break;
		case (int)30:
			MyModel_serializer_10.Write((rennotia.Pvp_Token_Info_Res)value, dest);
			break;
		case (int)31:
			MyModel_serializer_10.Write((rennotia.Pvp_Turn_Command_Req)value, dest);
			break;
		case (int)32:
			MyModel_serializer_10.Write((rennotia.Pvp_Turn_Command_Res)value, dest);
			break;
		case (int)33:
			MyModel_serializer_10.Write((rennotia.Random_Name_Req)value, dest);
			break;
		case (int)34:
			MyModel_serializer_10.Write((rennotia.Random_Name_Res)value, dest);
			break;
		case (int)35:
			MyModel_serializer_10.Write((rennotia.Ranking_Copy_Japan_Req)value, dest);
			break;
		case (int)36:
			MyModel_serializer_10.Write((rennotia.Ranking_Copy_Japan_Res)value, dest);
			break;
		case (int)37:
			MyModel_serializer_10.Write((rennotia.Ranking_Copy_Req)value, dest);
			break;
		case (int)38:
			MyModel_serializer_10.Write((rennotia.Ranking_Copy_Res)value, dest);
			break;
		case (int)39:
			// Nested types such as Ranking_Copy_Res.Copy_Rank get their own key and their own
			// Write overload, separate from the enclosing type.
			MyModel_serializer_10.Write((rennotia.Ranking_Copy_Res.Copy_Rank)value, dest);
			break;
		case (int)40:
			MyModel_serializer_10.Write((rennotia.Ranking_Faction_Score_Req)value, dest);
			break;
		case (int)41:
			MyModel_serializer_10.Write((rennotia.Ranking_Faction_Score_Res)value, dest);
			break;
		case (int)42:
			MyModel_serializer_10.Write((rennotia.Ranking_Grade_Req)value, dest);
			break;
		case (int)43:
			MyModel_serializer_10.Write((rennotia.Ranking_Grade_Res)value, dest);
			break;
		case (int)44:
			MyModel_serializer_10.Write((rennotia.Ranking_Honnor_Req)value, dest);
			break;
		case (int)45:
			MyModel_serializer_10.Write((rennotia.Ranking_Honor_Res)value, dest);
			break;
		case (int)46:
			MyModel_serializer_10.Write((rennotia.Ranking_Ladder_Req)value, dest);
			break;
		case (int)47:
			MyModel_serializer_10.Write((rennotia.Ranking_Ladder_Res)value, dest);
			break;
		case (int)48:
			MyModel_serializer_10.Write((rennotia.Ranking_Level_Req)value, dest);
			break;
		case (int)49:
			MyModel_serializer_10.Write((rennotia.Ranking_Level_Res)value, dest);
			break;
		case (int)50:
			MyModel_serializer_10.Write((rennotia.Ranking_Rank_Req)value, dest);
			break;
		case (int)51:
			MyModel_serializer_10.Write((rennotia.Ranking_Rank_Res)value, dest);
			break;
		case (int)52:
			MyModel_serializer_10.Write((rennotia.Ranking_Reward_Req)value, dest);
			break;
		case (int)53:
			// Ranking_Reward_Req.RankingType, like ResourceEnum at key 63, is serialized by its
			// own Write overload through the same dispatch path.
			MyModel_serializer_10.Write((rennotia.Ranking_Reward_Req.RankingType)value, dest);
			break;
		case (int)54:
			MyModel_serializer_10.Write((rennotia.Ranking_Reward_Res)value, dest);
			break;
		case (int)55:
			MyModel_serializer_10.Write((rennotia.Ranking_Reward_Res.Reward_Info)value, dest);
			break;
		case (int)56:
			MyModel_serializer_10.Write((rennotia.Ranking_Reward_Type_Req)value, dest);
			break;
		case (int)57:
			MyModel_serializer_10.Write((rennotia.Ranking_Reward_Type_Res)value, dest);
			break;
		case (int)58:
			MyModel_serializer_10.Write((rennotia.Ranking_Semiautomatic_Req)value, dest);
			break;
		case (int)59:
			MyModel_serializer_10.Write((rennotia.Ranking_Semiautomatic_Res)value, dest);
			break;
		case (int)60:
			MyModel_serializer_10.Write((rennotia.Ranking_Semiautomatic_Res.Semiautomatic_Rank)value, dest);
			break;
		case (int)61:
			MyModel_serializer_10.Write((rennotia.Reconnection_Req)value, dest);
			break;
		case (int)62:
			MyModel_serializer_10.Write((rennotia.Reconnection_Res)value, dest);
			break;
		case (int)63:
			MyModel_serializer_10.Write((rennotia.ResourceEnum)value, dest);
			break;
		case (int)64:
			MyModel_serializer_10.Write((rennotia.Role_Token_Info_Req)value, dest);
			break;
		case (int)65:
			MyModel_serializer_10.Write((rennotia.Role_Token_Info_Res)value, dest);
			break;
		case (int)66:
			MyModel_serializer_10.Write((rennotia.Sale_Day_Buy_Req)value, dest);
			break;
		case (int)67:
			MyModel_serializer_10.Write((rennotia.Sale_Day_Buy_Res)value, dest);
			break;
		case (int)68:
			MyModel_serializer_10.Write((rennotia.Sale_Day_Info_Req)value, dest);
			break;
		case (int)69:
			MyModel_serializer_10.Write((rennotia.Sale_Day_Info_Res)value, dest);
			break;
		case (int)70:
			MyModel_serializer_10.Write((rennotia.Sale_Limit_Buy_Req)value, dest);
			break;
		case (int)71:
			MyModel_serializer_10.Write((rennotia.Battle_Unit_Start_Mes)value, dest);
			break;
		case (int)72:
			MyModel_serializer_10.Write((rennotia.Pvp_Rank_Info)value, dest);
			break;
		case (int)73:
			MyModel_serializer_10.Write((rennotia.Battle_Unit)value, dest);
			break;
		case (int)74:
			MyModel_serializer_10.Write((rennotia.Player_Tactics_Mes)value, dest);
			break;
		case (int)75:
			// Keys 75 to 79 route to the five Write methods defined above, in that order:
			// Ranking_Value, Level_Rank, Sale_Item, Battle_Unit.Skill and Player_Tactics_Unit.
			MyModel_serializer_10.Write((rennotia.Ranking_Value)value, dest);
			break;
		case (int)76:
			MyModel_serializer_10.Write((rennotia.Level_Rank)value, dest);
			break;
		case (int)77:
			MyModel_serializer_10.Write((rennotia.Sale_Item)value, dest);
			break;
		case (int)78:
			// Battle_Unit.Skill (key 78) is a separate entry from Battle_Unit (key 73), so each is
			// looked up by its own exact type.
			MyModel_serializer_10.Write((rennotia.Battle_Unit.Skill)value, dest);
			break;
		case (int)79:
			MyModel_serializer_10.Write((rennotia.Player_Tactics_Unit)value, dest);
			break;
		}
	}
}
