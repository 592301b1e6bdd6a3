#pragma warning disable CS0169, CS0649, CS1591, CS8981
#if PLAT_NET_OLD || PLAT_PHO_IL2CPP || PLAT_WASM || PLAT_FX || PLAT_IOT || PLAT_GD
#else
#pragma warning disable CS8785
#endif
public sealed partial class MyModel_serializer_3 : global::ProtoBuf.Meta.TypeModel
{
    #nullable disable
    protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
    {
        switch(key)
        {
            default:
                return;
            case 0:
                Write((global::rennotia.C2GS_Pay_Get_Order_Req)value, dest);
                return;
            case 1:
                Write((global::rennotia.C2GS_Pay_Get_Status_Req)value, dest);
                return;
            case 2:
                Write((global::rennotia.C2GS_Pay_Notify_Status_Req)value, dest);
                return;
            case 3:
                Write((global::rennotia.C2LS_Account_Bind_Req)value, dest);
                return;
            case 4:
                Write((global::rennotia.C2LS_Account_Unbind_Req)value, dest);
                return;
            case 5:
                Write((global::rennotia.C2LS_Channel_And_Version_Req)value, dest);
                return;
            case 6:
                Write((global::rennotia.C2LS_Confirm_Server_Req)value, dest);
                return;
            case 7:
                Write((global::rennotia.C2LS_Create_Account_Req)value, dest);
                return;
            case 8:
                Write((global::rennotia.C2LS_Login_Announcement_Req)value, dest);
                return;
            case 9:
                Write((global::rennotia.C2LS_Login_Challenge_Req)value, dest);
                return;
            case 10:
                Write((global::rennotia.C2LS_Login_Challenge_Verify_Req)value, dest);
                return;
            case 11:
                Write((global::rennotia.C2LS_Login_Proof_Req)value, dest);
                return;
            case 12:
                Write((global::rennotia.Login_Req)value, dest);
                return;
            case 13:
                Write((global::rennotia.Login_Req.AccountType)value, dest);
                return;
            case 14:
                Write((global::rennotia.C2LS_Verify_Session_Req)value, dest);
                return;
            case 15:
                Write((global::rennotia.Carnival_Info_Req)value, dest);
                return;
            case 16:
                Write((global::rennotia.Carnival_Info_Res)value, dest);
                return;
            case 17:
                Write((global::rennotia.Carnival_Info_Res.Task_Info)value, dest);
                return;
            case 18:
                Write((global::rennotia.Carnival_Reward_Req)value, dest);
                return;
            case 19:
                Write((global::rennotia.Carnival_Reward_Res)value, dest);
                return;
            case 20:
                Write((global::rennotia.Carnival_Task_Finish_Send)value, dest);
                return;
            case 21:
                Write((global::rennotia.Carnival_Task_Reward_Req)value, dest);
                return;
            case 22:
                Write((global::rennotia.Carnival_Task_Reward_Res)value, dest);
                return;
            case 23:
                Write((global::rennotia.Chat_List_Req)value, dest);
                return;
            case 24:
                Write((global::rennotia.Chat_List_Res)value, dest);
                return;
            case 25:
                Write((global::rennotia.Check_Player_Name_Req)value, dest);
                return;
            case 26:
                Write((global::rennotia.Check_Player_Name_Res)value, dest);
                return;
            case 27:
                Write((global::rennotia.Consume_Dic_Gift_Req)value, dest);
                return;
            case 28:
                Write((global::rennotia.Dic_Consume_Gift)value, dest);
                return;
            case 29:
                Write((global::rennotia.Consume_Dic_Gift_Res)value, dest);
                return;
            case 30:
                Write((global::rennotia.Consume_Gift_Get_Req)value, dest);
                return;
            case 31:
                Write((global::rennotia.Consume_Gift_Get_Res)value, dest);
                return;
            case 32:
                Write((global::rennotia.Consume_Gift_Query_Req)value, dest);
                return;
            case 33:
                Write((global::rennotia.Consume_Gift)value, dest);
                return;
            case 34:
                Write((global::rennotia.Consume_Gift_Query_Res)value, dest);
                return;
            case 35:
                Write((global::rennotia.Copy_Blood_Cono_Info_Req)value, dest);
                return;
            case 36:
                Write((global::rennotia.Copy_Blood_Cono_Info_Res)value, dest);
                return;
            case 37:
                Write((global::rennotia.Copy_Blood_Cono_Update_Req)value, dest);
                return;
            case 38:
                Write((global::rennotia.Copy_Blood_Cono_Update_Res)value, dest);
                return;
            case 39:
                Write((global::rennotia.Copy_Blood_End_Req)value, dest);
                return;
            case 40:
                Write((global::rennotia.Copy_Blood_End_Res)value, dest);
                return;
            case 41:
                Write((global::rennotia.Copy_Blood_Enter_Req)value, dest);
                return;
            case 42:
                Write((global::rennotia.Copy_Blood_Enter_Res)value, dest);
                return;
            case 43:
                Write((global::rennotia.Copy_Blood_Info_Req)value, dest);
                return;
            case 44:
                Write((global::rennotia.Copy_Blood_Info_Res)value, dest);
                return;
            case 45:
                Write((global::rennotia.Copy_Blood_Reward_Req)value, dest);
                return;
            case 46:
                Write((global::rennotia.Copy_Blood_Reward_Res)value, dest);
                return;
            case 47:
                Write((global::rennotia.Copy_Blood_Select_Req)value, dest);
                return;
            case 48:
                Write((global::rennotia.Copy_Blood_Select_Res)value, dest);
                return;
            case 49:
                Write((global::rennotia.Copy_Blood_Start_Req)value, dest);
                return;
            case 50:
                Write((global::rennotia.Copy_Blood_Start_Res)value, dest);
                return;
            case 51:
                Write((global::rennotia.Copy_Japan_End_Req)value, dest);
                return;
            case 52:
                Write((global::rennotia.Copy_Japan_End_Res)value, dest);
                return;
            case 53:
                Write((global::rennotia.Copy_Japan_Info_Req)value, dest);
                return;
            case 54:
                Write((global::rennotia.Copy_Japan_Info_Res)value, dest);
                return;
            case 55:
                Write((global::rennotia.Copy_Japan_Start_Req)value, dest);
                return;
            case 56:
                Write((global::rennotia.Copy_Japan_Start_Res)value, dest);
                return;
            case 57:
                Write((global::rennotia.Copy_List_Req)value, dest);
                return;
            case 58:
                Write((global::rennotia.Copy_Res)value, dest);
                return;
            case 59:
                Write((global::rennotia.Copy_List_Res)value, dest);
                return;
            case 60:
                Write((global::rennotia.Box_Info)value, dest);
                return;
            case 61:
                Write((global::rennotia.Create_Player_Req)value, dest);
                return;
            case 62:
                Write((global::rennotia.Create_Player_Res)value, dest);
                return;
            case 63:
                Write((global::rennotia.Daily_Award_Interface_Req)value, dest);
                return;
            case 64:
                Write((global::rennotia.Daily_Award_Interface_Res)value, dest);
                return;
            case 65:
                Write((global::rennotia.Daily_Award_Interface_Res.Award_Mes)value, dest);
                return;
            case 66:
                Write((global::rennotia.Daily_Award_Reward_Req)value, dest);
                return;
            case 67:
                Write((global::rennotia.Daily_Award_Reward_Res)value, dest);
                return;
            case 68:
                Write((global::rennotia.Daily_Award_Type_Req)value, dest);
                return;
            case 69:
                Write((global::rennotia.Daily_Award_Type_Res)value, dest);
                return;
            case 70:
                Write((global::rennotia.Daily_Exchange_Interface_Req)value, dest);
                return;
            case 71:
                Write((global::rennotia.BI_Pay_HandselResources_Mes)value, dest);
                return;
            case 72:
                Write((global::rennotia.Item)value, dest);
                return;
            case 73:
                Write((global::rennotia.ChatTypeEnum)value, dest);
                return;
            case 74:
                Write((global::rennotia.Chat_Info)value, dest);
                return;
            case 75:
                Write((global::rennotia.CBlood_Cono_Info)value, dest);
                return;
            case 76:
                Write((global::rennotia.CBlood_Unit_Info)value, dest);
                return;
            case 77:
                Write((global::rennotia.CBlood_Box_Info)value, dest);
                return;
            case 78:
                Write((global::rennotia.CBlood_Select_Info)value, dest);
                return;
            case 79:
                Write((global::rennotia.Battle_Unit_Start_Mes)value, dest);
                return;
            case 80:
                Write((global::rennotia.Resource_Mes)value, dest);
                return;
            case 81:
                Write((global::rennotia.Parts_Info)value, dest);
                return;
            case 82:
                Write((global::rennotia.Player_Role)value, dest);
                return;
            case 83:
                Write((global::rennotia.CBlood_Select_Info.CBlood_Select_Son)value, dest);
                return;
            case 84:
                Write((global::rennotia.Player_Role.Player_Role_Base)value, dest);
                return;
            case 85:
                Write((global::rennotia.Player_Role.Player_Role_Wealth)value, dest);
                return;
            case 86:
                Write((global::rennotia.Player_Role.Player_Role_Degree)value, dest);
                return;
            case 87:
                Write((global::rennotia.Player_Role.Player_Role_Building)value, dest);
                return;
            case 88:
                Write((global::rennotia.Player_Role.Player_Resource_Limit)value, dest);
                return;
            case 89:
                Write((global::rennotia.Player_Role.Player_Role_Vip)value, dest);
                return;
            case 90:
                Write((global::rennotia.Player_Role.Player_Rank_Degree)value, dest);
                return;
            case 91:
                Write((global::rennotia.Player_Role.Player_Resource_Productivity)value, dest);
                return;
            case 92:
                Write((global::rennotia.Player_Role.Building_Resource_Productivity)value, dest);
                return;
        }
    }

    protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader source)
    {
        switch(key)
        {
            default:
                return null;
            case 0:
                return Read((global::rennotia.C2GS_Pay_Get_Order_Req)value, source);
            case 1:
                return Read((global::rennotia.C2GS_Pay_Get_Status_Req)value, source);
            case 2:
                return Read((global::rennotia.C2GS_Pay_Notify_Status_Req)value, source);
            case 3:
                return Read((global::rennotia.C2LS_Account_Bind_Req)value, source);
            case 4:
                return Read((global::rennotia.C2LS_Account_Unbind_Req)value, source);
            case 5:
                return Read((global::rennotia.C2LS_Channel_And_Version_Req)value, source);
            case 6:
                return Read((global::rennotia.C2LS_Confirm_Server_Req)value, source);
            case 7:
                return Read((global::rennotia.C2LS_Create_Account_Req)value, source);
            case 8:
                return Read((global::rennotia.C2LS_Login_Announcement_Req)value, source);
            case 9:
                return Read((global::rennotia.C2LS_Login_Challenge_Req)value, source);
            case 10:
                return Read((global::rennotia.C2LS_Login_Challenge_Verify_Req)value, source);
            case 11:
                return Read((global::rennotia.C2LS_Login_Proof_Req)value, source);
            case 12:
                return Read((global::rennotia.Login_Req)value, source);
            case 13:
                return ReadLoginAccountType(value, source);
            case 14:
                return Read((global::rennotia.C2LS_Verify_Session_Req)value, source);
            case 15:
                return Read((global::rennotia.Carnival_Info_Req)value, source);
            case 16:
                return Read((global::rennotia.Carnival_Info_Res)value, source);
            case 17:
                return Read((global::rennotia.Carnival_Info_Res.Task_Info)value, source);
            case 18:
                return Read((global::rennotia.Carnival_Reward_Req)value, source);
            case 19:
                return Read((global::rennotia.Carnival_Reward_Res)value, source);
            case 20:
                return Read((global::rennotia.Carnival_Task_Finish_Send)value, source);
            case 21:
                return Read((global::rennotia.Carnival_Task_Reward_Req)value, source);
            case 22:
                return Read((global::rennotia.Carnival_Task_Reward_Res)value, source);
            case 23:
                return Read((global::rennotia.Chat_List_Req)value, source);
            case 24:
                return Read((global::rennotia.Chat_List_Res)value, source);
            case 25:
                return Read((global::rennotia.Check_Player_Name_Req)value, source);
            case 26:
                return Read((global::rennotia.Check_Player_Name_Res)value, source);
            case 27:
                return Read((global::rennotia.Consume_Dic_Gift_Req)value, source);
            case 28:
                return Read((global::rennotia.Dic_Consume_Gift)value, source);
            case 29:
                return Read((global::rennotia.Consume_Dic_Gift_Res)value, source);
            case 30:
                return Read((global::rennotia.Consume_Gift_Get_Req)value, source);
            case 31:
                return Read((global::rennotia.Consume_Gift_Get_Res)value, source);
            case 32:
                return Read((global::rennotia.Consume_Gift_Query_Req)value, source);
            case 33:
                return Read((global::rennotia.Consume_Gift)value, source);
            case 34:
                return Read((global::rennotia.Consume_Gift_Query_Res)value, source);
            case 35:
                return Read((global::rennotia.Copy_Blood_Cono_Info_Req)value, source);
            case 36:
                return Read((global::rennotia.Copy_Blood_Cono_Info_Res)value, source);
            case 37:
                return Read((global::rennotia.Copy_Blood_Cono_Update_Req)value, source);
            case 38:
                return Read((global::rennotia.Copy_Blood_Cono_Update_Res)value, source);
            case 39:
                return Read((global::rennotia.Copy_Blood_End_Req)value, source);
            case 40:
                return Read((global::rennotia.Copy_Blood_End_Res)value, source);
            case 41:
                return Read((global::rennotia.Copy_Blood_Enter_Req)value, source);
            case 42:
                return Read((global::rennotia.Copy_Blood_Enter_Res)value, source);
            case 43:
                return Read((global::rennotia.Copy_Blood_Info_Req)value, source);
            case 44:
                return Read((global::rennotia.Copy_Blood_Info_Res)value, source);
            case 45:
                return Read((global::rennotia.Copy_Blood_Reward_Req)value, source);
            case 46:
                return Read((global::rennotia.Copy_Blood_Reward_Res)value, source);
            case 47:
                return Read((global::rennotia.Copy_Blood_Select_Req)value, source);
            case 48:
                return Read((global::rennotia.Copy_Blood_Select_Res)value, source);
            case 49:
                return Read((global::rennotia.Copy_Blood_Start_Req)value, source);
            case 50:
                return Read((global::rennotia.Copy_Blood_Start_Res)value, source);
            case 51:
                return Read((global::rennotia.Copy_Japan_End_Req)value, source);
            case 52:
                return Read((global::rennotia.Copy_Japan_End_Res)value, source);
            case 53:
                return Read((global::rennotia.Copy_Japan_Info_Req)value, source);
            case 54:
                return Read((global::rennotia.Copy_Japan_Info_Res)value, source);
            case 55:
                return Read((global::rennotia.Copy_Japan_Start_Req)value, source);
            case 56:
                return Read((global::rennotia.Copy_Japan_Start_Res)value, source);
            case 57:
                return Read((global::rennotia.Copy_List_Req)value, source);
            case 58:
                return Read((global::rennotia.Copy_Res)value, source);
            case 59:
                return Read((global::rennotia.Copy_List_Res)value, source);
            case 60:
                return Read((global::rennotia.Box_Info)value, source);
            case 61:
                return Read((global::rennotia.Create_Player_Req)value, source);
            case 62:
                return Read((global::rennotia.Create_Player_Res)value, source);
            case 63:
                return Read((global::rennotia.Daily_Award_Interface_Req)value, source);
            case 64:
                return Read((global::rennotia.Daily_Award_Interface_Res)value, source);
            case 65:
                return Read((global::rennotia.Daily_Award_Interface_Res.Award_Mes)value, source);
            case 66:
                return Read((global::rennotia.Daily_Award_Reward_Req)value, source);
            case 67:
                return Read((global::rennotia.Daily_Award_Reward_Res)value, source);
            case 68:
                return Read((global::rennotia.Daily_Award_Type_Req)value, source);
            case 69:
                return Read((global::rennotia.Daily_Award_Type_Res)value, source);
            case 70:
                return Read((global::rennotia.Daily_Exchange_Interface_Req)value, source);
            case 71:
                return Read((global::rennotia.BI_Pay_HandselResources_Mes)value, source);
            case 72:
                return Read((global::rennotia.Item)value, source);
            case 73:
                return ReadChatTypeEnum(value, source);
            case 74:
                return Read((global::rennotia.Chat_Info)value, source);
            case 75:
                return Read((global::rennotia.CBlood_Cono_Info)value, source);
            case 76:
                return Read((global::rennotia.CBlood_Unit_Info)value, source);
            case 77:
                return Read((global::rennotia.CBlood_Box_Info)value, source);
            case 78:
                return Read((global::rennotia.CBlood_Select_Info)value, source);
            case 79:
                return Read((global::rennotia.Battle_Unit_Start_Mes)value, source);
            case 80:
                return Read((global::rennotia.Resource_Mes)value, source);
            case 81:
                return Read((global::rennotia.Parts_Info)value, source);
            case 82:
                return Read((global::rennotia.Player_Role)value, source);
            case 83:
                return Read((global::rennotia.CBlood_Select_Info.CBlood_Select_Son)value, source);
            case 84:
                return Read((global::rennotia.Player_Role.Player_Role_Base)value, source);
            case 85:
                return Read((global::rennotia.Player_Role.Player_Role_Wealth)value, source);
            case 86:
                return Read((global::rennotia.Player_Role.Player_Role_Degree)value, source);
            case 87:
                return Read((global::rennotia.Player_Role.Player_Role_Building)value, source);
            case 88:
                return Read((global::rennotia.Player_Role.Player_Resource_Limit)value, source);
            case 89:
                return Read((global::rennotia.Player_Role.Player_Role_Vip)value, source);
            case 90:
                return Read((global::rennotia.Player_Role.Player_Rank_Degree)value, source);
            case 91:
                return Read((global::rennotia.Player_Role.Player_Resource_Productivity)value, source);
            case 92:
                return Read((global::rennotia.Player_Role.Building_Resource_Productivity)value, source);
        }
    }
    #nullable restore
    internal static object ReadLoginAccountType(object value, global::ProtoBuf.ProtoReader source)
        => value is null ? Read(default(global::rennotia.Login_Req.AccountType), source) : Read((global::rennotia.Login_Req.AccountType)value, source);
    internal static object ReadChatTypeEnum(object value, global::ProtoBuf.ProtoReader source)
        => value is null ? Read(default(global::rennotia.ChatTypeEnum), source) : Read((global::rennotia.ChatTypeEnum)value, source);
    public MyModel_serializer_3()
    {
        knownTypes = new global::System.Type[]{
            typeof(global::rennotia.C2GS_Pay_Get_Order_Req), typeof(global::rennotia.C2GS_Pay_Get_Status_Req), typeof(global::rennotia.C2GS_Pay_Notify_Status_Req), typeof(global::rennotia.C2LS_Account_Bind_Req), typeof(global::rennotia.C2LS_Account_Unbind_Req), typeof(global::rennotia.C2LS_Channel_And_Version_Req), typeof(global::rennotia.C2LS_Confirm_Server_Req), typeof(global::rennotia.C2LS_Create_Account_Req), typeof(global::rennotia.C2LS_Login_Announcement_Req), typeof(global::rennotia.C2LS_Login_Challenge_Req), typeof(global::rennotia.C2LS_Login_Challenge_Verify_Req), typeof(global::rennotia.C2LS_Login_Proof_Req), typeof(global::rennotia.Login_Req), typeof(global::rennotia.Login_Req.AccountType), typeof(global::rennotia.C2LS_Verify_Session_Req), typeof(global::rennotia.Carnival_Info_Req), typeof(global::rennotia.Carnival_Info_Res), typeof(global::rennotia.Carnival_Info_Res.Task_Info), typeof(global::rennotia.Carnival_Reward_Req), typeof(global::rennotia.Carnival_Reward_Res), typeof(global::rennotia.Carnival_Task_Finish_Send), typeof(global::rennotia.Carnival_Task_Reward_Req), typeof(global::rennotia.Carnival_Task_Reward_Res), typeof(global::rennotia.Chat_List_Req), typeof(global::rennotia.Chat_List_Res), typeof(global::rennotia.Check_Player_Name_Req), typeof(global::rennotia.Check_Player_Name_Res), typeof(global::rennotia.Consume_Dic_Gift_Req), typeof(global::rennotia.Dic_Consume_Gift), typeof(global::rennotia.Consume_Dic_Gift_Res), typeof(global::rennotia.Consume_Gift_Get_Req), typeof(global::rennotia.Consume_Gift_Get_Res), typeof(global::rennotia.Consume_Gift_Query_Req), typeof(global::rennotia.Consume_Gift), typeof(global::rennotia.Consume_Gift_Query_Res), typeof(global::rennotia.Copy_Blood_Cono_Info_Req), typeof(global::rennotia.Copy_Blood_Cono_Info_Res), typeof(global::rennotia.Copy_Blood_Cono_Update_Req), typeof(global::rennotia.Copy_Blood_Cono_Update_Res), typeof(global::rennotia.Copy_Blood_End_Req), typeof(global::rennotia.Copy_Blood_End_Res), typeof(global::rennotia.Copy_Blood_Enter_Req), typeof(global::rennotia.Copy_Blood_Enter_Res), typeof(global::rennotia.Copy_Blood_Info_Req), typeof(global::rennotia.Copy_Blood_Info_Res), typeof(global::rennotia.Copy_Blood_Reward_Req), typeof(global::rennotia.Copy_Blood_Reward_Res), typeof(global::rennotia.Copy_Blood_Select_Req), typeof(global::rennotia.Copy_Blood_Select_Res), typeof(global::rennotia.Copy_Blood_Start_Req), typeof(global::rennotia.Copy_Blood_Start_Res), typeof(global::rennotia.Copy_Japan_End_Req), typeof(global::rennotia.Copy_Japan_End_Res), typeof(global::rennotia.Copy_Japan_Info_Req), typeof(global::rennotia.Copy_Japan_Info_Res), typeof(global::rennotia.Copy_Japan_Start_Req), typeof(global::rennotia.Copy_Japan_Start_Res), typeof(global::rennotia.Copy_List_Req), typeof(global::rennotia.Copy_Res), typeof(global::rennotia.Copy_List_Res), typeof(global::rennotia.Box_Info), typeof(global::rennotia.Create_Player_Req), typeof(global::rennotia.Create_Player_Res), typeof(global::rennotia.Daily_Award_Interface_Req), typeof(global::rennotia.Daily_Award_Interface_Res), typeof(global::rennotia.Daily_Award_Interface_Res.Award_Mes), typeof(global::rennotia.Daily_Award_Reward_Req), typeof(global::rennotia.Daily_Award_Reward_Res), typeof(global::rennotia.Daily_Award_Type_Req), typeof(global::rennotia.Daily_Award_Type_Res), typeof(global::rennotia.Daily_Exchange_Interface_Req), typeof(global::rennotia.BI_Pay_HandselResources_Mes), typeof(global::rennotia.Item), typeof(global::rennotia.ChatTypeEnum), typeof(global::rennotia.Chat_Info), typeof(global::rennotia.CBlood_Cono_Info), typeof(global::rennotia.CBlood_Unit_Info), typeof(global::rennotia.CBlood_Box_Info), typeof(global::rennotia.CBlood_Select_Info), typeof(global::rennotia.Battle_Unit_Start_Mes), typeof(global::rennotia.Resource_Mes), typeof(global::rennotia.Parts_Info), typeof(global::rennotia.Player_Role), typeof(global::rennotia.CBlood_Select_Info.CBlood_Select_Son), typeof(global::rennotia.Player_Role.Player_Role_Base), typeof(global::rennotia.Player_Role.Player_Role_Wealth), typeof(global::rennotia.Player_Role.Player_Role_Degree), typeof(global::rennotia.Player_Role.Player_Role_Building), typeof(global::rennotia.Player_Role.Player_Resource_Limit), typeof(global::rennotia.Player_Role.Player_Role_Vip), typeof(global::rennotia.Player_Role.Player_Rank_Degree), typeof(global::rennotia.Player_Role.Player_Resource_Productivity), typeof(global::rennotia.Player_Role.Building_Resource_Productivity)
        }
        ;
    }
}
