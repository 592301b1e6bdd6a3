public sealed partial class pocketMagic_config_proto_serializer_0 : global::ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Rebuilds a DicJapanAttack from a protobuf message by reading field headers until none remain
    /// and dispatching on each field number. The caller may pass an existing instance to merge
    /// into, or null to have one created. Fields absent from the stream keep whatever the instance
    /// already held. Fields 2 through 12 are strings and the rest are 32-bit integers, so this
    /// numbering must match the numbering used by whatever writes these records.
    /// </summary>
    private static global::rennotia.DicJapanAttack Read(global::rennotia.DicJapanAttack obj, global::ProtoBuf.ProtoReader reader)
    {
        int num;
        // ReadFieldHeader yields the next field number, or zero at the end of the current message,
        // which ends the loop. The wire type it read stays with the reader for the following
        // ReadInt32 or ReadString call.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created lazily on the first field and registered with the
                    // reader through NoteObject right away, so the reader knows about it before
                    // any of its values are consumed. The same guard repeats in every case because
                    // any field may arrive first.
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    // Each case assigns rather than accumulates, so if the same field number
                    // appears twice in the stream the later value wins.
                    obj.copyID = reader.ReadInt32();
                    break;
                case 2:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    // ReadString consumes a length-delimited value and decodes it as text; an
                    // empty value on the wire gives an empty string, not null.
                    obj.mapScence = reader.ReadString();
                    break;
                case 3:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.copyNPCInfo1 = reader.ReadString();
                    break;
                case 4:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.blockHouseNPCInfo1 = reader.ReadString();
                    break;
                case 5:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.copyNPCInfo2 = reader.ReadString();
                    break;
                case 6:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.blockHouseNPCInfo2 = reader.ReadString();
                    break;
                case 7:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.copyNPCInfo3 = reader.ReadString();
                    break;
                case 8:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.blockHouseNPCInfo3 = reader.ReadString();
                    break;
                case 9:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.copyNPCInfo4 = reader.ReadString();
                    break;
                case 10:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.blockHouseNPCInfo4 = reader.ReadString();
                    break;
                case 11:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.copyNPCInfo5 = reader.ReadString();
                    break;
                case 12:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.blockHouseNPCInfo5 = reader.ReadString();
                    break;
                case 13:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    // Fields 13 to 23 are all integers. Numbers up to 15 still fit a one-byte tag,
                    // for example field 15 gives (15 << 3) | 0 = 120.
                    obj.startPrompt1 = reader.ReadInt32();
                    break;
                case 14:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.startPrompt2 = reader.ReadInt32();
                    break;
                case 15:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.startPrompt3 = reader.ReadInt32();
                    break;
                // From field 16 upward the tag needs two bytes on the wire: field 16 with the
                // varint wire type gives (16 << 3) | 0 = 128, which is above the 127 that fits in
                // one varint byte.
                case 16:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.startPrompt4 = reader.ReadInt32();
                    break;
                case 17:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.startPrompt5 = reader.ReadInt32();
                    break;
                case 18:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.TriggerID = reader.ReadInt32();
                    break;
                case 19:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.Officername = reader.ReadInt32();
                    break;
                case 20:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.Troops = reader.ReadInt32();
                    break;
                case 21:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.Organization = reader.ReadInt32();
                    break;
                case 22:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.CopyDes = reader.ReadInt32();
                    break;
                case 23:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    obj.BattleName = reader.ReadInt32();
                    break;
                // Field numbers this method has no case for are not dropped: AppendExtensionData
                // keeps their raw bytes on the object so a later write can emit them again.
                default:
                    if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
                    reader.AppendExtensionData(obj);
                    break;
            }
        }
        // An empty message leaves obj null after the loop when the caller passed null; this final
        // guard makes sure the caller still receives a fresh, registered instance instead of null.
        if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicJapanAttack(), reader);
        return obj;
    }

    /// <summary>
    /// Writes a DicLadderEnemyRule as fields 1 to 4, in field order. The integer fields are emitted
    /// unconditionally, even when zero, while the string field is skipped when null, so a reader
    /// then leaves formula as its constructor set it.
    /// </summary>
    private static void Write(global::rennotia.DicLadderEnemyRule obj, global::ProtoBuf.ProtoWriter writer)
    {
    // Only the exact type is accepted; an instance of any subclass makes ThrowUnexpectedSubtype
    // throw before anything is written.
    if (((object)obj).GetType() != typeof(global::rennotia.DicLadderEnemyRule)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicLadderEnemyRule), ((object)obj).GetType());
    int _position = obj.position;
    // The header packs the field number and wire type into one varint: field 1 with Variant gives
    // (1 << 3) | 0 = 8. WriteInt32 then writes the value as a varint, so a value such as 5 takes
    // one byte, while under the protobuf encoding any negative value takes ten.
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_position, writer);
    int _ranking = obj.ranking;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_ranking, writer);
    // The null check covers the header as well as the value, so no field 3 appears at all for a
    // null formula. An empty string is not null and is written as field 3 with a zero length.
    if(obj.formula!= null) {
        string _formula = obj.formula;
        // The String wire type is length-delimited: for field 3 the tag byte is (3 << 3) | 2 = 26,
        // followed by the UTF-8 byte length and then the bytes.
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_formula, writer);
    }
    int _fluctuation = obj.fluctuation;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_fluctuation, writer);
    // Unknown fields captured by Read are appended after the known ones, so a record read and
    // written back keeps data this code has no member for.
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// Mirror of the Write above: field numbers 1 to 4 map to the same members. Changing a number on
/// one side without the other would route values into extension data or into the wrong member
/// without any error.
/// </summary>
private static global::rennotia.DicLadderEnemyRule Read(global::rennotia.DicLadderEnemyRule obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderEnemyRule(), reader);
obj.position = reader.ReadInt32();
break;
case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderEnemyRule(), reader);
obj.ranking = reader.ReadInt32();
break;
case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderEnemyRule(), reader);
// If field 3 never arrives, formula keeps its prior value; after a write that skipped a null
// formula, that is whatever the constructor set.
obj.formula = reader.ReadString();
break;
case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderEnemyRule(), reader);
obj.fluctuation = reader.ReadInt32();
break;
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderEnemyRule(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
// Same final guard as in the other readers: a message with no fields still returns a newly created
// instance when null was passed in.
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderEnemyRule(), reader);
return obj;
}

    /// <summary>
    /// Writes DicLadderIntegration as id (field 1), integration (field 2) and rewards (field 3),
    /// then any preserved unknown fields. As with the other writers, both integers are always
    /// written and rewards only when non-null.
    /// </summary>
    private static void Write(global::rennotia.DicLadderIntegration obj, global::ProtoBuf.ProtoWriter writer)
    {
    if (((object)obj).GetType() != typeof(global::rennotia.DicLadderIntegration)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicLadderIntegration), ((object)obj).GetType());
    int _id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_id, writer);
    int _integration = obj.integration;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_integration, writer);
    if(obj.rewards!= null) {
        string _rewards = obj.rewards;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_rewards, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// Reads the three DicLadderIntegration fields. Any other field number goes into extension data, so
/// extra field numbers survive a read followed by a write through this code.
/// </summary>
private static global::rennotia.DicLadderIntegration Read(global::rennotia.DicLadderIntegration obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderIntegration(), reader);
obj.id = reader.ReadInt32();
break;
case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderIntegration(), reader);
obj.integration = reader.ReadInt32();
break;
case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderIntegration(), reader);
obj.rewards = reader.ReadString();
break;
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderIntegration(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLadderIntegration(), reader);
return obj;
}

    /// <summary>
    /// Writes the two integer fields of DicLevelExpRela. Neither is skipped for zero, so a
    /// roleLevel of 0 still produces the bytes 8 and 0 for field 1: the tag, then the varint 0.
    /// </summary>
    private static void Write(global::rennotia.DicLevelExpRela obj, global::ProtoBuf.ProtoWriter writer)
    {
    if (((object)obj).GetType() != typeof(global::rennotia.DicLevelExpRela)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicLevelExpRela), ((object)obj).GetType());
    int _roleLevel = obj.roleLevel;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_roleLevel, writer);
    int _toNextExp = obj.toNextExp;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_toNextExp, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// Fields 1 and 2 fill roleLevel and toNextExp. A stream holding only field 2 leaves roleLevel at
