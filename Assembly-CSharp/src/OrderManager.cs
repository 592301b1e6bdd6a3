using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 订单管理
/// In-app purchase orders that are paid but not yet confirmed by the game server. They are kept
/// in PlayerPrefs, so that a restart still asks for them; ConfirmPendingOrderIds asks the game
/// server for each order's status, and the status reply (NetReceiver) removes the order.
/// </summary>
public class OrderManager : MonoBehaviour
{
    private const string PREFS_KEY = "PendingOrderIds";

    // orderId -> what the store handed back with it (product id or payment message)
    private static Dictionary<string, string> pendingOrders;

    private static Dictionary<string, string> PendingOrders
    {
        get
        {
            if (pendingOrders == null)
            {
                pendingOrders = new Dictionary<string, string>();
                string saved = PlayerPrefs.GetString(PREFS_KEY, string.Empty);
                foreach (string line in saved.Split('\n'))
                {
                    if (string.IsNullOrEmpty(line))
                        continue;
                    int tab = line.IndexOf('\t');
                    if (tab < 0)
                        pendingOrders[line] = string.Empty;
                    else
                        pendingOrders[line.Substring(0, tab)] = line.Substring(tab + 1).Replace("\\n", "\n");
                }
            }
            return pendingOrders;
        }
    }

    private static void Save()
    {
        System.Text.StringBuilder sb = new System.Text.StringBuilder();
        foreach (KeyValuePair<string, string> order in PendingOrders)
        {
            sb.Append(order.Key).Append('\t').Append((order.Value ?? string.Empty).Replace("\n", "\\n")).Append('\n');
        }
        PlayerPrefs.SetString(PREFS_KEY, sb.ToString());
        PlayerPrefs.Save();
    }

    public static void AddPendingOrderId(string orderId, string productId)
    {
        if (string.IsNullOrEmpty(orderId))
            return;
        PendingOrders[orderId] = productId;
        Save();
    }

    public static void RemovePendingOrderId(string orderId)
    {
        if (string.IsNullOrEmpty(orderId))
            return;
        if (PendingOrders.Remove(orderId))
            Save();
    }

    /// <summary>
    /// Sends the order-status query for every pending order.
    /// </summary>
    public static void ConfirmPendingOrderIds()
    {
        foreach (string orderId in new List<string>(PendingOrders.Keys))
        {
            NetSender.Instance.GS2C_Pay_Get_Status_Res(orderId);
        }
    }
}
