/*
 * Tracks timed buffs, resource buffs from the mall and battle buffs alike, as one list of MallBuff
 * entries with at most one entry per effectType when merged through UpdateMallBuff. Battle buffs
 * arrive with small codes that AddBattleBuff shifts into the 1408 to 1419 range of EBuffType, so
 * every lookup uses one key space. Each MallBuff runs a TimeManager timer; when it finishes, the
 * buff reports expiry to the server, removes itself from the list and notifies buff and role
 * observers.
 */
using UnityEngine;
using System.Collections.Generic;

public class BufferData : GameData
{
    private static BufferData instance;
    private List<MallBuff> listMallBuff = new List<MallBuff>();

    public enum EBuffType
    {
        Gold = 1,
        Stone = 2,
        Oil = 3,
        Iron = 4,

        MILITARY_HEALTH = 1408,
        MILITARY_ATTACK = 1409,
        MILITARY_ARMOR = 1410,

        CANNON_HEALTH = 1411,
        CANNON_ATTACK = 1412,
        CANNON_ARMOR = 1413,

        TANK_HEALTH = 1414,
        TANK_ATTACK = 1415,
        TANK_ARMOR = 1416,

        ALL_HEALTH = 1417,
        ALL_ATTACK = 1418,
        ALL_ARMOR = 1419,

        None = 1420
    }

    public enum dayBuff
    {
        health = 1,
        defence = 2,
        atteck = 3,
        none =4
    }

    /// <summary>
    /// Adding a dayBuff value to one of these bases gives an EBuffType code, as GetArmyBuff does:
    /// MILITARY 1407 plus health 1 gives 1408, MILITARY_HEALTH.
    /// </summary>
    public enum armyType
    {
        MILITARY = 1407,
        CANNON = 1410,
        TANK = 1413,
        ALL = 1416
    }

    /// <summary>
    /// One live buff: the latest server message, its percent and effect type, and a timer counting
    /// down its remaining time.
    /// </summary>
    public class MallBuff
    {
        rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes mData = null;

        TimeManager.Timer mTimer = null;

        public int leftTimeInSecond = 0;

        public int pecent = 0;

        public int effectType = 0;

        /// <summary>
        /// The timer built here gets its duration replaced by UpdateTimer through the Update call
        /// below.
        /// </summary>
        public MallBuff(rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes data)
        {
            mData = data;
            effectType = data.effectType;
            pecent = data.effectPercent;
            leftTimeInSecond = (int)data.leftTime;
  
            if (mTimer == null)
            {
                mTimer = new TimeManager.Timer(data.leftTime, Tick, Done);

            }
            Update(data);

        }

        // 计时器刷新回调
        void Tick(float remain, float passed, float delta)
        {
            // Keeps leftTimeInSecond in step with the timer, truncating the remaining time to an
            // int.
            leftTimeInSecond = (int)remain;
        }

        // 计时器完成回调
        void Done()
        {
            // Types up to Iron (1 to 4) go to the mall expiry request; battle types are shifted
            // back to their 1-based code, e.g. 1410 - 1408 + 1 = 3.
            if (mData.effectType <= (int)EBuffType.Iron)
            {
                NetSender.Instance.Mall_Insource_Buff_Expired(mData.effectType, null);
            }
            else
            {
                NetSender.Instance.Battle_Buff_Expired(mData.effectType - (int)EBuffType.MILITARY_HEALTH + 1);
            }

            BufferData.Instance.delOutdataBuff(mData.effectType);

            ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
            ObserverManager.Instance.Notify(ObserverManager.EType.RoleDataChange);
        }

        /// <summary>
        /// Also restarts the timer, so every refresh from the server resets the countdown.
        /// </summary>
        public void Update(rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes res)
        {
            mData = res;
            effectType = res.effectType;
            pecent = res.effectPercent;
            UpdateTimer();
        }

        #region Mission Timer

