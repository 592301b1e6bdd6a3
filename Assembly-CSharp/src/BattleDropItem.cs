/*
 * Maps each battle drop type to its display text. Each text comes from a LocalConfigManager lookup
 * by word ID, and a literal text is passed along with each lookup. Nothing is cached, so every
 * call does a fresh lookup. A member with no case returns its own enum name, so a tip is never
 * left blank.
 */
namespace BattleUI
{
    /// <summary>
    /// Names of the things a battle drops, for the tips and the analytics records.
    /// </summary>
    public class BattleDropItem
    {
        /// <summary>
        /// Static and stateless; any caller can use it without an instance.
        /// </summary>
        public static string GetBattleDropItemName(CopyData.EDropType type)
        {
            switch (type)
            {
                case CopyData.EDropType.diamond:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000169, "钻石");
                case CopyData.EDropType.gold:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000111, "金币");
                case CopyData.EDropType.stone:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000504, "矿石");
                case CopyData.EDropType.iron:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000019, "钢材");
                case CopyData.EDropType.oil:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000021, "石油");
                case CopyData.EDropType.honor:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001293, "荣誉");
                case CopyData.EDropType.feat:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000510, "军功");
                case CopyData.EDropType.tokenCoin:
                    return LocalConfigManager.Instance.GetScriptWordByID(80000852, "荣誉代币");
                case CopyData.EDropType.Sand:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001479, "沙石");
                case CopyData.EDropType.Gnpower:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001480, "火药");
                case CopyData.EDropType.Item:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001356, "道具");
                case CopyData.EDropType.tokenArena:
                    return LocalConfigManager.Instance.GetScriptWordByID(80001304, "竞技币");
                // Any EDropType member without a case returns type.ToString(), the member name
                // exactly as written in the enum.
                default:
                    return type.ToString();
            }
        }
    }
}
