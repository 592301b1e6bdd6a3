/*
 * Converts four message types to and from the protobuf wire format: a faction modify request's
 * base settings, a faction battle registration message, a faction with its nested parts, a ranking
 * entry and a faction member. Each type has a Write/Read pair. Write emits fields in ascending
 * field-number order and then appends any unknown fields kept from an earlier read. Read loops
 * over field headers until the reader reports 0, creating the target lazily and registering it
 * with NoteObject. Nesting flows Faction_Member → Faction → sub-messages, each framed by
 * StartSubItem/EndSubItem so lengths and positions stay consistent.
 */
using System;
using rennotia;

public sealed partial class MyModel_serializer_5 : ProtoBuf.Meta.TypeModel
{
  /// <summary>
  /// Writes fields 1 to 3 unconditionally, so a default value still reaches the wire. For example,
  /// factionType 0 becomes the bytes 08 00: tag (1&lt;&lt;3)|0 = 8, then the varint 0.
  /// </summary>
  private static void Write(Faction_Modify_Req.Faction_Base a, ProtoBuf.ProtoWriter b)
  {
    // Only the exact declared type is handled here. A derived instance throws instead of being
    // written, so its extra members are never silently dropped.
    if (a.GetType() != (object) typeof (Faction_Modify_Req.Faction_Base))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Faction_Modify_Req.Faction_Base), a.GetType());
    int num1 = a.factionType;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num1, b);
    int num2 = a.campIDLimit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num2, b);
    int num3 = a.cambatLimit;
    ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num3, b);
    // Only null is skipped. An empty bulletin is still written as tag 34 ((4<<3)|2) followed by
    // length 0, so a reader can tell "set to empty" from "absent".
    if (a.factionBulletin != null)
    {
      string factionBulletin = a.factionBulletin;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(factionBulletin, b);
    }
    // Re-emits any unrecognised fields the matching Read stored through AppendExtensionData. It
    // must come after the known fields, so fields this code does not know survive a read/write
    // round trip.
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Fills a in place when it is non-null, so fields missing from the stream keep their prior
  /// values; otherwise a new instance is built. If a field number repeats, the last value read
  /// wins.
  /// </summary>
  private static Faction_Modify_Req.Faction_Base Read(Faction_Modify_Req.Faction_Base a, ProtoBuf.ProtoReader b)
  {
    int num;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. The nested ifs act as a switch on the field number.
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              // Any field number other than 1 to 4 is kept as extension data rather than
              // discarded, so Write can emit it again later.
              if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Modify_Req.Faction_Base()), b);
              b.AppendExtensionData((ProtoBuf.IExtensible) a);
              continue;
            }
            // The string is assigned only when ReadString gives a non-null value, leaving the
            // existing bulletin untouched otherwise.
            if (a == null)
              ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Modify_Req.Faction_Base()), b);
            Faction_Modify_Req.Faction_Base factionBase1 = a;
            string str = b.ReadString();
            if (str != null)
              factionBase1.factionBulletin = str;
          }
          else
          {
            if (a == null)
              ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Modify_Req.Faction_Base()), b);
            a.cambatLimit = b.ReadInt32();
          }
        }
        else
        {
          if (a == null)
            ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Modify_Req.Faction_Base()), b);
          a.campIDLimit = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
          ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Modify_Req.Faction_Base()), b);
        a.factionType = b.ReadInt32();
      }
    }
    // With an empty message and a null a, the loop never runs, so a default instance is still
    // created, registered and returned. Callers therefore never get null back.
    if (a == null)
      ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Modify_Req.Faction_Base()), b);
    return a;
  }

  /// <summary>
  /// Unlike the request above, every scalar here is skipped when it equals 0 and every string when
  /// it is null or empty. A fully default message is therefore written as nothing but its extension
  /// data.
  /// </summary>
  private static void Write(BI_FactionBattle_Register_Mes a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != (object) typeof (BI_FactionBattle_Register_Mes))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (BI_FactionBattle_Register_Mes), a.GetType());
    int num1 = a.rankId;
    // An omitted field leaves the reader's instance at its prior value. A zero rankId therefore
    // round-trips only when the target starts at its default.
    if (num1 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num1, b);
    }
    int num2 = a.factionId;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num2, b);
    }
    // Both null and "" are skipped. Both therefore read back as whatever the receiving instance
    // already holds, not necessarily "".
    if (a.factionName != null && a.factionName != "")
    {
      string factionName = a.factionName;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(factionName, b);
    }
    int num3 = a.factionLevel;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num3, b);
    }
    int num4 = a.factionCombat;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num4, b);
    }
    int num5 = a.factionRecord;
    if (num5 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num5, b);
    }
    if (a.factionOnline != null && a.factionOnline != "")
    {
      string factionOnline = a.factionOnline;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(factionOnline, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// This follows the same lazy-create, merge-in-place scheme as the other readers. Fields 1, 2 and
  /// 4 to 6 are int32 values, while 3 and 7 are strings assigned only when non-null.
  /// </summary>
  private static BI_FactionBattle_Register_Mes Read(BI_FactionBattle_Register_Mes a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (num != 6)
                {
                  if (num != 7)
                  {
                    // Field numbers above 7, or 0 after a group end, are routed into extension
                    // data.
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
                    b.AppendExtensionData((ProtoBuf.IExtensible) a);
                  }
                  else
                  {
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
                    BI_FactionBattle_Register_Mes battle_Register_Mes1 = a;
                    string str = b.ReadString();
                    if (str != null)
                      battle_Register_Mes1.factionOnline = str;
                  }
                }
                else
                {
                  if (a == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
                  a.factionRecord = b.ReadInt32();
                }
              }
              else
              {
                if (a == null)
                  ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
                a.factionCombat = b.ReadInt32();
              }
            }
            else
            {
              if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
              a.factionLevel = b.ReadInt32();
            }
          }
          else
          {
            if (a == null)
              ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
            BI_FactionBattle_Register_Mes battle_Register_Mes2 = a;
            string str = b.ReadString();
            if (str != null)
              battle_Register_Mes2.factionName = str;
          }
        }
        else
        {
          if (a == null)
            ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
          a.factionId = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
          ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
        a.rankId = b.ReadInt32();
      }
    }
    if (a == null)
      ProtoBuf.ProtoReader.NoteObject((object) (a = new BI_FactionBattle_Register_Mes()), b);
    return a;
  }

  /// <summary>
  /// factionId is always written, the flag and count only when non-default. The three nested parts
  /// and each stage are written as length-delimited sub-messages, then any extension data follows.
  /// </summary>
  private static void Write(Faction a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != (object) typeof (Faction))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Faction), a.GetType());
    int num1 = a.factionId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num1, b);
    // A false value is not written at all. On read, isValid is therefore set only when the stream
    // carries field 2.
    if (a.isValid)
    {
      bool isValid = a.isValid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isValid, b);
    }
    int num2 = a.factionCurrentNumber;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num2, b);
    }
    // Field 4 uses wire type String (tag 34) because sub-messages are length-delimited.
    // StartSubItem opens the frame and EndSubItem closes it with the right length, so each Start
    // must be paired with its End on the same writer.
    Faction.Faction_Base factionBase = a.factionBase;
    if (factionBase != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) factionBase, b);
      // Overload resolution picks the writer for Faction.Faction_Base here. That is a different
      // type from the Faction_Modify_Req.Faction_Base handled at the top of this class.
      Write(factionBase, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Faction.Faction_Degree factionDegree = a.factionDegree;
    if (factionDegree != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) factionDegree, b);
      Write(factionDegree, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    Faction.Faction_Bulletin factionBulletin = a.factionBulletin;
    if (factionBulletin != null)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) factionBulletin, b);
      Write(factionBulletin, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // Each list element gets its own field-7 header and sub-item frame, so the list is not packed.
    // A null or empty list writes nothing, and the reader sees the same result in both cases.
    System.Collections.Generic.List<Faction.Faction_Stage> stage = a.stage;
    if (stage != null)
    {
      using (System.Collections.Generic.List<Faction.Faction_Stage>.Enumerator enumerator = stage.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Faction.Faction_Stage faction_Stage = enumerator.Current;
          // The header is rewritten for every element. For three stages the output is three
          // separate tag-58 records ((7<<3)|2), each with its own length prefix.
          ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
          ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) faction_Stage, b);
          Write(faction_Stage, b);
          ProtoBuf.ProtoWriter.EndSubItem(token, b);
        }
      }
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Scalars are assigned directly. Sub-messages 4 to 6 are read into the instance already held on
  /// a, so repeated occurrences merge rather than replace. Field 7 reads a run of stage entries in
  /// one pass.
  /// </summary>
  private static Faction Read(Faction a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (num != 6)
                {
                  if (num != 7)
                  {
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
                    b.AppendExtensionData((ProtoBuf.IExtensible) a);
                  }
                  else
                  {
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
                    System.Collections.Generic.List<Faction.Faction_Stage> list = a.stage;
                    if (list == null)
                      list = new System.Collections.Generic.List<Faction.Faction_Stage>();
                    // The current field number is captured so TryReadFieldHeader can keep
                    // consuming consecutive field-7 headers. It stops at the first different
                    // field, which the outer loop then handles.
                    int fieldNumber = b.FieldNumber;
                    do
                    {
                      ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                      // Each stage element starts from null and is a new instance. Elements are
                      // never merged into one another.
                      Faction.Faction_Stage faction_Stage = Read((Faction.Faction_Stage) null, b);
                      ProtoBuf.ProtoReader.EndSubItem(token, b);
                      list.Add(faction_Stage);
                    }
                    while (b.TryReadFieldHeader(fieldNumber));
                  }
                }
                else
                {
                  if (a == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
                  Faction faction1 = a;
                  // The existing bulletin is passed in so its fields act as defaults that the
                  // stream can override. If it was null, the nested Read creates one.
                  Faction.Faction_Bulletin factionBulletin1 = a.factionBulletin;
                  ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                  Faction.Faction_Bulletin factionBulletin2 = Read(factionBulletin1, b);
                  ProtoBuf.ProtoReader.EndSubItem(token, b);
                  // The result is stored only when non-null. The nested reader shown in this class
                  // always returns an instance, so this keeps a prior value only if Read yields
                  // null.
                  if (factionBulletin2 != null)
                    faction1.factionBulletin = factionBulletin2;
                }
              }
              else
              {
                if (a == null)
                  ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
                Faction faction1 = a;
                Faction.Faction_Degree factionDegree1 = a.factionDegree;
                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                Faction.Faction_Degree factionDegree2 = Read(factionDegree1, b);
                ProtoBuf.ProtoReader.EndSubItem(token, b);
                if (factionDegree2 != null)
                  faction1.factionDegree = factionDegree2;
              }
            }
            else
            {
              if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
              Faction faction1 = a;
              Faction.Faction_Base factionBase1 = a.factionBase;
              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
              Faction.Faction_Base factionBase2 = Read(factionBase1, b);
              ProtoBuf.ProtoReader.EndSubItem(token, b);
              if (factionBase2 != null)
                faction1.factionBase = factionBase2;
            }
          }
          else
          {
            if (a == null)
              ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
            a.factionCurrentNumber = b.ReadInt32();
          }
        }
        else
        {
          if (a == null)
            ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
          a.isValid = b.ReadBoolean();
        }
      }
      else
      {
        if (a == null)
          ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
        a.factionId = b.ReadInt32();
      }
    }
    if (a == null)
      ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction()), b);
    return a;
  }

  /// <summary>
  /// rankNum and campId are always written, even when 0. The remaining ints are skipped when 0.
  /// </summary>
  private static void Write(Ranking_Value a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != (object) typeof (Ranking_Value))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Ranking_Value), a.GetType());
    int num1 = a.rankNum;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num1, b);
    int num2 = a.campId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num2, b);
    // name is skipped only when null, so "" is written. avatar is skipped when null or empty. The
    // two strings therefore round-trip empty values differently.
    if (a.name != null)
    {
      string name = a.name;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(name, b);
    }
    int num3 = a.value;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num3, b);
    }
    int num4 = a.level;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num4, b);
    }
    int num5 = a.roleId;
    if (num5 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num5, b);
    }
    if (a.avatar != null && a.avatar != "")
    {
      string avatar = a.avatar;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(avatar, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// Same merge-in-place reading as the other readers. Strings 3 and 7 are assigned only when
  /// ReadString is non-null, and unknown fields go to extension data.
  /// </summary>
  private static Ranking_Value Read(Ranking_Value a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (num != 6)
                {
                  if (num != 7)
                  {
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
                    b.AppendExtensionData((ProtoBuf.IExtensible) a);
                  }
                  else
                  {
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
                    Ranking_Value ranking_Value1 = a;
                    string str = b.ReadString();
                    if (str != null)
                      ranking_Value1.avatar = str;
                  }
                }
                else
                {
                  if (a == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
                  a.roleId = b.ReadInt32();
                }
              }
              else
              {
                if (a == null)
                  ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
                a.level = b.ReadInt32();
              }
            }
            else
            {
              if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
              a.value = b.ReadInt32();
            }
          }
          else
          {
            if (a == null)
              ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
            Ranking_Value ranking_Value1 = a;
            string str = b.ReadString();
            if (str != null)
              ranking_Value1.name = str;
          }
        }
        else
        {
          if (a == null)
            ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
          a.campId = b.ReadInt32();
        }
      }
      else
      {
        if (a == null)
          ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
        a.rankNum = b.ReadInt32();
      }
    }
    if (a == null)
      ProtoBuf.ProtoReader.NoteObject((object) (a = new Ranking_Value()), b);
    return a;
  }

  /// <summary>
  /// roleId is always written, while every other member is skipped at its default (0, 0L, null/""
  /// or false). Field 12 nests a whole Faction, including its own sub-messages and stage list.
  /// </summary>
  private static void Write(Faction_Member a, ProtoBuf.ProtoWriter b)
  {
    if (a.GetType() != (object) typeof (Faction_Member))
      ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof (Faction_Member), a.GetType());
    int num1 = a.roleId;
    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, b);
    ProtoBuf.ProtoWriter.WriteInt32(num1, b);
    if (a.roleName != null && a.roleName != "")
    {
      string roleName = a.roleName;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(roleName, b);
    }
    int num2 = a.roleDegree;
    if (num2 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num2, b);
    }
    int num3 = a.roleCombat;
    if (num3 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num3, b);
    }
    int num4 = a.roleCampId;
    if (num4 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num4, b);
    }
    int num5 = a.roleVip;
    if (num5 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num5, b);
    }
    int num6 = a.factionRole;
    if (num6 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num6, b);
    }
    // The two time fields are 64-bit and go through WriteInt64. A value such as 1 encodes as the
    // bytes 40 01 under tag (8<<3)|0 = 64.
    long num7 = a.addFactionTime;
    if (num7 != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(num7, b);
    }
    long num8 = a.lastLoginTime;
    if (num8 != 0L)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt64(num8, b);
    }
    int num9 = a.factionContribution;
    if (num9 != 0)
    {
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteInt32(num9, b);
    }
    if (a.avatar != null && a.avatar != "")
    {
      string avatar = a.avatar;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, b);
      ProtoBuf.ProtoWriter.WriteString(avatar, b);
    }
    // The nested faction is framed as a sub-item with tag 98 ((12<<3)|2). Write(Faction) writes
    // all of its contents before EndSubItem back-fills the length.
    if (a.faction != null)
    {
      Faction faction = a.faction;
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.String, b);
      ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem((object) faction, b);
      Write(faction, b);
      ProtoBuf.ProtoWriter.EndSubItem(token, b);
    }
    // A false isOnline is omitted, so a reader that starts from a default instance gets false
    // either way.
    if (a.isOnline)
    {
      bool isOnline = a.isOnline;
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, b);
      ProtoBuf.ProtoWriter.WriteBoolean(isOnline, b);
    }
    ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible) a, b);
  }

  /// <summary>
  /// The thirteen known field numbers are tested in order through nested ifs, and anything else
  /// goes to extension data. The nested faction is merged through Read(Faction).
  /// </summary>
  private static Faction_Member Read(Faction_Member a, ProtoBuf.ProtoReader b)
  {
    int num;
    while ((num = b.ReadFieldHeader()) > 0)
    {
      if (num != 1)
      {
        if (num != 2)
        {
          if (num != 3)
          {
            if (num != 4)
            {
              if (num != 5)
              {
                if (num != 6)
                {
                  if (num != 7)
                  {
                    if (num != 8)
                    {
                      if (num != 9)
                      {
                        if (num != 10)
                        {
                          if (num != 11)
                          {
                            if (num != 12)
                            {
                              // Anything past field 13 falls through to here. The instance is
                              // created first if needed so there is an object to hold the
                              // extension data.
                              if (num != 13)
                              {
                                if (a == null)
                                  ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                                b.AppendExtensionData((ProtoBuf.IExtensible) a);
                              }
                              else
                              {
                                if (a == null)
                                  ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                                a.isOnline = b.ReadBoolean();
                              }
                            }
                            else
                            {
                              if (a == null)
                                ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                              Faction_Member factionMember1 = a;
                              // The member's current faction is handed to Read(Faction) inside its
                              // own sub-item. A second field 12 in the stream therefore merges
                              // into the first faction instead of replacing it.
                              Faction faction1 = a.faction;
                              ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(b);
                              Faction faction2 = Read(faction1, b);
                              ProtoBuf.ProtoReader.EndSubItem(token, b);
                              if (faction2 != null)
                                factionMember1.faction = faction2;
                            }
                          }
                          else
                          {
                            if (a == null)
                              ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                            Faction_Member factionMember1 = a;
                            string str = b.ReadString();
                            if (str != null)
                              factionMember1.avatar = str;
                          }
                        }
                        else
                        {
                          if (a == null)
                            ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                          a.factionContribution = b.ReadInt32();
                        }
                      }
                      else
                      {
                        if (a == null)
                          ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                        // ReadInt64 matches the WriteInt64 used for fields 8 and 9. Reading them
                        // with ReadInt32 could not hold values outside the int range.
                        a.lastLoginTime = b.ReadInt64();
                      }
                    }
                    else
                    {
                      if (a == null)
                        ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                      a.addFactionTime = b.ReadInt64();
                    }
                  }
                  else
                  {
                    if (a == null)
                      ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                    a.factionRole = b.ReadInt32();
                  }
                }
                else
                {
                  if (a == null)
                    ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                  a.roleVip = b.ReadInt32();
                }
              }
              else
              {
                if (a == null)
                  ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
                a.roleCampId = b.ReadInt32();
              }
            }
            else
            {
              if (a == null)
                ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
              a.roleCombat = b.ReadInt32();
            }
          }
          else
          {
            if (a == null)
              ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
            a.roleDegree = b.ReadInt32();
          }
        }
        else
        {
          if (a == null)
            ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
          Faction_Member factionMember1 = a;
          string str = b.ReadString();
          if (str != null)
            factionMember1.roleName = str;
        }
      }
      else
      {
        if (a == null)
          ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
        a.roleId = b.ReadInt32();
      }
    }
    // A member message with no fields still yields a new, registered Faction_Member when none was
    // supplied.
    if (a == null)
      ProtoBuf.ProtoReader.NoteObject((object) (a = new Faction_Member()), b);
    return a;
  }
}
