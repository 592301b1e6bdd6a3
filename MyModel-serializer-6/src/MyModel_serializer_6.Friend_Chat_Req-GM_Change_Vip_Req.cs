/*
 * Encodes and decodes a group of friend and GM request and response classes in the protobuf wire
 * format, as one part of a partial TypeModel. Each class gets a Write that emits its members as
 * numbered fields in ascending order and a Read that loops over field headers until the end of the
 * message, assigning each known field to an instance created on demand. Friend_List_Res nests
 * Friend_Res by calling that type's Write and Read inside sub-item tokens, so the two overloads
 * must stay in step. On both sides, unknown fields pass through as extension data.
 */
using System;
using scg = global::System.Collections.Generic;
using rennotia;
public sealed partial class MyModel_serializer_6 : global::ProtoBuf.Meta.TypeModel {
/// <summary>
/// value must not be null, because GetType on a null reference throws before anything is written.
/// </summary>
private static void Write(rennotia.Friend_Chat_Req value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
// This is an exact type check. A derived instance goes to ThrowUnexpectedSubtype instead of being
// written with only the base members.
if (type != typeof(rennotia.Friend_Chat_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.Friend_Chat_Req), type);

// Each string is written only when it is non-null. A null member then produces no bytes and reads
// back as whatever the target instance already holds. An empty string is still written, as a
// header plus a zero length.
string tmp0 = value.friendRoleName;
if(tmp0 != null) {
// The header packs the field number and the wire type. For field 1 with the length-delimited
// String type this is (1 << 3) | 2 = 10, a single byte, followed by the length and the bytes of
// the string.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp0, writer);
}
string tmp1 = value.message;
if(tmp1 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp1, writer);
}
string tmp2 = value.zqId;
if(tmp2 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
}
string tmp3 = value.mac;
if(tmp3 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
}
string tmp4 = value.idfa;
if(tmp4 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
}
string tmp5 = value.deviceUniqueId;
if(tmp5 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp5, writer);
}
// This runs after the known fields. Unknown fields that an earlier Read kept on the instance are
// emitted again, so they survive a read-modify-write round trip.
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
/// <summary>
/// Merges the stream into value, or into a new instance when value is null. Fields missing from the
/// stream leave the matching members untouched.
/// </summary>
private static rennotia.Friend_Chat_Req Read(rennotia.Friend_Chat_Req value, global::ProtoBuf.ProtoReader reader) {
// ReadFieldHeader returns 0 at the end of the message or of the current sub-item, which ends the
// loop. A field that appears twice is assigned twice, so the later occurrence wins.
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
// The instance is created on the first field read. NoteObject registers it with the reader before
// its members are filled, and every case below repeats this pattern.
if(value == null) {
rennotia.Friend_Chat_Req tmp6 = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp6, reader);
value = tmp6;
}
string tmp7 = reader.ReadString();
// A null result keeps the existing member instead of overwriting it with null.
if(tmp7 != null) value.friendRoleName = tmp7;
else {};
break;
} 
case 2: {
if(value == null) {
rennotia.Friend_Chat_Req tmp8 = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp8, reader);
value = tmp8;
}
string tmp9 = reader.ReadString();
if(tmp9 != null) value.message = tmp9;
else {};
break;
} 
case 3: {
if(value == null) {
rennotia.Friend_Chat_Req tmpa = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmpa, reader);
value = tmpa;
}
string tmpb = reader.ReadString();
if(tmpb != null) value.zqId = tmpb;
else {};
break;
} 
case 4: {
if(value == null) {
rennotia.Friend_Chat_Req tmpc = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmpc, reader);
value = tmpc;
}
string tmpd = reader.ReadString();
if(tmpd != null) value.mac = tmpd;
else {};
break;
} 
case 5: {
if(value == null) {
rennotia.Friend_Chat_Req tmpe = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmpe, reader);
value = tmpe;
}
string tmpf = reader.ReadString();
if(tmpf != null) value.idfa = tmpf;
else {};
break;
} 
case 6: {
if(value == null) {
rennotia.Friend_Chat_Req tmp10 = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp10, reader);
value = tmp10;
}
string tmp11 = reader.ReadString();
if(tmp11 != null) value.deviceUniqueId = tmp11;
else {};
break;
} 
// A field number with no case here, for example field 7, is stored on the instance through
// AppendExtensionData. The matching Write later emits it again.
default:{
if(value == null) {
rennotia.Friend_Chat_Req tmp12 = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp12, reader);
value = tmp12;
}
reader.AppendExtensionData(value);
break;
}
}
// When the stream was empty no case ran, so this step keeps the result non-null: an empty message
// decodes to a default-constructed instance.
if(value == null) {
rennotia.Friend_Chat_Req tmp13 = new rennotia.Friend_Chat_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp13, reader);
value = tmp13;
}
return value;
}
/// <summary>
/// The error code has no guard, so a zero code is still written, as the header byte 8 followed by
/// the value byte 0.
/// </summary>
private static void Write(rennotia.Friend_Chat_Res value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.Friend_Chat_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.Friend_Chat_Res), type);

