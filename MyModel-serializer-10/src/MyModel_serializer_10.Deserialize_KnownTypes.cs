public sealed partial class MyModel_serializer_10 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Deserializes one object of a known type: the key is the position of that type in the
    /// knownTypes array built by the constructor, and the call is sent to the Read overload for
    /// that type along with the existing instance, which may be null, and the reader. The key and
    /// the array index must always agree, so key 10 has to mean the same type as knownTypes[10],
    /// which is Pvp_Room_Res.
    /// </summary>
    protected override object Deserialize(int key, object value, ProtoBuf.ProtoReader source)
    {
        // Each case casts value to the type that sits at the same index in knownTypes. A value
        // whose runtime type does not match that type throws InvalidCastException here, before any
        // read. A null value casts to any reference type without error.
        switch (key)
        {
            // Keys 0 to 70 follow the order of the array from Pvp_Npc_Battle_End_Req to
            // Sale_Limit_Buy_Req; moving one line here without moving its twin in the constructor
            // would send data to the wrong Read overload.
            case 0: return Read((rennotia.Pvp_Npc_Battle_End_Req)value, source);
            case 1: return Read((rennotia.Pvp_Npc_Battle_End_Res)value, source);
            case 2: return Read((rennotia.Pvp_Npc_Battle_Match_Req)value, source);
            case 3: return Read((rennotia.Pvp_Npc_Battle_Match_Res)value, source);
            case 4: return Read((rennotia.Pvp_Npc_Battle_Start_Req)value, source);
            case 5: return Read((rennotia.Pvp_Npc_Battle_Start_Res)value, source);
            case 6: return Read((rennotia.Pvp_Player_Exit_Notify_Res)value, source);
            case 7: return Read((rennotia.Pvp_Player_Exit_Req)value, source);
            case 8: return Read((rennotia.Pvp_Player_Exit_Res)value, source);
            case 9: return Read((rennotia.Pvp_Room_Req)value, source);
            case 10: return Read((rennotia.Pvp_Room_Res)value, source);
            case 11: return Read((rennotia.Pvp_Start_Res)value, source);
            case 12: return Read((rennotia.Pvp_Sync_Attack_Req)value, source);
            case 13: return Read((rennotia.Pvp_Sync_Attack_Res)value, source);
            case 14: return Read((rennotia.Pvp_Sync_Command_Notify_Res)value, source);
            case 15: return Read((rennotia.Pvp_Sync_Command_Req)value, source);
            case 16: return Read((rennotia.Pvp_Sync_Command_Res)value, source);
            case 17: return Read((rennotia.Pvp_Sync_Common_Notify_Res)value, source);
            case 18: return Read((rennotia.Pvp_Sync_Common_Req)value, source);
            case 19: return Read((rennotia.Pvp_Sync_Common_Res)value, source);
            case 20: return Read((rennotia.Pvp_Sync_Dead_Notify_Res)value, source);
            case 21: return Read((rennotia.Pvp_Sync_Dead_Req)value, source);
            case 22: return Read((rennotia.Pvp_Sync_Dead_Res)value, source);
            case 23: return Read((rennotia.Pvp_Sync_Tactics_Notify_Res)value, source);
            case 24: return Read((rennotia.Pvp_Sync_Tactics_Req)value, source);
            case 25: return Read((rennotia.Pvp_Sync_Tactics_Res)value, source);
            case 26: return Read((rennotia.Pvp_Sync_Tick_Notify_Res)value, source);
            case 27: return Read((rennotia.Pvp_Time_Req)value, source);
            case 28: return Read((rennotia.Pvp_Time_Res)value, source);
            case 29: return Read((rennotia.Pvp_Token_Info_Req)value, source);
            case 30: return Read((rennotia.Pvp_Token_Info_Res)value, source);
            case 31: return Read((rennotia.Pvp_Turn_Command_Req)value, source);
            case 32: return Read((rennotia.Pvp_Turn_Command_Res)value, source);
            case 33: return Read((rennotia.Random_Name_Req)value, source);
            case 34: return Read((rennotia.Random_Name_Res)value, source);
            case 35: return Read((rennotia.Ranking_Copy_Japan_Req)value, source);
            case 36: return Read((rennotia.Ranking_Copy_Japan_Res)value, source);
            case 37: return Read((rennotia.Ranking_Copy_Req)value, source);
            case 38: return Read((rennotia.Ranking_Copy_Res)value, source);
            // Nested types such as Ranking_Copy_Res.Copy_Rank get their own key and are dispatched
            // just like top-level messages.
            case 39: return Read((rennotia.Ranking_Copy_Res.Copy_Rank)value, source);
            case 40: return Read((rennotia.Ranking_Faction_Score_Req)value, source);
            case 41: return Read((rennotia.Ranking_Faction_Score_Res)value, source);
            case 42: return Read((rennotia.Ranking_Grade_Req)value, source);
            case 43: return Read((rennotia.Ranking_Grade_Res)value, source);
            case 44: return Read((rennotia.Ranking_Honnor_Req)value, source);
            case 45: return Read((rennotia.Ranking_Honor_Res)value, source);
            case 46: return Read((rennotia.Ranking_Ladder_Req)value, source);
            case 47: return Read((rennotia.Ranking_Ladder_Res)value, source);
            case 48: return Read((rennotia.Ranking_Level_Req)value, source);
            case 49: return Read((rennotia.Ranking_Level_Res)value, source);
            case 50: return Read((rennotia.Ranking_Rank_Req)value, source);
            case 51: return Read((rennotia.Ranking_Rank_Res)value, source);
            case 52: return Read((rennotia.Ranking_Reward_Req)value, source);
            // Key 53 does not cast inline. It goes through ReadRankingType, so a null value is
            // handled before any cast of the boxed object.
            case 53: return ReadRankingType(value, source);
            case 54: return Read((rennotia.Ranking_Reward_Res)value, source);
            case 55: return Read((rennotia.Ranking_Reward_Res.Reward_Info)value, source);
            case 56: return Read((rennotia.Ranking_Reward_Type_Req)value, source);
            case 57: return Read((rennotia.Ranking_Reward_Type_Res)value, source);
            case 58: return Read((rennotia.Ranking_Semiautomatic_Req)value, source);
            case 59: return Read((rennotia.Ranking_Semiautomatic_Res)value, source);
            case 60: return Read((rennotia.Ranking_Semiautomatic_Res.Semiautomatic_Rank)value, source);
            case 61: return Read((rennotia.Reconnection_Req)value, source);
            case 62: return Read((rennotia.Reconnection_Res)value, source);
            // Key 63 uses ReadResourceEnum for the same reason as key 53. The helper passes the
            // type's default in place of a null value.
            case 63: return ReadResourceEnum(value, source);
            case 64: return Read((rennotia.Role_Token_Info_Req)value, source);
            case 65: return Read((rennotia.Role_Token_Info_Res)value, source);
            case 66: return Read((rennotia.Sale_Day_Buy_Req)value, source);
            case 67: return Read((rennotia.Sale_Day_Buy_Res)value, source);
            case 68: return Read((rennotia.Sale_Day_Info_Req)value, source);
            case 69: return Read((rennotia.Sale_Day_Info_Res)value, source);
            case 70: return Read((rennotia.Sale_Limit_Buy_Req)value, source);
            // From key 71 the order is no longer alphabetical, but each key still equals the
            // position of the type in the constructor's array. New types must be added at the same
            // index in both places.
            case 71: return Read((rennotia.Battle_Unit_Start_Mes)value, source);
            case 72: return Read((rennotia.Pvp_Rank_Info)value, source);
            case 73: return Read((rennotia.Battle_Unit)value, source);
            case 74: return Read((rennotia.Player_Tactics_Mes)value, source);
            case 75: return Read((rennotia.Ranking_Value)value, source);
            case 76: return Read((rennotia.Level_Rank)value, source);
            case 77: return Read((rennotia.Sale_Item)value, source);
            case 78: return Read((rennotia.Battle_Unit.Skill)value, source);
            case 79: return Read((rennotia.Player_Tactics_Unit)value, source);
            // Any key outside 0 to 79 returns null and does not throw, so a caller cannot tell an
            // unknown key from a Read overload that returned null.
            default: return null;
        }
    }

    /// <summary>
    /// Reads a Ranking_Reward_Req.RankingType for key 53, taking the current value as a boxed
    /// object that may be null.
    /// </summary>
    internal static object ReadRankingType(object value, ProtoBuf.ProtoReader source)
    {
        // When value is null, the read starts from default(Ranking_Reward_Req.RankingType) and the
        // boxed object is never cast. Otherwise value is cast to Ranking_Reward_Req.RankingType
        // and passed on. For example, Deserialize(53, null, source) ends in
        // Read(default(Ranking_Reward_Req.RankingType), source). The result is returned as object,
        // so a value-type result comes back boxed.
        return value == null ? Read(default(rennotia.Ranking_Reward_Req.RankingType), source) : Read((rennotia.Ranking_Reward_Req.RankingType)value, source);
    }

    /// <summary>
    /// Reads a rennotia.ResourceEnum for key 63 from a boxed value that may be null, in the same
    /// way ReadRankingType does for key 53.
    /// </summary>
    internal static object ReadResourceEnum(object value, ProtoBuf.ProtoReader source)
    {
        // A null value becomes default(rennotia.ResourceEnum) and is never cast, since unboxing
        // null to a value type would throw NullReferenceException. A non-null value must hold a
        // ResourceEnum, or the cast throws InvalidCastException.
        return value == null ? Read(default(rennotia.ResourceEnum), source) : Read((rennotia.ResourceEnum)value, source);
    }

    /// <summary>
    /// Fills knownTypes, the table whose indexes serve as the keys that Deserialize switches on.
    /// The array must hold exactly 80 entries, in the same order as the cases 0 to 79.
    /// </summary>
    public MyModel_serializer_10()
    {
        // The position comments in the array are the only record of each type's key. Inserting,
        // removing or reordering an entry moves every later key, and the switch in Deserialize
        // must change with it. For example, adding a type at index 5 would make key 6 point to
        // Pvp_Npc_Battle_Start_Res in this array while the switch still reads
        // Pvp_Player_Exit_Notify_Res.
        this.knownTypes = new System.Type[]
        {
            /* 0*/ typeof(rennotia.Pvp_Npc_Battle_End_Req),
            /* 1*/ typeof(rennotia.Pvp_Npc_Battle_End_Res),
            /* 2*/ typeof(rennotia.Pvp_Npc_Battle_Match_Req),
            /* 3*/ typeof(rennotia.Pvp_Npc_Battle_Match_Res),
            /* 4*/ typeof(rennotia.Pvp_Npc_Battle_Start_Req),
            /* 5*/ typeof(rennotia.Pvp_Npc_Battle_Start_Res),
            /* 6*/ typeof(rennotia.Pvp_Player_Exit_Notify_Res),
            /* 7*/ typeof(rennotia.Pvp_Player_Exit_Req),
            /* 8*/ typeof(rennotia.Pvp_Player_Exit_Res),
            /* 9*/ typeof(rennotia.Pvp_Room_Req),
            /*10*/ typeof(rennotia.Pvp_Room_Res),
            /*11*/ typeof(rennotia.Pvp_Start_Res),
            /*12*/ typeof(rennotia.Pvp_Sync_Attack_Req),
            /*13*/ typeof(rennotia.Pvp_Sync_Attack_Res),
            /*14*/ typeof(rennotia.Pvp_Sync_Command_Notify_Res),
            /*15*/ typeof(rennotia.Pvp_Sync_Command_Req),
            /*16*/ typeof(rennotia.Pvp_Sync_Command_Res),
            /*17*/ typeof(rennotia.Pvp_Sync_Common_Notify_Res),
            /*18*/ typeof(rennotia.Pvp_Sync_Common_Req),
            /*19*/ typeof(rennotia.Pvp_Sync_Common_Res),
            /*20*/ typeof(rennotia.Pvp_Sync_Dead_Notify_Res),
            /*21*/ typeof(rennotia.Pvp_Sync_Dead_Req),
            /*22*/ typeof(rennotia.Pvp_Sync_Dead_Res),
            /*23*/ typeof(rennotia.Pvp_Sync_Tactics_Notify_Res),
            /*24*/ typeof(rennotia.Pvp_Sync_Tactics_Req),
            /*25*/ typeof(rennotia.Pvp_Sync_Tactics_Res),
            /*26*/ typeof(rennotia.Pvp_Sync_Tick_Notify_Res),
            /*27*/ typeof(rennotia.Pvp_Time_Req),
            /*28*/ typeof(rennotia.Pvp_Time_Res),
            /*29*/ typeof(rennotia.Pvp_Token_Info_Req),
            /*30*/ typeof(rennotia.Pvp_Token_Info_Res),
            /*31*/ typeof(rennotia.Pvp_Turn_Command_Req),
            /*32*/ typeof(rennotia.Pvp_Turn_Command_Res),
            /*33*/ typeof(rennotia.Random_Name_Req),
            /*34*/ typeof(rennotia.Random_Name_Res),
            /*35*/ typeof(rennotia.Ranking_Copy_Japan_Req),
            /*36*/ typeof(rennotia.Ranking_Copy_Japan_Res),
            /*37*/ typeof(rennotia.Ranking_Copy_Req),
            /*38*/ typeof(rennotia.Ranking_Copy_Res),
            /*39*/ typeof(rennotia.Ranking_Copy_Res.Copy_Rank),
            /*40*/ typeof(rennotia.Ranking_Faction_Score_Req),
            /*41*/ typeof(rennotia.Ranking_Faction_Score_Res),
            /*42*/ typeof(rennotia.Ranking_Grade_Req),
            /*43*/ typeof(rennotia.Ranking_Grade_Res),
            /*44*/ typeof(rennotia.Ranking_Honnor_Req),
            /*45*/ typeof(rennotia.Ranking_Honor_Res),
            /*46*/ typeof(rennotia.Ranking_Ladder_Req),
            /*47*/ typeof(rennotia.Ranking_Ladder_Res),
            /*48*/ typeof(rennotia.Ranking_Level_Req),
            /*49*/ typeof(rennotia.Ranking_Level_Res),
            /*50*/ typeof(rennotia.Ranking_Rank_Req),
            /*51*/ typeof(rennotia.Ranking_Rank_Res),
            /*52*/ typeof(rennotia.Ranking_Reward_Req),
            /*53*/ typeof(rennotia.Ranking_Reward_Req.RankingType),
            /*54*/ typeof(rennotia.Ranking_Reward_Res),
            /*55*/ typeof(rennotia.Ranking_Reward_Res.Reward_Info),
            /*56*/ typeof(rennotia.Ranking_Reward_Type_Req),
            /*57*/ typeof(rennotia.Ranking_Reward_Type_Res),
            /*58*/ typeof(rennotia.Ranking_Semiautomatic_Req),
            /*59*/ typeof(rennotia.Ranking_Semiautomatic_Res),
            /*60*/ typeof(rennotia.Ranking_Semiautomatic_Res.Semiautomatic_Rank),
            /*61*/ typeof(rennotia.Reconnection_Req),
            /*62*/ typeof(rennotia.Reconnection_Res),
            /*63*/ typeof(rennotia.ResourceEnum),
            /*64*/ typeof(rennotia.Role_Token_Info_Req),
            /*65*/ typeof(rennotia.Role_Token_Info_Res),
            /*66*/ typeof(rennotia.Sale_Day_Buy_Req),
            /*67*/ typeof(rennotia.Sale_Day_Buy_Res),
            /*68*/ typeof(rennotia.Sale_Day_Info_Req),
            /*69*/ typeof(rennotia.Sale_Day_Info_Res),
            /*70*/ typeof(rennotia.Sale_Limit_Buy_Req),
            /*71*/ typeof(rennotia.Battle_Unit_Start_Mes),
            /*72*/ typeof(rennotia.Pvp_Rank_Info),
            /*73*/ typeof(rennotia.Battle_Unit),
            /*74*/ typeof(rennotia.Player_Tactics_Mes),
            /*75*/ typeof(rennotia.Ranking_Value),
            /*76*/ typeof(rennotia.Level_Rank),
            /*77*/ typeof(rennotia.Sale_Item),
            /*78*/ typeof(rennotia.Battle_Unit.Skill),
            /*79*/ typeof(rennotia.Player_Tactics_Unit)
        };
    }
}
