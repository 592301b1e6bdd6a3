/*
 * Shows two corps donation rankings, today's and all-time, on toggle tabs. Each tab clears its
 * grid, requests its ranking from the server, and fills the grid with one CorpsDonateRankItem per
 * entry, tagged with the matching EPanelType. Show loads the background, attaches the tab-change
 * handlers and loads today's ranking first.
 */
using UnityEngine;
using rennotia;
 



    public class GUICorpsDonateRank : GUIWindow
    {
        /// <summary>
        /// Tells each rank item which ranking it belongs to; Invalid is not passed anywhere in this
        /// class.
        /// </summary>
        public enum EPanelType{
                Invalid, TodayRank, HistoryRank
        }
        public Transform loadTureBg;
        public UIToggle todayDonateTab;
        public UIGrid todayGrid;
        public GameObject todayPrefab;
        public UIToggle historyDonateTab;
        public UIGrid historyGrid;
        public GameObject historyPrefab;

        public GUICorpsDonateRank()
        {

        }

        public override void Awake()
        {
                base.Awake();

        }

        public override void Show(object data = null)
        {
                base.Show(data);
                loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");
                // A handler runs its refresh only when its toggle becomes true, so switching tabs
                // loads the newly selected ranking and not the one being left.
                EventDelegate.Add(todayDonateTab.onChange,()=>{
                                if(todayDonateTab.value){
                                        showTodayRank();
                                }
                        });
                EventDelegate.Add(historyDonateTab.onChange,()=>{
                                if(historyDonateTab.value){
                                        showHistoryRank();
                                }
                        });
                
                // Today's ranking is loaded directly, since opening the window does not rely on a
                // toggle change.
                showTodayRank();
        }

        private void showTodayRank(){
                GUIRadar.Instance.Show();
                // The grid is emptied before the request, so old rows are gone even when the
                // response is not applied.
                HelpUtil.ClearChild(todayGrid.transform);
                NetSender.Instance.faction_donate_rank_today(new NetManager.RevCallBackWithPacket((p) => {

                                Faction_Donate_Rank_Today_Res backdata = p.data as Faction_Donate_Rank_Today_Res;

                                GUIRadar.Instance.Hide();

                                // Rows are built only when errorCode is 10000; they keep the order
                                // of backdata.player.
                                if (backdata.errorCode == 10000)
                                {
                                        foreach(Ranking_Value rv in backdata.player)
                                        {
                                                GameObject go = GameObject.Instantiate(todayPrefab) as GameObject;
                                                go.transform.parent = todayGrid.transform;
                                                go.transform.localScale = Vector3.one;
                                                go.transform.localPosition = Vector3.zero;

                                                go.GetComponent<CorpsDonateRankItem>().initeData(rv,EPanelType.TodayRank);
                                        }

                                        todayGrid.Reposition();
                                        // The grid's parent is expected to hold a UIScrollView,
                                        // which is scrolled back to the start after repositioning.
                                        todayGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
                                }

                        }));
        }

        private void showHistoryRank(){
                GUIRadar.Instance.Show();
                // Mirrors the today flow with the all-time request, prefab and grid.
                HelpUtil.ClearChild(historyGrid.transform);
                NetSender.Instance.faction_donate_rank_all(new NetManager.RevCallBackWithPacket((p) => {
                                Faction_Donate_Rank_All_Res backdata = p.data as Faction_Donate_Rank_All_Res;
                                GUIRadar.Instance.Hide();
                                if (backdata.errorCode == 10000)
                                {
                                        foreach(Ranking_Value rv in backdata.player)
                                        {
                                                GameObject go = GameObject.Instantiate(historyPrefab) as GameObject;
                                                go.transform.parent = historyGrid.transform;
                                                go.transform.localScale = Vector3.one;
                                                go.transform.localPosition = Vector3.zero;

                                                go.GetComponent<CorpsDonateRankItem>().initeData(rv,EPanelType.HistoryRank);
                                        }

                                        historyGrid.Reposition();
                                        historyGrid.transform.parent.GetComponent<UIScrollView>().ResetPosition();
                                }
                        }));
        }

        private int compareRank(Ranking_Value r1,Ranking_Value r2){
                // Sorts by value in descending order: with r1 = 50 and r2 = 80 the result is 30,
                // which is positive, so r1 is placed after r2.
                return r2.value - r1.value;
        }

        protected override void OnClick(GameObject go)
        {
                if (go.name.Equals("BackBtnClick"))
                {
                                // This window hides only after the corps info window has been
                                // shown.
                                GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(),(gui)=>{Hide();});
                }
                base.OnClick(go);
        }

        public override void Hide()
        {
                     base.Hide();
        }
    }
