/*
 * Drives the copy map panel, which shows either a map texture with arrow and base models for each
 * copy, or a typed-out text introduction. The two views share two flags: isShowIntroduce means the
 * introduction is the current view, and isShowingIntroduce means its text is still typing. Every
 * switch stops all coroutines and hides the radar first. For campaign maps, Set2Texture loads the
 * texture and SetCampaignCopyDeploy starts a DecryptCopyArrow coroutine per copy, which builds
 * models from JSON coordinates in config. EncryptCopyArrow writes the current layout back in the
 * same form.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using MiniJSON;
using rennotia;

public class CopyMapControl : MonoBehaviour
{
    public UITexture texture;
    public UILabel label;
    public GameObject arrow;

    /// <summary>
    /// These four objects are mutually exclusive; SetTextureCampain enables at most one of them.
    /// </summary>
    public GameObject shazi;
    public GameObject shuye;
    public GameObject yu;
    public GameObject xue;

    public GameObject copyLabelNamePrefab;
    public GameObject copyStarPrefab;

    /// <summary>
    /// Container whose children are destroyed on each switch to the texture view.
    /// </summary>
    public Transform qiziCollect;

    static CopyMapControl instance;

    public static CopyMapControl Instance {
        get {
            if (instance == null) {
                instance = FindObjectOfType<CopyMapControl>();
            }
            return instance;
        }
    }

    [HideInInspector]
    public bool isShowIntroduce = false;
    [HideInInspector]
    public bool isShowingIntroduce = false;
    [HideInInspector]
    public GUICopy.EType mapType;

    /// <summary>
    /// Created on the first selected, unlocked copy and reused after that. It is hidden before the
    /// arrow children are cleared.
    /// </summary>
    CopyMapControl.ArrowController arrowToCtrl;

    /// <summary>
    /// True while a DecryptCopyArrow growth animation has the radar shown. This lets a coroutine
    /// stopped midway still get the radar hidden.
    /// </summary>
    bool isRadarShowing = false;

    public void Awake()
    {
        this.shazi.SetActive(false);
        this.shuye.SetActive(false);
        this.yu.SetActive(false);
        this.xue.SetActive(false);
    }

    public void SetToCampaignMap()
    {
        GUICopy mGuiCopy = GUIManager.Instance.GetWindow<GUICopy>();

        if (mGuiCopy != null) {
            mGuiCopy.campaignStarReward.Show();
        }

        // On the first visit to a campaign, the introduction types out and then switches to the
        // map. The campaign is marked as visited immediately, before typing finishes.
        if (PlayerPrefs.IsFirstAccessThisCampaign(CopyData.Instance.selectBattleData.battleID)) {
            Set2Introduce(() => {
                Set2Texture();
            });

            PlayerPrefs.SetAccessedThisCampaign = CopyData.Instance.selectBattleData.battleID;
        } else {
            Set2Texture();
        }
    }

    public void SetToCopyMap(int copyID)
    {
		// During the guide, a tap on one of these three copy IDs does nothing when
		// estimateIfServerStepIdMoreThanThisStep returns true for the given step. Any other case
		// hides the guide arrow and continues.
		if (GuideManager.Instance.ableGuide) {
            bool isTutorial_1_1 = (copyID == 131101001) ? true : false;
            bool isTutorial_1_2 = (copyID == 131201001) ? true : false;
            bool isTutorial_1_3 = (copyID == 131301001) ? true : false;

            if (isTutorial_1_1 || isTutorial_1_2 || isTutorial_1_3) {
                if (GuideManager.Instance.estimateIfServerStepIdMoreThanThisStep(BaseGuide.guideStep.GUIMain_GuideSpeedCarFactory_clickCarFactory3D)) {
                    return;
                }
                GuideManager.Instance.hideJianTou();
            } else {
                GuideManager.Instance.hideJianTou();
            }
        }


        // The copy becomes selected even when it cannot be attacked; only the switch to the Battle
        // UI depends on that check.
        CopyData.Instance.SetSelectCopy(copyID);

        if (CopyData.Instance.IsCanAttackThisCopy(copyID)) {
            GUICopy mGuiCopy = GUIManager.Instance.GetWindow<GUICopy>();

            if (mGuiCopy) {
                mGuiCopy.SetUIType(GUICopy.EType.Battle);
            }
        }
    }


    /// <summary>
    /// Works as a toggle. If the introduction has finished typing, it switches back to the map; if
    /// it is still typing, the full text appears at once; otherwise typing starts. In the
    /// still-typing case, the stopped coroutine's callback does not run.
    /// </summary>
    public void Set2Introduce(Callback callback = null)
    {
        if (!isShowingIntroduce && isShowIntroduce) {
            Set2Texture();
        } else {
            string introduce = string.Empty;

            // Campaign maps use the battle description and Battle maps use the copy description;
            // any other map type leaves the text empty.
            if (mapType == GUICopy.EType.Campaign) {
                introduce = LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectBattleData.battleDes);
            } else if (mapType == GUICopy.EType.Battle) {
                introduce = LocalConfigManager.Instance.GetWordByID(CopyData.Instance.selectCopyData.copyDes);
            }

            isShowIntroduce = true;
            texture.gameObject.SetActive(false);
            qiziCollect.gameObject.SetActive(false);
            arrow.SetActive(false);
            label.gameObject.SetActive(true);

            // Stops the typing coroutine and any arrow-building coroutines before the view
            // changes.
            StopAllCoroutines();
            HideRadarIfShowing();

            if (isShowingIntroduce) {
                isShowingIntroduce = false;
                label.text = introduce;
            } else {
                StartCoroutine(TypeText(introduce, callback));
            }
        }
    }

    public void Set2Texture()
    {
        isShowIntroduce = false;

        StopAllCoroutines();
        HideRadarIfShowing();

        texture.gameObject.SetActive(true);

        int num = qiziCollect.childCount;
        for (int index = num - 1; index >= 0; index--) {
            Destroy(qiziCollect.GetChild(index).gameObject);
        }

        // Only campaign maps rebuild the texture and arrows; for other types the texture object is
        // just re-enabled.
        if (mapType == GUICopy.EType.Campaign) {
            SetTextureCampain();
        }

        label.gameObject.SetActive(false);
    }

    void SetTextureCampain()
    {
        rennotia.DicBattle campaignData = LocalConfigManager.Instance.getDicBattle(CopyData.Instance.selectBattleData.battleID);

        string path = "CampaignMap/" + campaignData.battleThumbPicmap;
        texture.mainTexture = ResourceManager.Instance.LoadTextureInGUInewResources(path);

        // The arrow must be active before SetCampaignCopyDeploy runs, because that method returns
        // early when it is not.
        arrow.SetActive(true);

        // Hide first moves the controller under this object. It is then no longer under the arrow
        // when the arrow's children are cleared, so it can be reused.
        if (this.arrowToCtrl != null) {
            this.arrowToCtrl.Hide();
        }

        HelpUtil.ClearChild(arrow.transform);
        SetCampaignCopyDeploy();


        // Each known weather string enables its matching object alone; any other value disables
        // all four.
        if (campaignData.weather == "Tx-Shazi") {
            this.shazi.SetActive(true);
            this.shuye.SetActive(false);
            this.yu.SetActive(false);
            this.xue.SetActive(false);
        } else if (campaignData.weather == "Tx-Shuye") {
            this.shazi.SetActive(false);
            this.shuye.SetActive(true);
            this.yu.SetActive(false);
            this.xue.SetActive(false);
        } else if (campaignData.weather == "Tx-Yu") {
            this.shazi.SetActive(false);
            this.shuye.SetActive(false);
            this.yu.SetActive(true);
            this.xue.SetActive(false);
        } else if (campaignData.weather == "Tx-Xue") {
            this.shazi.SetActive(false);
            this.shuye.SetActive(false);
            this.yu.SetActive(false);
            this.xue.SetActive(true);
        } else {
            this.shazi.SetActive(false);
            this.shuye.SetActive(false);
            this.yu.SetActive(false);
            this.xue.SetActive(false);
        }
    }

    /// <summary>
    /// Reveals the text one character per step, taking Length + 1 steps from an empty label. Each
    /// step waits 0.05 s, or 0.015 s in English. In English the sound plays only when the
    /// post-increment index is a multiple of 4: for 8 characters, it plays at 4 and 8. After the
    /// last step it waits 1 s, clears isShowingIntroduce, then runs the callback.
    /// </summary>
    IEnumerator TypeText(string text, Callback callback = null)
    {
        isShowingIntroduce = true;
        label.text = string.Empty;

        int index = 0;
        float time = 0.05f;

        if (GameDefines.gameLanguage == ELanguage.En) {
            time *= 0.3f;
        }

        while (index <= text.Length) {
            label.text = text.Substring(0, index++);

            if (GameDefines.gameLanguage == ELanguage.En) {
                if (index % 4 == 0) {
                    SoundManager.Instance.StartPlaySound("typewriter", true, 0, false, string.Empty);
                }
            } else {
                SoundManager.Instance.StartPlaySound("typewriter", true, 0, false, string.Empty);
            }

            yield return new WaitForSeconds(time);
        }

        yield return new WaitForSeconds(1f);

        isShowingIntroduce = false;

        if (callback != null) {
            callback();
        }
    }

    public delegate void Callback();

    /// <summary>
    /// Decides for each copy whether and how its models are built. Unlocked copies are always
    /// built. Locked elite copies are built if they are preview copies (animated) or the highest
    /// attackable copy. Locked normal copies are built only when they would animate.
    /// </summary>
    void SetCampaignCopyDeploy()
    {
        if (CopyData.Instance.selectCopyListData == null) {
            return;
        }

        if (arrow == null || (arrow != null && !arrow.activeSelf)) {
            return;
        }

        List<Copy_Res> list = new List<Copy_Res>();
        int maxCopyID = CopyData.Instance.MaxCanAttackCopyID;
        bool isAttackMaxCopy = CopyData.Instance.isAttackMaxCopy;

        foreach (Copy_Res data in CopyData.Instance.selectCopyListData.copyRes) {
            bool isUnlocked = CopyData.Instance.IsCanAttackThisCopy(data);
            // Animation applies only to the selected copy while isAttackMaxCopy is set; for
            // unlocked copies, it also requires the copy not yet passed.
            bool isAnimate = (CopyData.Instance.selectCopyData == data) && isAttackMaxCopy;

            if (isUnlocked) {
                StartCoroutine(DecryptCopyArrow(data, isAnimate && !data.isPassed, true));
            } else {
                if (CopyData.selectCopyType == CopyData.ECopyType.eliteCopy) {
                    if (CopyDataElite.Instance.IsPreViewCopy(data.copyID)) {
                        StartCoroutine(DecryptCopyArrow(data, true, false));
                    } else if (maxCopyID == data.copyID) {
                        StartCoroutine(DecryptCopyArrow(data, false, false, true));
                    }
                } else if (isAnimate) {
                    StartCoroutine(DecryptCopyArrow(data, true, false));
                }
            }
        }
    }

    /// <summary>
    /// copyCoordinate is a JSON array whose entries each list a name, position, scale and rotation
    /// string. A container named with the copy ID is created under the arrow; EncryptCopyArrow
    /// parses that name and ShowStarAnimation looks it up. Base entries (JianTou_DiZuo_D and
    /// JianTou_DiZuo_JingYing) get tap handling, a name label and stars. Other entries are
    /// decoration and, when animated, grow in one at a time.
    /// </summary>
    IEnumerator DecryptCopyArrow(Copy_Res data, bool isAnimate, bool isUnlocked, bool IsEliteWillUnlock = false)
    {
        DicCopy copyData = LocalConfigManager.Instance.getDicCopy(data.copyID);
        string arrowData = copyData.copyCoordinate;

        List<object> l = Json.Deserialize(arrowData) as List<object>;

        // Missing or unparsable coordinates build nothing, not even the container.
        if (l == null) {
            yield break;
        }

        // The comparator ranks JianTou_DiZuo_D entries after the others, so in an animated build
        // the decorations grow in before the base is placed.
        if (isAnimate) {
            yield return new WaitForSeconds(0.5f);

            //按照是否可交互类型排序
            l.Sort((object first, object second) => {
                var fs = Convert.ToString((first as List<object>)[0]);
                var ss = Convert.ToString((second as List<object>)[0]);

                int fi = 0;
                int si = 0;

                if (fs == "JianTou_DiZuo_D") fi = 1;
                else if (ss == "JianTou_DiZuo_D") si = 1;

                return fi - si;
            });
        }

        GameObject go = new GameObject(data.copyID + "");
        go.transform.parent = arrow.transform;
        go.transform.localPosition = Vector3.zero;
        go.transform.localScale = Vector3.one;

        foreach (var o in l) {
            List<object> oo = o as List<object>;

            string name = Convert.ToString(oo[0]);

            // A locked copy that is neither animated nor about to unlock shows only its base
            // entries; decorations are skipped.
            if (!isUnlocked && !isAnimate && !IsEliteWillUnlock && name != "JianTou_DiZuo_D" && name != "JianTou_DiZuo_JingYing") {
                // do nothing
            } else {
                Vector3 position = StrParser.ParseVec3(Convert.ToString(oo[1]));
                Vector3 scale = StrParser.ParseVec3(Convert.ToString(oo[2]));
                Vector3 rotation = StrParser.ParseVec3(Convert.ToString(oo[3]));

                GameObject jiantou = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/JianTou/" + name);
                jiantou.name = name;
                jiantou.transform.parent = go.transform;
                jiantou.transform.localPosition = position;
                jiantou.transform.localEulerAngles = rotation;

                if (name == "JianTou_DiZuo_D" || name == "JianTou_DiZuo_JingYing") {
                    jiantou.transform.localScale = scale;
                    CopySingleItem item = jiantou.AddComponent<CopySingleItem>();
                    item.Init(data, isUnlocked, CopyData.selectCopyType);


                    if (GuideManager.Instance.ableGuide) {
                        // The guide target is the base's cheku_tai02 child, or this map object
                        // when the base has no such child.
                        Transform tankModelTrans = item.transform.FindChild("cheku_tai02");
                        GameObject tankModelObj;
                        if (tankModelTrans == null) {
                            tankModelObj = gameObject;
                        } else {
                            tankModelObj = tankModelTrans.gameObject;
                        } 
                        
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIBattle_GuideAutoDesign_ClickGuank3D, tankModelObj);
                        GuideManager.Instance.setDicForGuideStepAndTrans(BaseGuide.guideStep.GUIBattle_GuideBattle_ClickGuank3D, tankModelObj);
                    }

                    //name
                    GameObject label = Instantiate(copyLabelNamePrefab) as GameObject;
                    label.transform.parent = jiantou.transform;

                    label.transform.localScale = Vector3.one * 0.0032f;
                    label.transform.localPosition = Vector3.up * 0.1f + Vector3.forward * 0.1f;
                    label.transform.rotation = Quaternion.Euler(new Vector3(320.43f, 0, 0));

                    int copyIndex = CopyData.Instance.DecryptCopyIndex(data.copyID);

                    // The label reads the copy index, a dot and the localized copy name.
                    label.GetComponentInChildren<UILabel>().text = copyIndex + "." + LocalConfigManager.Instance.GetWordByID(data.copyName);

                    //star
                    Action<int, int> starCallback = delegate (int id, int count) {
                        GameObject star = Instantiate(copyStarPrefab) as GameObject;
                        star.name = "Star" + (id + 1);

                        star.transform.parent = jiantou.transform;
                        star.transform.localScale = Vector3.one * 0.0032f;

                        // 设置每个星星坐标位置
                        float offset = 0.07f;
                        // Stars are centred at 0.07 spacing: for 3 stars, ids 0, 1 and 2 give x =
                        // -0.07, 0 and 0.07. They are named from Star1 up, which is what
                        // ShowStarAnimation looks for.
                        float posX = -(count - 1) * offset / 2 + id * offset;
                        star.transform.localPosition = new Vector3(posX, 0.05f, -0.1f);
                        star.transform.rotation = Quaternion.Euler(new Vector3(0, 0, 0));

                        // Stars of the copy just won start at zero scale, so ShowStarAnimation can
                        // pop them in.
                        if (data.copyID == CopyData.Instance.LastWinBattleId) {
                            star.transform.localScale = Vector3.zero;
                        }
                    };

                    for (int i = 0; i < data.maxStar; ++i) {
                        starCallback(i, data.maxStar);
                    }


                    if (data.copyID == CopyData.Instance.LastWinBattleId) {
                        StartCoroutine(ShowStarAnimation(name));
                    }

                    // 关卡解析时查看是否是当前最高关卡，是则显示地台箭头
                    Copy_Res selectCopy = CopyData.Instance.selectCopyData;
                    // Only the selected, unlocked copy gets the controller; the same controller is
                    // moved there on every rebuild.
                    if (data != null && selectCopy != null && data.copyID == CopyData.Instance.selectCopyData.copyID && isUnlocked) {
                        if (arrowToCtrl == null) {
                            this.arrowToCtrl = ArrowController.Create(jiantou);
                        }

                        this.arrowToCtrl.ArrowToTarget(jiantou, data, isUnlocked);
                    }

                    // 玩家解锁精英关卡的词条变化
                    if (name == "JianTou_DiZuo_JingYing") {
                        BRAVIREN.ItemEliteCopyLocker Locker = jiantou.GetComponent<BRAVIREN.ItemEliteCopyLocker>();
                        if (Locker != null) {
                            Locker.Init(data, isUnlocked);

                            // An animated unlock plays the locker's unlock effect, and a plain
                            // unlocked build sets the unlocked state directly. Locked bases are
                            // only initialised.
                            if (isAnimate && isUnlocked) {
                                Locker.Unlock();
                            } else if (isUnlocked) {
                                Locker.SetUnlocked();
                            }
                        }
                    }
                } else if (!isAnimate) {
                    jiantou.transform.localScale = scale;
                } else {
                    // Each animated decoration shows the radar, grows from zero in 0.1 steps every
                    // 0.03 s until the ratio passes 1, then hides the radar, so decorations appear
                    // one after another.
                    GUIRadar.Instance.Show(null);
                    isRadarShowing = true;
                    jiantou.transform.localScale = Vector3.zero;

                    float ratio = 0f;

                    while (ratio <= 1f) {
                        ratio += 0.1f;
                        jiantou.transform.localScale = scale * ratio;

                        yield return new WaitForSeconds(0.03f);
                    }

                    GUIRadar.Instance.Hide();
                    isRadarShowing = false;
                }
            }
        }
    }

    IEnumerator ShowStarAnimation(string modalName)
    {
        // Waits 0.2 s, then clears LastWinBattleId so later rebuilds show these stars at normal
        // size. It looks only for Star1 to Star3, restores each star's scale and plays its Sprite
        // child's Animation, 0.4 s apart.
        yield return new WaitForSeconds(0.2f);

        Transform trans = arrow.transform.FindChild(CopyData.Instance.LastWinBattleId + "/" + modalName);
        CopyData.Instance.LastWinBattleId = -1;

        List<Transform> transList = new List<Transform>();

        if (trans != null) {
            for (int i = 1; i < 4; ++i) {
                Transform temp = trans.FindChild("Star" + i);

                if (temp != null) {
                    temp.localScale = Vector3.one * 0.0032f;

                    Animation ani = temp.FindChild("Sprite").GetComponent<Animation>();
                    ani.Play();
                    yield return new WaitForSeconds(0.4f);
                }
            }
        }
    }

    /// <summary>
    /// 加密关卡箭头数据
    /// </summary>
    public void EncryptCopyArrow()
    {
        // Every child of the arrow must be named with an integer copy ID, or int.Parse throws.
        // Each grandchild becomes a list of name, position, scale and euler-angle strings,
        // matching what DecryptCopyArrow reads. Containers without children are skipped. Each line
        // is the copy ID, '#', and the JSON, ended by CRLF.
        StringBuilder sb = new StringBuilder();

        // 关
        for (int i = 0; i < arrow.transform.childCount; i++) {
            Transform trans = arrow.transform.GetChild(i);
            int copyID = int.Parse(trans.name);

            List<object> l = new List<object>();

            // 房子
            for (int j = 0; j < trans.childCount; j++) {
                Transform child = trans.GetChild(j);
                string name = child.name;
                string position = StrParser.ParseVec3ToJsonString(child.localPosition);
                string localScale = StrParser.ParseVec3ToJsonString(child.localScale);
                string localEulerAngles = StrParser.ParseVec3ToJsonString(child.localEulerAngles);


                List<object> temp = new List<object>();
                temp.Add(name);
                temp.Add(position);
                temp.Add(localScale);
                temp.Add(localEulerAngles);

                l.Add(temp);
            }

            if (trans.childCount >= 1) {
                string arrowJsonStr = MiniJSON.Json.Serialize(l);
                string result = copyID + "#" + arrowJsonStr;

                sb.Append(result + "\r\n");
            }
        }

        FileUtil.ExcuteCopyArrow2ExcelCMD(sb.ToString());	// 执行指定cmd命令( CopyArrow2Excel )
    }

    /// <summary>
    /// Stops all typing and building coroutines and hides the radar if it was left shown.
    /// </summary>
    public void Release()
    {
        StopAllCoroutines();
        HideRadarIfShowing();
    }

    private void HideRadarIfShowing()
    {
        if (isRadarShowing) {
            isRadarShowing = false;
            GUIRadar.Instance.Hide();
        }
    }


    /// <summary>
    /// Marker model placed above the selected copy's base. It carries its own CopySingleItem and
    /// collider, so tapping it acts like tapping the base.
    /// </summary>
    public class ArrowController : MonoBehaviour
    {
        public static ArrowController Create(GameObject target)
        {
            // The loaded prefab is parented to the target; ArrowToTarget then sets its local
            // position.
            GameObject jiantouHong = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/JianTou/JianTou_Hong");
            jiantouHong.transform.parent = target.transform;

            ArrowController arrowController = jiantouHong.AddComponent<ArrowController>();
            return arrowController;
        }

        public void ArrowToTarget(GameObject target, Copy_Res copydata, bool isUnlocked)
        {
            this.gameObject.SetActive(true);

            CopySingleItem item = gameObject.AddMissingComponent<CopySingleItem>();

            if (GuideManager.Instance.ableGuide) {
                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideBattle_ClickReadyBattle);

                GuideManager.Instance.triggerThisStep(BaseGuide.guideStep.GUIMain_GuideAutoDesign_ClickReadyBattle);
            }

            item.Init(copydata, isUnlocked, CopyData.selectCopyType);

            transform.parent = target.transform;
            transform.localPosition = Vector3.up * 0.3f;
            transform.localScale = Vector3.one;

            // A slightly raised 0.1-unit box collider, so OnTap's raycast can hit the marker.
            BoxCollider col = gameObject.AddMissingComponent<BoxCollider>();
            col.center = new Vector3(0, 0.06f, 0);
            col.size = Vector3.one * 0.1f;
        }

        public void Hide()
        {
            // Reparents through the map control's static field, which the Instance getter must
            // already have set.
            transform.parent = CopyMapControl.instance.transform;
            this.gameObject.SetActive(false);
        }
    }
}
