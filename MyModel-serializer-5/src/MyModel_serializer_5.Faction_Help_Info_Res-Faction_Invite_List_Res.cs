public sealed partial class MyModel_serializer_5 : global::ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Serializes a Faction_Help_Info_Res. Field 1 (errorCode) is always written, even when it is
    /// zero. Field 2 is written once for each element of info, each as a length-delimited Help_Info
    /// message. A null or empty list produces no field 2 bytes. Unknown fields kept from an earlier
    /// read are appended last.
    /// </summary>
    private static void Write(rennotia.Faction_Help_Info_Res value, global::ProtoBuf.ProtoWriter dest) {
		// The type check is exact, so an instance of a subclass throws before any byte reaches
		// dest instead of being written as the base type and losing its extra members.
		if(value.GetType() != typeof(global::rennotia.Faction_Help_Info_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Help_Info_Res), value.GetType());
		global::rennotia.Faction_Help_Info_Res obj = value; global::System.Collections.Generic.List<global::rennotia.Help_Info> seq;
        // field 1 (int errorCode)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// Because there is no zero check, errorCode 0 still costs two bytes on the wire. The tag
		// is (1 << 3) | 0 = 0x08 for field 1 with Variant wire type, and it is followed by the
		// varint 0x00.
		int schedItem_obj_errorCode = obj.errorCode; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_errorCode, dest);

        // field 2 (List<Help_Info> info)
        seq = obj.info; if(seq != null) 	
        {
			// A null list skips field 2 entirely. On the reading side, case 2 then never runs, so
			// an existing info list on the target object is left untouched.
			global::System.Collections.Generic.List<global::rennotia.Help_Info> schedItem_seq = seq;
			foreach(global::rennotia.Help_Info item in schedItem_seq)
			{
				// The header is repeated for every element because this is an unpacked repeated
				// message field. A list of three Help_Info items yields three separate field-2
				// entries, each with its own length prefix.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // StartSubItem and EndSubItem must stay paired around the nested Write so the
                // writer can size and prefix the embedded message. The Write call resolves by
                // overload to the Help_Info serializer further down.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
		}
		
		// Re-emits fields this code does not model, which a Read stored through
		// AppendExtensionData. This lets a read-then-write round trip keep unknown field numbers.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Merges fields from source into obj and returns the result. The loop runs until
	/// ReadFieldHeader returns 0, which marks the end of the current message or sub-item. obj is
	/// created lazily and registered with NoteObject the first time a field is seen. Passing null
	/// therefore never yields null: an empty message returns a new default instance.
	/// </summary>
	private static global::rennotia.Faction_Help_Info_Res Read(global::rennotia.Faction_Help_Info_Res obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				// A repeated field 1 simply overwrites errorCode, so the last occurrence on the
				// wire wins.
				case 1: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Info_Res tmp = new global::rennotia.Faction_Help_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_errorCode = source.ReadInt32(); obj.errorCode = read_obj_errorCode; break; }
				// When obj.info already holds a list, decoded elements are added to that same
				// list. Items already present before the read are kept, not cleared.
				case 2: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Info_Res tmp = new global::rennotia.Faction_Help_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::System.Collections.Generic.List<global::rennotia.Help_Info> field_obj_info = obj.info;
				field_obj_info = field_obj_info ?? new global::System.Collections.Generic.List<global::rennotia.Help_Info>();
                // The current field number (2) is captured so the do-while keeps consuming
                // consecutive field-2 entries. TryReadFieldHeader only advances when the next
                // header matches that number. For example, wire order 2, 2, 1 reads two Help_Info
                // items here, and the header for field 1 is left for the outer loop.
                int read_obj_info_field_num = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::rennotia.Help_Info> cur_field_obj_info = field_obj_info;
                    // StartSubItem reads the length prefix and confines the reader to that many
                    // bytes. EndSubItem then checks that the nested Read stopped exactly at that
                    // boundary.
                    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
           // The cast on null picks the Help_Info overload of Read. Without it, the call would be
           // ambiguous among the many Read overloads in this class. Passing null makes every
           // element a fresh instance.
           global::rennotia.Help_Info read_cur_field_obj_info_element = Read((global::rennotia.Help_Info)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
          cur_field_obj_info.Add(read_cur_field_obj_info_element);
  } while (source.TryReadFieldHeader(read_obj_info_field_num));
break; }
				// Any field number other than 1 or 2 is kept as extension data on obj instead of
				// being skipped, so Write can emit it again.
				default:
					if(unchecked(obj == null)) { global::rennotia.Faction_Help_Info_Res tmp = new global::rennotia.Faction_Help_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					break;
			}
		}
		// Covers a message with no fields at all, so callers always receive an instance.
		if(unchecked(obj == null)) { global::rennotia.Faction_Help_Info_Res tmp = new global::rennotia.Faction_Help_Info_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
    /// <summary>
    /// Serializes a Help_Info as nine fields in number order. The enum goes first, then the
    /// integers. name and avatar are written only when non-null. The integer fields are written
    /// unconditionally, so zeros still appear on the wire.
    /// </summary>
    private static void Write(rennotia.Help_Info value, global::ProtoBuf.ProtoWriter dest) {
		// The exact-type check rejects subclasses, the same as for every message writer here.
		if(value.GetType() != typeof(global::rennotia.Help_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Help_Info), value.GetType());
		global::rennotia.Help_Info obj = value; global::rennotia.Help_Enum schedItem_obj_helpType;
		// enum sg.Help_Enum helpType
        // field 1 type=Help_Enum
        schedItem_obj_helpType = obj.helpType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		// The enum is mapped by name to fixed wire values, not by its underlying numeric value:
		// BUILDING→1, TECHT→2, TACTIC→3, UNIT_UPDATE→4. Any value outside these four names reaches
		// ThrowEnumException, so adding an enum member requires a new case here and in every Read
		// switch.
		switch(schedItem_obj_helpType)
		{
			case global::rennotia.Help_Enum.BUILDING:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::rennotia.Help_Enum.TECHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::rennotia.Help_Enum.TACTIC:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::rennotia.Help_Enum.UNIT_UPDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, schedItem_obj_helpType);
				break;
		}
		// end enum (sg.Help_Enum helpType)

        // field 2 (long helpId)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// helpId is written as a plain int64 varint, not zigzag-encoded. A negative id therefore
		// takes the full ten varint bytes.
		long schedItem_obj_helpId = obj.helpId; global::ProtoBuf.ProtoWriter.WriteInt64(schedItem_obj_helpId, dest);

        // field 3 (int level)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
		// level, helpNum and helpLimit each take a one-byte tag and a varint. For example, level 5
		// encodes as 0x18 0x05.
		int schedItem_obj_level = obj.level; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_level, dest);

        // field 4 (int helpNum)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_helpNum = obj.helpNum; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_helpNum, dest);

        // field 5 (int helpLimit)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_helpLimit = obj.helpLimit; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_helpLimit, dest);

        // field 6 (string name)
        if(obj.name != null)
		{
			// Only null suppresses the field. An empty name is still written as tag 0x32 with
			// length 0, and it reads back as "" rather than null.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, dest);
		string schedItem_obj_name = obj.name; global::ProtoBuf.ProtoWriter.WriteString(schedItem_obj_name, dest);
		}
		// field 7 (string avatar)
        if(obj.avatar != null)
		{
			// avatar follows the same rule as name: omitted when null, written with a zero length
			// when empty.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, dest);
		string schedItem_obj_avatar = obj.avatar; global::ProtoBuf.ProtoWriter.WriteString(schedItem_obj_avatar, dest);
		}
		// field 8 (int valueId)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
		// valueId and roleId close the known fields. Both are written even when zero.
		int schedItem_obj_valueId = obj.valueId; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_valueId, dest);

        // field 9 (int roleId)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_roleId = obj.roleId; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_roleId, dest);

		
		// Unknown fields captured on read are appended after all known fields.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a Help_Info, merging into obj when one is given. read_obj_helpType is declared outside
	/// the loop and shared across iterations, but each field-1 occurrence assigns it before it is
	/// stored.
	/// </summary>
	private static global::rennotia.Help_Info Read(global::rennotia.Help_Info obj, global::ProtoBuf.ProtoReader source)
	{
		int num; global::rennotia.Help_Enum read_obj_helpType = default(global::rennotia.Help_Enum);
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				// field_obj is taken after the lazy creation, so it always refers to the non-null
				// instance that will be returned.
				case 1: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::rennotia.Help_Info field_obj = obj;     
				// The raw varint is translated back through the same 1–4 table the writer uses.
				// For example, raw 3 becomes TACTIC, while raw 0 or 9 goes to ThrowEnumException.
				int read_obj_helpType_raw = source.ReadInt32();
				switch(read_obj_helpType_raw)
				{
					case 1: read_obj_helpType = global::rennotia.Help_Enum.BUILDING; break;
					case 2: read_obj_helpType = global::rennotia.Help_Enum.TECHT; break;
					case 3: read_obj_helpType = global::rennotia.Help_Enum.TACTIC; break;
					case 4: read_obj_helpType = global::rennotia.Help_Enum.UNIT_UPDATE; break;
					default:
						source.ThrowEnumException(typeof(global::rennotia.Help_Enum), read_obj_helpType_raw);
						break;
				}
				field_obj.helpType = read_obj_helpType; break; }
				// Fields 2 through 5 decode straight into their members. A repeated occurrence
				// overwrites the earlier value.
				case 2: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } long read_obj_helpId = source.ReadInt64(); obj.helpId = read_obj_helpId; break; }
				case 3: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_level = source.ReadInt32(); obj.level = read_obj_level; break; }
				case 4: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_helpNum = source.ReadInt32(); obj.helpNum = read_obj_helpNum; break; }
				case 5: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_helpLimit = source.ReadInt32(); obj.helpLimit = read_obj_helpLimit; break; }
				case 6: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::rennotia.Help_Info field_obj = obj;     
				// The string is assigned only when ReadString returns non-null. Otherwise a value
				// already present on a merged-into obj stays in place.
				string read_obj_name = source.ReadString();
				if (read_obj_name != null) { field_obj.name = read_obj_name; } break; }
				case 7: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::rennotia.Help_Info field_obj = obj;     
				// avatar uses the same guarded assignment as name.
				string read_obj_avatar = source.ReadString();
				if (read_obj_avatar != null) { field_obj.avatar = read_obj_avatar; } break; }
				// valueId and roleId, fields 8 and 9, decode directly into their members.
				case 8: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_valueId = source.ReadInt32(); obj.valueId = read_obj_valueId; break; }
				case 9: {if (unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_roleId = source.ReadInt32(); obj.roleId = read_obj_roleId; break; }
				default:
					// Unrecognized field numbers are stored on obj as extension data for Write to
					// re-emit.
					if(unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					break;
			}
		}
		// Guarantees a non-null Help_Info even when the sub-message was empty.
		if(unchecked(obj == null)) { global::rennotia.Help_Info tmp = new global::rennotia.Help_Info(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
	/// <summary>
	/// Writes a bare Help_Info enum value under field 1, using the same 1–4 mapping as the message
	/// writers. There is no subtype check and no extension data, because the value is an enum.
	/// </summary>
	private static void Write(rennotia.Help_Enum value, global::ProtoBuf.ProtoWriter dest) {
		global::rennotia.Help_Enum val = value;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(val)
		{
			case global::rennotia.Help_Enum.BUILDING:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::rennotia.Help_Enum.TECHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::rennotia.Help_Enum.TACTIC:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::rennotia.Help_Enum.UNIT_UPDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
				break;
		}
		
	}
	/// <summary>
	/// Reads a single int32 from the current position without reading a field header first. It
	/// validates the value through the 1–4 table and returns the enum.
	/// </summary>
	private static global::rennotia.Help_Enum Read(global::rennotia.Help_Enum value, global::ProtoBuf.ProtoReader source) {
		global::rennotia.Help_Enum obj = default(global::rennotia.Help_Enum);
		int read_obj = source.ReadInt32();
				// Each case replaces the wire number with the enum member's own numeric value
				// before the cast below. The result is correct even if the enum's underlying
				// values are not 1–4. For example, raw 2 becomes (int)TECHT, which casts back to
				// TECHT.
				switch(read_obj)
				{
					case 1: read_obj = (int)global::rennotia.Help_Enum.BUILDING; break;
					case 2: read_obj = (int)global::rennotia.Help_Enum.TECHT; break;
					case 3: read_obj = (int)global::rennotia.Help_Enum.TACTIC; break;
					case 4: read_obj = (int)global::rennotia.Help_Enum.UNIT_UPDATE; break;
					default:
						source.ThrowEnumException(typeof(global::rennotia.Help_Enum), read_obj);
						break;
				}
				// Reached only when a case matched, because the default branch throws.
				obj = (global::rennotia.Help_Enum)read_obj;
		return obj;
	}
    /// <summary>
    /// Serializes a Faction_Help_Other_Req. Unlike the other messages here, helpid is skipped when
    /// it is zero. A zero helpid therefore produces no field 1 bytes, and the reader leaves helpid
    /// at the type's default.
    /// </summary>
    private static void Write(rennotia.Faction_Help_Other_Req value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Help_Other_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Help_Other_Req), value.GetType());
		global::rennotia.Faction_Help_Other_Req obj = value;
		// field 1 (int helpid)
        // field 1 value: int32
        int schedItem_obj_helpid = obj.helpid;
		if (schedItem_obj_helpid != 0)
		{
			// This branch runs only for a non-zero helpid. For example, helpid 7 writes 0x08 0x07.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
			global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_helpid, dest);
		}
		// end field 1 value: int32
		
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Decodes field 1 into helpid and sends every other field number to extension data. As in the
	/// other readers, a missing obj is created on first use or at the end.
	/// </summary>
	private static global::rennotia.Faction_Help_Other_Req Read(global::rennotia.Faction_Help_Other_Req obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				// Casting to object makes this a plain reference comparison that no user-defined
				// equality operator can intercept.
				case 1: {if((object)obj == null) {global::rennotia.Faction_Help_Other_Req tmp = new global::rennotia.Faction_Help_Other_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}// read into field
				obj.helpid = source.ReadInt32();
				break; }
				default:
					if(obj == null) {global::rennotia.Faction_Help_Other_Req tmp = new global::rennotia.Faction_Help_Other_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}source.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {global::rennotia.Faction_Help_Other_Req tmp = new global::rennotia.Faction_Help_Other_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}return obj;
	}
    /// <summary>
    /// Serializes a Faction_Help_Other_Res holding only errorCode. The value is written even when
    /// it is zero, followed by any extension data.
    /// </summary>
    private static void Write(rennotia.Faction_Help_Other_Res value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Help_Other_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Help_Other_Res), value.GetType());
		global::rennotia.Faction_Help_Other_Res obj = value;
		// field 1 (int errorCode)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_errorCode = obj.errorCode; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_errorCode, dest);

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads errorCode from field 1. Later duplicates overwrite earlier ones, and unknown fields go
	/// to extension data.
	/// </summary>
	private static global::rennotia.Faction_Help_Other_Res Read(global::rennotia.Faction_Help_Other_Res obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				case 1: {if((object)obj == null) {global::rennotia.Faction_Help_Other_Res tmp = new global::rennotia.Faction_Help_Other_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}// read into field
				obj.errorCode = source.ReadInt32();
				break; }
				default:
					if(obj == null) {global::rennotia.Faction_Help_Other_Res tmp = new global::rennotia.Faction_Help_Other_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}source.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {global::rennotia.Faction_Help_Other_Res tmp = new global::rennotia.Faction_Help_Other_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}return obj;
	}
    /// <summary>
    /// Serializes a Faction_Help_Req: field 1 is helpType with the same name-to-1–4 mapping, and
    /// field 2 is valueid, which is always written.
    /// </summary>
    private static void Write(rennotia.Faction_Help_Req value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Help_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Help_Req), value.GetType());
		global::rennotia.Faction_Help_Req obj = value; global::rennotia.Help_Enum schedItem_obj_helpType;
		// enum sg.Help_Enum helpType
        // field 1 type=Help_Enum
        schedItem_obj_helpType = obj.helpType;
		// The header is written before the switch checks the enum value, so every path through the
		// switch follows a field-1 header.
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(schedItem_obj_helpType)
		{
			case global::rennotia.Help_Enum.BUILDING:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::rennotia.Help_Enum.TECHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::rennotia.Help_Enum.TACTIC:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::rennotia.Help_Enum.UNIT_UPDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, schedItem_obj_helpType);
				break;
		}
		// end enum (sg.Help_Enum helpType)

        // field 2 (int valueid)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// valueid is written even when it is zero.
		int schedItem_obj_valueid = obj.valueid; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_valueid, dest);

		
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a Faction_Help_Req. helpType goes through the 1–4 table, valueid is read directly, and
	/// other fields become extension data.
	/// </summary>
	private static global::rennotia.Faction_Help_Req Read(global::rennotia.Faction_Help_Req obj, global::ProtoBuf.ProtoReader source)
	{
		int num; global::rennotia.Help_Enum read_obj_helpType = default(global::rennotia.Help_Enum);
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				case 1: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Req tmp = new global::rennotia.Faction_Help_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::rennotia.Faction_Help_Req field_obj = obj;     
				int read_obj_helpType_raw = source.ReadInt32();
				// An out-of-range raw value throws instead of storing an undefined enum value on
				// the object.
				switch(read_obj_helpType_raw)
				{
					case 1: read_obj_helpType = global::rennotia.Help_Enum.BUILDING; break;
					case 2: read_obj_helpType = global::rennotia.Help_Enum.TECHT; break;
					case 3: read_obj_helpType = global::rennotia.Help_Enum.TACTIC; break;
					case 4: read_obj_helpType = global::rennotia.Help_Enum.UNIT_UPDATE; break;
					default:
						source.ThrowEnumException(typeof(global::rennotia.Help_Enum), read_obj_helpType_raw);
						break;
				}
				field_obj.helpType = read_obj_helpType; break; }
				// A repeated field 2 overwrites valueid, so the last value wins.
				case 2: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Req tmp = new global::rennotia.Faction_Help_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_valueid = source.ReadInt32(); obj.valueid = read_obj_valueid; break; }
				default:
					if(unchecked(obj == null)) { global::rennotia.Faction_Help_Req tmp = new global::rennotia.Faction_Help_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					break;
			}
		}
		if(unchecked(obj == null)) { global::rennotia.Faction_Help_Req tmp = new global::rennotia.Faction_Help_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
    /// <summary>
    /// Serializes a Faction_Help_Res, which carries only errorCode. The value is written
    /// unconditionally.
    /// </summary>
    private static void Write(rennotia.Faction_Help_Res value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Help_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Help_Res), value.GetType());
		global::rennotia.Faction_Help_Res obj = value;
		// field 1 (int errorCode)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_errorCode = obj.errorCode; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_errorCode, dest);

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads errorCode from field 1, keeps unknown fields as extension data, and returns a new
	/// instance when the input is empty.
	/// </summary>
	private static global::rennotia.Faction_Help_Res Read(global::rennotia.Faction_Help_Res obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				case 1: {if((object)obj == null) {global::rennotia.Faction_Help_Res tmp = new global::rennotia.Faction_Help_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}// read into field
				obj.errorCode = source.ReadInt32();
				break; }
				default:
					if(obj == null) {global::rennotia.Faction_Help_Res tmp = new global::rennotia.Faction_Help_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}source.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {global::rennotia.Faction_Help_Res tmp = new global::rennotia.Faction_Help_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}return obj;
	}
    /// <summary>
    /// Serializes a Faction_Help_Send. It writes helpType (mapped 1–4) and valueid every time, and
    /// writes helper as field 3 only when it is non-null.
    /// </summary>
    private static void Write(rennotia.Faction_Help_Send value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Help_Send)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Help_Send), value.GetType());
		global::rennotia.Faction_Help_Send obj = value; global::rennotia.Help_Enum schedItem_obj_helpType;
		// enum sg.Help_Enum helpType
        // field 1 type=Help_Enum
        schedItem_obj_helpType = obj.helpType;
		global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		switch(schedItem_obj_helpType)
		{
			case global::rennotia.Help_Enum.BUILDING:
				global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
				break;
			case global::rennotia.Help_Enum.TECHT:
				global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
				break;
			case global::rennotia.Help_Enum.TACTIC:
				global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
				break;
			case global::rennotia.Help_Enum.UNIT_UPDATE:
				global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
				break;
			default:
				global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, schedItem_obj_helpType);
				break;
		}
		// end enum (sg.Help_Enum helpType)

        // field 2 (int valueid)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		// valueid is written as a varint even when it is zero.
		int schedItem_obj_valueid = obj.valueid; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_valueid, dest);

		// field 3 (string helper)
        if(obj.helper != null)
		{
			// A null helper omits field 3. An empty string is still written with length 0.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
		string schedItem_obj_helper = obj.helper; global::ProtoBuf.ProtoWriter.WriteString(schedItem_obj_helper, dest);
		}
		
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a Faction_Help_Send. It uses the same enum table as the other readers and assigns
	/// helper only when ReadString returns non-null.
	/// </summary>
	private static global::rennotia.Faction_Help_Send Read(global::rennotia.Faction_Help_Send obj, global::ProtoBuf.ProtoReader source)
	{
		int num; global::rennotia.Help_Enum read_obj_helpType = default(global::rennotia.Help_Enum);
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				case 1: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Send tmp = new global::rennotia.Faction_Help_Send(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::rennotia.Faction_Help_Send field_obj = obj;     
				int read_obj_helpType_raw = source.ReadInt32();
				switch(read_obj_helpType_raw)
				{
					case 1: read_obj_helpType = global::rennotia.Help_Enum.BUILDING; break;
					case 2: read_obj_helpType = global::rennotia.Help_Enum.TECHT; break;
					case 3: read_obj_helpType = global::rennotia.Help_Enum.TACTIC; break;
					case 4: read_obj_helpType = global::rennotia.Help_Enum.UNIT_UPDATE; break;
					default:
						// An unknown helpType number aborts the read through ThrowEnumException.
						source.ThrowEnumException(typeof(global::rennotia.Help_Enum), read_obj_helpType_raw);
						break;
				}
				field_obj.helpType = read_obj_helpType; break; }
				case 2: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Send tmp = new global::rennotia.Faction_Help_Send(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_valueid = source.ReadInt32(); obj.valueid = read_obj_valueid; break; }
				case 3: {if (unchecked(obj == null)) { global::rennotia.Faction_Help_Send tmp = new global::rennotia.Faction_Help_Send(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::rennotia.Faction_Help_Send field_obj = obj;     
				string read_obj_helper = source.ReadString();
				// The guard keeps any helper already on a merged-into obj when the read string is
				// null.
				if (read_obj_helper != null) { field_obj.helper = read_obj_helper; } break; }
				default:
					if(unchecked(obj == null)) { global::rennotia.Faction_Help_Send tmp = new global::rennotia.Faction_Help_Send(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					break;
			}
		}
		if(unchecked(obj == null)) { global::rennotia.Faction_Help_Send tmp = new global::rennotia.Faction_Help_Send(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
    /// <summary>
    /// Faction_Invite_List_Req has no known fields, so the only output is its extension data. An
    /// instance without any writes zero bytes.
    /// </summary>
    private static void Write(rennotia.Faction_Invite_List_Req value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Invite_List_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Invite_List_Req), value.GetType());
		global::rennotia.Faction_Invite_List_Req obj = value;

		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Every field number falls to the default branch. The whole message body is therefore kept as
	/// extension data on the returned instance.
	/// </summary>
	private static global::rennotia.Faction_Invite_List_Req Read(global::rennotia.Faction_Invite_List_Req obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				default:
					if(obj == null) {global::rennotia.Faction_Invite_List_Req tmp = new global::rennotia.Faction_Invite_List_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}source.AppendExtensionData(obj);
					break;
			}
		}
		if(obj == null) {global::rennotia.Faction_Invite_List_Req tmp = new global::rennotia.Faction_Invite_List_Req(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp;}return obj;
	}
    /// <summary>
    /// Serializes a Faction_Invite_List_Res. errorCode is always written as field 1. Each element
    /// of invite is written as its own length-delimited field 2 holding an Invite_Info. A null or
    /// empty list adds nothing.
    /// </summary>
    private static void Write(rennotia.Faction_Invite_List_Res value, global::ProtoBuf.ProtoWriter dest) {
		if(value.GetType() != typeof(global::rennotia.Faction_Invite_List_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Invite_List_Res), value.GetType());
		global::rennotia.Faction_Invite_List_Res obj = value; global::System.Collections.Generic.List<global::rennotia.Faction_Invite_List_Res.Invite_Info> seq;
        // field 1 (int errorCode)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_errorCode = obj.errorCode; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_errorCode, dest);

        // field 2 (List<Invite_Info> invite)
        seq = obj.invite; if(seq != null) 	
        {
			global::System.Collections.Generic.List<global::rennotia.Faction_Invite_List_Res.Invite_Info> schedItem_seq = seq;
			foreach(global::rennotia.Faction_Invite_List_Res.Invite_Info item in schedItem_seq)
			{
				// The header is repeated per element, matching the reader's do-while over
				// consecutive field-2 headers.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
                // The paired sub-item calls frame the nested Invite_Info so the writer can prefix
                // its length. The Write call resolves to the Invite_Info overload.
                var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                Write(item, dest);
                global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
			}
		}
		
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads a Faction_Invite_List_Res by the same lazy-create-then-merge pattern as
	/// Faction_Help_Info_Res, with Invite_Info as the element type.
	/// </summary>
	private static global::rennotia.Faction_Invite_List_Res Read(global::rennotia.Faction_Invite_List_Res obj, global::ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
  switch(num)
			{
				case 1: {if (unchecked(obj == null)) { global::rennotia.Faction_Invite_List_Res tmp = new global::rennotia.Faction_Invite_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } int read_obj_errorCode = source.ReadInt32(); obj.errorCode = read_obj_errorCode; break; }
				// When obj.invite already holds a list, new elements are added after the existing
				// ones.
				case 2: {if (unchecked(obj == null)) { global::rennotia.Faction_Invite_List_Res tmp = new global::rennotia.Faction_Invite_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; } global::System.Collections.Generic.List<global::rennotia.Faction_Invite_List_Res.Invite_Info> field_obj_invite = obj.invite;
				field_obj_invite = field_obj_invite ?? new global::System.Collections.Generic.List<global::rennotia.Faction_Invite_List_Res.Invite_Info>();
                // Consecutive field-2 entries are drained in one pass. A header with a different
                // number ends the do-while and is handled by the outer loop.
                int read_obj_invite_field_num = source.FieldNumber;
                do
                {
                    global::System.Collections.Generic.List<global::rennotia.Faction_Invite_List_Res.Invite_Info> cur_field_obj_invite = field_obj_invite;
                    global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
           // The cast on null selects the Invite_Info overload of Read, and each element is
           // decoded within the limits set by StartSubItem.
           global::rennotia.Faction_Invite_List_Res.Invite_Info read_cur_field_obj_invite_element = Read((global::rennotia.Faction_Invite_List_Res.Invite_Info)null, source);
                    global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
          cur_field_obj_invite.Add(read_cur_field_obj_invite_element);
  } while (source.TryReadFieldHeader(read_obj_invite_field_num));
break; }
				default:
					// Field numbers other than 1 and 2 are preserved as extension data.
					if(unchecked(obj == null)) { global::rennotia.Faction_Invite_List_Res tmp = new global::rennotia.Faction_Invite_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
					source.AppendExtensionData(obj);
					break;
			}
		}
		// An empty message still returns a new instance rather than null.
		if(unchecked(obj == null)) { global::rennotia.Faction_Invite_List_Res tmp = new global::rennotia.Faction_Invite_List_Res(); global::ProtoBuf.ProtoReader.NoteObject(tmp, source); obj = tmp; }
		return obj;
	}
    /// <summary>
    /// Serializes one Invite_Info as six fields: level, fight, roleId and vipLevel are always
    /// written as varints, and name and avatar only when non-null. For example, level 10 encodes as
    /// 0x08 0x0A.
    /// </summary>
    private static void Write(rennotia.Faction_Invite_List_Res.Invite_Info value, global::ProtoBuf.ProtoWriter dest) {
		// Exact-type check: a subclass of Invite_Info throws before any field is written.
		if(value.GetType() != typeof(global::rennotia.Faction_Invite_List_Res.Invite_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Faction_Invite_List_Res.Invite_Info), value.GetType());
		global::rennotia.Faction_Invite_List_Res.Invite_Info obj = value;
        // field 1 (int level)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_level = obj.level; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_level, dest);

        // field 2 (int fight)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_fight = obj.fight; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_fight, dest);

        // field 3 (string name)
        if(obj.name != null)
		{
			// A null name omits field 3. An empty name is written with length 0.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
		string schedItem_obj_name = obj.name; global::ProtoBuf.ProtoWriter.WriteString(schedItem_obj_name, dest);
		}
		// field 4 (string avatar)
        if(obj.avatar != null)
		{
			// avatar follows the same null-only omission rule as name.
			global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
		string schedItem_obj_avatar = obj.avatar; global::ProtoBuf.ProtoWriter.WriteString(schedItem_obj_avatar, dest);
		}
		// field 5 (int roleId)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
		// roleId and vipLevel are written even when zero.
		int schedItem_obj_roleId = obj.roleId; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_roleId, dest);

        // field 6 (int vipLevel)
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
		int schedItem_obj_vipLevel = obj.vipLevel; global::ProtoBuf.ProtoWriter.WriteInt32(schedItem_obj_vipLevel, dest);

		
		// Appends any unknown fields kept from a previous read of this Invite_Info.
		global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
	}
}
