/*
 * Converts a set of faction-battle request and response messages to and from the protobuf wire
 * format, as overloads on the serializer model chosen by static parameter type. Each Write checks
 * the exact runtime type and emits known fields in ascending field-number order, with a skip rule
 * for each kind of field. Each Write then finishes by re-emitting any stored unknown fields. Each
 * Read loops over field headers until the reader reports none left, switches on the number, and
 * creates the target instance on first use. Read keeps unrecognised fields as extension data so a
 * later Write carries them back out. Nested messages on both sides are framed with sub-item tokens
 * that must be started and ended in matching pairs around the call to the nested overload.
 */
#pragma warning disable CS1591
#pragma warning disable CS0612

 
public sealed partial class MyModel_serializer_4: ProtoBuf.Meta.TypeModel { 
    /// <summary>
    /// Rebuilds a query request from the current message scope. obj may be null or an existing
    /// instance to fill in place, and the method never returns null because the final check creates
    /// an empty instance when no field arrived.
    /// </summary>
    private static rennotia.FactionBattle_Invest_Query_Req Read(rennotia.FactionBattle_Invest_Query_Req obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        // ReadFieldHeader yields 0 once the enclosing message or sub-item has no more fields,
        // which ends the loop. Each positive result is the number of the next field, in whatever
        // order the sender used.
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    // Creation happens inside each case rather than before the loop, so a
                    // caller-supplied instance is filled in place. NoteObject registers a newly
                    // created instance with the reader before any field is stored on it.
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Req(), source);
                    // A repeated field 1 simply overwrites the earlier value, so the last cityID
                    // on the wire wins.
                    obj.cityID = source.ReadInt32();
                    break;
                }
                default:
                {
                    // Any field number other than 1 is stored on the object as extension data
                    // instead of being dropped, so writing the object again reproduces it.
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Reached when the payload held no fields, for example a zero-length sub-item; the caller
        // still receives a fresh instance.
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes the query response as fields 1 to 4 in that order. The nested fields become
    /// length-delimited sub-messages.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Invest_Query_Res obj, ProtoBuf.ProtoWriter dest)
    {
        // Uses an exact type comparison, so an instance of a derived type throws via
        // ThrowUnexpectedSubtype rather than being written with only the base fields.
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Invest_Query_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Invest_Query_Res), obj.GetType());
        {
            // errorCode is written even when zero. A value of 0 costs two bytes (one header byte
            // plus one varint byte), while a negative code such as -1 is sign-extended to a
            // ten-byte varint.
            int __value = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        
        {
            var t = obj.cityList; 
            // A null cityList writes nothing for field 2, so a reader leaves its own cityList
            // untouched.
            if(t is object)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                // StartSubItem opens the length-delimited frame for field 2, the nested overload
                // writes the body, and EndSubItem closes it with the length. The token ties the
                // two calls together, so they must stay paired and in this order.
                var tok = ProtoBuf.ProtoWriter.StartSubItem(t, dest);
                Write(t, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        
        {
            var list = obj.investList; 
            // Each element becomes its own field-3 record with its own length prefix, so a list of
            // three entries produces three headers with the same number. An empty list and a null
            // list both write nothing.
            if(list is object)      foreach(var nested in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(nested, dest);
                Write(nested, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        
        {
            // ownInvest uses field 4 with the same null skip and sub-item framing as cityList.
            var t = obj.ownInvest; 
            if(t is object)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(t, dest);
                Write(t, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        // Appended after all known fields, so unknown fields captured by Read leave inside the
        // same message.
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the query response. Nested messages in fields 2 to 4 are each read inside their own
    /// sub-item scope.
    /// </summary>
    private static rennotia.FactionBattle_Invest_Query_Res Read(rennotia.FactionBattle_Invest_Query_Res obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Res(), source);
                    // A plain varint field; a later occurrence replaces an earlier one.
                    obj.errorCode = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Res(), source);
                    rennotia.FactionBattle_Invest_Query_Res parent_0021 = obj;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. As a result, the nested Read's header loop stops at the sub-message
                    // boundary rather than at the end of the outer message. EndSubItem then
                    // returns to the outer scope.
                    ProtoBuf.SubItemToken token_0024 = ProtoBuf.ProtoReader.StartSubItem(source);
                    
                    // The current cityList is handed to the nested Read so an existing instance
                    // can be filled. The field is replaced below only when that call returns a
                    // non-null value.
                    rennotia.City_Info_Mes tmp_0023 = Read(obj.cityList, source);
                    
                    ProtoBuf.ProtoReader.EndSubItem(token_0024, source);
                    if(tmp_0023 is not null) parent_0021.cityList = tmp_0023;
                    break;
                }
                case 3:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Res(), source);
                    var list_0021 = obj.investList;
                    // The field number is saved so the loop below keeps consuming entries only
                    // while the very next header repeats it.
                    if(list_0021 is null) list_0021 = new System.Collections.Generic.List<rennotia.City_Invest_Mes>(); int t_0025 = source.FieldNumber;
                    // TryReadFieldHeader consumes the next header only when it carries the saved
                    // number. For example, fields arriving as 3, 3, 1, 3 read two entries here,
                    // then errorCode, and then this case runs again for the last entry.
                    do
                    {
                        ProtoBuf.SubItemToken token_0026 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each element is read into a fresh instance, since null is passed and
                        // nothing is merged. Elements are added in wire order.
                        list_0021.Add(Read((rennotia.City_Invest_Mes)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token_0026, source);
                    }
                    while(source.TryReadFieldHeader(t_0025));
                    break;
                }
                case 4:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Res(), source);
                    rennotia.FactionBattle_Invest_Query_Res parent_0022 = obj;
                    ProtoBuf.SubItemToken token_0025 = ProtoBuf.ProtoReader.StartSubItem(source);
                    
                    // Same pattern as field 2: the existing ownInvest is passed in and replaced
                    // only by a non-null result.
                    rennotia.City_Invest_Mes tmp_0024 = Read(obj.ownInvest, source);
                    
                    ProtoBuf.ProtoReader.EndSubItem(token_0025, source);
                    if(tmp_0024 is not null) parent_0022.ownInvest = tmp_0024;
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Res(), source);
                    // Unrecognised numbers are kept as extension data and written back by the
                    // matching Write.
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Guarantees a non-null result for an empty payload.
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Query_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes the invest request. Both fields are omitted when they hold 0, so an all-zero request
    /// has no known fields on the wire.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Invest_Req obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Invest_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Invest_Req), obj.GetType());
        
        {
            int __value = obj.cityID;
            // With cityID 0 and investNum 500, only field 2 is written. A reader then sees no
            // field 1 and keeps whatever cityID its instance already holds.
            if(__value != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        
        {
            int __value = obj.investNum;
            if(__value != default(int))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the invest request. Fields 1 and 2 are plain varints, so a later occurrence of either
    /// overwrites an earlier one.
    /// </summary>
    private static rennotia.FactionBattle_Invest_Req Read(rennotia.FactionBattle_Invest_Req obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Req(), source);
                    obj.cityID = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Req(), source);
                    obj.investNum = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // Returns a new instance when the payload carried neither field nor unknown data.
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes the invest response as a single errorCode, always present, followed by any retained
    /// unknown fields.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Invest_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Invest_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Invest_Res), obj.GetType());
        {
            int __value = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Read counterpart of the invest response. An empty payload yields an instance whose errorCode
    /// is left as constructed.
    /// </summary>
    private static rennotia.FactionBattle_Invest_Res Read(rennotia.FactionBattle_Invest_Res obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Invest_Res(), source);
        return obj;
    }

    /// <summary>
    /// The start-check request has no known fields, so its wire form consists only of the extension
    /// data it carries, and is empty when there is none.
    /// </summary>
    private static void Write(rennotia.FactionBattle_IsBegin_Req obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_IsBegin_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_IsBegin_Req), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// With no numbered cases, every field that arrives is routed to the default branch and stored
    /// as extension data.
    /// </summary>
    private static rennotia.FactionBattle_IsBegin_Req Read(rennotia.FactionBattle_IsBegin_Req obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        // For an empty payload the loop never runs, and this line supplies the instance.
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes the start-check response: errorCode always, isOpen only when true, then the two time
    /// strings only when non-empty.
    /// </summary>
    private static void Write(rennotia.FactionBattle_IsBegin_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_IsBegin_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_IsBegin_Res), obj.GetType());
        
        {
            int __value = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        
        {
            bool __value = obj.isOpen;
            // false is the default and is omitted, so a false isOpen adds no bytes. A reader that
            // sees no field 2 leaves isOpen as its instance already holds it.
            if(__value != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
            }
        }
        
        {
            string __value = obj.startTime;
            // Both null and the empty string are skipped, so after a round trip a reader cannot
            // tell them apart.
            if(__value != null && !(__value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                // WriteString emits the UTF-8 byte length followed by the bytes, under a
                // length-delimited header.
                ProtoBuf.ProtoWriter.WriteString(__value, dest);
            }
        }
        
        {
            string __value = obj.endTime;
            // endTime follows the same rule as startTime, under field 4.
            if(__value != null && !(__value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the start-check response. Field 2 is read as a varint flag, and fields 3 and 4 as
    /// length-delimited strings.
    /// </summary>
    private static rennotia.FactionBattle_IsBegin_Res Read(rennotia.FactionBattle_IsBegin_Res obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Res(), source);
                    // errorCode is always present when the matching Write produced the payload, so
                    // this case runs once per message.
                    obj.errorCode = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Res(), source);
                    obj.isOpen = source.ReadBoolean();
                    break;
                }
                case 3:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Res(), source);
                    rennotia.FactionBattle_IsBegin_Res parent_0023 = obj;
                    
                    string tmp_0024 = source.ReadString();
                    
                    // The field is overwritten only when the reader returns a non-null string;
                    // otherwise the previous startTime stays.
                    if(tmp_0024 is not null) parent_0023.startTime = tmp_0024;
                    break;
                }
                case 4:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Res(), source);
                    rennotia.FactionBattle_IsBegin_Res parent_0024 = obj;
                    
                    string tmp_0025 = source.ReadString();
                    
                    // Same replacement rule for endTime as for startTime.
                    if(tmp_0025 is not null) parent_0024.endTime = tmp_0025;
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_IsBegin_Res(), source);
        return obj;
    }

    /// <summary>
    /// The lineup info request also has no known fields and carries only extension data.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Lineup_Info_Req obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Lineup_Info_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Lineup_Info_Req), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Every field goes to the default branch; the method still always returns an instance.
    /// </summary>
    private static rennotia.FactionBattle_Lineup_Info_Req Read(rennotia.FactionBattle_Lineup_Info_Req obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Req(), source);
        return obj;
    }

    /// <summary>
    /// Writes the lineup info response: errorCode, each position entry as field 2, each unit entry
    /// as field 3, then the two flags only when true.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Lineup_Info_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Lineup_Info_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Lineup_Info_Res), obj.GetType());
        {
            int __value = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        
        {
            var list = obj.position; 
            // Each position element is framed as its own field-2 sub-message. A null or empty list
            // writes no field 2 at all.
            if(list is object)      foreach(var nested in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(nested, dest);
                Write(nested, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        
        {
            var list = obj.unitList; 
            // Unit entries use the same per-element framing under field 3.
            if(list is object)      foreach(var nested in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(nested, dest);
                Write(nested, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        
        {
            bool __value = obj.isAttacker;
            // The flags in fields 4 and 5 are omitted when false, so a response with both false
            // ends right after the unit entries, apart from any extension data.
            if(__value != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
            }
        }
        
        {
            bool __value = obj.isReLineup;
            if(__value != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the lineup info response. Repeated fields 2 and 3 are each drained in a loop while
    /// consecutive headers keep the same number.
    /// </summary>
    private static rennotia.FactionBattle_Lineup_Info_Res Read(rennotia.FactionBattle_Lineup_Info_Res obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
                    obj.errorCode = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
                    var list_0022 = obj.position;
                    // The saved number drives the TryReadFieldHeader check that ends the loop
                    // below.
                    if(list_0022 is null) list_0022 = new System.Collections.Generic.List<rennotia.Battle_Unit_Position>(); int t_0026 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_0027 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Each position entry is read into a new instance inside its own sub-item
                        // scope and appended in wire order.
                        list_0022.Add(Read((rennotia.Battle_Unit_Position)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token_0027, source);
                    }
                    while(source.TryReadFieldHeader(t_0026));
                    break;
                }
                case 3:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
                    var list_0023 = obj.unitList;
                    if(list_0023 is null) list_0023 = new System.Collections.Generic.List<rennotia.Battle_Unit>(); int t_0027 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_0028 = ProtoBuf.ProtoReader.StartSubItem(source);
                        // Unit entries are read the same way, with field 3 as the repeat key.
                        list_0023.Add(Read((rennotia.Battle_Unit)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token_0028, source);
                    }
                    while(source.TryReadFieldHeader(t_0027));
                    break;
                }
                case 4:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
                    // Fields 4 and 5 are varint flags; a later occurrence overwrites an earlier
                    // one.
                    obj.isAttacker = source.ReadBoolean();
                    break;
                }
                case 5:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
                    obj.isReLineup = source.ReadBoolean();
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Info_Res(), source);
        // Ensures the caller gets an instance even when nothing was read.
        return obj;
    }

    /// <summary>
    /// Writes the lineup request: index always, mineInfo only when non-empty, each position entry
    /// as its own field-3 sub-message, and isCaculateBlood only when true.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Lineup_Req obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Lineup_Req))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Lineup_Req), obj.GetType());
        {
            // index is written even when 0, so an index of 0 still appears as field 1. This
            // differs from the zero-skipping cityID in the invest request.
            int __value = obj.index;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        
        {
            string __value = obj.mineInfo;
            // A null or empty mineInfo writes nothing for field 2.
            if(__value != null && !(__value == ""))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
                ProtoBuf.ProtoWriter.WriteString(__value, dest);
            }
        }
        
        {
            var list = obj.position; 
            // List order is kept on the wire, and Read restores it by appending entries as they
            // arrive.
            if(list is object)      foreach(var nested in list)
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
                var tok = ProtoBuf.ProtoWriter.StartSubItem(nested, dest);
                Write(nested, dest);
                ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
            }
        }
        
        {
            bool __value = obj.isCaculateBlood;
            if(__value != default(bool))
            {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
                ProtoBuf.ProtoWriter.WriteBoolean(__value, dest);
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Reads the lineup request. Field 2 replaces mineInfo only with a non-null string, and field 3
    /// appends position entries.
    /// </summary>
    private static rennotia.FactionBattle_Lineup_Req Read(rennotia.FactionBattle_Lineup_Req obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Req(), source);
                    obj.index = source.ReadInt32();
                    break;
                }
                case 2:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Req(), source);
                    rennotia.FactionBattle_Lineup_Req parent_0024 = obj;
                    
                    string tmp_0025 = source.ReadString();
                    
                    if(tmp_0025 is not null) parent_0024.mineInfo = tmp_0025;
                    break;
                }
                case 3:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Req(), source);
                    var list_0024 = obj.position;
                    // Entries are collected while the next header repeats field 3. An interleaved
                    // field ends the loop, and a later field 3 re-enters this case.
                    if(list_0024 is null) list_0024 = new System.Collections.Generic.List<rennotia.Battle_Unit_Position>(); int t_0028 = source.FieldNumber;
                    do
                    {
                        ProtoBuf.SubItemToken token_0029 = ProtoBuf.ProtoReader.StartSubItem(source);
                        list_0024.Add(Read((rennotia.Battle_Unit_Position)null, source));
                        ProtoBuf.ProtoReader.EndSubItem(token_0029, source);
                    }
                    while(source.TryReadFieldHeader(t_0028));
                    break;
                }
                case 4:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Req(), source);
                    // Read as a varint flag; an absent field 4 leaves the instance's value
                    // unchanged.
                    obj.isCaculateBlood = source.ReadBoolean();
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Req(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Req(), source);
        // A request with no fields still comes back as an instance.
        return obj;
    }

    /// <summary>
    /// Writes the lineup response, which carries only errorCode and extension data.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Lineup_Res obj, ProtoBuf.ProtoWriter dest)
    {
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Lineup_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Lineup_Res), obj.GetType());
        {
            int __value = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

    /// <summary>
    /// Read counterpart of the lineup response; unknown fields are retained for a later Write.
    /// </summary>
    private static rennotia.FactionBattle_Lineup_Res Read(rennotia.FactionBattle_Lineup_Res obj, ProtoBuf.ProtoReader source)
    {
        int fieldNumber;
        while ((fieldNumber = source.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Res(), source);
                    // The last errorCode on the wire wins if the field is repeated.
                    obj.errorCode = source.ReadInt32();
                    break;
                }
                default:
                {
                    if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Res(), source);
                    source.AppendExtensionData(obj);
                    break;
                }
            }
        }
        if(obj is null) ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.FactionBattle_Lineup_Res(), source);
        return obj;
    }

    /// <summary>
    /// Writes the open notification in the same shape as the other error-only responses: errorCode
    /// always, then extension data.
    /// </summary>
    private static void Write(rennotia.FactionBattle_Open_Notify_Res obj, ProtoBuf.ProtoWriter dest)
    {
        // Same exact-type check as the other writers; a derived instance is refused before
        // anything is written to dest.
        if(!(obj.GetType() == typeof(rennotia.FactionBattle_Open_Notify_Res))) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.FactionBattle_Open_Notify_Res), obj.GetType());
        {
            int __value = obj.errorCode;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(__value, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }

}
#pragma warning restore CS1591
#pragma warning restore CS0612
