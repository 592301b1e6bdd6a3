/*
 * Shows the friend list in a sliding panel and keeps it in step with the friend data. Show starts
 * the slide-in and asks the server for the list. When the slide ends, OnShowEnd subscribes to
 * friend-list updates and builds the rows. UpdateUI keeps listItemDatas as the backing list for a
 * UIWrapContent, which reuses at most ten row objects; OnInitializeItem maps each negative real
 * index to an entry. Friends missing from a refresh stay in the list, marked deleted, until a full
 * rebuild. Close buttons slide the panel out before Hide unsubscribes, and the find box searches
 * players by name.
 */
using UnityEngine;
using rennotia;
using System.Collections.Generic;

public class GUISocial : GUIWindow
{
    public GameObject hideClicker;

    public GameObject PrefabSocialListItem;
    public UIScrollView scrollFriendList;

    public UIButton buttonExit;

    public UIButton buttonFind;

    public UIInput inputFind;

    public ToggleSlider mToggleSlider;


    /// <summary>
    /// Pairs one friend record with a deleted flag. The flag lives here, not on the record, so it
    /// survives partial refreshes that swap FriendDataItem in place.
    /// </summary>
    private class ItemSocialData
    {
        public bool isDelete;
        public SocialData.FriendDataItem FriendDataItem;
    } 

    /// <summary>
    /// Its order matches the wrap indices: realIndex 0 is element 0, -1 is element 1, and so on.
    /// </summary>
    List<ItemSocialData> listItemDatas = new List<ItemSocialData>();

    /// <summary>
    /// Counts the entries flagged deleted by the last partial refresh in UpdateUI. It is added back
    /// to the new list's length to decide between an in-place update and a full rebuild.
    /// </summary>
    private int deletecount = 0;
    /// <summary>
    /// Row component added at runtime to each instance of the row prefab. The wrap content moves
    /// one object between records, so Init may be called many times on the same row.
    /// </summary>
    private class ItemListFriend : MonoBehaviour
    {
        public ItemSocialData itemSocialData;
        SocialData.FriendDataItem Itemdata;
        UISprite Sprite_avatar;
        UISprite Sprite_cmap;
        UILabel Label_name;
        UILabel Label_lv;
        UILabel Label_lston;

        UIButton Button_msg;

        GUISocial root;

		/// <summary>
		/// Initialize must run before Init, because Init writes to the widgets that Initialize
		/// looks up.
		/// </summary>
		public static ItemListFriend Create(ItemSocialData oneMsg, GUISocial gui)
        {
            GameObject root = GameObject.Instantiate(gui.PrefabSocialListItem) as GameObject;
            ItemListFriend mit = root.AddComponent<ItemListFriend>();
			mit.root = gui;
            mit.Initialize();
            mit.Init(oneMsg);
            return mit;
        }


        /// <summary>
        /// The prefab must contain children with exactly these names, including Button_del and
        /// Button_vs, or the lookups below fail.
        /// </summary>
        private void Initialize()
        {
            Transform tsfm = transform;

            Sprite_avatar = tsfm.Find("Sprite_avatar").GetComponent<UISprite>();
            Sprite_cmap = tsfm.Find("Sprite_cmap").GetComponent<UISprite>();
            Label_name = tsfm.Find("Label_name").GetComponent<UILabel>();
            Label_lv = tsfm.Find("Label_lv").GetComponent<UILabel>();
            Label_lston = tsfm.Find("Label_lston").GetComponent<UILabel>();
            Button_msg = tsfm.Find("Button_msg").GetComponent<UIButton>();

            // Clicks on the row body and on Button_msg both go to Onclick, which tells them apart
            // by object name.
            UIEventListener listener = UIEventListener.Get(tsfm.gameObject);
            listener.onClick = Onclick;

            listener = UIEventListener.Get(Button_msg.gameObject);
            listener.onClick = Onclick;

            // The delete and challenge buttons go to the same handler, which serves them by name.
            UIEventListener.Get(tsfm.Find("Button_del").gameObject).onClick = Onclick;
            UIEventListener.Get(tsfm.Find("Button_vs").gameObject).onClick = Onclick;
        }


        /// <summary>
        /// Rebinds the row to a record. The camp sprite name is the prefix plus campId, so campId 2
        /// gives "Icon_zhenying02". A deleted flag takes priority over the online/offline text.
        /// </summary>
        public void Init(ItemSocialData socialData)
        {
            itemSocialData = socialData;
            Itemdata = socialData.FriendDataItem;
            Sprite_avatar.spriteName = Itemdata.Data.avatar;
            Sprite_cmap.spriteName = "Icon_zhenying0" + Itemdata.Data.campId; 
            Label_name.text = Itemdata.Data.roleName;
            Label_lv.text = Itemdata.Data.generalDegree + string.Empty;
            
            if (socialData.isDelete)
            {
                Label_lston.text = LocalConfigManager.Instance.GetScriptWordByID(80001442,"已删除");
            }
            else
            {
                if (Itemdata.IsOnline)
                {
                    Label_lston.text = LocalConfigManager.Instance.GetScriptWordByID(80000945, "[00FF00]在线");
                }
                else
                {
                    string off = LocalConfigManager.Instance.GetScriptWordByID(80000866, "离线 ");
                    Label_lston.text = off;
                }
            }

            UIUtil.SetChildSpriteInSafe(transform, "icon_VIP", VipData.GetVIPspriteName(Itemdata.Data.vipLevel));
            
            // Button_msg shows only for records flagged isInviter; clicking it sends AddFriend
            // with this row's role name.
            Button_msg.gameObject.SetActive(Itemdata.isInviter);
        }


