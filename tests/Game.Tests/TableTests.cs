/*
 * Writes small tab-separated table files through TestGame and reads them back through DataInstance
 * to check how rows are keyed, ordered and typed. Repeated header names collect into list fields,
 * and empty or odd cells fall back to defaults. One test checks that a missing file gives an empty
 * table. Another checks every Tab_ class against the header of the table file shipped in the build
 * output.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Shark;
using UnityEngine;
using Xunit;

namespace Game.Tests
{
    public class TableTests
    {
        [Fact]
        public void TableFileLoadsRowsByIdInFileOrder()
        {
            TestGame.Start();
            TestGame.Table<Tab_SYHBonusByStage>(
                "Id\tItemID\tItemNum\tNote\tItemID\tItemNum",
                "7\t101\t2\tfirst\t102\t5",
                "3\t-1\t0\tsecond\t103\t1");

            DataInstance<Tab_SYHBonusByStage> table = DataInstance<Tab_SYHBonusByStage>.Instance;

            // Both ItemID columns fill ItemIDList in column order, and -1 is kept as it stands:
            // the loader does not filter rows.
            Assert.Equal(new[] { 101, 102 }, table.GetDataById(7).ItemIDList);
            Assert.Equal(new[] { 2, 5 }, table.GetDataById(7).ItemNumList);
            Assert.Equal(new[] { -1, 103 }, table.GetDataById(3).ItemIDList);
            // ListData keeps file order, so row 7 comes before row 3 even though 3 is the smaller
            // id.
            Assert.Equal(new[] { table.GetDataById(7), table.GetDataById(3) }, table.ListData);
            // An id that no row has returns null instead of throwing.
            Assert.Null(table.GetDataById(5));
        }

        [Fact]
        public void CellsTakeTheirFieldTypes()
        {
            TestGame.Start();
            // The empty cells must read as 0 or false. Bools accept 1, 0, true, True and false,
            // and the stray \r on the last line must not break the final bool.
            TestGame.Table<Tab_CommonItem>(
                "Id\tName\tClassID\tIsRareItem\tCanThrow\tIsAuctionItem\tIsDestory",
                "5\t青锋剑\t4\t1\ttrue\t0\t",
                "6\tStone\t\tfalse\tTrue\t1\t0\r");
            TestGame.Table<Tab_AttrPowerBase>("Id\tRatio", "1\t0.25");

            Tab_CommonItem sword = DataInstance<Tab_CommonItem>.Instance.GetDataById(5);
            Tab_CommonItem stone = DataInstance<Tab_CommonItem>.Instance.GetDataById(6);
            Assert.Equal(5, sword.Id);
            Assert.Equal("青锋剑", sword.Name);
            Assert.Equal(4, sword.ClassID);
            Assert.True(sword.IsRareItem && sword.CanThrow);
            Assert.False(sword.IsAuctionItem || sword.IsDestory);
            Assert.Equal(0, stone.ClassID);
            Assert.True(!stone.IsRareItem && stone.CanThrow && stone.IsAuctionItem);
            Assert.Equal(0.25f, DataInstance<Tab_AttrPowerBase>.Instance.GetDataById(1).Ratio);
        }

        [Fact]
        public void MissingTableFileGivesAnEmptyTable()
        {
            TestGame.Start();
            TestGame.Table<Tab_TheInherit>("Id", "1");
            // The delete comes after Table reset the instance but before its first use, so the
            // empty table shows that the file is read on first access.
            File.Delete(Path.Combine(Resources.root, "Tables", "TheInherit.txt"));

            Assert.Empty(DataInstance<Tab_TheInherit>.Instance.ListData);
            Assert.Null(DataInstance<Tab_TheInherit>.Instance.GetDataById(1));
        }

        [Fact]
        public void ShippedTableHeadersNameTheirClassesFields()
        {
            // No TestGame.Start here: the shipped files are read straight from the build output's
            // Resources folder.
            Type[] tabs = typeof(DataInstance<>).Assembly.GetTypes().Where(t => t.Namespace == "Shark" && t.Name.StartsWith("Tab_")).ToArray();
            foreach (Type tab in tabs)
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", "Tables", tab.Name.Substring(4) + ".txt");
                string[] columns = File.ReadAllLines(file)[0].Split('\t');
                Assert.Contains(columns[0], new[] { "Id", "ID" });
                foreach (FieldInfo field in tab.GetFields())
                {
                    // A List<int> field is named with the suffix of its column plus four
                    // characters, so ItemIDList must match an ItemID column.
                    Assert.Contains(field.FieldType == typeof(System.Collections.Generic.List<int>) ? field.Name.Substring(0, field.Name.Length - 4) : field.Name, columns);
                }
            }
        }
    }
}
