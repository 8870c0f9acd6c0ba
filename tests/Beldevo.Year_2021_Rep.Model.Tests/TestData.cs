/*
 * Provides shared test helpers. Table builds a DataTable from a compact column list, filling every
 * cell with a value derived from its row index so tests can predict it. Read turns the table into
 * models through its data reader. Text renders values as invariant-culture strings for comparison.
 * AssertLoadsAndClones combines these to check the three loading paths and cloning, and then
 * returns the list for further checks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using Xunit;

namespace Beldevo.Year_2021_Rep.Model.Tests
{
    /// <summary>
    /// 测试数据: 按列说明生成两行数据, 并检查模型的加载、按列名访问和克隆
    /// </summary>
    internal static class TestData
    {
        /// <summary>
        /// "名称[:类型],..." 类型为 int、short、byte、long、date、bytes, 默认 string; 第 i 行的值由 i 推出
        /// </summary>
        public static DataTable Table(string columns, int rowCount = 2)
        {
            DataTable table = new DataTable();
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Split(':');
                // A column with no ":type" suffix is a string column.
                string kind = parts.Length > 1 ? parts[1] : "string";
                table.Columns.Add(parts[0], kind == "int" ? typeof(int) : kind == "short" ? typeof(short) : kind == "byte" ? typeof(byte) : kind == "long" ? typeof(long)
                    : kind == "date" ? typeof(DateTime) : kind == "bytes" ? typeof(byte[]) : typeof(string));
            }
            for (int i = 0; i < rowCount; i++)
            {
                DataRow row = table.NewRow();
                foreach (DataColumn column in table.Columns)
                {
                    Type type = column.DataType;
                    // Values come from the row index i. Numbers get i + 1, long gets (i + 1) *
                    // 1000, dates get 8:30 on March i + 1 of 2021, and bytes get {i, 7, 9}.
                    // Strings get the column name plus i + 1, so row 1 of DQMC is "DQMC2".
                    row[column] = type == typeof(int) ? (object)(i + 1) : type == typeof(short) ? (object)(short)(i + 1) : type == typeof(byte) ? (object)(byte)(i + 1)
                        : type == typeof(long) ? (object)((i + 1) * 1000L) : type == typeof(DateTime) ? (object)new DateTime(2021, 3, i + 1, 8, 30, 0)
                        : type == typeof(byte[]) ? (object)new byte[] { (byte)i, 7, 9 } : column.ColumnName + (i + 1);
                }
                table.Rows.Add(row);
            }
            return table;
        }

        /// <summary>
        /// 用 DataTable.CreateDataReader() 逐行构造模型
        /// </summary>
        public static List<T> Read<T>(DataTable table, Func<DbDataReader, T> create)
        {
            List<T> list = new List<T>();
            // The reader walks the table's rows in order and is disposed once all of them are
            // read.
            using (DbDataReader reader = table.CreateDataReader())
            {
                while (reader.Read())
                {
                    list.Add(create(reader));
                }
            }
            return list;
        }

        public static string Text(object value)
        {
            // The invariant culture makes dates and numbers print the same on any machine, and
            // null and DBNull both come out as an empty string.
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 三种加载方式都得到表中的值, 克隆得到相等的另一个对象; 返回 DataTableToList 的结果
        /// </summary>
        public static List<T> AssertLoadsAndClones<T>(DataTable table, Func<DataTable, List<T>> toList, Func<DataTable, ObservableCollection<T>> toCollection,
            Func<DbDataReader, T> fromReader, Func<T, T> clone, Func<T, string, object> get, params string[] notStored) where T : class
        {
            List<T> list = toList(table);
            // Columns named in notStored are dropped from every comparison below.
            string[] columns = table.Columns.Cast<DataColumn>().Select(c => c.ColumnName).Except(notStored).ToArray();
            // The list, the observable collection and the reader-built list all go through the
            // same row-by-row checks.
            foreach (IList<T> loaded in new IList<T>[] { list, toCollection(table), Read(table, fromReader) })
            {
                Assert.Equal(table.Rows.Count, loaded.Count);
                for (int i = 0; i < loaded.Count; i++)
                {
                    foreach (string column in columns)
                    {
                        Assert.Equal(Text(table.Rows[i][column]), Text(get(loaded[i], column)));
                    }
                }
            }
            // Cloning row 1 checks the clone against non-default values.
            T copy = clone(list[1]);
            Assert.NotSame(list[1], copy);
            foreach (string column in columns)
            {
                Assert.Equal(Text(get(list[1], column)), Text(get(copy, column)));
            }
            // The loaded list is returned so callers can run model-specific checks on the same
            // objects.
            return list;
        }
    }
}
