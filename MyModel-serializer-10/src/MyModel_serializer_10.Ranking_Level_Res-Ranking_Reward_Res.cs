/*
 * Serializes and deserializes the ranking request and response messages in the rennotia namespace
 * with protobuf-net's ProtoWriter and ProtoReader, using one static Write and one static Read
 * overload per type, picked by overload resolution. Each Write rejects subclasses, emits fields in
 * ascending field number as varints or length-delimited sub-items, and ends by writing back stored
 * extension data. Each Read loops over field headers until none remain. It creates the target
 * object lazily on the first field, registers it with NoteObject, and sends unknown fields to
 * extension data, so a read followed by a write keeps them. Nested lists call the element type's
 * overload between StartSubItem and EndSubItem, and both enums are mapped to fixed wire numbers by
 * explicit switches on both sides.
 */
using System;
using ProtoBuf.Meta;

/// <summary>
/// An alternative serialization mechanism that does not require emit
/// </summary>
public sealed partial class MyModel_serializer_10 : TypeModel
{
    /// <summary>
    /// Writes errorCode as field 1 unconditionally, so a zero error code still costs two bytes (08
    /// 00), while rankNum and level are written only when nonzero.
    /// </summary>
    private static void Write(rennotia.Ranking_Level_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        // ensure that the instance is not a subclass, because we can't handle that here
        if (instance.GetType() != typeof(rennotia.Ranking_Level_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Level_Res), instance.GetType());
int val = instance.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
System.Collections.Generic.List<rennotia.Level_Rank> players = instance.players;
// A null players list writes nothing for field 2, and so does an empty one, so the two encode
// identically.
if (players != null)
{
System.Collections.Generic.List<rennotia.Level_Rank> list = players;
foreach (rennotia.Level_Rank value in list)
{
// Each element gets its own field-2 header with wire type String, which makes it a
// length-delimited record; the list is not packed into one block.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
// StartSubItem reserves the length prefix and EndSubItem fills it in after the nested Write, so
// these three calls must stay in this order and be paired for every element.
global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
Write(value, dest);
global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
}
}
int val2 = instance.rankNum;
// Zero is skipped, so a reader that never sees field 3 leaves rankNum at its constructed value; if
// the constructor sets a nonzero value, a zero rankNum does not survive a round trip.
if (val2 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
}
int val3 = instance.level;
if (val3 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
}
// Unknown fields captured when this object was read are written out after the known ones.
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    /// <summary>
    /// Fills the given instance, or a new one when null is passed, from fields until
    /// ReadFieldHeader returns 0 at the end of the message or sub-item. A scalar field that appears
    /// twice is simply overwritten, so the last value wins. It never returns null: an empty message
    /// still yields a freshly constructed object.
    /// </summary>
    private static rennotia.Ranking_Level_Res Read(rennotia.Ranking_Level_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
        switch (num)
        {
            case 1:
// Creation is deferred to the first field, and NoteObject registers the new object with the reader
// right after construction, before any field value is read into it.
if (instance == null)
{
rennotia.Ranking_Level_Res newObj = new rennotia.Ranking_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
instance = newObj;
}
instance.errorCode = source.ReadInt32();
continue;
case 2:
if (instance == null)
{
rennotia.Ranking_Level_Res newObj2 = new rennotia.Ranking_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
instance = newObj2;
}
System.Collections.Generic.List<rennotia.Level_Rank> players = instance.players;
if (players == null)
{
players = new System.Collections.Generic.List<rennotia.Level_Rank>();
}
// The field number is remembered so TryReadFieldHeader can keep consuming consecutive field-2
// records. It stops as soon as a different field follows and leaves that header for the outer
// loop. Example: headers 2, 2, 3 read two elements here and then hand field 3 to the switch.
int num2 = source.FieldNumber;
do
{
System.Collections.Generic.List<rennotia.Level_Rank> list = players;
global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
// Each element is read with a null target between StartSubItem and EndSubItem, which confine the
// nested read to that element's length prefix.
rennotia.Level_Rank item = Read((rennotia.Level_Rank)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
list.Add(item);
}
while (source.TryReadFieldHeader(num2));
continue;
case 3:
if (instance == null)
{
rennotia.Ranking_Level_Res newObj3 = new rennotia.Ranking_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
instance = newObj3;
}
instance.rankNum = source.ReadInt32();
continue;
case 4:
if (instance == null)
{
rennotia.Ranking_Level_Res newObj4 = new rennotia.Ranking_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
instance = newObj4;
}
instance.level = source.ReadInt32();
continue;
}
// Any field number not matched above lands here: the object is created if needed, and the raw
// field is kept as extension data instead of causing a failure.
if (instance == null)
{
rennotia.Ranking_Level_Res newObj5 = new rennotia.Ranking_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
instance = newObj5;
}
source.AppendExtensionData(instance);
        }
        // Reached only when the message has no fields at all.
        if (instance == null)
        {
        rennotia.Ranking_Level_Res newObj6 = new rennotia.Ranking_Level_Res();
        global::ProtoBuf.ProtoReader.NoteObject(newObj6, source);
        instance = newObj6;
        }
return instance;
}
    /// <summary>
    /// Single-field message: roleId is written as field 1 even when zero, so roleId 0 encodes as 08
    /// 00 and roleId 5 as 08 05.
    /// </summary>
    private static void Write(rennotia.Ranking_Rank_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        // ensure that the instance is not a subclass, because we can't handle that here
        if (instance.GetType() != typeof(rennotia.Ranking_Rank_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Rank_Req), instance.GetType());
int val = instance.roleId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    /// <summary>
    /// Same lazy-construction loop as the other readers, with only field 1 known; every other field
    /// number goes to extension data.
    /// </summary>
    private static rennotia.Ranking_Rank_Req Read(rennotia.Ranking_Rank_Req instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
        switch (num)
        {
            case 1:
if (instance == null)
{
rennotia.Ranking_Rank_Req newObj = new rennotia.Ranking_Rank_Req();
global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
instance = newObj;
}
instance.roleId = source.ReadInt32();
continue;
}
if (instance == null)
{
rennotia.Ranking_Rank_Req newObj2 = new rennotia.Ranking_Rank_Req();
global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
instance = newObj2;
}
source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
        rennotia.Ranking_Rank_Req newObj3 = new rennotia.Ranking_Rank_Req();
        global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
        instance = newObj3;
        }
return instance;
}
    /// <summary>
    /// Same layout as Ranking_Level_Res for fields 1 to 4, plus rankValue as field 5 and rankLevel
    /// as field 6, both omitted when zero. Example: errorCode 0, no players and rankValue 7 give 08
    /// 00 28 07, since field 5 as a varint has tag 5&lt;&lt;3 = 0x28.
    /// </summary>
    private static void Write(rennotia.Ranking_Rank_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        // ensure that the instance is not a subclass, because we can't handle that here
        if (instance.GetType() != typeof(rennotia.Ranking_Rank_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Rank_Res), instance.GetType());
int val = instance.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
System.Collections.Generic.List<rennotia.Level_Rank> players = instance.players;
if (players != null)
{
System.Collections.Generic.List<rennotia.Level_Rank> list = players;
foreach (rennotia.Level_Rank value in list)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
Write(value, dest);
global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
}
}
int val2 = instance.rankNum;
if (val2 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
}
int val3 = instance.level;
if (val3 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val3, dest);
}
int val4 = instance.rankValue;
if (val4 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val4, dest);
}
int val5 = instance.rankLevel;
if (val5 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val5, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    /// <summary>
    /// Fields 5 and 6 follow the same lazy-create-then-assign pattern as fields 1, 3 and 4, and any
    /// field number above 6 is kept as extension data.
    /// </summary>
    private static rennotia.Ranking_Rank_Res Read(rennotia.Ranking_Rank_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
        switch (num)
        {
            case 1:
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
instance = newObj;
}
instance.errorCode = source.ReadInt32();
continue;
case 2:
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj2 = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
instance = newObj2;
}
System.Collections.Generic.List<rennotia.Level_Rank> players = instance.players;
if (players == null)
{
players = new System.Collections.Generic.List<rennotia.Level_Rank>();
}
// The repeated field 2 is drained in one pass of consecutive headers, as in the Ranking_Level_Res
// reader.
int num2 = source.FieldNumber;
do
{
System.Collections.Generic.List<rennotia.Level_Rank> list = players;
global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
rennotia.Level_Rank item = Read((rennotia.Level_Rank)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
list.Add(item);
}
while (source.TryReadFieldHeader(num2));
continue;
case 3:
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj3 = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
instance = newObj3;
}
instance.rankNum = source.ReadInt32();
continue;
case 4:
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj4 = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
instance = newObj4;
}
instance.level = source.ReadInt32();
continue;
case 5:
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj5 = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
instance = newObj5;
}
instance.rankValue = source.ReadInt32();
continue;
case 6:
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj6 = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj6, source);
instance = newObj6;
}
instance.rankLevel = source.ReadInt32();
continue;
}
if (instance == null)
{
rennotia.Ranking_Rank_Res newObj7 = new rennotia.Ranking_Rank_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj7, source);
instance = newObj7;
}
source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
        rennotia.Ranking_Rank_Res newObj8 = new rennotia.Ranking_Rank_Res();
        global::ProtoBuf.ProtoReader.NoteObject(newObj8, source);
        instance = newObj8;
        }
