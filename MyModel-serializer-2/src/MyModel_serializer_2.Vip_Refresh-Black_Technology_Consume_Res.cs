/*
 * Reads and writes a group of message classes in the protocol buffer wire format, using
 * protobuf-net's low-level ProtoReader and ProtoWriter. A Write method checks the object's exact
 * runtime type, then emits each field as a header (field number plus wire type) followed by its
 * value, and finally appends any unknown fields kept on the object. A Read method loops over
 * incoming field headers and dispatches on the field number; it creates the target only when first
 * needed and registers it with the reader. Unrecognized numbers go to the object's extension data,
 * so a later Write sends them out again. Nested messages are written and read by calling the
 * overload for their type inside a length-delimited sub-item.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
#pragma warning disable CS0612
#pragma warning disable CS0618
#pragma warning disable CS1591
#pragma warning disable CS0162

public sealed partial class MyModel_serializer_2 : TypeModel
{
/// <summary>
/// Fills a caller-supplied instance, or builds a new one when obj is null, and returns it; the
/// result is never null, even for an empty message.
/// </summary>
private static rennotia.Vip_Refresh Read(rennotia.Vip_Refresh obj, ProtoReader reader) {
int field;
// ReadFieldHeader returns zero at the end of the current message or sub-item, which ends the loop;
// a field that appears more than once overwrites the earlier value.
while((field = reader.ReadFieldHeader())>0) {
if(field == 1)
	{
	// The instance is created and passed to NoteObject before any field is stored, so the reader
	// already knows the object while its fields are being filled.
	if(obj == null)
		{
		rennotia.Vip_Refresh created = new rennotia.Vip_Refresh();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.cost = reader.ReadInt32();
	}
else if(field == 2)
	{
	if(obj == null)
		{
		rennotia.Vip_Refresh created = new rennotia.Vip_Refresh();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.num = reader.ReadInt32();
	}
else if(field == 3)
	{
	if(obj == null)
		{
		rennotia.Vip_Refresh created = new rennotia.Vip_Refresh();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	rennotia.Vip_Refresh target = obj;
	// Field 3 is accepted only as a known enum number: 1 through 26, or 50. For example, 27 or 0
	// reaches ThrowEnumException and aborts the read, while 50 is cast and stored.
	rennotia.ResourceEnum resource = default(rennotia.ResourceEnum);
	int value = reader.ReadInt32();
	if((value >= 1 && value <= 26) || value == 50)
		{
		resource = (rennotia.ResourceEnum)value;
		}
	else
		{
		reader.ThrowEnumException(typeof(rennotia.ResourceEnum), value);
		}
	target.resource = resource;
	}
else
	{
	// Any other field number is kept as raw extension data on the object instead of being skipped,
	// so it can be written back unchanged.
	if(obj == null)
		{
		rennotia.Vip_Refresh created = new rennotia.Vip_Refresh();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	reader.AppendExtensionData(obj);
	}
}
// If the message had no fields at all, the loop never ran, so an empty instance is created here to
// keep the non-null return.
if(obj == null)
	{
	rennotia.Vip_Refresh created = new rennotia.Vip_Refresh();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
/// <summary>
/// Writes only non-default values: zero ints, false bools and null or empty strings produce no
/// bytes. A reader therefore never assigns those fields and leaves whatever the constructed object
/// already holds.
/// </summary>
private static void Write(rennotia.Zone_Info_Mes obj, ProtoWriter writer) {
// Only the exact type is accepted, because a subclass's extra members would be silently lost by
// this field list; a subtype throws instead.
if(obj.GetType() != typeof(rennotia.Zone_Info_Mes)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Zone_Info_Mes), obj.GetType());
int resMineId = obj.resMineID;
if(resMineId != 0)
	{
	// A variant header is the varint of (field << 3) | 0, so field 1 is written as the single byte
	// 8.
	ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
	ProtoWriter.WriteInt32(resMineId, writer);
	}
bool isUnlock = obj.isUnlock;
if(isUnlock)
	{
	ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
	ProtoWriter.WriteBoolean(isUnlock, writer);
	}
bool isChangePlayer = obj.isChangePlayer;
if(isChangePlayer)
	{
	ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
	ProtoWriter.WriteBoolean(isChangePlayer, writer);
	}
int headquarterLevel = obj.otherHeaderquarterLevel;
if(headquarterLevel != 0)
	{
	ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
	ProtoWriter.WriteInt32(headquarterLevel, writer);
	}
int roleId = obj.otherRoleId;
if(roleId != 0)
	{
	ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
	ProtoWriter.WriteInt32(roleId, writer);
	}
string roleName = obj.otherRoleName;
// Empty strings are treated like null and omitted, so an empty name and a missing name cannot be
// told apart after reading.
if(roleName != null && roleName.Length != 0)
	{
	ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
	ProtoWriter.WriteString(roleName, writer);
	}
int campId = obj.otherCampId;
if(campId != 0)
	{
	ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
	ProtoWriter.WriteInt32(campId, writer);
	}
string avatar = obj.otherAvatar;
if(avatar != null && avatar.Length != 0)
	{
	ProtoWriter.WriteFieldHeader(8, WireType.String, writer);
	ProtoWriter.WriteString(avatar, writer);
	}
int generalDegree = obj.otherGeneralDegree;
if(generalDegree != 0)
	{
	ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
	ProtoWriter.WriteInt32(generalDegree, writer);
	}
int roleGrade = obj.otherRoleGrade;
if(roleGrade != 0)
	{
	ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
	ProtoWriter.WriteInt32(roleGrade, writer);
	}
bool isOnline = obj.otherIsOnline;
if(isOnline)
	{
	ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
	ProtoWriter.WriteBoolean(isOnline, writer);
	}
List<rennotia.Battle_Unit_Position> positions = obj.otherBattleUnitInfo;
// A null list writes nothing and an empty list also writes nothing, so both read back the same
// way.
if(positions != null)
	{
	foreach(rennotia.Battle_Unit_Position position in positions)
		{
		// Each element gets its own length-delimited header; field 12 with wire type 2 encodes as
		// (12 << 3) | 2 = 98. StartSubItem and EndSubItem then wrap the element so its length
		// prefix covers exactly the nested bytes.
		ProtoWriter.WriteFieldHeader(12, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(position, writer);
		// Resolves to the Write overload for the element type, so the nested message is encoded
		// with its own field numbers inside the sub-item.
		Write(position, writer);
		ProtoWriter.EndSubItem(token, writer);
		}
	}
string npcInfo = obj.otherBlockHouseNpcInfo;
if(npcInfo != null && npcInfo.Length != 0)
	{
	ProtoWriter.WriteFieldHeader(13, WireType.String, writer);
	ProtoWriter.WriteString(npcInfo, writer);
	}
int rewardGold = obj.rewardGold;
if(rewardGold != 0)
	{
	ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
	ProtoWriter.WriteInt32(rewardGold, writer);
	}
int rewardOil = obj.rewardOil;
if(rewardOil != 0)
	{
	ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
	ProtoWriter.WriteInt32(rewardOil, writer);
	}
int rewardStone = obj.rewardStone;
if(rewardStone != 0)
	{
	ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
	ProtoWriter.WriteInt32(rewardStone, writer);
	}
int rewardIron = obj.rewardIron;
if(rewardIron != 0)
	{
	ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
	ProtoWriter.WriteInt32(rewardIron, writer);
	}
List<rennotia.Battle_Unit> units = obj.unitInfo;
if(units != null)
	{
	foreach(rennotia.Battle_Unit unit in units)
		{
		// Field 18 with wire type 2 gives (18 << 3) | 2 = 146, which is above 127 and so needs two
		// varint bytes.
		ProtoWriter.WriteFieldHeader(18, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(unit, writer);
		Write(unit, writer);
		ProtoWriter.EndSubItem(token, writer);
		}
	}
bool isProtected = obj.isProtected;
if(isProtected)
	{
	ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
	ProtoWriter.WriteBoolean(isProtected, writer);
	}
// Unknown fields captured by an earlier Read are written after all known fields, so fields this
// model does not define pass through unchanged.
ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Field numbers here mirror the Write method above. Strings and nested lists differ from plain
/// ints and bools in how they are assigned.
/// </summary>
private static rennotia.Zone_Info_Mes Read(rennotia.Zone_Info_Mes obj, ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader())>0) {
if(field == 1)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.resMineID = reader.ReadInt32();
	}
else if(field == 2)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.isUnlock = reader.ReadBoolean();
	}
else if(field == 3)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.isChangePlayer = reader.ReadBoolean();
	}
else if(field == 4)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.otherHeaderquarterLevel = reader.ReadInt32();
	}
else if(field == 5)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.otherRoleId = reader.ReadInt32();
	}
else if(field == 6)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	rennotia.Zone_Info_Mes target = obj;
	string value = reader.ReadString();
	// A null result from ReadString leaves the previous value in place rather than clearing it.
	if(value != null)
		{
		target.otherRoleName = value;
		}
	}
else if(field == 7)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.otherCampId = reader.ReadInt32();
	}
else if(field == 8)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	rennotia.Zone_Info_Mes target = obj;
	string value = reader.ReadString();
	if(value != null)
		{
		target.otherAvatar = value;
		}
	}
else if(field == 9)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.otherGeneralDegree = reader.ReadInt32();
	}
else if(field == 10)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.otherRoleGrade = reader.ReadInt32();
	}
else if(field == 11)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.otherIsOnline = reader.ReadBoolean();
	}
else if(field == 12)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	List<rennotia.Battle_Unit_Position> list = obj.otherBattleUnitInfo;
	if(list == null) list = new List<rennotia.Battle_Unit_Position>();
	// The current field number is saved so that TryReadFieldHeader can go on reading consecutive
	// elements of the same repeated field without going back to the outer dispatch.
	int fieldNumber = reader.FieldNumber;
	do {
	List<rennotia.Battle_Unit_Position> items = list;
	// Each element is read in its own sub-item with a null target, so every element is a fresh
	// instance and the reader stops at that element's length boundary.
	SubItemToken token = ProtoReader.StartSubItem(reader);
	rennotia.Battle_Unit_Position item = Read((rennotia.Battle_Unit_Position)null, reader);
	ProtoReader.EndSubItem(token, reader);
	// TryReadFieldHeader consumes the next header only if it carries the same number; otherwise
	// the do-while ends and that header is handled by the main loop. For example, headers 12, 12,
	// 13 read two elements here and then hand field 13 to its own branch.
	items.Add(item);
	} while(reader.TryReadFieldHeader(fieldNumber));
	}
else if(field == 13)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	rennotia.Zone_Info_Mes target = obj;
	string value = reader.ReadString();
	if(value != null)
		{
		target.otherBlockHouseNpcInfo = value;
		}
	}
else if(field == 14)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.rewardGold = reader.ReadInt32();
	}
else if(field == 15)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.rewardOil = reader.ReadInt32();
	}
else if(field == 16)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.rewardStone = reader.ReadInt32();
	}
else if(field == 17)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.rewardIron = reader.ReadInt32();
	}
else if(field == 18)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	// Same repeated-field pattern as field 12, using Battle_Unit elements and their own Read
	// overload.
	List<rennotia.Battle_Unit> list = obj.unitInfo;
	if(list == null) list = new List<rennotia.Battle_Unit>();
	int fieldNumber = reader.FieldNumber;
	do {
	List<rennotia.Battle_Unit> items = list;
	SubItemToken token = ProtoReader.StartSubItem(reader);
	rennotia.Battle_Unit item = Read((rennotia.Battle_Unit)null, reader);
	ProtoReader.EndSubItem(token, reader);
	items.Add(item);
	} while(reader.TryReadFieldHeader(fieldNumber));
	}
else if(field == 19)
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.isProtected = reader.ReadBoolean();
	}
else
	{
	if(obj == null)
		{
		rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	reader.AppendExtensionData(obj);
	}
}
if(obj == null)
	{
	rennotia.Zone_Info_Mes created = new rennotia.Zone_Info_Mes();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
/// <summary>
/// This type has no declared fields, so after the exact-type check only stored extension data is
/// written.
/// </summary>
private static void Write(rennotia.Black_List_Req obj, ProtoWriter writer) {
if(obj.GetType() != typeof(rennotia.Black_List_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_List_Req), obj.GetType());
ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Every field number is unknown to this type, so each one ends up in extension data; the object is
/// created on the first field or after the loop.
/// </summary>
private static rennotia.Black_List_Req Read(rennotia.Black_List_Req obj, ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader())>0) {
if(obj == null)
	{
	rennotia.Black_List_Req created = new rennotia.Black_List_Req();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
reader.AppendExtensionData(obj);
}
if(obj == null)
	{
	rennotia.Black_List_Req created = new rennotia.Black_List_Req();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
/// <summary>
/// Unlike the zone message, this writer always emits roleId, campId and generalDegree, even when
/// they are zero. The strings are written whenever they are not null, including when they are
/// empty.
/// </summary>
private static void Write(rennotia.Blacklist_Role_Res obj, ProtoWriter writer) {
if(obj.GetType() != typeof(rennotia.Blacklist_Role_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Blacklist_Role_Res), obj.GetType());
int roleId = obj.roleId;
// Writing zero explicitly costs two bytes here: header 8 and varint 0.
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
ProtoWriter.WriteInt32(roleId, writer);
string roleName = obj.roleName;
// An empty string is written as header 18 followed by length 0, so the reader receives an empty
// string rather than nothing.
if(roleName != null)
	{
	ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
	ProtoWriter.WriteString(roleName, writer);
	}
int campId = obj.campId;
ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
ProtoWriter.WriteInt32(campId, writer);
string avatar = obj.avatar;
if(avatar != null)
	{
	ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
	ProtoWriter.WriteString(avatar, writer);
	}
int generalDegree = obj.generalDegree;
ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
ProtoWriter.WriteInt32(generalDegree, writer);
ProtoWriter.AppendExtensionData(obj, writer);
}
private static rennotia.Blacklist_Role_Res Read(rennotia.Blacklist_Role_Res obj, ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader())>0) {
if(field == 1)
	{
	if(obj == null)
		{
		rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.roleId = reader.ReadInt32();
	}
else if(field == 2)
	{
	if(obj == null)
		{
		rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	rennotia.Blacklist_Role_Res target = obj;
	string value = reader.ReadString();
	if(value != null)
		{
		target.roleName = value;
		}
	}
else if(field == 3)
	{
	if(obj == null)
		{
		rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.campId = reader.ReadInt32();
	}
else if(field == 4)
	{
	if(obj == null)
		{
		rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	rennotia.Blacklist_Role_Res target = obj;
	string value = reader.ReadString();
	if(value != null)
		{
		target.avatar = value;
		}
	}
else if(field == 5)
	{
	if(obj == null)
		{
		rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.generalDegree = reader.ReadInt32();
	}
else
	{
	if(obj == null)
		{
		rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	reader.AppendExtensionData(obj);
	}
}
if(obj == null)
	{
	rennotia.Blacklist_Role_Res created = new rennotia.Blacklist_Role_Res();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
/// <summary>
/// errorCode is always written, and each list element becomes a length-delimited field 2 encoded by
/// the Blacklist_Role_Res writer above.
/// </summary>
private static void Write(rennotia.Black_List_Res obj, ProtoWriter writer) {
if(obj.GetType() != typeof(rennotia.Black_List_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_List_Res), obj.GetType());
int errorCode = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
ProtoWriter.WriteInt32(errorCode, writer);
List<rennotia.Blacklist_Role_Res> roles = obj.blackListRes;
if(roles != null)
	{
	foreach(rennotia.Blacklist_Role_Res role in roles)
		{
		ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
		SubItemToken token = ProtoWriter.StartSubItem(role, writer);
		Write(role, writer);
		ProtoWriter.EndSubItem(token, writer);
		}
	}
ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Field 2 elements are decoded by the Blacklist_Role_Res reader above, one sub-item per element.
/// </summary>
private static rennotia.Black_List_Res Read(rennotia.Black_List_Res obj, ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader())>0) {
if(field == 1)
	{
	if(obj == null)
		{
		rennotia.Black_List_Res created = new rennotia.Black_List_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.errorCode = reader.ReadInt32();
	}
else if(field == 2)
	{
	if(obj == null)
		{
		rennotia.Black_List_Res created = new rennotia.Black_List_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	// A null list on the object causes a new local list to be created before the elements are
	// read.
	List<rennotia.Blacklist_Role_Res> list = obj.blackListRes;
	if(list == null) list = new List<rennotia.Blacklist_Role_Res>();
	int fieldNumber = reader.FieldNumber;
	// Consecutive field-2 headers are consumed in this loop; a later, non-adjacent field 2 comes
	// back through the outer loop and enters this branch again.
	do {
	List<rennotia.Blacklist_Role_Res> items = list;
	SubItemToken token = ProtoReader.StartSubItem(reader);
	rennotia.Blacklist_Role_Res item = Read((rennotia.Blacklist_Role_Res)null, reader);
	ProtoReader.EndSubItem(token, reader);
	items.Add(item);
	} while(reader.TryReadFieldHeader(fieldNumber));
	}
else
	{
	if(obj == null)
		{
		rennotia.Black_List_Res created = new rennotia.Black_List_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	reader.AppendExtensionData(obj);
	}
}
if(obj == null)
	{
	rennotia.Black_List_Res created = new rennotia.Black_List_Res();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
/// <summary>
/// Both ints are written unconditionally, so a request always carries fields 1 and 2 even when they
/// are zero.
/// </summary>
private static void Write(rennotia.Black_Technology_Consume_Req obj, ProtoWriter writer) {
if(obj.GetType() != typeof(rennotia.Black_Technology_Consume_Req)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Consume_Req), obj.GetType());
int technologyId = obj.technologyId;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
ProtoWriter.WriteInt32(technologyId, writer);
int num = obj.num;
ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
ProtoWriter.WriteInt32(num, writer);
ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Each field is assigned on arrival; if a number repeats in the input, the last occurrence wins.
/// </summary>
private static rennotia.Black_Technology_Consume_Req Read(rennotia.Black_Technology_Consume_Req obj, ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader())>0) {
if(field == 1)
	{
	if(obj == null)
		{
		rennotia.Black_Technology_Consume_Req created = new rennotia.Black_Technology_Consume_Req();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.technologyId = reader.ReadInt32();
	}
else if(field == 2)
	{
	if(obj == null)
		{
		rennotia.Black_Technology_Consume_Req created = new rennotia.Black_Technology_Consume_Req();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.num = reader.ReadInt32();
	}
else
	{
	if(obj == null)
		{
		rennotia.Black_Technology_Consume_Req created = new rennotia.Black_Technology_Consume_Req();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	reader.AppendExtensionData(obj);
	}
}
if(obj == null)
	{
	rennotia.Black_Technology_Consume_Req created = new rennotia.Black_Technology_Consume_Req();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
/// <summary>
/// Only errorCode is written, and it is written unconditionally; extension data follows it.
/// </summary>
private static void Write(rennotia.Black_Technology_Consume_Res obj, ProtoWriter writer) {
if(obj.GetType() != typeof(rennotia.Black_Technology_Consume_Res)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Black_Technology_Consume_Res), obj.GetType());
int errorCode = obj.errorCode;
ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
ProtoWriter.WriteInt32(errorCode, writer);
ProtoWriter.AppendExtensionData(obj, writer);
}
/// <summary>
/// Reads field 1 into errorCode; any other number is kept as extension data, and an empty input
/// still yields a new instance.
/// </summary>
private static rennotia.Black_Technology_Consume_Res Read(rennotia.Black_Technology_Consume_Res obj, ProtoReader reader) {
int field;
while((field = reader.ReadFieldHeader())>0) {
if(field == 1)
	{
	if(obj == null)
		{
		rennotia.Black_Technology_Consume_Res created = new rennotia.Black_Technology_Consume_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	obj.errorCode = reader.ReadInt32();
	}
else
	{
	if(obj == null)
		{
		rennotia.Black_Technology_Consume_Res created = new rennotia.Black_Technology_Consume_Res();
		ProtoReader.NoteObject(created, reader);
		obj = created;
		}
	reader.AppendExtensionData(obj);
	}
}
if(obj == null)
	{
	rennotia.Black_Technology_Consume_Res created = new rennotia.Black_Technology_Consume_Res();
	ProtoReader.NoteObject(created, reader);
	obj = created;
	}
return obj;
}
}
#pragma warning restore CS0612
#pragma warning restore CS0618
#pragma warning restore CS1591
#pragma warning restore CS0162