        /// <summary>
        /// Dispatches by the clicked object's name. Any other name means the row body, which opens
        /// the right-click menu at the row's position, except for entries flagged deleted.
        /// </summary>
        private void Onclick(GameObject g)
        {
            if ("Button_vs" == g.name)
            {
				// The window is hidden before the challenge request is sent.
				root.Hide ();
                SocialData.Instance.VSFriend(Itemdata.Data.roleId);
            }
            else if ("Button_msg" == g.name)
            {
                SocialData.Instance.AddFriend(Itemdata.Data.roleName);
            }
            else if ("Button_del" == g.name)
            {
                SocialData.Instance.DeleteFriend(Itemdata.Data.roleName);
            }
            else
            {
                if (!this.itemSocialData.isDelete) {
                    GUIRightClickMenu.Menudata menudata = new GUIRightClickMenu.Menudata ();
                    menudata.clickPos = g.transform.position;
                    menudata.roleName = Itemdata.Data.roleName;
                    menudata.roleId = Itemdata.Data.roleId;
                    GUIManager.Instance.ShowWindowAsync<GUIRightClickMenu> (menudata);
                }
            }
        }
    }

    #region UI callback function
    /// <summary>
    /// Enter in the find box runs the same path as the find button. Clearing onSubmit first keeps a
    /// second Awake from adding a duplicate handler.
    /// </summary>
    public override void Awake()
    {
        base.Awake();

        UIEventListener.Get(buttonExit.gameObject).onClick = OnClick;
        UIEventListener.Get(buttonFind.gameObject).onClick = OnClick;
        UIEventListener.Get(hideClicker).onClick = OnClick;

        // Child 0 of the scroll view is the container whose placeholder rows are removed here.
        HelpUtil.ClearChild(scrollFriendList.transform.GetChild(0));//清空friendList

        inputFind.onSubmit.Clear();
        EventDelegate.Add(inputFind.onSubmit, OnIputSubmit);
    }

    /// <summary>
    /// The server query goes out at once, but the rows are not built until the slide-in ends
    /// (OnShowEnd).
    /// </summary>
    public override void Show(object data = null)
    {
        base.Show(data);
        this.Display();
        inputFind.value = string.Empty;

        //显示前请求刷新
        NetSender.Instance.SocialQueryFriendList(null);
    }

    /// <summary>
    /// Also reached directly through hideClicker, which skips the slide-out. It removes the
    /// FriendListUpdate subscription made in OnShowEnd.
    /// </summary>
    public override void Hide()
    {
        GUIChat mChat = GUIManager.Instance.GetWindow<GUIChat>();
        if (mChat != null && mChat.IsShow == true) {
            mChat.ReSizeClickHide (true);
        }

        ObserverManager.Instance.UnRegister(ObserverManager.EType.FriendListUpdate, UpdateUI);
        base.Hide();
    }

    /// <summary>
    /// The callback is assigned before the toggle starts, so it fires when this slide-in finishes.
    /// </summary>
    public void Display()
    {
        mToggleSlider.OnMoveShow = OnShowEnd;
        mToggleSlider.ToggleShow();
    }

    void OnShowEnd()
    {
        ObserverManager.Instance.Register(ObserverManager.EType.FriendListUpdate, UpdateUI);

        UpdateUI(null);

    }

    /// <summary>
    /// Sets the slide-out callback before toggling, so Hide runs only once the panel has moved
    /// away.
    /// </summary>
    public void Dismiss()
    {
        mToggleSlider.OnMoveHide = OnMoveEnd;
        mToggleSlider.ToggleHide();
       
    }

    void OnMoveEnd()
    {
        Debug.Log(new object[] { "moveend Hide" });
        Hide();
    }

    void OnIputSubmit()
    {
        OnClick(buttonFind.gameObject);
    }

    /// <summary>
    /// Any of the close names starts the slide-out. Find with an empty box shows a tip and sends
    /// nothing.
    /// </summary>
    protected override void OnClick(GameObject go)
    {
		if (buttonExit.name.Equals(go.name) || "CloseBtn".Equals(go.name) || "BackBtn".Equals(go.name) || "DismissOnClick".Equals(go.name))
        {
           Dismiss();
        }
        else if (buttonFind.name.Equals(go.name))
        {
            string playerName = inputFind.value;

            if (string.IsNullOrEmpty(playerName))
            {
                GUITips.ShowError(LocalConfigManager.Instance.GetScriptWordByID(80000188, "请输入查找的玩家名"));//请输入查找的玩家姓名

                return;
            }

            SocialData.Instance.FindPlayer(playerName);
        }
        else if (hideClicker.name.Equals(go.name))
        {
            Hide();
        }
        else if (inputFind.name.Equals(go.name))
        {
            inputFind.value = string.Empty;
        }
    }


