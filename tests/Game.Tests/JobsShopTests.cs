using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session, entered into the base, for the shop jobs' tests, with the answers they read.</summary>
public sealed class JobsShopFixture : IDisposable
{
    public readonly GameSession Game;

    public JobsShopFixture()
    {
        Game = GameSession.EnterBase(JObject.Parse(@"{
            'VIP_GET_PLAYER_INFO_REQ': { 'level': 2, 'amount': 300, 'nextLevelAmount': 500, 'isMaxLevel': false },
            'Mall_Insource_Item_list': { 'sheetID': 1, 'items': [ { 'itemID': 11, 'typeId': 1, 'costPrice': 600, 'value': 60 }, { 'itemID': 12, 'typeId': 2, 'costPrice': 3000 }, { 'itemID': 13, 'typeId': 1, 'costPrice': 3000, 'value': 300 } ] },
            'Mall_Flag_List': { 'rfToken': 10, 'tokenNum': 75, 'item': [ { 'index': 1, 'itemId': 150300001, 'num': 2, 'price': 30, 'resource': 16, 'isBuy': false }, { 'index': 2, 'itemId': 150300001, 'num': 1, 'price': 20, 'resource': 16, 'isBuy': true } ] },
            'Treasure_Hunt_Info': { 'items': [ { 'id': 3, 'quality': 2, 'resourcetype': 1, 'dropvalue': 150300001, 'dropnum': 5 }, { 'id': 1, 'quality': 1, 'resourcetype': 1, 'dropvalue': 150300001, 'dropnum': 1 }, { 'id': 2, 'quality': 1, 'resourcetype': 1, 'dropvalue': 150300001, 'dropnum': 2 } ] },
            'AIRDROP_GOODS_GET_REQ': { 'partsId': 2, 'goodsNum': 5000, 'goodsType': 2 },
            'Daily_Award_Interface': { 'awardList': [ { 'type': 1, 'num': 1200 }, { 'type': 5, 'num': 40 }, { 'type': 2, 'num': 900 } ] },
            'ACTIVITY_OPERATION_INFO_REQ': { 'activityId': [4, 19] },
            'ACTIVITY_STRENGTH_INFO': { 'systemTime': 1765713600000, 'dateStr': '2026-12-14 12:00:00' }
        }"));
        // What the server sends after the entry, which the activity centre reads on opening.
        Game.Answer<rennotia.Activity_Create_List_Res>(cb => NetSender.Instance.GetActivity_Create_List(cb));
        Game.Answer<rennotia.Activity_Copy_List_Res>(cb => NetSender.Instance.GetActivity_Copy_List(cb));
        Game.Answer<rennotia.Activity_Operation_Info_Res>(cb => NetSender.Instance.Activity_operation_info_req(cb));
    }

    public void Dispose()
    {
        Game.Dispose();
    }
}

/// <summary>The shop jobs (job table 67, 69-73): each from the base as the player reaches it, answered by the stand-in server.</summary>
[Collection("Game")]
public class JobsShopTests : IClassFixture<JobsShopFixture>
{
    readonly GameSession game;

    public JobsShopTests(JobsShopFixture fixture)
    {
        game = fixture.Game;
    }

    [Fact]
    public void Vip_query_fills_the_player_s_vip_level_and_its_config_row()
    {
        VipData vip = GameDataManager.Instance.vipData;
        vip.playerVipData = null;
        NetSender.Instance.Vip_Get_Player_Res();
        Assert.True(game.RunUntil(() => vip.playerVipData != null, 10f), "the VIP answer was not kept");
        Assert.Equal(2, vip.playerVipData.level);
        Assert.Equal(200, vip.VIPInfo.requireDiamond);
    }

    [Fact]
    public void Mall_diamond_sheet_keeps_only_the_diamond_packs()
    {
        MallData mall = GameDataManager.Instance.mMalldata;
        mall.MallDiamondList.Clear();
        NetSender.Instance.Mall_Insource_Item_list_Req(1, null);
        Assert.True(game.RunUntil(() => mall.MallDiamondList.Count > 0, 10f), "the diamond list was not filled");
        Assert.Equal(new[] { 11, 13 }, mall.MallDiamondList.Select(i => i.itemID).ToArray());
    }