int tmp1 = value.errorCode;
// Int32 values use varint encoding: 1 takes one byte and 300 takes two. Under standard protobuf
// rules a negative code such as -1 is sign-extended to ten bytes.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.Friend_Chat_Res Read(rennotia.Friend_Chat_Res value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.Friend_Chat_Res tmp16 = new rennotia.Friend_Chat_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp16, reader);
value = tmp16;
}
// The integer is assigned directly, because an int read has no null case to skip.
int tmp17 = reader.ReadInt32();
value.errorCode = tmp17;
break;
} 
default:{
if(value == null) {
rennotia.Friend_Chat_Res tmp12 = new rennotia.Friend_Chat_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp12, reader);
value = tmp12;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.Friend_Chat_Res tmp14 = new rennotia.Friend_Chat_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp14, reader);
value = tmp14;
}
return value;
}
/// <summary>
/// The integer fields 1, 4, 5 and 6 are always written. The string fields 2 and 3 are written only
/// when non-null.
/// </summary>
private static void Write(rennotia.Friend_Invite_Send value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.Friend_Invite_Send)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.Friend_Invite_Send), type);

int tmp1 = value.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
string tmp2 = value.name;
if(tmp2 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
}
string tmp3 = value.avatar;
if(tmp3 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp3, writer);
}
// Fields 4 to 6 are written even when they are 0, so a reader receives explicit zeros instead of
// keeping its existing values.
int tmp4 = value.camp;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp4, writer);
int tmp5 = value.level;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
int tmp6 = value.vip;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
/// <summary>
/// Each int case overwrites its member outright, while each string case assigns only a non-null
/// result.
/// </summary>
private static rennotia.Friend_Invite_Send Read(rennotia.Friend_Invite_Send value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.Friend_Invite_Send tmp18 = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp18, reader);
value = tmp18;
}
int tmp19 = reader.ReadInt32();
value.errorCode = tmp19;
break;
} 
case 2: {
if(value == null) {
rennotia.Friend_Invite_Send tmp1a = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp1a, reader);
value = tmp1a;
}
string tmp1b = reader.ReadString();
if(tmp1b != null) value.name = tmp1b;
else {};
break;
} 
case 3: {
if(value == null) {
rennotia.Friend_Invite_Send tmp1c = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp1c, reader);
value = tmp1c;
}
string tmp1d = reader.ReadString();
if(tmp1d != null) value.avatar = tmp1d;
else {};
break;
} 
case 4: {
if(value == null) {
rennotia.Friend_Invite_Send tmp1e = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp1e, reader);
value = tmp1e;
}
int tmp1f = reader.ReadInt32();
value.camp = tmp1f;
break;
} 
case 5: {
if(value == null) {
rennotia.Friend_Invite_Send tmp20 = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp20, reader);
value = tmp20;
}
int tmp21 = reader.ReadInt32();
value.level = tmp21;
break;
} 
case 6: {
if(value == null) {
rennotia.Friend_Invite_Send tmp22 = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp22, reader);
value = tmp22;
}
int tmp23 = reader.ReadInt32();
value.vip = tmp23;
break;
} 
default:{
if(value == null) {
rennotia.Friend_Invite_Send tmp24 = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp24, reader);
value = tmp24;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.Friend_Invite_Send tmp25 = new rennotia.Friend_Invite_Send();
global::ProtoBuf.ProtoReader.NoteObject(tmp25, reader);
value = tmp25;
}
return value;
}
/// <summary>
/// The list request has no fields of its own, so only extension data reaches the writer. An
/// instance that holds none yields an empty message of zero bytes.
/// </summary>
private static void Write(rennotia.Friend_List_Req value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.Friend_List_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.Friend_List_Req), type);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.Friend_List_Req Read(rennotia.Friend_List_Req value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
// Because there are no known fields, every header falls to this case and is kept as extension data
// on the returned instance.
default:{
if(value == null) {
rennotia.Friend_List_Req tmp26 = new rennotia.Friend_List_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp26, reader);
value = tmp26;
}
reader.AppendExtensionData(value);
break;
}
}
// An empty body lands here and returns a fresh instance.
if(value == null) {
rennotia.Friend_List_Req tmp27 = new rennotia.Friend_List_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp27, reader);
value = tmp27;
}
return value;
}
/// <summary>
/// This overload also writes each element of the friend list in Friend_List_Res, so any change here
/// alters that nested encoding too.
/// </summary>
private static void Write(rennotia.Friend_Res value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.Friend_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.Friend_Res), type);

