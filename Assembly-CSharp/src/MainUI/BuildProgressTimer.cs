/*
 * Shows a progress bar and countdown above a building that is upgrading or producing.
 * RegisterTimer picks the content child for the work and function type, reads the total duration,
 * and subscribes UpdateTimeProgress to the matching timer, which then feeds it remaining and
 * passed time. The subscription is removed when the object is destroyed.
 */
using UnityEngine;

namespace MainUI
{
    public class BuildProgressTimer : BuildPopUIBase
    {
        public UIProgressBar progressBar;
        public UILabel time;

        /// <summary>
        /// The timer last subscribed to, kept so OnDestroy unsubscribes from the same one.
        /// </summary>
        private TimeManager.Timer Timer;
        private float totalTime;
        /// <summary>
        /// Threshold for the next repaint; set to float.MaxValue after each registration so the
        /// first tick always repaints.
        /// </summary>
        private float curr;

        /// <summary>
        /// A null building hides the bar; a work state other than constructing or producing shows
        /// it and then hides it again.
        /// </summary>
        public void RegisterTimer(BuildingControl buildingControl)
        {
            if (buildingControl == null)
            {
                Hide();
                return;
            }
            Show();

            this.buildingControl = buildingControl;
            switch (buildingControl.buildingData.buildingWorkType)
            {
                case BuildingData.EBuildingWorkType.BuildingConstructing:
                    UpdateConstructing();
                    break;
                case BuildingData.EBuildingWorkType.BuildingProducing:
                    UpdateProducing();
                    break;
                default:
                    Hide();
                    break;
            }
            curr = float.MaxValue;
        }

        /// <summary>
        /// 显示相应类型的内容，显示type 为{type}的内容，隐藏其他内容
        /// </summary>
        private void ShowContentOnly(ContentType type)
        {
            // Passing true includes inactive children, so content hidden by an earlier call can be
            // switched back on. The Update methods must call this first, since their
            // GetComponentInChildren calls find only active children.
            var contents = transform.GetComponentsInChildren<BuildProgressTimerContentBase>(true);
            foreach (var c in contents)
            {
                c.gameObject.SetActive((c.type == type) ? true : false);
            }
        }

        /// <summary>
        /// 更新倒计时进度及数值
        /// </summary>
        private void UpdateTimeProgress(float remainTime, float passedTime, float deltaTime)
        {
            // Repaints about once per second: a repaint at remainTime 59.7 shows 60 and sets curr
            // to 58.7, so ticks are skipped until remainTime reaches 58.7. Progress is the used
            // share of totalTime: 30 left of 120 gives 0.75.
            if (remainTime <= curr)
            {
                curr = remainTime - 1;
                time.text = HelpUtil.GetTimeFormatInSeconds(Mathf.CeilToInt(remainTime));
                float progress = 1 - (remainTime / totalTime);
                progressBar.value = progress;
            }
        }

        /// <summary>
        /// 处理状态为正在升级建筑的进度条状态
        /// </summary>
        private void UpdateConstructing()
        {
            ShowContentOnly(ContentType.Upgrade);
            transform.GetComponentInChildren<BuildProgressTimerContentUpgrade>().Show(buildingControl.buildingData.upgradeData.buildingLevelUpgradeTo);
            totalTime = buildingControl.buildingData.dicBuilding.consumeTime;
            Timer = buildingControl.buildingData.upgradeData.upgradeTimer;
            // UnRegister before Register keeps repeated RegisterTimer calls from subscribing the
            // handler twice.
            Timer.UnRegister(UpdateTimeProgress);
            Timer.Register(UpdateTimeProgress);
        }

