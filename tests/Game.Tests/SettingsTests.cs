/*
 * Checks the game's PlayerPrefs. Ints, floats and strings written under a key prefix unique to
 * this run must read back, and a deleted key must be gone. A second application domain, which
 * starts with its own static state, must read the same values from storage. ReadBack runs inside
 * that domain and hands its readings back through domain data.
 */
using System;
using Xunit;

namespace Game.Tests
{
    /// <summary>The game's own PlayerPrefs (on ObscuredPrefs): values stored, read back, deleted, and kept for the next run.</summary>
    public class SettingsTests
    {
        [Fact]
        public void Values_are_stored_read_back_deleted_and_kept_for_a_fresh_run()
        {
            // The Guid prefix keeps these keys apart from stored game settings and from keys left
            // by other runs.
            string key = "GameTests." + Guid.NewGuid().ToString("N") + ".";
            try
            {
                global::PlayerPrefs.SetInt(key + "int", 42);
                global::PlayerPrefs.SetFloat(key + "float", 0.25f);
                // A Cyrillic string checks that non-ASCII text survives storage.
                global::PlayerPrefs.SetString(key + "string", "Командир");
                global::PlayerPrefs.SetInt(key + "gone", 1);
                global::PlayerPrefs.DeleteKey(key + "gone");

                Assert.Equal(42, global::PlayerPrefs.GetInt(key + "int"));
                Assert.Equal(0.25f, global::PlayerPrefs.GetFloat(key + "float"));
                Assert.Equal("Командир", global::PlayerPrefs.GetString(key + "string"));
                Assert.False(global::PlayerPrefs.HasKey(key + "gone"));
                // A missing key returns the default that was passed in.
                Assert.Equal(7, global::PlayerPrefs.GetInt(key + "gone", 7));

                // A fresh run: a new application domain reads the stored prefs from the start.
                AppDomain run = AppDomain.CreateDomain("fresh run", null, AppDomain.CurrentDomain.SetupInformation);
                try
                {
                    // Domain data carries only the prefix in and plain values out: a string, an
                    // int, a float and a bool.
                    run.SetData("key", key);
                    run.DoCallBack(ReadBack);
                    Assert.Equal(42, run.GetData("int"));
                    Assert.Equal(0.25f, run.GetData("float"));
                    Assert.Equal("Командир", run.GetData("string"));
                    Assert.Equal(false, run.GetData("gone"));
                }
                finally
                {
                    AppDomain.Unload(run);
                }
            }
            finally
            {
                // Every key is deleted afterwards, even on failure, so nothing is left in storage.
                foreach (string name in new[] { "int", "float", "string", "gone" })
                    global::PlayerPrefs.DeleteKey(key + name);
            }
        }

        static void ReadBack()
        {
            AppDomain d = AppDomain.CurrentDomain;
            string key = (string)d.GetData("key");
            // This runs in the new domain, which shares no static state with the test's domain, so
            // the values can only come from storage.
            d.SetData("int", global::PlayerPrefs.GetInt(key + "int"));
            d.SetData("float", global::PlayerPrefs.GetFloat(key + "float"));
            d.SetData("string", global::PlayerPrefs.GetString(key + "string"));
            d.SetData("gone", global::PlayerPrefs.HasKey(key + "gone"));
        }
    }
}