int tmp1 = value.roleId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
string tmp2 = value.roleName;
if(tmp2 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp2, writer);
}
int tmp3 = value.campId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp3, writer);
string tmp4 = value.avatar;
if(tmp4 != null) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp4, writer);
}
int tmp5 = value.generalDegree;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp5, writer);
int tmp6 = value.isOnline;
// isOnline is written only when it is non-zero, so 0 never appears in the bytes. A reader then
// keeps the member's existing value, which for a new instance is its default.
if((tmp6 != 0)) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp6, writer);
}
string tmp7 = value.lastLogoutTime;
// lastLogoutTime is skipped when it is null and also when it is empty. The other strings here are
// written whenever they are non-null.
if((tmp7 != null) && (tmp7 != "")) {
global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.String, writer);
global::ProtoBuf.ProtoWriter.WriteString(tmp7, writer);
}
// vipLevel keeps its own field number 8, so omitting fields 6 or 7 does not shift it. Its header
// byte is (8 << 3) | 0 = 64.
int tmp8 = value.vipLevel;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(8, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp8, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
/// <summary>
/// When called from the list reader, value is null, so each element gets its own new instance.
/// </summary>
private static rennotia.Friend_Res Read(rennotia.Friend_Res value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.Friend_Res tmp28 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp28, reader);
value = tmp28;
}
int tmp29 = reader.ReadInt32();
value.roleId = tmp29;
break;
} 
case 2: {
if(value == null) {
rennotia.Friend_Res tmp2a = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp2a, reader);
value = tmp2a;
}
string tmp2b = reader.ReadString();
if(tmp2b != null) value.roleName = tmp2b;
else {};
break;
} 
case 3: {
if(value == null) {
rennotia.Friend_Res tmp2c = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp2c, reader);
value = tmp2c;
}
int tmp2d = reader.ReadInt32();
value.campId = tmp2d;
break;
} 
case 4: {
if(value == null) {
rennotia.Friend_Res tmp2e = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp2e, reader);
value = tmp2e;
}
string tmp2f = reader.ReadString();
if(tmp2f != null) value.avatar = tmp2f;
else {};
break;
} 
case 5: {
if(value == null) {
rennotia.Friend_Res tmp30 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp30, reader);
value = tmp30;
}
int tmp31 = reader.ReadInt32();
value.generalDegree = tmp31;
break;
} 
case 6: {
if(value == null) {
rennotia.Friend_Res tmp32 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp32, reader);
value = tmp32;
}
int tmp33 = reader.ReadInt32();
// The value is stored exactly as read; nothing limits it to 0 or 1.
value.isOnline = tmp33;
break;
} 
case 7: {
if(value == null) {
rennotia.Friend_Res tmp34 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp34, reader);
value = tmp34;
}
string tmp35 = reader.ReadString();
// This keeps an empty string when one is sent, even though the writer never sends an empty one.
if(tmp35 != null) value.lastLogoutTime = tmp35;
else {};
break;
} 
case 8: {
if(value == null) {
rennotia.Friend_Res tmp36 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp36, reader);
value = tmp36;
}
int tmp37 = reader.ReadInt32();
value.vipLevel = tmp37;
break;
} 
default:{
if(value == null) {
rennotia.Friend_Res tmp38 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp38, reader);
value = tmp38;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.Friend_Res tmp39 = new rennotia.Friend_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp39, reader);
value = tmp39;
}
return value;
}
private static void Write(rennotia.Friend_List_Res value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.Friend_List_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.Friend_List_Res), type);

