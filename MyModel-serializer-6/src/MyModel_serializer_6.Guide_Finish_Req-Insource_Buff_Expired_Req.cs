public sealed partial class MyModel_serializer_6 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Serializes a Guide_Finish_Req by writing its fields in field-number order onto a writer the
    /// caller has already positioned, so it works at top level or between StartSubItem and
    /// EndSubItem. Both roleId and pointId are always written, even when zero, so a zero value
    /// still costs two bytes on the wire.
    /// </summary>
    private static void Write(rennotia.Guide_Finish_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Exact type comparison: an instance of a class derived from Guide_Finish_Req throws here
        // instead of being written with this layout, which would silently drop the derived
        // members.
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Finish_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Finish_Req), obj.GetType());
        int num = obj.roleId;
        // Field 1 as a varint: the header byte is (1 << 3) | 0 = 0x08, so roleId 300 encodes as 08
        // AC 02. A negative int32 is sign-extended and takes ten bytes of payload.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.pointId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // Comes after the declared fields, so unknown fields that the matching Read stored on this
        // object are written back out and survive a read-then-write round trip.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Deserializes into obj when one is passed in, merging over its current values, or creates a
    /// new instance the first time one is needed when obj is null. Fields absent from the input
    /// keep whatever value the object already had or its constructor set.
    /// </summary>
    private static rennotia.Guide_Finish_Req Read(rennotia.Guide_Finish_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which
        // ends the loop. Fields may arrive in any order, and a repeated number simply overwrites,
        // so the last roleId seen wins.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            // The instance is created and registered with the reader through NoteObject only when
            // first needed. The same guard repeats in every case because the first field on the
            // wire can be any of them.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Req(), reader);
            obj.roleId = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Req(), reader);
            obj.pointId = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Req(), reader);
            // Unknown field numbers are kept on the object as extension data rather than
            // discarded, which is what lets Write append them back.
            reader.AppendExtensionData(obj);
            break;
        }}
        // Handles an empty payload: the loop never runs, so without this the method would return
        // null; instead it returns an instance holding its constructor defaults.
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Req(), reader);
        return obj;
    }

    /// <summary>
    /// Only errorCode is always written; finishStep is skipped when it equals 0, so a reader cannot
    /// tell an explicit 0 from a missing field.
    /// </summary>
    private static void Write(rennotia.Guide_Finish_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Finish_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Finish_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.finishStep;
        // Example: errorCode 0 and finishStep 0 encode as just 08 00; with finishStep 5 the bytes
        // are 08 00 10 05.
        if(num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Mirrors the Write above. When field 2 is absent, finishStep is left untouched, so code that
    /// reads into a reused object must not expect it to be reset to 0.
    /// </summary>
    private static rennotia.Guide_Finish_Res Read(rennotia.Guide_Finish_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Res(), reader);
            obj.errorCode = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Res(), reader);
            obj.finishStep = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Res(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Finish_Res(), reader);
        return obj;
    }

    /// <summary>
    /// Writes three varint fields, 1 to 3, with no zero suppression, so the encoded message is at
    /// least six bytes whatever the values are.
    /// </summary>
    private static void Write(rennotia.Guide_Prompt_Finish_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Prompt_Finish_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Prompt_Finish_Req), obj.GetType());
        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        int num3 = obj.step;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Field 2 fills type and field 3 fills step; this numbering must match the Write above or
    /// values end up in the wrong members.
    /// </summary>
    private static rennotia.Guide_Prompt_Finish_Req Read(rennotia.Guide_Prompt_Finish_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Req(), reader);
            obj.roleId = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Req(), reader);
            obj.type = reader.ReadInt32();
            break;
        }
        case 3:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Req(), reader);
            obj.step = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Req(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Req(), reader);
        return obj;
    }

    /// <summary>
    /// Single-field response: apart from errorCode, only extension data is written.
    /// </summary>
    private static void Write(rennotia.Guide_Prompt_Finish_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Prompt_Finish_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Prompt_Finish_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Guide_Prompt_Finish_Res Read(rennotia.Guide_Prompt_Finish_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Res(), reader);
            obj.errorCode = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Res(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Finish_Res(), reader);
        return obj;
    }

    /// <summary>
    /// Message with no declared fields: the method only checks the subtype and writes back
    /// extension data, so an instance with no extension data encodes to zero bytes.
    /// </summary>
    private static void Write(rennotia.Guide_Prompt_Status_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Prompt_Status_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Prompt_Status_Req), obj.GetType());
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Guide_Prompt_Status_Req Read(rennotia.Guide_Prompt_Status_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        // The switch has only a default branch, so every field present is treated as unknown and
        // kept as extension data.
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Req(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Req(), reader);
        return obj;
    }

    /// <summary>
    /// Writes errorCode, then each element of info as its own field 2 entry; the list goes out
    /// element by element, never as a single packed block.
    /// </summary>
    private static void Write(rennotia.Guide_Prompt_Status_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Prompt_Status_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Prompt_Status_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        System.Collections.Generic.List<rennotia.Guide_Prompt_Status_Res.Guide_Info> list = obj.info;
        // A null info list writes nothing for field 2, the same bytes as an empty list, so the two
        // cases look identical once encoded.
        if(list != null)
        {
            var tmpList0 = list;
            // List<T> implements ICollection, so len is Count and the loop runs exactly Count
            // times; the int.MaxValue branch is for collection types that expose no count.
            for(int i = 0, len =　tmpList0 as System.Collections.ICollection != null ? tmpList0.Count : int.MaxValue; (tmpList0 as System.Collections.ICollection == null || i < len) ; i++)
            {
                // Elements must be non-null, because the nested Write starts by calling GetType on
                // its argument.
                rennotia.Guide_Prompt_Status_Res.Guide_Info obj1 = tmpList0[i];
                // Length-delimited wire type: the header byte is (2 << 3) | 2 = 0x12, followed by
                // a length prefix and then the nested message bytes.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
                // StartSubItem must come before the nested Write and EndSubItem after it, with the
                // same token, so the writer can record the length of the nested bytes. Skipping or
                // reordering either call breaks the framing of every later field.
                global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(obj1, writer);
                Write(obj1, writer);
                global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Rebuilds the response. Each field 2 occurrence decodes one Guide_Info element, so three
    /// entries on the wire lead to three Add calls in wire order.
    /// </summary>
    private static rennotia.Guide_Prompt_Status_Res Read(rennotia.Guide_Prompt_Status_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res(), reader);
            obj.errorCode = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res(), reader);
            // If obj already holds a list, decoded elements are appended after its existing
            // entries instead of replacing them.
            var tmpList0 = obj.info;
            if(tmpList0 == null)
            {
                tmpList0 = new System.Collections.Generic.List<rennotia.Guide_Prompt_Status_Res.Guide_Info>();
            }
            // Limits the reader to the length-prefixed nested message, so the nested Read's loop
            // stops at its end instead of consuming the outer message's fields.
            global::ProtoBuf.SubItemToken token2 = global::ProtoBuf.ProtoReader.StartSubItem(reader);
            // Passing null makes the nested Read create a fresh element every time; an empty
            // nested message still produces a non-null element through that method's final
            // fallback.
            rennotia.Guide_Prompt_Status_Res.Guide_Info newList0 = Read((rennotia.Guide_Prompt_Status_Res.Guide_Info)null, reader);
            global::ProtoBuf.ProtoReader.EndSubItem(token2, reader);
            tmpList0.Add(newList0);
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res(), reader);
        return obj;
    }

    /// <summary>
    /// Writes one nested element and is called between the StartSubItem and EndSubItem pair of the
    /// outer list loop; type and step are written even when zero.
    /// </summary>
    private static void Write(rennotia.Guide_Prompt_Status_Res.Guide_Info obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Prompt_Status_Res.Guide_Info)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Prompt_Status_Res.Guide_Info), obj.GetType());
        int num = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.step;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Reads only within the sub-item bounds set by the caller's StartSubItem. Here field 1 is type
    /// and field 2 is step, unlike Guide_Prompt_Finish_Req, where type is field 2 and step is field
    /// 3.
    /// </summary>
    private static rennotia.Guide_Prompt_Status_Res.Guide_Info Read(rennotia.Guide_Prompt_Status_Res.Guide_Info obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res.Guide_Info(), reader);
            obj.type = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res.Guide_Info(), reader);
            obj.step = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res.Guide_Info(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Prompt_Status_Res.Guide_Info(), reader);
        return obj;
    }

    /// <summary>
    /// Request carrying a single roleId varint; an instance with roleId 0 still encodes to 08 00.
    /// </summary>
    private static void Write(rennotia.Guide_Status_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Status_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Status_Req), obj.GetType());
        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Guide_Status_Req Read(rennotia.Guide_Status_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Req(), reader);
            obj.roleId = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Req(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Req(), reader);
        return obj;
    }

    /// <summary>
    /// errorCode and currentPointId are always written, including zero values.
    /// </summary>
    private static void Write(rennotia.Guide_Status_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Guide_Status_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Guide_Status_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.currentPointId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Guide_Status_Res Read(rennotia.Guide_Status_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Res(), reader);
            obj.errorCode = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Res(), reader);
            obj.currentPointId = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Res(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Guide_Status_Res(), reader);
        return obj;
    }

    /// <summary>
    /// roleId and buildingID go out as fields 1 and 2, both always written.
    /// </summary>
    private static void Write(rennotia.Harvest_Resource_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Harvest_Resource_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Harvest_Resource_Req), obj.GetType());
        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.buildingID;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Harvest_Resource_Req Read(rennotia.Harvest_Resource_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Req(), reader);
            obj.roleId = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Req(), reader);
            obj.buildingID = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Req(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Req(), reader);
        return obj;
    }

    /// <summary>
    /// Only errorCode is always present. resNum, resType and storage are each written only when
    /// nonzero, so a reply with all three at zero is as short as one that carries only an error
    /// code.
    /// </summary>
    private static void Write(rennotia.Harvest_Resource_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Harvest_Resource_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Harvest_Resource_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.resNum;
        // Example: errorCode 0, resNum 0, resType 3 and storage 0 encode as 08 00 18 03, where
        // field 3's header is (3 << 3) | 0 = 0x18.
        if(num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        }
        int num3 = obj.resType;
        if(num3 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num3, writer);
        }
        int num4 = obj.storage;
        if(num4 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
            global::ProtoBuf.ProtoWriter.WriteInt32(num4, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    /// <summary>
    /// Any of fields 2 to 4 that is missing leaves that member at its earlier or constructed value;
    /// field 4 fills storage.
    /// </summary>
    private static rennotia.Harvest_Resource_Res Read(rennotia.Harvest_Resource_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Res(), reader);
            obj.errorCode = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Res(), reader);
            obj.resNum = reader.ReadInt32();
            break;
        }
        case 3:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Res(), reader);
            obj.resType = reader.ReadInt32();
            break;
        }
        case 4:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Res(), reader);
            obj.storage = reader.ReadInt32();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Res(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Harvest_Resource_Res(), reader);
        return obj;
    }

    /// <summary>
    /// Combines a varint roleId with a 32-bit float clientTime.
    /// </summary>
    private static void Write(rennotia.Heartbeat_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Heartbeat_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Heartbeat_Req), obj.GetType());
        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        float num2 = obj.clientTime;
        // Floating-point comparison: -0f equals 0f and is left out, while NaN is not equal to 0f
        // and is written.
        if(num2 != 0f)
        {
            // Fixed32 wire type: the header is (2 << 3) | 5 = 0x15, followed by exactly four
            // little-endian bytes, so 1.0f encodes as 15 00 00 80 3F.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num2, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Heartbeat_Req Read(rennotia.Heartbeat_Req obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Req(), reader);
            obj.roleId = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Req(), reader);
            // ReadSingle consumes the four fixed bytes that WriteSingle produced, so the float
            // comes back bit for bit.
            obj.clientTime = reader.ReadSingle();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Req(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Req(), reader);
        return obj;
    }

    /// <summary>
    /// The reply always carries errorCode, plus serverTime as a 64-bit varint and clientTime as a
    /// float, each only when nonzero.
    /// </summary>
    private static void Write(rennotia.Heartbeat_Res obj, global::ProtoBuf.ProtoWriter writer)
    {
        if((object)obj.GetType() != (object)typeof(rennotia.Heartbeat_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Heartbeat_Res), obj.GetType());
        int num = obj.errorCode;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        long num2 = obj.serverTime;
        if(num2 != 0)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
            // Plain varint encoding: larger positive values take more bytes and negative values
            // take ten. The header byte here is 0x10.
            global::ProtoBuf.ProtoWriter.WriteInt64(num2, writer);
        }
        float num3 = obj.clientTime;
        // clientTime is field 3 in this message, while the request uses field 2; field numbers
        // belong to each message and need not match across messages.
        if(num3 != 0f)
        {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Fixed32, writer);
            global::ProtoBuf.ProtoWriter.WriteSingle(num3, writer);
        }
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
    private static rennotia.Heartbeat_Res Read(rennotia.Heartbeat_Res obj, global::ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while((fieldNumber = reader.ReadFieldHeader()) > 0) switch(fieldNumber)
        {
        case 1:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Res(), reader);
            obj.errorCode = reader.ReadInt32();
            break;
        }
        case 2:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Res(), reader);
            // Read as Int64 to match the writer; reading it as Int32 would lose values above
            // int.MaxValue.
            obj.serverTime = reader.ReadInt64();
            break;
        }
        case 3:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Res(), reader);
            obj.clientTime = reader.ReadSingle();
            break;
        }
        default:
        {
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Res(), reader);
            reader.AppendExtensionData(obj);
            break;
        }}
        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.Heartbeat_Res(), reader);
        return obj;
    }

    /// <summary>
    /// Serializes roleId and type as fields 1 and 2, both always written even when zero.
    /// </summary>
    private static void Write(rennotia.Insource_Buff_Expired_Req obj, global::ProtoBuf.ProtoWriter writer)
    {
        // Same exact-type guard as the other writers; it throws before this method writes any
        // bytes of its own.
        if((object)obj.GetType() != (object)typeof(rennotia.Insource_Buff_Expired_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Insource_Buff_Expired_Req), obj.GetType());
        int num = obj.roleId;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num, writer);
        int num2 = obj.type;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
        global::ProtoBuf.ProtoWriter.WriteInt32(num2, writer);
        // As in every writer here, extension data goes after the declared fields, so any unknown
        // fields follow roleId and type on the wire.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
}
