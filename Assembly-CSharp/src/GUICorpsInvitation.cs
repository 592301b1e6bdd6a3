/*
 * Shows the corps invitation list and keeps it current. Show fetches the list, loads the
 * background, subscribes to invite-member notifications and starts a coroutine that fetches again
 * every ten seconds; the refresh button does the same on demand. Hide unsubscribes and stops the
 * coroutine, which is started and stopped by the same name string.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using rennotia;
 
     

    public class GUICorpsInvitation : GUIWindow
    {
        public UIScrollView scrollview;
        public UIGrid grid;
        public GameObject itemprefab;
        public Transform loadTureBg;

        public GUICorpsInvitation()
        {

        }

        public override void Awake()
        {
                base.Awake();
        }

        public override void Show(object data = null)
        {
                base.Show(data);
                showInviteMember();
                loadTureBg.GetComponent<UITexture>().mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources("BGG1");
                ObserverManager.Instance.Register(ObserverManager.EType.CorpsInviteMember, CorpsInviteMember);
                // The coroutine is started by name so that the StopCoroutine call by the same name
                // in Hide can stop it.
                StartCoroutine("ContinueToShowInviteMember");
        }

        IEnumerator ContinueToShowInviteMember(){

                // The loop never ends by itself; it fetches the list every 10 seconds until Hide
                // stops it.
                while(true){
                        yield return new WaitForSeconds(10f);
                        showInviteMember();
                }
        }

        private void CorpsInviteMember(params object[] data)
        {
                showInviteMember();
        }

        /// <summary>
        /// Each call puts up the radar and hides it when the invite list response arrives.
        /// </summary>
        public void showInviteMember(params object[] data){
                GUIRadar.Instance.Show();
                NetSender.Instance.Faction_Invite_List(new NetManager.RevCallBackWithPacket((pdata) => {

                                Faction_Invite_List_Res backdata = pdata.data as Faction_Invite_List_Res;

                                GUIRadar.Instance.Hide();

                                if (backdata.errorCode == 10000)
                                {
                                        // On errorCode 10000 the grid is rebuilt from the invite
                                        // list.
                                        setGriddata(backdata.invite);
                                }
                                else{
                                        GUIRadar.Instance.Show();
                                        // For any other code, member info is requested instead;
                                        // its response only hides the radar, and nothing is stored
                                        // even on success.
                                        NetSender.Instance.faction_member_info(new NetManager.RevCallBackWithPacket((da) => {

                                                        GUIRadar.Instance.Hide();

                                                        Faction_Member_Info_Res backinfo = da.data as Faction_Member_Info_Res;
                                                        if (backinfo.errorCode == 10000)
                                                        {
                                                        }
                                                        return;
                                                }));
                                }
                        }));
        }

        private void setGriddata(List<Faction_Invite_List_Res.Invite_Info> listdata){
                // Existing rows are removed first, so each refresh replaces the list; an empty
                // invite list leaves the grid empty.
                HelpUtil.ClearChild(grid.transform);
                foreach(Faction_Invite_List_Res.Invite_Info info in listdata)
                {
                        GameObject go = GameObject.Instantiate(itemprefab) as GameObject;
                        go.transform.parent = grid.transform;
                        go.transform.localScale = Vector3.one;
                        go.transform.localPosition = Vector3.zero;

                        go.GetComponent<CorpsInviteItem>().setdata(info);
                }

                // The scroll view is reset before the grid is repositioned over the new rows.
                scrollview.ResetPosition();
                grid.Reposition();
        }

        protected override void OnClick(GameObject go)
        {
                if (go.name.Equals("BackBtnClick"))
                {
                        // This window hides only after the corps info window has been shown.
                        GUIManager.Instance.ShowWindowAsync<GUIMyCorpsInfo>(CorpsData.Instance.GetPlayerFaction(),(gui)=>{Hide();});
                }
                else if(go.name.Equals("BtnRefreshInvite")){
                        showInviteMember();
                }
                base.OnClick(go);
        }

        public override void Hide()
        {
                if (ObserverManager.Instance != null)
                {
                        ObserverManager.Instance.UnRegister(ObserverManager.EType.CorpsInviteMember, CorpsInviteMember);
                }
                // Stopping by name is required here because the coroutine was started by name.
                StopCoroutine("ContinueToShowInviteMember");
                base.Hide();
        }
    }
