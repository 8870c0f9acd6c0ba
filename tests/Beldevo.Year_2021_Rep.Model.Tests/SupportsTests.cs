/*
 * Checks the smaller helper types. These are the fixed ChangeType and ChangeReason lookups, group
 * headers chosen by category number, change notification on the statistic tree nodes and summary
 * indicators, and the status texts of a reporting unit. Lookups are asserted to return the same
 * shared instances, and null for unknown ids, names or mismatched types.
 */
using System.ComponentModel;
using System.Data;
using System.Linq;
using Xunit;

namespace Beldevo.Year_2021_Rep.Model.Tests
{
    /// <summary>
    /// 变化类型与原因、分析表分组、指标统计树、汇总指标和填报单位状态
    /// </summary>
    public class SupportsTests
    {
        [Fact]
        public void J18_ChangeTypesAndTheirReasons()
        {
            // Lookups by id and by name return the shared instance, and an unknown id or name
            // gives null.
            Assert.Same(ChangeType.Same, ChangeType.GetModelById(3));
            Assert.Same(ChangeType.NotComparable, ChangeType.GetModelByName("不可比"));
            Assert.Null(ChangeType.GetModelById(9));
            Assert.Null(ChangeType.GetModelByName("其他"));

            ChangeType[] types = { ChangeType.Increase, ChangeType.Decrease, ChangeType.Same, ChangeType.NotComparable };
            // The reasons of these four types, taken in this order, have ids 0 through 7 with no
            // gaps.
            Assert.Equal(Enumerable.Range(0, 8), types.SelectMany(t => ChangeReason.GetListByChangTypeId(t)).Select(r => r.Id));
            foreach (ChangeType type in types)
            {
                foreach (ChangeReason reason in ChangeReason.GetListByChangTypeId(type))
                {
                    // Each reason is found by its id and by its name only under its own change
                    // type.
                    Assert.Same(reason, ChangeReason.GetModelById(reason.Id, type));
                    Assert.Same(reason, ChangeReason.GetModelByName(reason.Name, type));
                }
            }
            Assert.Equal(new[] { "教育经费投入稳定", "人员支出稳定" }, ChangeReason.GetListByChangTypeId(ChangeType.Same).Select(r => r.Name));
            // The two reasons of Same are ids 4 and 5, in list order.
            Assert.Equal("教育经费投入稳定", ChangeReason.GetModelById(4, ChangeType.Same).Name);
            Assert.Equal(5, ChangeReason.GetModelByName("人员支出稳定", ChangeType.Same).Id);
        }

        [Fact]
        public void ChangeReasonIsNullForAllOrAReasonOfAnotherType()
        {
            // All has no reason list at all, so every lookup under it gives null.
            Assert.Null(ChangeReason.GetListByChangTypeId(ChangeType.All));
            Assert.Null(ChangeReason.GetModelById(4, ChangeType.All));
            Assert.Null(ChangeReason.GetModelByName("人员支出稳定", ChangeType.All));
            // Id 4 belongs to Same, so looking it up under Increase gives null.
            Assert.Null(ChangeReason.GetModelById(4, ChangeType.Increase));
            Assert.Null(ChangeReason.GetModelByName("口径变化", ChangeType.Same));
        }

        [Fact]
        public void J19_GroupHeaderComesFromTheCategoryColumn()
        {
            DataTable table = TestData.Table("DQMC,FXBZB,changReason", 1);
            DataRow row = table.Rows[0];
            // Category 1 takes DQMC, 2 takes FXBZB, 3 takes changReason, and any other number
            // leaves Header null.
            Assert.Equal("DQMC1", new ModelFxbGroupBy(row, 1).Header);
            Assert.Equal("FXBZB1", new ModelFxbGroupBy(row, 2).Header);
            Assert.Equal("changReason1", new ModelFxbGroupBy(row, 3).Header);
            Assert.Null(new ModelFxbGroupBy(row, 4).Header);
        }

        [Fact]
        public void J20_StatisticTreeNotifiesUntilTheHandlerIsRemoved()
        {
            TreeNodeStatisticByIndex parent = new TreeNodeStatisticByIndex();
            // The test sets Parent itself when adding the child.
            TreeNodeStatisticByIndex child = new TreeNodeStatisticByIndex { Parent = parent };
            parent.Children.Add(child);
            Assert.Same(parent, parent.Children[0].Parent);

            string changed = null;
            PropertyChangedEventHandler handler = (s, e) => changed = e.PropertyName;
            child.PropertyChanged += handler;
            child.ZBMC = "学生数";
            Assert.Equal("ZBMC", changed);
            child.IsExpanded = true;
            Assert.Equal("IsExpanded", changed);
            child.PropertyChanged -= handler;
            child.IsSelected = true;
            // After the handler is removed, setting IsSelected no longer reaches it, so the last
            // name seen stays "IsExpanded".
            Assert.Equal("IsExpanded", changed);
        }

        [Fact]
        public void J11_SummaryIndicatorsNotifyUnderTheirOwnNamesAndClone()
        {
            ModelXZHZZBInfo info = new ModelXZHZZBInfo();
            string changed = null;
            info.PropertyChanged += (s, e) => changed = e.PropertyName;
            foreach (var property in typeof(ModelXZHZZBInfo).GetProperties())
            {
                // Each public property takes a string and raises PropertyChanged with its own
                // name.
                property.SetValue(info, property.Name + "值");
                Assert.Equal(property.Name, changed);
            }
            ModelXZHZZBInfo copy = (ModelXZHZZBInfo)info.Clone();
            Assert.NotSame(info, copy);
            foreach (var property in typeof(ModelXZHZZBInfo).GetProperties())
            {
                // Clone copies the value of every public property into the new object.
                Assert.Equal(property.Name + "值", property.GetValue(copy));
            }
        }

        [Fact]
        public void J16_ReportingUnitStatusFollowsSJZT()
        {
            ModelJBLUZTinfo unit = new ModelJBLUZTinfo();
            string[] texts = { "无数据", "临时", "通过校验", "无需填数据" };
            for (int i = 0; i < texts.Length; i++)
            {
                // ChangeStatus takes the status as text: 0 to 3 set SJZT to that number, and
                // Status follows the matching text.
                unit.ChangeStatus(i.ToString());
                Assert.Equal(i, unit.SJZT);
                Assert.Equal(texts[i], unit.Status);
            }
            string changed = null;
            unit.PropertyChanged += (s, e) => changed = e.PropertyName;
            // "9" is outside 0 to 3 and still ends with SJZT 3, and Status is the property
            // reported as changed.
            unit.ChangeStatus("9");
            Assert.Equal(3, unit.SJZT);
            Assert.Equal("Status", changed);

            unit.SYQK = "1";
            Assert.Equal("在用", unit.UsingStatus);
            unit.SYQK = "2";
            Assert.Equal("撤销", unit.UsingStatus);
            // Clone on this model throws NotSupportedException.
            Assert.Throws<System.NotSupportedException>(() => unit.Clone());
        }
    }
}
