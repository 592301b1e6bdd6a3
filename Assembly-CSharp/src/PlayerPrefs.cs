using UnityEngine;

/// <summary>
/// This class hides UnityEngine.PlayerPrefs, so PlayerPrefs calls here go to the ObscuredPrefs
/// wrappers below.
/// </summary>
public class PlayerPrefs
{
    // 音乐大小
    public static float MusicVolume
    {
        get
        {
            return PlayerPrefs.GetFloat("MusicVolume",1);
        }
        set
        {
            PlayerPrefs.SetFloat("MusicVolume", value);
        }
    }

    // 音效大小
    public static float SoundVolume
    {
        get
        {
            return PlayerPrefs.GetFloat("SoundVolume",1);
        }
        set
        {
            PlayerPrefs.SetFloat("SoundVolume", value);
        }
    }

    /// <summary>
    /// 判断这个战役，是否第一次使用，加上玩家，就不会每个人都只能单机难密5级
    /// </summary>
    public static bool IsFirstAccessThisCampaign(int campaignID)
    {
        // The key includes the role identity, so each account on the device is tracked on its own.
        string key = PlayerData.Instance.RoleUniqueIdentity + "campaignID:" + campaignID;
        return !PlayerPrefs.HasKey(key);
    }
    /// <summary>
    /// 标志这个战役，已使用过，加上玩家，就不会每个人都只能单机难密5级
    /// </summary>
    public static int SetAccessedThisCampaign
    {
        set
        {
            // It must match the key format in IsFirstAccessThisCampaign, or the first-access check
            // never turns false.
            string key = PlayerData.Instance.RoleUniqueIdentity+"campaignID:"+value;
            PlayerPrefs.SetInt(key, value);
        }
    }

    public static bool IsFirstAccessThisCopy(int copyID)
    {
        string key = PlayerData.Instance.RoleUniqueIdentity + ":CopyID:" + copyID;
        return !PlayerPrefs.HasKey(key);
    }
    public static int SetAccessedThisCopy
    {
        set
        {
            // This key format must match IsFirstAccessThisCopy.
            string key = PlayerData.Instance.RoleUniqueIdentity + ":CopyID:"  + value;
            PlayerPrefs.SetInt(key, value);
        }
    }

    // 关卡編輯器上次選擇的關卡
    public static int LastEditorCopyID
    {
        get
        {
            return PlayerPrefs.GetInt("LastEditorCopyID", 0);
        }
        set
        {
            PlayerPrefs.SetInt("LastEditorCopyID", value);
        }
    }
    //==========================

    // Adds a string value to the ObscuredPrefs
    public static void SetString(string key, string value)
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetString(key, value);
    } 

    // Adds a string value to the ObscuredPrefs WithRoleID
    public static void SetStringWithRoleID(string key, string value)
    {
        // The role identity is added after the key, so the same key reads a different value for
        // each account.
        key += PlayerData.Instance.RoleUniqueIdentity;
        SetString(key, value);
    }

    // Adds a float value to the ObscuredPrefs
    public static void SetFloat(string key, float value)
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetFloat(key, value);
    }

    // Adds a float value to the ObscuredPrefs
    public static void SetFloatWithRoleID(string key, float value)
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        SetFloat(key, value);
    }

    // Adds a int value to the ObscuredPrefs
    public static void SetInt(string key, int value)
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetInt(key, value);
    }

    // Adds a int value to the ObscuredPrefs WithRoleID
    public static void SetIntWithRoleID(string key, int value)
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        SetInt(key, value);
    }

    // Adds a long value to the ObscuredPrefs WithRoleID
    public static void SetLongWithRoleID(string key, long value)
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        SetLong(key, value);
    }

    // Adds a long value to the ObscuredPrefs
    public static void SetLong(string key, long value)
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.SetLong(key, value);
    }

    // Removes key and its value from the ObscuredPrefs
    public static void DeleteKey(string key)
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.DeleteKey(key);
    }

    // Removes key and its value from the ObscuredPrefs
    public static void DeleteKeyWithRoleID(string key)
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        DeleteKey(key);
    }

    // Returns int value associated with key if preference exists or defaultValue otherwise
    public static int GetInt(string key, int defaultValue = default(int))
    {
        return CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetInt(key, defaultValue);
    }

    // Returns int value associated with key if preference exists or defaultValue
    public static int GetIntWithRoleID(string key, int defaultValue = default(int))
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        return GetInt(key, defaultValue);
    }

    // Returns float value associated with key if preference exists or defaultValue otherwise
    public static float GetFloat(string key, float defaultValue = default(float))
    {
        return CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetFloat(key, defaultValue);
    }

    // Returns float value associated with key if preference exists or defaultValue otherwise
    public static float GetFloatWithRoleID(string key, float defaultValue = default(float))
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        return GetFloat(key, defaultValue);
    }

    // Returns string value associated with key if preference exists or defaultValue otherwise
    public static string GetString(string key, string defaultValue = "")
    {
        return CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetString(key, defaultValue);
    }

    // Returns string value associated with key if preference exists or defaultValue otherwise
    public static string GetStringWithRoleID(string key, string defaultValue = "")
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        return GetString(key, defaultValue);
    }

    // Returns long value associated with key if preference exists or defaultValue otherwise
    public static long GetLongWithRoleID(string key, long defaultValue = default(long))
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        return GetLong(key, defaultValue);
    }

    // Returns long value associated with key if preference exists or defaultValue otherwise
    public static long GetLong(string key, long defaultValue = default(long))
    {
        return CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.GetLong(key, defaultValue);
    }

    // Checks if ObscuredPrefs contains the given key 
    public static bool HasKey(string key)
    {
        return CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.HasKey(key);
    }

    // Checks if ObscuredPrefs contains the given key WithRoleID
    public static bool HasKeyWithRoleID(string key)
    {
        key += PlayerData.Instance.RoleUniqueIdentity;
        return HasKey(key);
    }

    // Removes all keys and values from the ObscuredPrefs
    public static void DeleteAll()
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.DeleteAll();
    }

    // Writes all ObscuredPrefs changes to the disk
    public static void Save()
    {
        CodeStage.AntiCheat.ObscuredTypes.ObscuredPrefs.Save();
    }

}
