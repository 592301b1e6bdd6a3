/*
 * Shared helpers for the medal screens: type and op-code enums, icon slot layouts for one to three
 * granted medal icons, and mappings from an effect type to its icon name, localized name, display
 * string and numeric bonus. IsEffectValid decides which attribute rows a medal type touches, and
 * GetEffectValueAdd turns a medal's value into a flat bonus. The two static construct helpers
 * resolve a medal, by default the one being constructed, and show a confirm dialog. They then send
 * a construct request and report the resource change through ThirdSDKManager when the response
 * arrives.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;

public class GUIMedalHelper
{
    /// <summary>
    /// The values double as the int codes passed to IsEffectValid, GetEffectIcon and GetEffectName;
    /// Armor covers both FrontArmor and SideArmor.
    /// </summary>
    public enum MedalTypeId
    {
        Health = 1,
        Attack = 2,
        Armor = 3,
        FrontArmor = 4,
        SideArmor = 5,
    }

    /// <summary>
    /// Number adds effectValue as it is, while Percentage scales the base stat.
    /// </summary>
    public enum MedalEffectValueTypeId
    {
        Number = 0,
        Percentage,
    }

    /// <summary>
    /// Cast to int for Medal_Construct_Req; SpeedUp is 2 and Cancel is 4.
    /// </summary>
    public enum MedalConstructOpCode
    {
        Normal = 1,
        SpeedUp,
        Finish,
        Cancel,
        Diamond
    }

    public enum MedalGrantOpCode
    {
        Grant = 1,
        Expire,
    }

    /// <summary>
    /// The outer index is the icon count minus one, and inner entry i is the local x/y of icon i.
    /// </summary>
    public static readonly List<List<Vector2>> MedalIconPosition;

    static GUIMedalHelper()
    {
        MedalIconPosition = new List<List<Vector2>>();
        MedalIconPosition.Add(new List<Vector2>()
                                  {
                                      Vector2.zero
                                  });
        MedalIconPosition.Add(new List<Vector2>()
                                  {
                                      new Vector2(-24, 0),
                                      new Vector2(24, 0)
                                  });
        MedalIconPosition.Add(new List<Vector2>()
                                  {
                                      new Vector2(-48, 10),
                                      Vector2.zero,
                                      new Vector2(48, 10)
                                  });
    }

    /// <summary>
    /// True only when a medal of medalType affects the effectType row. Types other than Health,
    /// Attack and Armor return false for every row, so (3, 5) is true but (5, 5) is false.
    /// </summary>
    public static bool IsEffectValid(int medalType, int effectType)
    {
        switch (medalType)
        {
            case (int)MedalTypeId.Health:
                return effectType == medalType;
            case (int)MedalTypeId.Attack:
                return effectType == medalType;
            case (int)MedalTypeId.Armor:
                return effectType == (int)MedalTypeId.Armor || effectType == (int)MedalTypeId.FrontArmor || effectType == (int)MedalTypeId.SideArmor;
        }
        return false;
    }

    public static string GetEffectIcon(int medalType)
    {
        switch (medalType)
        {
            case (int)MedalTypeId.Health:
                return "Icon_shengming1";
            case (int)MedalTypeId.Attack:
                return "Icon_gongji";
            case (int)MedalTypeId.Armor:
                return "Icon_zhuangjia";
            case (int)MedalTypeId.FrontArmor:
                return "Icon_qianzhuangjia";
            case (int)MedalTypeId.SideArmor:
                return "Icon_houzhuangjia";
        }
        // Unknown types get an empty sprite name.
        return string.Empty;
    }

    public static string GetEffectName(int medalType)
    {
        switch (medalType)
        {
            case (int)MedalTypeId.Health:
                return LocalConfigManager.Instance.GetScriptWordByID(80000030, "生命");
            case (int)MedalTypeId.Attack:
                return LocalConfigManager.Instance.GetScriptWordByID(80000028, "攻击");
            case (int)MedalTypeId.Armor:
                return LocalConfigManager.Instance.GetScriptWordByID(80000121, "护甲");
            case (int)MedalTypeId.FrontArmor:
                return LocalConfigManager.Instance.GetScriptWordByID(80000103, "前装甲");
            case (int)MedalTypeId.SideArmor:
                return LocalConfigManager.Instance.GetScriptWordByID(80000104, "后装甲");
        }
        // Unknown types get an empty label.
        return string.Empty;
    }

    /// <summary>
    /// Example: (1, 15) gives "15%" and (0, 15) gives "15".
    /// </summary>
    public static string GetEffectStr(int effectValueType, int effectValue)
    {
        if (effectValueType == (int)MedalEffectValueTypeId.Percentage)
        {
            return effectValue + "%";
        }
        return effectValue.ToString();
    }

    /// <summary>
    /// Percentage rounds up: effectValue 15 on origValue 333 gives 15 × 333 = 4995, / 100 = 49.95,
    /// ceil 50. Number ignores origValue and returns effectValue.
    /// </summary>
    public static int GetEffectValueAdd(int origValue, int effectValueType, int effectValue)
    {
        if (effectValueType == (int)MedalEffectValueTypeId.Percentage)
        {
            // The product is computed in int before the float division.
            return Mathf.CeilToInt(effectValue * origValue / 100f);
        }
        return effectValue;
    }

    /// <summary>
    /// 取消锻造
    /// </summary>
    /// <param name="medal">勋章数据，if null getFirst为true则取第一个正在锻造的勋章数据</param>
    /// <param name="getFirst">是否取第一个正在锻造的勋章数据</param>
    public static void CancelConstructing(DicMedal medal = null, bool getFirst = true)
    {
        // With getFirst false and no medal passed, nothing happens.
        if (medal == null && getFirst)
        {
            medal = MedalData.Instance.GetConstructingMedal().DicMedal;
        }

        if (medal != null)
        {
            // The return share is shown as a whole percent, so cancelReturnPercent 0.5 becomes 50.
            GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000919, "取消锻造"),
                string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001001, "您确定要取消【{0}】的锻造吗？如果取消，只能返还锻造费用的{1}%"), LocalConfigManager.Instance.GetWordByID(medal.medalName), (int)(medal.cancelReturnPercent * 100)),
                delegate()
                {
                    // Runs only after the player confirms; it sends the Cancel code with 0 as the
                    // third argument.
                    NetSender.Instance.Medal_Construct_Req(medal.medalID, (int)MedalConstructOpCode.Cancel, 0, delegate(Packet pn)
                    {
                        string systemType = LocalConfigManager.Instance.GetScriptWordByID(80000919, "取消锻造") + LocalConfigManager.Instance.GetWordByID(medal.medalName);
                        // Reports consumeIron × cancelReturnPercent, truncated, in the second
                        // resource slot (1000 × 0.5 = 500). It runs on any response without
                        // checking its contents.
                        ThirdSDKManager.Instance.DoCountPlayerResource(0, (int)(medal.consumeIron * medal.cancelReturnPercent), 0, 0, 0, systemType);
                    });
                });
        }
    }

    /// <summary>
    /// 快速完成锻造
    /// </summary>
    /// <param name="medal">勋章数据，if null getFirst为true则取第一个正在锻造的勋章数据</param>
    /// <param name="getFirst">是否取第一个正在锻造的勋章数据</param>
    public static void FinishConstructing(DicMedal medal = null, bool getFirst = true)
    {
        if (medal == null && getFirst)
        {
            medal = MedalData.Instance.GetConstructingMedal().DicMedal;
        }

        if (medal != null)
        {
            MedalData.MedalProduce queueMedal = MedalData.Instance.GetQueueMedal(medal.medalID);
            // Nothing happens when the medal has no queue entry.
            if (queueMedal != null)
            {
                Medal_List_Res.Medal_Queue_Mes medalQueue = queueMedal.Medal_Queue_Mes;
                //此处的时间是剩余了的时间
                int t = (int)MedalData.Instance.constructRemainTime;
                // The cost is fixed here, so the SpeedUp request sends the price computed when the
                // dialog opened.
                int gold = GameDataManager.Instance.playerData.GetConsumeDiamond(t, 0);
                System.Action callbackOk = delegate ()
                {
                    NetManager.RevCallBackWithPacket netCb = delegate(Packet pn)
                    {
                        string systemType = LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石") + LocalConfigManager.Instance.GetScriptWordByID(80000916, "完成锻造");
                        string eventid = systemType + LocalConfigManager.Instance.GetWordByID(medal.medalName);
                        // Reports the spent diamonds as a negative amount in the fifth slot, on
                        // any response.
                        ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0, -gold, eventid);
                    };
                    NetSender.Instance.Medal_Construct_Req(medal.medalID, (int)MedalConstructOpCode.SpeedUp, gold, netCb);
                };

                string content = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001002, "是否花费[cccccc]{0}[-]蓝钻，立即完成{1}!"), gold, LocalConfigManager.Instance.GetWordByID(medal.medalName));

                // The dialog is filled once the window has loaded. RefreshVIP gets callbackOk as
                // the confirm action along with t, and TimerAccerationVIP gets the same t.
                GUIManager.Instance.ShowWindowAsync<GUIConfirm>(null, (_gui) =>
                {
                    _gui.RefreshVIP(LocalConfigManager.Instance.GetScriptWordByID(80000122, "加速锻造"), content,
                        callbackOk, null, t);
                    _gui.TimerAccerationVIP(t);
                });
            }
        }
    }
}
