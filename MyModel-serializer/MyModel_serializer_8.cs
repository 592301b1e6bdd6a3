/*
 * Assigns each rennotia message type an integer key and sends serialization and deserialization
 * through the Write and Read overload for that type. The constructor fills knownTypes once per
 * instance. GetKeyImpl turns a runtime Type into its index in that array, and the protobuf-net
 * TypeModel base hands that key back to Serialize or Deserialize. The order of knownTypes and the
 * case labels of both switches form one shared numbering, so all three must change together. Keys
 * without a case are ignored: Serialize writes nothing and Deserialize returns null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Precompiled protobuf-net model of the rennotia messages Mail_Receive_Gift_Req … Mine_List_Res
/// (72 types of its own) and of the 11 types they contain; the key of a type
/// is its index in knownTypes.
/// </summary>
public sealed partial class MyModel_serializer_8 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Lookup table whose positions are the keys; for example, Item at index 22 is handled by case
    /// 22 in both switches. Inserting or removing an entry anywhere except the end shifts every
    /// later key and breaks the match with the case labels. New types therefore belong at the end,
    /// with matching cases in Serialize and Deserialize. If a type appeared twice, IndexOf would
    /// always return its first position, and the later one would never be reached.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Builds the key table and initialises nothing else, so GetKeyImpl can be used as soon as
    /// construction finishes. Each instance gets its own array, which is never assigned again after
    /// this.
    /// </summary>
    public MyModel_serializer_8() {
        // The trailing comments mark every tenth index; count from the nearest mark to find a key.
        // For example, Mall_City_Refresh_Req is marked 10, so ResourceEnum just before it is 9 and
        // Mall_Play_Item is 8. The last entry, Zone_Info_Mes, is key 82, giving 83 keys, 0 to 82.
        knownTypes = new System.Type[] {
            typeof(global::rennotia.Mail_Receive_Gift_Req), // 0
            typeof(global::rennotia.Mail_Receive_Gift_Res),
            typeof(global::rennotia.Mail_Write_Content_Req),
            typeof(global::rennotia.Mail_Write_Content_Res),
            typeof(global::rennotia.Mall_City_Buy_Req),
            typeof(global::rennotia.Mall_City_Buy_Res),
            typeof(global::rennotia.Mall_City_List_Req),
            typeof(global::rennotia.Mall_City_List_Res),
            typeof(global::rennotia.Mall_Play_Item),
            typeof(global::rennotia.ResourceEnum),
            typeof(global::rennotia.Mall_City_Refresh_Req), // 10
            typeof(global::rennotia.Mall_City_Refresh_Res),
            typeof(global::rennotia.Mall_Faction_Buy_Req),
            typeof(global::rennotia.Mall_Faction_Buy_Res),
            typeof(global::rennotia.Mall_Flag_Buy_Req),
            typeof(global::rennotia.Mall_Flag_Buy_Res),
            typeof(global::rennotia.Mall_Flag_List_Req),
            typeof(global::rennotia.Mall_Flag_List_Res),
            typeof(global::rennotia.Mall_Flag_Refresh_Req),
            typeof(global::rennotia.Mall_Flag_Refresh_Res),
            typeof(global::rennotia.Mall_Gift_Info_Req), // 20
            typeof(global::rennotia.Mall_Gift_Info_Res),
            typeof(global::rennotia.Item),
            typeof(global::rennotia.Mall_Honor_Buy_Req),
            typeof(global::rennotia.Mall_Honor_Buy_Res),
            typeof(global::rennotia.Mall_Honor_List_Req),
            typeof(global::rennotia.Mall_Honor_List_Res),
            typeof(global::rennotia.Mall_Honor_Refresh_Req),
            typeof(global::rennotia.Mall_Honor_Refresh_Res),
            typeof(global::rennotia.Mall_Ladder_Buy_Req),
            typeof(global::rennotia.Mall_Ladder_Buy_Res), // 30
            typeof(global::rennotia.Mall_Ladder_List_Req),
            typeof(global::rennotia.Mall_Ladder_List_Res),
            typeof(global::rennotia.Mall_Ladder_Refresh_Req),
            typeof(global::rennotia.Mall_Ladder_Refresh_Res),
            typeof(global::rennotia.Mall_Medal_Gather_Req),
            typeof(global::rennotia.Mall_Medal_Gather_Res),
            typeof(global::rennotia.Mall_Medal_Info_Req),
            typeof(global::rennotia.Mall_Medal_Info_Res),
            typeof(global::rennotia.Mall_Medal_Update_Req),
            typeof(global::rennotia.Mall_Medal_Update_Res), // 40
            typeof(global::rennotia.Manager_Kick_Out_Res),
            typeof(global::rennotia.Medal_Construct_Req),
            typeof(global::rennotia.Medal_Construct_Res),
            typeof(global::rennotia.Medal_Grant_Req),
            typeof(global::rennotia.Medal_Grant_Res),
            typeof(global::rennotia.Medal_List_Req),
            typeof(global::rennotia.Medal_List_Res),
            typeof(global::rennotia.Medal_List_Res.Medal_Granted_Mes),
            typeof(global::rennotia.Medal_List_Res.Medal_Stock_Mes),
            typeof(global::rennotia.Medal_List_Res.Medal_Queue_Mes), // 50
            typeof(global::rennotia.Mine_Battle_End_Req),
            typeof(global::rennotia.Battle_Unit_Start_Mes),
            typeof(global::rennotia.Mine_Battle_End_Res),
            typeof(global::rennotia.Mine_Battle_Info_Mes),
            typeof(global::rennotia.Mine_Battle_Log_Req),
            typeof(global::rennotia.Mine_Battle_Log_Res),
            typeof(global::rennotia.Mine_Battle_Start_Req),
            typeof(global::rennotia.Mine_Battle_Start_Res),
            typeof(global::rennotia.Player_Tactics_Mes),
            typeof(global::rennotia.Player_Tactics_Unit), // 60
            typeof(global::rennotia.Battle_Unit),
            typeof(global::rennotia.Battle_Unit.Skill),
            typeof(global::rennotia.Battle_Unit_Position),
            typeof(global::rennotia.Mine_Change_Player_Req),
            typeof(global::rennotia.Mine_Change_Player_Res),
            typeof(global::rennotia.Mine_Info_Mes),
            typeof(global::rennotia.Mine_Defense_Deploy_Req),
            typeof(global::rennotia.Mine_Defense_Deploy_Res),
            typeof(global::rennotia.Mine_Defense_Info_Req),
            typeof(global::rennotia.Mine_Defense_Info_Res), // 70
            typeof(global::rennotia.Mine_Enter_Req),
            typeof(global::rennotia.Mine_Enter_Res),
            typeof(global::rennotia.Mine_Harvest_Query_Req),
            typeof(global::rennotia.Mine_Harvest_Query_Res),
            typeof(global::rennotia.Mine_Resource_Mes),
            typeof(global::rennotia.Mine_Harvest_Resource_Req),
            typeof(global::rennotia.Mine_Harvest_Resource_Res),
            typeof(global::rennotia.Mine_Info_Req),
            typeof(global::rennotia.Mine_Info_Res),
            typeof(global::rennotia.Mine_List_Req), // 80
            typeof(global::rennotia.Mine_List_Res),
            typeof(global::rennotia.Zone_Info_Mes),
        };
    }
    /// <summary>
    /// Resolves a runtime type to its key by a linear search over the 83 entries, using Type
    /// equality, so only the exact type matches. A subclass of a listed type, or an unlisted type,
    /// yields -1. For example, typeof(Mine_List_Res) is found at position 81, so 81 is the key
    /// later passed to Serialize or Deserialize.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // Casting to the non-generic IList uses the array's IList.IndexOf, which returns -1 on
        // this zero-based array when nothing matches. A null type also gets -1, because the
        // constructor fills every slot with a typeof result and leaves no null entries.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Writes value by dispatching on key to the Write overload for the matching type. The cast in
    /// each case must agree with knownTypes at that index. A value whose runtime type is not the
    /// key's type fails the cast with InvalidCastException before anything reaches writer.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer) {
        // Each case returns right after its Write call, so exactly one overload runs per call and
        // control never reaches the default branch from a matched case.
        switch (key) {
            case 0:
                // Key 0 is the first entry of knownTypes; every later case follows the same
                // pattern with its own index, cast and Write call.
                Write((global::rennotia.Mail_Receive_Gift_Req)value, writer);
                return;
            case 1:
                Write((global::rennotia.Mail_Receive_Gift_Res)value, writer);
                return;
            case 2:
                Write((global::rennotia.Mail_Write_Content_Req)value, writer);
                return;
            case 3:
                Write((global::rennotia.Mail_Write_Content_Res)value, writer);
                return;
            case 4:
                Write((global::rennotia.Mall_City_Buy_Req)value, writer);
                return;
            case 5:
                Write((global::rennotia.Mall_City_Buy_Res)value, writer);
                return;
            case 6:
                Write((global::rennotia.Mall_City_List_Req)value, writer);
                return;
            case 7:
                Write((global::rennotia.Mall_City_List_Res)value, writer);
                return;
            case 8:
                Write((global::rennotia.Mall_Play_Item)value, writer);
                return;
            case 9:
                // ResourceEnum is cast inline here, unlike in Deserialize, which sends key 9
                // through ReadResourceEnum. If ResourceEnum is a value type, unboxing a null value
                // at this cast would throw NullReferenceException.
                Write((global::rennotia.ResourceEnum)value, writer);
                return;
            case 10:
                Write((global::rennotia.Mall_City_Refresh_Req)value, writer);
                return;
            case 11:
                Write((global::rennotia.Mall_City_Refresh_Res)value, writer);
                return;
            case 12:
                Write((global::rennotia.Mall_Faction_Buy_Req)value, writer);
                return;
            case 13:
                Write((global::rennotia.Mall_Faction_Buy_Res)value, writer);
                return;
            case 14:
                Write((global::rennotia.Mall_Flag_Buy_Req)value, writer);
                return;
            case 15:
                Write((global::rennotia.Mall_Flag_Buy_Res)value, writer);
                return;
            case 16:
                Write((global::rennotia.Mall_Flag_List_Req)value, writer);
                return;
            case 17:
                Write((global::rennotia.Mall_Flag_List_Res)value, writer);
                return;
            case 18:
                Write((global::rennotia.Mall_Flag_Refresh_Req)value, writer);
                return;
            case 19:
                Write((global::rennotia.Mall_Flag_Refresh_Res)value, writer);
                return;
            case 20:
                Write((global::rennotia.Mall_Gift_Info_Req)value, writer);
                return;
            case 21:
                Write((global::rennotia.Mall_Gift_Info_Res)value, writer);
                return;
            case 22:
                // Item at key 22 is dispatched like any message type; its place among the mall
                // entries only sets its number.
                Write((global::rennotia.Item)value, writer);
                return;
            case 23:
                Write((global::rennotia.Mall_Honor_Buy_Req)value, writer);
                return;
            case 24:
                Write((global::rennotia.Mall_Honor_Buy_Res)value, writer);
                return;
            case 25:
                Write((global::rennotia.Mall_Honor_List_Req)value, writer);
                return;
            case 26:
                Write((global::rennotia.Mall_Honor_List_Res)value, writer);
                return;
            case 27:
                Write((global::rennotia.Mall_Honor_Refresh_Req)value, writer);
                return;
            case 28:
                Write((global::rennotia.Mall_Honor_Refresh_Res)value, writer);
                return;
            case 29:
                Write((global::rennotia.Mall_Ladder_Buy_Req)value, writer);
                return;
            case 30:
                Write((global::rennotia.Mall_Ladder_Buy_Res)value, writer);
                return;
            case 31:
                Write((global::rennotia.Mall_Ladder_List_Req)value, writer);
                return;
            case 32:
                Write((global::rennotia.Mall_Ladder_List_Res)value, writer);
                return;
            case 33:
                Write((global::rennotia.Mall_Ladder_Refresh_Req)value, writer);
                return;
            case 34:
                Write((global::rennotia.Mall_Ladder_Refresh_Res)value, writer);
                return;
            case 35:
                Write((global::rennotia.Mall_Medal_Gather_Req)value, writer);
                return;
            case 36:
                Write((global::rennotia.Mall_Medal_Gather_Res)value, writer);
                return;
            case 37:
                Write((global::rennotia.Mall_Medal_Info_Req)value, writer);
                return;
            case 38:
                Write((global::rennotia.Mall_Medal_Info_Res)value, writer);
                return;
            case 39:
                Write((global::rennotia.Mall_Medal_Update_Req)value, writer);
                return;
            case 40:
                Write((global::rennotia.Mall_Medal_Update_Res)value, writer);
                return;
            case 41:
                Write((global::rennotia.Manager_Kick_Out_Res)value, writer);
                return;
            case 42:
                Write((global::rennotia.Medal_Construct_Req)value, writer);
                return;
            case 43:
                Write((global::rennotia.Medal_Construct_Res)value, writer);
                return;
            case 44:
                Write((global::rennotia.Medal_Grant_Req)value, writer);
                return;
            case 45:
                Write((global::rennotia.Medal_Grant_Res)value, writer);
                return;
            case 46:
                Write((global::rennotia.Medal_List_Req)value, writer);
                return;
            case 47:
                // Key 47 covers only the outer Medal_List_Res. Its nested types have keys of their
                // own that follow it directly.
                Write((global::rennotia.Medal_List_Res)value, writer);
                return;
            case 48:
                // Medal_List_Res.Medal_Granted_Mes, Medal_Stock_Mes and Medal_Queue_Mes take keys
                // 48, 49 and 50 in array order. A nested type is looked up by its own Type, so it
                // never resolves to the outer type's key 47.
                Write((global::rennotia.Medal_List_Res.Medal_Granted_Mes)value, writer);
                return;
            case 49:
                Write((global::rennotia.Medal_List_Res.Medal_Stock_Mes)value, writer);
                return;
            case 50:
                Write((global::rennotia.Medal_List_Res.Medal_Queue_Mes)value, writer);
                return;
            case 51:
                Write((global::rennotia.Mine_Battle_End_Req)value, writer);
                return;
            case 52:
                // Battle_Unit_Start_Mes takes key 52, between Mine_Battle_End_Req at 51 and
                // Mine_Battle_End_Res at 53. Keys follow array position, not name grouping.
                Write((global::rennotia.Battle_Unit_Start_Mes)value, writer);
                return;
            case 53:
                Write((global::rennotia.Mine_Battle_End_Res)value, writer);
                return;
            case 54:
                Write((global::rennotia.Mine_Battle_Info_Mes)value, writer);
                return;
            case 55:
                Write((global::rennotia.Mine_Battle_Log_Req)value, writer);
                return;
            case 56:
                Write((global::rennotia.Mine_Battle_Log_Res)value, writer);
                return;
            case 57:
                Write((global::rennotia.Mine_Battle_Start_Req)value, writer);
                return;
            case 58:
                Write((global::rennotia.Mine_Battle_Start_Res)value, writer);
                return;
            case 59:
                Write((global::rennotia.Player_Tactics_Mes)value, writer);
                return;
            case 60:
                Write((global::rennotia.Player_Tactics_Unit)value, writer);
                return;
            case 61:
                Write((global::rennotia.Battle_Unit)value, writer);
                return;
            case 62:
                // Battle_Unit.Skill, nested in Battle_Unit, has its own key 62, directly after
                // Battle_Unit at 61.
                Write((global::rennotia.Battle_Unit.Skill)value, writer);
                return;
            case 63:
                Write((global::rennotia.Battle_Unit_Position)value, writer);
                return;
            case 64:
                Write((global::rennotia.Mine_Change_Player_Req)value, writer);
                return;
            case 65:
                Write((global::rennotia.Mine_Change_Player_Res)value, writer);
                return;
            case 66:
                Write((global::rennotia.Mine_Info_Mes)value, writer);
                return;
            case 67:
                Write((global::rennotia.Mine_Defense_Deploy_Req)value, writer);
                return;
            case 68:
                Write((global::rennotia.Mine_Defense_Deploy_Res)value, writer);
                return;
            case 69:
                Write((global::rennotia.Mine_Defense_Info_Req)value, writer);
                return;
            case 70:
                Write((global::rennotia.Mine_Defense_Info_Res)value, writer);
                return;
            case 71:
                Write((global::rennotia.Mine_Enter_Req)value, writer);
                return;
            case 72:
                Write((global::rennotia.Mine_Enter_Res)value, writer);
                return;
            case 73:
                Write((global::rennotia.Mine_Harvest_Query_Req)value, writer);
                return;
            case 74:
                Write((global::rennotia.Mine_Harvest_Query_Res)value, writer);
                return;
            case 75:
                Write((global::rennotia.Mine_Resource_Mes)value, writer);
                return;
            case 76:
                Write((global::rennotia.Mine_Harvest_Resource_Req)value, writer);
                return;
            case 77:
                Write((global::rennotia.Mine_Harvest_Resource_Res)value, writer);
                return;
            case 78:
                Write((global::rennotia.Mine_Info_Req)value, writer);
                return;
            case 79:
                Write((global::rennotia.Mine_Info_Res)value, writer);
                return;
            case 80:
                Write((global::rennotia.Mine_List_Req)value, writer);
                return;
            case 81:
                Write((global::rennotia.Mine_List_Res)value, writer);
                return;
            case 82:
                // Zone_Info_Mes at key 82 is the last entry. A type appended to knownTypes would
                // get key 83 and need a case here and in Deserialize.
                Write((global::rennotia.Zone_Info_Mes)value, writer);
                return;
            // Any key without a case, including -1 from GetKeyImpl for an unknown type, writes
            // nothing to writer and raises no error.
            default:
                return;
        }
    }
    /// <summary>
    /// Reads one object of the type selected by key. value is an instance to read into, or null.
    /// For class types, a null value passes the cast and reaches the Read overload as null. Callers
    /// must use the returned object, because the result of the Read overload is what comes back.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader reader) {
        switch (key) {
            // Case labels mirror Serialize and knownTypes one to one; changing an index in any of
            // the three requires the same change in the other two.
            case 0:
                return Read((global::rennotia.Mail_Receive_Gift_Req)value, reader);
            case 1:
                return Read((global::rennotia.Mail_Receive_Gift_Res)value, reader);
            case 2:
                return Read((global::rennotia.Mail_Write_Content_Req)value, reader);
            case 3:
                return Read((global::rennotia.Mail_Write_Content_Res)value, reader);
            case 4:
                return Read((global::rennotia.Mall_City_Buy_Req)value, reader);
            case 5:
                return Read((global::rennotia.Mall_City_Buy_Res)value, reader);
            case 6:
                return Read((global::rennotia.Mall_City_List_Req)value, reader);
            case 7:
                return Read((global::rennotia.Mall_City_List_Res)value, reader);
            case 8:
                return Read((global::rennotia.Mall_Play_Item)value, reader);
            case 9:
                // Key 9 is the only case without an inline cast. It goes through ReadResourceEnum,
                // which supplies a default starting value when value is null, instead of casting
                // null to ResourceEnum.
                return ReadResourceEnum(value, reader);
            case 10:
                return Read((global::rennotia.Mall_City_Refresh_Req)value, reader);
            case 11:
                return Read((global::rennotia.Mall_City_Refresh_Res)value, reader);
            case 12:
                return Read((global::rennotia.Mall_Faction_Buy_Req)value, reader);
            case 13:
                return Read((global::rennotia.Mall_Faction_Buy_Res)value, reader);
            case 14:
                return Read((global::rennotia.Mall_Flag_Buy_Req)value, reader);
            case 15:
                return Read((global::rennotia.Mall_Flag_Buy_Res)value, reader);
            case 16:
                return Read((global::rennotia.Mall_Flag_List_Req)value, reader);
            case 17:
                return Read((global::rennotia.Mall_Flag_List_Res)value, reader);
            case 18:
                return Read((global::rennotia.Mall_Flag_Refresh_Req)value, reader);
            case 19:
                return Read((global::rennotia.Mall_Flag_Refresh_Res)value, reader);
            case 20:
                return Read((global::rennotia.Mall_Gift_Info_Req)value, reader);
            case 21:
                return Read((global::rennotia.Mall_Gift_Info_Res)value, reader);
            case 22:
                // Key 22 reads Item, the same index GetKeyImpl returns for typeof(Item), so a
                // round trip through Serialize and Deserialize uses the same overload pair.
                return Read((global::rennotia.Item)value, reader);
            case 23:
                return Read((global::rennotia.Mall_Honor_Buy_Req)value, reader);
            case 24:
                return Read((global::rennotia.Mall_Honor_Buy_Res)value, reader);
            case 25:
                return Read((global::rennotia.Mall_Honor_List_Req)value, reader);
            case 26:
                return Read((global::rennotia.Mall_Honor_List_Res)value, reader);
            case 27:
                return Read((global::rennotia.Mall_Honor_Refresh_Req)value, reader);
            case 28:
                return Read((global::rennotia.Mall_Honor_Refresh_Res)value, reader);
            case 29:
                return Read((global::rennotia.Mall_Ladder_Buy_Req)value, reader);
            case 30:
                return Read((global::rennotia.Mall_Ladder_Buy_Res)value, reader);
            case 31:
                return Read((global::rennotia.Mall_Ladder_List_Req)value, reader);
            case 32:
                return Read((global::rennotia.Mall_Ladder_List_Res)value, reader);
            case 33:
                return Read((global::rennotia.Mall_Ladder_Refresh_Req)value, reader);
            case 34:
                return Read((global::rennotia.Mall_Ladder_Refresh_Res)value, reader);
            case 35:
                return Read((global::rennotia.Mall_Medal_Gather_Req)value, reader);
            case 36:
                return Read((global::rennotia.Mall_Medal_Gather_Res)value, reader);
            case 37:
                return Read((global::rennotia.Mall_Medal_Info_Req)value, reader);
            case 38:
                return Read((global::rennotia.Mall_Medal_Info_Res)value, reader);
            case 39:
                return Read((global::rennotia.Mall_Medal_Update_Req)value, reader);
            case 40:
                return Read((global::rennotia.Mall_Medal_Update_Res)value, reader);
            case 41:
                return Read((global::rennotia.Manager_Kick_Out_Res)value, reader);
            case 42:
                return Read((global::rennotia.Medal_Construct_Req)value, reader);
            case 43:
                return Read((global::rennotia.Medal_Construct_Res)value, reader);
            case 44:
                return Read((global::rennotia.Medal_Grant_Req)value, reader);
            case 45:
                return Read((global::rennotia.Medal_Grant_Res)value, reader);
            case 46:
                return Read((global::rennotia.Medal_List_Req)value, reader);
            case 47:
                return Read((global::rennotia.Medal_List_Res)value, reader);
            case 48:
                // The three nested Medal_List_Res types are read under keys 48 to 50, matching
                // their positions in knownTypes and their cases in Serialize.
                return Read((global::rennotia.Medal_List_Res.Medal_Granted_Mes)value, reader);
            case 49:
                return Read((global::rennotia.Medal_List_Res.Medal_Stock_Mes)value, reader);
            case 50:
                return Read((global::rennotia.Medal_List_Res.Medal_Queue_Mes)value, reader);
            case 51:
                return Read((global::rennotia.Mine_Battle_End_Req)value, reader);
            case 52:
                return Read((global::rennotia.Battle_Unit_Start_Mes)value, reader);
            case 53:
                return Read((global::rennotia.Mine_Battle_End_Res)value, reader);
            case 54:
                return Read((global::rennotia.Mine_Battle_Info_Mes)value, reader);
            case 55:
                return Read((global::rennotia.Mine_Battle_Log_Req)value, reader);
            case 56:
                return Read((global::rennotia.Mine_Battle_Log_Res)value, reader);
            case 57:
                return Read((global::rennotia.Mine_Battle_Start_Req)value, reader);
            case 58:
                return Read((global::rennotia.Mine_Battle_Start_Res)value, reader);
            case 59:
                return Read((global::rennotia.Player_Tactics_Mes)value, reader);
            case 60:
                return Read((global::rennotia.Player_Tactics_Unit)value, reader);
            case 61:
                // Battle_Unit at 61 and its nested Skill at 62 are read as separate keys, just as
                // they are written.
                return Read((global::rennotia.Battle_Unit)value, reader);
            case 62:
                return Read((global::rennotia.Battle_Unit.Skill)value, reader);
            case 63:
                return Read((global::rennotia.Battle_Unit_Position)value, reader);
            case 64:
                return Read((global::rennotia.Mine_Change_Player_Req)value, reader);
            case 65:
                return Read((global::rennotia.Mine_Change_Player_Res)value, reader);
            case 66:
                return Read((global::rennotia.Mine_Info_Mes)value, reader);
            case 67:
                return Read((global::rennotia.Mine_Defense_Deploy_Req)value, reader);
            case 68:
                return Read((global::rennotia.Mine_Defense_Deploy_Res)value, reader);
            case 69:
                return Read((global::rennotia.Mine_Defense_Info_Req)value, reader);
            case 70:
                return Read((global::rennotia.Mine_Defense_Info_Res)value, reader);
            case 71:
                return Read((global::rennotia.Mine_Enter_Req)value, reader);
            case 72:
                return Read((global::rennotia.Mine_Enter_Res)value, reader);
            case 73:
                return Read((global::rennotia.Mine_Harvest_Query_Req)value, reader);
            case 74:
                return Read((global::rennotia.Mine_Harvest_Query_Res)value, reader);
            case 75:
                return Read((global::rennotia.Mine_Resource_Mes)value, reader);
            case 76:
                return Read((global::rennotia.Mine_Harvest_Resource_Req)value, reader);
            case 77:
                return Read((global::rennotia.Mine_Harvest_Resource_Res)value, reader);
            case 78:
                return Read((global::rennotia.Mine_Info_Req)value, reader);
            case 79:
                return Read((global::rennotia.Mine_Info_Res)value, reader);
            case 80:
                return Read((global::rennotia.Mine_List_Req)value, reader);
            case 81:
                return Read((global::rennotia.Mine_List_Res)value, reader);
            case 82:
                // Key 82 is the highest handled key; anything above it, or below 0, falls to the
                // default branch.
                return Read((global::rennotia.Zone_Info_Mes)value, reader);
            // Unhandled keys return null and call no Read overload, so nothing is taken from
            // reader in that case.
            default:
                return null;
        }
    }
    /// <summary>
    /// Reads a ResourceEnum from reader, starting from the given value when there is one and from
    /// default(ResourceEnum) otherwise. The result is returned as object. Being internal and
    /// static, it needs no model instance and can be called from elsewhere in the assembly.
    /// </summary>
    internal static object ReadResourceEnum(object value, ProtoReader reader) {
        // A non-null value is cast to ResourceEnum and passed on as the starting value for the
        // read.
        if (value != null) {
            return Read((global::rennotia.ResourceEnum)value, reader);
        }
        // With no starting value, default(ResourceEnum) is passed, so a null value is never cast
        // to ResourceEnum.
        return Read(default(global::rennotia.ResourceEnum), reader);
    }
}
