/*
 * Shows a confirmation window for granting one stock medal to one battle unit. It previews how the
 * unit's health, attack, front-armor and side-armor values would change. Show takes a two-element
 * array holding the stock medal and the unit, then resolves the medal's config and the unit's
 * granted medals. It renders once from the data already held and again when the unit's server
 * refresh calls back. Each render runs SetEffect for the four attributes, which sets the isLower
 * and isSame flags. OnClick reads those flags to decide whether to ask before GrantMedal sends the
 * request, and a response with error code 10000 closes the window.
 */
using System.Collections.Generic;
using static ArmyData;
using rennotia;
using UnityEngine;

/// <summary>
/// 勋章授予界面
/// </summary>
public class GUIMedalGrantConfirm : GUIWindow
{
    /// <summary>
    /// 标题
    /// </summary>
    public UILabel labelName;
    /// <summary>
    /// 勋章名称
    /// </summary>
    public UILabel lbMedalName;
    /// <summary>
    /// 勋章图标
    /// </summary>
    public UISprite spMedalIcon;
    /// <summary>
    /// 动画效果
    /// </summary>
    public TweenerCtrl tweenerCtrl;
    /// <summary>
    /// 作战单位名称
    /// </summary>
    public UILabel lbBattleUnitName;
    /// <summary>
    /// 已授予的勋章
    /// </summary>
    public Transform tMedals;
    /// <summary>
    /// 作战单位属性
    /// </summary>
    public Transform tAttributes;

    /// <summary>
    /// Component on this same GameObject that draws the unit; it is fetched in Show and disposed in
    /// Hide.
    /// </summary>
    private GUIMedalBattleUnit medalBattleUnit;
    private Medal_List_Res.Medal_Stock_Mes stockMedal;
    private DicMedal medal;
    private BattleUnitEncapsulationData battleUnit;
    /// <summary>
    /// The unit's granted medals, fetched once in Show; their order sets the icon slot order and
    /// which medal SetEffect compares against first.
    /// </summary>
    private List<Medal_List_Res.Medal_Granted_Mes> medals;
    /// <summary>
    /// Set when an attribute would get a smaller bonus from the new medal than from the granted
    /// medal already covering it. It is reset only in Show, so once set it stays set across later
    /// UpdateDate calls until the next Show.
    /// </summary>
    private bool isLower;
    /// <summary>
    /// Holds the result for the last attribute with a covering granted medal; it is true when that
    /// medal has the same ID as the one being offered.
    /// </summary>
    private bool isSame;

    public override void Show(object data)
    {
        // Any other payload shape leaves the window unshown and all fields untouched.
        if (data is object[] && (data as object[]).Length == 2 && (data as object[])[0] is Medal_List_Res.Medal_Stock_Mes 
            && (data as object[])[1] is BattleUnitEncapsulationData)
        {
            base.Show(data);

            stockMedal = (Medal_List_Res.Medal_Stock_Mes)(data as object[])[0];
            medal = LocalConfigManager.Instance.GetMedal(stockMedal.medalID);
            battleUnit = (BattleUnitEncapsulationData)(data as object[])[1];
            medals = MedalData.Instance.GetGrantedMedals(battleUnit.battleUnitId);
            medalBattleUnit = transform.GetComponent<GUIMedalBattleUnit>();
            isLower = false;
            isSame = false;

            labelName.text = LocalConfigManager.Instance.GetScriptWordByID(80000117, "勋章");

            // The first render uses the unit data already held, so the window fills at once.
            UpdateDate();

            // Renders again after the unit's data is refreshed from the server; false is passed as
            // the second argument.
            battleUnit.UpdateDataFromServer(delegate()
            {
                UpdateDate();
            }, false);
        }
    }

    public override void Hide()
    {
        // Null when Show never passed its type check.
        if(medalBattleUnit != null)
        {
            medalBattleUnit.Dispose();
        }
        base.Hide();
    }

