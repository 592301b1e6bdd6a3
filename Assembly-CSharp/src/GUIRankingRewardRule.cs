/*
 * Builds a scrollable table of ranking reward tiers for one of three modes and highlights the tier
 * that covers the player's rank. Show clears old rows, then dispatches on NeedSendData.rewardType
 * to one SetPanel method. That method reads a config array of tiers, which the code treats as
 * ascending by rank, and turns on the matching header container under Top. It then clones a hidden
 * template row per tier into the grid and copies the rewards of the covering tier into the header.
 * Rows exist only as grid children, and ClearScrollList, called from both Show and Hide, removes
 * them so repeated Show calls don't stack rows.
 */
using UnityEngine;
using System.Collections.Generic;
using MiniJSON;
using rennotia;

public class GUIRankingRewardRule : GUIWindow {
    /// <summary>
    /// Template rows are found by name in Awake and deactivated there; each SetPanel method clones
    /// one per tier and re-activates the clone, so the templates themselves stay hidden.
    /// </summary>
    private Transform itemHonorPrefab;
    private Transform itemPVPSemiPrefab;
    private Transform itemLadderPrefab;
    private UIScrollView scrollView;
    private UIGrid grid;
    /// <summary>
    /// Value names must equal child names under Top, because GetTopContainer compares
    /// type.ToString() against those names.
    /// </summary>
    public enum EType {
        PVPWarlord,
        PVPSemi,
        Ladder,
    }
    /// <summary>
    /// The argument Show expects: the player's rank and which table to build. Passing an object of
    /// another type makes the cast in Show throw InvalidCastException.
    /// </summary>
    public class NeedSendData {
        public int RankNum;
        public EType rewardType;
    }

    /// <summary>
    /// True when GameDataManager.Instance is null. In that case Awake skips base.Awake and shows
    /// the panel by itself, and Show skips base.Show.
    /// </summary>
    private bool debug {
        get {
            return GameDataManager.Instance == null;
        }
    }
    /// <summary>
    /// Template lookups and component caching run before the debug branch, because that branch
    /// calls Show at once and Show needs grid, scrollView and the templates. In that path
    /// rewardType keeps its default, PVPWarlord, with rank 19999.
    /// </summary>
    void Awake () {
        itemHonorPrefab = transform.FindChild("ItemHonorPrefab");
        itemHonorPrefab.gameObject.SetActive(false);
        itemPVPSemiPrefab = transform.FindChild("ItemPVPSemiPrefab");
        itemPVPSemiPrefab.gameObject.SetActive(false);
        itemLadderPrefab = transform.FindChild("ItemLadderPrefab");
        itemLadderPrefab.gameObject.SetActive(false);
        scrollView = GetComponentInChildren<UIScrollView>();
        grid = GetComponentInChildren<UIGrid>();

        if (!debug)
            base.Awake();
        else
            Show(new NeedSendData() {RankNum = 19999});
    }

    /// <summary>
    /// Rows are cleared before the null check, so Show(null) leaves an empty list. Each case fills
    /// the table, then sets Label_Desc from a script word ID with inline fallback text; PVPWarlord
    /// and PVPSemi use the same ID.
    /// </summary>
    public override void Show(object data = null) {
        if (!debug) base.Show(data);
        ClearScrollList();
        if (data == null) return;
        var args = (NeedSendData) data;
        var type_xt = args.rewardType;
        switch (type_xt) {
            case EType.PVPWarlord:
                SetPanelHonorReward(args.RankNum);
                UIUtil.SetChildTextInSafe(transform, "Label_Desc", LocalConfigManager.Instance.GetScriptWordByID(80001461, "每日5:00结算，在邮件中领取奖励"));
                break;
            case EType.PVPSemi:
                SetPanelPVPSemiReward(args.RankNum);
                UIUtil.SetChildTextInSafe(transform, "Label_Desc", LocalConfigManager.Instance.GetScriptWordByID(80001461, "每日5:00结算，在邮件中领取奖励"));
                break;
            case EType.Ladder:
                SetPanelLadderReward(args.RankNum);
                UIUtil.SetChildTextInSafe(transform, "Label_Desc", LocalConfigManager.Instance.GetScriptWordByID(80001462, "每日21:00结算，在邮件中领取奖励"));
                break;
        }
    }

