/*
 * Reads DicBattleElite records from a ProtoBuf stream, and both reads and writes DicBattleJapan
 * and DicBattleType records, as static helpers of a TypeModel partial class. Each Read pulls field
 * headers until the reader reports none left. It maps each known field number to one property and
 * stores any unknown number as extension data on the object. Each Write rejects subclasses, emits
 * the integer properties and each non-null string in a fixed field order, then replays that stored
 * extension data. Read and Write for one type must agree on field numbers and wire types, or a
 * round trip loses or misreads values.
 */
using rennotia;
public sealed partial class pocketMagic_config_proto_serializer_0 : ProtoBuf.Meta.TypeModel
{
	/// <summary>
	/// Merges fields into instance when the caller passes one, or builds a new DicBattleElite on
	/// the first field seen. Properties whose fields are absent from the stream keep whatever value
	/// they had before.
	/// </summary>
	private static rennotia.DicBattleElite Read(rennotia.DicBattleElite instance, ProtoBuf.ProtoReader source)
	{
		int num;
		// ReadFieldHeader yields the next field number and returns zero or less at the end of this
		// message, which ends the loop. A later duplicate of a field number simply overwrites the
		// earlier value.
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					// Creation is lazy and repeated in every branch so the object exists before
					// its first property is set. NoteObject registers it with the reader at the
					// moment of creation.
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					// Integer fields are read as varints, matching the Variant wire type the
					// writers in this class use for int properties.
					instance.BattleId = source.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.campID = source.ReadInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.preCopyId = source.ReadInt32();
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.limitMaxTimes = source.ReadInt32();
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardGold = source.ReadInt32();
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardOil = source.ReadInt32();
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardIron = source.ReadInt32();
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardStone = source.ReadInt32();
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardRank = source.ReadInt32();
					break;
				}
				case 10:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardHonor = source.ReadInt32();
					break;
				}
				case 11:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					instance.rewardDiamond = source.ReadInt32();
					break;
				}
				case 12:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					// Here fallGroup is an integer, while DicBattleJapan carries a field of the
					// same name as a string under field 9, so the two types are not
					// interchangeable on the wire.
					instance.fallGroup = source.ReadInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
					}
					// Any field number outside 1 to 12 is kept on the object through its
					// IExtensible implementation instead of being dropped, so a writer can emit it
					// again later.
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					break;
				}
			}
		}
		// An empty message produces no headers, so this still returns a fresh default object
		// rather than null.
		if (instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleElite()), source);
		}
		return instance;
	}

	/// <summary>
	/// Emits fields 1 to 8 as varints and fallGroup as a length-delimited string under 9, matching
	/// the numbering that the DicBattleJapan Read below expects.
	/// </summary>
	private static void Write(rennotia.DicBattleJapan instance, ProtoBuf.ProtoWriter dest)
	{
		// Only the exact type is accepted. A subclass instance is rejected through
		// ThrowUnexpectedSubtype, because its extra members would have no field numbers here.
		if (instance.GetType() != typeof(rennotia.DicBattleJapan))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBattleJapan), instance.GetType());
		int jBattleId = instance.jBattleId;
		// Integer fields are written even when zero, so the reader sees each of them. Under the
		// protobuf varint rule a negative int32 takes ten bytes.
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(jBattleId, dest);
		int rewardGold = instance.rewardGold;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardGold, dest);
		int rewardOil = instance.rewardOil;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardOil, dest);
		int rewardIron = instance.rewardIron;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardIron, dest);
		int rewardStone = instance.rewardStone;
		ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardStone, dest);
		int rewardRank = instance.rewardRank;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardRank, dest);
		int rewardHonor = instance.rewardHonor;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardHonor, dest);
		int rewardDiamond = instance.rewardDiamond;
		ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rewardDiamond, dest);
		// A null string is skipped entirely. After a round trip, fallGroup then holds whatever
		// value a newly constructed DicBattleJapan starts with, instead of an explicit null.
		string fallGroup = instance.fallGroup;
		if (fallGroup != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(fallGroup, dest);
		}
		// Unknown fields captured by an earlier Read are appended after the known ones, so a
		// read-then-write cycle keeps data this code does not map.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Same loop shape as the DicBattleElite reader, with fields 1 to 9. Field 9 is the only one
	/// read as a string.
	/// </summary>
	private static rennotia.DicBattleJapan Read(rennotia.DicBattleJapan instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.jBattleId = source.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardGold = source.ReadInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardOil = source.ReadInt32();
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardIron = source.ReadInt32();
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardStone = source.ReadInt32();
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardRank = source.ReadInt32();
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardHonor = source.ReadInt32();
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					instance.rewardDiamond = source.ReadInt32();
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					// Because of the null check, a missing value never overwrites an existing
					// fallGroup; only a string actually read replaces it.
					string fallGroup = source.ReadString();
					if (fallGroup != null)
					{
						instance.fallGroup = fallGroup;
					}
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
					}
					// Field numbers above 9 go to extension data, which the DicBattleJapan Write
					// above replays.
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					break;
				}
			}
		}
		// Returns a default DicBattleJapan for a zero-length message instead of null.
		if (instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleJapan()), source);
		}
		return instance;
	}

	/// <summary>
	/// Writes four integers, then five groups of icon string, desc and rare. Group N uses field
	/// 5+3(N-1) for IconN, the next number for descN and the one after that for rareN. For N = 3
	/// that gives 11, 12 and 13, matching the cases in the reader below.
	/// </summary>
	private static void Write(rennotia.DicBattleType instance, ProtoBuf.ProtoWriter dest)
	{
		if (instance.GetType() != typeof(rennotia.DicBattleType))
			ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicBattleType), instance.GetType());
		int iD = instance.ID;
		ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(iD, dest);
		int unlockLevel = instance.unlockLevel;
		ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(unlockLevel, dest);
		int desc = instance.desc;
		ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(desc, dest);
		int simpledesc = instance.simpledesc;
		ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(simpledesc, dest);
		// Each icon string is optional on the wire: a null Icon property writes nothing for its
		// field number, while the desc and rare integers around it are written regardless.
		string icon = instance.Icon1;
		if (icon != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(icon, dest);
		}
		int desc1 = instance.desc1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(desc1, dest);
		int rare1 = instance.rare1;
		ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rare1, dest);
		// The local named icon1 carries Icon2, and so on down the groups. The property, not the
		// local name, decides which field number is used.
		string icon1 = instance.Icon2;
		if (icon1 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(icon1, dest);
		}
		int desc2 = instance.desc2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(desc2, dest);
		int rare2 = instance.rare2;
		ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rare2, dest);
		string icon2 = instance.Icon3;
		if (icon2 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(icon2, dest);
		}
		int desc3 = instance.desc3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(desc3, dest);
		int rare3 = instance.rare3;
		ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rare3, dest);
		string icon3 = instance.Icon4;
		if (icon3 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(icon3, dest);
		}
		int desc4 = instance.desc4;
		ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(desc4, dest);
		int rare4 = instance.rare4;
		ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rare4, dest);
		string icon4 = instance.Icon5;
		if (icon4 != null)
		{
			ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.String, dest);
			ProtoBuf.ProtoWriter.WriteString(icon4, dest);
		}
		int desc5 = instance.desc5;
		ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(desc5, dest);
		int rare5 = instance.rare5;
		ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
		ProtoBuf.ProtoWriter.WriteInt32(rare5, dest);
		// Extension data collected by the DicBattleType reader goes out last, after field 19.
		ProtoBuf.ProtoWriter.AppendExtensionData((ProtoBuf.IExtensible)instance, dest);
	}

	/// <summary>
	/// Mirrors the writer above. Cases 1 to 4 are plain integers. From 5 to 19, every third number
	/// starting at 5 is an icon string, and the two numbers after it are the desc and rare
	/// integers.
	/// </summary>
	private static rennotia.DicBattleType Read(rennotia.DicBattleType instance, ProtoBuf.ProtoReader source)
	{
		int num;
		while ((num = source.ReadFieldHeader()) > 0)
		{
			switch (num)
			{
				case 1:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.ID = source.ReadInt32();
					break;
				}
				case 2:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.unlockLevel = source.ReadInt32();
					break;
				}
				case 3:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.desc = source.ReadInt32();
					break;
				}
				case 4:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.simpledesc = source.ReadInt32();
					break;
				}
				case 5:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					// ReadString results are only assigned when non-null, so a previously set
					// Icon1 on a passed-in instance is not cleared.
					string icon = source.ReadString();
					if (icon != null)
					{
						instance.Icon1 = icon;
					}
					break;
				}
				case 6:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.desc1 = source.ReadInt32();
					break;
				}
				case 7:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.rare1 = source.ReadInt32();
					break;
				}
				case 8:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					string icon1 = source.ReadString();
					if (icon1 != null)
					{
						instance.Icon2 = icon1;
					}
					break;
				}
				case 9:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.desc2 = source.ReadInt32();
					break;
				}
				case 10:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.rare2 = source.ReadInt32();
					break;
				}
				case 11:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					string icon2 = source.ReadString();
					if (icon2 != null)
					{
						instance.Icon3 = icon2;
					}
					break;
				}
				case 12:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.desc3 = source.ReadInt32();
					break;
				}
				case 13:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.rare3 = source.ReadInt32();
					break;
				}
				case 14:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					string icon3 = source.ReadString();
					if (icon3 != null)
					{
						instance.Icon4 = icon3;
					}
					break;
				}
				case 15:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.desc4 = source.ReadInt32();
					break;
				}
				case 16:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.rare4 = source.ReadInt32();
					break;
				}
				case 17:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					string icon4 = source.ReadString();
					if (icon4 != null)
					{
						instance.Icon5 = icon4;
					}
					break;
				}
				case 18:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					instance.desc5 = source.ReadInt32();
					break;
				}
				case 19:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					// Field 19 (rare5) is the highest known field number; anything above it falls
					// through to the default branch.
					instance.rare5 = source.ReadInt32();
					break;
				}
				default:
				{
					if (instance == null)
					{
						ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
					}
					// Unknown numbers are kept as extension data for the DicBattleType writer to
					// append on output.
					source.AppendExtensionData((ProtoBuf.IExtensible)instance);
					break;
				}
			}
		}
		// Keeps the method's contract of returning a non-null object, even for a zero-length
		// message.
		if (instance == null)
		{
			ProtoBuf.ProtoReader.NoteObject((object)(instance = new rennotia.DicBattleType()), source);
		}
		return instance;
	}
}