        /// <summary>
        /// 处理状态为正在生产建筑的进度条状态
        /// </summary>
        private void UpdateProducing()
        {
            // Each type reads its duration and timer from its own data singleton; soldier camp,
            // car factory and elite factory show only the first unit in the building's production
            // list.
            switch (buildingControl.buildingData.buildingFunctionType)
            {
                case BuildingData.EBuildingFunctionType.TacticsCenter:
                    ShowContentOnly(ContentType.Tactics);
                    transform.GetComponentInChildren<BuildProgressTimerContentTactics>().Show();
                    totalTime = TacticsData.Instance.tacticsUpgradeData.currDicTactics.tacticsConsumeTime;
                    Timer = TacticsData.Instance.tacticsUpgradeData.upgradeTimer;
                    break;
                case BuildingData.EBuildingFunctionType.TechCenter:
                    ShowContentOnly(ContentType.Tech);
                    transform.GetComponentInChildren<BuildProgressTimerContentTech>().Show();
                    totalTime = TechData.Instance.techUpgradeData.currDictech.techConsumeTime;
                    Timer = TechData.Instance.techUpgradeData.upgradeTimer;
                    break;
                case BuildingData.EBuildingFunctionType.UnitCenter: // 出兵厂升级
                    ShowContentOnly(ContentType.BattleUnitUpgrade);
                    transform.GetComponentInChildren<BuildProgressTimerContentBattleUnitUpgrade>().Show();
                    totalTime = ArmyData.Instance.battleUnitUpgradeData.currDicBattleUnit.updateConsumeTime;
                    Timer = ArmyData.Instance.battleUnitUpgradeData.upgradeTimer;
                    break;
                case BuildingData.EBuildingFunctionType.MedalGrant: // 勋章研究
                    ShowContentOnly(ContentType.Medal);
                    transform.GetComponentInChildren<BuildProgressTimerContentMedal>().Show();
                    totalTime = MedalData.Instance.GetConstructingMedal().consumeTime;
                    Timer = MedalData.Instance.constructTimer;
                    break;
                case BuildingData.EBuildingFunctionType.SoldierCamp:
                case BuildingData.EBuildingFunctionType.CarFactory:
                case BuildingData.EBuildingFunctionType.EliteFactory:
                    ShowContentOnly(ContentType.BattleUnit);
                    var list = ArmyData.Instance.GetProducingBattleUnit(buildingControl.buildingData.buildingID);
                    if (list.Count > 0)
                    {
                        var battle = list[0];
                        transform.GetComponentInChildren<BuildProgressTimerContentBattleUnit>().Show(battle);
                        totalTime = battle.produceData.consumeTime;
                        Timer = battle.produceTimer;
                    }
                    break;
                default:
                    Hide();
                    break;
            }
            // Timer stays null while no timer has been assigned to this instance.
            if (Timer != null)
            {
                Timer.UnRegister(UpdateTimeProgress);
                Timer.Register(UpdateTimeProgress);
            }
        }

        /// <summary>
        /// Gives each active NguiItemRedepth below this object depth dps plus its index in the
        /// array: dps 10 with three entries gives 10, 11 and 12, and a skipped entry leaves its
        /// number unused.
        /// </summary>
        public void ResetDepth(int dps)
        {
            int originDepth = dps;
            NguiItemRedepth[] allSprite = this.transform.GetComponentsInChildren<NguiItemRedepth>();
            if (allSprite != null && allSprite.Length > 0)
            {
                for (int i = 0; i < allSprite.Length; i++)
                {
                    if (allSprite[i].gameObject.activeSelf)
                    {
                        allSprite[i].ReSetDepth(originDepth + i);
                    }
                }
            }
        }

        private void OnDestroy()
        {
            if (Timer != null)
            {
                Timer.UnRegister(UpdateTimeProgress);
            }
        }

        #region 所有类型

        /// <summary>
        /// Each content child sets one of these in its type field, which ShowContentOnly matches.
        /// </summary>
        public enum ContentType
        {
            Upgrade,
            Medal,
            BattleUnit,
            Tactics,
            Tech,
            BattleUnitUpgrade,
        }

        #endregion
    }
}