return instance;
}
    /// <summary>
    /// type is field 2. The wire values are 1 for HONNOR, 2 for SEMIAUTOMATIC and 3 for LADDER, and the
    /// reader's switch must use the same numbers.
    /// </summary>
    private static void Write(rennotia.Ranking_Reward_Req instance, global::ProtoBuf.ProtoWriter dest)
    {
        // ensure that the instance is not a subclass, because we can't handle that here
        if (instance.GetType() != typeof(rennotia.Ranking_Reward_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Reward_Req), instance.GetType());
// roleId is always written, even when zero.
int val = instance.roleId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
rennotia.Ranking_Reward_Req.RankingType val2 = instance.type;
// HONNOR is treated as the default and is never put on the wire. A message whose type is HONNOR
// therefore decodes with type left as the new object sets it. Example: roleId 5 with SEMIAUTOMATIC gives
// 08 05 10 02.
if (val2 != rennotia.Ranking_Reward_Req.RankingType.HONNOR)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
// The switch turns the enum member into a fixed wire number instead of its underlying value, so
// reordering or renumbering the C# enum does not change the bytes. A value that is not one of the
// three named members goes to ThrowEnumException.
switch (val2)
{
default:
global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val2);
break;
case rennotia.Ranking_Reward_Req.RankingType.HONNOR:
global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
break;
case rennotia.Ranking_Reward_Req.RankingType.SEMIAUTOMATIC:
global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
break;
case rennotia.Ranking_Reward_Req.RankingType.LADDER:
global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
break;
}
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    private static rennotia.Ranking_Reward_Req Read(rennotia.Ranking_Reward_Req instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop so it lives for the whole read; each field-2 record sets it
        // from the wire number before it is copied into the object.
        rennotia.Ranking_Reward_Req.RankingType type = default(rennotia.Ranking_Reward_Req.RankingType);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
        switch (num)
        {
            case 1:
if (instance == null)
{
rennotia.Ranking_Reward_Req newObj = new rennotia.Ranking_Reward_Req();
global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
instance = newObj;
}
instance.roleId = source.ReadInt32();
continue;
case 2:
if (instance == null)
{
rennotia.Ranking_Reward_Req newObj2 = new rennotia.Ranking_Reward_Req();
global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
instance = newObj2;
}
rennotia.Ranking_Reward_Req obj = instance;
// A 0 or 4 on the wire is not cast to the enum; like any other unlisted number, it is passed to
// ThrowEnumException.
int num2 = source.ReadInt32();
switch (num2)
{
default:
source.ThrowEnumException(typeof(rennotia.Ranking_Reward_Req.RankingType), num2);
break;
case 1:
type = rennotia.Ranking_Reward_Req.RankingType.HONNOR;
break;
case 2:
type = rennotia.Ranking_Reward_Req.RankingType.SEMIAUTOMATIC;
break;
case 3:
type = rennotia.Ranking_Reward_Req.RankingType.LADDER;
break;
}
// An explicit HONNOR on the wire (10 01) is accepted here even though this type's writer leaves
// HONNOR out.
obj.type = type;
continue;
}
if (instance == null)
{
rennotia.Ranking_Reward_Req newObj3 = new rennotia.Ranking_Reward_Req();
global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
instance = newObj3;
}
source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
        rennotia.Ranking_Reward_Req newObj4 = new rennotia.Ranking_Reward_Req();
        global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
        instance = newObj4;
        }