    /// <summary>
    /// Activates the children of Top whose name equals the enum name and deactivates every other
    /// child. Returns null when no child matches.
    /// </summary>
    private Transform GetTopContainer(EType type) {
        Transform ret = null;
        var Top = transform.FindChild("Top");
        for (int i = 0; i < Top.childCount; i++) {
            var obj = Top.GetChild(i);
            if (obj.name == type.ToString()) {
                ret = obj;
                obj.gameObject.SetActive(true);
            } else {
                obj.gameObject.SetActive(false);
            }
        }
        return ret;
    }

    /// <summary>
    /// The header (root) holds three reward slots, each a Sprite and a label_content under rewardN.
    /// These slots are hidden first and shown again only for the tier that covers rankNum, so a
    /// rank below the first tier leaves them empty. Each row is filled the same way from its tier's
    /// JSON reward.
    /// </summary>
    private void SetPanelLadderReward(int rankNum) {
        var arr = LocalConfigManager.Instance.GetDicRankingLadder();
        var root = GetTopContainer(EType.Ladder);
        var itemRank = root.FindChild("LabelRank").GetComponent<UILabel>();
        itemRank.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000688, "我的排名：{0}"), rankNum);

        var oldRewardRoot = root;
        for (int i = 0; i < 3; i++) {
            var icon = oldRewardRoot.FindChild("reward" + (i + 1)).FindChild("Sprite").GetComponent<UISprite>();
            var content = oldRewardRoot.FindChild("reward" + (i + 1)).FindChild("label_content").GetComponent<UILabel>();
            icon.gameObject.SetActive(false);
            content.gameObject.SetActive(false);
        }
        var len = arr.Length;
        for (int i = 0; i < len; i++) {
            // Setting Transform.parent keeps the world transform, so local scale and position are
            // reset to place the clone in the grid's space. The Reposition call at the end sets
            // the final layout.
            var entity = Instantiate(itemLadderPrefab) as Transform;
            entity.gameObject.SetActive(true);
            entity.parent = grid.transform;
            entity.localScale = Vector3.one;
            entity.localPosition = Vector3.zero;

            // Clone slots start hidden, so a tier with fewer than three rewards, or none, shows
            // the unused slots empty.
            for (int j = 0; j < 3; j++) {
                var icon = entity.FindChild("reward" + (j + 1)).FindChild("Sprite").GetComponent<UISprite>();
                var content = entity.FindChild("reward" + (j + 1)).FindChild("label_content").GetComponent<UILabel>();
                icon.gameObject.SetActive(false);
                content.gameObject.SetActive(false);
            }
            
            // A tier covers ranks from cur.rank up to next.rank - 1, and the last tier covers
            // cur.rank and above. Example: with tier ranks 1, 2, 3, 4, 11, 51 and rankNum 20, the
            // tier at 11 matches (20 >= 11 and 20 < 51). Because the rankNum >= cur.rank test
            // short-circuits, next.rank is read only when next exists.
            DicRankingLadder cur = arr[i], next = (i + 1 == len) ? null : arr[i + 1];
            bool light = false;
            if ((rankNum >= cur.rank && next == null) ||
                (rankNum >= cur.rank && rankNum < next.rank)) {
                light = true;
            }


            if(!string.IsNullOrEmpty(arr[i].reward)){

                List<object> dataList = new List<object>();
                // reward is a JSON array of pairs. Element 0 is an item ID, looked up with
                // GetDicItem for its icon, and element 1 is a count shown as text. Only the first
                // three pairs are used.
                dataList = Json.Deserialize(arr[i].reward) as List<object>;
                for (int j = 0; j < dataList.Count && j < 3; j++) {
                    var splitData = dataList[j] as List<object>;
                    int id = System.Convert.ToInt32(splitData[0]);
                    var reward = LocalConfigManager.Instance.GetDicItem(id);
                    var icon = entity.FindChild("reward" + (j + 1)).FindChild("Sprite").GetComponent<UISprite>();
                    icon.gameObject.SetActive(true);
                    UIAtlasData.Instance.AssemBleAtlas(icon, reward.icon);

                    var content = entity.FindChild("reward" + (j + 1)).FindChild("label_content").GetComponent<UILabel>();
                    content.gameObject.SetActive(true);
                    content.text = System.Convert.ToInt32(splitData[1]) + "";
                    // For the covering tier, the same icon and count are mirrored into the header
                    // slot with the same index.
                    if(light){
                        var oldIcon = root.FindChild("reward" + (j + 1)).FindChild("Sprite").GetComponent<UISprite>();
                        oldIcon.gameObject.SetActive(true);
                        UIAtlasData.Instance.AssemBleAtlas(oldIcon, reward.icon);

                        var oldContent = root.FindChild("reward" + (j + 1)).FindChild("label_content").GetComponent<UILabel>();
                        oldContent.gameObject.SetActive(true);
                        oldContent.text = System.Convert.ToInt32(splitData[1]) + "";

                    }
                    
                }
  
            }

            var label_title = entity.FindChild("label_title").GetComponent<UILabel>();
            var rankIcon = label_title.transform.FindChild("RankIcon").GetComponent<UISprite>();
            rankIcon.gameObject.SetActive(false);
            // Title rules: the last tier shows ">rank". A gap to the next tier shows a range, so 4
            // followed by 11 gives "4-10". A single-rank tier at 1, 2 or 3 hides the text and
            // shows the sprite Icon_0 plus the rank (Icon_01 for rank 1). Any other single rank
            // shows the number.
            if (next == null) {
                label_title.text = ">" + cur.rank;
            } else if (next.rank - cur.rank > 1) {
                label_title.text = cur.rank + "-" + (next.rank - 1);
            } else if(cur.rank>=1 && cur.rank<=3){
                label_title.text = "";
                rankIcon.gameObject.SetActive(true);
                UIAtlasData.Instance.AssemBleAtlas(rankIcon, "Icon_0"+cur.rank);
            } else {
                label_title.text = cur.rank+"";
            }

        }
        // Layout runs after all clones are parented so the grid orders every row. The scroll view
        // then resets to its start against the new content bounds.
        grid.Reposition();
        scrollView.ResetPosition();
    }

    /// <summary>
    /// Uses the same tier ranges and titles as the ladder table, but single ranks always show the
    /// number. Each tier reads two reward values: element 1 of the first JSON pair goes to
    /// label_content1 and element 1 of the second pair goes to label_content2. For the covering
    /// tier these are mirrored into the header's reward1 and reward2 labels, which are blanked
    /// first so they stay empty when no tier covers rankNum.
    /// </summary>
    private void SetPanelHonorReward(int rankNum) {
        var arr = LocalConfigManager.Instance.GetDicRankingHonor();
        var root = GetTopContainer(EType.PVPWarlord);
        var itemRank = root.FindChild("LabelRank").GetComponent<UILabel>();
        itemRank.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000688, "我的排名：{0}"), rankNum);
        var oldRewardWGold = root.FindChild("reward1/label_content").GetComponent<UILabel>();
        var oldRewardWDiamond = root.FindChild("reward2/label_content").GetComponent<UILabel>();
        oldRewardWGold.text = string.Empty;
        oldRewardWDiamond.text = string.Empty;
        var len = arr.Length;
        for (int i = 0; i < len; i++) {
            var entity = Instantiate(itemHonorPrefab) as Transform;
            entity.gameObject.SetActive(true);
            entity.parent = grid.transform;
            entity.localScale = Vector3.one;
            entity.localPosition = Vector3.zero;
			
            // 1. honorRanking
            UILabel honorRanking = entity.FindChild("label_title").GetComponent<UILabel>();
            UILabel honorReward = entity.FindChild("label_content1").GetComponent<UILabel>();
            UILabel diamondReward = entity.FindChild("label_content2").GetComponent<UILabel>();
            DicRankingHonnor cur = arr[i], next = (i + 1 == len) ? null : arr[i + 1];
            bool light = false;
            if ((rankNum >= cur.rank && next == null) ||
                (rankNum >= cur.rank && rankNum < next.rank)) {
                light = true;
            }

            if (next != null) {
                if(next.rank - cur.rank>1){
                    honorRanking.text = cur.rank + "-" + (next.rank - 1);
                }else{
                    honorRanking.text = cur.rank+"";
                }
                
            } else {
                honorRanking.text = ">" + cur.rank;
            }
            // 2. reward 
            var reward = Json.Deserialize(cur.reward) as List<object>;
            var goldData = reward[0] as List<object>;
            int goldReward = System.Convert.ToInt32(goldData[1]);
            var diamondData = reward[1] as List<object>;
            int diamondRewardValue = System.Convert.ToInt32(diamondData[1]);
            honorReward.text = goldReward + "";
            diamondReward.text = diamondRewardValue + "";
            if (light) {
                oldRewardWGold.text = goldReward + "";
                oldRewardWDiamond.text = diamondRewardValue + "";
            }
        }
        grid.Reposition();
        scrollView.ResetPosition();
    }

    /// <summary>
    /// Single-value variant: only the count of the first JSON pair is shown, in the row's
    /// label_content. For the covering tier it is also shown in the header's label_content, which
    /// is blanked beforehand.
    /// </summary>
    private void SetPanelPVPSemiReward(int rankNum) {
        var arr = LocalConfigManager.Instance.GetDicRankingSemiautomatic();
        var root = GetTopContainer(EType.PVPSemi);
        var itemRank = root.FindChild("LabelRank").GetComponent<UILabel>();
        itemRank.text = string.Format(LocalConfigManager.Instance.GetScriptWordByID(80000688, "我的排名：{0}"), rankNum);
        var oldRewardW = root.FindChild("label_content").GetComponent<UILabel>();
        oldRewardW.text = string.Empty;
        var len = arr.Length;
        for (int i = 0; i < len; i++) {
            var entity = Instantiate(itemPVPSemiPrefab) as Transform;
            entity.gameObject.SetActive(true);
            entity.parent = grid.transform;
            entity.localScale = Vector3.one;
            entity.localPosition = Vector3.zero;
            // 1. honorRanking
            UILabel honorRanking = entity.FindChild("label_title").GetComponent<UILabel>();
            UILabel goldReward = entity.FindChild("label_content").GetComponent<UILabel>();
            UISprite goldSprite = entity.FindChild("Sprite").GetComponent<UISprite>();
            DicRankingSemiautomatic cur = arr[i], next = (i + 1 == len) ? null : arr[i + 1];
            bool light = false;
            if ((rankNum >= cur.rank && next == null) ||
                (rankNum >= cur.rank && rankNum < next.rank)) {
                light = true;
            }

            if (next != null) {
                if(next.rank - cur.rank>1){
                    honorRanking.text = cur.rank + "-" + (next.rank - 1);
                }else{
                    honorRanking.text = cur.rank+"";
                }
                
            } else {
                honorRanking.text = ">" + cur.rank;
            }
            // 2. reward 
            var reward = Json.Deserialize(cur.reward) as List<object>;
            var goldData = reward[0] as List<object>;
            int id = System.Convert.ToInt32(goldData[0]);
            int reward_value = System.Convert.ToInt32(goldData[1]);
            goldReward.text = reward_value + "";

            if (light) {
                oldRewardW.text = reward_value + "";
            }
        }
        grid.Reposition();
        scrollView.ResetPosition();
    }
    /// <summary>
    /// Rows are destroyed on close as well, so a reopened window starts with an empty grid until
    /// Show fills it again.
    /// </summary>
    public override void Hide() {
        ClearScrollList();
        base.Hide();
    }

    /// <summary>
    /// Destroy is deferred to the end of the frame, so rows are hidden and detached first to keep
    /// them out of the next Reposition; the loop runs backwards as detaching shrinks childCount.
    /// </summary>
    private void ClearScrollList() {
        for (int i = grid.transform.childCount - 1; i >= 0; i--) {
            var trans = grid.transform.GetChild(i);
            trans.gameObject.SetActive(false);
            trans.parent = null;
            Destroy(trans.gameObject);
        }
    }
}
