/*
 * Reads protobuf messages for a fixed set of types from the `rennotia` namespace by turning an
 * integer key into a call to a type-specific `Read` overload. The constructor fills `knownTypes`
 * with 92 types, and the key passed to `Deserialize` is a position in that array: case N handles
 * exactly the type stored at index N. Reference types are cast and passed straight to their `Read`
 * overload. The two enum types go through small helpers that replace a null value with the enum's
 * default. The case list and the array order must stay in step, because a mismatch sends the data
 * to the wrong `Read` overload or fails the cast.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_4 : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Returns whatever the matching `Read` overload returns for the object being filled (`value`)
    /// and the protobuf stream (`source`); the only work done here is choosing the overload by
    /// `key`.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source) {
        switch (key) {
        // Any key without a case, such as a negative key or one of 92 or more, yields null instead
        // of throwing, so callers see null for a type this model does not know.
        default:
            return null;
        case 0:
            // Key 0 pairs with `knownTypes[0]`, which is `Daily_Exchange_Interface_Res`; casting a
            // null `value` to this class gives a null reference rather than an exception, so no
            // null check is needed here.
            return Read((rennotia.Daily_Exchange_Interface_Res)value, source);
        case 1:
            return Read((rennotia.Daily_Exchange_Interface_Res.Exchange_Mes)value, source);
        case 2:
            return Read((rennotia.Daily_Exchange_Refresh_Info_Req)value, source);
        case 3:
            return Read((rennotia.Daily_Exchange_Refresh_Info_Res)value, source);
        case 4:
            return Read((rennotia.Daily_Exchange_Refresh_Req)value, source);
        case 5:
            return Read((rennotia.Daily_Exchange_Refresh_Res)value, source);
        case 6:
            return Read((rennotia.Daily_Exchange_Reward_Req)value, source);
        case 7:
            return Read((rennotia.Daily_Exchange_Reward_Res)value, source);
        case 8:
            return Read((rennotia.Daily_Exchange_Type_Req)value, source);
        case 9:
            return Read((rennotia.Daily_Exchange_Type_Res)value, source);
        case 10:
            return Read((rennotia.Daily_Sign_List_Req)value, source);
        case 11:
            return Read((rennotia.Daily_Sign_List_Res)value, source);
        case 12:
            // Nested message types get keys of their own, in the same sequence as top-level ones;
            // key 12 is the `Award_Mes` type declared inside `Daily_Sign_List_Res`.
            return Read((rennotia.Daily_Sign_List_Res.Award_Mes)value, source);
        case 13:
            return Read((rennotia.Daily_Sign_Reward_Req)value, source);
        case 14:
            return Read((rennotia.Daily_Sign_Reward_Res)value, source);
        case 15:
            return Read((rennotia.Death_Unit_Req)value, source);
        case 16:
            return Read((rennotia.Death_Unit_Res)value, source);
        case 17:
            return Read((rennotia.Delete_Blacklist_Req)value, source);
        case 18:
            return Read((rennotia.Delete_Blacklist_Res)value, source);
        case 19:
            return Read((rennotia.Delete_Friend_Req)value, source);
        case 20:
            return Read((rennotia.Delete_Friend_Res)value, source);
        case 21:
            return Read((rennotia.Diamond_Exc_Resource_Req)value, source);
        case 22:
            return Read((rennotia.Diamond_Exc_Resource_Res)value, source);
        case 23:
            return Read((rennotia.Elite_Pic_Part_Convert_Req)value, source);
        case 24:
            return Read((rennotia.Elite_Pic_Part_Convert_Res)value, source);
        case 25:
            return Read((rennotia.Enter_Game_Req)value, source);
        case 26:
            return Read((rennotia.Enter_Game_Res)value, source);
        case 27:
            // `BattlBuffEnum` is a value type, so a direct cast of a null `object` would throw on
            // unboxing; the helper handles the null case first.
            return ReadBattlBuffEnum(value, source);
        case 28:
            return Read((rennotia.Equipment_Advanced_Unit_Req)value, source);
        case 29:
            return Read((rennotia.Equipment_Advanced_Unit_Res)value, source);
        case 30:
            return Read((rennotia.Exchange_Code_Req)value, source);
        case 31:
            return Read((rennotia.Exchange_Code_Res)value, source);
        case 32:
            return Read((rennotia.FactionBattle_Battle_End_Req)value, source);
        case 33:
            return Read((rennotia.FactionBattle_Battle_End_Res)value, source);
        case 34:
            return Read((rennotia.FactionBattle_Board_Req)value, source);
        case 35:
            return Read((rennotia.FactionBattle_Board_Res)value, source);
        case 36:
            return Read((rennotia.FactionBattle_Board_Res.BattleRecord)value, source);
        case 37:
            return Read((rennotia.FactionBattle_City_List_Req)value, source);
        case 38:
            return Read((rennotia.FactionBattle_City_List_Res)value, source);
        case 39:
            return Read((rennotia.FactionBattle_Clear_Cd_Req)value, source);
        case 40:
            return Read((rennotia.FactionBattle_Clear_Cd_Res)value, source);
        case 41:
            return Read((rennotia.FactionBattle_Collect_Get_Req)value, source);
        case 42:
            return Read((rennotia.FactionBattle_Collect_Get_Res)value, source);
        case 43:
            return Read((rennotia.FactionBattle_Collect_Query_Req)value, source);
        case 44:
            return Read((rennotia.FactionBattle_Collect_Query_Res)value, source);
        case 45:
            return Read((rennotia.FactionBattle_Contend_Exit_Req)value, source);
        case 46:
            return Read((rennotia.FactionBattle_Contend_Exit_Res)value, source);
        case 47:
            return Read((rennotia.FactionBattle_Contend_Notify_Res)value, source);
        case 48:
            return Read((rennotia.FactionBattle_Contend_Reward_Notify_Res)value, source);
        case 49:
            return Read((rennotia.FactionBattle_Contend_Start_Notify_Res)value, source);
        case 50:
            return Read((rennotia.FactionBattle_Enemy_Req)value, source);
        case 51:
            // Keys follow the array order, not the naming: `City_Battle_Info` sits at 51 between
            // the `FactionBattle_Enemy` request and response. Inserting a type anywhere in the
            // middle shifts every later key in both places.
            return Read((rennotia.City_Battle_Info)value, source);
        case 52:
            return Read((rennotia.FactionBattle_Enemy_Res)value, source);
        case 53:
            return Read((rennotia.FactionBattle_Enter_Req)value, source);
        case 54:
            return Read((rennotia.FactionBattle_Enter_Res)value, source);
        case 55:
            return Read((rennotia.FactionBattle_Exit_Req)value, source);
        case 56:
            return Read((rennotia.FactionBattle_Exit_Res)value, source);
        case 57:
            return Read((rennotia.FactionBattle_Get_Contend_Reward_Req)value, source);
        case 58:
            return Read((rennotia.FactionBattle_Get_Contend_Reward_Res)value, source);
        case 59:
            return Read((rennotia.FactionBattle_Invest_Query_Req)value, source);
        case 60:
            return Read((rennotia.FactionBattle_Invest_Query_Res)value, source);
        case 61:
            return Read((rennotia.FactionBattle_Invest_Req)value, source);
        case 62:
            return Read((rennotia.FactionBattle_Invest_Res)value, source);
        case 63:
            return Read((rennotia.FactionBattle_IsBegin_Req)value, source);
        case 64:
            return Read((rennotia.FactionBattle_IsBegin_Res)value, source);
        case 65:
            return Read((rennotia.FactionBattle_Lineup_Info_Req)value, source);
        case 66:
            return Read((rennotia.FactionBattle_Lineup_Info_Res)value, source);
        case 67:
            return Read((rennotia.FactionBattle_Lineup_Req)value, source);
        case 68:
            return Read((rennotia.FactionBattle_Lineup_Res)value, source);
        case 69:
            return Read((rennotia.FactionBattle_Open_Notify_Res)value, source);
        case 70:
            return Read((rennotia.FactionBattle_Receive_Reward_Req)value, source);
        case 71:
            return Read((rennotia.Vip_Refresh)value, source);
        case 72:
            return Read((rennotia.Battle_Unit_Start_Mes)value, source);
        case 73:
            return Read((rennotia.Player_Role)value, source);
        case 74:
            return Read((rennotia.City_Info_Mes)value, source);
        case 75:
            return Read((rennotia.BI_FactionBattle_Mes)value, source);
        case 76:
            return Read((rennotia.BI_FactionBattle_Reward_Mes)value, source);
        case 77:
            return Read((rennotia.City_Invest_Mes)value, source);
        case 78:
            return Read((rennotia.Battle_Unit_Position)value, source);
        case 79:
            return Read((rennotia.Battle_Unit)value, source);
        case 80:
            // `ResourceEnum` is the second enum in the table and uses its own helper for the same
            // unboxing reason as key 27.
            return ReadResourceEnum(value, source);
        case 81:
            return Read((rennotia.Player_Role.Player_Role_Base)value, source);
        case 82:
            return Read((rennotia.Player_Role.Player_Role_Wealth)value, source);
        case 83:
            return Read((rennotia.Player_Role.Player_Role_Degree)value, source);
        case 84:
            return Read((rennotia.Player_Role.Player_Role_Building)value, source);
        case 85:
            return Read((rennotia.Player_Role.Player_Resource_Limit)value, source);
        case 86:
            return Read((rennotia.Player_Role.Player_Role_Vip)value, source);
        case 87:
            return Read((rennotia.Player_Role.Player_Rank_Degree)value, source);
        case 88:
            return Read((rennotia.Player_Role.Player_Resource_Productivity)value, source);
        case 89:
            return Read((rennotia.BI_FactionBattle_Mes.BattlePublish)value, source);
        case 90:
            return Read((rennotia.Battle_Unit.Skill)value, source);
        case 91:
            // Key 91 is the last entry, one less than the 92 types listed in the constructor, so
            // the cases cover every index of the array without gaps.
            return Read((rennotia.Player_Role.Building_Resource_Productivity)value, source);
        }
    }
    /// <summary>
    /// `value` is either a boxed `BattlBuffEnum` or null; the result comes back boxed as `object`
    /// so that `Deserialize` can return it from the same switch as the class types.
    /// </summary>
    internal static object ReadBattlBuffEnum(object value, ProtoBuf.ProtoReader source) {
        // Unboxing null to an enum throws `NullReferenceException`, so the cast is done only when
        // a value is present.
        if (value != null) {
            return Read((rennotia.BattlBuffEnum)value, source);
        }

        // `default(rennotia.BattlBuffEnum)` is the enum's zero value, whether or not the enum
        // names a member for it; it is what `Read` receives as the starting value when nothing was
        // supplied.
        return Read(default(rennotia.BattlBuffEnum), source);
    }

    /// <summary>
    /// Same pattern as `ReadBattlBuffEnum`, for `ResourceEnum`: unbox when present, otherwise start
    /// from the zero value.
    /// </summary>
    internal static object ReadResourceEnum(object value, ProtoBuf.ProtoReader source) {
        if (value != null) {
            return Read((rennotia.ResourceEnum)value, source);
        }

        return Read(default(rennotia.ResourceEnum), source);
    }

    /// <summary>
    /// Setting `knownTypes` here gives the type-to-key mapping that `Deserialize` depends on. It is
    /// in place before any instance method can run.
    /// </summary>
    public MyModel_serializer_4() {
        // Each index here is the key `Deserialize` switches on. For example, index 27 holds
        // `BattlBuffEnum` and index 80 holds `ResourceEnum`, matching the two enum cases. A new
        // type must be added at the same position here and in the switch, with a case that casts
        // to that same type.
        knownTypes = new System.Type[]{
                typeof(rennotia.Daily_Exchange_Interface_Res), typeof(rennotia.Daily_Exchange_Interface_Res.Exchange_Mes), typeof(rennotia.Daily_Exchange_Refresh_Info_Req), typeof(rennotia.Daily_Exchange_Refresh_Info_Res), typeof(rennotia.Daily_Exchange_Refresh_Req), typeof(rennotia.Daily_Exchange_Refresh_Res), typeof(rennotia.Daily_Exchange_Reward_Req), typeof(rennotia.Daily_Exchange_Reward_Res), typeof(rennotia.Daily_Exchange_Type_Req), typeof(rennotia.Daily_Exchange_Type_Res), typeof(rennotia.Daily_Sign_List_Req), typeof(rennotia.Daily_Sign_List_Res), typeof(rennotia.Daily_Sign_List_Res.Award_Mes), typeof(rennotia.Daily_Sign_Reward_Req), typeof(rennotia.Daily_Sign_Reward_Res), typeof(rennotia.Death_Unit_Req), typeof(rennotia.Death_Unit_Res), typeof(rennotia.Delete_Blacklist_Req), typeof(rennotia.Delete_Blacklist_Res), typeof(rennotia.Delete_Friend_Req), typeof(rennotia.Delete_Friend_Res), typeof(rennotia.Diamond_Exc_Resource_Req), typeof(rennotia.Diamond_Exc_Resource_Res), typeof(rennotia.Elite_Pic_Part_Convert_Req), typeof(rennotia.Elite_Pic_Part_Convert_Res), typeof(rennotia.Enter_Game_Req), typeof(rennotia.Enter_Game_Res), typeof(rennotia.BattlBuffEnum), typeof(rennotia.Equipment_Advanced_Unit_Req), typeof(rennotia.Equipment_Advanced_Unit_Res), typeof(rennotia.Exchange_Code_Req), typeof(rennotia.Exchange_Code_Res), typeof(rennotia.FactionBattle_Battle_End_Req), typeof(rennotia.FactionBattle_Battle_End_Res), typeof(rennotia.FactionBattle_Board_Req), typeof(rennotia.FactionBattle_Board_Res), typeof(rennotia.FactionBattle_Board_Res.BattleRecord), typeof(rennotia.FactionBattle_City_List_Req), typeof(rennotia.FactionBattle_City_List_Res), typeof(rennotia.FactionBattle_Clear_Cd_Req), typeof(rennotia.FactionBattle_Clear_Cd_Res), typeof(rennotia.FactionBattle_Collect_Get_Req), typeof(rennotia.FactionBattle_Collect_Get_Res), typeof(rennotia.FactionBattle_Collect_Query_Req), typeof(rennotia.FactionBattle_Collect_Query_Res), typeof(rennotia.FactionBattle_Contend_Exit_Req), typeof(rennotia.FactionBattle_Contend_Exit_Res), typeof(rennotia.FactionBattle_Contend_Notify_Res), typeof(rennotia.FactionBattle_Contend_Reward_Notify_Res), typeof(rennotia.FactionBattle_Contend_Start_Notify_Res), typeof(rennotia.FactionBattle_Enemy_Req), typeof(rennotia.City_Battle_Info), typeof(rennotia.FactionBattle_Enemy_Res), typeof(rennotia.FactionBattle_Enter_Req), typeof(rennotia.FactionBattle_Enter_Res), typeof(rennotia.FactionBattle_Exit_Req), typeof(rennotia.FactionBattle_Exit_Res), typeof(rennotia.FactionBattle_Get_Contend_Reward_Req), typeof(rennotia.FactionBattle_Get_Contend_Reward_Res), typeof(rennotia.FactionBattle_Invest_Query_Req), typeof(rennotia.FactionBattle_Invest_Query_Res), typeof(rennotia.FactionBattle_Invest_Req), typeof(rennotia.FactionBattle_Invest_Res), typeof(rennotia.FactionBattle_IsBegin_Req), typeof(rennotia.FactionBattle_IsBegin_Res), typeof(rennotia.FactionBattle_Lineup_Info_Req), typeof(rennotia.FactionBattle_Lineup_Info_Res), typeof(rennotia.FactionBattle_Lineup_Req), typeof(rennotia.FactionBattle_Lineup_Res), typeof(rennotia.FactionBattle_Open_Notify_Res), typeof(rennotia.FactionBattle_Receive_Reward_Req), typeof(rennotia.Vip_Refresh), typeof(rennotia.Battle_Unit_Start_Mes), typeof(rennotia.Player_Role), typeof(rennotia.City_Info_Mes), typeof(rennotia.BI_FactionBattle_Mes), typeof(rennotia.BI_FactionBattle_Reward_Mes), typeof(rennotia.City_Invest_Mes), typeof(rennotia.Battle_Unit_Position), typeof(rennotia.Battle_Unit), typeof(rennotia.ResourceEnum), typeof(rennotia.Player_Role.Player_Role_Base), typeof(rennotia.Player_Role.Player_Role_Wealth), typeof(rennotia.Player_Role.Player_Role_Degree), typeof(rennotia.Player_Role.Player_Role_Building), typeof(rennotia.Player_Role.Player_Resource_Limit), typeof(rennotia.Player_Role.Player_Role_Vip), typeof(rennotia.Player_Role.Player_Rank_Degree), typeof(rennotia.Player_Role.Player_Resource_Productivity), typeof(rennotia.BI_FactionBattle_Mes.BattlePublish), typeof(rennotia.Battle_Unit.Skill), typeof(rennotia.Player_Role.Building_Resource_Productivity)};
    }
}