return instance;
}
    /// <summary>
    /// Encodes a RankingType on its own as field 1. Unlike the member encoding in
    /// Ranking_Reward_Req, HONNOR is written here too, as 1.
    /// </summary>
    private static void Write(rennotia.Ranking_Reward_Req.RankingType obj, global::ProtoBuf.ProtoWriter dest)
    {
// Writes its own field-1 header, so a caller using this overload must not write one first.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch (obj)
{
default:
global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, obj);
break;
case rennotia.Ranking_Reward_Req.RankingType.HONNOR:
global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
break;
case rennotia.Ranking_Reward_Req.RankingType.SEMIAUTOMATIC:
global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
break;
case rennotia.Ranking_Reward_Req.RankingType.LADDER:
global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
break;
}
}
    /// <summary>
    /// Reads only the varint value, so the field header must already have been consumed by the
    /// caller. The obj argument is not used, and the result comes from the wire number alone; for
    /// example, 03 yields LADDER.
    /// </summary>
    private static rennotia.Ranking_Reward_Req.RankingType Read(rennotia.Ranking_Reward_Req.RankingType obj, global::ProtoBuf.ProtoReader source)
    {
rennotia.Ranking_Reward_Req.RankingType result = default(rennotia.Ranking_Reward_Req.RankingType);
int num = source.ReadInt32();
switch (num)
{
default:
source.ThrowEnumException(typeof(rennotia.Ranking_Reward_Req.RankingType), num);
break;
case 1:
result = rennotia.Ranking_Reward_Req.RankingType.HONNOR;
break;
case 2:
result = rennotia.Ranking_Reward_Req.RankingType.SEMIAUTOMATIC;
break;
case 3:
result = rennotia.Ranking_Reward_Req.RankingType.LADDER;
break;
}
return result;
}
    /// <summary>
    /// errorCode (field 1) is always written, rank (field 2) only when nonzero, and each info entry
    /// becomes its own length-delimited field-3 record. Example: errorCode 0, rank 4 and no info
    /// give 08 00 10 04.
    /// </summary>
    private static void Write(rennotia.Ranking_Reward_Res instance, global::ProtoBuf.ProtoWriter dest)
    {
        // ensure that the instance is not a subclass, because we can't handle that here
        if (instance.GetType() != typeof(rennotia.Ranking_Reward_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Reward_Res), instance.GetType());
int val = instance.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val, dest);
int val2 = instance.rank;
if (val2 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
}
System.Collections.Generic.List<rennotia.Ranking_Reward_Res.Reward_Info> info = instance.info;
if (info != null)
{
System.Collections.Generic.List<rennotia.Ranking_Reward_Res.Reward_Info> list = info;
foreach (rennotia.Ranking_Reward_Res.Reward_Info value in list)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, dest);
// StartSubItem and EndSubItem bracket the nested Reward_Info encoding so that its length prefix
// matches the bytes written between them.
global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoWriter.StartSubItem(value, dest);
Write(value, dest);
global::ProtoBuf.ProtoWriter.EndSubItem(tok, dest);
}
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    /// <summary>
    /// Field 1 and field 2 are plain scalars, and field 3 is a repeated sub-message drained one run
    /// of consecutive records at a time.
    /// </summary>
    private static rennotia.Ranking_Reward_Res Read(rennotia.Ranking_Reward_Res instance, global::ProtoBuf.ProtoReader source)
    {
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
        switch (num)
        {
            case 1:
if (instance == null)
{
rennotia.Ranking_Reward_Res newObj = new rennotia.Ranking_Reward_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
instance = newObj;
}
instance.errorCode = source.ReadInt32();
continue;
case 2:
if (instance == null)
{
rennotia.Ranking_Reward_Res newObj2 = new rennotia.Ranking_Reward_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
instance = newObj2;
}
instance.rank = source.ReadInt32();
continue;
case 3:
if (instance == null)
{
rennotia.Ranking_Reward_Res newObj3 = new rennotia.Ranking_Reward_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
instance = newObj3;
}
System.Collections.Generic.List<rennotia.Ranking_Reward_Res.Reward_Info> info = instance.info;
if (info == null)
{
info = new System.Collections.Generic.List<rennotia.Ranking_Reward_Res.Reward_Info>();
}
// Consecutive field-3 records are consumed here. An interleaved field 2 ends this pass, and a
// later run of field 3 starts a new one.
int num2 = source.FieldNumber;
do
{
System.Collections.Generic.List<rennotia.Ranking_Reward_Res.Reward_Info> list = info;
global::ProtoBuf.SubItemToken tok = global::ProtoBuf.ProtoReader.StartSubItem(source);
rennotia.Ranking_Reward_Res.Reward_Info item = Read((rennotia.Ranking_Reward_Res.Reward_Info)null, source);
global::ProtoBuf.ProtoReader.EndSubItem(tok, source);
list.Add(item);
}
while (source.TryReadFieldHeader(num2));
continue;
}
if (instance == null)
{
rennotia.Ranking_Reward_Res newObj4 = new rennotia.Ranking_Reward_Res();
global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
instance = newObj4;
}
source.AppendExtensionData(instance);
        }
        if (instance == null)
        {
        rennotia.Ranking_Reward_Res newObj5 = new rennotia.Ranking_Reward_Res();
        global::ProtoBuf.ProtoReader.NoteObject(newObj5, source);
        instance = newObj5;
        }
