/*
 * Converts a set of request and response message types to and from the protobuf wire format, using
 * protobuf-net's ProtoReader and ProtoWriter inside a TypeModel partial class. Each message Write
 * rejects subclasses, emits the known fields as numbered headers with varint or length-delimited
 * payloads, then appends any unknown fields kept from an earlier read. Each Read loops over field
 * headers until ReadFieldHeader returns zero, creates the target object only when needed, and
 * stores unrecognized field numbers as extension data. Nested Item values go through the Item
 * overloads, framed by sub-item tokens, and the accelerate enum is mapped to and from wire numbers
 * 1 to 6 by hand.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_7 : TypeModel
{
	/// <summary>
	/// Fills an Item_Accelerate_Use_Req from the reader, merging into __this when a caller passes
	/// one and otherwise creating it. Fields 1 to 3 are plain int32 varints, field 4 is the enum,
	/// and any other field number is kept as extension data. A later occurrence of the same field
	/// overwrites the earlier value, so the last one on the wire wins.
	/// </summary>
	private static global::rennotia.Item_Accelerate_Use_Req Read(global::rennotia.Item_Accelerate_Use_Req __this, ProtoReader source)
	{
		// Holds the decoded enum for field 4; it is declared outside the loop, but each occurrence
		// of field 4 assigns it again before it is stored.
		global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type value = default(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type);
		int num;
		// ReadFieldHeader returns the next field number, or zero once the current message or
		// sub-item is exhausted, which ends the loop.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					// The object is created lazily on the first field, so a caller-supplied
					// instance is updated in place rather than replaced; NoteObject registers the
					// new instance with the reader before any of its fields are set.
					if (__this == null)
					{
						global::rennotia.Item_Accelerate_Use_Req obj = new global::rennotia.Item_Accelerate_Use_Req();
						ProtoReader.NoteObject(obj, source);
						__this = obj;
					}
					__this.itemId = source.ReadInt32();
					break;
				case 2:
					if (__this == null)
					{
						global::rennotia.Item_Accelerate_Use_Req obj2 = new global::rennotia.Item_Accelerate_Use_Req();
						ProtoReader.NoteObject(obj2, source);
						__this = obj2;
					}
					__this.num = source.ReadInt32();
					break;
				case 3:
					if (__this == null)
					{
						global::rennotia.Item_Accelerate_Use_Req obj3 = new global::rennotia.Item_Accelerate_Use_Req();
						ProtoReader.NoteObject(obj3, source);
						__this = obj3;
					}
					__this.buildingId = source.ReadInt32();
					break;
				case 4:
					{
						if (__this == null)
						{
							global::rennotia.Item_Accelerate_Use_Req obj4 = new global::rennotia.Item_Accelerate_Use_Req();
							ProtoReader.NoteObject(obj4, source);
							__this = obj4;
						}
						global::rennotia.Item_Accelerate_Use_Req arg = __this;
						// The wire carries the enum as an int32, and the switch maps it
						// explicitly; for example, 4 becomes TECH and 6 becomes UNIT_UPDATE.
						int num2 = source.ReadInt32();
						switch (num2)
						{
							case 1:
								value = global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BUILDING;
								break;
							case 2:
								value = global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BATTLE_UNIT;
								break;
							case 3:
								value = global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.MADEL;
								break;
							case 4:
								value = global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.TECH;
								break;
							case 5:
								value = global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.TATIC;
								break;
							case 6:
								value = global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.UNIT_UPDATE;
								break;
							default:
								// Any number outside 1 to 6 is passed to ThrowEnumException rather
								// than being stored as an undefined enum value.
								source.ThrowEnumException(typeof(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type), num2);
								break;
						}
						arg.type = value;
						break;
					}
				// Unrecognized field numbers are copied into the object's extension data, so they
				// can be written back out by AppendExtensionData on the writer side.
				default:
					if (__this == null)
					{
						global::rennotia.Item_Accelerate_Use_Req obj5 = new global::rennotia.Item_Accelerate_Use_Req();
						ProtoReader.NoteObject(obj5, source);
						__this = obj5;
					}
					source.AppendExtensionData(__this);
					break;
			}
		}
		// Reached when the stream held no fields at all; an empty message still yields a fresh,
		// registered object instead of null.
		if (__this == null)
		{
			global::rennotia.Item_Accelerate_Use_Req obj6 = new global::rennotia.Item_Accelerate_Use_Req();
			ProtoReader.NoteObject(obj6, source);
			__this = obj6;
		}
		return __this;
	}

	/// <summary>
	/// Writes the enum as its own field 1 header followed by the wire number; for example, TATIC is
	/// written as 5. The header is written before the switch runs, so an unmapped value throws
	/// after the header has already been emitted.
	/// </summary>
	private static void Write(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type value, ProtoWriter dest)
	{
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value)
		{
			case global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BUILDING:
				ProtoWriter.WriteInt32(1, dest);
				break;
			case global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BATTLE_UNIT:
				ProtoWriter.WriteInt32(2, dest);
				break;
			case global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.MADEL:
				ProtoWriter.WriteInt32(3, dest);
				break;
			case global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.TECH:
				ProtoWriter.WriteInt32(4, dest);
				break;
			case global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.TATIC:
				ProtoWriter.WriteInt32(5, dest);
				break;
			case global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.UNIT_UPDATE:
				ProtoWriter.WriteInt32(6, dest);
				break;
			default:
				// Any enum value outside the six named members reaches ThrowEnumException, so
				// nothing is written for the value itself.
				ProtoWriter.ThrowEnumException(dest, value);
				break;
		}
	}

	/// <summary>
	/// Decodes a bare enum value from the current position without reading a field header. The
	/// incoming value parameter is ignored; the result depends only on the int32 read. The switch
	/// is the inverse of the Write mapping above.
	/// </summary>
	private static global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type Read(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type value, ProtoReader source)
	{
		int num = source.ReadInt32();
		switch (num)
		{
			case 1:
				return global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BUILDING;
			case 2:
				return global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.BATTLE_UNIT;
			case 3:
				return global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.MADEL;
			case 4:
				return global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.TECH;
			case 5:
				return global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.TATIC;
			case 6:
				return global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type.UNIT_UPDATE;
			default:
				source.ThrowEnumException(typeof(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type), num);
				// Only reached if ThrowEnumException returns; the compiler requires a return value
				// on this path.
				return default(global::rennotia.Item_Accelerate_Use_Req.Accelerate_Type);
		}
	}

	/// <summary>
	/// Serializes an Item_Accelerate_Use_Res as its error code in field 1, followed by any retained
	/// unknown fields.
	/// </summary>
	private static void Write(global::rennotia.Item_Accelerate_Use_Res value, ProtoWriter dest)
	{
		// The exact-type check makes a derived instance fail with ThrowUnexpectedSubtype instead
		// of being silently written as the base type.
		if (value.GetType() != typeof(global::rennotia.Item_Accelerate_Use_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Accelerate_Use_Res), value.GetType());
		}
		// errorCode is written unconditionally, so a zero code still appears on the wire, unlike
		// the optional fields in other Write methods below.
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// Replays extension data captured by an earlier Read, so fields this code does not know
		// about survive a read and write round trip.
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Same lazy-create pattern as the other readers: field 1 sets errorCode, and every other field
	/// number goes to extension data.
	/// </summary>
	private static global::rennotia.Item_Accelerate_Use_Res Read(global::rennotia.Item_Accelerate_Use_Res __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (__this == null)
				{
					global::rennotia.Item_Accelerate_Use_Res obj = new global::rennotia.Item_Accelerate_Use_Res();
					ProtoReader.NoteObject(obj, source);
					__this = obj;
				}
				source.AppendExtensionData(__this);
				continue;
			}
			if (__this == null)
			{
				global::rennotia.Item_Accelerate_Use_Res obj2 = new global::rennotia.Item_Accelerate_Use_Res();
				ProtoReader.NoteObject(obj2, source);
				__this = obj2;
			}
			__this.errorCode = source.ReadInt32();
		}
		if (__this == null)
		{
			global::rennotia.Item_Accelerate_Use_Res obj3 = new global::rennotia.Item_Accelerate_Use_Res();
			ProtoReader.NoteObject(obj3, source);
			__this = obj3;
		}
		return __this;
	}

	/// <summary>
	/// Writes the draw request as the typeId int32 in field 1, always present even when zero.
	/// </summary>
	private static void Write(global::rennotia.Item_Draw_Req value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Draw_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Draw_Req), value.GetType());
		}
		int num = value.typeId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the draw request; only field 1 is understood, and everything else is preserved as
	/// extension data.
	/// </summary>
	private static global::rennotia.Item_Draw_Req Read(global::rennotia.Item_Draw_Req __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (__this == null)
				{
					global::rennotia.Item_Draw_Req obj = new global::rennotia.Item_Draw_Req();
					ProtoReader.NoteObject(obj, source);
					__this = obj;
				}
				source.AppendExtensionData(__this);
				continue;
			}
			if (__this == null)
			{
				global::rennotia.Item_Draw_Req obj2 = new global::rennotia.Item_Draw_Req();
				ProtoReader.NoteObject(obj2, source);
				__this = obj2;
			}
			__this.typeId = source.ReadInt32();
		}
		if (__this == null)
		{
			global::rennotia.Item_Draw_Req obj3 = new global::rennotia.Item_Draw_Req();
			ProtoReader.NoteObject(obj3, source);
			__this = obj3;
		}
		return __this;
	}

	/// <summary>
	/// Writes the draw response: errorCode in field 1, then each list element as a separate
	/// length-delimited field 2 entry. A null list writes no field 2 entries at all.
	/// </summary>
	private static void Write(global::rennotia.Item_Draw_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Draw_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Draw_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		List<global::rennotia.Item> item = value.item;
		if (item != null)
		{
			List<global::rennotia.Item> list = item;
			foreach (global::rennotia.Item item2 in list)
			{
				// Each element gets its own header because the list is written as repeated
				// entries, not packed; WireType.String marks a length-delimited payload.
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem opens a length-prefixed region for the nested Item and EndSubItem
				// closes it, so the Item overload's output is framed as one field value.
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the draw response. Field 1 and unknown fields use continue to go straight to the next
	/// header, while field 2 breaks out of the switch into the list-reading code below it.
	/// </summary>
	private static global::rennotia.Item_Draw_Res Read(global::rennotia.Item_Draw_Res __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
					if (__this == null)
					{
						global::rennotia.Item_Draw_Res obj = new global::rennotia.Item_Draw_Res();
						ProtoReader.NoteObject(obj, source);
						__this = obj;
					}
					source.AppendExtensionData(__this);
					continue;
				// An errorCode field repeated on the wire simply overwrites the earlier value.
				case 1:
					if (__this == null)
					{
						global::rennotia.Item_Draw_Res obj2 = new global::rennotia.Item_Draw_Res();
						ProtoReader.NoteObject(obj2, source);
						__this = obj2;
					}
					__this.errorCode = source.ReadInt32();
					continue;
				case 2:
					break;
			}
			if (__this == null)
			{
				global::rennotia.Item_Draw_Res obj3 = new global::rennotia.Item_Draw_Res();
				ProtoReader.NoteObject(obj3, source);
				__this = obj3;
			}
			List<global::rennotia.Item> list = __this.item;
			if (list == null)
			{
				list = new List<global::rennotia.Item>();
			}
			// Remembers field 2 so the loop can take back-to-back entries with the same number
			// without going through the outer switch again.
			int fieldNumber = source.FieldNumber;
			do
			{
				List<global::rennotia.Item> list2 = list;
				// Each element is a length-delimited sub-message, and StartSubItem limits the Item
				// reader to that element's bytes.
				SubItemToken token = ProtoReader.StartSubItem(source);
				// Passing default makes the Item reader create a new object for every element
				// rather than merging into an existing one.
				global::rennotia.Item value = Read(default(global::rennotia.Item), source);
				ProtoReader.EndSubItem(token, source);
				list2.Add(value);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		if (__this == null)
		{
			global::rennotia.Item_Draw_Res obj4 = new global::rennotia.Item_Draw_Res();
			ProtoReader.NoteObject(obj4, source);
			__this = obj4;
		}
		return __this;
	}

	/// <summary>
	/// Item_Free_Req has no known fields, so writing it only replays any extension data it carries;
	/// a fresh instance produces an empty message.
	/// </summary>
	private static void Write(global::rennotia.Item_Free_Req value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Free_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Free_Req), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// With no known fields, every field read is stored as extension data, and an empty stream
	/// still returns a new instance.
	/// </summary>
	private static global::rennotia.Item_Free_Req Read(global::rennotia.Item_Free_Req __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (__this == null)
			{
				global::rennotia.Item_Free_Req obj = new global::rennotia.Item_Free_Req();
				ProtoReader.NoteObject(obj, source);
				__this = obj;
			}
			source.AppendExtensionData(__this);
		}
		if (__this == null)
		{
			global::rennotia.Item_Free_Req obj2 = new global::rennotia.Item_Free_Req();
			ProtoReader.NoteObject(obj2, source);
			__this = obj2;
		}
		return __this;
	}

	/// <summary>
	/// Writes the free-draw response; errorCode is always written, while timeLeft, isFirstFree and
	/// isFirstDiamond are skipped when they hold 0 or false.
	/// </summary>
	private static void Write(global::rennotia.Item_Free_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Free_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Free_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		long num2 = value.timeLeft;
		// A zero timeLeft is omitted, so a reader sees field 2 as absent and keeps whatever the
		// newly created object holds.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			// timeLeft is a long written as an int64 varint, so it does not go through the int32
			// path used for the other numeric fields.
			ProtoWriter.WriteInt64(num2, dest);
		}
		bool flag = value.isFirstFree;
		// Booleans are written only when true; false is the implicit value when field 3 is
		// missing.
		if (flag)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		bool flag2 = value.isFirstDiamond;
		if (flag2)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag2, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the free-draw response; fields 1 to 4 map to errorCode, timeLeft and the two flags,
	/// and other numbers go to extension data.
	/// </summary>
	private static global::rennotia.Item_Free_Res Read(global::rennotia.Item_Free_Res __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
					if (__this == null)
					{
						global::rennotia.Item_Free_Res obj3 = new global::rennotia.Item_Free_Res();
						ProtoReader.NoteObject(obj3, source);
						__this = obj3;
					}
					source.AppendExtensionData(__this);
					break;
				case 1:
					if (__this == null)
					{
						global::rennotia.Item_Free_Res obj = new global::rennotia.Item_Free_Res();
						ProtoReader.NoteObject(obj, source);
						__this = obj;
					}
					__this.errorCode = source.ReadInt32();
					break;
				case 2:
					if (__this == null)
					{
						global::rennotia.Item_Free_Res obj5 = new global::rennotia.Item_Free_Res();
						ProtoReader.NoteObject(obj5, source);
						__this = obj5;
					}
					__this.timeLeft = source.ReadInt64();
					break;
				case 3:
					if (__this == null)
					{
						global::rennotia.Item_Free_Res obj2 = new global::rennotia.Item_Free_Res();
						ProtoReader.NoteObject(obj2, source);
						__this = obj2;
					}
					__this.isFirstFree = source.ReadBoolean();
					break;
				case 4:
					if (__this == null)
					{
						global::rennotia.Item_Free_Res obj4 = new global::rennotia.Item_Free_Res();
						ProtoReader.NoteObject(obj4, source);
						__this = obj4;
					}
					__this.isFirstDiamond = source.ReadBoolean();
					break;
			}
		}
		if (__this == null)
		{
			global::rennotia.Item_Free_Res obj6 = new global::rennotia.Item_Free_Res();
			ProtoReader.NoteObject(obj6, source);
			__this = obj6;
		}
		return __this;
	}

	/// <summary>
	/// The own-items request has no known fields, so only retained extension data is written.
	/// </summary>
	private static void Write(global::rennotia.Item_Player_Own_Req value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Player_Own_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Player_Own_Req), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the own-items request; every field is kept as extension data because none is mapped.
	/// </summary>
	private static global::rennotia.Item_Player_Own_Req Read(global::rennotia.Item_Player_Own_Req __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (__this == null)
			{
				global::rennotia.Item_Player_Own_Req obj = new global::rennotia.Item_Player_Own_Req();
				ProtoReader.NoteObject(obj, source);
				__this = obj;
			}
			source.AppendExtensionData(__this);
		}
		if (__this == null)
		{
			global::rennotia.Item_Player_Own_Req obj2 = new global::rennotia.Item_Player_Own_Req();
			ProtoReader.NoteObject(obj2, source);
			__this = obj2;
		}
		return __this;
	}

	/// <summary>
	/// Same layout as the draw response: errorCode in field 1, then each owned Item as its own
	/// length-delimited field 2 entry.
	/// </summary>
	private static void Write(global::rennotia.Item_Player_Own_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Player_Own_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Player_Own_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		List<global::rennotia.Item> item = value.item;
		if (item != null)
		{
			List<global::rennotia.Item> list = item;
			foreach (global::rennotia.Item item2 in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Mirrors the draw response reader: field 2 leaves the switch through break to read
	/// consecutive Item sub-messages, while the other cases continue the outer loop.
	/// </summary>
	private static global::rennotia.Item_Player_Own_Res Read(global::rennotia.Item_Player_Own_Res __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
					if (__this == null)
					{
						global::rennotia.Item_Player_Own_Res obj = new global::rennotia.Item_Player_Own_Res();
						ProtoReader.NoteObject(obj, source);
						__this = obj;
					}
					source.AppendExtensionData(__this);
					continue;
				case 1:
					if (__this == null)
					{
						global::rennotia.Item_Player_Own_Res obj2 = new global::rennotia.Item_Player_Own_Res();
						ProtoReader.NoteObject(obj2, source);
						__this = obj2;
					}
					__this.errorCode = source.ReadInt32();
					continue;
				case 2:
					break;
			}
			if (__this == null)
			{
				global::rennotia.Item_Player_Own_Res obj3 = new global::rennotia.Item_Player_Own_Res();
				ProtoReader.NoteObject(obj3, source);
				__this = obj3;
			}
			List<global::rennotia.Item> list = __this.item;
			if (list == null)
			{
				list = new List<global::rennotia.Item>();
			}
			// Consecutive field 2 headers are consumed by TryReadFieldHeader in the inner loop; a
			// different field number stops it and is handled by the outer loop.
			int fieldNumber = source.FieldNumber;
			do
			{
				List<global::rennotia.Item> list2 = list;
				SubItemToken token = ProtoReader.StartSubItem(source);
				global::rennotia.Item value = Read(default(global::rennotia.Item), source);
				ProtoReader.EndSubItem(token, source);
				list2.Add(value);
			}
			while (source.TryReadFieldHeader(fieldNumber));
		}
		if (__this == null)
		{
			global::rennotia.Item_Player_Own_Res obj4 = new global::rennotia.Item_Player_Own_Res();
			ProtoReader.NoteObject(obj4, source);
			__this = obj4;
		}
		return __this;
	}

	/// <summary>
	/// The pricing request carries no known fields; only extension data is written.
	/// </summary>
	private static void Write(global::rennotia.Item_Pricing_Req value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Pricing_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pricing_Req), value.GetType());
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the pricing request, storing every field as extension data.
	/// </summary>
	private static global::rennotia.Item_Pricing_Req Read(global::rennotia.Item_Pricing_Req __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (__this == null)
			{
				global::rennotia.Item_Pricing_Req obj = new global::rennotia.Item_Pricing_Req();
				ProtoReader.NoteObject(obj, source);
				__this = obj;
			}
			source.AppendExtensionData(__this);
		}
		if (__this == null)
		{
			global::rennotia.Item_Pricing_Req obj2 = new global::rennotia.Item_Pricing_Req();
			ProtoReader.NoteObject(obj2, source);
			__this = obj2;
		}
		return __this;
	}

	/// <summary>
	/// Writes pricing: errorCode always goes in field 1, and one, ten and count go in fields 2 to 4
	/// only when they are nonzero.
	/// </summary>
	private static void Write(global::rennotia.Item_Pricing_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Pricing_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Pricing_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = value.one;
		// For example, one = 0 and ten = 90 writes field 3 but no field 2 header.
		if (num2 != 0)
		{
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = value.ten;
		if (num3 != 0)
		{
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = value.count;
		if (num4 != 0)
		{
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads pricing fields 1 to 4 as int32 values; any other field number is kept as extension
	/// data.
	/// </summary>
	private static global::rennotia.Item_Pricing_Res Read(global::rennotia.Item_Pricing_Res __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				default:
					if (__this == null)
					{
						global::rennotia.Item_Pricing_Res obj3 = new global::rennotia.Item_Pricing_Res();
						ProtoReader.NoteObject(obj3, source);
						__this = obj3;
					}
					source.AppendExtensionData(__this);
					break;
				case 1:
					if (__this == null)
					{
						global::rennotia.Item_Pricing_Res obj = new global::rennotia.Item_Pricing_Res();
						ProtoReader.NoteObject(obj, source);
						__this = obj;
					}
					__this.errorCode = source.ReadInt32();
					break;
				case 2:
					if (__this == null)
					{
						global::rennotia.Item_Pricing_Res obj5 = new global::rennotia.Item_Pricing_Res();
						ProtoReader.NoteObject(obj5, source);
						__this = obj5;
					}
					__this.one = source.ReadInt32();
					break;
				case 3:
					if (__this == null)
					{
						global::rennotia.Item_Pricing_Res obj2 = new global::rennotia.Item_Pricing_Res();
						ProtoReader.NoteObject(obj2, source);
						__this = obj2;
					}
					__this.ten = source.ReadInt32();
					break;
				case 4:
					if (__this == null)
					{
						global::rennotia.Item_Pricing_Res obj4 = new global::rennotia.Item_Pricing_Res();
						ProtoReader.NoteObject(obj4, source);
						__this = obj4;
					}
					__this.count = source.ReadInt32();
					break;
			}
		}
		if (__this == null)
		{
			global::rennotia.Item_Pricing_Res obj6 = new global::rennotia.Item_Pricing_Res();
			ProtoReader.NoteObject(obj6, source);
			__this = obj6;
		}
		return __this;
	}

	/// <summary>
	/// Writes a single nested Item in field 1 when it is present; a null item writes nothing
	/// besides extension data.
	/// </summary>
	private static void Write(global::rennotia.Item_Recevie_Send value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Recevie_Send))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Recevie_Send), value.GetType());
		}
		global::rennotia.Item item = value.item;
		if (item != null)
		{
			ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
			SubItemToken token = ProtoWriter.StartSubItem(item, dest);
			Write(item, dest);
			ProtoWriter.EndSubItem(token, dest);
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the received item. The current item is passed to the Item reader, so a repeated field
	/// 1 merges into the same Item instead of replacing it.
	/// </summary>
	private static global::rennotia.Item_Recevie_Send Read(global::rennotia.Item_Recevie_Send __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (__this == null)
				{
					global::rennotia.Item_Recevie_Send obj = new global::rennotia.Item_Recevie_Send();
					ProtoReader.NoteObject(obj, source);
					__this = obj;
				}
				source.AppendExtensionData(__this);
				continue;
			}
			if (__this == null)
			{
				global::rennotia.Item_Recevie_Send obj2 = new global::rennotia.Item_Recevie_Send();
				ProtoReader.NoteObject(obj2, source);
				__this = obj2;
			}
			global::rennotia.Item_Recevie_Send arg = __this;
			// Taking the existing item first lets Read update it in place; when it is null, the
			// Item reader decides what to create.
			global::rennotia.Item value = __this.item;
			SubItemToken token = ProtoReader.StartSubItem(source);
			global::rennotia.Item item = Read(value, source);
			ProtoReader.EndSubItem(token, source);
			// The field is assigned only when the Item reader returns non-null, so a previously
			// set item is not cleared.
			if (item != null)
			{
				arg.item = item;
			}
		}
		if (__this == null)
		{
			global::rennotia.Item_Recevie_Send obj3 = new global::rennotia.Item_Recevie_Send();
			ProtoReader.NoteObject(obj3, source);
			__this = obj3;
		}
		return __this;
	}

	/// <summary>
	/// Writes the use request with itemId in field 1 and num in field 2, both always present, even
	/// when zero.
	/// </summary>
	private static void Write(global::rennotia.Item_Use_Req value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Use_Req))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Use_Req), value.GetType());
		}
		int num = value.itemId;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = value.num;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		ProtoWriter.AppendExtensionData(value, dest);
	}

	/// <summary>
	/// Reads the use request: field 1 is itemId, field 2 is num, and any other field is preserved
	/// as extension data.
	/// </summary>
	private static global::rennotia.Item_Use_Req Read(global::rennotia.Item_Use_Req __this, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			// The nested ifs dispatch on the field number: anything but 1 is either num (field 2)
			// or unknown, and both cases then continue to the next header.
			if (num != 1)
			{
				if (num != 2)
				{
					if (__this == null)
					{
						global::rennotia.Item_Use_Req obj = new global::rennotia.Item_Use_Req();
						ProtoReader.NoteObject(obj, source);
						__this = obj;
					}
					source.AppendExtensionData(__this);
				}
				else
				{
					if (__this == null)
					{
						global::rennotia.Item_Use_Req obj2 = new global::rennotia.Item_Use_Req();
						ProtoReader.NoteObject(obj2, source);
						__this = obj2;
					}
					__this.num = source.ReadInt32();
				}
				continue;
			}
			if (__this == null)
			{
				global::rennotia.Item_Use_Req obj3 = new global::rennotia.Item_Use_Req();
				ProtoReader.NoteObject(obj3, source);
				__this = obj3;
			}
			__this.itemId = source.ReadInt32();
		}
		if (__this == null)
		{
			global::rennotia.Item_Use_Req obj4 = new global::rennotia.Item_Use_Req();
			ProtoReader.NoteObject(obj4, source);
			__this = obj4;
		}
		return __this;
	}

	/// <summary>
	/// Writes the use response the same way as the other list responses: errorCode first, then each
	/// Item as a separate field 2 sub-message, then extension data.
	/// </summary>
	private static void Write(global::rennotia.Item_Use_Res value, ProtoWriter dest)
	{
		if (value.GetType() != typeof(global::rennotia.Item_Use_Res))
		{
			TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Item_Use_Res), value.GetType());
		}
		int num = value.errorCode;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		// A null list writes no field 2 entries, and an empty list writes none either, so the two
		// cannot be told apart on the wire.
		List<global::rennotia.Item> item = value.item;
		if (item != null)
		{
			List<global::rennotia.Item> list = item;
			foreach (global::rennotia.Item item2 in list)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(item2, dest);
				Write(item2, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
		}
		ProtoWriter.AppendExtensionData(value, dest);
	}
}
