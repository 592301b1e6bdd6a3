/*
 * Converts faction-battle request and response messages to and from the protobuf wire format, with
 * one static Write or Read overload per message type inside a TypeModel. Each Write rejects
 * subclasses and emits the known fields in ascending field-number order, each with its tag and
 * wire type. Child messages are nested as length-delimited sub-items between StartSubItem and
 * EndSubItem, and extension data is re-emitted last. Each Read loops over field headers until the
 * reader reports 0, creates its target lazily and registers it with NoteObject, assigns known
 * field numbers, and passes unknown ones to AppendExtensionData so a later Write can emit them
 * again. Nested and repeated members are handled by calling the overload of this class that
 * matches the member's static type, so these methods call one another.
 */
#pragma warning disable 219, 612, 618
#region Designer generated code

using global::System;
using global::System.Collections.Generic;

public sealed partial class MyModel_serializer_4 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Fills obj from the current message, or creates one when obj is null. Field 1 sets errorCode.
    /// Field 2 merges a nested battle-info message into the instance that obj already holds. Any
    /// other field number is kept as extension data. A message with no fields still returns a new,
    /// registered instance, so the result is never null.
    /// </summary>
    private static global::rennotia.FactionBattle_Contend_Notify_Res Read(global::rennotia.FactionBattle_Contend_Notify_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        // ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item, so
        // this loop reads exactly one message's fields. Field order on the wire does not matter
        // here.
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    // The instance is created only when the first field arrives. A caller that
                    // passes an existing object therefore has its fields overwritten in place
                    // rather than replaced.
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Contend_Notify_Res();
                        // Registers the new instance with the reader right after it is built,
                        // before any of its fields are read.
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // If field 1 appears twice, the second assignment overwrites the first, so the
                    // last value on the wire wins.
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Contend_Notify_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // The current battleInfo is passed into the nested Read so that repeated or
                    // split occurrences of field 2 merge into one object. If battleInfo is null,
                    // the nested Read creates a fresh instance.
                    global::rennotia.FactionBattle_Contend_Notify_Res contendNotifyRes = obj;
                    global::rennotia.BI_FactionBattle_Mes battleInfo = obj.battleInfo;
                    // StartSubItem reads the length prefix and limits the reader to that many
                    // bytes. The nested Read then ends its loop at the sub-item boundary instead
                    // of running on into this message's later fields.
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::rennotia.BI_FactionBattle_Mes mes = MyModel_serializer_4.Read(battleInfo, reader);
                    // EndSubItem must be called with the token from the matching StartSubItem,
                    // after the nested Read. Doing so moves the reader back to the outer message's
                    // scope.
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    // The field is assigned only when the nested Read returns an instance, so an
                    // existing battleInfo is never set to null here.
                    if ((object)mes != null)
                    {
                        contendNotifyRes.battleInfo = mes;
                        continue;
                    }
                    continue;
            }
            // This path is reached for any field number that the switch does not handle. The
            // target is still created first, because the unknown bytes need an object to be stored
            // on.
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Contend_Notify_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            // The raw bytes of the unrecognised field are copied into obj's extension store. The
            // ProtoWriter.AppendExtensionData calls in the Write methods emit them again after the
            // known fields.
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        // A zero-length message never enters the loop. This still yields a new, registered
        // instance, so callers receive an object rather than null.
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Contend_Notify_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a message whose only known field is errorCode, followed by any extension data read
    /// earlier.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Contend_Reward_Notify_Res obj, ProtoBuf.ProtoWriter writer)
    {
        // Only the exact declared type is accepted. A subclass instance throws instead of being
        // written with this type's layout, because this method does not know about extra members a
        // subclass might have.
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Contend_Reward_Notify_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Contend_Reward_Notify_Res), obj.GetType());
        int errorCode = obj.errorCode;
        // errorCode is written even when it is 0. In protobuf encoding, field 1 with varint wire
        // type has the tag byte (1<<3)|0 = 8, so errorCode 0 costs the two bytes 0x08 0x00, and 5
        // gives 0x08 0x05.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        // Extension data goes after all known fields. Unknown fields captured by Read are
        // therefore sent on unchanged.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads field 1 into errorCode. All other field numbers go to extension data. An empty message
    /// yields a new instance whose errorCode is whatever its constructor leaves.
    /// </summary>
    private static global::rennotia.FactionBattle_Contend_Reward_Notify_Res Read(global::rennotia.FactionBattle_Contend_Reward_Notify_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Contend_Reward_Notify_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // A negative int32 still decodes correctly here, because ReadInt32 reverses
                    // the sign-extended varint that WriteInt32 produces.
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Contend_Reward_Notify_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Contend_Reward_Notify_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Has the same layout as the reward notification. Only field 1, errorCode, is written,
    /// unconditionally, and then any extension data.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Contend_Start_Notify_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Contend_Start_Notify_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Contend_Start_Notify_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Mirrors the Write above. Field 1 sets errorCode, other fields are preserved as extension
    /// data, and the result is never null.
    /// </summary>
    private static global::rennotia.FactionBattle_Contend_Start_Notify_Res Read(global::rennotia.FactionBattle_Contend_Start_Notify_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Contend_Start_Notify_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Contend_Start_Notify_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Contend_Start_Notify_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// The message has no known fields. The output consists only of the stored extension data,
    /// which may be empty, giving a zero-length message.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Enemy_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Enemy_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Enemy_Req), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Because no field numbers are known, every field header that is read goes straight to
    /// extension data. The method still creates and registers an instance so that one is returned.
    /// </summary>
    private static global::rennotia.FactionBattle_Enemy_Req Read(global::rennotia.FactionBattle_Enemy_Req obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            // Lazy creation happens on the first unknown field, or else after the loop when the
            // message is empty.
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Enemy_Req();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Enemy_Req();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes a city entry as fields 1 and 2. Each field is skipped when its value is 0, so an
    /// entry with both values 0 produces only extension data.
    /// </summary>
    private static void Write(global::rennotia.City_Battle_Info obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.City_Battle_Info))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.City_Battle_Info), obj.GetType());
        int cityId = obj.cityId;
        // Skipping 0 relies on the reader leaving an absent field at the new instance's default.
        // This only round-trips if the constructor leaves cityId at 0.
        if (cityId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(cityId, writer);
        }
        // attackerCampId follows the same rule: 0 is omitted, and any other value, including
        // negatives, is written as a varint under field 2.
        int campId = obj.attackerCampId;
        if (campId != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(campId, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Rebuilds a city entry. A missing field 1 or 2 leaves the corresponding member as the freshly
    /// constructed instance has it, which pairs with the Write above omitting zeros.
    /// </summary>
    private static global::rennotia.City_Battle_Info Read(global::rennotia.City_Battle_Info obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.City_Battle_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.cityId = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.City_Battle_Info();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // A repeated field 2 overwrites the earlier value, so the last occurrence
                    // wins.
                    obj.attackerCampId = reader.ReadInt32();
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.City_Battle_Info();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.City_Battle_Info();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// errorCode is written first and unconditionally. Then each element of cityBattleList is
    /// written as its own field-2 sub-item, and extension data comes last.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Enemy_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Enemy_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Enemy_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        // A null list and an empty list both produce no field 2 at all. A reader cannot tell the
        // two apart.
        List<global::rennotia.City_Battle_Info> cityBattleList = obj.cityBattleList;
        if (cityBattleList != null)
        {
            List<global::rennotia.City_Battle_Info>.Enumerator enumerator = cityBattleList.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::rennotia.City_Battle_Info current = enumerator.Current;
                    // Each element gets its own header, tag (2<<3)|2 = 18 (0x12), because nested
                    // messages are length-delimited and cannot be packed. Three cities therefore
                    // produce three separate field-2 records in list order.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
                    // Calls the City_Battle_Info overload, which writes that element's fields
                    // inside the length-delimited scope opened just before.
                    MyModel_serializer_4.Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                // The finally block disposes the list enumerator even if a nested Write throws
                // partway through the list.
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 sets errorCode. Each field-2 record is decoded as a City_Battle_Info sub-item and
    /// added to a list. Unknown fields become extension data.
    /// </summary>
    private static global::rennotia.FactionBattle_Enemy_Res Read(global::rennotia.FactionBattle_Enemy_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enemy_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enemy_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // The existing list is reused when present. Otherwise a new list is started.
                    List<global::rennotia.City_Battle_Info> cityBattleList = obj.cityBattleList;
                    if (cityBattleList == null)
                        cityBattleList = new List<global::rennotia.City_Battle_Info>();
                    // The field number is captured so that the loop below can keep consuming
                    // consecutive records with the same number without going back through the
                    // switch.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::rennotia.City_Battle_Info> cityBattleInfoList = cityBattleList;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each element is read with null, so every record produces a separate new
                        // instance. Separate records are not merged into one element.
                        global::rennotia.City_Battle_Info cityBattleInfo = MyModel_serializer_4.Read((global::rennotia.City_Battle_Info)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // Entries are added in wire order, so a list written as cities 3 and 7
                        // reads back as 3 then 7. If another field splits the run, the outer loop
                        // enters case 2 again and continues from the list held on obj.
                        cityBattleInfoList.Add(cityBattleInfo);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Enemy_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Enemy_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the requested city under field 1 only when it is non-zero. A request for city 0
    /// therefore goes out with no fields apart from any extension data.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Enter_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Enter_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Enter_Req), obj.GetType());
        int cityID = obj.cityID;
        if (cityID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(cityID, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 sets cityID and other fields are kept as extension data. An absent field 1 leaves
    /// cityID at the new instance's default.
    /// </summary>
    private static global::rennotia.FactionBattle_Enter_Req Read(global::rennotia.FactionBattle_Enter_Req obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enter_Req();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.cityID = reader.ReadInt32();
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Enter_Req();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Enter_Req();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode unconditionally, isAttacker and isChangeCity only when true, and battleInfo
    /// only when it is non-null as a field-3 sub-item. Extension data comes last.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Enter_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Enter_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Enter_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        bool isAttacker = obj.isAttacker;
        // A false flag is never written. The reader then keeps the new instance's default, so
        // false only round-trips if that default is false.
        if (isAttacker)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isAttacker, writer);
        }
        global::rennotia.BI_FactionBattle_Mes battleInfo = obj.battleInfo;
        // A null battleInfo omits field 3 entirely. Otherwise the Write overload for that message
        // type fills the sub-item opened with tag (3<<3)|2 = 26.
        if (battleInfo != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)battleInfo, writer);
            MyModel_serializer_4.Write(battleInfo, writer);
            ProtoBuf.ProtoWriter.EndSubItem(token, writer);
        }
        bool isChangeCity = obj.isChangeCity;
        // Field 4 is written as a varint carrying 1, and only when isChangeCity is true.
        if (isChangeCity)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteBoolean(isChangeCity, writer);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Reads errorCode, the two flags, and a nested battle-info message. Repeated field-3 records
    /// merge into one battleInfo object rather than replacing it.
    /// </summary>
    private static global::rennotia.FactionBattle_Enter_Res Read(global::rennotia.FactionBattle_Enter_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enter_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enter_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // ReadBoolean decodes the varint written by WriteBoolean. A later occurrence
                    // of field 2 overwrites an earlier one.
                    obj.isAttacker = reader.ReadBoolean();
                    continue;
                case 3:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enter_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // The existing battleInfo is handed to the nested Read so that data merges
                    // into it. The result is assigned back only when it is non-null, which keeps a
                    // present value from being cleared.
                    global::rennotia.FactionBattle_Enter_Res battleEnterRes = obj;
                    global::rennotia.BI_FactionBattle_Mes battleInfo = obj.battleInfo;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    global::rennotia.BI_FactionBattle_Mes mes = MyModel_serializer_4.Read(battleInfo, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    if ((object)mes != null)
                    {
                        battleEnterRes.battleInfo = mes;
                        continue;
                    }
                    continue;
                case 4:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Enter_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // isChangeCity is set only when field 4 is present. Because Write emits field
                    // 4 only for true, a false value on this side comes from the instance's
                    // default.
                    obj.isChangeCity = reader.ReadBoolean();
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Enter_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Enter_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// The message has no known fields. Only stored extension data is written, so a fresh instance
    /// serialises to zero bytes.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Exit_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Exit_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Exit_Req), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Every field in this message is unknown to this overload, so each one is appended to
    /// extension data. An empty message still returns a registered new instance.
    /// </summary>
    private static global::rennotia.FactionBattle_Exit_Req Read(global::rennotia.FactionBattle_Exit_Req obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Exit_Req();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Exit_Req();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode under field 1 even when it is 0, then any extension data.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Exit_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Exit_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Exit_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Field 1 sets errorCode, with the last occurrence winning. Any other field is stored as
    /// extension data for a later Write.
    /// </summary>
    private static global::rennotia.FactionBattle_Exit_Res Read(global::rennotia.FactionBattle_Exit_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Exit_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Exit_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Exit_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// The request has no known fields. The output is just its stored extension data.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Get_Contend_Reward_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Get_Contend_Reward_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Get_Contend_Reward_Req), obj.GetType());
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// All incoming fields go to extension data. The instance is created on the first field, or
    /// after the loop when the message is empty.
    /// </summary>
    private static global::rennotia.FactionBattle_Get_Contend_Reward_Req Read(global::rennotia.FactionBattle_Get_Contend_Reward_Req obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Req();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Req();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes errorCode unconditionally. The string fields 2, 3, 6 and 7 and the integer fields 4
    /// and 5 are written only when non-default. Each rewardTop entry becomes its own field-8
    /// sub-item, and extension data comes last.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Get_Contend_Reward_Res obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Get_Contend_Reward_Res))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Get_Contend_Reward_Res), obj.GetType());
        int errorCode = obj.errorCode;
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
        ProtoBuf.ProtoWriter.WriteInt32(errorCode, writer);
        string winFaction = obj.winFaction;
        // Both null and the empty string are skipped, so on the reading side an empty winFaction
        // and an absent one look the same. Non-empty strings are written as length-delimited
        // UTF-8.
        if (winFaction != "" && winFaction != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(winFaction, writer);
        }
        string failFaction = obj.failFaction;
        if (failFaction != "" && failFaction != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(failFaction, writer);
        }
        int winTotalRecord = obj.winTotalRecord;
        // A record count of 0 is omitted, so the reader keeps the instance's default for that
        // member.
        if (winTotalRecord != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(winTotalRecord, writer);
        }
        int failTotalRecord = obj.failTotalRecord;
        if (failTotalRecord != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(failTotalRecord, writer);
        }
        string winFactionIcon = obj.winFactionIcon;
        if (winFactionIcon != "" && winFactionIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(winFactionIcon, writer);
        }
        string failFactionIcon = obj.failFactionIcon;
        if (failFactionIcon != "" && failFactionIcon != null)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, writer);
            ProtoBuf.ProtoWriter.WriteString(failFactionIcon, writer);
        }
        // A null or empty rewardTop emits no field 8. Otherwise the entries are written in list
        // order.
        List<global::rennotia.BI_FactionBattle_Reward_Mes> rewardTop = obj.rewardTop;
        if (rewardTop != null)
        {
            List<global::rennotia.BI_FactionBattle_Reward_Mes>.Enumerator enumerator = rewardTop.GetEnumerator();
            try
            {
                while (enumerator.MoveNext())
                {
                    global::rennotia.BI_FactionBattle_Reward_Mes current = enumerator.Current;
                    // Each entry gets tag (8<<3)|2 = 66 and its own length prefix, so two reward
                    // entries appear as two separate field-8 records.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, writer);
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object)current, writer);
                    MyModel_serializer_4.Write(current, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            finally
            {
                enumerator.Dispose();
            }
        }
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }

    /// <summary>
    /// Decodes the reward response field by field. Strings are assigned only when ReadString
    /// returns non-null. Field-8 runs are collected into a list of reward entries, and unknown
    /// fields become extension data.
    /// </summary>
    private static global::rennotia.FactionBattle_Get_Contend_Reward_Res Read(global::rennotia.FactionBattle_Get_Contend_Reward_Res obj, ProtoBuf.ProtoReader reader)
    {
        int field;
        while ((field = reader.ReadFieldHeader()) > 0)
        {
            switch (field)
            {
                case 1:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.errorCode = reader.ReadInt32();
                    continue;
                case 2:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    global::rennotia.FactionBattle_Get_Contend_Reward_Res winFactionTarget = obj;
                    // A null result leaves any existing winFaction in place. An empty string on
                    // the wire is still assigned, because only null is filtered out.
                    string winFactionValue = reader.ReadString();
                    if (winFactionValue != null)
                    {
                        winFactionTarget.winFaction = winFactionValue;
                        continue;
                    }
                    continue;
                case 3:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    global::rennotia.FactionBattle_Get_Contend_Reward_Res failFactionTarget = obj;
                    string failFactionValue = reader.ReadString();
                    if (failFactionValue != null)
                    {
                        failFactionTarget.failFaction = failFactionValue;
                        continue;
                    }
                    continue;
                case 4:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // winTotalRecord is assigned directly, so a repeated field 4 keeps the last
                    // value.
                    obj.winTotalRecord = reader.ReadInt32();
                    continue;
                case 5:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    obj.failTotalRecord = reader.ReadInt32();
                    continue;
                case 6:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    global::rennotia.FactionBattle_Get_Contend_Reward_Res winIconTarget = obj;
                    // Field 6 follows the same rule as the other strings: the last non-null
                    // occurrence on the wire is the value that stays.
                    string winIconValue = reader.ReadString();
                    if (winIconValue != null)
                    {
                        winIconTarget.winFactionIcon = winIconValue;
                        continue;
                    }
                    continue;
                case 7:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    global::rennotia.FactionBattle_Get_Contend_Reward_Res failIconTarget = obj;
                    string failIconValue = reader.ReadString();
                    if (failIconValue != null)
                    {
                        failIconTarget.failFactionIcon = failIconValue;
                        continue;
                    }
                    continue;
                case 8:
                    if ((object)obj == null)
                    {
                        obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                        ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
                    }
                    // The existing rewardTop list is reused when present. Otherwise a new list is
                    // started for this run of field-8 records.
                    List<global::rennotia.BI_FactionBattle_Reward_Mes> rewardTop = obj.rewardTop;
                    if (rewardTop == null)
                        rewardTop = new List<global::rennotia.BI_FactionBattle_Reward_Mes>();
                    // With the field number saved, TryReadFieldHeader at the bottom of the loop
                    // consumes back-to-back field-8 records in one pass and stops at the first
                    // header with a different number.
                    int fieldNumber = reader.FieldNumber;
                    do
                    {
                        List<global::rennotia.BI_FactionBattle_Reward_Mes> mesList = rewardTop;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read with null into a new instance within its own sub-item
                        // scope. EndSubItem must follow before the next header is tried.
                        global::rennotia.BI_FactionBattle_Reward_Mes rewardMes = MyModel_serializer_4.Read((global::rennotia.BI_FactionBattle_Reward_Mes)null, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        mesList.Add(rewardMes);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
            }
            if ((object)obj == null)
            {
                obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
                ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
            }
            reader.AppendExtensionData((ProtoBuf.IExtensible)obj);
        }
        if ((object)obj == null)
        {
            obj = new global::rennotia.FactionBattle_Get_Contend_Reward_Res();
            ProtoBuf.ProtoReader.NoteObject((object)obj, reader);
        }
        return obj;
    }

    /// <summary>
    /// Writes the queried city under field 1 only when cityID is non-zero, then any extension data.
    /// </summary>
    private static void Write(global::rennotia.FactionBattle_Invest_Query_Req obj, ProtoBuf.ProtoWriter writer)
    {
        if ((object)obj.GetType() != (object)typeof(global::rennotia.FactionBattle_Invest_Query_Req))
            global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.FactionBattle_Invest_Query_Req), obj.GetType());
        int cityID = obj.cityID;
        // A cityID of 0 writes nothing. The length-delimited message a receiver reads is then
        // empty, apart from any extension data.
        if (cityID != 0)
        {
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(cityID, writer);
        }
        // Extension data is appended after field 1, as in every Write here, so unknown fields read
        // earlier go back out after the known ones.
        ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)obj, writer);
    }
}

#endregion
