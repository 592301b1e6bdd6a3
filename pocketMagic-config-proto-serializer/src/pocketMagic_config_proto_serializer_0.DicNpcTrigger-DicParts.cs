/*
 * Converts rennotia config records to and from the protocol buffer wire format, using
 * protobuf-net's ProtoWriter and ProtoReader inside a partial TypeModel. Each Write first checks
 * that the object's runtime type is exactly the handled type. It then emits the known fields in
 * ascending field-number order and finishes with any stored extension data. Each Read loops over
 * field headers until the message ends, creating the target object lazily and registering it with
 * NoteObject. Unknown field numbers go into extension data, so the field numbers and wire types in
 * each Write must match the cases in the matching Read for values to round-trip.
 */
#pragma warning disable CS1591, CS0612

public sealed partial class pocketMagic_config_proto_serializer_0: ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Emits the 34 known DicNpcTrigger fields, numbered 1 to 34. The int fields are written on
	/// every call, even when zero. The string fields are written only when non-null, so a null
	/// string is absent from the output and leaves the reader's property untouched.
	/// </summary>
	private static void Write(rennotia.DicNpcTrigger obj, ProtoBuf.ProtoWriter dest)
	{
		// Comparing Type objects by reference accepts only an exact DicNpcTrigger. A subclass
		// instance goes to the else branch instead, because this method writes only the base
		// fields and would silently drop any fields the subclass adds.
		if (object.ReferenceEquals((object)obj.GetType(),typeof(rennotia.DicNpcTrigger)))
		{
			// Field 1 uses the varint wire type. By the protobuf int32 rule, a non-negative value
			// takes 1 to 5 bytes, while a negative TriggerID is sign-extended to 64 bits and
			// always takes 10 bytes.
			int num = obj.TriggerID;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			// The null check is the only filter, so an empty string is still written as field 2
			// with a zero-length payload. Reading that field back yields an empty string, not
			// null.
			string val = obj.TriggerArea;
			if (val != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val, (ProtoBuf.ProtoWriter)dest);
			}
			// From here on, each trigger slot takes four consecutive field numbers in the order
			// class, tactics, reinforce, des. Slot index i (0 to 7) starts at field 3 + 4i. For
			// example, TriggerClass5 is i = 4, giving 3 + 16 = 19, followed by TriggerTactics5 at
			// 20, Reinforce5 at 21 and TriggerDes5 at 22.
			int num2 = obj.TriggerClass1;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			string val2 = obj.TriggerTactics1;
			if (val2 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val2, (ProtoBuf.ProtoWriter)dest);
			}
			string val3 = obj.Reinforce1;
			if (val3 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val3, (ProtoBuf.ProtoWriter)dest);
			}
			int num3 = obj.TriggerDes1;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.TriggerClass2;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
			string val4 = obj.TriggerTactics2;
			if (val4 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val4, (ProtoBuf.ProtoWriter)dest);
			}
			string val5 = obj.Reinforce2;
			if (val5 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val5, (ProtoBuf.ProtoWriter)dest);
			}
			int num5 = obj.TriggerDes2;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.TriggerClass3;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
			string val6 = obj.TriggerTactics3;
			if (val6 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val6, (ProtoBuf.ProtoWriter)dest);
			}
			string val7 = obj.Reinforce3;
			if (val7 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val7, (ProtoBuf.ProtoWriter)dest);
			}
			int num7 = obj.TriggerDes3;
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
			int num8 = obj.TriggerClass4;
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
			string val8 = obj.TriggerTactics4;
			if (val8 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val8, (ProtoBuf.ProtoWriter)dest);
			}
			string val9 = obj.Reinforce4;
			if (val9 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val9, (ProtoBuf.ProtoWriter)dest);
			}
			int num9 = obj.TriggerDes4;
			ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
			int num10 = obj.TriggerClass5;
			ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
			string val10 = obj.TriggerTactics5;
			if (val10 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val10, (ProtoBuf.ProtoWriter)dest);
			}
			string val11 = obj.Reinforce5;
			if (val11 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val11, (ProtoBuf.ProtoWriter)dest);
			}
			int num11 = obj.TriggerDes5;
			ProtoBuf.ProtoWriter.WriteFieldHeader(22, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
			int num12 = obj.TriggerClass6;
			ProtoBuf.ProtoWriter.WriteFieldHeader(23, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
			string val12 = obj.TriggerTactics6;
			if (val12 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(24, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val12, (ProtoBuf.ProtoWriter)dest);
			}
			string val13 = obj.Reinforce6;
			if (val13 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(25, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val13, (ProtoBuf.ProtoWriter)dest);
			}
			int num13 = obj.TriggerDes6;
			ProtoBuf.ProtoWriter.WriteFieldHeader(26, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
			// Slots 11 and 12 read their strings from the Me-prefixed properties but keep the same
			// four-field pattern with no gap. Slot 11 takes fields 27 to 30, and slot 12 takes
			// fields 31 to 34.
			int num14 = obj.TriggerClass11;
			ProtoBuf.ProtoWriter.WriteFieldHeader(27, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
			string val14 = obj.MeTriggerTactics11;
			if (val14 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(28, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val14, (ProtoBuf.ProtoWriter)dest);
			}
			string val15 = obj.MeReinforce11;
			if (val15 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(29, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val15, (ProtoBuf.ProtoWriter)dest);
			}
			int num15 = obj.TriggerDes11;
			ProtoBuf.ProtoWriter.WriteFieldHeader(30, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
			int num16 = obj.TriggerClass12;
			ProtoBuf.ProtoWriter.WriteFieldHeader(31, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
			string val16 = obj.MeTriggerTactics12;
			if (val16 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(32, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val16, (ProtoBuf.ProtoWriter)dest);
			}
			string val17 = obj.MeReinforce12;
			if (val17 != null)
			{
				ProtoBuf.ProtoWriter.WriteFieldHeader(33, ProtoBuf.WireType.String, dest);
				ProtoBuf.ProtoWriter.WriteString(val17, (ProtoBuf.ProtoWriter)dest);
			}
			int num17 = obj.TriggerDes12;
			ProtoBuf.ProtoWriter.WriteFieldHeader(34, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
			// Extension data goes out after all known fields, so field numbers that Read's default
			// case stored are re-emitted unchanged. Wire order still doesn't matter to the reader,
			// because Read dispatches on each header's number.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
		}
		else
		{
			// This is reached only when obj is a subtype of DicNpcTrigger. The TypeModel helper
			// reports the mismatch, and no fields are written for the object.
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicNpcTrigger), obj.GetType());
		}
	}
	/// <summary>
	/// Fills obj, or a new DicNpcTrigger when obj is null, from the fields of one message and
	/// returns it. Fields may arrive in any order. If a number repeats, the last value read wins,
	/// because each case simply overwrites the property. The loop stops once ReadFieldHeader
	/// returns zero or less, which marks the end of the message.
	/// </summary>
	private static rennotia.DicNpcTrigger Read(rennotia.DicNpcTrigger obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
			case 1:
				// The object is created only when the first field arrives. NoteObject registers it
				// with the reader before any property is set, and every case below repeats this
				// same guard.
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj2;
					obj = (obj2 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj2, source);
				}
				// ReadInt32 decodes the value according to the wire type in the header just read.
				// The 10-byte varint that Write produces for a negative number therefore comes
				// back as the original negative int.
				obj.TriggerID = source.ReadInt32();
				break;
			case 2:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj3;
					obj = (obj3 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj3, source);
				}
				rennotia.DicNpcTrigger obj4 = obj;
				// A string is assigned only when it is non-null. A null result keeps whatever
				// value obj already had, which matters when merging into an existing instance.
				string val = source.ReadString();
				if (val != null)
				{
					obj4.TriggerArea = val;
				}
				break;
			case 3:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj5;
					obj = (obj5 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj5, source);
				}
				// TriggerClass1 pairs with Write's field 3. The numbers from 3 to 34 follow the
				// four-per-slot layout described in Write, so moving one number requires changing
				// both methods.
				obj.TriggerClass1 = source.ReadInt32();
				break;
			case 4:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj6;
					obj = (obj6 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj6, source);
				}
				rennotia.DicNpcTrigger obj7 = obj;
				string val2 = source.ReadString();
				if (val2 != null)
				{
					obj7.TriggerTactics1 = val2;
				}
				break;
			case 5:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj8;
					obj = (obj8 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj8, source);
				}
				rennotia.DicNpcTrigger obj9 = obj;
				string val3 = source.ReadString();
				if (val3 != null)
				{
					obj9.Reinforce1 = val3;
				}
				break;
			case 6:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj10;
					obj = (obj10 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj10, source);
				}
				obj.TriggerDes1 = source.ReadInt32();
				break;
			case 7:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj11;
					obj = (obj11 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj11, source);
				}
				obj.TriggerClass2 = source.ReadInt32();
				break;
			case 8:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj12;
					obj = (obj12 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj12, source);
				}
				rennotia.DicNpcTrigger obj13 = obj;
				string val4 = source.ReadString();
				if (val4 != null)
				{
					obj13.TriggerTactics2 = val4;
				}
				break;
			case 9:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj14;
					obj = (obj14 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj14, source);
				}
				rennotia.DicNpcTrigger obj15 = obj;
				string val5 = source.ReadString();
				if (val5 != null)
				{
					obj15.Reinforce2 = val5;
				}
				break;
			case 10:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj16;
					obj = (obj16 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj16, source);
				}
				obj.TriggerDes2 = source.ReadInt32();
				break;
			case 11:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj17;
					obj = (obj17 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj17, source);
				}
				obj.TriggerClass3 = source.ReadInt32();
				break;
			case 12:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj18;
					obj = (obj18 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj18, source);
				}
				rennotia.DicNpcTrigger obj19 = obj;
				string val6 = source.ReadString();
				if (val6 != null)
				{
					obj19.TriggerTactics3 = val6;
				}
				break;
			case 13:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj20;
					obj = (obj20 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj20, source);
				}
				rennotia.DicNpcTrigger obj21 = obj;
				string val7 = source.ReadString();
				if (val7 != null)
				{
					obj21.Reinforce3 = val7;
				}
				break;
			case 14:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj22;
					obj = (obj22 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj22, source);
				}
				obj.TriggerDes3 = source.ReadInt32();
				break;
			case 15:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj23;
					obj = (obj23 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj23, source);
				}
				obj.TriggerClass4 = source.ReadInt32();
				break;
			case 16:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj24;
					obj = (obj24 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj24, source);
				}
				rennotia.DicNpcTrigger obj25 = obj;
				string val8 = source.ReadString();
				if (val8 != null)
				{
					obj25.TriggerTactics4 = val8;
				}
				break;
			case 17:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj26;
					obj = (obj26 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj26, source);
				}
				rennotia.DicNpcTrigger obj27 = obj;
				string val9 = source.ReadString();
				if (val9 != null)
				{
					obj27.Reinforce4 = val9;
				}
				break;
			case 18:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj28;
					obj = (obj28 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj28, source);
				}
				obj.TriggerDes4 = source.ReadInt32();
				break;
			case 19:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj29;
					obj = (obj29 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj29, source);
				}
				obj.TriggerClass5 = source.ReadInt32();
				break;
			case 20:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj30;
					obj = (obj30 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj30, source);
				}
				rennotia.DicNpcTrigger obj31 = obj;
				string val10 = source.ReadString();
				if (val10 != null)
				{
					obj31.TriggerTactics5 = val10;
				}
				break;
			case 21:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj32;
					obj = (obj32 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj32, source);
				}
				rennotia.DicNpcTrigger obj33 = obj;
				string val11 = source.ReadString();
				if (val11 != null)
				{
					obj33.Reinforce5 = val11;
				}
				break;
			case 22:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj34;
					obj = (obj34 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj34, source);
				}
				obj.TriggerDes5 = source.ReadInt32();
				break;
			case 23:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj35;
					obj = (obj35 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj35, source);
				}
				obj.TriggerClass6 = source.ReadInt32();
				break;
			case 24:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj36;
					obj = (obj36 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj36, source);
				}
				rennotia.DicNpcTrigger obj37 = obj;
				string val12 = source.ReadString();
				if (val12 != null)
				{
					obj37.TriggerTactics6 = val12;
				}
				break;
			case 25:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj38;
					obj = (obj38 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj38, source);
				}
				rennotia.DicNpcTrigger obj39 = obj;
				string val13 = source.ReadString();
				if (val13 != null)
				{
					obj39.Reinforce6 = val13;
				}
				break;
			case 26:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj40;
					obj = (obj40 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj40, source);
				}
				obj.TriggerDes6 = source.ReadInt32();
				break;
			case 27:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj41;
					obj = (obj41 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj41, source);
				}
				// Case 27 begins slot 11, whose string properties are the Me-prefixed ones. The
				// case numbers carry on directly from slot 6, which ends at 26.
				obj.TriggerClass11 = source.ReadInt32();
				break;
			case 28:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj42;
					obj = (obj42 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj42, source);
				}
				rennotia.DicNpcTrigger obj43 = obj;
				string val14 = source.ReadString();
				if (val14 != null)
				{
					obj43.MeTriggerTactics11 = val14;
				}
				break;
			case 29:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj44;
					obj = (obj44 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj44, source);
				}
				rennotia.DicNpcTrigger obj45 = obj;
				string val15 = source.ReadString();
				if (val15 != null)
				{
					obj45.MeReinforce11 = val15;
				}
				break;
			case 30:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj46;
					obj = (obj46 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj46, source);
				}
				obj.TriggerDes11 = source.ReadInt32();
				break;
			case 31:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj47;
					obj = (obj47 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj47, source);
				}
				obj.TriggerClass12 = source.ReadInt32();
				break;
			case 32:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj48;
					obj = (obj48 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj48, source);
				}
				rennotia.DicNpcTrigger obj49 = obj;
				string val16 = source.ReadString();
				if (val16 != null)
				{
					obj49.MeTriggerTactics12 = val16;
				}
				break;
			case 33:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj50;
					obj = (obj50 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj50, source);
				}
				rennotia.DicNpcTrigger obj51 = obj;
				string val17 = source.ReadString();
				if (val17 != null)
				{
					obj51.MeReinforce12 = val17;
				}
				break;
			case 34:
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj52;
					obj = (obj52 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj52, source);
				}
				// Field 34 is the last known number. Anything higher, such as 35 from a newer
				// schema, falls through to the default case.
				obj.TriggerDes12 = source.ReadInt32();
				break;
			default:
				// Unknown field numbers still create the object, so a message that contains only
				// unknown fields still returns a real instance carrying them.
				if (obj==null)
				{
					rennotia.DicNpcTrigger obj53;
					obj = (obj53 = new rennotia.DicNpcTrigger());
					ProtoBuf.ProtoReader.NoteObject((object)obj53, source);
				}
				// The raw field is kept in the object's extension data rather than discarded, so a
				// later Write appends it again after the known fields.
				source.AppendExtensionData((ProtoBuf.IExtensible)obj);
				break;
			}
		}
		// This covers a message with no fields at all, where the loop body never runs and obj is
		// still null. Creating a default instance here means the method never returns null.
		if (obj==null)
		{
			rennotia.DicNpcTrigger obj54;
			obj = (obj54 = new rennotia.DicNpcTrigger());
			ProtoBuf.ProtoReader.NoteObject((object)obj54, source);
		}
		return obj;
	}
	/// <summary>
	/// DicOperationActivity has no known fields, so after the exact-type check the only output is
	/// its stored extension data. An instance with no extension data produces nothing.
	/// </summary>
	private static void Write(rennotia.DicOperationActivity obj, ProtoBuf.ProtoWriter dest)
	{
		if (object.ReferenceEquals((object)obj.GetType(),typeof(rennotia.DicOperationActivity)))
		{
			// The early return skips the subtype throw below.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
			return;
		}
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicOperationActivity), obj.GetType());
	}
	/// <summary>
	/// Every field number counts as unknown here. The header value in num is never examined, and
	/// each field is appended to extension data in the order it arrives.
	/// </summary>
	private static rennotia.DicOperationActivity Read(rennotia.DicOperationActivity obj, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The object is created and noted on the first field only. On later iterations obj is
			// already non-null and is reused.
			if (obj==null)
			{
				rennotia.DicOperationActivity obj2;
				obj = (obj2 = new rennotia.DicOperationActivity());
				ProtoBuf.ProtoReader.NoteObject((object)obj2, source);
			}
			source.AppendExtensionData((ProtoBuf.IExtensible)obj);
		}
		// An empty message gives a fresh default DicOperationActivity, so callers always receive a
		// non-null instance.
		if (obj==null)
		{
			rennotia.DicOperationActivity obj3;
			obj = (obj3 = new rennotia.DicOperationActivity());
			ProtoBuf.ProtoReader.NoteObject((object)obj3, source);
		}
		return obj;
	}
	/// <summary>
	/// Writes the 17 known DicParts fields as fields 1 to 17, all of them value types. Unlike
	/// DicNpcTrigger, no field is ever skipped, so every exact DicParts produces all 17 headers
	/// even when the values are zero or false.
	/// </summary>
	private static void Write(rennotia.DicParts obj, ProtoBuf.ProtoWriter dest)
	{
		if (object.ReferenceEquals((object)obj.GetType(),typeof(rennotia.DicParts)))
		{
			int num = obj.partsID;
			ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num, dest);
			int num2 = obj.quality;
			ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
			int num3 = obj.rare;
			ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
			int num4 = obj.level;
			ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
			// isAssem is written as a varint holding 0 or 1, which costs 2 bytes with its header
			// for field 5.
			bool flag = obj.isAssem;
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteBoolean(flag, dest);
			int num5 = obj.defaultExp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
			int num6 = obj.needExp;
			ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
			int num7 = obj.unitType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
			int num8 = obj.effectType;
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
			// effectPercent is the only non-integer field. It uses the Fixed32 wire type, so its
			// value always takes exactly 4 little-endian bytes, whatever its magnitude.
			float num9 = obj.effectPercent;
			ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Fixed32, dest);
			ProtoBuf.ProtoWriter.WriteSingle(num9, dest);
			// The remaining int fields return to varint encoding and continue with field 11.
			int num10 = obj.weights;
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
			int num11 = obj.pos;
			ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
			int num12 = obj.nameIndex;
			ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
			int num13 = obj.name;
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
			int num14 = obj.icon;
			ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
			int num15 = obj.desc;
			ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
			int num16 = obj.fighting;
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
			ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
			// Unknown fields kept in the object's extension data are emitted last, after field 17.
			ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, dest);
			return;
		}
		// This is reached only for a subtype of DicParts, and it reports the mismatch instead of
		// writing a partial message.
		ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicParts), obj.GetType());
	}
}
#pragma warning restore CS1591, CS0612