int tmp1 = value.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
// Each friend is written as a repeated field 2, one header per element, in list order. A null list
// and an empty list both write nothing for this field, so on the wire they look the same.
scg::List<rennotia.Friend_Res> tmp2 = value.friendRes;
if(tmp2 != null) {
foreach(rennotia.Friend_Res item in tmp2) {
// Each element uses the String wire type because it is a length-delimited nested message.
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
// StartSubItem opens a length-prefixed block and EndSubItem closes it, with the token pairing the
// two calls. The nested Write must sit between them, and the three calls must stay in this order.
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoWriter.StartSubItem(item, writer);
Write(item, writer);
global::ProtoBuf.ProtoWriter.EndSubItem(token, writer);
}}
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.Friend_List_Res Read(rennotia.Friend_List_Res value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.Friend_List_Res tmp40 = new rennotia.Friend_List_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp40, reader);
value = tmp40;
}
int tmp41 = reader.ReadInt32();
value.errorCode = tmp41;
break;
} 
case 2: {
if(value == null) {
rennotia.Friend_List_Res tmp42 = new rennotia.Friend_List_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp42, reader);
value = tmp42;
}
// Elements read here are added after any that an existing list already holds.
scg::List<rennotia.Friend_Res> tmp43 = value.friendRes;
if(tmp43 == null) tmp43 = new scg::List<rennotia.Friend_Res>();
// The current field number, 2, is saved so the loop below can consume adjacent field-2 headers
// without going back to the outer switch.
int tmp44 = reader.FieldNumber;
// The do-while reads at least one element, because its header is already consumed. It then
// continues while TryReadFieldHeader finds another field-2 header, so three consecutive entries
// run the body three times.
do {
scg::List<rennotia.Friend_Res> list = tmp43;
// StartSubItem limits the reader to the element's bytes. The nested Read's header loop therefore
// stops at the end of the element rather than at the end of the message.
global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(reader);
// Passing null makes the element reader construct a new Friend_Res for each entry.
rennotia.Friend_Res val = Read((rennotia.Friend_Res)null, reader);
global::ProtoBuf.ProtoReader.EndSubItem(token, reader);
// Elements are added in stream order. If another field interrupts a field-2 run, the rest of the
// run is read in a later pass through this case.
list.Add(val);
} while (reader.TryReadFieldHeader(tmp44));
break;
} 
default:{
if(value == null) {
rennotia.Friend_List_Res tmp2d = new rennotia.Friend_List_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp2d, reader);
value = tmp2d;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.Friend_List_Res tmp2e = new rennotia.Friend_List_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp2e, reader);
value = tmp2e;
}
return value;
}
/// <summary>
/// roleId is written as field 1 and changeNum as field 2. Both are written unconditionally,
/// including zero and negative amounts.
/// </summary>
private static void Write(rennotia.GM_Add_Diamond_Req value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.GM_Add_Diamond_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.GM_Add_Diamond_Req), type);
int tmp1 = value.roleId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
int tmp2 = value.changeNum;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
/// <summary>
/// The switch is keyed by field number, so the two ints are accepted in whichever order they
/// arrive.
/// </summary>
private static rennotia.GM_Add_Diamond_Req Read(rennotia.GM_Add_Diamond_Req value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.GM_Add_Diamond_Req tmp1e = new rennotia.GM_Add_Diamond_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp1e, reader);
value = tmp1e;
}
int tmp1f = reader.ReadInt32();
value.roleId = tmp1f;
break;
} 
case 2: {
if(value == null) {
rennotia.GM_Add_Diamond_Req tmp20 = new rennotia.GM_Add_Diamond_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp20, reader);
value = tmp20;
}
int tmp21 = reader.ReadInt32();
value.changeNum = tmp21;
break;
} 
default:{
if(value == null) {
rennotia.GM_Add_Diamond_Req tmp22 = new rennotia.GM_Add_Diamond_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp22, reader);
value = tmp22;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.GM_Add_Diamond_Req tmp23 = new rennotia.GM_Add_Diamond_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp23, reader);
value = tmp23;
}
return value;
}
/// <summary>
/// The error code is the only member and is always written.
/// </summary>
private static void Write(rennotia.GM_Add_Diamond_Res value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.GM_Add_Diamond_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.GM_Add_Diamond_Res), type);

