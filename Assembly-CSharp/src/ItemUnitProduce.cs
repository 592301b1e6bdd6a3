using UnityEngine;

/// <summary>
/// A unit card of the production window (GUIProduce). As a normal card (InitItemNomal) it shows
/// a unit that can be produced, locked or not, and greys out when the troops left cannot pay for
/// it; as a queue card (InitItemProduce) it shows one production order with its count and time.
/// An unlocked card orders one unit on a touch and several while held, as the army window's
/// cards dismiss them: each unit is added to the queue below at once, and the order goes to the
/// server on the touch, or on the release of a hold. A locked elite card's touch unlocks its unit,
/// or shows where its papers come from.
/// </summary>
public class ItemUnitProduce : MonoBehaviour
{
    /// <summary>A press held longer than TrigerFirst seconds orders a unit TrigerPerSecond times a second.</summary>
    private const float TrigerFirst = 0.45f;
    private const int TrigerPerSecond = 6;

    public UISprite Icon;
    public UILabel LabelName;
    public UILabel LabelNum;
    public UILabel LabelTime;
    public GameObject LockedMark;

    public ArmyData.BattleUnitEncapsulationData mUnit;
    public ArmyData.SingleBattleUnitProduce mProduce;

    private GUIProduce mRoot;
    private bool isUnLocked;
    private bool isProduceAble = true;
    private bool isPressed;
    private bool isPressHandling;
    private float ticker;

    public bool IsUnLocked
    {
        get { return isUnLocked; }
    }

    public bool IsProduceAble
    {
        get { return isProduceAble; }
    }

    /// <summary>
    /// Finds the card's widgets by name when the prefab did not link them.
    /// </summary>
    public void Initialize()
    {
        if (Icon == null) Icon = FindWidget<UISprite>("Icon");
        if (LabelName == null) LabelName = FindWidget<UILabel>("LabelName");
        if (LabelNum == null) LabelNum = FindWidget<UILabel>("LabelNum");
        if (LabelTime == null) LabelTime = FindWidget<UILabel>("LabelTime");
    }

    private T FindWidget<T>(string childName) where T : Component
    {
        Transform child = transform.FindChild(childName);
        return child != null ? child.GetComponent<T>() : null;
    }

    public void InitItemNomal(GUIProduce root, ArmyData.BattleUnitEncapsulationData unit, bool unlocked)
    {
        mRoot = root;
        mUnit = unit;
        mProduce = null;
        isUnLocked = unlocked;
        InitUI();
        UIEventListener listener = UIEventListener.Get(gameObject);
        listener.onClick = OnClickProduce;
        listener.onPress = OnPressProduce;
    }

    /// <summary>
    /// A touch orders one unit; the click that ends a hold orders nothing more. A locked elite card
    /// asks to unlock its unit once the depot holds the papers it needs, which the window then shows
    /// unlocked; short of them, it shows where the papers come from, with the way to exchange them.
    /// </summary>
    private void OnClickProduce(GameObject go)
    {
        if (isPressHandling)
        {
            isPressHandling = false;
            return;
        }
        if (!isUnLocked && mUnit != null && mUnit.IsElite())
        {
            if (mUnit.BattleUnitElite.IsUnlockAble())
            {
                mUnit.BattleUnitElite.Unlock(delegate() { mRoot.UnlockItem(this); });
            }
            else
            {
                GUIManager.Instance.ShowWindowAsync<GUIUnitPaperDropRoute>(new GUIUnitPaperDropRoute.ItemDropData(mUnit.BattleUnitElite.item, mUnit));
            }
            return;
        }
        ArmyData.SingleBattleUnitProduce produce = AddOne();
        if (produce != null)
        {
            produce.Produce(RefreshQueue);
        }
    }

