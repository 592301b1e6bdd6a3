/*
 * Reads and writes protobuf messages for a group of ladder and login-response types, one static
 * overload pair per type, as part of a hand-built TypeModel. Each Write rejects subclasses, emits
 * known fields in field-number order and finishes by appending any stored extension data. Each
 * Read loops over field headers until the reader reports zero. It creates the target object only
 * when it first needs it and registers it with NoteObject, then assigns known fields and stores
 * unknown ones as extension data. Nested lists go through StartSubItem/EndSubItem and are handled
 * by the element type's own Read or Write overload.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using rennotia;

public sealed partial class MyModel_serializer_7 : TypeModel
{
  /// <summary>
  /// Reads a Ladder_Lineup_Req, merging into obj when one is passed and creating one otherwise.
  /// Fields are applied in wire order, so if a scalar field such as index appears twice, the later
  /// value wins.
  /// </summary>
  private static Ladder_Lineup_Req Read(Ladder_Lineup_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    // ReadFieldHeader returns 0 at the end of the current message or sub-item, which ends the
    // loop. Any positive number selects a case below.
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          // The object is created on the first field that needs it, so a caller-supplied instance
          // is never replaced. NoteObject records the new instance with the reader before any of
          // its fields are filled.
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Req()), reader);
          obj.index = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Req()), reader);
          string str = reader.ReadString();
          // A null result from ReadString leaves mineInfo with its earlier value instead of
          // clearing it.
          if (str != null)
          {
            obj.mineInfo = str;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Req()), reader);
          List<Battle_Unit_Position> unitPositionList = obj.position ?? new List<Battle_Unit_Position>();
          // The current field number is kept so that TryReadFieldHeader consumes only headers that
          // repeat this same number. For example, three back-to-back field-3 entries are read in
          // one pass of the do/while. A field-3 entry that comes after some other field re-enters
          // case 3 on a later turn of the outer loop.
          int field = reader.FieldNumber;
          do
          {
            // Each list element is length-delimited. StartSubItem limits the reader to that
            // element's bytes, and the returned token must be handed to EndSubItem so the reader
            // resumes after the element.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            Battle_Unit_Position unitPosition = Read((Battle_Unit_Position) null, reader);
            ProtoReader.EndSubItem(token, reader);
            unitPositionList.Add(unitPosition);
          }
          while (reader.TryReadFieldHeader(field));
          continue;
        // Field numbers this code does not know are kept as extension data on the object instead
        // of being dropped. This lets the matching Write put them back through
        // AppendExtensionData.
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Req()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    // An input with no fields at all still yields a fresh, registered instance rather than null.
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Req()), reader);
    return obj;
  }
  /// <summary>
  /// Writes a Ladder_Lineup_Res. Its errorCode is written even when it is 0, unlike the optional
  /// fields elsewhere. With errorCode 0 the output starts with header byte 8 (field 1 shifted left
  /// three bits, varint wire type 0) followed by byte 0.
  /// </summary>
  private static void Write(Ladder_Lineup_Res obj, ProtoWriter writer)
  {
    // Only the exact type is accepted. An instance of a derived class makes ThrowUnexpectedSubtype
    // throw before anything is written.
    if (obj.GetType() != typeof (Ladder_Lineup_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Lineup_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    // Extension data goes out after the known fields, so unknown fields captured by Read
    // round-trip in this position.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads a Ladder_Lineup_Res. Field 1 sets errorCode, and every other field number is kept as
  /// extension data.
  /// </summary>
  private static Ladder_Lineup_Res Read(Ladder_Lineup_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Lineup_Res()), reader);
    return obj;
  }
  /// <summary>
  /// Ladder_Log_Req has no known fields, so its only output is whatever extension data it carries.
  /// </summary>
  private static void Write(Ladder_Log_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Log_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Log_Req), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Every field of a Ladder_Log_Req is unknown to this code, so the loop has no switch and sends
  /// each field straight to extension data.
  /// </summary>
  private static Ladder_Log_Req Read(Ladder_Log_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
        ProtoReader.NoteObject((object) (obj = new Ladder_Log_Req()), reader);
      reader.AppendExtensionData((IExtensible) obj);
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Log_Req()), reader);
    return obj;
  }
  /// <summary>
  /// Writes a Ladder_Log_Res. errorCode is written unconditionally, followed by one field-2 entry
  /// per log element.
  /// </summary>
  private static void Write(Ladder_Log_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Log_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Log_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    List<Ladder_Log_Res.Log_Info> logList = obj.log;
    // A null list writes nothing, and an empty list also writes nothing, so the reader cannot tell
    // the two apart.
    if (logList != null)
    {
      using (List<Ladder_Log_Res.Log_Info>.Enumerator enumerator = logList.GetEnumerator())
      {
        while (enumerator.MoveNext())
        {
          Ladder_Log_Res.Log_Info current = enumerator.Current;
          // Each element gets its own field-2 header, so the list is written as repeated
          // length-delimited entries rather than as one packed block. The element's bytes come
          // from the Log_Info overload of Write, placed between StartSubItem and EndSubItem, which
          // settle the length prefix.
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
  /// Reads a Ladder_Log_Res. Field 1 sets errorCode, and consecutive field-2 entries are read as
  /// Log_Info elements with the same do/while pattern used for positions above.
  /// </summary>
  private static Ladder_Log_Res Read(Ladder_Log_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res()), reader);
          // When obj.log is null, a new list is started for the elements read in this pass.
          List<Ladder_Log_Res.Log_Info> logInfoList = obj.log ?? new List<Ladder_Log_Res.Log_Info>();
          int field = reader.FieldNumber;
          do
          {
            SubItemToken token = ProtoReader.StartSubItem(reader);
            // Each element is read into a fresh Log_Info (null is passed) through the Log_Info
            // overload of Read, bounded by the sub-item token.
            Ladder_Log_Res.Log_Info log_Info = Read((Ladder_Log_Res.Log_Info) null, reader);
            ProtoReader.EndSubItem(token, reader);
            logInfoList.Add(log_Info);
          }
          while (reader.TryReadFieldHeader(field));
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res()), reader);
    return obj;
  }
  /// <summary>
  /// Writes one Log_Info entry. Every field is optional here: it is emitted only when it differs
  /// from its default (null or empty string, zero number, false), which keeps a sparse entry small.
  /// </summary>
  private static void Write(Ladder_Log_Res.Log_Info obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Log_Res.Log_Info))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Log_Res.Log_Info), obj.GetType());
    string avatar = obj.avatar;
    // Null and "" are both omitted, so on read the field is simply not assigned.
    if (avatar != null && !(avatar == ""))
    {
      ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
      ProtoWriter.WriteString(avatar, writer);
    }
    string roleName = obj.roleName;
    if (roleName != null && !(roleName == ""))
    {
      ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
      ProtoWriter.WriteString(roleName, writer);
    }
    int rankNum = obj.rankNum;
    // For example, rankNum 0 writes nothing, while rankNum 5 writes header byte 24 (field 3
    // shifted left three bits, varint type 0) then byte 5.
    if (rankNum != 0)
    {
      ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
      ProtoWriter.WriteInt32(rankNum, writer);
    }
    int fighting = obj.fighting;
    if (fighting != 0)
    {
      ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
      ProtoWriter.WriteInt32(fighting, writer);
    }
    int attack = obj.attack;
    if (attack != 0)
    {
      ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
      ProtoWriter.WriteInt32(attack, writer);
    }
    int defend = obj.defend;
    if (defend != 0)
    {
      ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
      ProtoWriter.WriteInt32(defend, writer);
    }
    bool issuccess = obj.issuccess;
    // The bool is written only when true, so false is carried by absence.
    if (issuccess)
    {
      ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(issuccess, writer);
    }
    int ladderchange = obj.ladderchange;
    if (ladderchange != 0)
    {
      ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
      ProtoWriter.WriteInt32(ladderchange, writer);
    }
    long recordtime = obj.recordtime;
    // recordtime is a long and is written through WriteInt64, so values beyond the int range
    // survive.
    if (recordtime != 0L)
    {
      ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
      ProtoWriter.WriteInt64(recordtime, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads one Log_Info. It is called with null from the list loop above, so the instance is
  /// created here and bounded by the caller's sub-item.
  /// </summary>
  private static Ladder_Log_Res.Log_Info Read(Ladder_Log_Res.Log_Info obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          string str1 = reader.ReadString();
          // As with the other strings, a null read leaves avatar unchanged.
          if (str1 != null)
          {
            obj.avatar = str1;
            continue;
          }
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            obj.roleName = str2;
            continue;
          }
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          obj.rankNum = reader.ReadInt32();
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          obj.fighting = reader.ReadInt32();
          continue;
        case 5:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          obj.attack = reader.ReadInt32();
          continue;
        case 6:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          obj.defend = reader.ReadInt32();
          continue;
        case 7:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          // Field 7 is read as a varint boolean, matching the WriteBoolean call in the Write
          // overload.
          obj.issuccess = reader.ReadBoolean();
          continue;
        case 8:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          obj.ladderchange = reader.ReadInt32();
          continue;
        case 9:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          // Field 9 is read with ReadInt64, matching the 64-bit write, so it is not truncated to
          // 32 bits.
          obj.recordtime = reader.ReadInt64();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Log_Res.Log_Info()), reader);
    return obj;
  }
  /// <summary>
  /// Ladder_Reset_CD_Req has no known fields and writes only its extension data.
  /// </summary>
  private static void Write(Ladder_Reset_CD_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Reset_CD_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Reset_CD_Req), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Every field read for Ladder_Reset_CD_Req is kept as extension data.
  /// </summary>
  private static Ladder_Reset_CD_Req Read(Ladder_Reset_CD_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
        ProtoReader.NoteObject((object) (obj = new Ladder_Reset_CD_Req()), reader);
      reader.AppendExtensionData((IExtensible) obj);
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Reset_CD_Req()), reader);
    return obj;
  }
  /// <summary>
  /// errorCode is written even when 0, just as in the other single-field responses here.
  /// </summary>
  private static void Write(Ladder_Reset_CD_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Reset_CD_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Reset_CD_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads a Ladder_Reset_CD_Res, with field 1 setting errorCode.
  /// </summary>
  private static Ladder_Reset_CD_Res Read(Ladder_Reset_CD_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Reset_CD_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Reset_CD_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Reset_CD_Res()), reader);
    return obj;
  }
  /// <summary>
  /// Ladder_Reset_Enemy_Req writes nothing but its extension data.
  /// </summary>
  private static void Write(Ladder_Reset_Enemy_Req obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Reset_Enemy_Req))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Reset_Enemy_Req), obj.GetType());
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// With no known fields, each incoming field of a Ladder_Reset_Enemy_Req becomes extension data.
  /// </summary>
  private static Ladder_Reset_Enemy_Req Read(Ladder_Reset_Enemy_Req obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      if (obj == null)
        ProtoReader.NoteObject((object) (obj = new Ladder_Reset_Enemy_Req()), reader);
      reader.AppendExtensionData((IExtensible) obj);
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Reset_Enemy_Req()), reader);
    return obj;
  }
  /// <summary>
  /// The output holds a single always-present errorCode, followed by any extension data.
  /// </summary>
  private static void Write(Ladder_Reset_Enemy_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (Ladder_Reset_Enemy_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (Ladder_Reset_Enemy_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads a Ladder_Reset_Enemy_Res, with field 1 setting errorCode.
  /// </summary>
  private static Ladder_Reset_Enemy_Res Read(Ladder_Reset_Enemy_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Reset_Enemy_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new Ladder_Reset_Enemy_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new Ladder_Reset_Enemy_Res()), reader);
    return obj;
  }
  /// <summary>
  /// This uses the same layout as the other error-code-only responses: field 1 is always written,
  /// then the extension data.
  /// </summary>
  private static void Write(LS2C_Account_Bind_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (LS2C_Account_Bind_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (LS2C_Account_Bind_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads an LS2C_Account_Bind_Res, with field 1 setting errorCode.
  /// </summary>
  private static LS2C_Account_Bind_Res Read(LS2C_Account_Bind_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Account_Bind_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Account_Bind_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new LS2C_Account_Bind_Res()), reader);
    return obj;
  }
  /// <summary>
  /// The errorCode header and value are written even when errorCode is zero.
  /// </summary>
  private static void Write(LS2C_Account_Unbind_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (LS2C_Account_Unbind_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (LS2C_Account_Unbind_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads an LS2C_Account_Unbind_Res, with field 1 setting errorCode.
  /// </summary>
  private static LS2C_Account_Unbind_Res Read(LS2C_Account_Unbind_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Account_Unbind_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Account_Unbind_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new LS2C_Account_Unbind_Res()), reader);
    return obj;
  }
  /// <summary>
  /// Writes an LS2C_Channel_And_Version_Res. errorCode is always present, while the upgrade flag
  /// and both strings are written only when set.
  /// </summary>
  private static void Write(LS2C_Channel_And_Version_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (LS2C_Channel_And_Version_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (LS2C_Channel_And_Version_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    bool isEnforceUpgrade = obj.isEnforceUpgrade;
    // A false isEnforceUpgrade is omitted, so a reader sees the field only when it is true.
    if (isEnforceUpgrade)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteBoolean(isEnforceUpgrade, writer);
    }
    string versionDownload = obj.versionDownload;
    // A null or empty versionDownload is skipped entirely, and field 3 then never appears on the
    // wire.
    if (versionDownload != null && !(versionDownload == ""))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(versionDownload, writer);
    }
    string versionDesc = obj.versionDesc;
    if (versionDesc != null && !(versionDesc == ""))
    {
      ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
      ProtoWriter.WriteString(versionDesc, writer);
    }
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
  /// <summary>
  /// Reads an LS2C_Channel_And_Version_Res. Fields 1 to 4 map to errorCode, isEnforceUpgrade,
  /// versionDownload and versionDesc, and other numbers become extension data.
  /// </summary>
  private static LS2C_Channel_And_Version_Res Read(LS2C_Channel_And_Version_Res obj, ProtoReader reader)
  {
    int fieldNumber;
    while ((fieldNumber = reader.ReadFieldHeader()) > 0)
    {
      switch (fieldNumber)
      {
        case 1:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Channel_And_Version_Res()), reader);
          obj.errorCode = reader.ReadInt32();
          continue;
        case 2:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Channel_And_Version_Res()), reader);
          obj.isEnforceUpgrade = reader.ReadBoolean();
          continue;
        case 3:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Channel_And_Version_Res()), reader);
          string str1 = reader.ReadString();
          // A null string from the reader leaves versionDownload as it was.
          if (str1 != null)
          {
            obj.versionDownload = str1;
            continue;
          }
          continue;
        case 4:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Channel_And_Version_Res()), reader);
          string str2 = reader.ReadString();
          if (str2 != null)
          {
            obj.versionDesc = str2;
            continue;
          }
          continue;
        default:
          if (obj == null)
            ProtoReader.NoteObject((object) (obj = new LS2C_Channel_And_Version_Res()), reader);
          reader.AppendExtensionData((IExtensible) obj);
          continue;
      }
    }
    if (obj == null)
      ProtoReader.NoteObject((object) (obj = new LS2C_Channel_And_Version_Res()), reader);
    return obj;
  }
  /// <summary>
  /// Writes an LS2C_Confirm_Server_Res. errorCode is always written, a zero serverID is omitted,
  /// and an empty or null versionNum is omitted.
  /// </summary>
  private static void Write(LS2C_Confirm_Server_Res obj, ProtoWriter writer)
  {
    if (obj.GetType() != typeof (LS2C_Confirm_Server_Res))
      TypeModel.ThrowUnexpectedSubtype(typeof (LS2C_Confirm_Server_Res), obj.GetType());
    int errorCode = obj.errorCode;
    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
    ProtoWriter.WriteInt32(errorCode, writer);
    int serverId = obj.serverID;
    // For example, serverID 0 writes nothing, while serverID 3 writes header byte 16 (field 2
    // shifted left three bits) then byte 3.
    if (serverId != 0)
    {
      ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
      ProtoWriter.WriteInt32(serverId, writer);
    }
    string versionNum = obj.versionNum;
    if (versionNum != null && !(versionNum == ""))
    {
      ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
      ProtoWriter.WriteString(versionNum, writer);
    }
    // Any extension data on the object is appended after the known fields.
    ProtoWriter.AppendExtensionData((IExtensible) obj, writer);
  }
}