    #endregion

    /// <summary>
    /// Chooses between two paths. An in-place update keeps the existing rows and scroll position. A
    /// full rebuild recreates the records and the pooled rows.
    /// </summary>
    public void UpdateUI(object o)
    {
        var grid = scrollFriendList.GetComponentInChildren<UIGrid>();
        var wrapContent = grid.GetComponent<UIWrapContent>();

        var friendDataItems = SocialData.Instance.GetFriendItemData();
		
		// In-place path when the new list is no longer than the entries not yet marked deleted.
		// Example: 12 entries with 1 deleted and the server returns 10, so 10 <= 11 and this path
		// runs; 12 new friends would force a rebuild.
		if (friendDataItems.Count <= listItemDatas.Count-deletecount)
        {
			// Recounted from zero over all entries. Entries deleted earlier are not found again,
			// so they are counted again.
			deletecount = 0;
            foreach (var item in listItemDatas)
            {
                var fddata = friendDataItems.Find(f => f.Data.roleId == item.FriendDataItem.Data.roleId);
                if (fddata == null)
                {
                    item.isDelete = true;
                    deletecount++;
                    continue;
                }
                item.FriendDataItem = fddata;
            }
            // New friends are added without rebuilding: online ones go to the top (index 0),
            // offline ones to the end.
            foreach (var item in friendDataItems)
            {
                ItemSocialData isd = listItemDatas.Find(f => f.FriendDataItem.Data.roleId == item.Data.roleId);
                if (isd == null)
                {
                    ItemSocialData newOne = new ItemSocialData();
                    newOne.FriendDataItem = item;
                    if (item.IsOnline)
                    {                       
                        listItemDatas.Insert(0, newOne);
                    }
                    else
                    {                        
                        listItemDatas.Add(newOne);
                    }
                    continue;
                }
            }
            // Each row is rebound to the record it already holds, refreshing status text. Rows are
            // not moved to new positions here.
            foreach(var fl in grid.GetComponentsInChildren<ItemListFriend>(true))
            {
                fl.Init(fl.itemSocialData);
            }
			// Widens the scroll range to cover added entries; maxIndex stays 0.
			wrapContent.minIndex = 1 - listItemDatas.Count;
            return;
        }

        // Full rebuild: drop all records and rows and reset the scroll position.
        listItemDatas.Clear();

        HelpUtil.ClearChild(grid.transform);		

        grid.Reposition();

		scrollFriendList.ResetPosition();
		
        //先刷新前10条，避免上来就初始化几百条

        int createdCount = friendDataItems.Count > 10 ? 10 : friendDataItems.Count;

        // Every friend gets a record, but only the first createdCount get a row object. With 250
        // friends there are 250 records and 10 rows, which the wrap content reuses.
        for (int i = 0; i < friendDataItems.Count; i++)
        {
            ItemSocialData newOne = new ItemSocialData();
            newOne.FriendDataItem = friendDataItems[i];
            listItemDatas.Add(newOne);
            if (i >= createdCount) continue;
            ItemListFriend friendItem = ItemListFriend.Create(newOne, this);
            Transform transform = friendItem.transform;
            transform.parent = grid.transform;
            transform.localPosition = Vector3.zero;
            transform.localScale = Vector3.one;
        }


        wrapContent.onInitializeItem = OnInitializeItem;

        // The range runs from 1-Count to 0, so 250 entries give -249..0. Sorting then lays the
        // pooled rows out for the current scroll position.
        wrapContent.minIndex = 1 - listItemDatas.Count;
        wrapContent.maxIndex = 0;
        wrapContent.SortBasedOnScrollMovement();

    }

    /// <summary>
    /// Maps a wrap index to an entry by its absolute value. Example: realIndex -3 binds
    /// listItemDatas[3].
    /// </summary>
    public void OnInitializeItem(GameObject go, int wrapIndex, int realIndex)
    {
        // Indices past the end are possible while the wrap range and listItemDatas differ.
        if (realIndex > 0 || realIndex < 1 - listItemDatas.Count) return;

        ItemSocialData data = listItemDatas[Mathf.Abs(realIndex)];

        ItemListFriend itemInfo = go.GetComponent<ItemListFriend>();
        itemInfo.Init(data);
    }

    /// <summary>
    /// Editor menu action: activates and centres the panel, slides it in, then calls Hide by name
    /// after 3 seconds.
    /// </summary>
    [ContextMenu("Movein_out")]
    void Test()
    {
        gameObject.SetActive(true);
        transform.localPosition = Vector3.zero;
        this.Display();
        base.Invoke("Hide", 3f);
    }
}
