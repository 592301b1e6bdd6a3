/*
 * Turns three message types into protobuf wire format, and reads two of them back, by writing each
 * known field in ascending field-number order as a header followed by its value. Each writer first
 * rejects any runtime subtype, then skips fields that hold their default value, and ends with
 * AppendExtensionData so that unknown fields captured by an earlier read go back out. Each reader
 * loops on ReadFieldHeader until it returns zero. It creates the target object the first time a
 * field needs one, sends unmatched field numbers to extension data, and returns a non-null object
 * even for empty input. Repeated nested messages are framed by StartSubItem and EndSubItem around
 * a call to the Write or Read overload for the element type.
 */
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Battle_Unit (Write), Battle_Unit_Start_Mes and Player_Tactics_Mes, which knownTypes lists,
/// brought in the same form as sibling serializers 2 and 10 hold them.
/// </summary>
public sealed partial class MyModel_serializer_7 : TypeModel
{
    /// <summary>
    /// Writes a Battle_Unit as fields 1 to 44 in ascending order, then any unknown fields kept
    /// from an earlier read. obj must not be null, because the GetType call below would throw a
    /// NullReferenceException.
    /// </summary>
    private static void Write(global::rennotia.Battle_Unit obj, global::ProtoBuf.ProtoWriter dest)
    {
        // Only the exact type is accepted. A subclass could hold members these blocks never
        // write, so it is rejected instead of being written in part.
        if (obj.GetType() != typeof(global::rennotia.Battle_Unit))
        {
            ThrowUnexpectedSubtype(typeof(global::rennotia.Battle_Unit), obj.GetType());
        }

        {
            int value = obj.battleUnitID;
            // Zero is never written. On reading, a missing field leaves the target's current
            // value, so a zero comes back as zero only if the receiving object already holds
            // zero there. For example, value 1 takes two bytes, header 0x08 then 0x01. Value
            // -1 is sign-extended to 64 bits and takes ten bytes after the header.
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            // Fields 2 to 11 follow the same rule as field 1. Their headers stay at one byte
            // because the largest, (11 << 3) | 0 = 88, is below 128.
            int value = obj.unitLevel;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.storageNum;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.campID;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.type;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.subType;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.cannonType;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.modelAmount;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.effectID;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(9, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.nameInCh;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(10, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.nameInEn;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(11, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            string value = obj.model;
            // Null and "" are both left out. After a read the field keeps whatever the target
            // held, so the two cannot be told apart.
            if (value != null && value != "")
            {
                // The header for field 12 with wire type 2 is (12 << 3) | 2 = 98, which fits in
                // one byte. WriteString then writes the UTF-8 byte count ahead of the text, so
                // "ab" costs four bytes in all: 98, 2, then the two characters.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(12, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.icon;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(13, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // health and attackDamage, fields 14 and 15, are the last ints with one-byte headers,
            // since (15 << 3) | 0 = 120 is still under 128.
            int value = obj.health;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(14, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.attackDamage;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(15, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.frontArmor;
            if (value != default(int))
            {
                // From field 16 on, the header needs two bytes: (16 << 3) | 0 = 128, which is
                // past the single-byte varint range of 0 to 127.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(16, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            // sideArmor uses the two-byte header described above, so a present value of 1 costs
            // three bytes.
            int value = obj.sideArmor;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(17, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            float value = obj.attackFrequency;
            // Floats go out as four fixed bytes (wire type 5), so header plus value is six
            // bytes here. 0.0f and -0.0f both compare equal to the default, so negative zero
            // is skipped. NaN compares unequal and is written.
            if (value != default(float))
            {
                // Field 18 with wire type 5 gives header (18 << 3) | 5 = 149, which takes two
                // varint bytes. Together with the four float bytes that makes the six bytes noted
                // above.
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(18, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            // Fields 19 to 34 are all floats under the same rule: six bytes when the value is
            // nonzero and nothing when it equals 0.0f.
            float value = obj.attackRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(19, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.disAttackRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(20, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.sightRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(21, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnGrass;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(22, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnHill;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(23, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnSand;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(24, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnSnow;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(25, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.speedOnRoad;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(26, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.rotationSpeed;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(27, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.accurateRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(28, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.dodgeRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(29, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.critRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(30, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.innerRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(31, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.innerDamageRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(32, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.outerRange;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(33, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            float value = obj.outerDamageRate;
            if (value != default(float))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(34, global::ProtoBuf.WireType.Fixed32, dest);
                global::ProtoBuf.ProtoWriter.WriteSingle(value, dest);
            }
        }
        {
            // Fields 35 to 37 follow the null-or-empty rule of fields 12 and 13. Their headers,
            // starting at (35 << 3) | 2 = 282, take two bytes each.
            string value = obj.speedForView;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(35, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.enginePowerForView;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(36, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.weightForView;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(37, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // A negative rewardPower costs twelve bytes: two for the header (38 << 3) | 0 = 304,
            // and ten for the sign-extended varint.
            int value = obj.rewardPower;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(38, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            // deathParticle and deathAction, fields 39 and 40, are skipped on null or "" like the
            // other strings.
            string value = obj.deathParticle;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(39, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            string value = obj.deathAction;
            if (value != null && value != "")
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(40, global::ProtoBuf.WireType.String, dest);
                global::ProtoBuf.ProtoWriter.WriteString(value, dest);
            }
        }
        {
            // classLevel and starLevel follow the int rule. For example, starLevel 3 writes two
            // header bytes followed by 0x03.
            int value = obj.classLevel;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(41, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            int value = obj.starLevel;
            if (value != default(int))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(42, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteInt32(value, dest);
            }
        }
        {
            bool value = obj.isSpecial;
            // Only true is written, as varint 1. False is left out.
            if (value != default(bool))
            {
                global::ProtoBuf.ProtoWriter.WriteFieldHeader(43, global::ProtoBuf.WireType.Variant, dest);
                global::ProtoBuf.ProtoWriter.WriteBoolean(value, dest);
            }
        }
        {
            var list = obj.skill;
            // A null list and an empty list both write nothing, and a reader cannot tell them
            // apart.
            if (list is object)
            {
                foreach (var item in list)
                {
                    // Each skill is written as a separate field 44 entry, in list order. Field
                    // 44 with wire type 2 gives header value (44 << 3) | 2 = 354, which takes
                    // two varint bytes.
                    global::ProtoBuf.ProtoWriter.WriteFieldHeader(44, global::ProtoBuf.WireType.String, dest);
                    // StartSubItem and EndSubItem wrap the nested Write so the skill goes out
                    // with its byte length in front, as wire type 2 requires. Every
                    // StartSubItem needs its matching EndSubItem with the same token.
                    var tok = global::ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                    // Overload resolution picks the Write for the element type of skill at compile
                    // time. Its bytes land inside the length-delimited frame opened just above.
                    Write(item, dest);
                    global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
                }
            }
        }
        // Unknown fields captured during a read are written after all known fields. Output
        // order can therefore differ from the order in which the fields were read.
        global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Writes battleUnitID, unitLevel and unitNum as varint fields 1 to 3, followed by extension
    /// data. instance must not be null, because the GetType call on the next line would throw.
    /// </summary>
    private static void Write(rennotia.Battle_Unit_Start_Mes instance, ProtoBuf.ProtoWriter dest)
    {
      // The (object) cast makes this a reference comparison of Type objects. Any derived type
      // throws before a single byte reaches dest.
      if((object)instance.GetType() != typeof(rennotia.Battle_Unit_Start_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit_Start_Mes), instance.GetType());
      int tmp0 = instance.battleUnitID;
      // All three fields skip zero, so a message with every field zero serializes to nothing but
      // its extension data.
      if (tmp0 != default(int))
      {
        // For example, battleUnitID 5 writes 0x08 0x05, and unitLevel 3 then writes 0x10 0x03,
        // since (2 << 3) | 0 = 16.
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      }
      int tmp1 = instance.unitLevel;
      if (tmp1 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
      }
      // unitNum uses field 3, header byte (3 << 3) | 0 = 24. Negative values cost eleven bytes in
      // all.
      int tmp2 = instance.unitNum;
      if (tmp2 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills instance from source, or builds a new Battle_Unit_Start_Mes when instance is null, and
    /// returns the object that was filled. Fields present in the stream overwrite the matching
    /// member. Absent fields keep whatever instance already held, so passing an existing object
    /// merges the input into it.
    /// </summary>
    private static rennotia.Battle_Unit_Start_Mes Read(rennotia.Battle_Unit_Start_Mes instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // Each case creates the object on first need and registers it through NoteObject before
      // assigning, so every later field goes to that same object. The default branch keeps
      // unmatched field numbers as extension data. The loop stops when ReadFieldHeader returns
      // zero, at the end of the stream or of the enclosing sub-item.
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          // A repeated field simply overwrites: field 1 = 4 followed by field 1 = 9 leaves
          // battleUnitID at 9.
          instance.battleUnitID = source.ReadInt32();
          continue;
        case 2:  if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.unitLevel = source.ReadInt32();
          continue;
        case 3:  if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.unitNum = source.ReadInt32();
          continue;
      } }
      // This runs when the input held no fields at all and no instance was passed in. A new
      // default object is returned, so callers never receive null.
      if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    /// <summary>
    /// Writes each tacticsList entry as a separate length-prefixed field 1, then playerPower as
    /// varint field 2, then extension data. A null list and an empty list both produce no field 1
    /// records.
    /// </summary>
    private static void Write(global::rennotia.Player_Tactics_Mes instance, ProtoBuf.ProtoWriter dest)
    {
        if ((object)instance.GetType() != (object)typeof(global::rennotia.Player_Tactics_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.Player_Tactics_Mes), instance.GetType());
        List<global::rennotia.Player_Tactics_Unit> list = instance.tacticsList;
        if (list != null)
        {
            List<global::rennotia.Player_Tactics_Unit> list2 = list;
            foreach (global::rennotia.Player_Tactics_Unit item in list2)
            {
                // Field 1 with wire type 2 gives header (1 << 3) | 2 = 10, one byte. The length
                // prefix for the entry is settled by EndSubItem once the nested Write has produced
                // the body.
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, dest);
                // This resolves to the Write overload for Player_Tactics_Unit. Every StartSubItem
                // token must reach its EndSubItem, in order.
                Write(item, dest);
                ProtoBuf.ProtoWriter.EndSubItem(token, dest);
            }
        }
        // playerPower is omitted when zero, and the tactics list is written ahead of it. The
        // reader accepts the two fields in either order.
        int num = instance.playerPower;
        if (num != 0)
        {
            // For example, playerPower 300 writes 0x10, then 0xAC 0x02: three bytes in all.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
            ProtoBuf.ProtoWriter.WriteInt32(num, dest);
        }
        ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fills instance, or a new Player_Tactics_Mes when instance is null, from source and returns
    /// it. The result is never null, including for empty input.
    /// </summary>
    private static global::rennotia.Player_Tactics_Mes Read(global::rennotia.Player_Tactics_Mes instance, ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
                        }
                        // When instance already holds a tacticsList, new entries are added after
                        // those it already contains.
                        List<global::rennotia.Player_Tactics_Unit> list = instance.tacticsList;
                        if (list == null)
                        {
                            list = new List<global::rennotia.Player_Tactics_Unit>();
                        }
                        // Same repeated-field pattern as the productivity list. Consecutive field
                        // 1 entries are drained in one loop, and entries separated by field 2 are
                        // picked up when the switch returns to this case.
                        int fieldNumber = source.FieldNumber;
                        do
                        {
                            List<global::rennotia.Player_Tactics_Unit> obj = list;
                            // StartSubItem reads the entry's length prefix and bounds the reader
                            // to that many bytes. Inside the nested Read, ReadFieldHeader
                            // therefore returns zero at the end of this entry.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source);
                            // Each tactics unit is read into a new object, because null is passed
                            // as the existing instance.
                            global::rennotia.Player_Tactics_Unit player_Tactics_Unit = Read((global::rennotia.Player_Tactics_Unit)null, source);
                            // EndSubItem has to consume the token from the matching StartSubItem
                            // before the next header is examined. Otherwise the following read
                            // would still be inside the finished entry's bounds.
                            ProtoBuf.ProtoReader.EndSubItem(token, source);
                            // Entries are added in stream order, which preserves the list order
                            // produced by Write.
                            obj.Add(player_Tactics_Unit);
                        }
                        while (source.TryReadFieldHeader(fieldNumber));
                        // When TryReadFieldHeader meets a different field number, it leaves that
                        // header unread so that ReadFieldHeader at the top of the loop handles it.
                        continue;
                    }
                case 2:
                    if (instance == null)
                    {
                        ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
                    }
                    // A later field 2 overwrites an earlier one, so only the last playerPower read
                    // is kept.
                    instance.playerPower = source.ReadInt32();
                    continue;
                default:
                    {
                        if (instance == null)
                        {
                            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
                        }
                        // Unknown field numbers are kept rather than dropped, so a read followed
                        // by a write passes them through.
                        source.AppendExtensionData(instance);
                        continue;
                    }
            }
        }
        // This is reached only when the input had no fields and no instance was given. A default
        // object is returned in place of null.
        if (instance == null)
        {
            ProtoBuf.ProtoReader.NoteObject(instance = new global::rennotia.Player_Tactics_Mes(), source);
        }
        return instance;
    }
}
