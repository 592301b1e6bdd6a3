// Stand-in for the TalkingData game-analytics SDK (TalkingDataGA, TDGAAccount, TDGAMission,
// TDGAVirtualCurrency, TDGAItem, AccountType, Gender), written from how the game's code calls it.
// A plain stand-in: nothing is sent and nothing is read back.
using System.Collections.Generic;

public enum AccountType
{
    ANONYMOUS = 0,
}

public enum Gender
{
    UNKNOW = 0,
}

public static class TalkingDataGA
{
    public static void OnStart(string appId, string channelId) { }
    public static void OnEnd() { }
    public static void OnEvent(string actionId, Dictionary<string, object> parameters) { }
}

public class TDGAAccount
{
    public static TDGAAccount SetAccount(string accountId) { return new TDGAAccount(); }
    public void SetAccountName(string accountName) { }
    public void SetAccountType(AccountType type) { }
    public void SetLevel(int level) { }
    public void SetGender(Gender type) { }
    public void SetAge(int age) { }
    public void SetGameServer(string gameServer) { }
}

public static class TDGAMission
{
    public static void OnBegin(string missionId) { }
    public static void OnCompleted(string missionId) { }
    public static void OnFailed(string missionId, string failedCause) { }
}

public static class TDGAVirtualCurrency
{
    public static void OnChargeRequest(string orderId, string iapId, double currencyAmount, string currencyType, double virtualCurrencyAmount, string paymentType) { }
    public static void OnChargeSuccess(string orderId) { }
    public static void OnReward(double virtualCurrencyAmount, string reason) { }
}

public static class TDGAItem
{
    public static void OnPurchase(string item, int itemNumber, double priceInVirtualCurrency) { }
    public static void OnUse(string item, int itemNumber) { }
}