return instance;
}
    /// <summary>
    /// resource is field 1 and value is field 2. Gold is the omitted default, like HONNOR above. Gold
    /// through MedalTotal take the wire numbers 1 to 26, and Ore takes 50. Example: Diamond with
    /// value 300 gives 08 02 10 AC 02.
    /// </summary>
    private static void Write(rennotia.Ranking_Reward_Res.Reward_Info instance, global::ProtoBuf.ProtoWriter dest)
    {
        // ensure that the instance is not a subclass, because we can't handle that here
        if (instance.GetType() != typeof(rennotia.Ranking_Reward_Res.Reward_Info)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Reward_Res.Reward_Info), instance.GetType());
// GOLD is the value left unwritten. The other members go out as field 1 with the numbers set in
// the switch below: GOLD through LADDER_TOKEN are 1 to 26 in listed order, ITEM is 50, and 27 to
// 49 are unused. Example: DIAMOND with value 300 encodes as 08 05 10 AC 02, since 300 is 0x12C and
// its varint bytes are AC 02.
rennotia.ResourceEnum val = instance.resource;
if (val != rennotia.ResourceEnum.GOLD)
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
switch (val)
{
default:
global::ProtoBuf.ProtoWriter.ThrowEnumException(dest, val);
break;
case rennotia.ResourceEnum.GOLD:
global::ProtoBuf.ProtoWriter.WriteInt32(1, dest);
break;
case rennotia.ResourceEnum.STONE:
global::ProtoBuf.ProtoWriter.WriteInt32(2, dest);
break;
case rennotia.ResourceEnum.OIL:
global::ProtoBuf.ProtoWriter.WriteInt32(3, dest);
break;
case rennotia.ResourceEnum.IRON:
global::ProtoBuf.ProtoWriter.WriteInt32(4, dest);
break;
case rennotia.ResourceEnum.DIAMOND:
global::ProtoBuf.ProtoWriter.WriteInt32(5, dest);
break;
case rennotia.ResourceEnum.UNIT:
global::ProtoBuf.ProtoWriter.WriteInt32(6, dest);
break;
case rennotia.ResourceEnum.BUFF:
global::ProtoBuf.ProtoWriter.WriteInt32(7, dest);
break;
case rennotia.ResourceEnum.PARTS:
global::ProtoBuf.ProtoWriter.WriteInt32(8, dest);
break;
case rennotia.ResourceEnum.PARTS_ASSIGN:
global::ProtoBuf.ProtoWriter.WriteInt32(9, dest);
break;
case rennotia.ResourceEnum.RANK:
global::ProtoBuf.ProtoWriter.WriteInt32(10, dest);
break;
case rennotia.ResourceEnum.EQUIPMENT:
global::ProtoBuf.ProtoWriter.WriteInt32(11, dest);
break;
case rennotia.ResourceEnum.EQUIPMENT_PART:
global::ProtoBuf.ProtoWriter.WriteInt32(12, dest);
break;
case rennotia.ResourceEnum.GIFT:
global::ProtoBuf.ProtoWriter.WriteInt32(13, dest);
break;
case rennotia.ResourceEnum.KEY:
global::ProtoBuf.ProtoWriter.WriteInt32(14, dest);
break;
case rennotia.ResourceEnum.RAID_TOKEN:
global::ProtoBuf.ProtoWriter.WriteInt32(15, dest);
break;
case rennotia.ResourceEnum.FLAG_TOKEN:
global::ProtoBuf.ProtoWriter.WriteInt32(16, dest);
break;
case rennotia.ResourceEnum.HONOR_TOKEN:
global::ProtoBuf.ProtoWriter.WriteInt32(17, dest);
break;
case rennotia.ResourceEnum.RANDOM_BOX:
global::ProtoBuf.ProtoWriter.WriteInt32(18, dest);
break;
case rennotia.ResourceEnum.SIMPLE_ITEM:
global::ProtoBuf.ProtoWriter.WriteInt32(19, dest);
break;
case rennotia.ResourceEnum.UNIT_PIC_PART:
global::ProtoBuf.ProtoWriter.WriteInt32(20, dest);
break;
case rennotia.ResourceEnum.TREASURE_MAP:
global::ProtoBuf.ProtoWriter.WriteInt32(21, dest);
break;
case rennotia.ResourceEnum.STAR_MATERIAL:
global::ProtoBuf.ProtoWriter.WriteInt32(22, dest);
break;
case rennotia.ResourceEnum.UNIT_PIC:
global::ProtoBuf.ProtoWriter.WriteInt32(23, dest);
break;
case rennotia.ResourceEnum.RESOURCE:
global::ProtoBuf.ProtoWriter.WriteInt32(24, dest);
break;
case rennotia.ResourceEnum.STRENGTH:
global::ProtoBuf.ProtoWriter.WriteInt32(25, dest);
break;
case rennotia.ResourceEnum.LADDER_TOKEN:
global::ProtoBuf.ProtoWriter.WriteInt32(26, dest);
break;
case rennotia.ResourceEnum.ITEM:
global::ProtoBuf.ProtoWriter.WriteInt32(50, dest);
break;
}
}
// value is omitted when zero, so a Reward_Info of GOLD with value 0 writes no bytes of its own
// (apart from extension data), and its field-3 record in Ranking_Reward_Res is just 1A 00.
int val2 = instance.value;
if (val2 != default(int))
{
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
global::ProtoBuf.ProtoWriter.WriteInt32(val2, dest);
}
global::ProtoBuf.ProtoWriter.AppendExtensionData(instance, dest);
}
    private static rennotia.Ranking_Reward_Res.Reward_Info Read(rennotia.Ranking_Reward_Res.Reward_Info instance, global::ProtoBuf.ProtoReader source)
    {
        // Declared outside the loop; each field-1 record reassigns it from the wire number before
        // it is stored in the object.
        rennotia.ResourceEnum resource = default(rennotia.ResourceEnum);
        int num;
        while ((num = source.ReadFieldHeader()) > 0)
        {
        switch (num)
        {
            case 1:
if (instance == null)
{
rennotia.Ranking_Reward_Res.Reward_Info newObj = new rennotia.Ranking_Reward_Res.Reward_Info();
global::ProtoBuf.ProtoReader.NoteObject(newObj, source);
instance = newObj;
}
rennotia.Ranking_Reward_Res.Reward_Info obj = instance;
// The wire number is mapped by explicit cases that mirror the writer: 1 to 26 and 50 are accepted,
// and any other number, such as 0 or 27, goes to ThrowEnumException.
int num2 = source.ReadInt32();
switch (num2)
{
default:
source.ThrowEnumException(typeof(rennotia.ResourceEnum), num2);
break;
case 1:
resource = rennotia.ResourceEnum.GOLD;
break;
case 2:
resource = rennotia.ResourceEnum.STONE;
break;
case 3:
resource = rennotia.ResourceEnum.OIL;
break;
case 4:
resource = rennotia.ResourceEnum.IRON;
break;
case 5:
resource = rennotia.ResourceEnum.DIAMOND;
break;
case 6:
resource = rennotia.ResourceEnum.UNIT;
break;
case 7:
resource = rennotia.ResourceEnum.BUFF;
break;
case 8:
resource = rennotia.ResourceEnum.PARTS;
break;
case 9:
resource = rennotia.ResourceEnum.PARTS_ASSIGN;
break;
case 10:
resource = rennotia.ResourceEnum.RANK;
break;
case 11:
resource = rennotia.ResourceEnum.EQUIPMENT;
break;
case 12:
resource = rennotia.ResourceEnum.EQUIPMENT_PART;
break;
case 13:
resource = rennotia.ResourceEnum.GIFT;
break;
case 14:
resource = rennotia.ResourceEnum.KEY;
break;
case 15:
resource = rennotia.ResourceEnum.RAID_TOKEN;
break;
case 16:
resource = rennotia.ResourceEnum.FLAG_TOKEN;
break;
case 17:
resource = rennotia.ResourceEnum.HONOR_TOKEN;
break;
case 18:
resource = rennotia.ResourceEnum.RANDOM_BOX;
break;
case 19:
resource = rennotia.ResourceEnum.SIMPLE_ITEM;
break;
case 20:
resource = rennotia.ResourceEnum.UNIT_PIC_PART;
break;
case 21:
resource = rennotia.ResourceEnum.TREASURE_MAP;
break;
case 22:
resource = rennotia.ResourceEnum.STAR_MATERIAL;
break;
case 23:
resource = rennotia.ResourceEnum.UNIT_PIC;
break;
case 24:
resource = rennotia.ResourceEnum.RESOURCE;
break;
case 25:
resource = rennotia.ResourceEnum.STRENGTH;
break;
case 26:
resource = rennotia.ResourceEnum.LADDER_TOKEN;
break;
case 50:
resource = rennotia.ResourceEnum.ITEM;
break;
}
obj.resource = resource;
continue;
case 2:
if (instance == null)
{
rennotia.Ranking_Reward_Res.Reward_Info newObj2 = new rennotia.Ranking_Reward_Res.Reward_Info();
global::ProtoBuf.ProtoReader.NoteObject(newObj2, source);
instance = newObj2;
}
instance.value = source.ReadInt32();
continue;
}
if (instance == null)
{
rennotia.Ranking_Reward_Res.Reward_Info newObj3 = new rennotia.Ranking_Reward_Res.Reward_Info();
global::ProtoBuf.ProtoReader.NoteObject(newObj3, source);
instance = newObj3;
}
source.AppendExtensionData(instance);
        }
        // Reached for an empty sub-item such as 1A 00. The object then holds only constructor
        // values, so an omitted GOLD or value 0 comes back as such only if the constructor
        // produces them.
        if (instance == null)
        {
        rennotia.Ranking_Reward_Res.Reward_Info newObj4 = new rennotia.Ranking_Reward_Res.Reward_Info();
        global::ProtoBuf.ProtoReader.NoteObject(newObj4, source);
        instance = newObj4;
        }
return instance;
}
}
