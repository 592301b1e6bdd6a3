/*
 * Converts several config record types to and from the protobuf wire format through Read and Write
 * overloads on a protobuf-net TypeModel. Each Write first rejects any subclass instance, then
 * emits the known fields in ascending field-number order and ends by appending stored extension
 * data. Each Read loops over field headers until the reader reports none left. It creates the
 * target only when it is still null, registers it with the reader, and assigns known fields by
 * number. Unknown fields go into the object's extension storage, so data this code does not model
 * survives a Read followed by a Write.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel
{
    /// <summary>
    /// Fills an existing DicBroadCast, or a new one if obj is null. Fields absent from the stream
    /// keep their current values, so passing a populated object merges into it rather than
    /// resetting it. If a field number repeats, each later occurrence overwrites the earlier value.
    /// </summary>
    private static rennotia.DicBroadCast Read(rennotia.DicBroadCast obj, ProtoReader reader)
    {
    	int num;
        // ReadFieldHeader yields the next field number and returns 0 once the current message or
        // stream is exhausted, which ends the loop. The reader has already consumed the header, so
        // each case must consume the field's payload.
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num) {
            	case 1: {
            		// Creation is deferred until a field actually arrives and is repeated in every
            		// case. Whichever field comes first, the value then has an object to land in.
            		if((object)obj == null) {
            			rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
            			// Registering the new instance with the reader lets protobuf-net's object
            			// tracking see the object before any of its fields are assigned.
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// Field 1 is decoded as a varint Int32. A sender that wrote a negative value
            		// sign-extended it to ten bytes, and ReadInt32 narrows it back.
            		obj.type = reader.ReadInt32();
            		continue;
            	}
            	case 2: {
            		if((object)obj == null) {
            			rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		// Only a non-null read result is stored, so a missing value cannot clear a
            		// string the object already held.
            		if((str = reader.ReadString()) != null) {
            			obj.desc = str;
            		}
            		continue;
            	}
            	case 3: {
            		if((object)obj == null) {
            			rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.germany = str;
            		}
            		continue;
            	}
            	case 4: {
            		if((object)obj == null) {
            			rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.en = str;
            		}
            		continue;
            	}
            	case 5: {
            		if((object)obj == null) {
            			rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.ru = str;
            		}
            		continue;
            	}
            	// Any field number not listed above, for example a field 6 added by a newer
            	// schema, is routed here instead of raising an error.
            	default: {
            		if((object)obj == null) {
            			rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// AppendExtensionData consumes the unknown field's payload and keeps it on the
            		// object, which requires DicBroadCast to implement IExtensible or the cast
            		// throws.
            		reader.AppendExtensionData((IExtensible)obj);
            		continue;
            	}
            }
        }
        // Reached when the stream held no fields at all and obj was null. An empty message still
        // yields a default instance, never null.
        if((object)obj == null) {
        	rennotia.DicBroadCast @val = new rennotia.DicBroadCast();
        	ProtoReader.NoteObject((object)@val, reader);
        	obj = @val;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DicBuilding as eleven fields. The int and float fields carry no default-value
    /// check, so a zero is written explicitly rather than omitted.
    /// </summary>
    private static void Write(rennotia.DicBuilding obj, ProtoWriter writer)
    {
        // The comparison is by exact runtime type, not assignability. A subclass instance is
        // refused via ThrowUnexpectedSubtype rather than written with only the base-class fields.
        if((object)((object)obj).GetType() != (object)typeof(rennotia.DicBuilding)) {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBuilding), ((object)obj).GetType());
        }
        int buildingID = obj.buildingID;
        // The header packs field number and wire type as (number << 3) | type. Field 1 as a varint
        // gives tag byte 0x08, and buildingID 300 then follows as the two bytes 0xAC 0x02.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingID, writer);
        int buildingLevel = obj.buildingLevel;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingLevel, writer);
        int consumeGold = obj.consumeGold;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(consumeGold, writer);
        int consumeStone = obj.consumeStone;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(consumeStone, writer);
        int consumeIron = obj.consumeIron;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(consumeIron, writer);
        int consumeTime = obj.consumeTime;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(consumeTime, writer);
        int getExp = obj.getExp;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(getExp, writer);
        float cancelReturnPercent = obj.cancelReturnPercent;
        // cancelReturnPercent travels as Fixed32, always four little-endian bytes, with tag (8 <<
        // 3) | 5 = 0x45. The matching Read case must use ReadSingle for the same reason.
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(cancelReturnPercent, writer);
        int producePerHour = obj.producePerHour;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(producePerHour, writer);
        int storageLimit = obj.storageLimit;
        // Field 10 with varint wire type encodes as tag byte 0x50, and field 11 below as 0x58.
        // Numbers above 15 would need a two-byte tag.
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(storageLimit, writer);
        int fighting = obj.fighting;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(fighting, writer);
        // Extension data is appended after the known fields, so unknown fields captured by Read
        // are emitted again and the record round-trips. Decoders match fields by number, so this
        // trailing position does not change the decoded result.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above field for field. Renumbering a case here without changing the
    /// matching WriteFieldHeader call would silently put values into the wrong members.
    /// </summary>
    private static rennotia.DicBuilding Read(rennotia.DicBuilding obj, ProtoReader reader)
    {
    	int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num) {
            	case 1: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// A varint Int32 such as 0x08 0xAC 0x02 lands here as buildingID = 300.
            		obj.buildingID = reader.ReadInt32();
            		continue;
            	}
            	case 2: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.buildingLevel = reader.ReadInt32();
            		continue;
            	}
            	case 3: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.consumeGold = reader.ReadInt32();
            		continue;
            	}
            	case 4: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.consumeStone = reader.ReadInt32();
            		continue;
            	}
            	case 5: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.consumeIron = reader.ReadInt32();
            		continue;
            	}
            	case 6: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.consumeTime = reader.ReadInt32();
            		continue;
            	}
            	case 7: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.getExp = reader.ReadInt32();
            		continue;
            	}
            	case 8: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// The only non-integer field of this type. ReadSingle consumes exactly the
            		// four bytes that WriteSingle produced for field 8.
            		obj.cancelReturnPercent = reader.ReadSingle();
            		continue;
            	}
            	case 9: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.producePerHour = reader.ReadInt32();
            		continue;
            	}
            	case 10: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.storageLimit = reader.ReadInt32();
            		continue;
            	}
            	case 11: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.fighting = reader.ReadInt32();
            		continue;
            	}
            	// Unknown numbers, including any field this Write never emits, are preserved
            	// rather than dropped.
            	default: {
            		if((object)obj == null) {
            			rennotia.DicBuilding @val = new rennotia.DicBuilding();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		reader.AppendExtensionData((IExtensible)obj);
            		continue;
            	}
            }
        }
        // With an empty stream and a null obj, the result is a freshly constructed DicBuilding
        // whose members hold their constructor defaults.
        if((object)obj == null) {
        	rennotia.DicBuilding @val = new rennotia.DicBuilding();
        	ProtoReader.NoteObject((object)@val, reader);
        	obj = @val;
        }
        return obj;
    }

    /// <summary>
    /// DicBuildingResource has no known fields in this model. After the exact-type check, all that
    /// gets written is whatever extension data the object carries.
    /// </summary>
    private static void Write(rennotia.DicBuildingResource obj, ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(rennotia.DicBuildingResource)) {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBuildingResource), ((object)obj).GetType());
        }
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// With no known fields, every field header read here is unknown. The loop has no switch and
    /// sends each one straight to extension storage.
    /// </summary>
    private static rennotia.DicBuildingResource Read(rennotia.DicBuildingResource obj, ProtoReader reader)
    {
    	int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            if((object)obj == null) {
            	rennotia.DicBuildingResource @val = new rennotia.DicBuildingResource();
            	ProtoReader.NoteObject((object)@val, reader);
            	obj = @val;
            }
            // The payload of each field must be consumed here; otherwise the next ReadFieldHeader
            // would try to parse payload bytes as a header.
            reader.AppendExtensionData((IExtensible)obj);
        }
        // Even an empty stream produces a default instance, matching the other Read overloads.
        if((object)obj == null) {
        	rennotia.DicBuildingResource @val = new rennotia.DicBuildingResource();
        	ProtoReader.NoteObject((object)@val, reader);
        	obj = @val;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DicBuildingType. The six int fields are always emitted, while the three strings in
    /// fields 7 to 9 are written only when non-null.
    /// </summary>
    private static void Write(rennotia.DicBuildingType obj, ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(rennotia.DicBuildingType)) {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBuildingType), ((object)obj).GetType());
        }
        int buildingID = obj.buildingID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingID, writer);
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        int campID = obj.campID;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(campID, writer);
        int functionID = obj.functionID;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(functionID, writer);
        int unlockRequireLevel = obj.unlockRequireLevel;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(unlockRequireLevel, writer);
        // buildingName is an int here, not a string, and goes out as a varint like the other ids.
        // The Read side assigns it with ReadInt32 to match.
        int buildingName = obj.buildingName;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(buildingName, writer);
        string buildingModel = obj.buildingModel;
        // A null string produces no header at all, so on reading the member is simply never
        // assigned and keeps whatever the new or passed-in object held. An empty string, by
        // contrast, is written as a zero-length field.
        if(buildingModel != null) {
        	ProtoWriter.WriteFieldHeader(7, WireType.String, writer);
        	ProtoWriter.WriteString(buildingModel, writer);
        }
        string buildingIcon = obj.buildingIcon;
        if(buildingIcon != null) {
        	ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        	ProtoWriter.WriteString(buildingIcon, writer);
        }
        string buildingDes = obj.buildingDes;
        if(buildingDes != null) {
        	ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        	ProtoWriter.WriteString(buildingDes, writer);
        }
        // Unknown fields collected by the Read overload go out after field 9.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Field numbers 1 to 9 line up with the Write above. Anything else becomes extension data.
    /// </summary>
    private static rennotia.DicBuildingType Read(rennotia.DicBuildingType obj, ProtoReader reader)
    {
    	int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num) {
            	case 1: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.buildingID = reader.ReadInt32();
            		continue;
            	}
            	case 2: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.type = reader.ReadInt32();
            		continue;
            	}
            	case 3: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.campID = reader.ReadInt32();
            		continue;
            	}
            	case 4: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.functionID = reader.ReadInt32();
            		continue;
            	}
            	case 5: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.unlockRequireLevel = reader.ReadInt32();
            		continue;
            	}
            	case 6: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.buildingName = reader.ReadInt32();
            		continue;
            	}
            	case 7: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		// A null result leaves buildingModel untouched. A string read as empty is
            		// stored as empty.
            		if((str = reader.ReadString()) != null) {
            			obj.buildingModel = str;
            		}
            		continue;
            	}
            	case 8: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.buildingIcon = str;
            		}
            		continue;
            	}
            	case 9: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.buildingDes = str;
            		}
            		continue;
            	}
            	// Unknown fields are retained here, so a record produced by a schema with more
            	// fields than 1 to 9 does not lose them on re-serialisation.
            	default: {
            		if((object)obj == null) {
            			rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		reader.AppendExtensionData((IExtensible)obj);
            		continue;
            	}
            }
        }
        // Guarantees a non-null return even when no fields were read.
        if((object)obj == null) {
        	rennotia.DicBuildingType @val = new rennotia.DicBuildingType();
        	ProtoReader.NoteObject((object)@val, reader);
        	obj = @val;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DicCarnivalTask with ints and strings interleaved by field number. The strings
    /// rewardItem, activityDesc and indexDesc are skipped when null, while the ints always appear.
    /// </summary>
    private static void Write(rennotia.DicCarnivalTask obj, ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(rennotia.DicCarnivalTask)) {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCarnivalTask), ((object)obj).GetType());
        }
        int taskID = obj.taskID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(taskID, writer);
        int type = obj.type;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(type, writer);
        // This local named num belongs only to this Write. The Read overload below uses its own
        // num for the field number, which is unrelated to obj.num.
        int num = obj.num;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(num, writer);
        int day = obj.day;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(day, writer);
        // Field 5 is length-delimited: tag (5 << 3) | 2 = 0x2A, then a varint byte count, then the
        // string's bytes.
        string rewardItem = obj.rewardItem;
        if(rewardItem != null) {
        	ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
        	ProtoWriter.WriteString(rewardItem, writer);
        }
        int defaultNum = obj.defaultNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(defaultNum, writer);
        int indexID = obj.indexID;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(indexID, writer);
        string activityDesc = obj.activityDesc;
        if(activityDesc != null) {
        	ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
        	ProtoWriter.WriteString(activityDesc, writer);
        }
        string indexDesc = obj.indexDesc;
        if(indexDesc != null) {
        	ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
        	ProtoWriter.WriteString(indexDesc, writer);
        }
        // isShow is an int field and is written even when 0, so the reader sees an explicit 0
        // rather than relying on the default.
        int isShow = obj.isShow;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(isShow, writer);
        // Replays unknown fields captured on read, after field 10.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// In this overload num holds the field number from the header, while obj.num is the field-3
    /// value. The two only share a name.
    /// </summary>
    private static rennotia.DicCarnivalTask Read(rennotia.DicCarnivalTask obj, ProtoReader reader)
    {
    	int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num) {
            	case 1: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.taskID = reader.ReadInt32();
            		continue;
            	}
            	case 2: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.type = reader.ReadInt32();
            		continue;
            	}
            	case 3: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// Field 3 arrives as a varint. Repeated occurrences leave the last value in
            		// obj.num.
            		obj.num = reader.ReadInt32();
            		continue;
            	}
            	case 4: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.day = reader.ReadInt32();
            		continue;
            	}
            	case 5: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			// rewardItem is taken as a raw string with no parsing here. Any structure
            			// inside it is left to the caller.
            			obj.rewardItem = str;
            		}
            		continue;
            	}
            	case 6: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.defaultNum = reader.ReadInt32();
            		continue;
            	}
            	case 7: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.indexID = reader.ReadInt32();
            		continue;
            	}
            	case 8: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.activityDesc = str;
            		}
            		continue;
            	}
            	case 9: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		string str;
            		if((str = reader.ReadString()) != null) {
            			obj.indexDesc = str;
            		}
            		continue;
            	}
            	case 10: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.isShow = reader.ReadInt32();
            		continue;
            	}
            	// Unknown numbers, for example a field 11, are preserved on the object rather than
            	// rejected.
            	default: {
            		if((object)obj == null) {
            			rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		reader.AppendExtensionData((IExtensible)obj);
            		continue;
            	}
            }
        }
        // An empty stream still yields an instance whose members hold constructor defaults.
        if((object)obj == null) {
        	rennotia.DicCarnivalTask @val = new rennotia.DicCarnivalTask();
        	ProtoReader.NoteObject((object)@val, reader);
        	obj = @val;
        }
        return obj;
    }

    /// <summary>
    /// Writes a DicCheckpoint as eleven always-present fields: ten Int32 varints and one float at
    /// field 8.
    /// </summary>
    private static void Write(rennotia.DicCheckpoint obj, ProtoWriter writer)
    {
        if((object)((object)obj).GetType() != (object)typeof(rennotia.DicCheckpoint)) {
        	TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicCheckpoint), ((object)obj).GetType());
        }
        int checkPointID = obj.checkPointID;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(checkPointID, writer);
        // Upper and lower limits are written as independent values. Nothing here checks that a
        // lower limit does not exceed its upper limit, so any ordering is kept exactly as given.
        int rewardGoldLimit = obj.rewardGoldLimit;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardGoldLimit, writer);
        int rewardGoldLowerLimit = obj.rewardGoldLowerLimit;
        ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardGoldLowerLimit, writer);
        int rewardDiamondLimit = obj.rewardDiamondLimit;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardDiamondLimit, writer);
        int rewardDiamondLowerLimit = obj.rewardDiamondLowerLimit;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardDiamondLowerLimit, writer);
        int rewardRankExpLimit = obj.rewardRankExpLimit;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardRankExpLimit, writer);
        int rewardRankExpLowerLimit = obj.rewardRankExpLowerLimit;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(rewardRankExpLowerLimit, writer);
        // enemyAddition uses Fixed32 with tag 0x45, matching cancelReturnPercent's encoding in
        // DicBuilding.
        float enemyAddition = obj.enemyAddition;
        ProtoWriter.WriteFieldHeader(8, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(enemyAddition, writer);
        int chestType = obj.chestType;
        ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chestType, writer);
        int chestPosition = obj.chestPosition;
        ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
        ProtoWriter.WriteInt32(chestPosition, writer);
        // Field 11 gives tag byte 0x58. A boxFactor of 1 then costs one more byte, 0x01.
        int boxFactor = obj.boxFactor;
        ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
        ProtoWriter.WriteInt32(boxFactor, writer);
        // Unknown fields follow field 11 in the output.
        ProtoWriter.AppendExtensionData((IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads a DicCheckpoint. The case numbers must stay in step with the Write above, especially
    /// field 8, whose wire type differs from the rest.
    /// </summary>
    private static rennotia.DicCheckpoint Read(rennotia.DicCheckpoint obj, ProtoReader reader)
    {
    	int num;
        while((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num) {
            	case 1: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.checkPointID = reader.ReadInt32();
            		continue;
            	}
            	case 2: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.rewardGoldLimit = reader.ReadInt32();
            		continue;
            	}
            	case 3: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// Assigned independently of rewardGoldLimit, so a stream that carries only one
            		// of the pair changes only that member.
            		obj.rewardGoldLowerLimit = reader.ReadInt32();
            		continue;
            	}
            	case 4: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.rewardDiamondLimit = reader.ReadInt32();
            		continue;
            	}
            	case 5: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.rewardDiamondLowerLimit = reader.ReadInt32();
            		continue;
            	}
            	case 6: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.rewardRankExpLimit = reader.ReadInt32();
            		continue;
            	}
            	case 7: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.rewardRankExpLowerLimit = reader.ReadInt32();
            		continue;
            	}
            	case 8: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		// ReadSingle matches the Fixed32 encoding used by Write.
            		obj.enemyAddition = reader.ReadSingle();
            		continue;
            	}
            	case 9: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.chestType = reader.ReadInt32();
            		continue;
            	}
            	case 10: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.chestPosition = reader.ReadInt32();
            		continue;
            	}
            	case 11: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		obj.boxFactor = reader.ReadInt32();
            		continue;
            	}
            	// Any other field number is stored via IExtensible so that a later Write can emit
            	// it again.
            	default: {
            		if((object)obj == null) {
            			rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
            			ProtoReader.NoteObject((object)@val, reader);
            			obj = @val;
            		}
            		reader.AppendExtensionData((IExtensible)obj);
            		continue;
            	}
            }
        }
        // Ensures the caller always receives an object, even from an empty stream.
        if((object)obj == null) {
        	rennotia.DicCheckpoint @val = new rennotia.DicCheckpoint();
        	ProtoReader.NoteObject((object)@val, reader);
        	obj = @val;
        }
        return obj;
    }

}
