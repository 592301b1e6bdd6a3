/*
 * Converts rennotia PvP request, response and notification messages to and from the protocol
 * buffer wire format, using protobuf-net's ProtoWriter and ProtoReader. Each Write emits the
 * object's fields in ascending field-number order, wraps nested rank messages in a
 * StartSubItem/EndSubItem bracket, and ends by appending any unknown fields kept from an earlier
 * read. The Read methods loop over field headers in whatever order they arrive and create the
 * target object lazily, registering it with NoteObject. If the input holds no fields at all, they
 * still create an empty object, so a Read never returns null. A Write and its Read must agree on
 * every field number and wire type, or bytes written by one are misread by the other.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Xml.Serialization;

public sealed partial class MyModel_serializer_10: TypeModel
{
		/// <summary>
		/// Serializes a room request. Field 1 is written even when it is zero, so the output is
		/// never empty. For example, roleId 0 and clientTime 0 produce just the header byte 0x08
		/// ((1 &lt;&lt; 3) | Variant) followed by a single zero byte.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Room_Req obj, ProtoWriter dest)
		{
			// Only the exact type is accepted. A derived instance makes ThrowUnexpectedSubtype
			// throw, because the derived type's extra members would be lost silently on the wire.
			if(obj.GetType() != typeof(global::rennotia.Pvp_Room_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Room_Req), obj.GetType());
			var val = obj.roleId;
			// Negative ints written as Variant through WriteInt32 are sign-extended to 64 bits, so
			// a roleId of -1 takes ten bytes on the wire.
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
			var val1 = obj.clientTime;
			// Zero is skipped, and because -0.0f == 0.0f in C#, negative zero is skipped too. NaN
			// never equals zero, so it is always written. A reader that sees no field 2 keeps
			// whatever value the object already had.
			if(val1 != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(val1, dest);
			}
				// Re-emits fields that an earlier Read did not recognise, so a message round-trips
				// through this code without losing them.
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes into result, or into a new object when result is null. Each field header
		/// sets one member; a scalar repeated in the stream is overwritten, so the last occurrence
		/// wins.
		/// </summary>
		private static global::rennotia.Pvp_Room_Req Read(global::rennotia.Pvp_Room_Req result, ProtoReader source)
		{	int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the message or sub-item, and that ends the
			// loop.
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Room_Req typed = new global::rennotia.Pvp_Room_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.roleId = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Room_Req typed = new global::rennotia.Pvp_Room_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.clientTime = source.ReadSingle();
						break;
						}
						// Unrecognised field numbers are not dropped. They are stored on the
						// object so that Write can append them back later.
						default:
						if(result == null) {global::rennotia.Pvp_Room_Req typed = new global::rennotia.Pvp_Room_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			// Covers a stream with no fields: an empty message still yields a default object
			// rather than null.
			if(result == null) {global::rennotia.Pvp_Room_Req typed = new global::rennotia.Pvp_Room_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes a room response. errorCode is always written, clientTime only when non-zero,
		/// then one field-3 entry per rank in rankInfoList, then ownRank as field 4 when present.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Room_Res obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Room_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Room_Res), obj.GetType());
			var val = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
			var val1 = obj.clientTime;
			if(val1 != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(val1, dest);
			}
			// A null list writes nothing, and so does an empty one, so a reader cannot tell the
			// two apart.
			var ten_val = obj.rankInfoList;
			if(ten_val != null)
			{
				// The cast expects the member to hold a List of Pvp_Rank_Info; any other runtime
				// type would fail here with an InvalidCastException.
				global::System.Collections.Generic.List<global::rennotia.Pvp_Rank_Info> items = (global::System.Collections.Generic.List<global::rennotia.Pvp_Rank_Info>)ten_val;
				// Each element gets its own field-3 header and a length-delimited body. This is
				// the unpacked repeated layout, so three ranks produce three separate field-3
				// entries.
				foreach(var vals in items)
				{
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					// StartSubItem reserves the length prefix, and EndSubItem fills it in once the
					// nested Write has finished. Every StartSubItem must be paired with its
					// EndSubItem on the same token, or the length and nesting go wrong.
					SubItemToken token = ProtoWriter.StartSubItem(vals, dest);
					Write(vals, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// ownRank is omitted entirely when null, and Read then leaves the existing value
			// untouched.
			var ten_val1 = obj.ownRank;
			if(ten_val1 != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(ten_val1, dest);
				Write(ten_val1, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
				// Unknown fields are appended after all known fields, even if they arrived in
				// between known ones.
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes a room response into result, or into a new one. Repeated rank entries are
		/// read in batches, and the single ownRank is merged into any value it already holds.
		/// </summary>
		private static global::rennotia.Pvp_Room_Res Read(global::rennotia.Pvp_Room_Res result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Room_Res typed = new global::rennotia.Pvp_Room_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.errorCode = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Room_Res typed = new global::rennotia.Pvp_Room_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.clientTime = source.ReadSingle();
						break;
						}
						case 3:
						{	if(result == null) {global::rennotia.Pvp_Room_Res typed = new global::rennotia.Pvp_Room_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						// The list is taken from the object as it stands, and a fresh list is used
						// when the member is null.
						List<global::rennotia.Pvp_Rank_Info> list = result.rankInfoList;
						{ if(list == null) {list = new global::System.Collections.Generic.List<global::rennotia.Pvp_Rank_Info>();}}
						
						// Keeps the current field number so the loop below can keep reading as
						// long as the next header carries that same number.
						int num = source.FieldNumber;
						// Reads one rank per iteration inside its own sub-item bracket.
						// TryReadFieldHeader consumes the next header only if it matches field 3,
						// so a run of adjacent entries is read here in one pass. Entries that show
						// up later, after other fields, come back through case 3 again.
						do {
							SubItemToken token = ProtoReader.StartSubItem(source);
							global::rennotia.Pvp_Rank_Info item = Read((global::rennotia.Pvp_Rank_Info)null, source);
							ProtoReader.EndSubItem(token, source);
							list.Add(item);
						} while (source.TryReadFieldHeader(num));
						
						break;
						}
						case 4:
						{	if(result == null) {global::rennotia.Pvp_Room_Res typed = new global::rennotia.Pvp_Room_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						// The current ownRank is passed to the nested Read, so a second field-4
						// entry in the stream merges into the first rather than replacing it.
						global::rennotia.Pvp_Room_Res props = result; global::rennotia.Pvp_Rank_Info oldval = result.ownRank;
						
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::rennotia.Pvp_Rank_Info val = Read(oldval, source);
						ProtoReader.EndSubItem(token, source);
						// The member is assigned only when the nested Read gives a non-null value,
						// so a null result never clears an existing ownRank.
						if(val != null) { props.ownRank = val;}
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Room_Res typed = new global::rennotia.Pvp_Room_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						// Unknown fields are kept on the object, mirroring the AppendExtensionData
						// call at the end of Write.
						source.AppendExtensionData(result);
			break;
			} }
			// If the stream held no fields, this still returns a new default room response.
			if(result == null) {global::rennotia.Pvp_Room_Res typed = new global::rennotia.Pvp_Room_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes the start-of-match response. Every field here is optional: the two rank
		/// sub-messages are skipped when null, and the ints, bool, string and long are skipped when
		/// they hold their default values.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Start_Res obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Start_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Start_Res), obj.GetType());
			// playerRoleRank and otherPlayerRoleRank use the same sub-item pattern, as fields 1
			// and 2, each with its own token.
			var ten_val = obj.playerRoleRank;
			if(ten_val != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(ten_val, dest);
				Write(ten_val, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			var ten_val1 = obj.otherPlayerRoleRank;
			if(ten_val1 != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(ten_val1, dest);
				Write(ten_val1, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			var ten_val2 = obj.rewardHonor;
			// rewardHonor and subHonor are omitted when zero, so a reader keeps its own prior
			// value for them instead of receiving an explicit 0.
			if(ten_val2 != default(int))
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(ten_val2, dest);
			}
			var ten_val3 = obj.subHonor;
			if(ten_val3 != default(int))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(ten_val3, dest);
			}
			var ten_val4 = obj.isLauncher;
			// Only true is written; false leaves field 5 out.
			if(ten_val4 != default(bool))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteBoolean(ten_val4, dest);
			}
			var ten_val5 = obj.pvpMap;
			// Both a null string and an empty string are skipped, so a reader cannot tell them
			// apart.
			if (ten_val5 != null && ten_val5 != "")
			{
				ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
				ProtoWriter.WriteString(ten_val5, dest);
			}
			var ten_val6 = obj.deployEndTime;
			// deployEndTime goes out as a 64-bit Variant. Zero is omitted.
			if(ten_val6 != default(long))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
				ProtoWriter.WriteInt64(ten_val6, dest);
			}
				// Unknown fields read earlier are written last.
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes the start response. The two rank fields merge into any existing
		/// sub-objects, scalars overwrite, and the map string is assigned only when non-null.
		/// </summary>
		private static global::rennotia.Pvp_Start_Res Read(global::rennotia.Pvp_Start_Res result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						// Passing the old playerRoleRank lets the nested Read update it in place
						// when a value is already set, as in the ownRank case of the room
						// response.
						global::rennotia.Pvp_Start_Res props = result; global::rennotia.Pvp_Rank_Info oldval = result.playerRoleRank;
						
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::rennotia.Pvp_Rank_Info val = Read(oldval, source);
						ProtoReader.EndSubItem(token, source);
						// A null from the nested Read keeps the previous value.
						if(val != null) { props.playerRoleRank = val;}
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						global::rennotia.Pvp_Start_Res props = result; global::rennotia.Pvp_Rank_Info oldval = result.otherPlayerRoleRank;
						
						SubItemToken token = ProtoReader.StartSubItem(source);
						global::rennotia.Pvp_Rank_Info val = Read(oldval, source);
						ProtoReader.EndSubItem(token, source);
						if(val != null) { props.otherPlayerRoleRank = val;}
						break;
						}
						case 3:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.rewardHonor = source.ReadInt32();
						break;
						}
						case 4:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.subHonor = source.ReadInt32();
						break;
						}
						case 5:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.isLauncher = source.ReadBoolean();
						break;
						}
						case 6:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						global::rennotia.Pvp_Start_Res props = result;
						// ReadString consumes the length-delimited field whether or not its value
						// is then used.
						string val = source.ReadString();
						// The null check keeps an existing pvpMap from being overwritten with
						// null.
						if(val != null) { props.pvpMap = val;}
						break;
						}
						case 7:
						{	if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.deployEndTime = source.ReadInt64();
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			// A field-less stream still produces a default start response.
			if(result == null) {global::rennotia.Pvp_Start_Res typed = new global::rennotia.Pvp_Start_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes an attack sync request. Fields 1 to 3 are always written, even when zero,
		/// while positions, attackeeId and clientTime are skipped at their defaults.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Sync_Attack_Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Sync_Attack_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Attack_Req), obj.GetType());
			// playerRoleId, otherPlayerRoleId and attackerId are written one after another without
			// a default check, so these three field headers always appear, in order 1, 2, 3.
			var val = obj.playerRoleId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
			var val1 = obj.otherPlayerRoleId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val1, dest);
			var val2 = obj.attackerId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val2, dest);
			// A position of 0 is indistinguishable from an absent one. The reader then keeps the
			// target's existing value, which is 0 on a newly created object.
			var ten_val = obj.attackerxPosition;
			if(ten_val != default(int))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt32(ten_val, dest);
			}
			var ten_val1 = obj.attackerzPosition;
			if(ten_val1 != default(int))
			{
				ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
				ProtoWriter.WriteInt32(ten_val1, dest);
			}
			var ten_val2 = obj.attackeeId;
			if(ten_val2 != default(int))
			{
				ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
				ProtoWriter.WriteInt32(ten_val2, dest);
			}
			// clientTime is a float written as Fixed32, so it always takes four bytes after its
			// header, for example the header byte (7 << 3) | 5 = 0x3D.
			var ten_val3 = obj.clientTime;
			if(ten_val3 != default(float))
			{
				ProtoWriter.WriteFieldHeader(7, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(ten_val3, dest);
			}
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes an attack sync request. Each of the seven known fields maps directly to one
		/// member, and a repeated field number overwrites the earlier value.
		/// </summary>
		private static global::rennotia.Pvp_Sync_Attack_Req Read(global::rennotia.Pvp_Sync_Attack_Req result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.playerRoleId = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.otherPlayerRoleId = source.ReadInt32();
						break;
						}
						case 3:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.attackerId = source.ReadInt32();
						break;
						}
						case 4:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.attackerxPosition = source.ReadInt32();
						break;
						}
						case 5:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.attackerzPosition = source.ReadInt32();
						break;
						}
						case 6:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.attackeeId = source.ReadInt32();
						break;
						}
						case 7:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.clientTime = source.ReadSingle();
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			if(result == null) {global::rennotia.Pvp_Sync_Attack_Req typed = new global::rennotia.Pvp_Sync_Attack_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes an attack sync response. errorCode is always written, clientTime only when
		/// non-zero, then any retained unknown fields.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Sync_Attack_Res obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Sync_Attack_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Attack_Res), obj.GetType());
			// Writing errorCode unconditionally means a zero code still appears on the wire as
			// header 0x08 followed by 0x00.
			var val = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
			var val1 = obj.clientTime;
			if(val1 != default(float))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Fixed32, dest);
				ProtoWriter.WriteSingle(val1, dest);
			}
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes an attack sync response. Field 1 sets errorCode, field 2 sets clientTime,
		/// and every other field is kept as extension data.
		/// </summary>
		private static global::rennotia.Pvp_Sync_Attack_Res Read(global::rennotia.Pvp_Sync_Attack_Res result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Res typed = new global::rennotia.Pvp_Sync_Attack_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.errorCode = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Sync_Attack_Res typed = new global::rennotia.Pvp_Sync_Attack_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.clientTime = source.ReadSingle();
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Sync_Attack_Res typed = new global::rennotia.Pvp_Sync_Attack_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			if(result == null) {global::rennotia.Pvp_Sync_Attack_Res typed = new global::rennotia.Pvp_Sync_Attack_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes a command notification. Both fields are optional: commandId is skipped when 0
		/// and serverTime when 0, so an all-default notification writes only its extension data,
		/// which may be nothing.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Sync_Command_Notify_Res obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Sync_Command_Notify_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Command_Notify_Res), obj.GetType());
			// Unlike the request types, commandId here is guarded by a default check, so a command
			// id of 0 is never sent in this message.
			var ten_val = obj.commandId;
			if(ten_val != default(int))
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(ten_val, dest);
			}
			var ten_val1 = obj.serverTime;
			if(ten_val1 != default(long))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(ten_val1, dest);
			}
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes a command notification. Missing fields keep the object's existing values,
		/// which are the defaults for a newly created instance.
		/// </summary>
		private static global::rennotia.Pvp_Sync_Command_Notify_Res Read(global::rennotia.Pvp_Sync_Command_Notify_Res result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Notify_Res typed = new global::rennotia.Pvp_Sync_Command_Notify_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.commandId = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Notify_Res typed = new global::rennotia.Pvp_Sync_Command_Notify_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.serverTime = source.ReadInt64();
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Sync_Command_Notify_Res typed = new global::rennotia.Pvp_Sync_Command_Notify_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			if(result == null) {global::rennotia.Pvp_Sync_Command_Notify_Res typed = new global::rennotia.Pvp_Sync_Command_Notify_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes a command sync request. The two role ids and commandId are always written,
		/// and clientTime only when non-zero.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Sync_Command_Req obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Sync_Command_Req)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Command_Req), obj.GetType());
			var val = obj.playerRoleId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
			var val1 = obj.otherPlayerRoleId;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val1, dest);
			var val2 = obj.commandId;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val2, dest);
			// Here clientTime is a long and is written as a Variant, not as the Fixed32 float used
			// by the attack and room messages, so its wire type differs between message types.
			var ten_val = obj.clientTime;
			if(ten_val != default(long))
			{
				ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
				ProtoWriter.WriteInt64(ten_val, dest);
			}
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes a command sync request, with field 4 read as a 64-bit integer to match the
		/// Variant written by its Write.
		/// </summary>
		private static global::rennotia.Pvp_Sync_Command_Req Read(global::rennotia.Pvp_Sync_Command_Req result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Req typed = new global::rennotia.Pvp_Sync_Command_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.playerRoleId = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Req typed = new global::rennotia.Pvp_Sync_Command_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.otherPlayerRoleId = source.ReadInt32();
						break;
						}
						case 3:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Req typed = new global::rennotia.Pvp_Sync_Command_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.commandId = source.ReadInt32();
						break;
						}
						case 4:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Req typed = new global::rennotia.Pvp_Sync_Command_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						// ReadInt64 must match the long member type. Reading it with ReadSingle
						// would expect Fixed32 and fail on this Variant field.
						result.clientTime = source.ReadInt64();
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Sync_Command_Req typed = new global::rennotia.Pvp_Sync_Command_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			if(result == null) {global::rennotia.Pvp_Sync_Command_Req typed = new global::rennotia.Pvp_Sync_Command_Req(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes a command sync response. errorCode is always written; serverTime goes out as
		/// a 64-bit Variant only when non-zero.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Sync_Command_Res obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Sync_Command_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Command_Res), obj.GetType());
			var val = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(val, dest);
			var val1 = obj.serverTime;
			if(val1 != default(long))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(val1, dest);
			}
				ProtoWriter.AppendExtensionData(obj, dest);
		}
		/// <summary>
		/// Deserializes a command sync response, mapping field 1 to errorCode and field 2 to
		/// serverTime and keeping unknown fields.
		/// </summary>
		private static global::rennotia.Pvp_Sync_Command_Res Read(global::rennotia.Pvp_Sync_Command_Res result, ProtoReader source)
		{	int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0) {
			switch (fieldNumber) { 
						case 1:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Res typed = new global::rennotia.Pvp_Sync_Command_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.errorCode = source.ReadInt32();
						break;
						}
						case 2:
						{	if(result == null) {global::rennotia.Pvp_Sync_Command_Res typed = new global::rennotia.Pvp_Sync_Command_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						result.serverTime = source.ReadInt64();
						break;
						}
						default:
						if(result == null) {global::rennotia.Pvp_Sync_Command_Res typed = new global::rennotia.Pvp_Sync_Command_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
						source.AppendExtensionData(result);
			break;
			} }
			if(result == null) {global::rennotia.Pvp_Sync_Command_Res typed = new global::rennotia.Pvp_Sync_Command_Res(); ProtoReader.NoteObject(typed, source); result = typed;}
			return result;
		}
		/// <summary>
		/// Serializes a common notification carrying a command string and a server time, both
		/// optional.
		/// </summary>
		private static void Write(global::rennotia.Pvp_Sync_Common_Notify_Res obj, ProtoWriter dest)
		{
			if(obj.GetType() != typeof(global::rennotia.Pvp_Sync_Common_Notify_Res)) ThrowUnexpectedSubtype(typeof(global::rennotia.Pvp_Sync_Common_Notify_Res), obj.GetType());
			// A null or empty commandStr leaves field 1 out. Otherwise the string is written
			// length-delimited under header (1 << 3) | 2 = 0x0A.
			var ten_val = obj.commandStr;
			if (ten_val != null && ten_val != "")
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(ten_val, dest);
			}
			// serverTime is written as a 64-bit Variant only when non-zero.
			var ten_val1 = obj.serverTime;
			if(ten_val1 != default(long))
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt64(ten_val1, dest);
			}
				// Unknown fields read earlier are appended after the known ones, so they survive a
				// round trip.
				ProtoWriter.AppendExtensionData(obj, dest);
		}
}
