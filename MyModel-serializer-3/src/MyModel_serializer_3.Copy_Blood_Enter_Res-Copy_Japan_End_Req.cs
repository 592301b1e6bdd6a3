/*
 * Converts a set of game request and response messages to and from the protocol buffers wire
 * format, using protobuf-net's ProtoWriter and ProtoReader. Each message type has a Write and Read
 * pair, and the class's Serialize and Deserialize methods reach them by a numeric type key. Nested
 * messages are written and read by calling the Write or Read overload for the element type, so one
 * message can pass through several of these methods. Fields the code does not recognise are kept
 * as extension data on the instance and written back out, so they survive a read followed by a
 * write.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_3 : TypeModel {
    
    /// <summary>
    /// Writes the fields in ascending field-number order. Scalar fields are written as varints, and
    /// nested messages as length-prefixed sub-items.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Enter_Res instance, ProtoWriter writer) {
        // Only the exact type is accepted, because a derived instance could carry data that this
        // fixed field layout would drop. Any subtype is passed to ThrowUnexpectedSubtype.
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Enter_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Enter_Res), instance.GetType());
        }
        // One token is shared by every sub-item below. This works because each StartSubItem is
        // closed by its EndSubItem before the next one opens.
        SubItemToken token;
        // errorCode is written even when it is zero, so it is always present on the wire. Compare
        // level below, which is omitted when it is zero.
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        List<rennotia.CBlood_Unit_Info> roleUnits = instance.roleUnits;
        if ((roleUnits != null)) {
            // Each list element gets its own field-2 header, so a list of three units produces
            // three separate field-2 entries. A null list writes nothing, which makes it look the
            // same as an empty list to the reader.
            foreach (rennotia.CBlood_Unit_Info item in roleUnits) {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem reserves the length prefix for the element, and EndSubItem fills it
                // in once the element's fields are written. The two calls must stay paired around
                // the nested Write.
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<rennotia.CBlood_Unit_Info> enemyUnits = instance.enemyUnits;
        if ((enemyUnits != null)) {
            foreach (rennotia.CBlood_Unit_Info item in enemyUnits) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        List<rennotia.CBlood_Unit_Info> conoList = instance.conoList;
        if ((conoList != null)) {
            foreach (rennotia.CBlood_Unit_Info item in conoList) {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // Unlike the three unit lists above, this list holds CBlood_Box_Info items, so the nested
        // call resolves to that type's Write overload.
        List<rennotia.CBlood_Box_Info> boxList = instance.boxList;
        if ((boxList != null)) {
            foreach (rennotia.CBlood_Box_Info item in boxList) {
                ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        rennotia.CBlood_Select_Info selectInfo = instance.selectInfo;
        // A null selectInfo is omitted entirely. On read, the property then keeps whatever value
        // the new instance was created with.
        if ((selectInfo != null)) {
            ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
            token = ProtoWriter.StartSubItem(selectInfo, writer);
            Write(selectInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        int level = instance.level;
        // A level of zero writes no bytes. The reader then leaves level at the instance's initial
        // value instead of assigning 0.
        if ((level != 0)) {
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
        }
        List<int> openIndex = instance.openIndex;
        if ((openIndex != null)) {
            // The integers are written unpacked, with one header per value. For openIndex [3, 5]
            // the output is header 8, varint 3, header 8, varint 5.
            foreach (int item in openIndex) {
                ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
                ProtoWriter.WriteInt32(item, writer);
            }
        }
        // Unknown fields captured by an earlier Read are written back last, after all known
        // fields.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Reads fields until the reader reports no more headers, then returns the instance. If
    /// instance is non-null, data is merged into it instead of into a new object.
    /// </summary>
    private static rennotia.Copy_Blood_Enter_Res Read(rennotia.Copy_Blood_Enter_Res instance, ProtoReader reader) {
        int fieldNumber;
        // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream, which ends the
        // loop.
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            // The instance is created on the first field and passed to NoteObject, which registers
            // it with the reader before any nested reads happen.
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Enter_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    // Items are added to the list already on the instance, so that list must be
                    // non-null. Existing contents are kept, and values read later are appended
                    // after them.
                    List<rennotia.CBlood_Unit_Info> roleUnits = instance.roleUnits;
                    int num = reader.FieldNumber;
                    // The do-while consumes consecutive field-2 entries in one pass. If field-2
                    // entries are separated by other fields, the outer loop returns here and the
                    // new items are appended as well.
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing default makes each element a new CBlood_Unit_Info, not a merge
                        // into an earlier element.
                        rennotia.CBlood_Unit_Info item = Read(default(rennotia.CBlood_Unit_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        roleUnits.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                }
                case 3: {
                    List<rennotia.CBlood_Unit_Info> enemyUnits = instance.enemyUnits;
                    int num = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.CBlood_Unit_Info item = Read(default(rennotia.CBlood_Unit_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        enemyUnits.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                }
                case 4: {
                    List<rennotia.CBlood_Unit_Info> conoList = instance.conoList;
                    int num = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.CBlood_Unit_Info item = Read(default(rennotia.CBlood_Unit_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        conoList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                }
                case 5: {
                    List<rennotia.CBlood_Box_Info> boxList = instance.boxList;
                    int num = reader.FieldNumber;
                    do {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        rennotia.CBlood_Box_Info item = Read(default(rennotia.CBlood_Box_Info), reader);
                        ProtoReader.EndSubItem(token, reader);
                        boxList.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num));
                    continue;
                }
                case 6: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // The existing selectInfo is passed in, so a repeated field 6 merges into the
                    // same object instead of replacing it.
                    rennotia.CBlood_Select_Info selectInfo = Read(instance.selectInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The property is assigned only when the nested Read returned an object, so an
                    // existing value is never overwritten with null.
                    if ((selectInfo != null)) {
                        instance.selectInfo = selectInfo;
                    }
                    continue;
                }
                case 7: {
                    instance.level = reader.ReadInt32();
                    continue;
                }
                case 8: {
                    List<int> openIndex = instance.openIndex;
                    int num = reader.FieldNumber;
                    // Both encodings are accepted. A String wire type means a packed,
                    // length-prefixed run of varints. A Variant wire type means one value per
                    // header, as Write produces. For example, packed bytes holding 3 and 5 add 3,
                    // then 5.
                    if ((reader.WireType == WireType.String)) {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader)) {
                            openIndex.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                    else {
                        do {
                            openIndex.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num));
                    }
                    continue;
                }
                default:
                    // Unrecognised field numbers are stored on the instance, so the matching Write
                    // can emit them again.
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        // An empty input still yields a fresh instance, so this method never returns null.
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Enter_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// This message declares no fields of its own, so only extension data is written.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Info_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Info_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Info_Req), instance.GetType());
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Info_Req Read(rennotia.Copy_Blood_Info_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Info_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                // With no known fields, every incoming field is kept as extension data.
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Info_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Only errorCode is always written. The two booleans are written only when true, and
    /// costDiamond only when non-zero.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Info_Res instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Info_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Info_Res), instance.GetType());
        }
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        bool isFree = instance.isFree;
        // For isFree false, costDiamond 0 and isDayFirstFree false, the message is only the
        // errorCode field. Those three properties then keep their initial values on read.
        if (isFree) {
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isFree, writer);
        }
        int costDiamond = instance.costDiamond;
        if ((costDiamond != 0)) {
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(costDiamond, writer);
        }
        bool isDayFirstFree = instance.isDayFirstFree;
        if (isDayFirstFree) {
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(isDayFirstFree, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    /// <summary>
    /// Each field number sets one property directly. A field that appears twice keeps the last
    /// value read.
    /// </summary>
    private static rennotia.Copy_Blood_Info_Res Read(rennotia.Copy_Blood_Info_Res instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Info_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    instance.isFree = reader.ReadBoolean();
                    continue;
                }
                case 3: {
                    instance.costDiamond = reader.ReadInt32();
                    continue;
                }
                case 4: {
                    instance.isDayFirstFree = reader.ReadBoolean();
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Info_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// index is written unconditionally, so a value of 0 still produces a field-1 entry.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Reward_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Reward_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Reward_Req), instance.GetType());
        }
        int index = instance.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(index, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Reward_Req Read(rennotia.Copy_Blood_Reward_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Reward_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.index = reader.ReadInt32();
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Reward_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// The nested box is written only when non-null. It uses the same sub-item framing as the box
    /// list in Copy_Blood_Enter_Res.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Reward_Res instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Reward_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Reward_Res), instance.GetType());
        }
        SubItemToken token;
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        rennotia.CBlood_Box_Info boxInfo = instance.boxInfo;
        if ((boxInfo != null)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(boxInfo, writer);
            Write(boxInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Reward_Res Read(rennotia.Copy_Blood_Reward_Res instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Reward_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Merges into any boxInfo already present, and assigns the result only when it
                    // is non-null.
                    rennotia.CBlood_Box_Info boxInfo = Read(instance.boxInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((boxInfo != null)) {
                        instance.boxInfo = boxInfo;
                    }
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Reward_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Both fields are always written. With index 0 and selectId 0, the output is four bytes:
    /// header 0x08, value 0, header 0x10, value 0.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Select_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Select_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Select_Req), instance.GetType());
        }
        int index = instance.index;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(index, writer);
        int selectId = instance.selectId;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(selectId, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Select_Req Read(rennotia.Copy_Blood_Select_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Select_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.index = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    instance.selectId = reader.ReadInt32();
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Select_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Mirrors Copy_Blood_Reward_Res, but its nested field 2 holds a CBlood_Select_Info.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Select_Res instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Select_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Select_Res), instance.GetType());
        }
        SubItemToken token;
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        rennotia.CBlood_Select_Info selectInfo = instance.selectInfo;
        if ((selectInfo != null)) {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            token = ProtoWriter.StartSubItem(selectInfo, writer);
            Write(selectInfo, writer);
            ProtoWriter.EndSubItem(token, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Select_Res Read(rennotia.Copy_Blood_Select_Res instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Select_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                case 2: {
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    // Reuses the existing selectInfo so that repeated occurrences merge. The
                    // result is assigned back only when it is non-null.
                    rennotia.CBlood_Select_Info selectInfo = Read(instance.selectInfo, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if ((selectInfo != null)) {
                        instance.selectInfo = selectInfo;
                    }
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Select_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Here level is written even when it is zero, unlike level in Copy_Blood_Enter_Res, which is
    /// skipped at zero.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Start_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Start_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Start_Req), instance.GetType());
        }
        int level = instance.level;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(level, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Start_Req Read(rennotia.Copy_Blood_Start_Req instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Start_Req();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.level = reader.ReadInt32();
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Start_Req();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Carries only errorCode, which is always written.
    /// </summary>
    private static void Write(rennotia.Copy_Blood_Start_Res instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Blood_Start_Res))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Blood_Start_Res), instance.GetType());
        }
        int errorCode = instance.errorCode;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(errorCode, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    
    private static rennotia.Copy_Blood_Start_Res Read(rennotia.Copy_Blood_Start_Res instance, ProtoReader reader) {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0) {
            if ((instance == null)) {
                instance = new rennotia.Copy_Blood_Start_Res();
                ProtoReader.NoteObject(instance, reader);
            }
            switch (fieldNumber) {
                case 1: {
                    instance.errorCode = reader.ReadInt32();
                    continue;
                }
                default:
                    reader.AppendExtensionData(instance);
                    continue;
            }
        }
        if ((instance == null)) {
            instance = new rennotia.Copy_Blood_Start_Res();
            ProtoReader.NoteObject(instance, reader);
        }
        return instance;
    }
    
    /// <summary>
    /// Writes the battle result. Four scalar fields are always written, and the repeated damageList
    /// sits between them at field 3.
    /// </summary>
    private static void Write(rennotia.Copy_Japan_End_Req instance, ProtoWriter writer) {
        if ((instance.GetType() != typeof(rennotia.Copy_Japan_End_Req))) {
            ThrowUnexpectedSubtype(typeof(rennotia.Copy_Japan_End_Req), instance.GetType());
        }
        SubItemToken token;
        int battleId = instance.battleId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battleId, writer);
        int battleRes = instance.battleRes;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(battleRes, writer);
        // Each damage entry is a separate length-prefixed Battle_Unit_Start_Mes under field 3. A
        // null list adds nothing, and the field numbers stay in ascending order.
        List<rennotia.Battle_Unit_Start_Mes> damageList = instance.damageList;
        if ((damageList != null)) {
            foreach (rennotia.Battle_Unit_Start_Mes item in damageList) {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                token = ProtoWriter.StartSubItem(item, writer);
                Write(item, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
        }
        // The three kill counts are written even when zero, so a reader always sees fields 4, 5
        // and 6.
        int killMiliNum = instance.killMiliNum;
        ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
        ProtoWriter.WriteInt32(killMiliNum, writer);
        int killCnoNum = instance.killCnoNum;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(killCnoNum, writer);
        int killTankNum = instance.killTankNum;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(killTankNum, writer);
        // Unknown fields retained on the instance are written back after all known fields.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
}