/// the value the constructor gave it, since nothing here supplies defaults.
/// </summary>
private static global::rennotia.DicLevelExpRela Read(global::rennotia.DicLevelExpRela obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelExpRela(), reader);
obj.roleLevel = reader.ReadInt32();
break;
case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelExpRela(), reader);
obj.toNextExp = reader.ReadInt32();
break;
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelExpRela(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelExpRela(), reader);
return obj;
}

    /// <summary>
    /// DicLevelStrength has no mapped members, so the only output is whatever extension data its
    /// instance carries. An instance with no such data writes an empty message.
    /// </summary>
    private static void Write(global::rennotia.DicLevelStrength obj, global::ProtoBuf.ProtoWriter writer)
    {
    if (((object)obj).GetType() != typeof(global::rennotia.DicLevelStrength)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicLevelStrength), ((object)obj).GetType());
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// With no case labels, every field number reaches default and is stored as extension data. The
/// object only carries its fields from Read through to Write unchanged.
/// </summary>
private static global::rennotia.DicLevelStrength Read(global::rennotia.DicLevelStrength obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelStrength(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelStrength(), reader);
return obj;
}

    /// <summary>
    /// Writes DicLevelUpTip: LevelRequire as field 1, then five optional strings as fields 2 to 6,
    /// each written only when non-null. Because null strings are skipped, a reader cannot tell a
    /// null title from one that was never set, while an empty string is written and read back as
    /// empty.
    /// </summary>
    private static void Write(global::rennotia.DicLevelUpTip obj, global::ProtoBuf.ProtoWriter writer)
    {
    if (((object)obj).GetType() != typeof(global::rennotia.DicLevelUpTip)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicLevelUpTip), ((object)obj).GetType());
    int _LevelRequire = obj.LevelRequire;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_LevelRequire, writer);
    if(obj.title1!= null) {
        string _title1 = obj.title1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_title1, writer);
    }
    if(obj.text1!= null) {
        string _text1 = obj.text1;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_text1, writer);
    }
    if(obj.title2!= null) {
        string _title2 = obj.title2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_title2, writer);
    }
    if(obj.text2!= null) {
        string _text2 = obj.text2;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_text2, writer);
    }
    if(obj.pic!= null) {
        string _pic = obj.pic;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_pic, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// Field numbers 2 to 6 must stay paired with the same members as in the Write above. Swapping
/// title1 and text1 in only one place would swap the two texts after a round trip without any
/// error.
/// </summary>
private static global::rennotia.DicLevelUpTip Read(global::rennotia.DicLevelUpTip obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
obj.LevelRequire = reader.ReadInt32();
break;
case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
obj.title1 = reader.ReadString();
break;
case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
obj.text1 = reader.ReadString();
break;
case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
obj.title2 = reader.ReadString();
break;
case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
obj.text2 = reader.ReadString();
break;
case 6: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
// Field 6 is the last mapped number; anything above it goes to extension data through the default
// branch.
obj.pic = reader.ReadString();
break;
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicLevelUpTip(), reader);
return obj;
}

    /// <summary>
    /// Writes DicMallCityItem with four integer fields (1 to 4) followed by the optional name as
    /// field 5. Integers are written even when zero, so a num of 0 costs two bytes: the tag (3
    /// &lt;&lt; 3) | 0 = 24 and the varint 0.
    /// </summary>
    private static void Write(global::rennotia.DicMallCityItem obj, global::ProtoBuf.ProtoWriter writer)
    {
    if (((object)obj).GetType() != typeof(global::rennotia.DicMallCityItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicMallCityItem), ((object)obj).GetType());
    int _id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_id, writer);
    int _itemId = obj.itemId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_itemId, writer);
    int _num = obj.num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_num, writer);
    int _consumeType = obj.consumeType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_consumeType, writer);
    // The name is written last and only when non-null; its tag byte is (5 << 3) | 2 = 42.
    if(obj.name!= null) {
        string _name = obj.name;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_name, writer);
    }
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// Restores the five DicMallCityItem members by field number. A repeated field overwrites the
/// earlier value, and fields outside 1 to 5 go to extension data.
/// </summary>
private static global::rennotia.DicMallCityItem Read(global::rennotia.DicMallCityItem obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
obj.id = reader.ReadInt32();
break;
case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
obj.itemId = reader.ReadInt32();
break;
case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
obj.num = reader.ReadInt32();
break;
case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
obj.consumeType = reader.ReadInt32();
break;
case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
obj.name = reader.ReadString();
break;
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallCityItem(), reader);
return obj;
}

    /// <summary>
    /// Writes DicMallFactionItem, where the optional string ItemName sits between integers as field
    /// 3. Fields 4 to 7 are always written.
    /// </summary>
    private static void Write(global::rennotia.DicMallFactionItem obj, global::ProtoBuf.ProtoWriter writer)
    {
    if (((object)obj).GetType() != typeof(global::rennotia.DicMallFactionItem)) global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::rennotia.DicMallFactionItem), ((object)obj).GetType());
    int _id = obj.id;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_id, writer);
    int _itemId = obj.itemId;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_itemId, writer);
    if(obj.ItemName!= null) {
        string _ItemName = obj.ItemName;
        global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.String, writer);
        global::ProtoBuf.ProtoWriter.WriteString(_ItemName, writer);
    }
    // Field numbers are fixed in the code rather than counted, so a skipped ItemName still leaves
    // num at field 4. A reader seeing only fields 1, 2 and 4 to 7 leaves ItemName untouched.
    int _num = obj.num;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_num, writer);
    int _consumType = obj.consumType;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_consumType, writer);
    int _consumNum = obj.consumNum;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(6, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_consumNum, writer);
    int _factionLevel = obj.factionLevel;
    global::ProtoBuf.ProtoWriter.WriteFieldHeader(7, global::ProtoBuf.WireType.Variant, writer);
    global::ProtoBuf.ProtoWriter.WriteInt32(_factionLevel, writer);
    global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, writer);
    }
/// <summary>
/// Reads DicMallFactionItem using the same numbering as the Write above. Fields 4 to 7 fill num,
/// consumType, consumNum and factionLevel in that order.
/// </summary>
private static global::rennotia.DicMallFactionItem Read(global::rennotia.DicMallFactionItem obj, global::ProtoBuf.ProtoReader reader)
{
int num;
while ((num = reader.ReadFieldHeader()) > 0)
{
switch (num) {
case 1: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.id = reader.ReadInt32();
break;
case 2: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.itemId = reader.ReadInt32();
break;
case 3: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.ItemName = reader.ReadString();
break;
case 4: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.num = reader.ReadInt32();
break;
case 5: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.consumType = reader.ReadInt32();
break;
case 6: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.consumNum = reader.ReadInt32();
break;
case 7: if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
obj.factionLevel = reader.ReadInt32();
break;
default:
	if(obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
	reader.AppendExtensionData(obj);
	break;
}
}
// Empty input yields a newly created instance rather than null, matching the other readers in this
// class.
if (obj == null) global::ProtoBuf.ProtoReader.NoteObject(obj = new global::rennotia.DicMallFactionItem(), reader);
return obj;
}

}