    void UpdateMedal()
    {
        lbMedalName.text = LocalConfigManager.Instance.GetWordByID(medal.medalName);
        spMedalIcon.spriteName = medal.icon.ToString();
        // Called on every render, so it runs again on the render after the server refresh.
        tweenerCtrl.Play(true);
    }

    public override void UpdateDate(params object[] args)
    {
        UpdateMedal();
        lbBattleUnitName.text = LocalConfigManager.Instance.GetWordByID(battleUnit.DicBattleUnitData.nameInCh);
        medalBattleUnit.battleUnit = battleUnit.DicBattleUnitData;
        medalBattleUnit.Show();

        // With no granted medals the whole icon row is hidden.
        if (medals.Count > 0)
        {
            tMedals.gameObject.SetActive(true);
            // Picks the layout by medal count. One medal uses index 0 at the centre, two use index
            // 1 at x −24 and 24, and three use index 2; Min caps the index at the last layout.
            List<Vector2> posList = GUIMedalHelper.MedalIconPosition[Mathf.Min(medals.Count, GUIMedalHelper.MedalIconPosition.Count) - 1];
            Transform child;
            for (int i = 0, imax = tMedals.childCount; i < imax; i++)
            {
                child = tMedals.GetChild(i);
                if (i < medals.Count)
                {
                    child.gameObject.SetActive(true);
                    child.GetComponent<UISprite>().spriteName = LocalConfigManager.Instance.GetMedal(medals[i].medalID).icon.ToString();
                    child.localPosition = new Vector3(posList[i].x, posList[i].y, 0);
                    child.GetComponent<UISprite>().MarkAsChanged();

                    // Stores the granted medal on the icon, so OnClick can hand it to the tooltip
                    // when "MedalIcon" is clicked.
                    UIEventListener.Get(child.gameObject).parameter = medals[i];
                }
                else
                {
                    // Icon children beyond the granted count are hidden.
                    child.gameObject.SetActive(false);
                }
            }
        }
        else
        {
            tMedals.gameObject.SetActive(false);
        }

        // The four attribute rows are expected as the first four children of tAttributes, in this
        // order.
        SetEffect(tAttributes.GetChild(0), GUIMedalHelper.MedalTypeId.Health);
        SetEffect(tAttributes.GetChild(1), GUIMedalHelper.MedalTypeId.Attack);
        SetEffect(tAttributes.GetChild(2), GUIMedalHelper.MedalTypeId.FrontArmor);
        SetEffect(tAttributes.GetChild(3), GUIMedalHelper.MedalTypeId.SideArmor);

        base.UpdateDate(args);
    }