    [Fact]
    public void Flag_shop_lists_the_unbought_goods_and_the_token_total()
    {
        GUIShop shop = null;
        GUIManager.Instance.ShowWindowAsync<GUIShop>(GUIShop.shopType.wanpaiShop, w => shop = w);
        Assert.True(game.RunUntil(() => shop != null && shop.totalNum.text == "75"), "the flag shop was not shown");
        Assert.Equal(1, shop.gird.transform.childCount);
        Assert.Equal("30", shop.gird.transform.GetChild(0).GetComponent<ShopItem>().needMoney.text);
        shop.Hide();
    }

    [Fact]
    public void Daily_train_offers_the_diamond_and_two_resource_rewards()
    {
        GUIRewardDaily gui = null;
        // The train's click asks for the offer; the answer opens the window.
        NetSender.Instance.Daily_Award_Interface_Req(p => { });
        Assert.True(game.RunUntil(() => (gui = GUIManager.Instance.GetWindow<GUIRewardDaily>()) != null && gui.IsShow
            && gui.goRewardRandom2.transform.Find("Label_Num").GetComponent<UILabel>().text != ""), "the reward window was not filled");
        Assert.Equal("40", gui.goRewardDiamond.transform.Find("Label_Num").GetComponent<UILabel>().text);
        Assert.Equal("1200", gui.goRewardRandom1.transform.Find("Label_Num").GetComponent<UILabel>().text);
        Assert.Equal("900", gui.goRewardRandom2.transform.Find("Label_Num").GetComponent<UILabel>().text);
        gui.Hide();
    }

    [Fact]
    public void Treasure_hunt_lays_out_the_server_board_by_prize_id()
    {
        GUIDiscovering gui = null;
        GUIManager.Instance.ShowWindowAsync<GUIDiscovering>(null, w => gui = w);
        Assert.True(game.RunUntil(() => gui != null && gui.grid.transform.childCount == 3), "the board was not laid out");
        Assert.Equal(new[] { "1", "2", "3" }, Enumerable.Range(0, 3).Select(i => gui.grid.transform.GetChild(i).name).ToArray());
        Assert.EndsWith("5", gui.grid.transform.GetChild(2).GetComponent<DiscoverElement>().desc.text);
        gui.Hide();
    }

    [Fact]
    public void Gift_code_sent_from_the_activity_centre_is_confirmed()
    {
        // The main window's activity button opens the centre; the player picks the code tab, types a code and sends it.
        GUIActivity gui = null;
        GUIManager.Instance.ShowWindowAsync<GUIActivity>(null, w => gui = w);
        Transform tab = null;
        Assert.True(game.RunUntil(() => gui != null && gui.BtnContainer.GetComponentInChildren<UIGrid>() != null && (tab = gui.BtnContainer.GetComponentInChildren<UIGrid>().transform.Find("btnActivitySignIn_exchang")) != null && tab.gameObject.activeSelf), "the code tab was not listed");
        UIEventListener.Get(tab.gameObject).onClick(tab.gameObject);
        Transform panel = gui.ActivityContainer.exchangeContainer;
        GameObject send = panel.Find("Btn_exchange").gameObject;
        Assert.True(game.RunUntil(() => UIEventListener.Get(send).onClick != null), "the code page was not shown");
        panel.Find("InputCode").GetComponent<UIInput>().value = "CODE1234";
        UIEventListener.Get(send).onClick(send);
        Assert.True(game.RunUntil(() => GUITips.Instance.GetComponentsInChildren<UILabel>().Any(l => l.text == "word 80000340"), 10f), "the code was not confirmed");
        // Closed once the month sign-in list it asked for is in (its radar hidden), as a player closes it.
        Assert.True(game.RunUntil(() => !GUIRadar.Instance.IsShow, 10f), "the month sign-in list was not answered");
        gui.Hide();
    }

    [Fact]
    public void Tapping_a_landed_airdrop_case_shows_its_goods()
    {
        // The landed case's click hands its slot to the base HUD's airdrop control.
        PutInStaffContrl airdrop = UnityEngine.Object.FindObjectOfType<PutInStaffContrl>();
        airdrop.ShowReward(0);
        GUIGetRewardAnimation result = null;
        Assert.True(game.RunUntil(() => (result = GUIManager.Instance.GetWindow<GUIGetRewardAnimation>()) != null && result.IsShow, 10f), "the airdrop goods were not shown");
        RewardResultItem got = result.container.GetComponentsInChildren<RewardResultItem>(true).Single();
        Assert.Equal("5000", got.num.text);
        result.Hide();
    }
}
