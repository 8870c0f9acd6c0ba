/*
 * Builds small in-memory region and school tables, converts them into model lists, clones one
 * region and renames it through the indexer, then prints both lists, the 2018 and 2021 table
 * names, the last-year analysis tables and the change reasons for four change types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using Beldevo.Year_2021_Rep.Model;
using Beldevo.Year_2021_Rep.Model.Commen;

namespace Beldevo.Year_2021_Rep.Model.Example
{
    /// <summary>
    /// 示例: 用 DataTable 加载区划和学校, 克隆并按列名修改, 列出表名和变化原因
    /// </summary>
    class Program
    {
        /// <summary>
        /// "列名[:类型],..." 类型为 System 下的类型名, 默认 String
        /// </summary>
        static DataTable Table(string columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns.Split(','))
            {
                string[] parts = column.Split(':');
                // For "levelNum:Int16" the column type is System.Int16; for "DQDM" with no colon
                // it falls back to System.String.
                table.Columns.Add(parts[0], Type.GetType("System." + (parts.Length > 1 ? parts[1] : "String")));
            }
            return table;
        }

        static void Main()
        {
            // Writes console output as UTF-8 without a byte order mark, so the Chinese names come
            // out as UTF-8 text.
            Console.OutputEncoding = new UTF8Encoding(false);

            DataTable regions = Table("RegionID:Int32,DQDM,DQMC,levelNum:Int16,DQMCSZM,XZQH,JJSX,GMLQ,BJSX,SXMZ,LPTK,ZYSQ,SFZDY,SQSZ,SDPKX,DQHB,Ver:Int64,Updater,UpdateTime:DateTime,Tel,EDUC,PROV,CITY,COUN,QHSX,ZDBFX");
            // Rows.Add fills only the first four columns in order; every later column keeps its
            // default, DBNull.
            regions.Rows.Add(1, "110000", "北京市", 1);
            regions.Rows.Add(2, "110101", "东城区", 3);
            DataTable schools = Table("SchoolID:Int32,XXDM,XXMC,DQDM,SYQK:Int16,XXMCSZM,DQDMAll,LSGXDM:Int16,XXLBDM:Int16,CXFLDM:Int16,JGS:Int16,JGSSYTJ:Int16,SFZDY:Int16,XXLBDMSFKXG:Int16,GXSXDM:Int16,ZXXXXDM,ZXXLB:Int16,Ver:Int64,Updater,UpdateTime:DateTime,Tel,JSZ,PHX,MZXX,EDUC,PROV,CITY,COUN,XXJGXZLBM,XXJGXZLBMMC,XXHB,SYLDX:Int16,MBXX");
            schools.Rows.Add(1, "1101011001", "东城第一中学", "110101", 1);
            schools.Rows.Add(2, "1101011002", "东城第二小学", "110101", 2);

            List<ModelRegionInfo> regionList = ModelRegionInfo.DataTableToList(regions);
            List<ModelSchoolInfo> schoolList = ModelSchoolInfo.DataTableToList(schools);
            // Reads the same school rows a second time and appends each one to schoolList through
            // the reader constructor.
            using (DbDataReader reader = schools.CreateDataReader())
            {
                while (reader.Read())
                {
                    schoolList.Add(new ModelSchoolInfo(reader));
                }
            }
            // Clones the element at index 1, sets "dqmc" through the column-name indexer, then
            // adds the clone to the list.
            ModelRegionInfo copy = regionList[1].DeepClone();
            copy["dqmc"] = "东城区(副本)";
            regionList.Add(copy);

            foreach (ModelRegionInfo region in regionList)
                Console.WriteLine("区划 {0} {1} 级别{2}", region.DQDM, region.DQMC, region.levelNum);
            foreach (ModelSchoolInfo school in schoolList)
                Console.WriteLine("学校 {0} {1} {2} {3}", school.XXDM, school.XXMC, school.DQDM, school.UsingStatus);

            Console.WriteLine("2018年表格: " + string.Join(",", CommenTableName.GetAllTables(2018)));
            Console.WriteLine("2021年表格: " + string.Join(",", CommenTableName.GetAllTables(2021)));
            Console.WriteLine("上年分析表: " + string.Join(",", CommenTableName.fxbLastyear));
            // Prints the reason list for each of the four listed change types.
            foreach (ChangeType type in new[] { ChangeType.Increase, ChangeType.Decrease, ChangeType.Same, ChangeType.NotComparable })
                Console.WriteLine("{0}: {1}", type, string.Join(",", ChangeReason.GetListByChangTypeId(type)));
        }
    }
}
