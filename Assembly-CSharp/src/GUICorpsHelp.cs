/*
 * Lists corps help requests and lets the player help everyone at once. Show registers the help-all
 * button and requests help info; on success SetupData orders the entries, putting the player's own
 * request first, and SetupView builds one CorpsHelpItem per entry. Items report back through
 * onReceiveHelpOther so the grid can close gaps, and Hide clears the button handler.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;

    public class GUICorpsHelp : GUIWindow
    {
        /// <summary>
        /// Sent as the target to FactionHelpOther to mean every request in the list.
        /// </summary>
        const int HELPALL = -1;

        [SerializeField]
        UIGrid grid;
        [SerializeField]
        GameObject btnHelpAll;
        [SerializeField]
        GameObject helpItemPrefab;
        [SerializeField]
        Transform loadTureBg;

        public Transform IntroducePanel;

        /// <summary>
        /// Entries in display order. They are only ever added to, so each successful Show appends
        /// to what earlier Shows left.
        /// </summary>
        List<CorpsHelpData> mDatas = new List<CorpsHelpData>();

        public override void Show(object data = null)
        {
            base.Show(data);
            IntroducePanel.GetComponent<CorpsTechIntroduce>().showAndHide(false);
            loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");
            RegistUIEvents();

            // The grid is built only when the response has errorCode 10000; otherwise it is left
            // as it was.
            NetSender.Instance.GetFactionHelpInfos(new NetManager.RevCallBackWithPacket((p) =>
            {
                Faction_Help_Info_Res backdata = p.data as Faction_Help_Info_Res;
                if (backdata.errorCode == 10000)
                {
                    SetupData(backdata.info);
                    SetupView();
                }
            }));
        }

        public override void Hide()
        {
            base.Hide();
            // The handler is cleared after the base Hide, so a click cannot reach it while the
            // window is closed.
            UnRegisterUIEvents();
        }

        void RegistUIEvents()
        {
            // The handler is assigned with =, which replaces any earlier one, so repeated Shows
            // keep a single handler.
            UIEventListener.Get(btnHelpAll).onClick = (tmpGo)=>{

                 NetSender.Instance.FactionHelpOther(HELPALL, new NetManager.RevCallBackWithPacket((p) => {

                                Faction_Help_Other_Res backdata = p.data as Faction_Help_Other_Res;
                                if (backdata.errorCode == 10000){
                                        
                                        // After a successful help-all, help tips are requested
                                        // again and every row in the grid gets OnHelpAllCallBack.
                                        NetSender.Instance.Faction_Tips();
                                        List<Transform> list = grid.GetChildList();
                                        for (int i = 0; i < list.Count; i++)
                                        {
                                                CorpsHelpItem item = list[i].GetComponent<CorpsHelpItem>();
                                                item.OnHelpAllCallBack();
                                        }

                    grid.Reposition();
                }
                }));
            };
        }

        void UnRegisterUIEvents()
        {
            UIEventListener.Get(btnHelpAll).onClick = null;
        }

        void SetupData(List<Help_Info> infoList)
        {
            for (int i = 0; i < infoList.Count; i++)
            {
                CorpsHelpData data = new CorpsHelpData(infoList[i]);
                if (data.roleId == (int)PlayerData.Instance.roleID)
                {
                    // The player's own entry goes to the front: for [A, Me, B] the list becomes
                    // [Me, A, B]. If several entries match, the last one seen ends up first.
                    mDatas.Insert(0, data);
                }
                else
                {
                    mDatas.Add(data);
                }
            }
        }

        void SetupView()
        {
            for (int i = 0; i < mDatas.Count; i++)
            {
                GameObject tmpGo = GameObject.Instantiate(helpItemPrefab) as GameObject;
                // UIUtil.IdentityTransform attaches each row under the grid before the row is
                // filled.
                UIUtil.IdentityTransform(grid.transform, tmpGo.transform);
                CorpsHelpItem tmpHelpItem = tmpGo.GetComponent<CorpsHelpItem>();
                tmpHelpItem.SetupView(mDatas[i]);
                tmpHelpItem.onReceiveHelpOther = OnReiveHelpOtherCallBack;
            }
            grid.Reposition();
        }

        void OnReiveHelpOtherCallBack()
        {
            // Turning on hideInactive makes Reposition skip rows an item has deactivated, so the
            // remaining rows close up.
            grid.hideInactive = true;
            grid.Reposition();
        }

        protected override void OnClick(GameObject go)
        {
            if (go.name.Equals("BackBtnClick"))
            {
                // This window hides only after the corps info window has been shown.
                GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(),(gui)=>{Hide();});
            }
            else if (go.name.Equals("BtnTips"))
            {
                IntroducePanel.GetComponent<CorpsTechIntroduce>().showAndHide(true);
            }
            base.OnClick(go);
        }

    }
