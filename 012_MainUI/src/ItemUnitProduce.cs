using UnityEngine;

/// <summary>
/// A unit card of the production window (GUIProduce). As a normal card (InitItemNomal) it shows
/// a unit that can be produced, locked or not, and greys out when the troops left cannot pay for
/// it; as a queue card (InitItemProduce) it shows one production order with its count and time.
/// GUIProduce reads the clicks from the card's name ("Add:id", "Lock:id").
/// </summary>
public class ItemUnitProduce : MonoBehaviour
{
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
