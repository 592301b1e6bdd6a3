using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>One session for JobsMineTests: the base entered with the answers of the world map's mines and zones.</summary>
public sealed class JobsMineFixture : IDisposable
{
    public readonly GameSession Game = GameSession.EnterBase(JObject.Parse(@"{
        'MINE_LIST_RES': {
            'mineList': [ { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineBuildingLevel': 1, 'produceResType': 4, 'mineState': 3, 'isUnlock': true, 'otherRoleId': 7, 'otherRoleName': 'owner 7' } ],
            'zoneList': [ { 'resMineID': 201, 'isUnlock': true, 'otherRoleId': 8, 'otherRoleName': 'occupier 8' } ] },
        'MINE_INFO_REQ': { 'mineList': { 'resMineInstanceID': 5001, 'resMineID': 101, 'mineBuildingLevel': 1, 'produceResType': 4, 'mineState': 3, 'isUnlock': true, 'otherRoleId': 9, 'otherRoleName': 'owner 9' } },
        'ZONE_INFO_REQ': { 'zoneList': { 'resMineID': 201, 'isUnlock': true, 'otherRoleId': 10, 'otherRoleName': 'occupier 10' } }
    }"));

    public void Dispose()
    {
        // The fog's worker thread is stopped as leaving the map does (MineStatus.BeforeRelease).
        try
        {
            if (FOWManager.Instance != null)
                FOWManager.Instance.Release();
        }
        finally
        {
            Game.Dispose();
        }
    }
}

/// <summary>
/// Jobs 36-37 of the world map (resource mines and strategic zones): entered from the base's mine
/// button, filled by the mine list, a tap on a mine or zone opens its dialog, answered by the stand-in server.
/// </summary>
[Collection("Game")]
public class JobsMineTests : IClassFixture<JobsMineFixture>
{
    readonly GameSession game;

    public JobsMineTests(JobsMineFixture fixture)
    {
        game = fixture.Game;
    }

    /// <summary>Presses the base's mine button and runs frames until the map has loaded (the host builds its objects) and its mines are filled.</summary>
    void EnterMineMap()
    {
        if (GameStatusManager.Instance.currGameState == GameStatusManager.EGameState.Mine)
            return;
        GameObject button = GUIManager.Instance.GetWindow<GUIMain>().GetComponentsInChildren<UIEventListener>(true).Select(l => l.gameObject).First(g => g.name == "HuoDongMine");
        UIEventListener.Get(button).onClick(button);
        Assert.True(game.RunUntil(() => Application.loadedLevelName == "ziyuanditu_dejun", 10f), "the mine map did not load");
        Assert.True(game.RunUntil(() => ResourceMineData.Instance.GetMineResourceBuilding(101) != null && ResourceMineData.Instance.GetMineResourceBuilding(101).mMineInfo != null, 10f), "the mine list did not fill the mines");
    }

    GUIMineDialog Dialog(string panel)
    {
        GUIMineDialog dialog = null;
        Assert.True(game.RunUntil(() => (dialog = GUIManager.Instance.GetWindow<GUIMineDialog>()) != null && dialog.IsShow
            && dialog.transform.FindChild("Anchor/" + panel).gameObject.activeSelf, 10f), "the dialog did not show " + panel);
        return dialog;
    }

    [Fact]
    public void Mine_map_fills_the_mines_and_a_tapped_mine_shows_its_owner()
    {
        EnterMineMap();
        ResourceMineData.MineBuildingData mine = ResourceMineData.Instance.GetMineResourceBuilding(101);
        Assert.Equal(ResourceMineData.EMineBuildingState.EnemyContend, mine.mineBuildingState);
        Assert.Contains(GUIManager.Instance.GetWindow<GUIMine>().GetComponentsInChildren<UILabel>(), l => l.name == "name" && l.text == "owner 7");
        mine.building.OnTap();
        GUIMineDialog dialog = Dialog("TransMinePlayer");
        Assert.Equal("owner 9", dialog.transform.FindChild("Anchor/TransMinePlayer/Title").GetComponent<UILabel>().text);
        Assert.Same(mine, ResourceMineData.Instance.selectMineData);
    }

    [Fact]
    public void Zone_info_shows_the_tapped_zones_occupier()
    {
        EnterMineMap();
        ResourceMineData.ZoneBuildingData zone = ResourceMineData.Instance.GetZoneResourceBuilding(201);
        Assert.Equal("occupier 8", zone.EnemyName);
        zone.zbuilding.OnTap();
        GUIMineDialog dialog = Dialog("TransZonePlayer");
        Assert.Equal("occupier 10", dialog.transform.FindChild("Anchor/TransZonePlayer/Title").GetComponent<UILabel>().text);
    }
}
