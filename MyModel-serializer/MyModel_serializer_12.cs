/*
 * Maps each rennotia message type to a fixed integer key and routes protobuf-net's keyed serialize
 * and deserialize calls to the type-specific Write and Read overloads of this partial class. The
 * constructor fills knownTypes once. GetKeyImpl turns a runtime Type into its position there, and
 * the TypeModel base hands that number back to Serialize or Deserialize, whose cases cast to the
 * type at the same position. The array order is therefore the contract all three share: inserting,
 * removing or moving an entry shifts every later key, and both switches must be renumbered with
 * it. Keys outside 0 to 57 write nothing and read as null.
 */
using ProtoBuf;
using ProtoBuf.Meta;

/// <summary>
/// Precompiled protobuf-net model of the rennotia messages Task_List_Req … Zone_Unlock_Refresh_Res
/// (50 types of its own) and of the 8 types they contain; the key of a type
/// is its index in knownTypes.
/// </summary>
public sealed partial class MyModel_serializer_12 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Assigned only in the constructor and never replaced. Every instance builds the same array,
    /// so two instances of this model hand out identical keys. The array's length of 58 bounds the
    /// valid keys to 0 through 57.
    /// </summary>
    private readonly System.Type[] knownTypes;
    /// <summary>
    /// Each Type must appear in the array only once. IndexOf stops at the first match, so a second
    /// copy of a type would never be returned as a key, and any switch case numbered for it could
    /// not be reached through GetKeyImpl.
    /// </summary>
    public MyModel_serializer_12() {
        // The trailing markers label every tenth index. For example,
        // Task_List_Res.Player_Task_List sits at 2, right after Task_List_Res at 1. The case
        // numbers in Serialize and Deserialize are read off these positions, so keep the markers
        // aligned when editing the list.
        knownTypes = new System.Type[] {
            typeof(global::rennotia.Task_List_Req), // 0
            typeof(global::rennotia.Task_List_Res),
            typeof(global::rennotia.Task_List_Res.Player_Task_List),
            typeof(global::rennotia.Task_Reward_Req),
            typeof(global::rennotia.Task_Reward_Res),
            typeof(global::rennotia.Tech_Update_Req),
            typeof(global::rennotia.Tech_Update_Res),
            typeof(global::rennotia.Treasure_Hunt_Get_Req),
            typeof(global::rennotia.Treasure_Hunt_Get_Res),
            typeof(global::rennotia.Treasure_Hunt_Get_Res.Reward_Info),
            typeof(global::rennotia.Treasure_Hunt_Info_Req), // 10
            typeof(global::rennotia.Treasure_Hunt_Info_Res),
            typeof(global::rennotia.Treasure_Hunt_Info_Res.Log_Info),
            typeof(global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item),
            typeof(global::rennotia.Unit_Check_Req),
            typeof(global::rennotia.Battle_Unit_Start_Mes),
            typeof(global::rennotia.Unit_Check_Res),
            typeof(global::rennotia.Unit_Skill_Add_Req),
            typeof(global::rennotia.Unit_Skill_Add_Res),
            typeof(global::rennotia.Unit_Skill_Num_Buy_Req),
            typeof(global::rennotia.Unit_Skill_Num_Buy_Res), // 20
            typeof(global::rennotia.Unit_Skill_Num_Req),
            typeof(global::rennotia.Unit_Skill_Num_Res),
            typeof(global::rennotia.Update_Role_Name_Req),
            typeof(global::rennotia.Update_Role_Name_Res),
            typeof(global::rennotia.Vip_Get_Info_Req),
            typeof(global::rennotia.Vip_Get_Info_Res),
            typeof(global::rennotia.BI_Vip_Mes),
            typeof(global::rennotia.Vip_Get_List_Req),
            typeof(global::rennotia.Vip_Get_List_Res),
            typeof(global::rennotia.Vip_Get_Player_Req), // 30
            typeof(global::rennotia.Vip_Get_Player_Res),
            typeof(global::rennotia.World_Chat_Notify_Res),
            typeof(global::rennotia.World_Chat_Req),
            typeof(global::rennotia.World_Chat_Res),
            typeof(global::rennotia.Zone_Battle_End_Req),
            typeof(global::rennotia.Zone_Battle_End_Res),
            typeof(global::rennotia.Zone_Battle_Info_Mes),
            typeof(global::rennotia.Zone_Battle_Log_Req),
            typeof(global::rennotia.Zone_Battle_Log_Res),
            typeof(global::rennotia.Zone_Battle_Start_Req), // 40
            typeof(global::rennotia.Zone_Battle_Start_Res),
            typeof(global::rennotia.Player_Tactics_Mes),
            typeof(global::rennotia.Player_Tactics_Unit),
            typeof(global::rennotia.Battle_Unit),
            typeof(global::rennotia.Battle_Unit.Skill),
            typeof(global::rennotia.Battle_Unit_Position),
            typeof(global::rennotia.Zone_Change_Player_Req),
            typeof(global::rennotia.Zone_Change_Player_Res),
            typeof(global::rennotia.Zone_Info_Mes),
            typeof(global::rennotia.Zone_Defense_Deploy_Req), // 50
            typeof(global::rennotia.Zone_Defense_Deploy_Res),
            typeof(global::rennotia.Zone_Defense_Info_Req),
            typeof(global::rennotia.Zone_Defense_Info_Res),
            typeof(global::rennotia.Zone_Info_Req),
            typeof(global::rennotia.Zone_Info_Res),
            typeof(global::rennotia.Zone_Unlock_Refresh_Req),
            typeof(global::rennotia.Zone_Unlock_Refresh_Res),
        };
    }
    /// <summary>
    /// Casting to the non-generic IList makes IndexOf walk the array and compare each element by
    /// Type equality, taking up to 58 comparisons per lookup. It returns -1 for any type not
    /// listed, and that includes a subclass of a listed type. Example: typeof(Tech_Update_Req)
    /// yields 5, and key 5 in Serialize selects the Tech_Update_Req writer.
    /// </summary>
    protected override int GetKeyImpl(System.Type type) {
        // The cast is there because System.Type[] exposes no IndexOf instance method of its own.
        // Going through IList uses the array's implementation, which compares elements with
        // Equals.
        return ((System.Collections.IList)knownTypes).IndexOf(type);
    }
    /// <summary>
    /// Receives the key from GetKeyImpl together with the object. Each case casts value to the type
    /// registered at that key, so a mismatched pair fails with InvalidCastException before anything
    /// is written. Every case returns right after its writer, so no other type's writer can run for
    /// the same call.
    /// </summary>
    protected override void Serialize(int key, object value, ProtoWriter writer) {
        switch (key) {
            // Each case number equals the array index of the type it casts to; key 0 is
            // knownTypes[0], Task_List_Req.
            case 0:
                Write((global::rennotia.Task_List_Req)value, writer);
                return;
            case 1:
                Write((global::rennotia.Task_List_Res)value, writer);
                return;
            case 2:
                Write((global::rennotia.Task_List_Res.Player_Task_List)value, writer);
                return;
            case 3:
                Write((global::rennotia.Task_Reward_Req)value, writer);
                return;
            case 4:
                Write((global::rennotia.Task_Reward_Res)value, writer);
                return;
            case 5:
                Write((global::rennotia.Tech_Update_Req)value, writer);
                return;
            case 6:
                Write((global::rennotia.Tech_Update_Res)value, writer);
                return;
            case 7:
                Write((global::rennotia.Treasure_Hunt_Get_Req)value, writer);
                return;
            case 8:
                Write((global::rennotia.Treasure_Hunt_Get_Res)value, writer);
                return;
            case 9:
                Write((global::rennotia.Treasure_Hunt_Get_Res.Reward_Info)value, writer);
                return;
            case 10:
                Write((global::rennotia.Treasure_Hunt_Info_Req)value, writer);
                return;
            case 11:
                Write((global::rennotia.Treasure_Hunt_Info_Res)value, writer);
                return;
            case 12:
                Write((global::rennotia.Treasure_Hunt_Info_Res.Log_Info)value, writer);
                return;
            case 13:
                Write((global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item)value, writer);
                return;
            case 14:
                Write((global::rennotia.Unit_Check_Req)value, writer);
                return;
            // Key 15 is Battle_Unit_Start_Mes, which sits between Unit_Check_Req and
            // Unit_Check_Res in the array. The case number follows the array position, not the
            // alphabetical run of the surrounding names.
            case 15:
                Write((global::rennotia.Battle_Unit_Start_Mes)value, writer);
                return;
            case 16:
                Write((global::rennotia.Unit_Check_Res)value, writer);
                return;
            case 17:
                Write((global::rennotia.Unit_Skill_Add_Req)value, writer);
                return;
            case 18:
                Write((global::rennotia.Unit_Skill_Add_Res)value, writer);
                return;
            case 19:
                Write((global::rennotia.Unit_Skill_Num_Buy_Req)value, writer);
                return;
            case 20:
                Write((global::rennotia.Unit_Skill_Num_Buy_Res)value, writer);
                return;
            case 21:
                Write((global::rennotia.Unit_Skill_Num_Req)value, writer);
                return;
            case 22:
                Write((global::rennotia.Unit_Skill_Num_Res)value, writer);
                return;
            case 23:
                Write((global::rennotia.Update_Role_Name_Req)value, writer);
                return;
            case 24:
                Write((global::rennotia.Update_Role_Name_Res)value, writer);
                return;
            case 25:
                Write((global::rennotia.Vip_Get_Info_Req)value, writer);
                return;
            case 26:
                Write((global::rennotia.Vip_Get_Info_Res)value, writer);
                return;
            // Key 27, BI_Vip_Mes, likewise sits inside the Vip_ run at its array position, between
            // Vip_Get_Info_Res and Vip_Get_List_Req.
            case 27:
                Write((global::rennotia.BI_Vip_Mes)value, writer);
                return;
            case 28:
                Write((global::rennotia.Vip_Get_List_Req)value, writer);
                return;
            case 29:
                Write((global::rennotia.Vip_Get_List_Res)value, writer);
                return;
            case 30:
                Write((global::rennotia.Vip_Get_Player_Req)value, writer);
                return;
            case 31:
                Write((global::rennotia.Vip_Get_Player_Res)value, writer);
                return;
            case 32:
                Write((global::rennotia.World_Chat_Notify_Res)value, writer);
                return;
            case 33:
                Write((global::rennotia.World_Chat_Req)value, writer);
                return;
            case 34:
                Write((global::rennotia.World_Chat_Res)value, writer);
                return;
            case 35:
                Write((global::rennotia.Zone_Battle_End_Req)value, writer);
                return;
            case 36:
                Write((global::rennotia.Zone_Battle_End_Res)value, writer);
                return;
            case 37:
                Write((global::rennotia.Zone_Battle_Info_Mes)value, writer);
                return;
            case 38:
                Write((global::rennotia.Zone_Battle_Log_Req)value, writer);
                return;
            case 39:
                Write((global::rennotia.Zone_Battle_Log_Res)value, writer);
                return;
            case 40:
                Write((global::rennotia.Zone_Battle_Start_Req)value, writer);
                return;
            case 41:
                Write((global::rennotia.Zone_Battle_Start_Res)value, writer);
                return;
            // Keys 42 to 46 are Player_Tactics_Mes, Player_Tactics_Unit, Battle_Unit,
            // Battle_Unit.Skill and Battle_Unit_Position, placed between Zone_Battle_Start_Res and
            // Zone_Change_Player_Req. Moving any of them shifts the keys 47 to 57 as well.
            case 42:
                Write((global::rennotia.Player_Tactics_Mes)value, writer);
                return;
            case 43:
                Write((global::rennotia.Player_Tactics_Unit)value, writer);
                return;
            case 44:
                Write((global::rennotia.Battle_Unit)value, writer);
                return;
            case 45:
                Write((global::rennotia.Battle_Unit.Skill)value, writer);
                return;
            case 46:
                Write((global::rennotia.Battle_Unit_Position)value, writer);
                return;
            case 47:
                Write((global::rennotia.Zone_Change_Player_Req)value, writer);
                return;
            case 48:
                Write((global::rennotia.Zone_Change_Player_Res)value, writer);
                return;
            case 49:
                Write((global::rennotia.Zone_Info_Mes)value, writer);
                return;
            case 50:
                Write((global::rennotia.Zone_Defense_Deploy_Req)value, writer);
                return;
            case 51:
                Write((global::rennotia.Zone_Defense_Deploy_Res)value, writer);
                return;
            case 52:
                Write((global::rennotia.Zone_Defense_Info_Req)value, writer);
                return;
            case 53:
                Write((global::rennotia.Zone_Defense_Info_Res)value, writer);
                return;
            case 54:
                Write((global::rennotia.Zone_Info_Req)value, writer);
                return;
            case 55:
                Write((global::rennotia.Zone_Info_Res)value, writer);
                return;
            case 56:
                Write((global::rennotia.Zone_Unlock_Refresh_Req)value, writer);
                return;
            case 57:
                Write((global::rennotia.Zone_Unlock_Refresh_Res)value, writer);
                return;
            // Reached for -1, which GetKeyImpl returns for an unlisted type, and for any key above
            // 57. The writer is left untouched and no error is raised here.
            default:
                return;
        }
    }
    /// <summary>
    /// value is either an existing instance to fill or null, in which case the Read overload
    /// creates one. A null reference passes every cast below, while a non-null object of another
    /// type throws InvalidCastException. The object the overload returns becomes the result.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoReader reader) {
        // The cases mirror Serialize one for one, so the same key selects the same type in both
        // directions.
        switch (key) {
            case 0:
                // Casting null to a class type is valid in C#, so a fresh decode passes null
                // straight through to Read, which then builds the instance itself.
                return Read((global::rennotia.Task_List_Req)value, reader);
            case 1:
                return Read((global::rennotia.Task_List_Res)value, reader);
            case 2:
                return Read((global::rennotia.Task_List_Res.Player_Task_List)value, reader);
            case 3:
                return Read((global::rennotia.Task_Reward_Req)value, reader);
            case 4:
                return Read((global::rennotia.Task_Reward_Res)value, reader);
            case 5:
                return Read((global::rennotia.Tech_Update_Req)value, reader);
            case 6:
                return Read((global::rennotia.Tech_Update_Res)value, reader);
            case 7:
                return Read((global::rennotia.Treasure_Hunt_Get_Req)value, reader);
            case 8:
                return Read((global::rennotia.Treasure_Hunt_Get_Res)value, reader);
            case 9:
                return Read((global::rennotia.Treasure_Hunt_Get_Res.Reward_Info)value, reader);
            case 10:
                return Read((global::rennotia.Treasure_Hunt_Info_Req)value, reader);
            case 11:
                return Read((global::rennotia.Treasure_Hunt_Info_Res)value, reader);
            case 12:
                return Read((global::rennotia.Treasure_Hunt_Info_Res.Log_Info)value, reader);
            case 13:
                return Read((global::rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item)value, reader);
            case 14:
                return Read((global::rennotia.Unit_Check_Req)value, reader);
            case 15:
                return Read((global::rennotia.Battle_Unit_Start_Mes)value, reader);
            case 16:
                return Read((global::rennotia.Unit_Check_Res)value, reader);
            case 17:
                return Read((global::rennotia.Unit_Skill_Add_Req)value, reader);
            case 18:
                return Read((global::rennotia.Unit_Skill_Add_Res)value, reader);
            case 19:
                return Read((global::rennotia.Unit_Skill_Num_Buy_Req)value, reader);
            case 20:
                return Read((global::rennotia.Unit_Skill_Num_Buy_Res)value, reader);
            case 21:
                return Read((global::rennotia.Unit_Skill_Num_Req)value, reader);
            case 22:
                return Read((global::rennotia.Unit_Skill_Num_Res)value, reader);
            case 23:
                return Read((global::rennotia.Update_Role_Name_Req)value, reader);
            case 24:
                return Read((global::rennotia.Update_Role_Name_Res)value, reader);
            case 25:
                return Read((global::rennotia.Vip_Get_Info_Req)value, reader);
            case 26:
                return Read((global::rennotia.Vip_Get_Info_Res)value, reader);
            case 27:
                return Read((global::rennotia.BI_Vip_Mes)value, reader);
            case 28:
                return Read((global::rennotia.Vip_Get_List_Req)value, reader);
            case 29:
                return Read((global::rennotia.Vip_Get_List_Res)value, reader);
            case 30:
                return Read((global::rennotia.Vip_Get_Player_Req)value, reader);
            case 31:
                return Read((global::rennotia.Vip_Get_Player_Res)value, reader);
            case 32:
                return Read((global::rennotia.World_Chat_Notify_Res)value, reader);
            case 33:
                return Read((global::rennotia.World_Chat_Req)value, reader);
            case 34:
                return Read((global::rennotia.World_Chat_Res)value, reader);
            case 35:
                return Read((global::rennotia.Zone_Battle_End_Req)value, reader);
            case 36:
                return Read((global::rennotia.Zone_Battle_End_Res)value, reader);
            case 37:
                return Read((global::rennotia.Zone_Battle_Info_Mes)value, reader);
            case 38:
                return Read((global::rennotia.Zone_Battle_Log_Req)value, reader);
            case 39:
                return Read((global::rennotia.Zone_Battle_Log_Res)value, reader);
            case 40:
                return Read((global::rennotia.Zone_Battle_Start_Req)value, reader);
            case 41:
                return Read((global::rennotia.Zone_Battle_Start_Res)value, reader);
            case 42:
                return Read((global::rennotia.Player_Tactics_Mes)value, reader);
            case 43:
                return Read((global::rennotia.Player_Tactics_Unit)value, reader);
            case 44:
                return Read((global::rennotia.Battle_Unit)value, reader);
            case 45:
                // Battle_Unit.Skill, nested in Battle_Unit, has key 45, directly after its
                // parent's key 44.
                return Read((global::rennotia.Battle_Unit.Skill)value, reader);
            case 46:
                return Read((global::rennotia.Battle_Unit_Position)value, reader);
            case 47:
                return Read((global::rennotia.Zone_Change_Player_Req)value, reader);
            case 48:
                return Read((global::rennotia.Zone_Change_Player_Res)value, reader);
            case 49:
                return Read((global::rennotia.Zone_Info_Mes)value, reader);
            case 50:
                return Read((global::rennotia.Zone_Defense_Deploy_Req)value, reader);
            case 51:
                return Read((global::rennotia.Zone_Defense_Deploy_Res)value, reader);
            case 52:
                return Read((global::rennotia.Zone_Defense_Info_Req)value, reader);
            case 53:
                return Read((global::rennotia.Zone_Defense_Info_Res)value, reader);
            case 54:
                return Read((global::rennotia.Zone_Info_Req)value, reader);
            case 55:
                return Read((global::rennotia.Zone_Info_Res)value, reader);
            case 56:
                return Read((global::rennotia.Zone_Unlock_Refresh_Req)value, reader);
            // Key 57, Zone_Unlock_Refresh_Res, is the last array entry. A type appended after it
            // would take key 58 and need a case in both switches.
            case 57:
                return Read((global::rennotia.Zone_Unlock_Refresh_Res)value, reader);
            // An unknown key produces null instead of an exception, so a null result here means
            // the key matched no listed type.
            default:
                return null;
        }
    }
}
