/*
 * Binds 72 message types to the integer keys 0 to 71 and sends each protobuf-net serialize or
 * deserialize request to the Write or Read overload for the keyed type. The constructor fills
 * knownTypes so that each index holds the same type that the matching case number handles in both
 * Serialize and Deserialize. Serialize casts the boxed value to the keyed type and passes it with
 * the ProtoWriter to Write. Deserialize casts the incoming value and returns what Read produces
 * from the ProtoReader, and key 15 alone is routed through _15 on that path. The knownTypes table
 * and the two switches must be edited together, because a type moved in one of them but not the
 * others would be cast to the wrong type for its key.
 */
#pragma warning disable CS1591, CS0612, CS3021
using System;
using ProtoBuf;
using ProtoBuf.Meta;

public sealed partial class MyModel_serializer_6 : ProtoBuf.Meta.TypeModel
{
    /// <summary>
    /// Writes value to dest using the type stored at knownTypes[key]. The boxed object must already
    /// have that type, since a mismatched cast in any case throws InvalidCastException before Write
    /// is reached.
    /// </summary>
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
        // The key picks both the cast and the Write overload. For example, key 20 casts to
        // Charge_Log_Info, which is the same type the constructor stores at knownTypes[20].
        switch(key)
        {
            // The cases run in the same order as the knownTypes slots, so case n here, case n in
            // Deserialize and knownTypes[n] all name one type.
            case 0: Write((global::rennotia.Faction_Modify_Res)value, dest); break;
            case 1: Write((global::rennotia.Faction_Quit_Req)value, dest); break;
            case 2: Write((global::rennotia.Faction_Quit_Res)value, dest); break;
            case 3: Write((global::rennotia.Faction_Tech_Info_Req)value, dest); break;
            case 4: Write((global::rennotia.Faction_Tech_Info_Res)value, dest); break;
            case 5: Write((global::rennotia.Faction_Tech_List_Req)value, dest); break;
            case 6: Write((global::rennotia.Faction_Tech_List_Res)value, dest); break;
            // A nested type gets its own key directly after the type that contains it: 6 then 7
            // here, 55 then 56, and 68 then 69.
            case 7: Write((global::rennotia.Faction_Tech_List_Res.Faction_Tech)value, dest); break;
            case 8: Write((global::rennotia.Faction_Tech_Refresh_Req)value, dest); break;
            case 9: Write((global::rennotia.Faction_Tech_Refresh_Res)value, dest); break;
            case 10: Write((global::rennotia.Faction_Tech_Research_Req)value, dest); break;
            case 11: Write((global::rennotia.Faction_Tech_Research_Res)value, dest); break;
            case 12: Write((global::rennotia.Faction_Tips_Req)value, dest); break;
            case 13: Write((global::rennotia.Faction_Tips_Res)value, dest); break;
            case 14: Write((global::rennotia.Faction_Transfer_Role_Req)value, dest); break;
            // Key 15 casts straight to its type here, but on the read side the same key goes
            // through _15 instead of an inline cast.
            case 15: Write((global::rennotia.FactionTransferOpcodeEnum)value, dest); break;
            case 16: Write((global::rennotia.Faction_Transfer_Role_Res)value, dest); break;
            case 17: Write((global::rennotia.Find_Friend_Req)value, dest); break;
            case 18: Write((global::rennotia.Find_Friend_Res)value, dest); break;
            case 19: Write((global::rennotia.First_Charge_List_Req)value, dest); break;
            case 20: Write((global::rennotia.Charge_Log_Info)value, dest); break;
            case 21: Write((global::rennotia.First_Charge_List_Res)value, dest); break;
            case 22: Write((global::rennotia.Friend_Chat_Notify_Res)value, dest); break;
            case 23: Write((global::rennotia.Friend_Chat_Req)value, dest); break;
            case 24: Write((global::rennotia.Friend_Chat_Res)value, dest); break;
            case 25: Write((global::rennotia.Friend_Invite_Send)value, dest); break;
            case 26: Write((global::rennotia.Friend_List_Req)value, dest); break;
            case 27: Write((global::rennotia.Friend_Res)value, dest); break;
            case 28: Write((global::rennotia.Friend_List_Res)value, dest); break;
            case 29: Write((global::rennotia.GM_Add_Diamond_Req)value, dest); break;
            case 30: Write((global::rennotia.GM_Add_Diamond_Res)value, dest); break;
            case 31: Write((global::rennotia.GM_Change_Level_Req)value, dest); break;
            case 32: Write((global::rennotia.GM_Change_Level_Res)value, dest); break;
            case 33: Write((global::rennotia.GM_Change_Vip_Req)value, dest); break;
            case 34: Write((global::rennotia.GM_Change_Vip_Res)value, dest); break;
            case 35: Write((global::rennotia.GM_Find_Role_Req)value, dest); break;
            case 36: Write((global::rennotia.GM_Find_Role_Res)value, dest); break;
            case 37: Write((global::rennotia.GM_Gag_Req)value, dest); break;
            case 38: Write((global::rennotia.GM_Gag_Res)value, dest); break;
            case 39: Write((global::rennotia.Grade_Info_Req)value, dest); break;
            case 40: Write((global::rennotia.Grade_Info_Res)value, dest); break;
            case 41: Write((global::rennotia.GS2C_GM_KickOut_Player_Res)value, dest); break;
            case 42: Write((global::rennotia.GS2C_GM_Notify_System_Send_Res)value, dest); break;
            case 43: Write((global::rennotia.GS2C_Notify_System_Send_Res)value, dest); break;
            case 44: Write((global::rennotia.GS2C_Pay_Add_Order_Res)value, dest); break;
            case 45: Write((global::rennotia.GS2C_Pay_Confirm_Notify_Res)value, dest); break;
            case 46: Write((global::rennotia.GS2C_Pay_Get_Order_Res)value, dest); break;
            case 47: Write((global::rennotia.GS2C_Pay_Get_Status_Res)value, dest); break;
            case 48: Write((global::rennotia.GS2C_Pay_Notify_Status_Res)value, dest); break;
            case 49: Write((global::rennotia.GS2C_Pay_Send_Status_Notify_Res)value, dest); break;
            case 50: Write((global::rennotia.Guide_Finish_Req)value, dest); break;
            case 51: Write((global::rennotia.Guide_Finish_Res)value, dest); break;
            case 52: Write((global::rennotia.Guide_Prompt_Finish_Req)value, dest); break;
            case 53: Write((global::rennotia.Guide_Prompt_Finish_Res)value, dest); break;
            case 54: Write((global::rennotia.Guide_Prompt_Status_Req)value, dest); break;
            case 55: Write((global::rennotia.Guide_Prompt_Status_Res)value, dest); break;
            case 56: Write((global::rennotia.Guide_Prompt_Status_Res.Guide_Info)value, dest); break;
            case 57: Write((global::rennotia.Guide_Status_Req)value, dest); break;
            case 58: Write((global::rennotia.Guide_Status_Res)value, dest); break;
            case 59: Write((global::rennotia.Harvest_Resource_Req)value, dest); break;
            case 60: Write((global::rennotia.Harvest_Resource_Res)value, dest); break;
            case 61: Write((global::rennotia.Heartbeat_Req)value, dest); break;
            case 62: Write((global::rennotia.Heartbeat_Res)value, dest); break;
            case 63: Write((global::rennotia.Insource_Buff_Expired_Req)value, dest); break;
            case 64: Write((global::rennotia.Insource_Buff_Expired_Res)value, dest); break;
            case 65: Write((global::rennotia.Insource_Buy_Item_Req)value, dest); break;
            case 66: Write((global::rennotia.Insource_Buy_Item_Res)value, dest); break;
            case 67: Write((global::rennotia.Insource_Item_list_Req)value, dest); break;
            case 68: Write((global::rennotia.Insource_Item_list_Res)value, dest); break;
            case 69: Write((global::rennotia.Insource_Item_list_Res.Item_Mes)value, dest); break;
            case 70: Write((global::rennotia.Insource_Mall_Buff_Req)value, dest); break;
            // Key 71 is the highest case, and its type comes after the Insource types rather than
            // in name order. The constructor keeps it at slot 71 as well, so the pairing still
            // holds.
            case 71: Write((global::rennotia.BI_Pay_HandselResources_Mes)value, dest); break;
            // A key outside 0 to 71 writes nothing and raises no error, so a key that has no case
            // shows up only as missing output.
            default: break;
        }
    }
    /// <summary>
    /// Returns the object that Read builds for the keyed type, boxed as object. The value argument
    /// is cast and handed to Read. Where the target is a reference type, a null value casts to null
    /// without throwing.
    /// </summary>
    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        // This switch must stay case-for-case with Serialize's switch. Otherwise a key written as
        // one type would be read back as another.
        switch(key)
        {
            // Mirrors Serialize's case 0, so a round trip through key 0 both writes and reads
            // Faction_Modify_Res.
            case 0: return Read((global::rennotia.Faction_Modify_Res)value, source);
            case 1: return Read((global::rennotia.Faction_Quit_Req)value, source);
            case 2: return Read((global::rennotia.Faction_Quit_Res)value, source);
            case 3: return Read((global::rennotia.Faction_Tech_Info_Req)value, source);
            case 4: return Read((global::rennotia.Faction_Tech_Info_Res)value, source);
            case 5: return Read((global::rennotia.Faction_Tech_List_Req)value, source);
            case 6: return Read((global::rennotia.Faction_Tech_List_Res)value, source);
            case 7: return Read((global::rennotia.Faction_Tech_List_Res.Faction_Tech)value, source);
            case 8: return Read((global::rennotia.Faction_Tech_Refresh_Req)value, source);
            case 9: return Read((global::rennotia.Faction_Tech_Refresh_Res)value, source);
            case 10: return Read((global::rennotia.Faction_Tech_Research_Req)value, source);
            case 11: return Read((global::rennotia.Faction_Tech_Research_Res)value, source);
            case 12: return Read((global::rennotia.Faction_Tips_Req)value, source);
            case 13: return Read((global::rennotia.Faction_Tips_Res)value, source);
            case 14: return Read((global::rennotia.Faction_Transfer_Role_Req)value, source);
            // Unlike every other case, key 15 does not cast value inline. _15 checks for null
            // first, because unboxing a null object to a value type throws NullReferenceException.
            case 15: return _15(value, source);
            case 16: return Read((global::rennotia.Faction_Transfer_Role_Res)value, source);
            case 17: return Read((global::rennotia.Find_Friend_Req)value, source);
            case 18: return Read((global::rennotia.Find_Friend_Res)value, source);
            case 19: return Read((global::rennotia.First_Charge_List_Req)value, source);
            case 20: return Read((global::rennotia.Charge_Log_Info)value, source);
            case 21: return Read((global::rennotia.First_Charge_List_Res)value, source);
            case 22: return Read((global::rennotia.Friend_Chat_Notify_Res)value, source);
            case 23: return Read((global::rennotia.Friend_Chat_Req)value, source);
            case 24: return Read((global::rennotia.Friend_Chat_Res)value, source);
            case 25: return Read((global::rennotia.Friend_Invite_Send)value, source);
            case 26: return Read((global::rennotia.Friend_List_Req)value, source);
            case 27: return Read((global::rennotia.Friend_Res)value, source);
            case 28: return Read((global::rennotia.Friend_List_Res)value, source);
            case 29: return Read((global::rennotia.GM_Add_Diamond_Req)value, source);
            case 30: return Read((global::rennotia.GM_Add_Diamond_Res)value, source);
            case 31: return Read((global::rennotia.GM_Change_Level_Req)value, source);
            case 32: return Read((global::rennotia.GM_Change_Level_Res)value, source);
            case 33: return Read((global::rennotia.GM_Change_Vip_Req)value, source);
            case 34: return Read((global::rennotia.GM_Change_Vip_Res)value, source);
            case 35: return Read((global::rennotia.GM_Find_Role_Req)value, source);
            case 36: return Read((global::rennotia.GM_Find_Role_Res)value, source);
            case 37: return Read((global::rennotia.GM_Gag_Req)value, source);
            case 38: return Read((global::rennotia.GM_Gag_Res)value, source);
            case 39: return Read((global::rennotia.Grade_Info_Req)value, source);
            case 40: return Read((global::rennotia.Grade_Info_Res)value, source);
            case 41: return Read((global::rennotia.GS2C_GM_KickOut_Player_Res)value, source);
            case 42: return Read((global::rennotia.GS2C_GM_Notify_System_Send_Res)value, source);
            case 43: return Read((global::rennotia.GS2C_Notify_System_Send_Res)value, source);
            case 44: return Read((global::rennotia.GS2C_Pay_Add_Order_Res)value, source);
            case 45: return Read((global::rennotia.GS2C_Pay_Confirm_Notify_Res)value, source);
            case 46: return Read((global::rennotia.GS2C_Pay_Get_Order_Res)value, source);
            case 47: return Read((global::rennotia.GS2C_Pay_Get_Status_Res)value, source);
            case 48: return Read((global::rennotia.GS2C_Pay_Notify_Status_Res)value, source);
            case 49: return Read((global::rennotia.GS2C_Pay_Send_Status_Notify_Res)value, source);
            case 50: return Read((global::rennotia.Guide_Finish_Req)value, source);
            case 51: return Read((global::rennotia.Guide_Finish_Res)value, source);
            case 52: return Read((global::rennotia.Guide_Prompt_Finish_Req)value, source);
            case 53: return Read((global::rennotia.Guide_Prompt_Finish_Res)value, source);
            case 54: return Read((global::rennotia.Guide_Prompt_Status_Req)value, source);
            case 55: return Read((global::rennotia.Guide_Prompt_Status_Res)value, source);
            case 56: return Read((global::rennotia.Guide_Prompt_Status_Res.Guide_Info)value, source);
            case 57: return Read((global::rennotia.Guide_Status_Req)value, source);
            case 58: return Read((global::rennotia.Guide_Status_Res)value, source);
            case 59: return Read((global::rennotia.Harvest_Resource_Req)value, source);
            case 60: return Read((global::rennotia.Harvest_Resource_Res)value, source);
            case 61: return Read((global::rennotia.Heartbeat_Req)value, source);
            case 62: return Read((global::rennotia.Heartbeat_Res)value, source);
            case 63: return Read((global::rennotia.Insource_Buff_Expired_Req)value, source);
            case 64: return Read((global::rennotia.Insource_Buff_Expired_Res)value, source);
            case 65: return Read((global::rennotia.Insource_Buy_Item_Req)value, source);
            case 66: return Read((global::rennotia.Insource_Buy_Item_Res)value, source);
            case 67: return Read((global::rennotia.Insource_Item_list_Req)value, source);
            case 68: return Read((global::rennotia.Insource_Item_list_Res)value, source);
            case 69: return Read((global::rennotia.Insource_Item_list_Res.Item_Mes)value, source);
            // Key 70 is the last request type in the alphabetical run before the final key 71.
            case 70: return Read((global::rennotia.Insource_Mall_Buff_Req)value, source);
            case 71: return Read((global::rennotia.BI_Pay_HandselResources_Mes)value, source);
            // An unknown key returns null rather than throwing, so callers get no signal beyond
            // the null result.
            default: return null;
        }
    }
    /// <summary>
    /// Reads the key 15 type. The obj argument is the boxed incoming value, or null when the caller
    /// supplied none.
    /// </summary>
    internal static object _15(object obj , global::ProtoBuf.ProtoReader source)
    {
        // When a value is present, it is unboxed and passed to Read as the starting value.
        if(obj != null) return Read((global::rennotia.FactionTransferOpcodeEnum)obj, source);
        // When obj is null, the default of the type is passed instead, so Read always gets a real
        // value of that type. For an enum, that default is its zero value.
        return Read(default(global::rennotia.FactionTransferOpcodeEnum), source);
    }
    /// <summary>
    /// Builds the key-to-type table that both switches depend on, after base() has run the
    /// TypeModel constructor. The switches assume that each index here holds the type handled by
    /// the matching case.
    /// </summary>
    public MyModel_serializer_6() : base()
    {
        // The length of 72 equals the number of cases in each switch (0 to 71). Adding a type
        // means growing this array and adding a case at the same index in both switches.
        knownTypes = new System.Type[72];
        // Index 0 pairs with case 0 in Serialize and Deserialize. For example, knownTypes[0] is
        // Faction_Modify_Res, so key 0 casts to that type on both paths.
        knownTypes[0] = typeof(global::rennotia.Faction_Modify_Res);
        knownTypes[1] = typeof(global::rennotia.Faction_Quit_Req);
        knownTypes[2] = typeof(global::rennotia.Faction_Quit_Res);
        knownTypes[3] = typeof(global::rennotia.Faction_Tech_Info_Req);
        knownTypes[4] = typeof(global::rennotia.Faction_Tech_Info_Res);
        knownTypes[5] = typeof(global::rennotia.Faction_Tech_List_Req);
        knownTypes[6] = typeof(global::rennotia.Faction_Tech_List_Res);
        // The nested Faction_Tech sits at 7, right after its containing type at 6, matching case 7
        // in both switches.
        knownTypes[7] = typeof(global::rennotia.Faction_Tech_List_Res.Faction_Tech);
        knownTypes[8] = typeof(global::rennotia.Faction_Tech_Refresh_Req);
        knownTypes[9] = typeof(global::rennotia.Faction_Tech_Refresh_Res);
        knownTypes[10] = typeof(global::rennotia.Faction_Tech_Research_Req);
        knownTypes[11] = typeof(global::rennotia.Faction_Tech_Research_Res);
        knownTypes[12] = typeof(global::rennotia.Faction_Tips_Req);
        knownTypes[13] = typeof(global::rennotia.Faction_Tips_Res);
        knownTypes[14] = typeof(global::rennotia.Faction_Transfer_Role_Req);
        // The type at 15 sits between the role-transfer request and response types, and its reads
        // are routed through _15.
        knownTypes[15] = typeof(global::rennotia.FactionTransferOpcodeEnum);
        knownTypes[16] = typeof(global::rennotia.Faction_Transfer_Role_Res);
        knownTypes[17] = typeof(global::rennotia.Find_Friend_Req);
        knownTypes[18] = typeof(global::rennotia.Find_Friend_Res);
        knownTypes[19] = typeof(global::rennotia.First_Charge_List_Req);
        // Charge_Log_Info occupies 20, ahead of First_Charge_List_Res at 21, and both switches
        // follow the same ordering.
        knownTypes[20] = typeof(global::rennotia.Charge_Log_Info);
        knownTypes[21] = typeof(global::rennotia.First_Charge_List_Res);
        knownTypes[22] = typeof(global::rennotia.Friend_Chat_Notify_Res);
        knownTypes[23] = typeof(global::rennotia.Friend_Chat_Req);
        knownTypes[24] = typeof(global::rennotia.Friend_Chat_Res);
        knownTypes[25] = typeof(global::rennotia.Friend_Invite_Send);
        knownTypes[26] = typeof(global::rennotia.Friend_List_Req);
        knownTypes[27] = typeof(global::rennotia.Friend_Res);
        knownTypes[28] = typeof(global::rennotia.Friend_List_Res);
        knownTypes[29] = typeof(global::rennotia.GM_Add_Diamond_Req);
        knownTypes[30] = typeof(global::rennotia.GM_Add_Diamond_Res);
        knownTypes[31] = typeof(global::rennotia.GM_Change_Level_Req);
        knownTypes[32] = typeof(global::rennotia.GM_Change_Level_Res);
        knownTypes[33] = typeof(global::rennotia.GM_Change_Vip_Req);
        knownTypes[34] = typeof(global::rennotia.GM_Change_Vip_Res);
        knownTypes[35] = typeof(global::rennotia.GM_Find_Role_Req);
        knownTypes[36] = typeof(global::rennotia.GM_Find_Role_Res);
        knownTypes[37] = typeof(global::rennotia.GM_Gag_Req);
        knownTypes[38] = typeof(global::rennotia.GM_Gag_Res);
        knownTypes[39] = typeof(global::rennotia.Grade_Info_Req);
        knownTypes[40] = typeof(global::rennotia.Grade_Info_Res);
        knownTypes[41] = typeof(global::rennotia.GS2C_GM_KickOut_Player_Res);
        knownTypes[42] = typeof(global::rennotia.GS2C_GM_Notify_System_Send_Res);
        knownTypes[43] = typeof(global::rennotia.GS2C_Notify_System_Send_Res);
        knownTypes[44] = typeof(global::rennotia.GS2C_Pay_Add_Order_Res);
        knownTypes[45] = typeof(global::rennotia.GS2C_Pay_Confirm_Notify_Res);
        knownTypes[46] = typeof(global::rennotia.GS2C_Pay_Get_Order_Res);
        knownTypes[47] = typeof(global::rennotia.GS2C_Pay_Get_Status_Res);
        knownTypes[48] = typeof(global::rennotia.GS2C_Pay_Notify_Status_Res);
        knownTypes[49] = typeof(global::rennotia.GS2C_Pay_Send_Status_Notify_Res);
        knownTypes[50] = typeof(global::rennotia.Guide_Finish_Req);
        knownTypes[51] = typeof(global::rennotia.Guide_Finish_Res);
        knownTypes[52] = typeof(global::rennotia.Guide_Prompt_Finish_Req);
        knownTypes[53] = typeof(global::rennotia.Guide_Prompt_Finish_Res);
        knownTypes[54] = typeof(global::rennotia.Guide_Prompt_Status_Req);
        knownTypes[55] = typeof(global::rennotia.Guide_Prompt_Status_Res);
        // Guide_Info at 56 follows its containing type at 55, the same pattern used for 7 and 69.
        knownTypes[56] = typeof(global::rennotia.Guide_Prompt_Status_Res.Guide_Info);
        knownTypes[57] = typeof(global::rennotia.Guide_Status_Req);
        knownTypes[58] = typeof(global::rennotia.Guide_Status_Res);
        knownTypes[59] = typeof(global::rennotia.Harvest_Resource_Req);
        knownTypes[60] = typeof(global::rennotia.Harvest_Resource_Res);
        knownTypes[61] = typeof(global::rennotia.Heartbeat_Req);
        knownTypes[62] = typeof(global::rennotia.Heartbeat_Res);
        knownTypes[63] = typeof(global::rennotia.Insource_Buff_Expired_Req);
        knownTypes[64] = typeof(global::rennotia.Insource_Buff_Expired_Res);
        knownTypes[65] = typeof(global::rennotia.Insource_Buy_Item_Req);
        knownTypes[66] = typeof(global::rennotia.Insource_Buy_Item_Res);
        knownTypes[67] = typeof(global::rennotia.Insource_Item_list_Req);
        knownTypes[68] = typeof(global::rennotia.Insource_Item_list_Res);
        knownTypes[69] = typeof(global::rennotia.Insource_Item_list_Res.Item_Mes);
        knownTypes[70] = typeof(global::rennotia.Insource_Mall_Buff_Req);
        // The last slot, 71, matches the highest case in each switch. A key of 72 or above reaches
        // the default branch in both switches.
        knownTypes[71] = typeof(global::rennotia.BI_Pay_HandselResources_Mes);
    }
}
#pragma warning restore CS1591, CS0612, CS3021