    private void SetEffect(Transform t, GUIMedalHelper.MedalTypeId effectId)
    {
        UIUtil.SetChildSpriteInSafe(t, "Icon", GUIMedalHelper.GetEffectIcon((int)effectId));
        UIUtil.SetChildTextInSafe(t, "name", GUIMedalHelper.GetEffectName((int)effectId));

        // orig is the unit's basic stat and originalValueIfSame is the bonus from the first
        // granted medal covering this attribute. updateValue is the bonus the new medal would
        // give, and each stays 0 when nothing applies.
        int orig = 0;
        int originalValueIfSame = 0;
        int updateValue = 0;

        switch (effectId)
        {
            case GUIMedalHelper.MedalTypeId.Health:
                orig = battleUnit.HealthBasic;
                break;
            case GUIMedalHelper.MedalTypeId.Attack:
                orig = battleUnit.AttackDamageBasic;
                break;
            case GUIMedalHelper.MedalTypeId.FrontArmor:
                orig = battleUnit.FrontArmorBasic;
                break;
            case GUIMedalHelper.MedalTypeId.SideArmor:
                orig = battleUnit.SideArmorBasic;
                break;
        }

        DicMedal m;
        // Only the first granted medal whose type covers this attribute counts; an Armor medal
        // covers both armor rows.
        foreach (Medal_List_Res.Medal_Granted_Mes mm in medals)
        {
            m = LocalConfigManager.Instance.GetMedal(mm.medalID);
            if (GUIMedalHelper.IsEffectValid((int)m.type, (int)effectId))
            {
                isSame = m.medalID == medal.medalID;
                originalValueIfSame = GUIMedalHelper.GetEffectValueAdd(orig, (int)m.effectValueType, m.effectValue);
                break;
            }
        }

        if (GUIMedalHelper.IsEffectValid((int)medal.type, (int)effectId)) 
        {
            // Example: orig 200 and a Percentage medal of 10 give ceil(10 × 200 / 100) = 20.
            updateValue = GUIMedalHelper.GetEffectValueAdd(orig, (int)medal.effectValueType, medal.effectValue);
        }

        UIUtil.SetChildTextInSafe(t, "LabelValue", orig.ToString());
        // The new medal's bonus uses one color tag if it is at least the current bonus, and
        // another tag plus isLower if it is smaller. For example, a granted Number medal of 30
        // against a new bonus of 20 takes the second branch.
        if (updateValue > 0)
        {
            if (updateValue >= originalValueIfSame)
            {
                UIUtil.SetChildTextInSafe(t, "LabelValueAdd", "[209010]+" + updateValue + "[-]");
            }
            else
            {
                UIUtil.SetChildTextInSafe(t, "LabelValueAdd", "[c02020]+" + updateValue + "[-]");
                isLower = true;
            }
        }
        else if (originalValueIfSame > 0)
        {
            // The new medal doesn't touch this attribute, so the existing bonus is shown without a
            // color tag.
            UIUtil.SetChildTextInSafe(t, "LabelValueAdd", "+" + originalValueIfSame);
        }
        else
        {
            // Neither medal affects this attribute, so the bonus label is cleared.
            UIUtil.SetChildTextInSafe(t, "LabelValueAdd", string.Empty);
        }
    }

    protected override void OnClick(GameObject go)
    {
        if (go.name.Equals("BtnGrant"))
        {
            // A smaller bonus takes precedence over the same-medal prompt, and both prompts call
            // GrantMedal only on confirm.
            if (isLower)
            {
                GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000117, "勋章"),
                    LocalConfigManager.Instance.GetScriptWordByID(80000917, "已经有一个更强的勋章生效，是否替换？"), 
                    GrantMedal, 
                    null,
                    0,
                    LocalConfigManager.Instance.GetScriptWordByID(80000120, "继续替换"), 
                    GUIConfirm.moneyType.None);
            }
            else if (isSame)
            {
                GUIConfirm.Confirm(LocalConfigManager.Instance.GetScriptWordByID(80000117, "勋章"),
                    LocalConfigManager.Instance.GetScriptWordByID(80000918, "已授予过同品质勋章，是否继续？"),
                    GrantMedal,
                    null,
                    0,
                    LocalConfigManager.Instance.GetScriptWordByID(80000120, "继续替换"),
                    GUIConfirm.moneyType.None);
            }
            else
            {
                // With no conflict, the request goes out without a prompt.
                GrantMedal();
            }
        }
        else if (go.name.Equals("MedalIcon"))
        {
            GUIManager.Instance.ShowWindowAsync<GUIMedalTooltip>(UIEventListener.Get(go).parameter);
        }
        // Every click, handled here or not, is also passed to the base window.
        base.OnClick(go);
    }

    private void GrantMedal()
    {
        // Sends the stock medal ID, the value 1 and the unit ID. The window closes only when the
        // response's errorCode is 10000; otherwise it stays open.
        NetSender.Instance.Medal_Grant_Req(stockMedal.medalID, 1, battleUnit.battleUnitId, (Packet p) =>
        {
            Medal_Grant_Res res = (Medal_Grant_Res)p.data;
            if (res.errorCode == 10000)
            {
                Hide();
            }
        });
    }
}
