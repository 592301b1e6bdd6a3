/*
 * Holds one item's settings and parses an XML document of Item elements into a shared static list.
 * GetItemList reads each Item child of an Items root and copies the attributes that are present
 * into a new ItemConfig. It caches the result, so later calls return the same list without
 * parsing. The properties are plain get/set wrappers over their fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Mono.Xml;
using System.Security;

/// <summary>
/// Item配置，
/// </summary>
public class ItemConfig
{
    /// <summary>
    /// ID
    /// </summary>
    private int _ID;
    public int ID
    {
        get { return _ID; }
        set { _ID = value; }
    }

    /// <summary>
    /// item类型
    /// </summary>
    private int _type;
    public int type
    {
        get { return _type; }
        set { _type = value; }
    }

    /// <summary>
    /// 是否属于阵营
    /// </summary>
    private bool _zhengying;
    public bool zhengying
    {
        get { return _zhengying; }
        set { _zhengying = value; }
    }

    /// <summary>
    /// 建筑显示名字
    /// </summary>
    private int _buildingNameID;
    public int buildingNameID
    {
        get { return _buildingNameID; }
        set { _buildingNameID = value; }
    }

    /// <summary>
    /// 模型名字
    /// </summary>
    private string _modelName;
    public string modelName
    {
        get { return _modelName; }
        set { _modelName = value; }
    }

    /// <summary>
    /// 图标名字
    /// </summary>
    private string _icon;
    public string icon
    {
        get { return _icon; }
        set { _icon = value; }
    }

    /// <summary>
    /// 拥有属性ItemValue组ID
    /// </summary>
    private int _gnID;
    public int gnID
    {
        get { return _gnID; }
        set { _gnID = value; }
    }

    /// <summary>
    /// 阵营出动等级间隔1
    /// </summary>
    private int _oneLV;
    public int oneLV
    {
        get { return _oneLV; }
        set { _oneLV = value; }
    }

    /// <summary>
    /// 阵营出动等级间隔2
    /// </summary>
    private int _twoLV;
    public int twoLV
    {
        get { return _twoLV; }
        set { _twoLV = value; }
    }

    /// <summary>
    /// 阵营出动等级间隔3
    /// </summary>
    private int _threeLV;
    public int threeLV
    {
        get { return _threeLV; }
        set { _threeLV = value; }
    }

    /// <summary>
    /// Shared cache filled by the first successful parse. GetItemList returns this same list
    /// object, so changes made by one caller are seen by every later caller.
    /// </summary>
    static private List<ItemConfig> itemList = new List<ItemConfig>();
    /// <summary>
    /// 读取配置文件
    /// </summary>
    public static List<ItemConfig> GetItemList(string text)
    {
        // Once anything is cached, the text argument is ignored.
        if (itemList.Count != 0)
        {
            return itemList;
        }
        SecurityParser parser = new SecurityParser();
        parser.LoadXml(text);
        SecurityElement element = parser.ToXml();

        // A wrong root tag or a root with no children returns the still-empty list, so the next
        // call tries to parse again.
        if (element.Tag != "Items" || element.Children == null)
        {
            return itemList;
        }

        string value = null;
        foreach (SecurityElement itemId in element.Children)
        {
            // Children with other tags are skipped without notice.
            if (itemId.Tag != "Item")
            {
                continue;
            }
            ItemConfig item = new ItemConfig();
            // Each attribute is optional: a missing one leaves the field's default (0, false or
            // null), and for integer fields -1 is passed to ParseDecInt as its fallback value.
            value = itemId.Attribute("ID");
            if (value != null)
            {
                item.ID = StrParser.ParseDecInt(value, -1);
            }
            value = itemId.Attribute("type");
            if (value != null)
            {
                item.type = StrParser.ParseDecInt(value, -1);
            }
            value = itemId.Attribute("zhengying");
            if (value != null)
                item.zhengying = StrParser.ParseBool(value);
            value = itemId.Attribute("buildingNameID");
            if (value != null)
            {
                item.buildingNameID = StrParser.ParseDecInt(value, -1);
            }
            value = itemId.Attribute("modelName");
            if (value != null)
            {
                item.modelName = StrParser.ParseStr(value);
            }
            value = itemId.Attribute("icon");
            if (value != null)
            {
                item.icon = StrParser.ParseStr(value);
            }
            value = itemId.Attribute("gnID");
            if (value != null)
            {
                item.gnID = StrParser.ParseDecInt(value, -1);
            }
            value = itemId.Attribute("oneLV");
            if (value != null)
            {
                item.oneLV = StrParser.ParseDecInt(value, -1);
            }
            value = itemId.Attribute("twoLV");
            if (value != null)
            {
                item.twoLV = StrParser.ParseDecInt(value, -1);
            }
            value = itemId.Attribute("threeLV");
            if (value != null)
            {
                item.threeLV = StrParser.ParseDecInt(value, -1);
            }
            // Items are appended in document order; duplicate IDs are not checked, so both entries
            // are kept.
            itemList.Add(item);

        }
        // Logs the size of the whole cached list.
        Debug.Log("ItemConfig items num : " + itemList.Count);
        return itemList;
    }
}
