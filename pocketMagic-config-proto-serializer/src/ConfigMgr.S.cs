/*
 * Serializes and deserializes a fixed set of 150 configuration record types in protobuf format, as
 * a protobuf-net TypeModel with hand-written routines. GetKeyImpl turns a Type into an integer
 * key, its position in knownTypes. protobuf-net hands that key to Serialize or Deserialize, whose
 * switches cast the object and call the Write or Read overload for that type. The DicWordConfig
 * pair writes ID as varint field 1 and five optional strings as fields 2 to 6, and passes
 * unrecognised fields through as extension data. knownTypes and the two switches form one shared
 * numbering that must be kept in step.
 */
using System;
using System.Runtime;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class pocketMagic_config_proto_serializer_0 : TypeModel 
{
    /// <summary>
    /// Writes one DicWordConfig as fields 1 to 6 followed by any extension data kept from an
    /// earlier read. Field numbers must match Read below; changing one breaks existing data in both
    /// directions.
    /// </summary>
    private static void Write(rennotia.DicWordConfig obj, ProtoWriter dest)
    {
        // obj already has the static type DicWordConfig, so this cast checks nothing. A null obj
        // is not caught here; it fails at the GetType call on the next step with a
        // NullReferenceException.
        rennotia.DicWordConfig typedObj = (rennotia.DicWordConfig)obj;
		// Only the exact type is accepted; a subclass would have fields this routine does not
		// write, so it throws rather than emit a partial record.
		if(typedObj.GetType() != typeof(rennotia.DicWordConfig)) TypeModel.ThrowUnexpectedSubtype(typeof(rennotia.DicWordConfig), typedObj.GetType());
		// ID is always written, even when it is zero, so a record with only ID set still costs a
		// header and one byte.
		int tmp1 = typedObj.ID;
		// The header for field 1 with the varint wire type is the single byte (1 << 3) | 0 = 0x08.
		// Field numbers 1 to 15 all fit their tag in one byte, and that covers every field this
		// method writes.
		ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
		// WriteInt32 picks its encoding from the wire type the header call stored in dest, so the
		// two calls must stay paired and in this order. As a varint, ID = 5 takes one byte and ID
		// = 300 takes two, 0xAC 0x02. A negative ID is sign-extended to 64 bits and takes ten
		// bytes.
		ProtoWriter.WriteInt32(tmp1, dest);
		// Fields 2 to 6 share one shape: read the property once into a local, then write header
		// and value only when that local is non-null, so the null test and the written value
		// cannot disagree.
		string tmp2 = typedObj.des;
		// A null string is left out entirely, so on reading the property keeps whatever value the
		// new object starts with. An empty string is still written, as a field of length zero.
		if(tmp2 != null)
		{
		// Field 2 with the length-delimited wire type gives the tag (2 << 3) | 2 = 0x12.
		ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
		// The string goes out as a varint byte count followed by its UTF-8 bytes, so "abc" costs
		// 0x12 0x03 plus three bytes, five in all. The count is in bytes, not chars: a Cyrillic
		// letter takes two bytes, so a four-letter Russian word has an eight-byte payload.
		ProtoWriter.WriteString(tmp2, dest);
		}
		// cn becomes field 3, with tag (3 << 3) | 2 = 0x1A.
		string tmp3 = typedObj.cn;
		// An empty cn passes this test and is written as 0x1A 0x00, two bytes. It reads back as an
		// empty string rather than as an unset property.
		if(tmp3 != null)
		{
		ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
		ProtoWriter.WriteString(tmp3, dest);
		}
		// germany becomes field 4, tag 0x22. Renumbering it here alone would make Read store it in
		// whatever property its case maps the new number to, or keep it as extension data if no
		// case does.
		string tmp4 = typedObj.germany;
		if(tmp4 != null)
		{
		ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
		ProtoWriter.WriteString(tmp4, dest);
		}
		// en becomes field 5, tag 0x2A.
		string tmp5 = typedObj.en;
		if(tmp5 != null)
		{
		ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
		ProtoWriter.WriteString(tmp5, dest);
		}
		// ru becomes field 6, tag 0x32, the last declared field before the extension data.
		string tmp6 = typedObj.ru;
		if(tmp6 != null)
		{
		ProtoWriter.WriteFieldHeader(6, WireType.String, dest);
		ProtoWriter.WriteString(tmp6, dest);
		}
		// Fields that Read did not recognise were stored on the object and are written back here,
		// so a round trip through this serializer keeps fields it does not know.
		ProtoWriter.AppendExtensionData((IExtensible)typedObj, dest);

    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero at the end of the record. Fields may come in
    /// any order, and a repeated field number overwrites the earlier value, so the last one read
    /// wins.
    /// </summary>
    private static rennotia.DicWordConfig Read(rennotia.DicWordConfig obj, ProtoReader source)
    {
        // ReadFieldHeader also stores the field's wire type inside source. Each Read call below
        // decodes its value by that stored type, so a value must be read before the next header is
        // fetched.
        int num;
		// The loop body is the whole switch; every case ends in continue, so control only leaves
		// through the while test.
		while((num = source.ReadFieldHeader()) >0)
		switch (num) {
		// Field 1, ID, is the only numeric field in the record.
		case 1:
		// The object is created on the first field seen, not up front, so a caller that passes an
		// existing object gets it filled in place. NoteObject registers the new object with the
		// reader so references within the stream can point to it.
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		// For the bytes 0x08 0xAC 0x02, the header gives num = 1 and ReadInt32 takes 0xAC 0x02.
		// The low seven bits 0x2C = 44, plus 0x02 shifted left by 7 = 256, make ID = 300.
		obj.ID = source.ReadInt32();
		// continue returns to the while test, which fetches the next header; break would only
		// leave the switch and have the same effect here.
		continue;
		// Cases 2 to 6 share one shape for the five strings: make sure obj exists, alias it, read
		// the string, and assign it only when it is non-null.
		case 2:
		// Each case repeats the creation check because any field, not just field 1, may be the
		// first one in the stream.
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		// Each case names its own locals, tmp2 and tmp3 here, because all sections of a C# switch
		// share one declaration space, and reused names would not compile.
		rennotia.DicWordConfig tmp2 = obj;
		// ReadString reads a varint byte count and decodes that many UTF-8 bytes. For 0x12 0x03
		// 0x61 0x62 0x63, the header gives num = 2 and des becomes "abc".
		string tmp3 = source.ReadString();
		// A null read leaves the property unchanged, so a field that is present but yields null
		// never clears a value set earlier.
		if(tmp3 != null) tmp2.des = tmp3;
		continue;
		// Field 3 is cn, matching tag 0x1A on the write side.
		case 3:
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		rennotia.DicWordConfig tmp4 = obj;
		string tmp5 = source.ReadString();
		// A zero-length field reads as an empty string, which is not null, so it does overwrite an
		// earlier cn. Only a null result leaves it alone.
		if(tmp5 != null) tmp4.cn = tmp5;
		continue;
		// Field 4 is germany, matching tag 0x22.
		case 4:
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		rennotia.DicWordConfig tmp6 = obj;
		string tmp7 = source.ReadString();
		if(tmp7 != null) tmp6.germany = tmp7;
		continue;
		// Field 5 is en, matching tag 0x2A.
		case 5:
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		rennotia.DicWordConfig tmp8 = obj;
		string tmp9 = source.ReadString();
		if(tmp9 != null) tmp8.en = tmp9;
		continue;
		// Field 6 is ru, matching tag 0x32.
		case 6:
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		rennotia.DicWordConfig tmp10 = obj;
		string tmp11 = source.ReadString();
		if(tmp11 != null) tmp10.ru = tmp11;
		continue;
		// Unknown field numbers are kept as extension data instead of being dropped; Write appends
		// them again, which lets newer data pass through older code.
		default:
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		// AppendExtensionData consumes the unknown field's value as well as storing it, so the
		// loop resumes at the next header. If the value were left unread, the next ReadFieldHeader
		// would parse payload bytes as a header. A field 7, which no case here handles, lands in
		// the extension store, and Write emits it after ru.
		source.AppendExtensionData((IExtensible)obj);
		continue;
		}
		// An empty record, with no fields at all, still returns a fresh object rather than null.
		if(obj==null) ProtoReader.NoteObject(obj = new rennotia.DicWordConfig(), source);
		// When the caller supplied an object, that same reference is returned. Merging into an
		// existing object and reading into a new one therefore both use this return value.
		return obj;

    }
    /// <summary>
    /// The key returned here is the position of the type in knownTypes, and Serialize and
    /// Deserialize switch on that same number, so reordering knownTypes without renumbering both
    /// switches routes a type to another type's routine. A type missing from knownTypes gives -1.
    /// </summary>
    protected override int GetKeyImpl(Type key)
    {
        // IndexOf matches by equality and returns the first match, so only the exact listed type
        // has a key. A subclass of a listed type gets -1, and a type listed twice maps to its
        // first position.
        return ((System.Collections.IList)knownTypes).IndexOf(key);
    }
    /// <summary>
    /// Key comes from GetKeyImpl. A key outside 0 to 149 writes nothing and raises no error, so a
    /// type added to knownTypes without a case here is silently lost.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // The cast in each case picks the Write overload at compile time, so the cast type, not
        // the runtime type of value, decides which routine runs. The key itself is never written
        // to dest; only the field numbers inside each record shape the stored bytes.
        switch(key)
        {
        // Each cast assumes the key matches the object's type; a mismatched pair throws
        // InvalidCastException before anything is written.
        case 0: Write((rennotia.DicAccumulChargeGift)value, dest); break;
        // Keys run from 0 to 149 with no gap and one case each.
        case 1: Write((rennotia.DicAccumulChargeGiftTime)value, dest); break;
        case 2: Write((rennotia.DicAccumulConsumeGift)value, dest); break;
        case 3: Write((rennotia.DicActivityActiveReward)value, dest); break;
        case 4: Write((rennotia.DicActivityActiveTask)value, dest); break;
        case 5: Write((rennotia.DicActivityBuilding)value, dest); break;
        case 6: Write((rennotia.DicActivityCopy)value, dest); break;
        case 7: Write((rennotia.DicActivityCreate)value, dest); break;
        case 8: Write((rennotia.DicActivityItem)value, dest); break;
        case 9: Write((rennotia.DicActivityLimitedRankingReward)value, dest); break;
        case 10: Write((rennotia.DicActivityLimitedScoreReward)value, dest); break;
        case 11: Write((rennotia.DicActivityOnline)value, dest); break;
        case 12: Write((rennotia.DicActivityStrength)value, dest); break;
        case 13: Write((rennotia.DicAirdropGoods)value, dest); break;
        case 14: Write((rennotia.DicBattle)value, dest); break;
        case 15: Write((rennotia.DicBattleBox)value, dest); break;
        case 16: Write((rennotia.DicBattleElite)value, dest); break;
        case 17: Write((rennotia.DicBattleJapan)value, dest); break;
        case 18: Write((rennotia.DicBattleType)value, dest); break;
        case 19: Write((rennotia.DicBattleUnit)value, dest); break;
        case 20: Write((rennotia.DicBattleUnitClassInfo)value, dest); break;
        case 21: Write((rennotia.DicBattleUnitElite)value, dest); break;
        case 22: Write((rennotia.DicBattleUnitLSEffect)value, dest); break;
        case 23: Write((rennotia.DicBattleUnitStarInfo)value, dest); break;
        case 24: Write((rennotia.DicBattleUnitStarNeed)value, dest); break;
        case 25: Write((rennotia.DicBattleUnitUIParam)value, dest); break;
        case 26: Write((rennotia.DicBlackEquipmentParts)value, dest); break;
        case 27: Write((rennotia.DicBlackNpc)value, dest); break;
        case 28: Write((rennotia.DicBlackTactics)value, dest); break;
        case 29: Write((rennotia.DicBlackTechnology)value, dest); break;
        case 30: Write((rennotia.DicBlackTechnologyAdmix)value, dest); break;
        case 31: Write((rennotia.DicBossDamangeReward)value, dest); break;
        case 32: Write((rennotia.DicBroadCast)value, dest); break;
        case 33: Write((rennotia.DicBuilding)value, dest); break;
        case 34: Write((rennotia.DicBuildingResource)value, dest); break;
        case 35: Write((rennotia.DicBuildingType)value, dest); break;
        case 36: Write((rennotia.DicCarnivalTask)value, dest); break;
        case 37: Write((rennotia.DicCheckpoint)value, dest); break;
        case 38: Write((rennotia.DicCity)value, dest); break;
        case 39: Write((rennotia.DicCityBattleReward)value, dest); break;
        // Inserting a type in the middle shifts every later key by one, so knownTypes, this switch
        // and Deserialize must change together. Adding a case 150 after DicWordConfig leaves every
        // existing key where it is.
        case 40: Write((rennotia.DicConfigAwardHonor)value, dest); break;
        // DicWordConfig is the last entry, so its key must stay at 149 in knownTypes as long as
        // this case and the one in Deserialize say so.
        case 41: Write((rennotia.DicConfigAwardRank)value, dest); break;
        case 42: Write((rennotia.DicContinueChargeGift)value, dest); break;
        case 43: Write((rennotia.DicCopy)value, dest); break;
        case 44: Write((rennotia.DicCopyBloodBoxConsume)value, dest); break;
        case 45: Write((rennotia.DicCopyBloodCono)value, dest); break;
        case 46: Write((rennotia.DicCopyBloodConoInfo)value, dest); break;
        case 47: Write((rennotia.DicCopyBloodInfo)value, dest); break;
        case 48: Write((rennotia.DicCopyBloodReward)value, dest); break;
        case 49: Write((rennotia.DicCopyBloodSettlement)value, dest); break;
        case 50: Write((rennotia.DicCopyBloodUnit)value, dest); break;
        case 51: Write((rennotia.DicCopyNPC)value, dest); break;
        case 52: Write((rennotia.DicCopyNPCDebug)value, dest); break;
        case 53: Write((rennotia.DicCopyTimesRela)value, dest); break;
        case 54: Write((rennotia.DicDailySignReward)value, dest); break;
        case 55: Write((rennotia.DicDifficulty)value, dest); break;
        case 56: Write((rennotia.DicDropGroup)value, dest); break;
        case 57: Write((rennotia.DicDropGroupInfo)value, dest); break;
        case 58: Write((rennotia.DicDropItem)value, dest); break;
        case 59: Write((rennotia.DicEffect)value, dest); break;
        case 60: Write((rennotia.DicElite)value, dest); break;
        case 61: Write((rennotia.DicEliteAttack)value, dest); break;
        case 62: Write((rennotia.DicEquipment)value, dest); break;
        case 63: Write((rennotia.DicErrorConfig)value, dest); break;
        case 64: Write((rennotia.DicFactionBattleReward)value, dest); break;
        case 65: Write((rennotia.DicFactionDegreeExp)value, dest); break;
        case 66: Write((rennotia.DicFactionDonateGrade)value, dest); break;
        case 67: Write((rennotia.DicFactionDonateRoleGrade)value, dest); break;
        case 68: Write((rennotia.DicFactionIcon)value, dest); break;
        case 69: Write((rennotia.DicFactionRemains)value, dest); break;
        case 70: Write((rennotia.DicFactionRemainsLevel)value, dest); break;
        case 71: Write((rennotia.DicFactionRemainsPart)value, dest); break;
        case 72: Write((rennotia.DicFactionRemainsPartLevel)value, dest); break;
        case 73: Write((rennotia.DicFactionRole)value, dest); break;
        case 74: Write((rennotia.DicFactionTech)value, dest); break;
        case 75: Write((rennotia.DicFactionTechConsume)value, dest); break;
        case 76: Write((rennotia.DicFactionTechLevel)value, dest); break;
        case 77: Write((rennotia.DicFactionTechStage)value, dest); break;
        case 78: Write((rennotia.DicFallGroup)value, dest); break;
        case 79: Write((rennotia.DicFallItem)value, dest); break;
        case 80: Write((rennotia.DicFirstBattle)value, dest); break;
        case 81: Write((rennotia.DicFirstChargeGift)value, dest); break;
        case 82: Write((rennotia.DicFirstChargeGiftTime)value, dest); break;
        case 83: Write((rennotia.DicGuide)value, dest); break;
        case 84: Write((rennotia.DicGuideFreeBuilding)value, dest); break;
        case 85: Write((rennotia.DicGuidePrompt)value, dest); break;
        case 86: Write((rennotia.DicGuideType)value, dest); break;
        case 87: Write((rennotia.DicGuideWordConfig)value, dest); break;
        case 88: Write((rennotia.DicHarmonyWord)value, dest); break;
        case 89: Write((rennotia.DicHeaderquarters)value, dest); break;
        case 90: Write((rennotia.DicHonorReward)value, dest); break;
        case 91: Write((rennotia.DicInvestmentAll)value, dest); break;
        case 92: Write((rennotia.DicInvestmentBuy)value, dest); break;
        case 93: Write((rennotia.DicItem)value, dest); break;
        case 94: Write((rennotia.DicItemFallGrop)value, dest); break;
        case 95: Write((rennotia.DicItemFallGroupInfo)value, dest); break;
        case 96: Write((rennotia.DicItemMall)value, dest); break;
        // DicItemMall, DicItemMall_en and DicItemMall_ru are three distinct types with keys 96, 97
        // and 98, each with its own Write overload.
        case 97: Write((rennotia.DicItemMall_en)value, dest); break;
        case 98: Write((rennotia.DicItemMall_ru)value, dest); break;
        case 99: Write((rennotia.DicItemType)value, dest); break;
        case 100: Write((rennotia.DicJapanAttack)value, dest); break;
        case 101: Write((rennotia.DicLadderEnemyRule)value, dest); break;
        case 102: Write((rennotia.DicLadderIntegration)value, dest); break;
        case 103: Write((rennotia.DicLevelExpRela)value, dest); break;
        case 104: Write((rennotia.DicLevelStrength)value, dest); break;
        case 105: Write((rennotia.DicLevelUpTip)value, dest); break;
        case 106: Write((rennotia.DicMallCityItem)value, dest); break;
        case 107: Write((rennotia.DicMallFactionItem)value, dest); break;
        case 108: Write((rennotia.DicMallFlagItem)value, dest); break;
        case 109: Write((rennotia.DicMallLadderItem)value, dest); break;
        case 110: Write((rennotia.DicMallMedal)value, dest); break;
        case 111: Write((rennotia.DicMallPvpItem)value, dest); break;
        case 112: Write((rennotia.DicMedal)value, dest); break;
        case 113: Write((rennotia.DicMineBuilding)value, dest); break;
        case 114: Write((rennotia.DicNPCBattleUnit)value, dest); break;
        case 115: Write((rennotia.DicNpcTrigger)value, dest); break;
        case 116: Write((rennotia.DicOperationActivity)value, dest); break;
        case 117: Write((rennotia.DicParts)value, dest); break;
        case 118: Write((rennotia.DicPointPosition)value, dest); break;
        case 119: Write((rennotia.DicPokedex)value, dest); break;
        case 120: Write((rennotia.DicPrompt)value, dest); break;
        case 121: Write((rennotia.DicRank)value, dest); break;
        case 122: Write((rennotia.DicRankingBoss)value, dest); break;
        case 123: Write((rennotia.DicRankingHonnor)value, dest); break;
        case 124: Write((rennotia.DicRankingLadder)value, dest); break;
        case 125: Write((rennotia.DicRankingSemiautomatic)value, dest); break;
        case 126: Write((rennotia.DicResMineRela)value, dest); break;
        case 127: Write((rennotia.DicResourceMine)value, dest); break;
        case 128: Write((rennotia.DicResourceMineType)value, dest); break;
        case 129: Write((rennotia.DicSaleDayItem)value, dest); break;
        case 130: Write((rennotia.DicSaleLimit)value, dest); break;
        case 131: Write((rennotia.DicSceneWordConfig)value, dest); break;
        case 132: Write((rennotia.DicScriptWordConfig)value, dest); break;
        case 133: Write((rennotia.DicSemiautomaticBoxInfo)value, dest); break;
        case 134: Write((rennotia.DicSkillType)value, dest); break;
        case 135: Write((rennotia.DicSlot)value, dest); break;
        case 136: Write((rennotia.DicSpecialUnit)value, dest); break;
        case 137: Write((rennotia.DicStop)value, dest); break;
        case 138: Write((rennotia.DicStrategic)value, dest); break;
        case 139: Write((rennotia.DicStrengthBuyConsume)value, dest); break;
        case 140: Write((rennotia.DicTactics)value, dest); break;
        case 141: Write((rennotia.DicTask)value, dest); break;
        case 142: Write((rennotia.DicTech)value, dest); break;
        case 143: Write((rennotia.DicTechType)value, dest); break;
        case 144: Write((rennotia.DicTreasureHunt)value, dest); break;
        case 145: Write((rennotia.DicTrench)value, dest); break;
        case 146: Write((rennotia.DicUnactiveskill)value, dest); break;
        case 147: Write((rennotia.DicUnlockResourceMine)value, dest); break;
        case 148: Write((rennotia.DicVipInfo)value, dest); break;
        // Only a value whose cast to DicWordConfig succeeds reaches the Write above, and that
        // Write then rejects any subclass as well.
        case 149: Write((rennotia.DicWordConfig)value, dest); break;
        // The -1 that GetKeyImpl returns for an unlisted type also falls through to here.
        default: break;
        }
    }
    /// <summary>
    /// value may be null, in which case each Read builds a new object; otherwise fields are merged
    /// into the given one.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // The cases mirror Serialize key for key. If the two switches named different types for
        // one key, data written as one type would be parsed by another type's Read.
        switch(key)
        {
        // Casting a null value to a class type succeeds in C#, so a null passes through to Read,
        // which then creates the object itself. A non-null value of the wrong type throws
        // InvalidCastException before any byte is read.
        case 0: return Read((rennotia.DicAccumulChargeGift)value, source);
        case 1: return Read((rennotia.DicAccumulChargeGiftTime)value, source);
        case 2: return Read((rennotia.DicAccumulConsumeGift)value, source);
        case 3: return Read((rennotia.DicActivityActiveReward)value, source);
        case 4: return Read((rennotia.DicActivityActiveTask)value, source);
        case 5: return Read((rennotia.DicActivityBuilding)value, source);
        case 6: return Read((rennotia.DicActivityCopy)value, source);
        case 7: return Read((rennotia.DicActivityCreate)value, source);
        case 8: return Read((rennotia.DicActivityItem)value, source);
        case 9: return Read((rennotia.DicActivityLimitedRankingReward)value, source);
        case 10: return Read((rennotia.DicActivityLimitedScoreReward)value, source);
        case 11: return Read((rennotia.DicActivityOnline)value, source);
        case 12: return Read((rennotia.DicActivityStrength)value, source);
        case 13: return Read((rennotia.DicAirdropGoods)value, source);
        case 14: return Read((rennotia.DicBattle)value, source);
        case 15: return Read((rennotia.DicBattleBox)value, source);
        case 16: return Read((rennotia.DicBattleElite)value, source);
        case 17: return Read((rennotia.DicBattleJapan)value, source);
        case 18: return Read((rennotia.DicBattleType)value, source);
        case 19: return Read((rennotia.DicBattleUnit)value, source);
        case 20: return Read((rennotia.DicBattleUnitClassInfo)value, source);
        case 21: return Read((rennotia.DicBattleUnitElite)value, source);
        case 22: return Read((rennotia.DicBattleUnitLSEffect)value, source);
        case 23: return Read((rennotia.DicBattleUnitStarInfo)value, source);
        case 24: return Read((rennotia.DicBattleUnitStarNeed)value, source);
        case 25: return Read((rennotia.DicBattleUnitUIParam)value, source);
        case 26: return Read((rennotia.DicBlackEquipmentParts)value, source);
        case 27: return Read((rennotia.DicBlackNpc)value, source);
        case 28: return Read((rennotia.DicBlackTactics)value, source);
        case 29: return Read((rennotia.DicBlackTechnology)value, source);
        case 30: return Read((rennotia.DicBlackTechnologyAdmix)value, source);
        case 31: return Read((rennotia.DicBossDamangeReward)value, source);
        case 32: return Read((rennotia.DicBroadCast)value, source);
        case 33: return Read((rennotia.DicBuilding)value, source);
        case 34: return Read((rennotia.DicBuildingResource)value, source);
        case 35: return Read((rennotia.DicBuildingType)value, source);
        case 36: return Read((rennotia.DicCarnivalTask)value, source);
        case 37: return Read((rennotia.DicCheckpoint)value, source);
        case 38: return Read((rennotia.DicCity)value, source);
        case 39: return Read((rennotia.DicCityBattleReward)value, source);
        case 40: return Read((rennotia.DicConfigAwardHonor)value, source);
        case 41: return Read((rennotia.DicConfigAwardRank)value, source);
        case 42: return Read((rennotia.DicContinueChargeGift)value, source);
        case 43: return Read((rennotia.DicCopy)value, source);
        case 44: return Read((rennotia.DicCopyBloodBoxConsume)value, source);
        case 45: return Read((rennotia.DicCopyBloodCono)value, source);
        case 46: return Read((rennotia.DicCopyBloodConoInfo)value, source);
        case 47: return Read((rennotia.DicCopyBloodInfo)value, source);
        case 48: return Read((rennotia.DicCopyBloodReward)value, source);
        case 49: return Read((rennotia.DicCopyBloodSettlement)value, source);
        case 50: return Read((rennotia.DicCopyBloodUnit)value, source);
        case 51: return Read((rennotia.DicCopyNPC)value, source);
        case 52: return Read((rennotia.DicCopyNPCDebug)value, source);
        case 53: return Read((rennotia.DicCopyTimesRela)value, source);
        case 54: return Read((rennotia.DicDailySignReward)value, source);
        case 55: return Read((rennotia.DicDifficulty)value, source);
        case 56: return Read((rennotia.DicDropGroup)value, source);
        case 57: return Read((rennotia.DicDropGroupInfo)value, source);
        case 58: return Read((rennotia.DicDropItem)value, source);
        case 59: return Read((rennotia.DicEffect)value, source);
        case 60: return Read((rennotia.DicElite)value, source);
        case 61: return Read((rennotia.DicEliteAttack)value, source);
        case 62: return Read((rennotia.DicEquipment)value, source);
        case 63: return Read((rennotia.DicErrorConfig)value, source);
        case 64: return Read((rennotia.DicFactionBattleReward)value, source);
        case 65: return Read((rennotia.DicFactionDegreeExp)value, source);
        case 66: return Read((rennotia.DicFactionDonateGrade)value, source);
        case 67: return Read((rennotia.DicFactionDonateRoleGrade)value, source);
        case 68: return Read((rennotia.DicFactionIcon)value, source);
        case 69: return Read((rennotia.DicFactionRemains)value, source);
        case 70: return Read((rennotia.DicFactionRemainsLevel)value, source);
        case 71: return Read((rennotia.DicFactionRemainsPart)value, source);
        case 72: return Read((rennotia.DicFactionRemainsPartLevel)value, source);
        case 73: return Read((rennotia.DicFactionRole)value, source);
        case 74: return Read((rennotia.DicFactionTech)value, source);
        case 75: return Read((rennotia.DicFactionTechConsume)value, source);
        case 76: return Read((rennotia.DicFactionTechLevel)value, source);
        case 77: return Read((rennotia.DicFactionTechStage)value, source);
        case 78: return Read((rennotia.DicFallGroup)value, source);
        case 79: return Read((rennotia.DicFallItem)value, source);
        case 80: return Read((rennotia.DicFirstBattle)value, source);
        case 81: return Read((rennotia.DicFirstChargeGift)value, source);
        case 82: return Read((rennotia.DicFirstChargeGiftTime)value, source);
        case 83: return Read((rennotia.DicGuide)value, source);
        case 84: return Read((rennotia.DicGuideFreeBuilding)value, source);
        case 85: return Read((rennotia.DicGuidePrompt)value, source);
        case 86: return Read((rennotia.DicGuideType)value, source);
        case 87: return Read((rennotia.DicGuideWordConfig)value, source);
        case 88: return Read((rennotia.DicHarmonyWord)value, source);
        case 89: return Read((rennotia.DicHeaderquarters)value, source);
        case 90: return Read((rennotia.DicHonorReward)value, source);
        case 91: return Read((rennotia.DicInvestmentAll)value, source);
        case 92: return Read((rennotia.DicInvestmentBuy)value, source);
        case 93: return Read((rennotia.DicItem)value, source);
        case 94: return Read((rennotia.DicItemFallGrop)value, source);
        case 95: return Read((rennotia.DicItemFallGroupInfo)value, source);
        // Keys 96 to 98 spread one name across three types; swapping two of these lines would read
        // one type's bytes into another type's object.
        case 96: return Read((rennotia.DicItemMall)value, source);
        case 97: return Read((rennotia.DicItemMall_en)value, source);
        case 98: return Read((rennotia.DicItemMall_ru)value, source);
        case 99: return Read((rennotia.DicItemType)value, source);
        case 100: return Read((rennotia.DicJapanAttack)value, source);
        case 101: return Read((rennotia.DicLadderEnemyRule)value, source);
        case 102: return Read((rennotia.DicLadderIntegration)value, source);
        case 103: return Read((rennotia.DicLevelExpRela)value, source);
        case 104: return Read((rennotia.DicLevelStrength)value, source);
        case 105: return Read((rennotia.DicLevelUpTip)value, source);
        case 106: return Read((rennotia.DicMallCityItem)value, source);
        case 107: return Read((rennotia.DicMallFactionItem)value, source);
        case 108: return Read((rennotia.DicMallFlagItem)value, source);
        case 109: return Read((rennotia.DicMallLadderItem)value, source);
        case 110: return Read((rennotia.DicMallMedal)value, source);
        case 111: return Read((rennotia.DicMallPvpItem)value, source);
        case 112: return Read((rennotia.DicMedal)value, source);
        case 113: return Read((rennotia.DicMineBuilding)value, source);
        case 114: return Read((rennotia.DicNPCBattleUnit)value, source);
        case 115: return Read((rennotia.DicNpcTrigger)value, source);
        case 116: return Read((rennotia.DicOperationActivity)value, source);
        case 117: return Read((rennotia.DicParts)value, source);
        case 118: return Read((rennotia.DicPointPosition)value, source);
        case 119: return Read((rennotia.DicPokedex)value, source);
        case 120: return Read((rennotia.DicPrompt)value, source);
        case 121: return Read((rennotia.DicRank)value, source);
        case 122: return Read((rennotia.DicRankingBoss)value, source);
        case 123: return Read((rennotia.DicRankingHonnor)value, source);
        case 124: return Read((rennotia.DicRankingLadder)value, source);
        case 125: return Read((rennotia.DicRankingSemiautomatic)value, source);
        case 126: return Read((rennotia.DicResMineRela)value, source);
        case 127: return Read((rennotia.DicResourceMine)value, source);
        case 128: return Read((rennotia.DicResourceMineType)value, source);
        case 129: return Read((rennotia.DicSaleDayItem)value, source);
        case 130: return Read((rennotia.DicSaleLimit)value, source);
        case 131: return Read((rennotia.DicSceneWordConfig)value, source);
        case 132: return Read((rennotia.DicScriptWordConfig)value, source);
        case 133: return Read((rennotia.DicSemiautomaticBoxInfo)value, source);
        case 134: return Read((rennotia.DicSkillType)value, source);
        case 135: return Read((rennotia.DicSlot)value, source);
        case 136: return Read((rennotia.DicSpecialUnit)value, source);
        case 137: return Read((rennotia.DicStop)value, source);
        case 138: return Read((rennotia.DicStrategic)value, source);
        case 139: return Read((rennotia.DicStrengthBuyConsume)value, source);
        case 140: return Read((rennotia.DicTactics)value, source);
        case 141: return Read((rennotia.DicTask)value, source);
        case 142: return Read((rennotia.DicTech)value, source);
        case 143: return Read((rennotia.DicTechType)value, source);
        case 144: return Read((rennotia.DicTreasureHunt)value, source);
        case 145: return Read((rennotia.DicTrench)value, source);
        case 146: return Read((rennotia.DicUnactiveskill)value, source);
        case 147: return Read((rennotia.DicUnlockResourceMine)value, source);
        // Each Read returns its object typed as the record class, and the switch widens it to
        // object for the TypeModel caller.
        case 148: return Read((rennotia.DicVipInfo)value, source);
        // Key 149 reaches the DicWordConfig Read above, which returns a new or merged object and
        // never null.
        case 149: return Read((rennotia.DicWordConfig)value, source);
        // An unknown key reads nothing and returns null, leaving the reader where it was, so the
        // caller sees null instead of an exception.
        default: break;
        }
        // Only the default case gets here, since every numbered case returns directly.
        return null;
    }
}
