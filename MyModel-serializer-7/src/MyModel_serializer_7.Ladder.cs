/*
 * Serializes and deserializes the Ladder request and response messages with the low-level
 * protobuf-net ProtoWriter and ProtoReader. Every writer rejects runtime subtypes, writes its
 * known fields in field-number order and finishes with extension data. Every reader loops on
 * ReadFieldHeader, creates its object on the first field or at the end, and keeps unknown fields
 * as extension data. Whether a zero, false or empty value is written differs from field to field,
 * so each writer has to be read on its own terms. Nested lists of Ladder_Enemy_Info,
 * Battle_Unit_Position and Ladder_Integration_Info are framed as length-delimited sub-items around
 * recursive Write and Read calls.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

/// <summary>
/// Writers and readers for the Ladder_* entries of knownTypes, in the form of the other pieces,
/// from the [ProtoMember] declarations of the message classes.
/// </summary>
public sealed partial class MyModel_serializer_7 : TypeModel
{
  /// <summary>
  /// Ladder_Info_Req has no known fields, so its output is only the extension data it carries. obj
  /// must not be null, because GetType is called on it.
  /// </summary>
  private static void Write(Ladder_Info_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Info_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Info_Req), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Every field in the input, whatever its number, goes to extension data. Reading then writing
  /// the same object therefore passes the content through unchanged in meaning. For empty input a
  /// new object is created after the loop and returned.
  /// </summary>
  private static Ladder_Info_Req Read(Ladder_Info_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
        ProtoReader.NoteObject((object) (obj = new Ladder_Info_Req()), reader);
      reader.AppendExtensionData((IExtensible) obj);
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Info_Req()), reader);
    return obj;
  }
  /// <summary>
  /// errorCode is always written, even when zero, so every serialized response contains field 1.
  /// The other ints and the long are skipped at zero, and isLineup is written only when true.
  /// </summary>
  private static void Write(Ladder_Info_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Info_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Info_Res), obj.GetType());
    int errorCode = obj.errorCode;
    // With errorCode 0 this still costs two bytes, 0x08 0x00.
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int rankNum = obj.rankNum;
    if (rankNum != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rankNum, writer);
    }
    int challengeNum = obj.challengeNum;
    if (challengeNum != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(challengeNum, writer);
    }
    int challengeConsume = obj.challengeConsume;
    if (challengeConsume != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(challengeConsume, writer);
    }
    // cdTime is written as a 64-bit varint. A value of 1000 takes two bytes, and any negative
    // value takes ten.
    long cdTime = obj.cdTime;
    if (cdTime != 0L)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt64(cdTime, writer);
    }
    int changeNum = obj.changeNum;
    if (changeNum != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(changeNum, writer);
    }
    int changeConsume = obj.changeConsume;
    if (changeConsume != 0)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteInt32(changeConsume, writer);
    }
    // Each enemy entry becomes its own field 8 record with a length prefix. A null list and an
    // empty list both write nothing.
    List<Ladder_Enemy_Info> enemyList = obj.enemy;
    if (enemyList != null)
    {
      using (List<Ladder_Enemy_Info>.Enumerator enumerator = enemyList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Ladder_Enemy_Info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // topFive shares the element type of enemy but uses field 9, which keeps the two lists apart
    // on the wire.
    List<Ladder_Enemy_Info> topFiveList = obj.topFive;
    if (topFiveList != null)
    {
      using (List<Ladder_Enemy_Info>.Enumerator enumerator = topFiveList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Ladder_Enemy_Info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(9, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    int buyChallengeTime = obj.buyChallengeTime;
    if (buyChallengeTime != 0)
    {
      ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
      ProtoWriter.WriteInt32(buyChallengeTime, writer);
    }
    // Only true is written, as varint 1 under header 0x58. False is left out.
    bool isLineup = obj.isLineup;
    if (isLineup)
    {
      ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isLineup, writer);
    }
    int integration = obj.integration;
    if (integration != 0)
    {
      ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
      ProtoWriter.WriteInt32(integration, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Fills obj, or a new Ladder_Info_Res when obj is null, and returns it. Scalar fields present in
  /// the input overwrite the members. Absent fields leave the existing values in place, so a
  /// missing errorCode keeps whatever obj held.
  /// </summary>
  private static Ladder_Info_Res Read(Ladder_Info_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.rankNum = reader.ReadInt32();
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.challengeNum = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.challengeConsume = reader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.cdTime = reader.ReadInt64();
          continue;
        case 6:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.changeNum = reader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.changeConsume = reader.ReadInt32();
          continue;
        case 8:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          // When obj.enemy already holds a list, the new entries are appended after its existing
          // ones.
          List<Ladder_Enemy_Info> enemyList8 = obj.enemy ?? new List<Ladder_Enemy_Info>();
          // The current field number is captured so that TryReadFieldHeader below consumes only
          // further headers for this same field. Consecutive enemy records are therefore read in
          // one pass.
          int field8 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each entry is read with null as the starting object, then bounded by the sub-item
            // token on either side.
            Ladder_Enemy_Info item = Read((Ladder_Enemy_Info) null, reader);
            ProtoReader.EndSubItem(token, reader);
            enemyList8.Add(item);
          }
          while (reader.TryReadFieldHeader(field8));
          continue;
        case 9:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          // This is the same pattern as field 8, applied to the topFive records.
          List<Ladder_Enemy_Info> topFiveList9 = obj.topFive ?? new List<Ladder_Enemy_Info>();
          int field9 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            Ladder_Enemy_Info item = Read((Ladder_Enemy_Info) null, reader);
            ProtoReader.EndSubItem(token, reader);
            topFiveList9.Add(item);
          }
          while (reader.TryReadFieldHeader(field9));
          continue;
        case 10:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.buyChallengeTime = reader.ReadInt32();
          continue;
        case 11:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          // ReadBoolean decodes the varint written by WriteBoolean. A later field 11 overwrites an
          // earlier one.
          obj.isLineup = reader.ReadBoolean();
          continue;
        case 12:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          obj.integration = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
          // Unmatched field numbers are kept as extension data and written back out by Write after
          // the known fields.
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // For input with no fields and no obj, a default object is returned rather than null.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Info_Res()), reader);
    return obj;
  }
  /// <summary>
  /// This request has no known fields, so only its extension data is written.
  /// </summary>
  private static void Write(Ladder_Integration_Info_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Integration_Info_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Integration_Info_Req), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Like the other field-less reader, every incoming field goes to extension data. An object is
  /// always returned.
  /// </summary>
  private static Ladder_Integration_Info_Req Read(Ladder_Integration_Info_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
        ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Req()), reader);
      reader.AppendExtensionData((IExtensible) obj);
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Req()), reader);
    return obj;
  }
  /// <summary>
  /// errorCode is always written, including 0. Each info entry follows as a length-prefixed field 2
  /// record, and a null list adds nothing.
  /// </summary>
  private static void Write(Ladder_Integration_Info_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Integration_Info_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Integration_Info_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    List<Ladder_Integration_Info_Res.Ladder_Integration_Info> infoList = obj.info;
    if (infoList != null)
    {
      using (List<Ladder_Integration_Info_Res.Ladder_Integration_Info>.Enumerator enumerator = infoList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Ladder_Integration_Info_Res.Ladder_Integration_Info current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Fills obj or a new Ladder_Integration_Info_Res and returns it. Repeated field 2 records are
  /// collected in stream order.
  /// </summary>
  private static Ladder_Integration_Info_Res Read(Ladder_Integration_Info_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res()), reader);
          // An existing info list on obj receives the new entries after its current ones.
          // TryReadFieldHeader below drains consecutive field 2 records in one pass.
          List<Ladder_Integration_Info_Res.Ladder_Integration_Info> infoList2 = obj.info ?? new List<Ladder_Integration_Info_Res.Ladder_Integration_Info>();
          int field2 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            Ladder_Integration_Info_Res.Ladder_Integration_Info item = Read((Ladder_Integration_Info_Res.Ladder_Integration_Info) null, reader);
            ProtoReader.EndSubItem(token, reader);
            infoList2.Add(item);
          }
          while (reader.TryReadFieldHeader(field2));
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res()), reader);
    return obj;
  }
  /// <summary>
  /// All four scalar fields are written unconditionally, so even a default entry produces eight
  /// bytes: four one-byte headers, each followed by 0x00. rewards is written whenever it is
  /// non-null, so an empty string goes out as header 0x2A followed by length 0x00.
  /// </summary>
  private static void Write(Ladder_Integration_Info_Res.Ladder_Integration_Info obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Integration_Info_Res.Ladder_Integration_Info))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Integration_Info_Res.Ladder_Integration_Info), obj.GetType());
    bool isReward = obj.isReward;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(isReward, writer);
    bool canReward = obj.canReward;
    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
    ProtoWriter.WriteBoolean(canReward, writer);
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
    ProtoWriter.WriteInt32(id, writer);
    int integration = obj.integration;
    ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
    ProtoWriter.WriteInt32(integration, writer);
    string rewards = obj.rewards;
    if (rewards != null)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.String, writer);
      ProtoWriter.WriteString(rewards, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Fills obj or a new entry from the bounded sub-item and returns it. Fields absent from the
  /// input keep obj's existing values.
  /// </summary>
  private static Ladder_Integration_Info_Res.Ladder_Integration_Info Read(Ladder_Integration_Info_Res.Ladder_Integration_Info obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
          obj.isReward = reader.ReadBoolean();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
          obj.canReward = reader.ReadBoolean();
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
          obj.id = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
          obj.integration = reader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
          // Only a non-null result from ReadString replaces rewards. In both branches the loop
          // moves on to the next header.
          string str5 = reader.ReadString();
          if (str5 != null)
          {
            obj.rewards = str5;
            continue;
          }
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Info_Res.Ladder_Integration_Info()), reader);
    return obj;
  }
  /// <summary>
  /// id is always written, so id 0 still goes out as 0x08 0x00.
  /// </summary>
  private static void Write(Ladder_Integration_Reward_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Integration_Reward_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Integration_Reward_Req), obj.GetType());
    int id = obj.id;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(id, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads field 1 into id, keeps other fields as extension data, and returns a non-null object.
  /// </summary>
  private static Ladder_Integration_Reward_Req Read(Ladder_Integration_Reward_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Reward_Req()), reader);
          obj.id = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Reward_Req()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Reward_Req()), reader);
    return obj;
  }
  /// <summary>
  /// errorCode is always written, even when zero, followed by any extension data.
  /// </summary>
  private static void Write(Ladder_Integration_Reward_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Integration_Reward_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Integration_Reward_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Fills errorCode from field 1, with the last occurrence winning. All other fields go to
  /// extension data.
  /// </summary>
  private static Ladder_Integration_Reward_Res Read(Ladder_Integration_Reward_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Reward_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Reward_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Integration_Reward_Res()), reader);
    return obj;
  }
  /// <summary>
  /// This request has no known fields, so its output is only its extension data.
  /// </summary>
  private static void Write(Ladder_Lineup_Info_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Lineup_Info_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Lineup_Info_Req), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Every field goes to extension data. An object is created on the first field, or after the loop
  /// when the input was empty.
  /// </summary>
  private static Ladder_Lineup_Info_Req Read(Ladder_Lineup_Info_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
        ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Info_Req()), reader);
      reader.AppendExtensionData((IExtensible) obj);
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Info_Req()), reader);
    return obj;
  }
  /// <summary>
  /// errorCode is always written. Each position entry follows as its own length-prefixed field 2
  /// record.
  /// </summary>
  private static void Write(Ladder_Lineup_Info_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Lineup_Info_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Lineup_Info_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    List<Battle_Unit_Position> positionList = obj.position;
    if (positionList != null)
    {
      using (List<Battle_Unit_Position>.Enumerator enumerator = positionList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Battle_Unit_Position current = enumerator.Current;
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Fills obj or a new Ladder_Lineup_Info_Res. Field 2 records are appended to an existing
  /// position list in stream order.
  /// </summary>
  private static Ladder_Lineup_Info_Res Read(Ladder_Lineup_Info_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Info_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Info_Res()), reader);
          List<Battle_Unit_Position> positionList2 = obj.position ?? new List<Battle_Unit_Position>();
          // The captured field number limits TryReadFieldHeader to further field 2 headers. Any
          // other header is left for the outer loop.
          int field2 = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            Battle_Unit_Position item = Read((Battle_Unit_Position) null, reader);
            ProtoReader.EndSubItem(token, reader);
            positionList2.Add(item);
          }
          while (reader.TryReadFieldHeader(field2));
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Info_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Info_Res()), reader);
    return obj;
  }
  /// <summary>
  /// index is written unconditionally, so index 0 still goes out as 0x08 0x00. mineInfo is skipped
  /// when it is null or empty, and each position becomes a field 3 sub-item.
  /// </summary>
  private static void Write(Ladder_Lineup_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Lineup_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Lineup_Req), obj.GetType());
    int index = obj.index;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(index, writer);
    string mineInfo = obj.mineInfo;
    // A non-empty mineInfo goes out under header (2 << 3) | 2 = 18, followed by its UTF-8 length
    // and bytes.
    if (mineInfo != null && !(mineInfo == ""))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(mineInfo, writer);
    }
    List<Battle_Unit_Position> positionList = obj.position;
    if (positionList != null)
    {
      using (List<Battle_Unit_Position>.Enumerator enumerator = positionList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Battle_Unit_Position current = enumerator.Current;
          // Field 3 with wire type 2 gives header 26. The length prefix is settled by EndSubItem
          // after the nested Write finishes.
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          SubItemToken token = ProtoWriter.StartSubItem((object) current, writer);
          Write(current, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
    }
    // Extension data is appended after index, mineInfo and all positions, whatever order it had in
    // the input.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
}
