#pragma warning disable CS1591, CS0612, CS3021, IDE1006
public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
        /// <summary>
        /// Decodes one DicFactionTech message; if obj is non-null the stream is merged into it, so
        /// members whose fields are absent keep their current values, otherwise a new instance is
        /// created on the first field or at the end.
        /// </summary>
        private static rennotia.DicFactionTech Read(rennotia.DicFactionTech obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            // ReadFieldHeader returns the next field number, and zero or less once the current
            // message or stream is exhausted, which ends the loop; fields may arrive in any order
            // because each is dispatched by number rather than position.
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        // The null test sits in every case so the instance is built only when the
                        // first field arrives; NoteObject registers it with the reader before any
                        // member is set, and later cases then see a non-null obj and skip
                        // creation.
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        // A varint field: for example techId = 5 arrives as header byte 0x08 ((1
                        // << 3) | 0) followed by 0x05; if field 1 appears twice, the second
                        // assignment overwrites the first, so the last value wins.
                        obj.techId = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        obj.stage = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        obj.techType = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        obj.techname = source.ReadInt32();
                        continue;
                    }
                    case 5: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        obj.techTip = source.ReadInt32();
                        continue;
                    }
                    case 6: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        // A null result leaves icon unchanged instead of overwriting it, so on a
                        // merge the existing value survives and on a new instance it keeps
                        // whatever the constructor set.
                        string value = source.ReadString();
                        if(value != null) obj.icon = value;
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
                        // Any field number not handled above is not discarded; AppendExtensionData
                        // keeps the raw field with the object, which is why these record types
                        // must support extension data, and Write emits it again.
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // Reached with obj still null only when the message held no fields at all, for example
            // a zero-length payload; a default instance is built here so the caller always gets a
            // non-null result.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTech(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a DicFactionTechConsume as fields 1 to 8 (varint integers) and field 9 (a 32-bit
        /// float), followed by any stored unknown fields.
        /// </summary>
        private static void Write(rennotia.DicFactionTechConsume obj, global::ProtoBuf.ProtoWriter dest)
        {
            // An instance of a derived class is rejected through ThrowUnexpectedSubtype rather
            // than written as the base type, which would drop its extra members; obj must not be
            // null, since GetType on null throws NullReferenceException before anything is
            // written.
            if(((object)obj).GetType() != typeof(rennotia.DicFactionTechConsume)) ThrowUnexpectedSubtype(typeof(rennotia.DicFactionTechConsume), ((object)obj).GetType());
            // Every integer member is written unconditionally, so a zero still costs two bytes
            // (for example 0x08 0x00) and a reader always sees all eight integer fields from this
            // writer.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.stage, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.resType, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.resNum, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rewardTechExp, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rewardCntbt, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rewardFactionExp, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.rewardToken, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.addTime, dest);
            // The float uses wire type Fixed32, so its header is (9 << 3) | 5 = 0x4D and the value
            // takes exactly four little-endian bytes; 0.5f, for example, is written as 00 00 00
            // 3F.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Fixed32, dest);
            global::ProtoBuf.ProtoWriter.WriteSingle(obj.probability, dest);
            // Stored unknown fields go after all known fields, so a decode-then-encode round trip
            // keeps their content but moves them to the end of the message.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Mirrors the Write above field for field; each case uses the same field number the writer
        /// used, so a change to a number on one side must be made on the other or the value lands
        /// in extension data instead.
        /// </summary>
        private static rennotia.DicFactionTechConsume Read(rennotia.DicFactionTechConsume obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.stage = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.resType = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.resNum = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.rewardTechExp = source.ReadInt32();
                        continue;
                    }
                    case 5: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.rewardCntbt = source.ReadInt32();
                        continue;
                    }
                    case 6: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.rewardFactionExp = source.ReadInt32();
                        continue;
                    }
                    case 7: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.rewardToken = source.ReadInt32();
                        continue;
                    }
                    case 8: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        obj.addTime = source.ReadInt32();
                        continue;
                    }
                    case 9: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        // ReadSingle pairs with the Fixed32 encoding of field 9 in Write and
                        // yields the same four-byte float.
                        obj.probability = source.ReadSingle();
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
                        // Field numbers from 10 upward, or any number this code does not know, end
                        // up here and are preserved rather than skipped.
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechConsume(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a DicFactionTechLevel as four varint integer fields numbered 1 to 4, then stored
        /// unknown fields.
        /// </summary>
        private static void Write(rennotia.DicFactionTechLevel obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(rennotia.DicFactionTechLevel)) ThrowUnexpectedSubtype(typeof(rennotia.DicFactionTechLevel), ((object)obj).GetType());
            // Each header is the field number shifted left three bits with the wire type in the
            // low bits; for fields 1 to 4 with Variant (0) that gives the single bytes 0x08, 0x10,
            // 0x18 and 0x20.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.techId, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.techlevel, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.effectValue, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.needExp, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a DicFactionTechLevel; a repeated field is assigned again, so with field 4 sent
        /// as 10 and then 20, needExp ends at 20.
        /// </summary>
        private static rennotia.DicFactionTechLevel Read(rennotia.DicFactionTechLevel obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechLevel(), source);
                        obj.techId = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechLevel(), source);
                        obj.techlevel = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechLevel(), source);
                        obj.effectValue = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechLevel(), source);
                        obj.needExp = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechLevel(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechLevel(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a DicFactionTechStage as two varint integer fields, stage as field 1 and
        /// frontLevel as field 2, then stored unknown fields.
        /// </summary>
        private static void Write(rennotia.DicFactionTechStage obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(rennotia.DicFactionTechStage)) ThrowUnexpectedSubtype(typeof(rennotia.DicFactionTechStage), ((object)obj).GetType());
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.stage, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.frontLevel, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a DicFactionTechStage; with a message holding only field 1, frontLevel keeps the
        /// value it already had on the supplied or new instance.
        /// </summary>
        private static rennotia.DicFactionTechStage Read(rennotia.DicFactionTechStage obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechStage(), source);
                        obj.stage = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechStage(), source);
                        obj.frontLevel = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechStage(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFactionTechStage(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a DicFallGroup: groupID is always written, groupInfo only when it is not null.
        /// </summary>
        private static void Write(rennotia.DicFallGroup obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(rennotia.DicFallGroup)) ThrowUnexpectedSubtype(typeof(rennotia.DicFallGroup), ((object)obj).GetType());
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.groupID, dest);
            // A null string produces no field at all, so a reader cannot tell it apart from a
            // string that was never set; an empty string is non-null and is still written as a
            // zero-length field.
            if(obj.groupInfo != null)
            {
            // Strings use length-delimited wire type 2, giving the header byte (2 << 3) | 2 =
            // 0x12, followed by a varint byte count and the string bytes.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.groupInfo, dest);
            }
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a DicFallGroup, treating field 2 as a string and leaving groupInfo as it was
        /// when the field is absent.
        /// </summary>
        private static rennotia.DicFallGroup Read(rennotia.DicFallGroup obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallGroup(), source);
                        obj.groupID = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallGroup(), source);
                        string value = source.ReadString();
                        // Assigning only when non-null keeps a merge from clearing a groupInfo the
                        // passed-in instance already had.
                        if(value != null) obj.groupInfo = value;
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallGroup(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallGroup(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a DicFallItem as seven varint integer fields; WriteInt32 sign-extends negatives,
        /// so a value such as -1 takes ten bytes on the wire while 0 to 127 take one.
        /// </summary>
        private static void Write(rennotia.DicFallItem obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(rennotia.DicFallItem)) ThrowUnexpectedSubtype(typeof(rennotia.DicFallItem), ((object)obj).GetType());
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.fallID, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.groupID, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.fallType, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.itemID, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.weight, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.fallNum, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.itemLevel, dest);
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a DicFallItem; groupID here uses field 2, matching the writer above, and fields
        /// may arrive in any order.
        /// </summary>
        private static rennotia.DicFallItem Read(rennotia.DicFallItem obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.fallID = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.groupID = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.fallType = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.itemID = source.ReadInt32();
                        continue;
                    }
                    case 5: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.weight = source.ReadInt32();
                        continue;
                    }
                    case 6: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.fallNum = source.ReadInt32();
                        continue;
                    }
                    case 7: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        obj.itemLevel = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFallItem(), source);
            return obj;
        }

        /// <summary>
        /// Encodes a DicFirstBattle with integer fields 1 to 3, 5 to 8 and 13 to 17 always written,
        /// and the five string fields 4 and 9 to 12 written only when not null.
        /// </summary>
        private static void Write(rennotia.DicFirstBattle obj, global::ProtoBuf.ProtoWriter dest)
        {
            if(((object)obj).GetType() != typeof(rennotia.DicFirstBattle)) ThrowUnexpectedSubtype(typeof(rennotia.DicFirstBattle), ((object)obj).GetType());
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.copyID, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.campID, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.copyPrompt, dest);
            // Omitting a null mapScence keeps field 4 off the wire; the integer fields around it
            // are still written in ascending order.
            if(obj.mapScence != null)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.mapScence, dest);
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.limitTime, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.startAI, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.changeAI, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.changeAITime, dest);
            // The four string members are each guarded separately, so any mix of them can be null
            // and only the non-null ones appear.
            if(obj.copyPlayerInfo1 != null)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.copyPlayerInfo1, dest);
            }
            if(obj.copyPlayerInfo2 != null)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.copyPlayerInfo2, dest);
            }
            if(obj.copyNPCInfo1 != null)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.copyNPCInfo1, dest);
            }
            if(obj.copyNPCInfo2 != null)
            {
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
            global::ProtoBuf.ProtoWriter.WriteString(obj.copyNPCInfo2, dest);
            }
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.startDialogue1, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.startDialogue2, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.startDialogue3, dest);
            // From field 16 the header no longer fits in one byte: (16 << 3) | 0 = 128 is written
            // as the two-byte varint 0x80 0x01, while field 15 still uses the single byte 0x78.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.startDialogue4, dest);
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
            global::ProtoBuf.ProtoWriter.WriteInt32(obj.startDialogue5, dest);
            // Extension data stored by an earlier Read is appended last, after field 17.
            global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
        }
        /// <summary>
        /// Decodes a DicFirstBattle, covering field numbers 1 to 17; strings and integers are told
        /// apart only by the case they fall into.
        /// </summary>
        private static rennotia.DicFirstBattle Read(rennotia.DicFirstBattle obj, global::ProtoBuf.ProtoReader source)
        {
            int fieldNumber;
            while((fieldNumber = source.ReadFieldHeader()) > 0)
            {
                switch (fieldNumber)
                {
                    case 1: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.copyID = source.ReadInt32();
                        continue;
                    }
                    case 2: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.campID = source.ReadInt32();
                        continue;
                    }
                    case 3: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.copyPrompt = source.ReadInt32();
                        continue;
                    }
                    case 4: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        // The same null test guards all five string fields, so a null read never
                        // replaces a value already on the instance.
                        string value = source.ReadString();
                        if(value != null) obj.mapScence = value;
                        continue;
                    }
                    case 5: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.limitTime = source.ReadInt32();
                        continue;
                    }
                    case 6: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.startAI = source.ReadInt32();
                        continue;
                    }
                    case 7: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.changeAI = source.ReadInt32();
                        continue;
                    }
                    case 8: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.changeAITime = source.ReadInt32();
                        continue;
                    }
                    case 9: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        string value = source.ReadString();
                        if(value != null) obj.copyPlayerInfo1 = value;
                        continue;
                    }
                    case 10: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        string value = source.ReadString();
                        if(value != null) obj.copyPlayerInfo2 = value;
                        continue;
                    }
                    case 11: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        string value = source.ReadString();
                        if(value != null) obj.copyNPCInfo1 = value;
                        continue;
                    }
                    case 12: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        string value = source.ReadString();
                        if(value != null) obj.copyNPCInfo2 = value;
                        continue;
                    }
                    case 13: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.startDialogue1 = source.ReadInt32();
                        continue;
                    }
                    case 14: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.startDialogue2 = source.ReadInt32();
                        continue;
                    }
                    case 15: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.startDialogue3 = source.ReadInt32();
                        continue;
                    }
                    case 16: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        obj.startDialogue4 = source.ReadInt32();
                        continue;
                    }
                    case 17: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        // Field 17 is the highest number handled; anything above it goes to the
                        // default branch.
                        obj.startDialogue5 = source.ReadInt32();
                        continue;
                    }
                    default: {
                        if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
                        // Unknown fields are kept on the object, so Write can emit them again
                        // after field 17.
                        source.AppendExtensionData(obj);
                        continue;
                    }
                }
            }
            // As in the other Read methods, an empty message still yields a fresh, registered
            // default instance rather than null.
            if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new rennotia.DicFirstBattle(), source);
            return obj;
        }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
