/*
 * Serializes a set of message types to and from the protobuf wire format, with one static Write
 * and one static Read per type that go through protobuf-net's ProtoWriter and ProtoReader. Each
 * Write checks that the object is exactly the declared type. It then emits the known fields in
 * ascending tag order, often skipping zero, false, null or empty values, and ends by appending any
 * stored extension data. Each Read loops over field headers until the reader reports no more. It
 * creates the instance lazily if none was passed, fills matching fields, and keeps unknown fields
 * as extension data so the next Write can emit them again. Parts_List_Res nests Parts_Info
 * messages as length-delimited sub-items through the Parts_Info overloads, and Pay_Dic_Gift_Req
 * maps its enum through explicit switches.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_9 : ProtoBuf.Meta.TypeModel {
/// <summary>
/// roleId is written unconditionally, so a zero roleId still costs two bytes on the wire, unlike
/// the zero-skipped fields of other writers here.
/// </summary>
private static void Write(rennotia.Parts_Free_Req obj, ProtoWriter dest)
{
// A subclass instance is rejected because this writer only knows the fields of the exact declared
// type and would silently drop a subclass's extra data.
if(obj.GetType() != typeof(rennotia.Parts_Free_Req))
ThrowUnexpectedSubtype(typeof(rennotia.Parts_Free_Req), obj.GetType());
int val;
// Field 1: roleId
val = obj.roleId;
// Varint header for tag 1 is (1 << 3) | 0 = 0x08, so roleId 5 is emitted as bytes 0x08 0x05.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
// This re-emits the fields that a Read overload stored as extension data because their numbers
// were not recognized, so unknown fields survive a read-then-write round trip.
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// When obj is non-null, decoded fields are merged into it: fields absent from the stream keep
/// their current values, and a repeated tag overwrites the earlier value.
/// </summary>
private static rennotia.Parts_Free_Req Read(rennotia.Parts_Free_Req obj, ProtoReader source)
{
int field;
// ReadFieldHeader returns 0 at the end of the message or sub-item, which ends the loop.
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
// The instance is created and registered with the reader before its first field is set, so obj is
// non-null from the first recognised field onward.
if(obj == null) { var tmp = new rennotia.Parts_Free_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.roleId = source.ReadInt32();
continue;
}
// Unrecognised field numbers are not skipped but stored on the object as extension data.
if(obj == null) { var tmp = new rennotia.Parts_Free_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
// An empty payload still yields a new default instance rather than null.
if(obj == null) { var tmp = new rennotia.Parts_Free_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// Only errorCode is always written, and the other three fields are omitted at their defaults, so a
/// reader sees them only when they carry a value.
/// </summary>
private static void Write(rennotia.Parts_Free_Res obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Parts_Free_Res))
ThrowUnexpectedSubtype(typeof(rennotia.Parts_Free_Res), obj.GetType());
int val;
// Field 1: errorCode
val = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
// Field 2: timeLeft
var lng = obj.timeLeft;
// A timeLeft of 0 writes nothing, so Read leaves the target's existing value untouched rather than
// resetting it to 0.
if (lng != 0) {
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt64(lng, dest);
}
// Field 3: isFirstFree
bool tmp = obj.isFirstFree;
// false is omitted and only true is written, as varint 1; the same local is reused for field 4.
if (tmp) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteBoolean(tmp, dest);
}
// Field 4: isFirstDiamond
tmp = obj.isFirstDiamond;
if (tmp) {
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteBoolean(tmp, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Fields may arrive in any order; each tag branch sets exactly one member and continues the loop.
/// </summary>
private static rennotia.Parts_Free_Res Read(rennotia.Parts_Free_Res obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Parts_Free_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.errorCode = source.ReadInt32();
continue;
}
if(field == 2) {
if(obj == null) { var tmp = new rennotia.Parts_Free_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.timeLeft = source.ReadInt64();
continue;
}
if(field == 3) {
if(obj == null) { var tmp = new rennotia.Parts_Free_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.isFirstFree = source.ReadBoolean();
continue;
}
if(field == 4) {
if(obj == null) { var tmp = new rennotia.Parts_Free_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.isFirstDiamond = source.ReadBoolean();
continue;
}
if(obj == null) { var tmp = new rennotia.Parts_Free_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Parts_Free_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// pageIndex 0 is omitted, so page 0 and an absent page are indistinguishable on the wire.
/// </summary>
private static void Write(rennotia.Parts_List_Req obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Parts_List_Req))
ThrowUnexpectedSubtype(typeof(rennotia.Parts_List_Req), obj.GetType());
int val;
// Field 1: roleId
val = obj.roleId;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
// Field 2: pageIndex
val = obj.pageIndex;
if (val != 0) {
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.Parts_List_Req Read(rennotia.Parts_List_Req obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Parts_List_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.roleId = source.ReadInt32();
continue;
}
if(field == 2) {
if(obj == null) { var tmp = new rennotia.Parts_List_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.pageIndex = source.ReadInt32();
continue;
}
if(obj == null) { var tmp = new rennotia.Parts_List_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Parts_List_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
private static void Write(rennotia.Parts_List_Res obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Parts_List_Res))
ThrowUnexpectedSubtype(typeof(rennotia.Parts_List_Res), obj.GetType());
int val;
// Field 1: errorCode
val = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
// Field 2: partsList
var tmp2 = obj.partsList;
// The explicit cast requires the value held in partsList to be a List<rennotia.Parts_Info> at run
// time, or it throws. A null list writes nothing, and an empty list also writes nothing, so both
// read back the same.
if (tmp2 != null) { var tmp = (System.Collections.Generic.List<rennotia.Parts_Info>)tmp2;
{var tmp3 = tmp.GetEnumerator();
try { while (tmp3.MoveNext()) { var p = tmp3.Current;
// Each element gets its own tag-2 header with wire type String, which is protobuf's
// length-delimited type, so a list of three elements produces three consecutive field-2 entries.
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
// StartSubItem and EndSubItem must be paired with the same token around the nested Write so the
// writer can place the element's length prefix.
SubItemToken token = ProtoWriter.StartSubItem(p, dest);
// p is typed as rennotia.Parts_Info, so overload resolution selects the Parts_Info writer.
Write(p, dest);
ProtoWriter.EndSubItem(token, dest);
}} finally { tmp3.Dispose(); }}
}
// Field 3: pageIndex
val = obj.pageIndex;
if (val != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.Parts_List_Res Read(rennotia.Parts_List_Res obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Parts_List_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.errorCode = source.ReadInt32();
continue;
}
// The branch appends to whatever list partsList already holds, so merging into an existing object
// adds elements rather than replacing them.
if(field == 2) {
if(obj == null) { var tmp = new rennotia.Parts_List_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
var tmp2 = obj.partsList;
if (tmp2 == null) { tmp2 = new System.Collections.Generic.List<rennotia.Parts_Info>(); }
// The header of the first element has already been consumed, so its field number is saved to match
// the following headers against it.
int fieldNumber = source.FieldNumber;
// The do-while reads the first element unconditionally. TryReadFieldHeader consumes the next
// header only if it has the same number, so a run of consecutive tag-2 entries is read here in one
// pass. Tag-2 entries that come later, after other fields, re-enter this branch.
do {var tmp4 = tmp2; SubItemToken token = ProtoReader.StartSubItem(source);
// Casting null selects the Parts_Info overload and makes it create a fresh instance for every
// element.
var tmp3 = Read((rennotia.Parts_Info)null, source);
ProtoReader.EndSubItem(token, source);
tmp4.Add(tmp3);
} while (source.TryReadFieldHeader(fieldNumber));
continue;
}
if(field == 3) {
if(obj == null) { var tmp = new rennotia.Parts_List_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.pageIndex = source.ReadInt32();
continue;
}
if(obj == null) { var tmp = new rennotia.Parts_List_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Parts_List_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// Parts_Pricing_Req has no known fields, so its payload consists only of stored extension data and
/// is empty if there is none.
/// </summary>
private static void Write(rennotia.Parts_Pricing_Req obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Parts_Pricing_Req))
ThrowUnexpectedSubtype(typeof(rennotia.Parts_Pricing_Req), obj.GetType());
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.Parts_Pricing_Req Read(rennotia.Parts_Pricing_Req obj, ProtoReader source)
{
int field;
// With no known tags, every field read goes into extension data.
while((field = source.ReadFieldHeader()) > 0) {
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// errorCode is always written, while one, ten and count are each omitted when 0.
/// </summary>
private static void Write(rennotia.Parts_Pricing_Res obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Parts_Pricing_Res))
ThrowUnexpectedSubtype(typeof(rennotia.Parts_Pricing_Res), obj.GetType());
int val;
// Field 1: errorCode
val = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
// Field 2: one
val = obj.one;
if (val != 0) {
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
// Field 3: ten
val = obj.ten;
if (val != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
// Field 4: count
val = obj.count;
if (val != 0) {
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.Parts_Pricing_Res Read(rennotia.Parts_Pricing_Res obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.errorCode = source.ReadInt32();
continue;
}
if(field == 2) {
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.one = source.ReadInt32();
continue;
}
if(field == 3) {
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.ten = source.ReadInt32();
continue;
}
if(field == 4) {
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.count = source.ReadInt32();
continue;
}
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Parts_Pricing_Res(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// payType is always written as an int32 varint, even for the enum's default value, and only the
/// five listed members are accepted. Any other numeric value cast to rennotia.PayTypeEnum reaches
/// the default branch and throws through ThrowEnumException instead of being written.
/// </summary>
private static void Write(rennotia.Pay_Dic_Gift_Req obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Pay_Dic_Gift_Req))
ThrowUnexpectedSubtype(typeof(rennotia.Pay_Dic_Gift_Req), obj.GetType());
rennotia.PayTypeEnum val;
// Field 1: payType
val = obj.payType;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
switch(val) {
case rennotia.PayTypeEnum.FIRST: ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.FIRST, dest); break;
case rennotia.PayTypeEnum.FIRSTTIME: ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.FIRSTTIME, dest); break;
case rennotia.PayTypeEnum.CONTINUE: ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.CONTINUE, dest); break;
case rennotia.PayTypeEnum.ACCUMUL: ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.ACCUMUL, dest); break;
case rennotia.PayTypeEnum.ACCUMULTIME: ProtoWriter.WriteInt32((int)rennotia.PayTypeEnum.ACCUMULTIME, dest); break;
default: ProtoWriter.ThrowEnumException(dest, val); break;
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.Pay_Dic_Gift_Req Read(rennotia.Pay_Dic_Gift_Req obj, ProtoReader source)
{
// tmp5 is declared outside the loop, and each tag-1 occurrence overwrites it before it is assigned
// to payType.
rennotia.PayTypeEnum tmp5 = default(rennotia.PayTypeEnum);
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Pay_Dic_Gift_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
{ var tmp6 = obj;
int tmp2 = source.ReadInt32();
// The switch validates the incoming integer against the five known members, so the decoded value
// is always one of them or the read fails.
switch (tmp2) {
case((int)rennotia.PayTypeEnum.FIRST): tmp5 = rennotia.PayTypeEnum.FIRST; break;
case((int)rennotia.PayTypeEnum.FIRSTTIME): tmp5 = rennotia.PayTypeEnum.FIRSTTIME; break;
case((int)rennotia.PayTypeEnum.CONTINUE): tmp5 = rennotia.PayTypeEnum.CONTINUE; break;
case((int)rennotia.PayTypeEnum.ACCUMUL): tmp5 = rennotia.PayTypeEnum.ACCUMUL; break;
case((int)rennotia.PayTypeEnum.ACCUMULTIME): tmp5 = rennotia.PayTypeEnum.ACCUMULTIME; break;
// An undefined number raises an exception through the reader, which stops the read with the
// assignment below never reached for that field.
default: source.ThrowEnumException(typeof(rennotia.PayTypeEnum), tmp2); break;
}
tmp6.payType = tmp5;}
continue;
}
if(obj == null) { var tmp = new rennotia.Pay_Dic_Gift_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Pay_Dic_Gift_Req(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// giftInfo is the only field and is written as a length-delimited UTF-8 string with tag 1.
/// </summary>
private static void Write(rennotia.First_Gift obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.First_Gift))
ThrowUnexpectedSubtype(typeof(rennotia.First_Gift), obj.GetType());
string val;
// Field 1: giftInfo
val = obj.giftInfo;
// Both null and "" are skipped, so an empty giftInfo is not transmitted and the reading side keeps
// whatever value its instance already had.
if (val != null && val != "") {
ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
ProtoWriter.WriteString(val, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.First_Gift Read(rennotia.First_Gift obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.First_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
{ var tmp3 = obj;
var tmp2 = source.ReadString();
// The null check keeps a null from ReadString from overwriting an existing value.
if (tmp2 != null) { tmp3.giftInfo = tmp2; }}
continue;
}
if(obj == null) { var tmp = new rennotia.First_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.First_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// startTime and endTime are int64 varints omitted at 0. A negative value still encodes, taking ten
/// bytes as a varint.
/// </summary>
private static void Write(rennotia.First_Time_Gift obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.First_Time_Gift))
ThrowUnexpectedSubtype(typeof(rennotia.First_Time_Gift), obj.GetType());
string str;
// Field 1: giftInfo
str = obj.giftInfo;
if (str != null && str != "") {
ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
ProtoWriter.WriteString(str, dest);
}
// Field 2: startTime
var lng = obj.startTime;
if (lng != 0) {
ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
// startTime and endTime use the same long local and the same zero-skip rule.
ProtoWriter.WriteInt64(lng, dest);
}
// Field 3: endTime
lng = obj.endTime;
if (lng != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt64(lng, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.First_Time_Gift Read(rennotia.First_Time_Gift obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.First_Time_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
{ var tmp3 = obj;
var tmp2 = source.ReadString();
if (tmp2 != null) { tmp3.giftInfo = tmp2; }}
continue;
}
if(field == 2) {
if(obj == null) { var tmp = new rennotia.First_Time_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
// A missing startTime or endTime leaves the instance's current value, which is how a 0 sent by
// Write is reconstructed on a new instance.
obj.startTime = source.ReadInt64();
continue;
}
if(field == 3) {
if(obj == null) { var tmp = new rennotia.First_Time_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.endTime = source.ReadInt64();
continue;
}
if(obj == null) { var tmp = new rennotia.First_Time_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.First_Time_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// Unlike roleId in the request messages, stepId here is omitted when 0.
/// </summary>
private static void Write(rennotia.Continue_Gift obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Continue_Gift))
ThrowUnexpectedSubtype(typeof(rennotia.Continue_Gift), obj.GetType());
int val;
// Field 1: stepId
val = obj.stepId;
if (val != 0) {
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
// Field 2: giftInfo
string str = obj.giftInfo;
if (str != null && str != "") {
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
ProtoWriter.WriteString(str, dest);
}
// Field 3: startTime
var lng = obj.startTime;
if (lng != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt64(lng, dest);
}
// Field 4: endTime
lng = obj.endTime;
if (lng != 0) {
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteInt64(lng, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
private static rennotia.Continue_Gift Read(rennotia.Continue_Gift obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Continue_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.stepId = source.ReadInt32();
continue;
}
if(field == 2) {
if(obj == null) { var tmp = new rennotia.Continue_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
{ var tmp3 = obj;
var tmp2 = source.ReadString();
if (tmp2 != null) { tmp3.giftInfo = tmp2; }}
continue;
}
if(field == 3) {
if(obj == null) { var tmp = new rennotia.Continue_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.startTime = source.ReadInt64();
continue;
}
if(field == 4) {
if(obj == null) { var tmp = new rennotia.Continue_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.endTime = source.ReadInt64();
continue;
}
if(obj == null) { var tmp = new rennotia.Continue_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Continue_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// accumulCharge is tag 3 here but tag 5 in Accumul_Time_Gift, so the two message layouts cannot be
/// read as each other.
/// </summary>
private static void Write(rennotia.Accumul_Gift obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Accumul_Gift))
ThrowUnexpectedSubtype(typeof(rennotia.Accumul_Gift), obj.GetType());
int val;
// Field 1: stepId
val = obj.stepId;
if (val != 0) {
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
// Field 2: giftInfo
string tmp = obj.giftInfo;
if (tmp != null && tmp != "") {
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
ProtoWriter.WriteString(tmp, dest);
}
// Field 3: accumulCharge
val = obj.accumulCharge;
if (val != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
ProtoWriter.AppendExtensionData(obj, dest);
}
/// <summary>
/// Tags 1 to 3 map to stepId, giftInfo and accumulCharge, and any other tag goes to extension data.
/// </summary>
private static rennotia.Accumul_Gift Read(rennotia.Accumul_Gift obj, ProtoReader source)
{
int field;
while((field = source.ReadFieldHeader()) > 0) {
if(field == 1) {
if(obj == null) { var tmp = new rennotia.Accumul_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.stepId = source.ReadInt32();
continue;
}
if(field == 2) {
if(obj == null) { var tmp = new rennotia.Accumul_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
{ var tmp3 = obj;
var tmp2 = source.ReadString();
// The null check leaves an existing giftInfo unchanged if ReadString yields null.
if (tmp2 != null) { tmp3.giftInfo = tmp2; }}
continue;
}
if(field == 3) {
if(obj == null) { var tmp = new rennotia.Accumul_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
obj.accumulCharge = source.ReadInt32();
continue;
}
if(obj == null) { var tmp = new rennotia.Accumul_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
source.AppendExtensionData(obj);
} // while fieldheader
if(obj == null) { var tmp = new rennotia.Accumul_Gift(); ProtoReader.NoteObject(tmp, source); obj = tmp; } // new instance
return obj;
}
/// <summary>
/// All five fields are optional and skipped at 0 or null/empty; tags 3 and 4 are int64 and tag 5 is
/// int32.
/// </summary>
private static void Write(rennotia.Accumul_Time_Gift obj, ProtoWriter dest)
{
if(obj.GetType() != typeof(rennotia.Accumul_Time_Gift))
ThrowUnexpectedSubtype(typeof(rennotia.Accumul_Time_Gift), obj.GetType());
int val;
// Field 1: stepId
val = obj.stepId;
if (val != 0) {
ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
// Field 2: giftInfo
string str = obj.giftInfo;
if (str != null && str != "") {
ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
ProtoWriter.WriteString(str, dest);
}
// Field 3: startTime
var lng = obj.startTime;
if (lng != 0) {
ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
ProtoWriter.WriteInt64(lng, dest);
}
// Field 4: endTime
lng = obj.endTime;
if (lng != 0) {
ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
ProtoWriter.WriteInt64(lng, dest);
}
// Field 5: accumulCharge
val = obj.accumulCharge;
if (val != 0) {
ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
ProtoWriter.WriteInt32(val, dest);
}
// Extension data is appended last, after the known fields, matching the other writers.
ProtoWriter.AppendExtensionData(obj, dest);
}
}
