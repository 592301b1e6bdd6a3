/*
 * Plays an opening cutscene over the base scene by loading two animation prefabs and stepping a
 * shared animationIndex through their clips. DoAnimation loads the prefabs, sets the index to 1
 * and starts a coroutine. For the current index, the coroutine runs a handler that hides or shows
 * scene objects and guide dialogue, plays that index's clip pair, and waits for the first prefab
 * to stop playing before it advances. Some transitions fade a mesh to black and back through
 * StartCameraLayer. EndAnimation stops the coroutines, destroys both prefabs, re-enables objects
 * hidden earlier and, outside debug mode, switches the game to the base state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BaseStartAnimationControl : MonoBehaviour
{
    private static BaseStartAnimationControl instance;

    /// <summary>
    /// Cached after the first successful scene search; while nothing is found, every access
    /// searches again.
    /// </summary>
    public static BaseStartAnimationControl Instance
    {
        get { 
            if (instance == null)
                instance = FindObjectOfType<BaseStartAnimationControl>();
            return instance;
        }
    }

    /// <summary>
    /// Loaded by LoadAsset; the step loop waits on its clip playback, and StartCameraLayer fades
    /// its child MeshRenderer.
    /// </summary>
    GameObject goStartAnimation;
    GameObject goStartAnimation_B;
    /// <summary>
    /// Current step; the loop in StartPlayAnimationClip visits 1, 4, 6, 7 and 8, then ends the
    /// animation once the index passes 8.
    /// </summary>
    int animationIndex;
    /// <summary>
    /// Stored when hidden so that EndAnimation can turn these back on, since GameObject.Find does
    /// not return inactive objects.
    /// </summary>
    GameObject ziyuanche;
    GameObject train;
    bool debug = true;
    /// <summary>
    /// Debug mode means no GameStatusManager instance exists; in that mode a GameDataManager is
    /// added if missing, and guide text, camp filtering and the final state change are skipped.
    /// </summary>
    void Awake()
    {
        if (GameStatusManager.Instance)
            debug = false;
        else
            debug = true;
        if (debug)
            NGUITools.AddMissingComponent<GameDataManager>(gameObject);
    }
    public void DoAnimation()
    {
        BaseData.Instance.isShouldShowBaseAnimation = false;
        GameObject go = GameObject.Find("Public_QiQiu");
        if (go != null)
        {
            go.SetActive(false);
        }

        LoadAsset();
        animationIndex = 1;
        PlayAnimation();
        GuiGuide.Instance.Show(Vector3.one*10000, string.Empty, 0, null, GuiGuide.directionJianTou.up, GuiGuide.directionNPC.left, false, BaseGuide.guideStep.Client_Nothing);
        GuiGuide.Instance.hideTouxiangandTalk();
        GuiGuide.Instance.showClickBg(true);
    }
    public void EndAnimation(bool isnormalEnd = true)
    {
        TalkingDataUtil.Instance.skip_startAnimation(animationIndex);
        // Also reached from the step coroutine after the last step; stopping coroutines halts any
        // fade or step loop still running when the animation is skipped.
        StopAllCoroutines();
        if (goStartAnimation != null)
            GameObject.Destroy(goStartAnimation);
        if (goStartAnimation_B != null)
            GameObject.Destroy(goStartAnimation_B);
        if (ziyuanche != null)
            ziyuanche.SetActive(true);
        if (train != null)
            train.SetActive(true);
        // Passing false ends the cutscene without the switch to the base state.
        if (!debug && isnormalEnd)
        {
            GameStatusManager.Instance.SetGameState(GameStatusManager.EGameState.Base, true);
        }
    }

    /// <summary>
    /// Runs before the clips of the current index start; indices without a handler, such as 1, only
    /// play clips.
    /// </summary>
    void UpdateAnimationStep()
    {
        if (animationIndex == 2)
        {
            UpdateAnimationStep2();
        }
        else if (animationIndex == 4)
        {
            UpdateAnimationStep4();
        }
        else if (animationIndex == 5)
        {
            UpdateAnimationStep5();
        }
        else if (animationIndex == 6)
        {
            UpdateAnimationStep6();
        }
        else if (animationIndex == 7)
        {
            UpdateAnimationStep7();
        }
        else if (animationIndex == 8)
        {
            UpdateAnimationStep8();
        }
    }

    void UpdateAnimationStep2()
    {
        //对话
        if (goStartAnimation_B != null)
        {
            // Outside debug mode LoadAsset leaves only the child matching the player's camp under
            // Man, so this gets that unit's controller.
            UnitAnimationControl control = goStartAnimation_B.transform.FindChild("Man").GetComponentInChildren<UnitAnimationControl>();
            control.Initialize();
            control.DoAnimationMove();
        }
        if (!debug)
        {
            string content = LocalConfigManager.Instance.GetWordByID(41102007);
            GuiGuide.Instance.Show(Vector3.one * 10000, content, 0, null, GuiGuide.directionJianTou.up, GuiGuide.directionNPC.left, false, BaseGuide.guideStep.Client_Nothing);
        }
    }

    void UpdateAnimationStep4()
    {
        if (!debug)
        {
            GuiGuide.Instance.hideTouxiangandTalk();
        }
    }

    public void UpdateAnimationStep3()
    {
        if (goStartAnimation_B != null)
        {
            UnitAnimationControl control = goStartAnimation_B.transform.FindChild("Man").GetComponentInChildren<UnitAnimationControl>();
            control.Initialize();
            control.DoAnimationDie(null, false);
        }
    }

    public void UpdateAnimationStep5()
    {
        ziyuanche = GameObject.Find("ZiYuanChe");
        ziyuanche.SetActive(false);
        if (goStartAnimation_B != null)
        {
            GameObject go = goStartAnimation_B.transform.FindChild("Plan").gameObject;
            go.SetActive(false);
            // Turning it off and on again makes its components receive OnDisable and OnEnable once
            // more.
            go.SetActive(true);
        }
    }

    public void UpdateAnimationStep6()
    {
        //卡车掩体
        train = GameObject.Find("Train");
        train.SetActive(false); 
        //建筑
        string id = "23001";
        Transform bulidParent = GameObject.Find("Build").transform;
        // Every child whose name contains the id is hidden, so several matching buildings can all
        // be hidden.
        for (int i = 0; i < bulidParent.childCount; i++)
        {
            Transform node = bulidParent.GetChild(i);
            if (node.name.Contains(id))
            {
                node.gameObject.SetActive(false);
            }
        }

        if (goStartAnimation_B != null)
        {
            GameObject go = goStartAnimation_B.transform.FindChild("Plan").gameObject;
            go.SetActive(false);
            go.SetActive(true);
        }
    }
    public void UpdateAnimationStep7()
    {
        // Hides every child of Build, leaving UpdateAnimationStep8 to turn back on only those
        // whose names contain its id.
        Transform bulidParent = GameObject.Find("Build").transform;
        for (int i = 0; i < bulidParent.childCount; i++)
        {
            Transform node = bulidParent.GetChild(i);
            {
                node.gameObject.SetActive(false);
            }
        }
    }
    public void UpdateAnimationStep8()
    {
        Transform bulidParent = GameObject.Find("Build").transform;
        string id = "11001";
        for (int i = 0; i < bulidParent.childCount; i++)
        {
            Transform node = bulidParent.GetChild(i);
            if (node.name.Contains(id))
            {
                node.gameObject.SetActive(true);
            }
        }
        if (!debug)
        {
            string content = LocalConfigManager.Instance.GetWordByID(41102005);
            GuiGuide.Instance.Show(Vector3.one * 10000, content, 0, null, GuiGuide.directionJianTou.up, GuiGuide.directionNPC.left, false, BaseGuide.guideStep.Client_Nothing);
        }
    }

    /// <summary>
    /// Fades the material colour from transparent to opaque black when hide is true, or the
    /// reverse, over about one second. For example, at 50 frames per second delta gains 0.02 each
    /// frame and reaches 1 after 50 frames; the clamp makes the last colour exactly the target.
    /// Ends at once if the prefab or its MeshRenderer is missing.
    /// </summary>
    IEnumerator StartCameraLayer(bool hide)
    {
        if (goStartAnimation != null)
        {
            MeshRenderer meshRender = goStartAnimation.GetComponentInChildren<MeshRenderer>();
            if (meshRender == null)
                yield break;
            Color from = new Color(0, 0, 0, 0);
            Color to = new Color(0f, 0f, 0f, 1f);
            if (!hide)
            {
                to = new Color(0, 0, 0, 0);
                from = new Color(0f, 0f, 0f, 1f);
            }
            meshRender.material.color = from;
            float delta = 0;
            while (delta < 1)
            {
                delta += Time.deltaTime;
                if (delta > 1) delta = 1;
                meshRender.material.color = Color.Lerp(from, to, delta);
                yield return new WaitForEndOfFrame();
            }
        }
    }
    void PlayAnimation()
    {
        // Stops earlier coroutines so that two step loops never advance animationIndex at the same
        // time.
        StopAllCoroutines();
        StartCoroutine(StartPlayAnimationClip());
    }
    IEnumerator StartPlayAnimationClip()
    {
        // Waits until the end of the frame before setting wrap modes and playing the first clips.
        yield return new WaitForEndOfFrame();
        if (goStartAnimation != null)
            goStartAnimation.animation.wrapMode = WrapMode.Once;
        if (goStartAnimation_B != null)
            goStartAnimation_B.animation.wrapMode = WrapMode.Once;
        // Runs the step handler, then plays StartAnimationN and StartAnimation_BN for the current
        // index N, skipping either when that clip does not exist.
        System.Action callback = delegate()
        {
            UpdateAnimationStep();
            Debug.Log("animationIndex "+animationIndex);
            string movename = "StartAnimation" + animationIndex;
            if (goStartAnimation != null && goStartAnimation.animation.GetClip(movename) != null)
            {
                goStartAnimation.animation.Play(movename);
            }
            movename = "StartAnimation_B" + animationIndex;
            if (goStartAnimation_B != null && goStartAnimation_B.animation.GetClip(movename) != null)
            {
                goStartAnimation_B.animation.Play(movename);
            }
        };
 
        callback();
        while (true)
        {
            // Only the first prefab's playback is awaited; if it is null, nothing is waited on and
            // steps advance straight away.
            if (goStartAnimation != null && goStartAnimation.animation.isPlaying)
            {
                yield return new WaitForEndOfFrame();
                continue;
            }
            else
            {
                TalkingDataUtil.Instance.startAnimation_step(animationIndex);
                Debug.Log("==="+animationIndex);
                // Trace: after 1 the index becomes 2 and jumps to 4; after 4 it becomes 5 and
                // jumps to 6. Steps 7 and 8 are wrapped in a fade to black and back, and 9 fades
                // out and ends.
                animationIndex++;
                if (animationIndex == 2)
                {
                    animationIndex = 4;
                }
                if (animationIndex == 5)
                {
                    animationIndex = 6;
                }
                if (animationIndex == 7)
                {
                    // The handler runs while the screen is fully black, so the scene changes it
                    // makes are not seen happening.
                    yield return StartCoroutine(StartCameraLayer(true));
                    callback();
                    yield return StartCoroutine(StartCameraLayer(false));
                }
                else if (animationIndex == 8)
                {
                    yield return StartCoroutine(StartCameraLayer(true));
                    callback();
                    yield return StartCoroutine(StartCameraLayer(false));
                }
                else if (animationIndex > 8)
                {
                    GuiGuide.Instance.hideTouxiangandTalk();
                    yield return StartCoroutine(StartCameraLayer(true));
                    EndAnimation();
                    yield break;
                }
                else
                {
                    callback();
                    continue;                   
                }

            }
        }
    }

    void LoadAsset()
    {
        // Both prefabs are placed at zero local position with unit scale after loading.
        goStartAnimation = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/StartAnimation/StartAnimation");
        goStartAnimation.transform.localScale = Vector3.one;
        goStartAnimation.transform.localPosition = Vector3.zero;
        goStartAnimation_B = ResourceManager.Instance.LoadGameObjectInArtResources("Prefab/StartAnimation/StartAnimation_B");
        goStartAnimation_B.transform.localScale = Vector3.one;
        goStartAnimation_B.transform.localPosition = Vector3.zero;
        if (!debug)
        {
            // The camp id is cast to ECampType, and its enum name is compared with the names of
            // the children of Man.
            PlayerData.ECampType campType = (PlayerData.ECampType)(int)PlayerData.Instance.playerRoleBase.campId;
            GameObject man = goStartAnimation_B.transform.FindChild("Man").gameObject;
            // Destroy only takes effect after the current frame, so childCount and the indices
            // stay stable while children are destroyed in this loop.
            for (int i = 0; i < man.transform.childCount; i++)
            {
                GameObject child = man.transform.GetChild(i).gameObject;
                if (child.name != campType.ToString())
                {
                    GameObject.Destroy(child);
                }
                else
                {
                    child.SetActive(true);
                }
            }

            Transform plan = goStartAnimation_B.transform.FindChild("Plan");
            for (int i = 0; i < plan.childCount; i++)
            {
                Transform childArmy = plan.GetChild(i);
                for (int j = 0; j < childArmy.childCount; j++)
                {
                    Transform child = childArmy.GetChild(j);
                    // Soviet and Allied camps keep Aircraft_D and German keeps Aircraft_A, and the
                    // other aircraft is destroyed. Children with other names, and camps not
                    // listed, are left unchanged.
                    switch (campType)
                    {
                        case PlayerData.ECampType.SovietArmies:
                        case PlayerData.ECampType.AlliedArmies:
                            if (child.name == "Aircraft_A")
                            {
                                GameObject.Destroy(child.gameObject);
                            }
                            else if (child.name == "Aircraft_D")
                            {
                                child.gameObject.SetActive(true);
                            }
                            break;
                        case PlayerData.ECampType.GermanArmies:
                            if (child.name == "Aircraft_D")
                            {
                                GameObject.Destroy(child.gameObject);
                            }
                            else if (child.name == "Aircraft_A")
                            {
                                child.gameObject.SetActive(true);
                            }
                            break;
                    }
                }
            }
        }
    }
}
