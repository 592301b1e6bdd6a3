/*
 * Static helpers for NGUI widgets. They map resource, effect, camp and building IDs to sprite
 * names, localized resource names and colors, resize sprites to fit a box, and read a scroll
 * view's normalized position. They also set text, sprites, colors or active state on named
 * children. The ID enums feed the two lookup dictionaries and the name and icon branches, so a new
 * enum member gets an icon or a name only once it is added to the matching table or branch. No
 * method keeps state between calls, and the dictionaries and colors are only read after static
 * initialization.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class UIUtil
{
    /// <summary>
    /// Members take the values 0 to 23 in declaration order, and Armor jumps to 100. These int
    /// values are the keys of dicEffectSpriteName and the id argument of SetIcon and SetEffectIcon.
    /// </summary>
    public enum EffectId
    {
        Health, //生命
        AttackDamage,  //攻击力
        FrontArmor,  //前装甲
        SideArmor,  //侧装甲
        AttackFrequency,  //攻击频率
        AttackRange,  //基础攻击范围
        DisAttackRange,   //盲区攻击
        SightRange,  //视野
        SpeedOnGrass,   //草地速度
        SpeedOnHills,   //山地速度
        SpeedOnSand,   //沙地速度
        SpeedOnSnow,   //雪地速度
        SpeedOnRoad,   //公路速度
        RotationSpeed,   //旋转速度
        AccurateRate,  //命中正常
        DodgeRate,  //闪避正常
        CritRate,  //暴击正常
        InnerRange,   //内圈范围
        InnerDamageRate,   //内圈伤害
        OuterRange,   //外圈范围
        OuterDamageRate,   //外圈伤害
        EnginePower,   //发动机功率
        Weight,   //载重
        Crew,   //车组
        Armor = 100
    }

    /// <summary>
    /// Values run from Diamond = 0 to Troop = 7. NONE (8) is what
    /// GetResourceIDFromBuildingFuntionID returns for building functions that yield no resource.
    /// </summary>
    public enum ResourceId
    {
        Diamond,  //钻石
        Gold,  //黄金
        Iron,  //钢铁
        Life,  //粮食
        Oil,  //石油
        Stone,  //石材
        Exp,   //经验
        Troop, //兵员
        NONE,

    };

    public enum Color32Define
    {
        White = 0,
        Red = 1,
        Green = 2,
        Blue = 3,
        Gray = 4,
        Orange = 5,
        YellowWhite = 6,
    };

    public enum IconType
    {
        Resource,
        Effect,
    }

    /// <summary>
    /// Keyed by the ResourceId int value. Troop and NONE have no entry, so lookups for them yield
    /// null.
    /// </summary>
    static Dictionary<int, string> dicResourceSpriteName = new Dictionary<int, string>()
    {
        {(int)ResourceId.Diamond, "资源蓝钻"},
        {(int)ResourceId.Gold, "资源金币"},
        {(int)ResourceId.Iron, "资源钢材"},
        {(int)ResourceId.Life, ""},
        {(int)ResourceId.Oil, "资源石油"},
        {(int)ResourceId.Stone, "资源石块"},
        {(int)ResourceId.Exp, "Icon_EXP"},
    };

    /// <summary>
    /// Only Health through AttackRange, plus Armor, have sprites here. Every other EffectId value
    /// leaves SetEffectIcon with a null sprite name.
    /// </summary>
    static Dictionary<int, string> dicEffectSpriteName = new Dictionary<int, string>()
    {
        {(int)EffectId.Health, "Icon_shengming1"},
        {(int)EffectId.AttackDamage, "Icon_gongji"},
        {(int)EffectId.FrontArmor, "Icon_qianzhuangjia"},
        {(int)EffectId.SideArmor, "Icon_houzhuangjia"},
        {(int)EffectId.AttackFrequency, "Icon_shesu"},
        {(int)EffectId.AttackRange, "Icon_fanwei"},
        {(int)EffectId.Armor, "Icon_zhuangjia"},
    };
    static Color spriteNormalColor = new Color(1, 1, 1, 1f);

    /// <summary>
    /// SetGrey(sprite, true) applies this black tint, and false restores the opaque white tint.
    /// </summary>
    static Color spriteGreyColor = Color.black;
    public static void SetGrey(UISprite sprite, bool bGrey)
    {
        if (bGrey)
        {
            sprite.color = spriteGreyColor;
        }
        else
        {
            sprite.color = spriteNormalColor;
        }
    }

    /// <summary>
    /// Sets all three RGB channels to c, so c = 0.5 with a = 1 gives an opaque mid-grey tint. Both
    /// values are used as 0..1 color components.
    /// </summary>
    public static void SetGrey(UISprite sprite, float c, float a)
    {
        sprite.color = new Color(c, c, c, a);
    }


    /// <summary>
    /// Dispatches on iconType, and any other value leaves the sprite untouched.
    /// </summary>
    public static void SetIcon(UISprite icon, IconType iconType, int id)
    {
        if (iconType == IconType.Resource)
        {
            SetResourceIcon(icon, id);
        }
        else if (iconType == IconType.Effect)
        {
            SetEffectIcon(icon, id);
        }
    }

    /// <summary>
    /// The TryGetValue result flag is not used. On a missing id, resourceName stays null and that
    /// null is still passed to AssemBleAtlas.
    /// </summary>
    public static void SetResourceIcon(UISprite icon, int id)
    {
        string resourceName = null;
        if (dicResourceSpriteName.TryGetValue(id, out resourceName))
        {

        }
        UIAtlasData.Instance.AssemBleAtlas(icon, resourceName);
    }

    /// <summary>
    /// Returns the dictionary's sprite name, or null for any id without an entry, such as Troop or
    /// NONE.
    /// </summary>
    public static string GetResourceIcon(int id)
    {
        string resourceName = null;
        if (dicResourceSpriteName.TryGetValue(id, out resourceName))
        {

        }
        return resourceName;
    }

    /// <summary>
    /// Unlike SetResourceIcon, this writes the name onto the sprite's current atlas rather than
    /// going through UIAtlasData. MarkAsChanged makes NGUI rebuild the widget.
    /// </summary>
    public static void SetEffectIcon(UISprite icon, int id)
    {
        string spriteName = null;

        if (dicEffectSpriteName.TryGetValue(id, out spriteName))
        {

        }

        icon.spriteName = spriteName;
        icon.MarkAsChanged();
    }

    //保持比例根据宽高等比例缩放
    public static void AdjustSpriteSize(UISprite sprite, int widthLimit, int heightLimit)
    {
        // MakePixelPerfect first resets the sprite to its native size, so the ratio below comes
        // from the source image rather than from the widget's earlier size.
        sprite.MakePixelPerfect();

        var curWidth = sprite.width;
        var curHeight = sprite.height;

        var widthScale = (float)curWidth / curHeight;
        var widthLimitScale = (float)widthLimit / heightLimit;

        // Compares aspect ratios to find which limit binds. A 200x100 sprite in a 100x100 box has
        // ratio 2 >= 1, so its width becomes 100 and its height 100 / 200 * 100 = 50. A 100x200
        // sprite takes the else branch and ends up 50x100. The int cast truncates the scaled side.
        if (widthScale >= widthLimitScale)
        {
            sprite.height = (int)((float)widthLimit / curWidth * curHeight);
            sprite.width = widthLimit;
        }
        else
        {
            sprite.width = (int)((float)heightLimit / curHeight * curWidth);
            sprite.height = heightLimit;
        }
        sprite.MarkAsChanged();
    }


    #region 建筑
    /// <summary>
    /// Only the four factory function types map to a resource, and any other function ID returns
    /// ResourceId.NONE.
    /// </summary>
    public static ResourceId GetResourceIDFromBuildingFuntionID(int functionID)
    {
        ResourceId id = ResourceId.NONE;

        switch (functionID)
        {
            case (int)BuildingData.EBuildingFunctionType.GoldFactory:
                id = ResourceId.Gold;
                break;
            case (int)BuildingData.EBuildingFunctionType.IronFactory:
                id = ResourceId.Iron;
                break;
            case (int)BuildingData.EBuildingFunctionType.OilFactory:
                id = ResourceId.Oil;
                break;
            case (int)BuildingData.EBuildingFunctionType.StoneFactory:
                id = ResourceId.Stone;
                break;
        }

        return id;
    }
    #endregion

    #region ScrollView
    /// <summary>
    /// Returns 0..1 along the given axis. Horizontal reads 0 with the left end showing and 1 at the
    /// right end. Vertical reads 0 with the top showing and 1 at the bottom. Any other Movement
    /// value, or content with no extent on that axis, returns 0.
    /// </summary>
    public static float GetScrollViewProgress(UIScrollView scrollView, UIScrollView.Movement movement)
    {
        if (movement == UIScrollView.Movement.Horizontal || movement == UIScrollView.Movement.Vertical)
        {          
            Bounds bounds = scrollView.bounds;
            Vector2 min = bounds.min;
            Vector2 max = bounds.max;

            if ((movement == UIScrollView.Movement.Horizontal && max.x > min.x) ||
                (movement == UIScrollView.Movement.Vertical && max.y > min.y))
            {
                Vector4 finalClipRegion = scrollView.panel.finalClipRegion;

                float size, contentSize, scrollValue, viewSize, viewMin, viewMax;

                if (movement == UIScrollView.Movement.Horizontal)
                {
                    // The clip size is rounded to an even integer before halving, so a width of
                    // 401 becomes 400 and a half-width of 200. Soft clipping then narrows it by
                    // the softness so that the faded border is not counted as visible.
                    int hx = Mathf.RoundToInt(finalClipRegion.z);
                    if ((hx & 1) != 0) --hx;
                    float hw = hx * 0.5f;
                    hw = Mathf.Round(hw);
                    if (scrollView.panel.clipping == UIDrawCall.Clipping.SoftClip) hw -= scrollView.panel.clipSoftness.x;

                    // Here size is the content extent and contentSize is the visible viewport
                    // width. scrollValue and viewSize start out as the content's min and max edges
                    // and are turned into distances below.
                    size = max.x - min.x;
                    contentSize = hw * 2f;
                    scrollValue = min.x;
                    viewSize = max.x;
                    viewMin = finalClipRegion.x - hw;
                    viewMax = finalClipRegion.x + hw;
                }
                else
                {
                    int hy = Mathf.RoundToInt(finalClipRegion.w);
                    if ((hy & 1) != 0) --hy;
                    float hh = hy * 0.5f;
                    hh = Mathf.Round(hh);
                    if (scrollView.panel.clipping == UIDrawCall.Clipping.SoftClip) hh -= scrollView.panel.clipSoftness.y;

                    size = max.y - min.y;
                    contentSize = hh * 2f;
                    scrollValue = min.y;
                    viewSize = max.y;
                    viewMin = finalClipRegion.y - hh;
                    viewMax = finalClipRegion.y + hh;
                }

                // scrollValue becomes the amount of content hidden before the view, and viewSize
                // the amount hidden after it. For example, content spanning 0..1000 under a
                // 400-wide clip centred at 300 (view 100..500) gives 100 and 500.
                scrollValue = viewMin - scrollValue;
                viewSize = viewSize - viewMax;

                // When the viewport is smaller than the content, both distances are divided by the
                // content size, giving 100/1000 = 0.1 and 500/1000 = 0.5. When the content fits,
                // the distances are negative and are flipped before clamping.
                if (contentSize < size)
                {
                    scrollValue = Mathf.Clamp01(scrollValue / size);
                    viewSize = Mathf.Clamp01(viewSize / size);
                }
                else
                {
                    scrollValue = Mathf.Clamp01(-scrollValue / size);
                    viewSize = Mathf.Clamp01(-viewSize / size);
                }

                // The position is the hidden-before share of all hidden content: 0.1 / 0.6 ≈
                // 0.167, which equals 100 of the 600 scrollable units. A total of 0.001 or less
                // means nothing is hidden, which gives 1 for horizontal and 0 for vertical.
                float total = scrollValue + viewSize;

                if (movement == UIScrollView.Movement.Horizontal)
                {
                    return total > 0.001f ? scrollValue / total : 1f;
                }
                else
                {
                    return total > 0.001f ? (1f - scrollValue / total) : 0f;
                }
            }
        }

        return 0;
    }

    #endregion


    #region 文字/颜色
    /// <summary>
    /// Starts from opaque white, which White and any unlisted value keep. The alpha argument always
    /// replaces the chosen color's alpha.
    /// </summary>
    public static Color GetColor(Color32Define color = Color32Define.White, float alpha = 1)
    {
        Color ret = new Color(1, 1, 1, 1);
        if (color == Color32Define.Gray)
        {
            ret = Color.gray;
        }
        else if (color == Color32Define.Green)
        {
            ret = Color.green;
        }
        else if (color == Color32Define.Red)
        {
            ret = Color.red;
        }
        else if (color == Color32Define.Blue)
        {
            ret = Color.blue;
        }
        else if (color == Color32Define.Orange)
        {
            ret = new Color(0.99f, 0.5f, 0.25f, 1);
        }
        else if (color == Color32Define.YellowWhite)
        {
            ret = new Color(1, 1, 224 / 255f, 1);
        }
        ret.a = alpha;
        return ret;
    }

    /// <summary>
    /// alpha is on a 0..255 scale and is divided by 255 before GetColor. The Color32 conversion
    /// then maps each channel back to a byte.
    /// </summary>
    public static Color32 GetColor32(Color32Define colord = Color32Define.White, int alpha = 255)
    {
        Color color = GetColor(colord, alpha / 255f);
        return (Color32)color;
    }
    #endregion

    #region 资源图标
    //获取资源名称
    public static string GetResourceName(ResourceId id)
    {
        // Translates the ID to Math_fields.EResourceType and defers to the int overload. Diamond
        // maps to Type_Crystal, and Life, Exp, Troop and NONE return an empty string.
        if (id == ResourceId.Gold)
        {
            return GetResourceName((int)Math_fields.EResourceType.Type_Gold);
        }
        else if (id == ResourceId.Iron)
        {
            return GetResourceName((int)Math_fields.EResourceType.Type_Iron);
        }
        else if (id == ResourceId.Stone)
        {
            return GetResourceName((int)Math_fields.EResourceType.Type_Stone);
        }
        else if (id == ResourceId.Oil)
        {
            return GetResourceName((int)Math_fields.EResourceType.Type_Oil);
        }
        else if (id == ResourceId.Diamond)
        {
            return GetResourceName((int)Math_fields.EResourceType.Type_Crystal);
        }
        return string.Empty;
    }
    #endregion

    #region 设置UILable
    //使用文字安全设置text (只有在root存在或者存在ChileNeme时才会调用设置UILabel是否存在)
    public static UILabel SetChildTextInSafe(Transform root, string ChileNeme, string text)
    {
        // Of the child helpers here, only this one accepts a null root. It returns null when the
        // child is missing, and otherwise returns the child's UILabel, which is null if there is
        // none.
        Transform tran = (root == null ? null : root.Find(ChileNeme));
        if (tran != null)
        {
            UILabel label = tran.GetComponent<UILabel>();
            if (label != null)
            {
                label.text = text;
            }
            return label;
        }
        return null;
    }

    //使用图片走安全加载
    public static UISprite SetChildSpriteInSafe(Transform root, string ChileNeme, string spriteName)
    {
        // root must be non-null here. Returns null when no child matches, and otherwise returns
        // the child's UISprite, which is null if there is none.
        Transform tran = root.Find(ChileNeme);
        if (tran != null)
        {
            UISprite sprite = tran.GetComponent<UISprite>();
            if (sprite != null)
            {
                UIAtlasData.Instance.AssemBleAtlas(sprite, spriteName);
            }
            return sprite;
        }
        return null;
    }

    //通过路径设置图片 专用于设置icon_ANewRes 路径
    public static UISprite SetChildSpriteIconAtlasInSafe(Transform root, string ChileNeme, string spriteName)
    {
        Transform tran = root.Find(ChileNeme);
        if (tran != null)
        {
            UISprite sprite = tran.GetComponent<UISprite>();
            if (sprite != null)
            {
                // The body is identical to SetChildSpriteInSafe. The name is resolved through
                // UIAtlasData rather than the sprite's current atlas.
                UIAtlasData.Instance.AssemBleAtlas(sprite, spriteName);
            }
            return sprite;
        }
        return null;
    }
    //使用Sprite Tint颜色 
    public static UISprite SetChildSpriteColorSafe(Transform root, string ChileNeme, Color color)
    {
        Transform tran = root.Find(ChileNeme);
        if (tran != null)
        {
            UISprite sprite = tran.GetComponent<UISprite>();
            if (sprite != null)
            {
                // Writes the tint straight onto the widget, and root must be non-null.
                sprite.color = color;
            }
            return sprite;
        }
        return null;
    }
    #endregion

    #region 其他
    /// <summary>
    /// 获得阵营图片
    /// </summary>
    public static string GetCampIconSpriteName(int camp)
    {
        // Camps 1 to 3 each have their own sprite, and any other value yields an empty string.
        if (camp == 1)
        {
            return "Icon_zhenying01";
        }
        else if (camp == 2)
        {
            return "Icon_zhenying02";
        }
        else if (camp == 3)
        {
            return "Icon_zhenying03";
        }
        return string.Empty;
    }

    //使用画面激活元素
    public static GameObject ActiveChildInSafe(Transform RootItem, string ChildName, bool active)
    {
        // RootItem must be non-null. Transform.Find resolves the name relative to RootItem, so a
        // slash-separated path such as "a/b" also works.
        Transform ChildRootShow = RootItem.Find(ChildName);
        if (ChildRootShow != null)
        {
            ChildRootShow.gameObject.SetActive(active);
            return ChildRootShow.gameObject;
        }
        return null;
    }

    //获取图片
    public static UISprite SetSpriteSafe(GameObject go, string spriteName)
    {
        UISprite sp = go.GetComponent<UISprite>();
        // Unity's bool conversion is false when no UISprite is attached; then nothing is set. The
        // name is set on the sprite's current atlas, not through UIAtlasData.
        if (sp)
        {
            sp.spriteName = spriteName;
        }
        return sp;
    }
    //获取文字
    public static UILabel SetTextSafe(GameObject go, string text)
    {
        UILabel lb = go.GetComponent<UILabel>();
        if (lb)
        {
            lb.text = text;
        }
        return lb;
    }
    /// <summary>
    /// 根据资源类型显示图标
    /// </summary>
    public static string GetResIconName(int Type)
    {
        // Unmatched types return an empty string.
        string resIconName = string.Empty;
        if (Type == (int)Math_fields.EResourceType.Type_Gold)
        {
            resIconName = "金币 大";
        }
        else if (Type == (int)Math_fields.EResourceType.Type_Stone)
        {
            resIconName = "石块 大";
        }
        else if (Type == (int)Math_fields.EResourceType.Type_Oil)
        {
            resIconName = "石油 大";
        }
        else if (Type == (int)Math_fields.EResourceType.Type_Iron)
        {
            resIconName = "钢材 大";
        }

        else if (Type == (int)Math_fields.EResourceType.Type_Crystal)
        {
            resIconName = "蓝钻 大";
        }
        else if (Type == (int)Math_fields.EResourceType.Type_Medal)
        {
            resIconName = "经验 大";
        }

        return resIconName;
    }

    /// <summary>
    /// 根据建筑类型显示图标
    /// </summary>
    public static string GetResIconName(BuildingData.EBuildingFunctionType Type)
    {
        // Mirrors the int overload keyed by building type. Each factory shares its resource's
        // icon, Headquarters shares the Crystal icon and MedalGrant shares the Medal icon.
        string resIconName = string.Empty;
        if (Type == BuildingData.EBuildingFunctionType.GoldFactory)
        {
            resIconName = "金币 大";
        }
        else if (Type == BuildingData.EBuildingFunctionType.StoneFactory)
        {
            resIconName = "石块 大";
        }
        else if (Type == BuildingData.EBuildingFunctionType.OilFactory)
        {
            resIconName = "石油 大";
        }
        else if (Type == BuildingData.EBuildingFunctionType.IronFactory)
        {
            resIconName = "钢材 大";
        }

        else if (Type == BuildingData.EBuildingFunctionType.Headquarters)
        {
            resIconName = "蓝钻 大";
        }
        else if (Type == BuildingData.EBuildingFunctionType.MedalGrant)
        {
            resIconName = "经验 大";
        }

        return resIconName;
    }

    /// <summary>
    /// 根据资源类型返回资源名称
    /// </summary>
    public static string GetResourceName(int Type)
    {
        // Each type is looked up by a fixed word ID, with a Chinese default string passed
        // alongside. Unmatched types return an empty string.
        if (Type == (int)Math_fields.EResourceType.Type_Gold)
            return LocalConfigManager.Instance.GetScriptWordByID(80000018, "黄金");
        else if (Type == (int)Math_fields.EResourceType.Type_Stone)
            return LocalConfigManager.Instance.GetScriptWordByID(80000020, "石矿");
        else if (Type == (int)Math_fields.EResourceType.Type_Oil)
            return LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
        else if (Type == (int)Math_fields.EResourceType.Type_Iron)
            return LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");

        else if (Type == (int)Math_fields.EResourceType.Type_Crystal)
            return LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
        else if (Type == (int)Math_fields.EResourceType.Type_Medal)
            return LocalConfigManager.Instance.GetScriptWordByID(80000110, "经验");

        return string.Empty;
    }

    public static void IdentityTransform(Transform parent, Transform target, Vector3 localPosition, bool checkParentChanged = true)
    {
        // This must be captured before the parent is assigned, because afterwards target.parent
        // always equals parent. With checkParentChanged false, the widget notification below is
        // skipped entirely.
        bool parentChanged = checkParentChanged ? (parent != target.parent) : false;
        target.parent = parent;
        target.localPosition = localPosition;
        target.localRotation = Quaternion.identity;
        target.localScale = Vector3.one;
        // 如果父类改变了,修正遮罩
        if (parentChanged)
        {
            UIWidget[] vWidgets = target.GetComponentsInChildren<UIWidget>();
            if (vWidgets.Length > 0)
            {
                // Widgets returned by GetComponentsInChildren, which includes target itself and
                // skips inactive objects, are told of the new parent, walking from the end of the
                // array.
                for (int i = vWidgets.Length - 1; i >= 0; i--)
                {
                    vWidgets[i].ParentHasChanged();
                }
            }
        }
    }

    public static void IdentityTransform(Transform parent, Transform target,  bool checkParentChanged = true)
    {
        // Performs the same reset but places target at the new parent's origin.
        IdentityTransform(parent, target, Vector3.zero, checkParentChanged);
    }
    #endregion
}
