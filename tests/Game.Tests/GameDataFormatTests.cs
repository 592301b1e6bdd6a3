/*
 * Checks two text formats the game reads: ItemConfig.GetItemList turns an Items XML string into
 * one ItemConfig per Item element, and BattleHelpUtil turns a list of dead units into JSON and
 * back. Each test builds its input inline, so no files or game state are involved.
 */
using System.Collections.Generic;
using rennotia;
using Xunit;

namespace Game.Tests
{
    /// <summary>Text formats the game reads: ItemConfig's XML and the JSON that BattleHelpUtil writes and reads back.</summary>
    public class GameDataFormatTests
    {
        [Fact]
        public void ItemConfig_reads_its_Items_xml()
        {
            // Only the two Item elements count, since the Note element is skipped. The second Item
            // has a non-numeric ID, a zhengying of "0" and no other attributes, which gives the
            // fallback cases checked below.
            const string xml =
                "<Items>" +
                "<Item ID=\"1001\" type=\"2\" zhengying=\"true\" buildingNameID=\"50001\" modelName=\" tank_01 \" icon=\"icon_tank\" gnID=\"7\" oneLV=\"5\" twoLV=\"10\" threeLV=\"15\"/>" +
                "<Note ID=\"9\"/>" +
                "<Item ID=\"x1\" type=\"3\" zhengying=\"0\"/>" +
                "</Items>";
            List<ItemConfig> items = ItemConfig.GetItemList(xml);

            Assert.Equal(2, items.Count);
            ItemConfig a = items[0];
            // modelName is given as " tank_01 " and is expected back trimmed, and zhengying="true"
            // comes back as the bool true.
            Assert.Equal(new object[] { 1001, 2, true, 50001, "tank_01", "icon_tank", 7, 5, 10, 15 },
                new object[] { a.ID, a.type, a.zhengying, a.buildingNameID, a.modelName, a.icon, a.gnID, a.oneLV, a.twoLV, a.threeLV });
            ItemConfig b = items[1];
            Assert.Equal(-1, b.ID);       // present but not a number
            Assert.Equal(3, b.type);
            Assert.False(b.zhengying);
            Assert.Null(b.modelName);     // missing
            Assert.Equal(0, b.gnID);
        }

        [Fact]
        public void The_dead_unit_list_comes_back_from_its_json()
        {
            var dead = new List<Battle_Unit_Start_Mes>
            {
                new Battle_Unit_Start_Mes { battleUnitID = 30101, unitLevel = 3, unitNum = 12 },
                new Battle_Unit_Start_Mes { battleUnitID = 30205, unitLevel = 10, unitNum = 0 },
            };
            string json = BattleHelpUtil.EncryptBattleUnitDeadList(dead);
            List<Battle_Unit_Start_Mes> back = BattleHelpUtil.DecryptBattleUnitDeadList(json);

            // Each unit is written as an array of its three numbers in field order (battleUnitID,
            // unitLevel, unitNum), with no property names.
            Assert.Equal("[[30101,3,12],[30205,10,0]]", json);
            Assert.Equal(2, back.Count);
            Assert.Equal(new[] { 30101, 3, 12, 30205, 10, 0 },
                new[] { back[0].battleUnitID, back[0].unitLevel, back[0].unitNum, back[1].battleUnitID, back[1].unitLevel, back[1].unitNum });
        }
    }
}