int tmp1 = value.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.GM_Add_Diamond_Res Read(rennotia.GM_Add_Diamond_Res value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.GM_Add_Diamond_Res tmp24 = new rennotia.GM_Add_Diamond_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp24, reader);
value = tmp24;
}
int tmp25 = reader.ReadInt32();
value.errorCode = tmp25;
break;
} 
default:{
if(value == null) {
rennotia.GM_Add_Diamond_Res tmp26 = new rennotia.GM_Add_Diamond_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp26, reader);
value = tmp26;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.GM_Add_Diamond_Res tmp28 = new rennotia.GM_Add_Diamond_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp28, reader);
value = tmp28;
}
return value;
}
/// <summary>
/// roleId is written as field 1 and targetLevel as field 2, both as unconditional varints.
/// </summary>
private static void Write(rennotia.GM_Change_Level_Req value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.GM_Change_Level_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.GM_Change_Level_Req), type);
int tmp1 = value.roleId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
int tmp2 = value.targetLevel;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.GM_Change_Level_Req Read(rennotia.GM_Change_Level_Req value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.GM_Change_Level_Req tmp2a = new rennotia.GM_Change_Level_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp2a, reader);
value = tmp2a;
}
int tmp2b = reader.ReadInt32();
value.roleId = tmp2b;
break;
} 
case 2: {
if(value == null) {
rennotia.GM_Change_Level_Req tmp2c = new rennotia.GM_Change_Level_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp2c, reader);
value = tmp2c;
}
int tmp2d = reader.ReadInt32();
// targetLevel is stored as read, with no range check here.
value.targetLevel = tmp2d;
break;
} 
default:{
if(value == null) {
rennotia.GM_Change_Level_Req tmp2e = new rennotia.GM_Change_Level_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp2e, reader);
value = tmp2e;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.GM_Change_Level_Req tmp2f = new rennotia.GM_Change_Level_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp2f, reader);
value = tmp2f;
}
return value;
}
private static void Write(rennotia.GM_Change_Level_Res value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.GM_Change_Level_Res)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.GM_Change_Level_Res), type);

int tmp1 = value.errorCode;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.GM_Change_Level_Res Read(rennotia.GM_Change_Level_Res value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.GM_Change_Level_Res tmp30 = new rennotia.GM_Change_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp30, reader);
value = tmp30;
}
int tmp31 = reader.ReadInt32();
value.errorCode = tmp31;
break;
} 
default:{
if(value == null) {
rennotia.GM_Change_Level_Res tmp32 = new rennotia.GM_Change_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp32, reader);
value = tmp32;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.GM_Change_Level_Res tmp34 = new rennotia.GM_Change_Level_Res();
global::ProtoBuf.ProtoReader.NoteObject(tmp34, reader);
value = tmp34;
}
return value;
}
/// <summary>
/// This layout matches the diamond request exactly, so the bytes alone do not tell the two messages
/// apart. The caller's choice of type decides which one is decoded.
/// </summary>
private static void Write(rennotia.GM_Change_Vip_Req value, global::ProtoBuf.ProtoWriter writer) {
Type type = value.GetType();
if (type != typeof(rennotia.GM_Change_Vip_Req)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(
typeof(rennotia.GM_Change_Vip_Req), type);
int tmp1 = value.roleId;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp1, writer);
int tmp2 = value.changeNum;
global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
global::ProtoBuf.ProtoWriter.WriteInt32(tmp2, writer);
global::ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);

}
private static rennotia.GM_Change_Vip_Req Read(rennotia.GM_Change_Vip_Req value, global::ProtoBuf.ProtoReader reader) {
while (reader.ReadFieldHeader() > 0)
switch (reader.FieldNumber) {
case 1: {
if(value == null) {
rennotia.GM_Change_Vip_Req tmp36 = new rennotia.GM_Change_Vip_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp36, reader);
value = tmp36;
}
int tmp37 = reader.ReadInt32();
value.roleId = tmp37;
break;
} 
case 2: {
if(value == null) {
rennotia.GM_Change_Vip_Req tmp38 = new rennotia.GM_Change_Vip_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp38, reader);
value = tmp38;
}
int tmp39 = reader.ReadInt32();
// changeNum is taken as-is, including negative values.
value.changeNum = tmp39;
break;
} 
default:{
if(value == null) {
rennotia.GM_Change_Vip_Req tmp3a = new rennotia.GM_Change_Vip_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp3a, reader);
value = tmp3a;
}
reader.AppendExtensionData(value);
break;
}
}
if(value == null) {
rennotia.GM_Change_Vip_Req tmp3b = new rennotia.GM_Change_Vip_Req();
global::ProtoBuf.ProtoReader.NoteObject(tmp3b, reader);
value = tmp3b;
}
// When the caller passed an instance, that same reference comes back with the stream's fields
// merged into it.
return value;
}
}
