/*
 * Holds the fixed table-name lists used by the model and builds shared lookups from them once, in
 * the static constructor. That constructor joins the j1, j2, j3/j4/j5 and jb lists into per-table
 * validation slots (row list, table and index), then appends the non-j system tables to form
 * allTable. GetAllTables builds the same kind of list for a given year, using the WangNian
 * variants of j1 and j2 for 2018 and earlier. Every member is static and mutable, so all callers
 * share the same arrays, dictionaries and list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;

namespace Beldevo.Year_2021_Rep.Model.Commen
{
    public class CommenTableName
    {
        public static string TempDb = "importdatatemp";
        /// <summary>
        /// Same schema name as TempDb with a trailing dot, ready to prefix a table name, e.g.
        /// importdatatemp.j1_1.
        /// </summary>
        public static string TempDbWithPoint = "importdatatemp.";
        /// <summary>
        /// j1表名
        /// </summary>
        public static string[] J1 = new string[] {
            "j1_1"
            ,"j1_2","j1_2f"
            ,"j1_3","j1_3f"
            ,"j1_4","j1_5","j1_6","j1_7","j1_8"
        };
        /// <summary>
        /// 网年上个网络建设这张表结构不一样
        /// </summary>
        public static string[] J1WangNian = new string[] {
            "j1_1"
            ,"j1_2","j1_2f1","j1_2f2"
            ,"j1_3","j1_3f1","j1_3f2"
            ,"j1_4"
        };
        /// <summary>
        /// j2表结构
        /// </summary>
        public static string[] J2 = new string[] {
            "j2_1"
            ,"j2_2","j2_2f"
            ,"j2_3" ,"j2_3f"
            ,"j2_4","j2_5","j2_6","j2_7"
        };
        /// <summary>
        /// 网年上个网络建设这张表结构不一样
        /// </summary>
        public static string[] J2WangNian = new string[] {
            "j2_1","j2_2","j2_2f"
            ,"j2_3" ,"j2_3f"
             ,"j2_4"
        };
        /// <summary>
        /// j3j4j5
        /// </summary>
        public static string[] j3j4j5 = new string[] { "j3", "j4", "j5" };
        /// <summary>
        /// 不包括j1j2表
        /// </summary>
        public static string[] NotJiBenAndZiChanBiao = new string[] {
            "j1_2"
            ,"j1_2f"
            ,"j1_3" ,"j1_3f"
            ,"j1_4","j1_5","j1_6"
            ,"j2_2","j2_2f","j2_3" ,"j2_3f","j2_4","j2_5",
        };
        /// <summary>
        /// 基表表结构
        /// </summary>
        public static string[] jb = new string[] { "jb" };
        /// <summary>
        /// 资产表表结构
        /// </summary>
        public static string j5 = "j5";

        /// <summary>
        /// Runs once, before the class is first used. All static field initializers have already
        /// run by then, including otherTable, changedqdm and transregionalschool, which are
        /// declared further down, so every list read here is set.
        /// </summary>
        static CommenTableName()
        {
            // Set to true whatever the config value holds.
            HasfxbLastyear = true;
            if (!string.IsNullOrEmpty(CommentConfig.FxbLastyear))
            {
                // Split on commas with no trimming, so "a, b" gives "a" and " b" with a leading
                // space.
                fxbLastyear = CommentConfig.FxbLastyear.Split(',').ToList();
            }
            else
            {
                fxbLastyear = new List<string>();
            }
            List<string> lstTables = new List<string>();
            lstTables.AddRange(J1);
            lstTables.AddRange(J2);
            lstTables.AddRange(j3j4j5);
            lstTables.AddRange(jb);
            // Only j tables get validation slots: J1 (10), J2 (9), j3j4j5 (3) and jb (1) give 23
            // keys. Dictionary.Add throws on a duplicate key, so a name repeated across these
            // lists would make type initialization fail.
            ValidateJTablDataRows = new Dictionary<string, List<DataRow>>();
            ValidateJTablDataTable = new Dictionary<string, DataTable>();
            ValidateJTablDataTableIndex = new Dictionary<string, int>();
            foreach (string currTable in lstTables)
            {
                // Each slot starts with null data and index 0; nothing in this class loads them.
                ValidateJTablDataRows.Add(currTable, null);
                ValidateJTablDataTable.Add(currTable, null);
                ValidateJTablDataTableIndex.Add(currTable, 0);
            };
            //系统自身需要的非j表
            lstTables.AddRange(otherTable);
            lstTables.Add(changedqdm);
            lstTables.Add(CommenTableName.transregionalschool);
            allTable = lstTables.ToArray();
        }
                /// <summary>
        /// 其他表格名称
        /// </summary>
        public static string[] otherTable = new string[]{"jtable_data_state","validtip","jblrdbvalidtip"};

        public static string[] fxbjy = new string[] { "fxbvalidtip" };
        /// <summary>
        /// 原始经费校验名称
        /// </summary>
        public static string fxbvalidtiporiginal = "fxbvalidtiporiginal";
        /// <summary>
        /// 本次变更地区代码
        /// </summary>
        public static string changedqdm = "changedqdm";
        /// <summary>
        /// 跨区县办学学校
        /// </summary>
        public static string transregionalschool = "transregionalschool";


        /// <summary>
        /// True once the static constructor has run; the public setter can still change it.
        /// </summary>
        public static bool HasfxbLastyear { get; set; }
        /// <summary>
        /// Entries from the comma-separated config value, or an empty list when that value is null
        /// or empty; it is not null after type initialization.
        /// </summary>
        public static List<string> fxbLastyear;
        /// <summary>
        /// 65表有办与不有办的和六年两张表是否相等标志
        /// </summary>
        public static bool Is65has6553 { get; set; }
        /// <summary>
        /// 所有的表格名称
        /// </summary>
        public static string[] allTable;

        /// <summary>
        /// 各张表数据,数据量大就用全名,数据量小直接从数据库
        /// </summary>
        public static Dictionary<string, List<DataRow>> ValidateJTablDataRows;
        /// <summary>
        /// Keyed exactly like ValidateJTablDataRows, with every value starting as null.
        /// </summary>
        public static Dictionary<string, DataTable> ValidateJTablDataTable;

        /// <summary>
        /// 指针
        /// </summary>
        public static Dictionary<string, int> ValidateJTablDataTableIndex;

        /// <summary>
        /// Builds a new array on each call, so callers can change the result without touching
        /// allTable. For 2018 or earlier it holds 8 + 6 WangNian j tables plus 3 + 1 + 3 + 2
        /// others, 23 names. For 2019 on it holds 10 + 9 + 9 = 28, the same names in the same order
        /// as allTable.
        /// </summary>
        public static string[] GetAllTables(int year)
        {
            List<string> lstTables = new List<string>();
            if (year <= 2018)
            {
                lstTables.AddRange(J1WangNian);
                lstTables.AddRange(J2WangNian);
            }
            else
            {
                lstTables.AddRange(J1);
                lstTables.AddRange(J2);
            }

            lstTables.AddRange(j3j4j5);
            lstTables.AddRange(jb);
            //系统自身需要的非j表
            lstTables.AddRange(otherTable);
            lstTables.Add(changedqdm);
            lstTables.Add(CommenTableName.transregionalschool);
            return lstTables.ToArray();
        }
    }
}
