using UnityEngine;

namespace UIMine
{
    /// <summary>
    /// One entry of the mine window's battle log: who attacked, when and with what result; a click
    /// opens the entry's detail in GUIMine.
    /// </summary>
    public class MineLogItem : MonoBehaviour
    {
        /// <summary>
        /// A log entry from either log: the mine battle log or the zone battle log.
        /// </summary>
        public class ItemLogData
        {
            /// <summary>
            /// Which zone list an entry came from.
            /// </summary>
            public enum ZoneLogType
            {
                attackedList,
                revanchedList,
                revancheSuccessList
            }

            public int mType;
            public ZoneLogType LogType;
            public int resMineID;
            public int battleResult;
            public long battleTime;
            public string attackerRoleName;
            public rennotia.Mine_Battle_Info_Mes mineInfo;
            public rennotia.Zone_Battle_Info_Mes zoneInfo;

            public ItemLogData(rennotia.Mine_Battle_Info_Mes info)
            {
                mineInfo = info;
                resMineID = info.resMineID;
                battleResult = info.battleResult;
                battleTime = info.battleTime;
                attackerRoleName = info.attackerRoleName;
            }

            public ItemLogData(rennotia.Zone_Battle_Info_Mes info, ZoneLogType type)
            {
                zoneInfo = info;
                LogType = type;
                mType = (int)rennotia.Zone_Battle_Info_Mes.ZoneBattleLogType.Info;
                resMineID = info.resMineID;
                battleResult = info.battleResult;
                battleTime = info.battleTime;
                attackerRoleName = info.attackerRoleName;
            }
        }

        public UILabel labelName;
        public UILabel labelTime;
        public UILabel labelResult;

        private GUIMine mRoot;
        private ItemLogData mData;

        public void Initialize(GUIMine root, ItemLogData data)
        {
            mRoot = root;
            mData = data;
            if (labelName != null) labelName.text = data.attackerRoleName ?? string.Empty;
            if (labelTime != null) labelTime.text = HelpUtil.JsTime2CSharp(data.battleTime);
            if (labelResult != null) labelResult.text = data.battleResult.ToString();
            UIEventListener.Get(gameObject).onClick = OnClickItem;
        }

        private void OnClickItem(GameObject go)
        {
            mRoot.ShowLogDetail(mData);
        }
    }
}
