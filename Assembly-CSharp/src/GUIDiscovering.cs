/*
 * Runs a treasure-hunt window. On open it polls the server every ten seconds for the hunt log; the
 * first successful reply builds a grid of prize cells, one per hunt entry sorted by id, and each
 * cell is named by its id. Once the last cell is spawned the count toggles and hunt button are
 * wired. A hunt deducts maps first and then diamonds at ten per hunt, flashes random cells until
 * the server answers, then highlights the rewarded cells, opens the reward popup and prepends the
 * rewards to a right-hand log. All coroutines are started by name so that Hide can stop them by
 * name.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GUIDiscovering : GUIWindow
{
    public delegate void CallBack(params object[] data);

    public GameObject itemprefab;
    public UIGrid grid;
    public GameObject selectTimes;
    public UILabel leftLabel;
    public UILabel rightLable;
    public UILabel haveDiomond;
    public UILabel haveMap;
    public UILabel needDiomond;
    public UIEventListener TreasureBtn;
    /// <summary>
    /// isStartDiscover keeps the flashing loop running; isEndDiscover stays set from the start of a
    /// hunt until its results are shown or it fails, and blocks a new hunt meanwhile.
    /// </summary>
    private bool isStartDiscover = false;
    private bool isEndDiscover = false;
    /// <summary>
    /// Prize definitions built from the first info reply, used to map a reward id to its quality,
    /// drop item and drop count.
    /// </summary>
    private List<rennotia.DicTreasureHunt> resultList = new List<rennotia.DicTreasureHunt>();
	public List<rennotia.Treasure_Hunt_Info_Res.Log_Info> logList = new List<rennotia.Treasure_Hunt_Info_Res.Log_Info>();
    private List<GUIGetRewardAnimation.dataprefab> rightLabelList = new List<GUIGetRewardAnimation.dataprefab>();
    public int discoverLevel = 1;
    private bool isFirstTime = true;
    private int[] anArray = {
		0,1,2,3,4,
        9,8,7,6,5,
        10, 11, 12, 13, 14,
        19, 18, 17, 16, 15
    };
    /// <summary>
    /// Number of cells lit per flash; it becomes 3 for a level of 10 and 6 for a level of 50.
    /// </summary>
    private int showCount = 1;
    public override void Awake()
    {
        base.Awake();

    }

    public override void Show( object data)
    {
        base.Show(data);
        isStartDiscover = false;
        isEndDiscover = false;
        rightLabelList = new List<GUIGetRewardAnimation.dataprefab>();
        // The map count shows 0 until inteResource receives the owned items.
        initeRightLabel();
        initeNeedDiomond(1);
		StartCoroutine ("laterToShowContent");

    }

	/// <summary>
	/// The short delay lets the window finish showing before the network requests go out.
	/// </summary>
	System.Collections.IEnumerator laterToShowContent()
	{
		yield return new WaitForSeconds (0.01f);
		inteResource ();
		StartCoroutine ("initeLeftLabel");
		initeLeftLabel ();

	}


    /// <summary>
    /// The 10 option needs VIP degree 4 or more and the 50 option needs 7 or more; with no VIP info
    /// both stay hidden.
    /// </summary>
    private void initeDiscoverTimes()
    {
        GameObject time10 = selectTimes.transform.FindChild("10").gameObject;
        GameObject time50 = selectTimes.transform.FindChild("50").gameObject;
        time10.SetActive(false);
        time50.SetActive(false);
        rennotia.DicVipInfo dic = GameDataManager.Instance.vipData.GetVIPInfo();
        if (dic != null && dic.vipDegree >= 4)
        {
            time10.SetActive(true);
            if (dic.vipDegree >= 7)
            {
                time50.SetActive(true);
            }
        }
    }

    private void initeRightLabel(string text = "")
    {
        rightLable.text = text;
        haveDiomond.text = PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) + "";
        haveMap.text = "0";
    }

    /// <summary>
    /// Cost is ten diamonds per hunt, so choosing 10 hunts shows and returns 100.
    /// </summary>
    private int initeNeedDiomond(int num)
    {
        int diomond = num * 10;
        needDiomond.text = diomond + "";
        return diomond;
    }


    /// <summary>
    /// cklist is captured once, so the toggles must already exist when this runs, which is after
    /// the grid is built.
    /// </summary>
    private void initeBtnClick()
    {
        UIToggle[] cklist = selectTimes.transform.GetComponentsInChildren<UIToggle>();
        TreasureBtn.onClick = delegate(GameObject go)
        {
            foreach (UIToggle item in cklist)
            {
                if (item.value)
                {
                    // Maps on hand offset the cost first. With 10 hunts chosen, 3 maps and 50
                    // diamonds: (10 - 3) * 10 = 70 > 50, so the buy-diamond panel opens instead of
                    // a hunt.
                    int remindmap = int.Parse(haveMap.text);
                    if ((int.Parse(item.gameObject.name) - remindmap) * 10 >
                        PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond))
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80000764, "当前钻石不足！"),
                            UIUtil.Color32Define.Green);
                        PlayerData.Instance.ShowBuyDiamondPanel();
                        break;
                    }
                    // A hunt still being resolved only shows a wait tip.
                    if (isEndDiscover)
                    {
                        GUITips.ShowMessage(LocalConfigManager.Instance.GetScriptWordByID(80001025, "正在寻宝，请稍候···"),
                            UIUtil.Color32Define.Green);
                        continue;
                    }
                    // Both flags are set before the coroutines start, so the flashing loop runs
                    // and further clicks are held off.
                    isStartDiscover = true;
                    isEndDiscover = true;
                    StartCoroutine("startToAnimation");
                    discoverLevel = int.Parse(item.gameObject.name);
                    StartCoroutine("startToFindTreasure", discoverLevel);
                }
            }
        };

        foreach (UIToggle item in cklist)
        {
            item.GetComponent<UIEventListener>().onClick = delegate(GameObject go)
            {
                initeNeedDiomond(int.Parse(go.gameObject.name));
            };
        }
    }

    /// <summary>
    /// Updates the shown counts before the server replies. With 100 needed and 12 maps, 120 &gt;=
    /// 100 leaves 12 - 10 = 2 maps. With 3 maps, maps show 0 and diamonds drop by 100 - 30 = 70.
    /// The 1.6 s wait then lets the flashing play before the request goes out.
    /// </summary>
    IEnumerator startToFindTreasure(int count)
    {
        int needDiamond = int.Parse(needDiomond.text);
        int mapNum = int.Parse(haveMap.text);
        if (mapNum * 10 >= needDiamond)
        {
            haveMap.text = (mapNum - needDiamond / 10) + "";
            haveDiomond.text = PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) + "";
        }
        else
        {
            haveMap.text = "0";
            haveDiomond.text =
                (PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) - (needDiamond - mapNum*10)) + "";
        }
        yield return new WaitForSeconds(1.6f);
        startToDiscover(count);
    }

    private void startToDiscover(int count)
    {
        NetSender.Instance.Treasure_Hunt_Getres(count, delegate(Packet p)
        {
            rennotia.Treasure_Hunt_Get_Res rp = (rennotia.Treasure_Hunt_Get_Res) p.data;
            // Clearing this flag ends the flashing loop whatever the result.
            isStartDiscover = false;
            // Only 10000 counts as success; on any other code the flashing stops and another
            // hunt may be started.
            if (rp.errorCode == 10000)
            {
                // Reports the diamond change as count * -10, matching the ten-per-hunt cost.
                ThirdSDKManager.Instance.DoCountPlayerResource(0, 0, 0, 0 , count*-10,
                    LocalConfigManager.Instance.GetScriptWordByID(80000765, "寻宝奖励"));
                StopCoroutine("startToAnimation");
                StartCoroutine("startToEndDiscover", rp);
            }
            else
            {
                isEndDiscover = false;
            }
        });
    }

    /// <summary>
    /// Clears all 20 cells, then repeats: light showCount random cells (the same cell may be drawn
    /// twice), wait, clear all. It stops when the server reply clears isStartDiscover or after 100
    /// rounds, so the flashing ends even without a reply.
    /// </summary>
    IEnumerator startToAnimation()
    {
        for (int i = 0; i < 20; i++)
        {
            GameObject selectedObj = grid.GetChild(i).FindChild("selectedbg").gameObject;
            selectedObj.SetActive(false);
        }
        if (discoverLevel == 10)
        {
            showCount = 3;
        }
        else if (discoverLevel == 50)
        {
            showCount = 6;
        }
        int stopCount = 0;
        while (isStartDiscover)
        {
            yield return new WaitForSeconds(0.01f);
            for (int i = 0; i < showCount; i++)
            {
                GameObject selectedObj = grid.GetChild(Random.Range(0, 20)).FindChild("selectedbg").gameObject;

                selectedObj.SetActive(true);

            }

            yield return new WaitForSeconds(0.02f);

            for (int i = 0; i < 20; i++)
            {
                GameObject selectedObj = grid.GetChild(i).FindChild("selectedbg").gameObject;
                selectedObj.SetActive(false);

            }
            stopCount++;
            if (stopCount == 100)
            {
                isStartDiscover = false;
            }
        }
    }

    /// <summary>
    /// Each rewarded cell is found by its id-based name, shows its hit count as XN and plays its
    /// animation, 0.1 s apart. isEndDiscover is cleared only after the results are posted and a
    /// further 0.2 s pause, which is what re-enables the hunt button.
    /// </summary>
    IEnumerator startToEndDiscover(rennotia.Treasure_Hunt_Get_Res res)
    {
        for (int i = 0; i < 20; i++)
        {
            GameObject selectedObj = grid.GetChild(i).FindChild("selectedbg").gameObject;
            selectedObj.SetActive(false);
        }

        foreach (rennotia.Treasure_Hunt_Get_Res.Reward_Info item in res.log)
        {
            Transform tf = grid.transform.FindChild(string.Empty + item.id);

            GameObject selectedObj = tf.FindChild("selectedbg").gameObject;

            selectedObj.SetActive(true);

            selectedObj.transform.FindChild("Num").GetComponent<UILabel>().text = string.Format("X{0}",item.num);

            Animation anim = tf.GetComponent<Animation>();
            anim.Play();
            yield return new WaitForSeconds(0.1f);
        }
        inteResource();
        showResult(res.log);
        showRightLabel(res.log);
        yield return new WaitForSeconds(0.2f);
        isEndDiscover = false;
    }

    /// <summary>
    /// Reward lines are prepended to the right log with a dashed separator, so the newest hunt
    /// appears on top. Once more than 30 rewards have accumulated, the log text is cleared before
    /// the new block is added.
    /// </summary>
    private void showRightLabel(List<rennotia.Treasure_Hunt_Get_Res.Reward_Info> dataList)
    {
        List<GUIGetRewardAnimation.dataprefab> tempList = new List<GUIGetRewardAnimation.dataprefab>();
        foreach (rennotia.Treasure_Hunt_Get_Res.Reward_Info item in dataList)
        {
            GUIGetRewardAnimation.dataprefab data = new GUIGetRewardAnimation.dataprefab();
            rennotia.DicTreasureHunt info = new rennotia.DicTreasureHunt();
            // A reward id missing from resultList falls back to an empty DicTreasureHunt.
            foreach (rennotia.DicTreasureHunt item1 in resultList)
            {
                if (item1.thId == item.id)
                {
                    info = item1;
                    break;
                }
            }
            rennotia.DicItem dicItem = new rennotia.DicItem();
            string name = string.Empty;
            dicItem = LocalConfigManager.Instance.GetDicItem(info.dropValue);
            name = LocalConfigManager.Instance.GetWordByID(dicItem.itemIndex);

            data.dataRare = info.quality;
            data.dataName = name;
            // The shown amount is hits times drop size; 3 hits of a 5-item drop show 15.
            data.dataNum = item.num*info.dropNum;

            rightLabelList.Add(data);
            tempList.Add(data);
        }
        if (rightLabelList.Count > 30)
        {
            rightLabelList.Clear();
            initeRightLabel();
        }
        string label = rightLable.text;

        string s = string.Empty;
        foreach (GUIGetRewardAnimation.dataprefab item in tempList)
        {
            s +=string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001026, "获得: {0}{1}X{2}[-]\n"),PartsData.GetItemNameEncodeColor(item.dataRare),item.dataName,item.dataNum);
        }
        label = s+"------------\n" + label;
        initeRightLabel(label);

    }

    /// <summary>
    /// Builds one entry per reward for the reward popup, with icon, border by quality and a name
    /// suffixed by the per-hit drop count, and opens it asynchronously.
    /// </summary>
    private void showResult(List<rennotia.Treasure_Hunt_Get_Res.Reward_Info> dataList)
    {
        List<GUIGetRewardAnimation.dataprefab> tempList = new List<GUIGetRewardAnimation.dataprefab>();
        foreach (rennotia.Treasure_Hunt_Get_Res.Reward_Info item in dataList)
        {
            GUIGetRewardAnimation.dataprefab data = new GUIGetRewardAnimation.dataprefab();
			data.dataType = GUIGetRewardAnimation.ItemType.Discovering;
            data.dataNum = item.num;
            rennotia.DicItem info = new rennotia.DicItem();
            string name = string.Empty;
            string icon = string.Empty;
            rennotia.DicTreasureHunt dic = new rennotia.DicTreasureHunt();
            foreach (rennotia.DicTreasureHunt item1 in resultList)
            {
                if (item1.thId == item.id)
                {
                    dic = item1;
                    break;
                }
            }
            info = LocalConfigManager.Instance.GetDicItem(dic.dropValue);
            name = LocalConfigManager.Instance.GetWordByID(info.itemIndex);
            icon = info.icon;
            data.dataId=info.itemId;
            data.borderName = PartsData.GetItemBGName(dic.quality);
            data.iconName = icon;
            data.dataName = name + "X" + dic.dropNum;
            tempList.Add(data);
        }

        GUIManager.Instance.ShowWindowAsync<GUIGetRewardAnimation>(tempList);
    }

    /// <summary>
    /// Refreshes the diamond label and asks the server for owned items. While waiting, GUIRadar is
    /// shown and the map count reads 0.
    /// </summary>
    private void inteResource()
    {
        haveDiomond.text = PlayerData.Instance.GetResourceNum(UIUtil.ResourceId.Diamond) + "";
        haveMap.text = "0";
        GUIRadar.Instance.Show();
        NetSender.Instance.Item_Player_Own_Request(delegate(Packet p)
        {
            rennotia.Item_Player_Own_Res rp = p.data as rennotia.Item_Player_Own_Res;
            GUIRadar.Instance.Hide();
            if (rp.errorCode == 10000)
            {
                haveMap.text = "0";
                List<rennotia.Item> list = rp.item;
                if (list != null && list.Count > 0)
                {
                    foreach (rennotia.Item item in list)
                    {
                        // Only the item with id 320210001 sets the map count; if it is absent the
                        // count stays 0.
                        if (item.itemId == 320210001)
                        {
                            haveMap.text = item.num + "";
                            break;
                        }
                    }
                }
            }
        });
    }

    /// <summary>
    /// Polls every 10 s until stopped by Hide. Only the first successful reply builds the grid,
    /// guarded by isFirstTime.
    /// </summary>
    private IEnumerator initeLeftLabel()
    {
        while (true)
        {
            NetSender.Instance.Treasure_Hunt_Infores(delegate(Packet p)
            {
                rennotia.Treasure_Hunt_Info_Res rp = (rennotia.Treasure_Hunt_Info_Res) p.data;
                if (rp.errorCode == 10000)
                {
                    if (isFirstTime)
                    {
                        isFirstTime = false;
                        initTreasuredata(rp.items);
                    }

                   
                    // The log is replayed when its newest entry differs in role name or item id
                    // from the stored one, or when either list is empty; otherwise the label is
                    // left unchanged.
                    bool stopToShowLog = true;
                    if (logList.Count > 0 && rp.log != null && rp.log.Count > 0)
                    {
                        if (logList[0].roleName == rp.log[0].roleName && logList[0].itemId == rp.log[0].itemId)
                        {
                            stopToShowLog = false;
                        }
                    }
					logList = rp.log;
					if (stopToShowLog) {
							leftLabel.text = string.Empty;
							StartCoroutine ("AnimationToShowLabel");
					}
                }	          
            });
			yield return new WaitForSeconds(10f);
        }
    }

    /// <summary>
    /// Appends one log line every 0.1 s and reads logList each step, so a later poll that replaces
    /// the list changes what the remaining steps show.
    /// </summary>
    IEnumerator AnimationToShowLabel()
    {
        int count = 0;
        while (count < logList.Count)
        {
            rennotia.Treasure_Hunt_Info_Res.Log_Info item = logList[count];
            rennotia.DicItem itemdata=new rennotia.DicItem ();
            string name = string.Empty;
            itemdata = LocalConfigManager.Instance.GetDicItem(item.itemId);
            name = LocalConfigManager.Instance.GetWordByID(itemdata.itemIndex);
			leftLabel.text +=
				string.Format(LocalConfigManager.Instance.GetScriptWordByID(80001090, "【{0}】获得了\n {1}"), item.roleName, 
						PartsData.GetItemNameEncodeColor (item.quality)+name + (item.dropnum>1 ? item.dropnum+"" : string.Empty)+"[-]\n");
            count++;
            yield return new WaitForSeconds(0.1f);
        }
    }

    private void initTreasuredata(List<rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item> listdata)
    {
        int count = grid.transform.childCount;
        // Children are detached before Destroy because Destroy takes effect only later in the
        // frame, and the grid would otherwise still count them.
        for (int i = count - 1; i >= 0; i--)
        {
            GameObject go = grid.transform.GetChild(i).gameObject;
            go.transform.parent = null;
            Destroy(go);
        }

        listdata.Sort(CompareById);
        foreach (rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item item in listdata)
        {
            rennotia.DicTreasureHunt dic = new rennotia.DicTreasureHunt();
            dic.thId = item.id;
            dic.quality = item.quality;
            dic.resourceType = item.resourcetype;
            dic.dropNum = item.dropnum;
            dic.dropValue = item.dropvalue;
            resultList.Add(dic);
        }
        StartCoroutine("AnimationToShowTreasure");
    }

    /// <summary>
    /// Subtraction gives ascending id order, as long as the difference fits in an int.
    /// </summary>
    private int CompareById(rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item x, rennotia.Treasure_Hunt_Info_Res.Treasure_Hunt_Item y)
    {
        return x.id - y.id;
    }

    /// <summary>
    /// Spawns one cell per 0.02 s, naming each by its id so rewards can later be found by name. The
    /// buttons are wired only after the final cell exists.
    /// </summary>
    IEnumerator AnimationToShowTreasure()
    {
        int count = 0;
        while (count < resultList.Count)
        {
            rennotia.DicTreasureHunt item = resultList[count];
            GameObject mitem = Instantiate(itemprefab) as GameObject;
            mitem.transform.parent = grid.transform;
            mitem.transform.localScale = Vector3.one;
            mitem.transform.localPosition = Vector3.zero;
            mitem.transform.GetComponent<DiscoverElement>().inite(item);

            mitem.name = item.thId + "";

            grid.Reposition();
            count++;
            yield return new WaitForSeconds(0.02f);
            if (count == resultList.Count)
            {
                initeBtnClick();
            }
        }
    }

    protected override void OnClick(GameObject go)
    {

        base.OnClick(go);
    }

    /// <summary>
    /// StopCoroutine with a string stops only coroutines started with the same string, which is why
    /// every StartCoroutine in this window passes a name.
    /// </summary>
    public override void Hide()
    {
        StopCoroutine("AnimationToShowTreasure");
        StopCoroutine("AnimationToShowLabel");
        StopCoroutine("laterToShowContent");
        StopCoroutine("startToAnimation");
        StopCoroutine("startToFindTreasure");
        StopCoroutine("startToEndDiscover");
        StopCoroutine("initeLeftLabel");
        base.Hide();
    }
}
