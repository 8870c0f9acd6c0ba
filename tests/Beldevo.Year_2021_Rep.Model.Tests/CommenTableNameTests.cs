/*
 * Checks the static table-name data on CommenTableName: the fxbLastyear list read from the host's
 * settings, the year-dependent table list from GetAllTables, and the validation dictionaries keyed
 * by table name. The empty-settings case runs in a separate AppDomain, because static fields are
 * per domain and the list is built again there from a configuration file that supplies no value.
 */
using System;
using System.Collections.Generic;
using Beldevo.Year_2021_Rep.Model.Commen;
using Xunit;

namespace Beldevo.Year_2021_Rep.Model.Tests
{
    public class CommenTableNameTests
    {
        [Fact]
        public void FxbLastyearComesFromTheHostAppSettings()
        {
            Assert.Equal(new List<string> { "f1", "f2_1", "f3" }, CommenTableName.fxbLastyear);
        }

        static void CountFxbLastyear()
        {
            // Runs inside the other domain through DoCallBack, which cannot return a value, so the
            // count is passed back with SetData. The method is static so the delegate carries no
            // test instance across the domain boundary.
            AppDomain.CurrentDomain.SetData("count", CommenTableName.fxbLastyear.Count);
        }

        [Fact]
        public void FxbLastyearIsEmptyWhenTheHostSetsNone()
        {
            // Pointing ConfigurationFile at "none.config" gives the new domain no matching
            // setting, so its own copy of fxbLastyear must come out empty.
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory, ConfigurationFile = "none.config" };
            AppDomain domain = AppDomain.CreateDomain("no-settings", null, setup);
            try
            {
                domain.DoCallBack(CountFxbLastyear);
                Assert.Equal(0, domain.GetData("count"));
            }
            finally
            {
                // Unloading in finally drops the domain even when an assertion above throws.
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void GetAllTablesTakesTheOlderLayoutsUpTo2018()
        {
            string[] older = CommenTableName.GetAllTables(2018);
            string[] newer = CommenTableName.GetAllTables(2019);
            Assert.Contains("j1_2f1", older);
            Assert.DoesNotContain("j1_5", older);
            Assert.Contains("j1_5", newer);
            Assert.DoesNotContain("j1_2f1", newer);
            // In the 2018 layout the list ends with these two names, in this order.
            Assert.Equal(new[] { "changedqdm", "transregionalschool" }, new[] { older[older.Length - 2], older[older.Length - 1] });
            // The current year gives the same contents as the allTable field.
            Assert.Equal(CommenTableName.allTable, CommenTableName.GetAllTables(2021));
        }

        [Fact]
        public void ValidationDictionariesHoldEveryJTableOnly()
        {
            // 23 entries, and "jtable_data_state" is not among them, although it is also a table
            // name.
            Assert.Equal(23, CommenTableName.ValidateJTablDataRows.Count);
            Assert.True(CommenTableName.ValidateJTablDataTable.ContainsKey("j2_7"));
            // The key exists but maps to null rather than to a table.
            Assert.Null(CommenTableName.ValidateJTablDataTable["jb"]);
            Assert.Equal(0, CommenTableName.ValidateJTablDataTableIndex["j3"]);
            Assert.False(CommenTableName.ValidateJTablDataRows.ContainsKey("jtable_data_state"));
        }
    }
}
