/*
 * Reads and writes protobuf-net messages for a group of sync and ranking types. The group is a
 * common sync message holding an enum, three repeated sub-message lists and one nested message,
 * plus ranking reward and ranking value records. Each Read walks field headers until its message
 * or sub-item ends, creates the target object when the first field arrives, and sends unknown
 * field numbers to extension data. Each Write emits known fields in ascending number order and
 * then appends that captured extension data, so unrecognised fields survive a read-then-write
 * round trip. Nested messages are framed with StartSubItem and EndSubItem on both sides, and the
 * overloads call one another by parameter type.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;
using System.Collections.Generic;
public sealed partial class MyModel_serializer_2 : TypeModel {
	/// <summary>
	/// Merges one message into obj, or into a new instance when obj is null, by dispatching on
	/// field number. Field 1 is the sync type, fields 2, 3 and 4 are repeated task, blood and
	/// position entries, field 5 is the nested battle-over message, and any other number goes to
	/// extension data. Fields absent from the stream leave an existing obj's values as they were.
	/// </summary>
	private static rennotia.Pvp_Sync_Common_Struct Read(rennotia.Pvp_Sync_Common_Struct obj, ProtoReader source) {
		// Declared outside the loop but only assigned in the field-1 branch, immediately before it
		// is stored on the target.
		rennotia.PVP_Sync_Type_Enum syncType = default(rennotia.PVP_Sync_Type_Enum);
		int field;
		// ReadFieldHeader returns 0 when the current message ends. For a nested call that end is
		// the boundary set by the caller's StartSubItem, so the loop never reads into a sibling
		// field.
		while ((field = source.ReadFieldHeader()) > 0) {
			int num;
			if (field != 1) {
				if (field != 2) {
					if (field != 3) {
						if (field != 4) {
							if (field == 5) {
								// The object is created only when the first field arrives and is
								// registered with the reader through NoteObject; every branch
								// below repeats this pattern.
								if (obj == null) {
									rennotia.Pvp_Sync_Common_Struct created = new rennotia.Pvp_Sync_Common_Struct();
									ProtoReader.NoteObject(created, source);
									obj = created;
								}
								rennotia.Pvp_Sync_Common_Struct target = obj;
								// The current battleover value is handed to the nested reader so
								// an existing instance is filled in place; when it is null, the
								// nested Read creates one.
								rennotia.Pvp_Sync_BattleOver_Struct battleOver = obj.battleover;
								// StartSubItem reads the length prefix and limits the nested Read
								// to that many bytes; EndSubItem must follow to restore the outer
								// limit before the outer loop continues.
								SubItemToken token = ProtoReader.StartSubItem(source);
								rennotia.Pvp_Sync_BattleOver_Struct readBattleOver = Read(battleOver, source);
								ProtoReader.EndSubItem(token, source);
								if (readBattleOver != null) {
									target.battleover = readBattleOver;
								}
							} else {
								if (obj == null) {
									rennotia.Pvp_Sync_Common_Struct created = new rennotia.Pvp_Sync_Common_Struct();
									ProtoReader.NoteObject(created, source);
									obj = created;
								}
								// Any field number other than 1 to 5 is kept as raw extension data
								// on obj so a later Write can re-emit it.
								source.AppendExtensionData(obj);
							}
						} else {
							if (obj == null) {
								rennotia.Pvp_Sync_Common_Struct created = new rennotia.Pvp_Sync_Common_Struct();
								ProtoReader.NoteObject(created, source);
								obj = created;
							}
							// Decoded positions are added after any entries already in
							// obj.positions, so reading into a pre-filled object accumulates
							// entries rather than replacing them.
							List<rennotia.Pvp_Sync_Position_Struct> list = obj.positions;
							if (list == null) {
								list = new List<rennotia.Pvp_Sync_Position_Struct>();
							}
							// The do/while consumes a run of consecutive entries with this field
							// number. TryReadFieldHeader only advances when the next header
							// matches. With tags 4, 4, 3, 4, the first two are read here, the 3
							// goes to the blood branch, and the last 4 starts a new run through
							// the outer loop.
							int fieldNumber = source.FieldNumber;
							do {
								List<rennotia.Pvp_Sync_Position_Struct> targetList = list;
								SubItemToken token2 = ProtoReader.StartSubItem(source);
								// Each entry is read into a fresh instance (null is passed in), so
								// entries never merge with one another.
								rennotia.Pvp_Sync_Position_Struct item = Read((rennotia.Pvp_Sync_Position_Struct)null, source);
								ProtoReader.EndSubItem(token2, source);
								targetList.Add(item);
							}
							while (source.TryReadFieldHeader(fieldNumber));
						}
					} else {
						if (obj == null) {
							rennotia.Pvp_Sync_Common_Struct created = new rennotia.Pvp_Sync_Common_Struct();
							ProtoReader.NoteObject(created, source);
							obj = created;
						}
						// Same run-reading pattern as the position branch, for blood entries under
						// field 3.
						List<rennotia.Pvp_Sync_Blood_Struct> list2 = obj.bloods;
						if (list2 == null) {
							list2 = new List<rennotia.Pvp_Sync_Blood_Struct>();
						}
						int fieldNumber2 = source.FieldNumber;
						do {
							List<rennotia.Pvp_Sync_Blood_Struct> targetList = list2;
							SubItemToken token3 = ProtoReader.StartSubItem(source);
							rennotia.Pvp_Sync_Blood_Struct item = Read((rennotia.Pvp_Sync_Blood_Struct)null, source);
							ProtoReader.EndSubItem(token3, source);
							targetList.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber2));
					}
				} else {
					if (obj == null) {
						rennotia.Pvp_Sync_Common_Struct created = new rennotia.Pvp_Sync_Common_Struct();
						ProtoReader.NoteObject(created, source);
						obj = created;
					}
					// Same run-reading pattern, for task entries under field 2.
					List<rennotia.Pvp_Sync_Task_Struct> list3 = obj.tasks;
					if (list3 == null) {
						list3 = new List<rennotia.Pvp_Sync_Task_Struct>();
					}
					int fieldNumber3 = source.FieldNumber;
					do {
						List<rennotia.Pvp_Sync_Task_Struct> targetList = list3;
						SubItemToken token4 = ProtoReader.StartSubItem(source);
						rennotia.Pvp_Sync_Task_Struct item = Read((rennotia.Pvp_Sync_Task_Struct)null, source);
						ProtoReader.EndSubItem(token4, source);
						targetList.Add(item);
					}
					while (source.TryReadFieldHeader(fieldNumber3));
				}
			} else {
				if (obj == null) {
					rennotia.Pvp_Sync_Common_Struct created = new rennotia.Pvp_Sync_Common_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				rennotia.Pvp_Sync_Common_Struct target = obj;
				// Only the raw values 0 through 3 are accepted. For example, 2 becomes
				// (PVP_Sync_Type_Enum)2, while 4 or -1 makes ThrowEnumException raise an
				// exception, so target.type is never assigned an unchecked value.
				num = source.ReadInt32();
				switch (num) {
				case 0:
					syncType = (rennotia.PVP_Sync_Type_Enum)0;
					break;
				case 1:
					syncType = (rennotia.PVP_Sync_Type_Enum)1;
					break;
				case 2:
					syncType = (rennotia.PVP_Sync_Type_Enum)2;
					break;
				case 3:
					syncType = (rennotia.PVP_Sync_Type_Enum)3;
					break;
				default:
					source.ThrowEnumException(typeof(rennotia.PVP_Sync_Type_Enum), num);
					break;
				}
				target.type = syncType;
			}
		}
		// A message with no fields, such as a zero-length sub-item, still yields a new empty
		// instance, so callers never get null back.
		if (obj == null) {
			rennotia.Pvp_Sync_Common_Struct result = new rennotia.Pvp_Sync_Common_Struct();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Writes a task entry's fields in ascending order. Field 1 is written even when it is zero,
	/// fields 2 to 8 are skipped when zero, and flags 9 to 11 are written only when true. Example:
	/// taskType 0, arg2 5 and everything else zero or false produce only field 1 = 0 and field 3 =
	/// 5.
	/// </summary>
	private static void Write(rennotia.Pvp_Sync_Task_Struct obj, ProtoWriter dest) {
		// Only the exact type is accepted; an instance of a derived class raises an exception
		// before anything is written.
		if (obj.GetType() != typeof(rennotia.Pvp_Sync_Task_Struct)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Sync_Task_Struct), obj.GetType());
		}
		int num = obj.taskType;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.arg1;
		if (num2 != 0) {
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num2, dest);
		}
		int num3 = obj.arg2;
		if (num3 != 0) {
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.arg3;
		if (num4 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.arg4;
		if (num5 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		int num6 = obj.arg5;
		if (num6 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num6, dest);
		}
		int num7 = obj.arg6;
		if (num7 != 0) {
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num7, dest);
		}
		int num8 = obj.arg7;
		if (num8 != 0) {
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num8, dest);
		}
		bool flag = obj.if1;
		if (flag) {
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
		}
		bool flag2 = obj.if2;
		if (flag2) {
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag2, dest);
		}
		bool flag3 = obj.if3;
		if (flag3) {
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag3, dest);
		}
		// Re-emits, after the known fields, any unknown fields that a Read call stored as
		// extension data on this object.
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads task fields 1 to 11 by number into obj. Fields missing from the stream keep obj's
	/// current values, which matters when merging into an existing instance. Because the writer
	/// skips zero and false values, an absent field usually means that default.
	/// </summary>
	private static rennotia.Pvp_Sync_Task_Struct Read(rennotia.Pvp_Sync_Task_Struct obj, ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.taskType = source.ReadInt32();
			} else if (field == 2) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg1 = source.ReadInt32();
			} else if (field == 3) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg2 = source.ReadInt32();
			} else if (field == 4) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg3 = source.ReadInt32();
			} else if (field == 5) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg4 = source.ReadInt32();
			} else if (field == 6) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg5 = source.ReadInt32();
			} else if (field == 7) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg6 = source.ReadInt32();
			} else if (field == 8) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.arg7 = source.ReadInt32();
			} else if (field == 9) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.if1 = source.ReadBoolean();
			} else if (field == 10) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.if2 = source.ReadBoolean();
			} else if (field != 11) {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			} else {
				if (obj == null) {
					rennotia.Pvp_Sync_Task_Struct created = new rennotia.Pvp_Sync_Task_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.if3 = source.ReadBoolean();
			}
		}
		if (obj == null) {
			rennotia.Pvp_Sync_Task_Struct result = new rennotia.Pvp_Sync_Task_Struct();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Writes both blood fields unconditionally, so a health of 0 is still sent as field 2 with
	/// value 0, unlike the zero-skipping task writer.
	/// </summary>
	private static void Write(rennotia.Pvp_Sync_Blood_Struct obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.Pvp_Sync_Blood_Struct)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Sync_Blood_Struct), obj.GetType());
		}
		int num = obj.instanceID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.health;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 fills instanceID and field 2 fills health. The != 2 test sends every other number to
	/// extension data before the health branch is reached.
	/// </summary>
	private static rennotia.Pvp_Sync_Blood_Struct Read(rennotia.Pvp_Sync_Blood_Struct obj, ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					rennotia.Pvp_Sync_Blood_Struct created = new rennotia.Pvp_Sync_Blood_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.instanceID = source.ReadInt32();
			} else if (field != 2) {
				if (obj == null) {
					rennotia.Pvp_Sync_Blood_Struct created = new rennotia.Pvp_Sync_Blood_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			} else {
				if (obj == null) {
					rennotia.Pvp_Sync_Blood_Struct created = new rennotia.Pvp_Sync_Blood_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.health = source.ReadInt32();
			}
		}
		if (obj == null) {
			rennotia.Pvp_Sync_Blood_Struct result = new rennotia.Pvp_Sync_Blood_Struct();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Position entries always write all four fields, including zero coordinates and a false
	/// isParatrooper flag.
	/// </summary>
	private static void Write(rennotia.Pvp_Sync_Position_Struct obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.Pvp_Sync_Position_Struct)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Sync_Position_Struct), obj.GetType());
		}
		int num = obj.instanceID;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.pos_x;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		int num3 = obj.pos_z;
		ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num3, dest);
		bool flag = obj.isParatrooper;
		ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
		ProtoWriter.WriteBoolean(flag, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fields 1 to 3 are the integer id and coordinates, field 4 is the boolean flag, and anything
	/// else goes to extension data.
	/// </summary>
	private static rennotia.Pvp_Sync_Position_Struct Read(rennotia.Pvp_Sync_Position_Struct obj, ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					rennotia.Pvp_Sync_Position_Struct created = new rennotia.Pvp_Sync_Position_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.instanceID = source.ReadInt32();
			} else if (field == 2) {
				if (obj == null) {
					rennotia.Pvp_Sync_Position_Struct created = new rennotia.Pvp_Sync_Position_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.pos_x = source.ReadInt32();
			} else if (field == 3) {
				if (obj == null) {
					rennotia.Pvp_Sync_Position_Struct created = new rennotia.Pvp_Sync_Position_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.pos_z = source.ReadInt32();
			} else if (field != 4) {
				if (obj == null) {
					rennotia.Pvp_Sync_Position_Struct created = new rennotia.Pvp_Sync_Position_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			} else {
				if (obj == null) {
					rennotia.Pvp_Sync_Position_Struct created = new rennotia.Pvp_Sync_Position_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.isParatrooper = source.ReadBoolean();
			}
		}
		if (obj == null) {
			rennotia.Pvp_Sync_Position_Struct result = new rennotia.Pvp_Sync_Position_Struct();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Writes the single battleResult value as field 1 even when it is zero, followed by any
	/// captured extension data.
	/// </summary>
	private static void Write(rennotia.Pvp_Sync_BattleOver_Struct obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.Pvp_Sync_BattleOver_Struct)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Pvp_Sync_BattleOver_Struct), obj.GetType());
		}
		int num = obj.battleResult;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Field 1 sets battleResult; other numbers are stored as extension data. The common reader
	/// calls this with its current battleover value so the result can be merged.
	/// </summary>
	private static rennotia.Pvp_Sync_BattleOver_Struct Read(rennotia.Pvp_Sync_BattleOver_Struct obj, ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (field != 1) {
				if (obj == null) {
					rennotia.Pvp_Sync_BattleOver_Struct created = new rennotia.Pvp_Sync_BattleOver_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			} else {
				if (obj == null) {
					rennotia.Pvp_Sync_BattleOver_Struct created = new rennotia.Pvp_Sync_BattleOver_Struct();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.battleResult = source.ReadInt32();
			}
		}
		if (obj == null) {
			rennotia.Pvp_Sync_BattleOver_Struct result = new rennotia.Pvp_Sync_BattleOver_Struct();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// Writes the enum as a field-1 varint carrying its numeric value. Only 0 to 3 are written; any
	/// other value makes ThrowEnumException raise an exception after the header has already been
	/// emitted.
	/// </summary>
	private static void Write(rennotia.PVP_Sync_Type_Enum value, ProtoWriter dest) {
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		switch (value) {
		case (rennotia.PVP_Sync_Type_Enum)0:
			ProtoWriter.WriteInt32(0, dest);
			return;
		case (rennotia.PVP_Sync_Type_Enum)1:
			ProtoWriter.WriteInt32(1, dest);
			return;
		case (rennotia.PVP_Sync_Type_Enum)2:
			ProtoWriter.WriteInt32(2, dest);
			return;
		case (rennotia.PVP_Sync_Type_Enum)3:
			ProtoWriter.WriteInt32(3, dest);
			return;
		default:
			ProtoWriter.ThrowEnumException(dest, value);
			return;
		}
	}
	/// <summary>
	/// The result comes only from the integer in the stream, with the same 0 to 3 range check as
	/// the common reader's field-1 branch.
	/// </summary>
	private static rennotia.PVP_Sync_Type_Enum Read(rennotia.PVP_Sync_Type_Enum value, ProtoReader source) {
		int num = source.ReadInt32();
		switch (num) {
		case 0:
			return (rennotia.PVP_Sync_Type_Enum)0;
		case 1:
			return (rennotia.PVP_Sync_Type_Enum)1;
		case 2:
			return (rennotia.PVP_Sync_Type_Enum)2;
		case 3:
			return (rennotia.PVP_Sync_Type_Enum)3;
		default:
			source.ThrowEnumException(typeof(rennotia.PVP_Sync_Type_Enum), num);
			return default(rennotia.PVP_Sync_Type_Enum);
		}
	}
	/// <summary>
	/// Writes the rank bounds as fields 1 and 2 every time, then each item as its own
	/// length-delimited field 3. A null or empty items list writes no field 3 at all.
	/// </summary>
	private static void Write(rennotia.Ranking_Reward obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.Ranking_Reward)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Reward), obj.GetType());
		}
		int num = obj.startRank;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.endRank;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		List<rennotia.Activity_Item> items = obj.items;
		if (items != null) {
			using (List<rennotia.Activity_Item>.Enumerator enumerator = items.GetEnumerator()) {
				while (enumerator.MoveNext()) {
					rennotia.Activity_Item current = enumerator.Current;
					// WireType.String marks a length-delimited payload. StartSubItem prepares the
					// length prefix and EndSubItem completes it once the nested Write finishes, so
					// the two must stay paired around each item.
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Fields 1 and 2 are the rank bounds and field 3 holds repeated items; unknown numbers go to
	/// extension data, and absent fields leave an existing obj unchanged.
	/// </summary>
	private static rennotia.Ranking_Reward Read(rennotia.Ranking_Reward obj, ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					rennotia.Ranking_Reward created = new rennotia.Ranking_Reward();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.startRank = source.ReadInt32();
			} else if (field == 2) {
				if (obj == null) {
					rennotia.Ranking_Reward created = new rennotia.Ranking_Reward();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.endRank = source.ReadInt32();
			} else if (field != 3) {
				if (obj == null) {
					rennotia.Ranking_Reward created = new rennotia.Ranking_Reward();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			} else {
				if (obj == null) {
					rennotia.Ranking_Reward created = new rennotia.Ranking_Reward();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				// New items are added after any already in obj.items. Consecutive field-3 entries
				// are consumed in one run, as in the common reader's list branches.
				List<rennotia.Activity_Item> list = obj.items;
				if (list == null) {
					list = new List<rennotia.Activity_Item>();
				}
				int fieldNumber = source.FieldNumber;
				do {
					List<rennotia.Activity_Item> targetList = list;
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.Activity_Item item = Read((rennotia.Activity_Item)null, source);
					ProtoReader.EndSubItem(token, source);
					targetList.Add(item);
				}
				while (source.TryReadFieldHeader(fieldNumber));
			}
		}
		if (obj == null) {
			rennotia.Ranking_Reward result = new rennotia.Ranking_Reward();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
	/// <summary>
	/// rankNum and campId are always written. name is written whenever it is non-null, while avatar
	/// must also be non-empty to be written, so these two strings are not treated alike. value,
	/// level and roleId are skipped when zero.
	/// </summary>
	private static void Write(rennotia.Ranking_Value obj, ProtoWriter dest) {
		if (obj.GetType() != typeof(rennotia.Ranking_Value)) {
			TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Ranking_Value), obj.GetType());
		}
		int num = obj.rankNum;
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num, dest);
		int num2 = obj.campId;
		ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
		ProtoWriter.WriteInt32(num2, dest);
		string text = obj.name;
		if (text != null) {
			ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
			ProtoWriter.WriteString(text, dest);
		}
		int num3 = obj.value;
		if (num3 != 0) {
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num3, dest);
		}
		int num4 = obj.level;
		if (num4 != 0) {
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num4, dest);
		}
		int num5 = obj.roleId;
		if (num5 != 0) {
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num5, dest);
		}
		string text2 = obj.avatar;
		if (text2 != null && text2 != "") {
			ProtoWriter.WriteFieldHeader(7, WireType.String, dest);
			ProtoWriter.WriteString(text2, dest);
		}
		ProtoWriter.AppendExtensionData(obj, dest);
	}
	/// <summary>
	/// Reads ranking fields 1 to 7 by number; numbers outside that range go to extension data.
	/// Integer fields are assigned directly, and the two string fields change only when a string is
	/// actually returned.
	/// </summary>
	private static rennotia.Ranking_Value Read(rennotia.Ranking_Value obj, ProtoReader source) {
		int field;
		while ((field = source.ReadFieldHeader()) > 0) {
			if (field == 1) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.rankNum = source.ReadInt32();
			} else if (field == 2) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.campId = source.ReadInt32();
			} else if (field == 3) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				rennotia.Ranking_Value target = obj;
				// A null result from ReadString leaves obj.name at its previous value.
				string text = source.ReadString();
				if (text != null) {
					target.name = text;
				}
			} else if (field == 4) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.value = source.ReadInt32();
			} else if (field == 5) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.level = source.ReadInt32();
			} else if (field == 6) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				obj.roleId = source.ReadInt32();
			} else if (field != 7) {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				source.AppendExtensionData(obj);
			} else {
				if (obj == null) {
					rennotia.Ranking_Value created = new rennotia.Ranking_Value();
					ProtoReader.NoteObject(created, source);
					obj = created;
				}
				rennotia.Ranking_Value target = obj;
				// As with name, avatar is replaced only by a non-null string read from field 7.
				string text2 = source.ReadString();
				if (text2 != null) {
					target.avatar = text2;
				}
			}
		}
		// Returns an empty instance for a message with no fields, matching every other reader
		// here.
		if (obj == null) {
			rennotia.Ranking_Value result = new rennotia.Ranking_Value();
			ProtoReader.NoteObject(result, source);
			obj = result;
		}
		return obj;
	}
}