    /// <summary>The release of a hold sends the units it added in one order.</summary>
    private void OnPressProduce(GameObject go, bool pressed)
    {
        isPressed = pressed;
        ticker = 0;
        if (pressed)
        {
            isPressHandling = false;
        }
        else if (isPressHandling && isUnLocked && mUnit != null)
        {
            mUnit.GetProduce(QueueData()).ProduceMulti(RefreshQueue);
        }
    }

    private void Update()
    {
        if (!isPressed)
        {
            return;
        }
        ticker += Time.deltaTime;
        if (ticker > (isPressHandling ? 1.0f / TrigerPerSecond : TrigerFirst))
        {
            ticker = 0;
            isPressHandling = true;
            AddOne();
        }
    }

    /// <summary>
    /// One more unit of the card's type in its building's queue, shown below at once, if the card is
    /// unlocked, the troops can pay for it, the queue has room and the guide's production step has not
    /// reached its count; else null. The unit that reaches the guide's count finishes its step.
    /// </summary>
    private ArmyData.SingleBattleUnitProduce AddOne()
    {
        if (!isUnLocked || mUnit == null || mRoot.IsGuideMatch(mUnit.battleUnitId) || mRoot.IsRunoutoffTroops(mUnit.DicBattleUnitData) || !mRoot.IsQueneEnough(mUnit.battleUnitId))
        {
            return null;
        }
        ArmyData.SingleBattleUnitProduce produce = mUnit.GetProduce(QueueData());
        produce.TrigerProduceMulti();
        mRoot.TrigerProduce(produce);
        mRoot.IsGuideMatch(mUnit.battleUnitId);
        return produce;
    }

    /// <summary>The card's unit as a queue entry of the window's building, for a unit not yet queued there.</summary>
    private rennotia.Player_Queue_Res.Player_Battle_Unit_Queue QueueData()
    {
        rennotia.Player_Queue_Res.Player_Battle_Unit_Queue data = new rennotia.Player_Queue_Res.Player_Battle_Unit_Queue();
        data.buildingID = mRoot.SingleBuildingData.buildingID;
        data.battleUnitID = mUnit.battleUnitId;
        data.unitLevel = mUnit.level;
        data.consumeTime = mUnit.DicBattleUnitData.consumeTime;
        return data;
    }

    /// <summary>An accepted order: the unit queue is asked for again, which the window shows.</summary>
    private void RefreshQueue()
    {
        NetSender.Instance.PlayerQueue(1, 3, 2, 2, 2, null);
    }

    public void InitItemProduce(GUIProduce root, ArmyData.SingleBattleUnitProduce produce)
    {
        mRoot = root;
        mProduce = produce;
        mUnit = produce.Root;
        isUnLocked = true;
        InitUI();
    }

    public void InitUI()
    {
        Initialize();
        if (mUnit != null && mUnit.DicBattleUnitData != null)
        {
            if (Icon != null) Icon.spriteName = mUnit.DicBattleUnitData.icon;
            if (LabelName != null) LabelName.text = LocalConfigManager.Instance.GetWordByID(mUnit.DicBattleUnitData.nameInCh);
        }
        if (LockedMark != null) LockedMark.SetActive(!isUnLocked);
        if (mProduce != null)
        {
            if (LabelNum != null) LabelNum.text = mProduce.produceNum.ToString();
            if (LabelTime != null) LabelTime.text = HelpUtil.GetTimeFormatInSeconds((int)mProduce.leftTime);
        }
        else if (mUnit != null && LabelNum != null)
        {
            LabelNum.text = mUnit.storageNum.ToString();
        }
    }

    /// <summary>
    /// A unit can be produced while it is unlocked and its troop cost fits what is left under the
    /// limit; otherwise the card is greyed.
    /// </summary>
    public void CheckProduceAble(int troops, int limit)
    {
        isProduceAble = isUnLocked && mUnit != null && troops + (int)mUnit.CostTroopsBasic <= limit;
        if (Icon != null)
        {
            Icon.color = isProduceAble ? Color.white : Color.gray;
        }
    }
}