        public void UpdateTimer()
        {
            mTimer.Reset();
            // Duration is leftTime divided by 1000, so 90000 becomes 90.
            mTimer.continueTime = (float)mData.leftTime / 1000;
            TimeManager.Instance.StartTimer(mTimer);
        }
        #endregion
    }



    public BuildingData.EBuildingFunctionType buffdata_currFunctionType = BuildingData.EBuildingFunctionType.None;
    public BufferData.dayBuff buffdata_currdb = BufferData.dayBuff.none;
    public UIUtil.ResourceId ResourceID = UIUtil.ResourceId.NONE;
    public BuildingData.EBuildingFunctionType ResourceFactory = BuildingData.EBuildingFunctionType.None;

    public BufferData()
        : base()
    {
    }
    public static BufferData Instance
    {
        get
        {
            return GameDataManager.Instance.bufferData;
        }
    }

    /// <summary>
    /// Returns the live list, not a copy; the setter discards any assigned value.
    /// </summary>
    public List<MallBuff> getAllBuffdata
    {
        get { return listMallBuff; }
        set { }
    }



    /// <summary>
    /// Returns the first non-null entry with that effectType, or null if there is none.
    /// </summary>
    public MallBuff GetMallBuff(int type)
    {
        foreach (MallBuff mdata in listMallBuff)
        {
            if (mdata == null)
            {
                continue;
            }

            if (mdata.effectType == type)
            {
                return mdata;
            }
        }

        return null;
    }

    /// <summary>
    /// Looks up effectType = army base + dayBuff value, e.g. TANK 1413 + health 1 = 1414,
    /// TANK_HEALTH.
    /// </summary>
    public MallBuff GetArmyBuff(armyType type, dayBuff bufftype)
    {
        foreach (MallBuff mdata in listMallBuff)
        {
            if (mdata == null)
            {
                continue;
            }

            if (mdata.effectType == ((int)type + (int)bufftype))
            {
                return mdata;
            }
        }

        return null;
    }


    /// <summary>
    /// Merges by effectType: a known type is updated in place with its timer restarted, a new type
    /// gets a new entry, and an empty list changes nothing.
    /// </summary>
    public void UpdateMallBuff(List<rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes> buffs)
    {
        if(buffs.Count > 0)
        {
            foreach(var buff in buffs)
            {
                MallBuff mdata = GetMallBuff(buff.effectType);
                if(mdata == null)
                {
                    mdata = new MallBuff(buff);
                    listMallBuff.Add(mdata);
                }
                else
                {
                    mdata.Update(buff);
                }

            }
        }
    }

    /// <summary>
    /// Converts battle codes into EBuffType codes, 1 + 1408 - 1 = 1408 (MILITARY_HEALTH) and 12 to
    /// 1419 (ALL_ARMOR), then merges them and notifies buff observers.
    /// </summary>
    public void AddBattleBuff(rennotia.Battle_Buff_List_Res res)
    {
        var battleBuffs = res.buff;
        List<rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes> listBuff = new List<rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes>();
        foreach(var buff in battleBuffs)
        {
            rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes newer = new rennotia.Insource_Mall_Buff_Res.Mall_Buff_Mes();
            newer.effectPercent = buff.effectPercent;
            newer.effectType = (int)buff.effectType +(int)EBuffType.MILITARY_HEALTH - 1;
            newer.leftTime = buff.leftTime;
            listBuff.Add(newer);
        }

        Instance.UpdateMallBuff(listBuff);
        ObserverManager.Instance.Notify(ObserverManager.EType.PlayerBuffChange);
    }

    /// <summary>
    /// Removes only the first entry of that type; the break also ends the foreach right after
    /// Remove, since enumerating a List after it changes throws.
    /// </summary>
    void delOutdataBuff(int type)
    {
        foreach(MallBuff buff in listMallBuff)
        {
            if(buff.effectType == type)
            {
                listMallBuff.Remove(buff);
                break;
            }
        }
    }

    
}
