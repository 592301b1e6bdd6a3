/*
 * Converts several message classes to and from the protobuf wire format through paired static Read
 * and Write methods built on ProtoReader and ProtoWriter. Each Read walks the incoming field
 * headers and switches on the field number. It creates the target object only when it first needs
 * one and registers it with NoteObject. Fields it does not recognise are kept as extension data.
 * Each Write first rejects subclasses, then emits the known fields in ascending field-number
 * order, with the stored extension data last, so unknown fields survive a read-then-write round
 * trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

#pragma warning disable CS1591, CS0612, CS3021, IDE1006
  
  public sealed partial class MyModel_serializer_10 : ProtoBuf.Meta.TypeModel
  {
    /// <summary>
    /// Pass an existing instance to merge into it, or null to get a new object. Field 1 fills type.
    /// For example, the bytes 08 05 form a header for field 1 with varint wire type, then the value
    /// 5, so type becomes 5.
    /// </summary>
    private static rennotia.Role_Token_Info_Req Read(rennotia.Role_Token_Info_Req instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop. Each
      // branch creates the object before touching it, so a message of only unknown fields still
      // gets an instance to attach extension data to. AppendExtensionData keeps unknown field
      // numbers so a later Write can emit them again.
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Role_Token_Info_Req local = new rennotia.Role_Token_Info_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Role_Token_Info_Req local = new rennotia.Role_Token_Info_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.type = source.ReadInt32();
          continue;
      } }
      // Runs when the input held no fields at all, so an empty message still yields a fresh object
      // and the method does not return null.
      if (instance == null) { rennotia.Role_Token_Info_Req local = new rennotia.Role_Token_Info_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    /// <summary>
    /// Field 1 fills errorCode and field 2 fills num. If a field number appears twice, the later
    /// value overwrites the earlier one.
    /// </summary>
    private static rennotia.Role_Token_Info_Res Read(rennotia.Role_Token_Info_Res instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Role_Token_Info_Res local = new rennotia.Role_Token_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Role_Token_Info_Res local = new rennotia.Role_Token_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:  if (instance == null) { rennotia.Role_Token_Info_Res local = new rennotia.Role_Token_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.num = source.ReadInt32();
          continue;
      } }
      if (instance == null) { rennotia.Role_Token_Info_Res local = new rennotia.Role_Token_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Role_Token_Info_Res instance, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact type is accepted, because this method writes only this class's own fields;
      // a subclass would lose its extra data, so it throws instead.
      if((object)instance.GetType() != typeof(rennotia.Role_Token_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Role_Token_Info_Res), instance.GetType());
      // errorCode is written unconditionally, so a zero still costs two bytes (08 00) on the wire.
      int tmp0 = instance.errorCode;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      int tmp1 = instance.num;
      // A zero num is left out. When that output is read back into a new object the field stays 0.
      // When it is merged into an existing object whose num is 3, that 3 remains, because no field
      // 2 arrives to replace it.
      if (tmp1 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
      }
      // Written after the known fields so that anything Read stored through AppendExtensionData is
      // re-emitted unchanged.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads the single known field 1 into id. Everything else becomes extension data.
    /// </summary>
    private static rennotia.Sale_Day_Buy_Req Read(rennotia.Sale_Day_Buy_Req instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Sale_Day_Buy_Req local = new rennotia.Sale_Day_Buy_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Sale_Day_Buy_Req local = new rennotia.Sale_Day_Buy_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.id = source.ReadInt32();
          continue;
      } }
      if (instance == null) { rennotia.Sale_Day_Buy_Req local = new rennotia.Sale_Day_Buy_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Sale_Day_Buy_Req instance, ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != typeof(rennotia.Sale_Day_Buy_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Day_Buy_Req), instance.GetType());
      // id is written even when it is 0, unlike the zero-skipping fields elsewhere here.
      int tmp0 = instance.id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Same pattern as the other single-field readers, with field 1 going to errorCode.
    /// </summary>
    private static rennotia.Sale_Day_Buy_Res Read(rennotia.Sale_Day_Buy_Res instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Sale_Day_Buy_Res local = new rennotia.Sale_Day_Buy_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Sale_Day_Buy_Res local = new rennotia.Sale_Day_Buy_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.errorCode = source.ReadInt32();
          continue;
      } }
      if (instance == null) { rennotia.Sale_Day_Buy_Res local = new rennotia.Sale_Day_Buy_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Sale_Day_Buy_Res instance, ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != typeof(rennotia.Sale_Day_Buy_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Day_Buy_Res), instance.GetType());
      // errorCode is always written, including 0.
      int tmp0 = instance.errorCode;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    private static rennotia.Sale_Day_Info_Req Read(rennotia.Sale_Day_Info_Req instance, ProtoBuf.ProtoReader source)
    {
      int num;
      // The switch has only a default branch, so every field present, whatever its number, is
      // stored as extension data.
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Sale_Day_Info_Req local = new rennotia.Sale_Day_Info_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; } }
      if (instance == null) { rennotia.Sale_Day_Info_Req local = new rennotia.Sale_Day_Info_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    /// <summary>
    /// Only extension data is written, so an instance that was never filled from a stream produces
    /// no bytes beyond what AppendExtensionData adds.
    /// </summary>
    private static void Write(rennotia.Sale_Day_Info_Req instance, ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != typeof(rennotia.Sale_Day_Info_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Day_Info_Req), instance.GetType());
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Field 1 is errorCode. Field 2 is a repeated Sale_Item, with each element stored as its own
    /// length-delimited record.
    /// </summary>
    private static rennotia.Sale_Day_Info_Res Read(rennotia.Sale_Day_Info_Res instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Sale_Day_Info_Res local = new rennotia.Sale_Day_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Sale_Day_Info_Res local = new rennotia.Sale_Day_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.errorCode = source.ReadInt32();
          continue;
        case 2:  if (instance == null) { rennotia.Sale_Day_Info_Res local = new rennotia.Sale_Day_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          // tmp3 is the instance's existing item list when one is present, so merged reads append
          // to it rather than replacing it.
          global::System.Collections.Generic.List<rennotia.Sale_Item> tmp3 = instance.item ?? new global::System.Collections.Generic.List<rennotia.Sale_Item>();
          
          // The current field number is captured so the inner loop can consume a run of
          // consecutive field-2 records in one pass.
          int num3 = source.FieldNumber;
          // StartSubItem and EndSubItem bound the reader to one element's length prefix while the
          // Sale_Item overload of Read parses it. Read is given null so each element is a new
          // object. TryReadFieldHeader advances only if the next header is also field 2. Otherwise
          // the outer loop handles it, and a later field-2 record re-enters this case.
          do { ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(source); rennotia.Sale_Item tmp4 = Read((rennotia.Sale_Item)null, source); ProtoBuf.ProtoReader.EndSubItem(token, source); tmp3.Add(tmp4); } while(source.TryReadFieldHeader(num3));
          continue;
      } }
      if (instance == null) { rennotia.Sale_Day_Info_Res local = new rennotia.Sale_Day_Info_Res(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Sale_Day_Info_Res instance, ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != typeof(rennotia.Sale_Day_Info_Res)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Day_Info_Res), instance.GetType());
      // errorCode is written even when it is 0.
      int tmp0 = instance.errorCode;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      {
        global::System.Collections.Generic.List<rennotia.Sale_Item> tmp1 = instance.item;
        // A null list writes nothing for field 2, and so does an empty list, because the foreach
        // runs zero times.
        if ((((global::System.Collections.Generic.List<rennotia.Sale_Item>)tmp1) != null))
        {
          System.Collections.Generic.List<rennotia.Sale_Item> list=tmp1;
          foreach (var tmp4 in list)
          {
            // Each element gets its own field-2 header with the String (length-delimited) wire
            // type. The elements are not packed, which matches the per-record loop in the reader.
            global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
            // The token from StartSubItem lets EndSubItem finish the length prefix once the nested
            // Write has emitted the element's fields.
            var token = global::ProtoBuf.ProtoWriter.StartSubItem(tmp4, dest);
            Write(tmp4, dest);
            global::ProtoBuf.ProtoWriter.EndSubItem(token, dest);
          }
        }
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Reads field 1 into id; other fields go to extension data.
    /// </summary>
    private static rennotia.Sale_Limit_Buy_Req Read(rennotia.Sale_Limit_Buy_Req instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Sale_Limit_Buy_Req local = new rennotia.Sale_Limit_Buy_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Sale_Limit_Buy_Req local = new rennotia.Sale_Limit_Buy_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.id = source.ReadInt32();
          continue;
      } }
      if (instance == null) { rennotia.Sale_Limit_Buy_Req local = new rennotia.Sale_Limit_Buy_Req(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Sale_Limit_Buy_Req instance, ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != typeof(rennotia.Sale_Limit_Buy_Req)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Sale_Limit_Buy_Req), instance.GetType());
      // id is written even when it is 0.
      int tmp0 = instance.id;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields 1, 2 and 3 fill battleUnitID, unitLevel and unitNum in that order of field number.
    /// The order they arrive in on the wire does not matter, because each case handles its own
    /// number.
    /// </summary>
    private static rennotia.Battle_Unit_Start_Mes Read(rennotia.Battle_Unit_Start_Mes instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.battleUnitID = source.ReadInt32();
          continue;
        case 2:  if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.unitLevel = source.ReadInt32();
          continue;
        case 3:  if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.unitNum = source.ReadInt32();
          continue;
      } }
      if (instance == null) { rennotia.Battle_Unit_Start_Mes local = new rennotia.Battle_Unit_Start_Mes(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Battle_Unit_Start_Mes instance, ProtoBuf.ProtoWriter dest)
    {
      // Exact-type check, as in the other writers.
      if((object)instance.GetType() != typeof(rennotia.Battle_Unit_Start_Mes)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Battle_Unit_Start_Mes), instance.GetType());
      int tmp0 = instance.battleUnitID;
      // All three fields are skipped when they are 0. A message with every field at 0 therefore
      // serializes to nothing but its extension data.
      if (tmp0 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      }
      int tmp1 = instance.unitLevel;
      if (tmp1 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
      }
      int tmp2 = instance.unitNum;
      if (tmp2 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp2, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
    /// <summary>
    /// Fields 1 to 7 fill pvpRank, roleId, roleName, campId, avatar, generalDegree and honor.
    /// Fields 3 and 5 are strings and the rest are 32-bit integers.
    /// </summary>
    private static rennotia.Pvp_Rank_Info Read(rennotia.Pvp_Rank_Info instance, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) {  switch(num) { default: if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; } source.AppendExtensionData(instance); continue; case 1:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.pvpRank = source.ReadInt32();
          continue;
        case 2:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.roleId = source.ReadInt32();
          continue;
        case 3:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          // The string is assigned only when ReadString returns non-null, so otherwise the object
          // keeps its previous roleName.
          string tmp3 = source.ReadString(); if((object)tmp3 != null) instance.roleName = tmp3;
          continue;
        case 4:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.campId = source.ReadInt32();
          continue;
        case 5:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          // Same rule as roleName: a null result from ReadString leaves avatar untouched.
          string tmp5 = source.ReadString(); if((object)tmp5 != null) instance.avatar = tmp5;
          continue;
        case 6:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.generalDegree = source.ReadInt32();
          continue;
        case 7:  if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
          instance.honor = source.ReadInt32();
          continue;
      } }
      if (instance == null) { rennotia.Pvp_Rank_Info local = new rennotia.Pvp_Rank_Info(); ProtoBuf.ProtoReader.NoteObject(local, source); instance = local; }
      return instance;
    }
    private static void Write(rennotia.Pvp_Rank_Info instance, ProtoBuf.ProtoWriter dest)
    {
      if((object)instance.GetType() != typeof(rennotia.Pvp_Rank_Info)) ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Rank_Info), instance.GetType());
      // Every integer field in this writer is skipped when it is 0, so a reader sees no header for
      // it and keeps whatever value its object already had.
      int tmp0 = instance.pvpRank;
      if (tmp0 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp0, dest);
      }
      int tmp1 = instance.roleId;
      if (tmp1 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp1, dest);
      }
      string tmp2 = instance.roleName;
      // Both null and "" are skipped, so an empty roleName is never put on the wire. Reading that
      // output back leaves roleName as the receiving object had it, not set to "".
      if ((object)tmp2 != null && tmp2 != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp2, dest);
      }
      int tmp3 = instance.campId;
      if (tmp3 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp3, dest);
      }
      string tmp4 = instance.avatar;
      // Same null-or-empty rule for avatar, field 5.
      if ((object)tmp4 != null && tmp4 != "")
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(tmp4, dest);
      }
      int tmp5 = instance.generalDegree;
      if (tmp5 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp5, dest);
      }
      int tmp6 = instance.honor;
      if (tmp6 != default(int))
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(tmp6, dest);
      }
      // Extension data goes last, after field 7, keeping the known fields in ascending order ahead
      // of any fields kept from input.
      ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
    }
  }

#pragma warning restore CS1591, CS0612, CS3021, IDE1006
