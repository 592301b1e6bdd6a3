/*
 * Maps a group of faction message types to and from the protobuf wire format using protobuf-net's
 * ProtoWriter and ProtoReader. Each Write overload first requires the object's runtime type to be
 * exactly the declared type. It then writes each known field with its field number and wire type,
 * and finishes by appending any extension data. Each Read overload loops over field headers,
 * creating the target on the first field if none was passed in. Unrecognised field numbers go into
 * extension data, so they survive a read-then-write round trip. Nested messages are framed by
 * StartSubItem/EndSubItem tokens around a call to the matching overload for the nested type.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_5 : TypeModel
{
	/// <summary>
	/// Reads an Invite_Info from field 1 level, 2 fight, 3 name, 4 avatar, 5 roleId and 6 vipLevel.
	/// When obj is non-null it is merged into, and fields absent from the stream keep their current
	/// values. The loop stops when ReadFieldHeader returns 0, at the end of the message or of the
	/// enclosing sub-item.
	/// </summary>
	private static rennotia.Faction_Invite_List_Res.Invite_Info Read(rennotia.Faction_Invite_List_Res.Invite_Info obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (obj == null)
					{
						// The instance is created lazily and registered with the reader through
						// NoteObject before any field is assigned to it.
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
					}
					obj.level = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
					}
					obj.fight = source.ReadInt32();
					continue;
				case 3:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
					}
					{
						rennotia.Faction_Invite_List_Res.Invite_Info target = obj;
						// A null string result is not assigned, so name keeps its previous value
						// rather than being cleared.
						string value = source.ReadString();
						if (value != null)
						{
							target.name = value;
						}
						continue;
					}
				case 4:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
					}
					{
						rennotia.Faction_Invite_List_Res.Invite_Info target = obj;
						string value2 = source.ReadString();
						if (value2 != null)
						{
							target.avatar = value2;
						}
						continue;
					}
				case 5:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
					}
					obj.roleId = source.ReadInt32();
					continue;
				case 6:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
					}
					obj.vipLevel = source.ReadInt32();
					continue;
			}
			// Every known field number ends its case with continue, so only unmatched numbers
			// reach here; their raw data is stored on the object as extension data.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
			}
			source.AppendExtensionData(obj);
		}
		// A message with no fields at all still yields a new, non-null instance rather than null.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_List_Res.Invite_Info(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes roleId as field 1 even when it is 0. Passing a subclass instance instead of this
	/// exact type goes to ThrowUnexpectedSubtype and writes nothing.
	/// </summary>
	private static void Write(rennotia.Faction_Invite_Req obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Invite_Req)))
		{
			int num = obj.roleId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			// Unknown fields captured by an earlier Read are re-emitted after the known fields.
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Invite_Req), obj.GetType());
	}

	/// <summary>
	/// Same read loop as the other overloads, written as if/else: field 1 sets roleId, and any
	/// other number becomes extension data.
	/// </summary>
	private static rennotia.Faction_Invite_Req Read(rennotia.Faction_Invite_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Req(), source);
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Req(), source);
				}
				obj.roleId = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Req(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally, including 0.
	/// </summary>
	private static void Write(rennotia.Faction_Invite_Res obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Invite_Res)))
		{
			int num = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Invite_Res), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets errorCode; every other field is kept as extension data.
	/// </summary>
	private static rennotia.Faction_Invite_Res Read(rennotia.Faction_Invite_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Res(), source);
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Res(), source);
				}
				obj.errorCode = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Res(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes factionId as field 1 unconditionally.
	/// </summary>
	private static void Write(rennotia.Faction_Invite_Result_Req obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Invite_Result_Req)))
		{
			int num = obj.factionId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Invite_Result_Req), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets factionId; other fields go to extension data.
	/// </summary>
	private static rennotia.Faction_Invite_Result_Req Read(rennotia.Faction_Invite_Result_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Result_Req(), source);
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Result_Req(), source);
				}
				obj.factionId = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Result_Req(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void Write(rennotia.Faction_Invite_Result_Res obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Invite_Result_Res)))
		{
			int num = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Invite_Result_Res), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets errorCode; other fields go to extension data.
	/// </summary>
	private static rennotia.Faction_Invite_Result_Res Read(rennotia.Faction_Invite_Result_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Result_Res(), source);
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Result_Res(), source);
				}
				obj.errorCode = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Result_Res(), source);
		}
		return obj;
	}

	/// <summary>
	/// factionId is always written; factionName is written only when non-null, so an empty string
	/// is still sent as a zero-length field 2.
	/// </summary>
	private static void Write(rennotia.Faction_Invite_Send obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Invite_Send)))
		{
			int num = obj.factionId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			string text = obj.factionName;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Invite_Send), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets factionId and field 2 sets factionName; a null string read leaves factionName
	/// unchanged.
	/// </summary>
	private static rennotia.Faction_Invite_Send Read(rennotia.Faction_Invite_Send obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Send(), source);
					}
					obj.factionId = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Send(), source);
					}
					{
						rennotia.Faction_Invite_Send target = obj;
						string value = source.ReadString();
						if (value != null)
						{
							target.factionName = value;
						}
						continue;
					}
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Send(), source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Invite_Send(), source);
		}
		return obj;
	}

	/// <summary>
	/// Both fields are always written, so isAgree = false still produces a field 2 varint.
	/// </summary>
	private static void Write(rennotia.Faction_Is_Approve_Req obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Is_Approve_Req)))
		{
			int num = obj.roleId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			bool flag = obj.isAgree;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteBoolean(flag, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Is_Approve_Req), obj.GetType());
	}

	/// <summary>
	/// Nested ifs route field 1 to roleId, field 2 to isAgree, and everything else to extension
	/// data.
	/// </summary>
	private static rennotia.Faction_Is_Approve_Req Read(rennotia.Faction_Is_Approve_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Req(), source);
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Req(), source);
					}
					obj.isAgree = source.ReadBoolean();
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Req(), source);
				}
				obj.roleId = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Req(), source);
		}
		return obj;
	}

	/// <summary>
	/// Writes errorCode as field 1 unconditionally.
	/// </summary>
	private static void Write(rennotia.Faction_Is_Approve_Res obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Is_Approve_Res)))
		{
			int num = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Is_Approve_Res), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets errorCode; other fields go to extension data.
	/// </summary>
	private static rennotia.Faction_Is_Approve_Res Read(rennotia.Faction_Is_Approve_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Res(), source);
				}
				source.AppendExtensionData(obj);
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Res(), source);
				}
				obj.errorCode = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Is_Approve_Res(), source);
		}
		return obj;
	}

	/// <summary>
	/// time is a long written as field 1 with WriteInt64, and name is written as field 2 only when
	/// non-null.
	/// </summary>
	private static void Write(rennotia.Faction_Join_Send obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Join_Send)))
		{
			long num = obj.time;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt64(num, dest);
			string text = obj.name;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Join_Send), obj.GetType());
	}

	/// <summary>
	/// Field 1 is read back with ReadInt64 to match the writer's 64-bit encoding, and field 2 sets
	/// name when the read string is non-null.
	/// </summary>
	private static rennotia.Faction_Join_Send Read(rennotia.Faction_Join_Send obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Join_Send(), source);
					}
					obj.time = source.ReadInt64();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Join_Send(), source);
					}
					{
						rennotia.Faction_Join_Send target = obj;
						string value = source.ReadString();
						if (value != null)
						{
							target.name = value;
						}
						continue;
					}
			}
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new rennotia.Faction_Join_Send(), source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Join_Send(), source);
		}
		return obj;
	}

	/// <summary>
	/// The type has no known fields, so only extension data is written.
	/// </summary>
	private static void Write(rennotia.Faction_Member_Info_Req obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Member_Info_Req)))
		{
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Member_Info_Req), obj.GetType());
	}

	/// <summary>
	/// With no known fields, every incoming field is kept as extension data; an empty stream still
	/// returns a new instance.
	/// </summary>
	private static rennotia.Faction_Member_Info_Req Read(rennotia.Faction_Member_Info_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new rennotia.Faction_Member_Info_Req(), source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Member_Info_Req(), source);
		}
		return obj;
	}

	private static void Write(rennotia.Faction_Member_Info_Res obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Member_Info_Res)))
		{
			int num = obj.errorCode;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			// factionMember is written as length-delimited field 2 only when present; a null
			// member writes nothing.
			rennotia.Faction_Member factionMember = obj.factionMember;
			if (factionMember != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				// StartSubItem opens a length-prefixed region and EndSubItem closes it after the
				// Faction_Member overload has written its fields.
				SubItemToken token = ProtoWriter.StartSubItem(factionMember, dest);
				Write(factionMember, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Member_Info_Res), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets errorCode, field 2 reads a nested Faction_Member, and other numbers go to
	/// extension data.
	/// </summary>
	private static rennotia.Faction_Member_Info_Res Read(rennotia.Faction_Member_Info_Res obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			if (num != 1)
			{
				if (num != 2)
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Member_Info_Res(), source);
					}
					source.AppendExtensionData(obj);
				}
				else
				{
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Member_Info_Res(), source);
					}
					rennotia.Faction_Member_Info_Res target = obj;
					// The current factionMember is passed in, so a repeated field 2 merges into
					// the same instance instead of replacing it.
					rennotia.Faction_Member existing = obj.factionMember;
					// The token limits the nested Read to the sub-item's length, so its header
					// loop ends at the sub-item boundary and not at the end of the outer message.
					SubItemToken token = ProtoReader.StartSubItem(source);
					rennotia.Faction_Member faction_Member = Read(existing, source);
					ProtoReader.EndSubItem(token, source);
					if (faction_Member != null)
					{
						target.factionMember = faction_Member;
					}
				}
			}
			else
			{
				if (obj == null)
				{
					ProtoReader.NoteObject(obj = new rennotia.Faction_Member_Info_Res(), source);
				}
				obj.errorCode = source.ReadInt32();
			}
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Member_Info_Res(), source);
		}
		return obj;
	}

	/// <summary>
	/// Unlike the other writers, this one skips default values. factionIcon 0 is omitted, and
	/// factionName is omitted when null or "". For example, icon 0 with name "" writes only base,
	/// roleName and extension data.
	/// </summary>
	private static void Write(rennotia.Faction_Modify_Req obj, ProtoWriter dest)
	{
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Modify_Req)))
		{
			int num = obj.factionIcon;
			if (num != 0)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
				ProtoWriter.WriteInt32(num, dest);
			}
			string text = obj.factionName;
			if (text != null && text != "")
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			// base is written as a nested length-delimited field 3 only when non-null.
			rennotia.Faction_Modify_Req.Faction_Base @base = obj.@base;
			if (@base != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(@base, dest);
				Write(@base, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			// Each list element becomes its own field 4 record in list order, not one packed
			// block. A null list or an empty list writes nothing for field 4.
			List<rennotia.Faction_Modify_Req.Faction_Role_Name> list = obj.roleName;
			if (list != null)
			{
				// The explicit enumerator with Dispose in finally behaves like a foreach over the
				// list.
				List<rennotia.Faction_Modify_Req.Faction_Role_Name>.Enumerator enumerator = list.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						rennotia.Faction_Modify_Req.Faction_Role_Name current = enumerator.Current;
						ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
						SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
						Write(current, dest);
						ProtoWriter.EndSubItem(token2, dest);
					}
				}
				finally
				{
					enumerator.Dispose();
				}
			}
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Modify_Req), obj.GetType());
	}

	/// <summary>
	/// Field 1 sets factionIcon and field 2 sets factionName when non-null. Field 3 merges into the
	/// existing base, and field 4 adds role-name entries.
	/// </summary>
	private static rennotia.Faction_Modify_Req Read(rennotia.Faction_Modify_Req obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req(), source);
					}
					obj.factionIcon = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req(), source);
					}
					{
						rennotia.Faction_Modify_Req target = obj;
						string value = source.ReadString();
						if (value != null)
						{
							target.factionName = value;
						}
						continue;
					}
				case 3:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req(), source);
					}
					{
						rennotia.Faction_Modify_Req target = obj;
						// Passing the existing base lets several field 3 records merge into one
						// Faction_Base.
						rennotia.Faction_Modify_Req.Faction_Base existing = obj.@base;
						SubItemToken token = ProtoReader.StartSubItem(source);
						rennotia.Faction_Modify_Req.Faction_Base faction_Base = Read(existing, source);
						ProtoReader.EndSubItem(token, source);
						if (faction_Base != null)
						{
							target.@base = faction_Base;
						}
						continue;
					}
				case 4:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req(), source);
					}
					{
						List<rennotia.Faction_Modify_Req.Faction_Role_Name> list = obj.roleName;
						if (list == null)
						{
							list = new List<rennotia.Faction_Modify_Req.Faction_Role_Name>();
						}
						// The current field number is saved so the do/while can keep consuming
						// records with the same number in one pass.
						int fieldNumber = source.FieldNumber;
						do
						{
							List<rennotia.Faction_Modify_Req.Faction_Role_Name> items = list;
							SubItemToken token2 = ProtoReader.StartSubItem(source);
							// Null is passed, so each list entry is a fresh Faction_Role_Name and
							// never merged with an earlier one.
							rennotia.Faction_Modify_Req.Faction_Role_Name item = Read((rennotia.Faction_Modify_Req.Faction_Role_Name)null, source);
							ProtoReader.EndSubItem(token2, source);
							items.Add(item);
						}
						while (source.TryReadFieldHeader(fieldNumber));
						continue;
					}
			}
			// Field numbers other than 1 to 4 fall out of the switch and are kept as extension
			// data.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req(), source);
			}
			source.AppendExtensionData(obj);
		}
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req(), source);
		}
		return obj;
	}

	/// <summary>
	/// factionRoleId is always written as field 1, and factionRoleName is written as field 2 only
	/// when non-null.
	/// </summary>
	private static void Write(rennotia.Faction_Modify_Req.Faction_Role_Name obj, ProtoWriter dest)
	{
		// The exact-type check also applies to each list element written from Faction_Modify_Req.
		if (object.ReferenceEquals(obj.GetType(), typeof(rennotia.Faction_Modify_Req.Faction_Role_Name)))
		{
			int num = obj.factionRoleId;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
			ProtoWriter.WriteInt32(num, dest);
			string text = obj.factionRoleName;
			if (text != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(text, dest);
			}
			ProtoWriter.AppendExtensionData(obj, dest);
			return;
		}
		TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.Faction_Modify_Req.Faction_Role_Name), obj.GetType());
	}

	/// <summary>
	/// Called with null for each field 4 record, so it normally builds a new entry. Field 1 sets
	/// factionRoleId, and field 2 sets factionRoleName when non-null.
	/// </summary>
	private static rennotia.Faction_Modify_Req.Faction_Role_Name Read(rennotia.Faction_Modify_Req.Faction_Role_Name obj, ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req.Faction_Role_Name(), source);
					}
					obj.factionRoleId = source.ReadInt32();
					continue;
				case 2:
					if (obj == null)
					{
						ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req.Faction_Role_Name(), source);
					}
					{
						rennotia.Faction_Modify_Req.Faction_Role_Name target = obj;
						string value = source.ReadString();
						if (value != null)
						{
							target.factionRoleName = value;
						}
						continue;
					}
			}
			// Unmatched field numbers inside a role-name entry are kept on that entry as extension
			// data.
			if (obj == null)
			{
				ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req.Faction_Role_Name(), source);
			}
			source.AppendExtensionData(obj);
		}
		// An empty sub-item still produces a non-null entry, so the list never receives null from
		// this path.
		if (obj == null)
		{
			ProtoReader.NoteObject(obj = new rennotia.Faction_Modify_Req.Faction_Role_Name(), source);
		}
		return obj;
	}
}
