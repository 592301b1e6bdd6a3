/*
 * Tests the settings window opened from the base's HUD. Unlike the other touch tests, each test
 * enters its own session through Settings and disposes of it at the end, so nothing carries from
 * one test to the next except what the game writes to PlayerPrefs. That is why the music test
 * turns music back on and saves in a finally block.
 */
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The settings from the base's HUD by touches: sound, the
/// announcement, logging out.
/// </summary>
[Collection("Game")]
public class TouchSettingsTests
{

    /// <summary>
    /// Enters the base after the guide with the given answers, touches HuoDongSetting and waits for
    /// GUISetting before returning the session; the caller owns it and disposes of it.
    /// </summary>
    static GameSession Settings(JObject answers = null)
    {
        GameSession game = GameSession.EnterBaseAfterGuide(answers);
        game.Touch("HuoDongSetting");
        game.Shown<GUISetting>();
        return game;
    }

    [Fact]
    public void Music_switched_off_in_the_settings_is_kept()
    {
        using (GameSession game = Settings())
        {
            try
            {
                Assert.True(SoundManager.Instance.MusicVolumeOn);
                game.Touch("RootUIItem/ToggleMusic");
                game.Touch("RootUIItem/BtnReturn");
                Assert.False(SoundManager.Instance.MusicVolumeOn);
                // The default of 1 would fail this check if the key were missing, so a 0 shows
                // that the off state was written.
                Assert.Equal(0, PlayerPrefs.GetInt("musicVolumeOn", 1));
                // Only music is switched, and sound must stay on.
                Assert.True(SoundManager.Instance.SoundVolumeOn);
            }
            finally
            {
                SoundManager.Instance.MusicVolumeOn = true;
                SoundManager.Instance.SaveVolume();
            }
        }
    }

    [Fact]
    public void The_announcement_asked_from_the_settings_is_shown_and_touched_away()
    {
        using (GameSession game = Settings(JObject.Parse("{ 'Game_Announcement': { 'announcement': 'notice 26' } }")))
        {
            game.Touch("RootUIITem/BtnrGonggao");
            GUINotice notice = game.Shown<GUINotice>();
            Assert.Equal("notice 26", notice.GetComponent<UILabel>().text);
            game.Touch("GUINotice/BtnOK");
            Assert.False(notice.IsShow);
        }
    }

    [Fact]
    public void Logging_out_asks_first_a_cancel_stays_and_an_OK_restarts_at_the_login()
    {
        using (GameSession game = Settings())
        {
            game.Touch("RootUIItem/BtnrLogout");
            GUIConfirm confirm = game.Shown<GUIConfirm>();
            Assert.Equal(LocalConfigManager.Instance.GetScriptWordByID(80000286, null), confirm.lbContent.text);
            game.Touch("GUIConfirm/BtnCancel");
            Assert.False(confirm.IsShow);
            // A cancel leaves the game in the Base state.
            Assert.Equal(GameStatusManager.EGameState.Base, GameStatusManager.Instance.currGameState);
            game.Touch("RootUIItem/BtnrLogout");
            confirm = game.Shown<GUIConfirm>();
            game.Touch("GUIConfirm/BtnOK");
            // After the OK, the login must be shown with its Input/LoginBtn.
            Assert.True(game.RunUntil(() => GameSession.LoginShown() && game.Shown("Input/LoginBtn")), "the login was not shown again");
        }
    }
}
