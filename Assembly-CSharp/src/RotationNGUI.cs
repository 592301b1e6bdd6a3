/*
 * Runs one camp item in a three-slot carousel where each item sits at tran0, tran1 or tran2, and
 * tran0 is the selected slot. OnChangeDarg moves the item one slot left or right with a
 * TweenTransform; when it lands on tran0, the matching camp is stored in SelectCampData and its
 * content is shown. Every frame the item recomputes its slot from its position. firstTimeSelect
 * plays an intro and then rotates the chosen camp into place.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// 征营转换物体旋转
/// </summary>
public class RotationNGUI : MonoBehaviour
{
    /// <summary>
    /// Stays at pos2 until the position matches a slot exactly.
    /// </summary>
    public ThisPos thePos = ThisPos.pos2;
    private bool isRight = false;
    private bool isLeft = false;
    public Transform tran0;

    public Transform tran1;
    public Transform tran2;
    Transform campIcon;
    Transform campNameA;
    Transform campNameB;
    Transform campNameC;
    UILabel campName;
    UISprite campNameBg;
    Animation ShowAnimation;
    // Use this for initialization
    void Awake()
    {
        campIcon = transform.FindChild("icon");
        campNameA = transform.FindChild("campSpriteA");
        campNameB = transform.FindChild("campSpriteB");
        campNameC = transform.FindChild("campSpriteC");
        campNameBg = transform.FindChild("campSpriteName").FindChild("Sprite").GetComponent<UISprite>();

        // The animation lives three levels up, so this item must sit at that depth in the
        // hierarchy.
        ShowAnimation = transform.parent.parent.parent.GetComponent<Animation>();

        selectAnimation = transform.FindChild("UI_SelectEffectNew");
    }
    void Start()
    {
        transPosition();
    }
    Transform selectAnimation;

    //选择征营
    void selectCamp(string name, bool temp = true)
    {
        // Maps the item name to a camp type. Other names leave the stored camp unchanged but still
        // switch the shown content. Passing temp as false skips the analytics report.
        switch (name)
        {
            case "Camp1":
                SelectCampData.Instance.playerCamp = PlayerData.ECampType.AlliedArmies;
                break;
            case "Camp2":
                SelectCampData.Instance.playerCamp = PlayerData.ECampType.SovietArmies;
                break;
            case "Camp3":
                SelectCampData.Instance.playerCamp = PlayerData.ECampType.GermanArmies;
                break;
            default:
                break;
        }
        setCampUnit(name);
        if (temp)
        {
            TalkingDataUtil.Instance.SelectCampSuccess();
        }

    }
    //选择征营家单位
    void setCampUnit(string name)
    {
        // Deactivates every CampContent child, then activates and animates only the child whose
        // name equals the camp name.
        Transform ct = transform.parent.FindChild("CampContent");
        int count = ct.childCount;
        for (int i = 0; i < count; i++)
        {
            GameObject go = ct.GetChild(i).gameObject;
            go.SetActive(false);
            if (go.name == name)
            {
                go.SetActive(true);
                go.transform.GetComponent<Animation>().Play();
            }
        }
    }

    void Update()
    {
        UpdateUIState();
    }


    /// <summary>
    /// 更新UI的显示状态
    /// </summary>
    void UpdateUIState()
    {
        transPosition();
    }

    /// <summary>
    /// Positions are compared exactly, so while a tween is midway none matches and thePos keeps its
    /// last slot.
    /// </summary>
    void transPosition()
    {
        if (this.transform.localPosition == tran0.localPosition)
        {
            thePos = ThisPos.pos0;
        }

        if (this.transform.localPosition == tran1.localPosition)
        {
            thePos = ThisPos.pos1;
        }

        if (this.transform.localPosition == tran2.localPosition)
        {
            thePos = ThisPos.pos2;
        }


    }

    /// <summary>
    /// tween 动画播放后改变旋转坐标逻辑
    /// </summary>
    void OnTweenUI()
    {
        // Left moves pos1 to tran0, pos2 to tran1 and pos0 to tran2. Right moves pos0 to tran1,
        // pos1 to tran2 and pos2 to tran0, so an item at pos2 turning right lands in the selected
        // slot. Each flag is cleared after one move.
        if (isLeft)
        {
            if (thePos == ThisPos.pos0)
            {
                TransformChange(transform, tran2);
               
            }

            if (thePos == ThisPos.pos1)
            {                

                TransformChange(transform, tran0);
            }

            if (thePos == ThisPos.pos2)
            {
                
                TransformChange(transform, tran1);
            }
            isLeft = false;
        }

        if (isRight)
        {
            if (thePos == ThisPos.pos0)
            {               
                TransformChange(transform, tran1);
            }

            if (thePos == ThisPos.pos1)
            {                
                TransformChange(transform, tran2);
            }

            if (thePos == ThisPos.pos2)
            {                
                TransformChange(transform, tran0);
            }

            isRight = false;
        }

    }

    void AlphaChange(float alphaForm, float alphaTo, int UIDepth)
    {
        // Sets the depth of the first child UISprite and fades it between the two alphas over the
        // shared duration.
        UISprite sprite = gameObject.GetComponentInChildren<UISprite>();
        sprite.depth = UIDepth;
        TweenAlpha ta = TweenAlpha.Begin(sprite.gameObject, SelectCampData.Instance.duration, alphaTo);
        ta.from = alphaForm;
    }


    /// <summary>
    /// 改变物体的Transform
    /// </summary>
    void TransformChange(Transform tranformForm, Transform tranformTo)
    {
        // Starts the move. The highlight is set at once from whether the target is the selected
        // slot, before the tween ends.
        TweenTransform tf = TweenTransform.Begin(gameObject, SelectCampData.Instance.duration, tranformTo);
        tf.from = tranformForm;
        tf.eventReceiver = gameObject;
        tf.method = UITweener.Method.EaseIn;
        setSelectedStatus(tranformTo == tran0);
        // Any carousel move ends the first-time state.
        if (SelectCampData.Instance.isFirstTime)
        {
            SelectCampData.Instance.isFirstTime = false;
        }
        EventDelegate.Add(tf.onFinished, () =>
        {
            // Snapping to the exact slot lets the equality checks in transPosition match.
            gameObject.transform.localPosition = tranformTo.localPosition;            
            if (transform.localPosition == tran0.localPosition)
            {
                selectCamp(transform.name);
            }
            // Removing the tween components lets the next move start with fresh ones rather than
            // one that already carries this finish handler.
            Destroy(GetComponentInChildren<TweenAlpha>());    // 删掉
            Destroy(GetComponent<TweenTransform>());    // 删掉
        });
    }

    public void firstTimeSelect(string campName)
    {
        StartCoroutine("FirstTimeShowAnimation",campName);
    }

    IEnumerator FirstTimeShowAnimation(string campName)
    {
        // Highlights only the item whose name matches, plays the intro animation and scales
        // EnableToClick up for its duration; the rotation follows after 0.7 seconds.
        RotationNGUI[] rotNGUI = gameObject.transform.parent.GetComponentsInChildren<RotationNGUI>();               
        foreach (RotationNGUI rot in rotNGUI)
        {
            rot.setSelectedStatus((rot.name==campName));
        }
        ShowAnimation.Play();
        Transform go = transform.parent.FindChild("EnableToClick");
        go.localScale = Vector3.one;
        yield return new WaitForSeconds(0.7f);
        
        foreach (RotationNGUI rot in rotNGUI)
        {
            // Camp3 turns every item left and Camp1 turns them right. Camp2 rotates nothing and
            // instead highlights this item and selects its camp directly, without the analytics
            // report.
            if (campName == "Camp3")
            {
                rot.OnChangeDarg(true);
            }
            else if (campName == "Camp1")
            {
                rot.OnChangeDarg(false);
            }
            else if(campName == "Camp2")
            {                
                campIcon.localScale = new Vector3(1.2f, 1.2f, 1f);
                campIcon.GetComponent<UISprite>().color = new Color(1,1,1,1);
                selectCamp(transform.name,false);
            }
        }
        // After another 0.5 seconds the intro stops and EnableToClick is scaled back to zero.
        yield return new WaitForSeconds(0.5f);
        ShowAnimation.Stop();
        go.localScale = Vector3.zero;
    }

    
    /// <summary>
    /// Selected items get a 1.2 scale, a white icon and name background, and the select effect.
    /// Others return to scale 1 and black, with the effect hidden.
    /// </summary>
    public void setSelectedStatus(bool isSelected)
    {
        if (isSelected)
        {            
            campIcon.localScale = new Vector3(1.2f, 1.2f, 1f);
            UISprite icon = campIcon.GetComponent<UISprite>();
            Color color = new Color(1,1,1,1);
            campNameBg.color = color;
            icon.color = color;
            selectAnimation.localScale = new Vector3(1.2f, 1.2f, 1f);
            selectAnimation.gameObject.SetActive(true);
        }
        else
        {            
            campIcon.localScale = new Vector3(1f, 1f, 1f);
            UISprite icon = campIcon.GetComponent<UISprite>();
            Color color = Color.black;
            campNameBg.color = color;
            icon.color = color;
            selectAnimation.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// True moves one slot left and false one slot right; the tween starts right away.
    /// </summary>
    public void OnChangeDarg(bool Left)
    {        
        if (Left)
        {
            isLeft = true;
        }
        else
        {
            isRight = true;
        }
        OnTweenUI();

    }
}
