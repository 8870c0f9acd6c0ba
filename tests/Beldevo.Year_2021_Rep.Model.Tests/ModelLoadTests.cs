/*
 * Feeds each model type a DataTable built by TestData.Table and checks that DataTableToList,
 * DataTableToObservableCollection and the DbDataReader constructor all load the same column
 * values. It also checks that the string indexer reads and writes by column name regardless of
 * case, and that DeepClone or Clone yields a separate, equal object. Beyond that, each test covers
 * what is special about its model: derived status texts, byte (tinyint) columns, columns absent
 * from the row, children copied during cloning, and passwords held as SecureString. Other cases
 * are fallback dates and computed file sizes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security;
using Beldevo.Model;
using Beldevo.Year_2021_Rep.Model._2015;
using Beldevo.Year_2021_Rep.Model.Account;
using Xunit;
using static Beldevo.Year_2021_Rep.Model.Tests.TestData;

namespace Beldevo.Year_2021_Rep.Model.Tests
{
    /// <summary>
    /// 各模型从 DataTable、DataRow、DbDataReader 加载, 按列名读写, 克隆
    /// </summary>
    public class ModelLoadTests
    {
        #region 区划、学校

        [Fact]
        public void J1_RegionsLoadAndCloneKeepsIsChecked()
        {
            // Typed columns get numeric or date values and the rest get strings, so row 0's DQMC
            // is "DQMC1" and levelNum is 1.
            DataTable table = Table("RegionID:int,DQDM,DQMC,DQMCSZM,XZQH,JJSX,GMLQ,BJSX,SXMZ,LPTK,ZYSQ,SFZDY,SQSZ,SDPKX,DQHB,levelNum:short,Ver:long,Updater,UpdateTime:date,Tel,EDUC,PROV,CITY,COUN,QHSX,ZDBFX");
            var regions = AssertLoadsAndClones(table, ModelRegionInfo.DataTableToList, ModelRegionInfo.DataTableToObservableCollection,
                r => new ModelRegionInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            // A lower-case name reaches the DQMC property, so the indexer matches names without
            // regard to case.
            regions[0]["dqmc"] = "北京市";
            Assert.Equal("北京市", regions[0].DQMC);
            regions[0].IsChecked = true;
            // IsChecked is not a column, so AssertLoadsAndClones does not compare it; this checks
            // that Clone copies it.
            Assert.True(((ModelRegionInfo)regions[0].Clone()).IsChecked);
        }

        [Fact]
        public void IndexerIgnoresNullDBNullAndUnknownNames()
        {
            ModelRegionInfo region = new ModelRegionInfo { DQMC = "北京市" };
            // Writing null or DBNull leaves the current value in place, and a write to an unknown
            // name is ignored.
            region["DQMC"] = null;
            region["dqmc"] = DBNull.Value;
            region["NoSuchColumn"] = "x";
            Assert.Equal("北京市", region.DQMC);
            // Reading an unknown name gives null instead of throwing.
            Assert.Null(region["NoSuchColumn"]);

            DataTable table = Table("DQDM,DQMC");
            table.Rows[1]["DQMC"] = DBNull.Value;
            // A DBNull cell loads as an empty string, not as null.
            Assert.Equal(string.Empty, Read(table, r => new ModelRegionInfo(r))[1].DQMC);
        }

        const string SchoolColumns = "SchoolID:int,XXDM,XXMC,XXMCSZM,DQDM,DQMC,DQDMAll,LSGXDM:short,LSGXMC,XXLBDM:short,XXLBMC,CXFLDM:short,CXFLMC,JGS:short,JGSSYTJ:short,SFZDY:short,XXLBDMSFKXG:short,GXSXDM:short,SYQK:short,ZXXXXDM,ZXXLB:short,Ver:long,Updater,UpdateTime:date,Tel,JSZ,PHX,MZXX,EDUC,PROV,CITY,COUN,XXJGXZLBM,XXJGXZLBMMC,XXHB,SYLDX:short,MBXX";

        [Fact]
        public void J2_SchoolsLoadCloneAndShowStatus()
        {
            var schools = AssertLoadsAndClones(Table(SchoolColumns), ModelSchoolInfo.DataTableToList, ModelSchoolInfo.DataTableToObservableCollection,
                r => new ModelSchoolInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            schools[0]["xxmc"] = "第一中学";
            Assert.Equal("第一中学", schools[0].XXMC);
            // UsingStatus is derived from SYQK: row 0 has SYQK 1 and reads "在用", row 1 has 2 and
            // reads "撤销".
            Assert.Equal("在用", schools[0].UsingStatus);
            Assert.Equal("撤销", schools[1].UsingStatus);
            // UpdateTimeXML formats UpdateTime as "yyyy-MM-dd HH:mm:ss". Row 0's date is 1 March
            // 2021 08:30, and the setter parses the same format back.
            Assert.Equal("2021-03-01 08:30:00", schools[0].UpdateTimeXML);
            schools[0].UpdateTimeXML = "2020-12-31 23:59:58";
            Assert.Equal(new DateTime(2020, 12, 31, 23, 59, 58), schools[0].UpdateTime);
            // tinyint 列在读取器中为 byte
            Assert.Equal("撤销", Read(Table("SFZDY:byte,XXLBDMSFKXG:byte,GXSXDM:byte,SYQK:byte,SYLDX:byte"), r => new ModelSchoolInfo(r))[1].UsingStatus);
        }

        [Fact]
        public void SchoolRowMayLackTheNameColumns()
        {
            DataTable table = Table(SchoolColumns);
            foreach (string name in new[] { "DQMC", "LSGXMC", "XXLBMC", "CXFLMC" })
            {
                table.Columns.Remove(name);
            }
            // With the four name columns removed, the constructor still loads the row and leaves
            // those properties as empty strings instead of failing.
            ModelSchoolInfo school = new ModelSchoolInfo(table.Rows[0]);
            Assert.Equal("XXMC1", school.XXMC);
            Assert.Equal(string.Empty, school.DQMC + school.LSGXMC + school.XXLBMC + school.CXFLMC);
        }

        #endregion

        #region 代码表

        [Fact]
        public void J3_RegionClassificationsLoadAndClone()
        {
            var items = AssertLoadsAndClones(Table("LEVELNUM:short,DQDM,CLASSIFICATION,DQMC"), ClassificationInfo.DataTableToList, ClassificationInfo.DataTableToObservableCollection,
                r => new ClassificationInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            items[0]["classification"] = "城区";
            Assert.Equal("城区", items[0].CLASSIFICATION);
        }

        [Fact]
        public void J4_SubordinationCodesLoadAndClone()
        {
            var codes = AssertLoadsAndClones(Table("LSGXDM:short,LSGXMC,LSGXXZ"), ModelLsgxdmInfo.DataTableToList, ModelLsgxdmInfo.DataTableToObservableCollection,
                r => new ModelLsgxdmInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            codes[0]["lsgxxz"] = "地方";
            Assert.Equal("地方", codes[0].LSGXXZ);
        }

        [Fact]
        public void J5_SchoolCategoryCodesLoadAndClone()
        {
            var codes = AssertLoadsAndClones(Table("XXLBDM:short,XXLBMC,XXXZ:short,CFABLE:short,CFChildXXLBDMS"), ModelXxlbdmInfo.DataTableToList, ModelXxlbdmInfo.DataTableToObservableCollection,
                r => new ModelXxlbdmInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            // An int written through the indexer lands in the short-typed CFABLE.
            codes[0]["cfable"] = 1;
            Assert.Equal(1, codes[0].CFABLE);
            // Row 1 of the byte table has CFABLE 2.
            Assert.Equal(2, Read(Table("XXXZ:byte,CFABLE:byte"), r => new ModelXxlbdmInfo(r))[1].CFABLE);
        }

        [Fact]
        public void J6_UrbanRuralCodesLoadAndClone()
        {
            var codes = AssertLoadsAndClones(Table("CXFLDM:short,CXFLMC"), ModelCxfldmInfo.DataTableToList, ModelCxfldmInfo.DataTableToObservableCollection,
                r => new ModelCxfldmInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            codes[0]["cxflmc"] = "乡村";
            Assert.Equal("乡村", codes[0].CXFLMC);
        }

        #endregion

        #region 报表、指标、分析表、方案

        [Fact]
        public void J7_ReportTablesLoadAndClone()
        {
            var tables = AssertLoadsAndClones(Table("ID:short,ZBBH,TableNameG,LSJBDM:short,LSJBMC,biaoti1,biaoti2,biaoti3,shuoming,TableName,biaoti2ex,IsZhuBiao:short"),
                ModelGLBInfo.DataTableToList, ModelGLBInfo.DataTableToObservableCollection, r => new ModelGLBInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            // The name "TABLENAME" is all upper-case and still resolves to the TableName property.
            tables[0]["TABLENAME"] = "j1_1";
            Assert.Equal("j1_1", tables[0].TableName);
            tables[0].DQDM = "110000";
            tables[0].DQMC = "北京市";
            tables[0].GLBSingleChecked = true;
            tables[0].IsLeafNode = false;
            tables[0].Children.Add(tables[1]);
            // DQDM, DQMC, the check flag and IsLeafNode are not columns, but DeepClone still
            // copies them. It also clones Children item by item, so the copied child is a new
            // object that keeps row 1's "ZBBH2".
            ModelGLBInfo copy = tables[0].DeepClone();
            Assert.Equal("110000北京市TrueFalse", copy.DQDM + copy.DQMC + copy.GLBSingleChecked + copy.IsLeafNode);
            Assert.NotSame(tables[1], copy.Children.Single());
            Assert.Equal("ZBBH2", copy.Children.Single().ZBBH);
        }

        [Fact]
        public void J8_ReportTableIndicatorsLoadAndClone()
        {
            var indicators = AssertLoadsAndClones(Table("ID:int,xuhao:short,zhibiao,biaomings"), ModelGLBIndicator.DataTableToList, ModelGLBIndicator.DataTableToObservableCollection,
                r => new ModelGLBIndicator(r), m => m.DeepClone(), (m, c) => m[c]);
            indicators[0]["ZHIBIAO"] = "学生数";
            Assert.Equal("学生数", indicators[0].zhibiao);
        }

        [Fact]
        public void J9_IndicatorsLoadAndClone()
        {
            var indicators = AssertLoadsAndClones(Table("ID:short,ZBBH,TableName,LSJBDM:short,LSJBMC,biaoti1,biaoti2,biaoti3,shuoming,biaoti2ex,tablenameex,IsZhuBiao:short,GroupBH,GroupName"),
                ModelZBInfo.DataTableToList, ModelZBInfo.DataTableToObservableCollection, r => new ModelZBInfo(r), m => m.DeepClone(), (m, c) => m[c], "biaoti2ex");
            indicators[0]["groupname"] = "收入";
            Assert.Equal("收入", indicators[0].GroupName);
            indicators[0].DQDM = "110000";
            indicators[0].DQMC = "北京市";
            indicators[0].ZBSingleChecked = true;
            indicators[0].IsLeafNode = false;
            indicators[0].Children.Add(indicators[1]);
            // As with the report tables, the copy keeps the non-column fields and gets its own
            // instance of the child.
            ModelZBInfo copy = indicators[0].DeepClone();
            Assert.Equal("110000北京市TrueFalse", copy.DQDM + copy.DQMC + copy.ZBSingleChecked + copy.IsLeafNode);
            Assert.NotSame(indicators[1], copy.Children.Single());
            Assert.Equal("ZBBH2", copy.Children.Single().ZBBH);
        }

        [Fact]
        public void J10_AnalysisTablesLoadAndClone()
        {
            var tables = AssertLoadsAndClones(Table("ID:int,FXBBH,TableName,lsjbdm,lsjbmc,BIAOTI1,BIAOTI2,BIAOTI3,FXBDESC,TableNameEX,IsZhuBiao:short"),
                ModelFXBInfo.DataTableToList, ModelFXBInfo.DataTableToObservableCollection, r => new ModelFXBInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            tables[0]["fxbdesc"] = "生均经费";
            Assert.Equal("生均经费", tables[0].FXBDESC);
            tables[0].FXBSingleChecked = true;
            tables[0].IsLeafNode = false;
            tables[0].Children.Add(tables[1]);
            // The copy keeps the flags and gets its own copy of the child from row 1, "FXBBH2".
            ModelFXBInfo copy = tables[0].DeepClone();
            Assert.True(copy.FXBSingleChecked && !copy.IsLeafNode);
            Assert.NotSame(tables[1], copy.Children.Single());
            Assert.Equal("FXBBH2", copy.Children.Single().FXBBH);
        }

        [Fact]
        public void J13_SchemesLoadAndClone()
        {
            DataTable table = Table("ID:short,FAMC,DQDM,XXDM,XXLBDM,LSGXDM,XZQH,SXMZ,GMLQ,BJSX,JJSX,LPTK,UpdateTime:date,DQBS,XXBS,JSZ,PHX,MZXX,ZHLG,CXFLDM,ZDBFX,MBXX,XXHB,SYLDX,QHSX,SQSZ,SDPKX");
            var schemes = AssertLoadsAndClones(table,
                ModelFaxxInfo.DataTableToList, ModelFaxxInfo.DataTableToObservableCollection, r => new ModelFaxxInfo(r), m => m.DeepClone(), (m, c) => m[c]);
            schemes[0]["famc"] = "全部学校";
            Assert.Equal("全部学校", schemes[0].FAMC);
            // Properties lists exactly this table's column names, in the same order.
            Assert.Equal(table.Columns.Cast<DataColumn>().Select(c => c.ColumnName), ModelFaxxInfo.Properties);
            // XuHao is not a column, so this checks separately that DeepClone copies it.
            schemes[0].XuHao = 7;
            Assert.Equal(7, schemes[0].DeepClone().XuHao);
        }

        #endregion

        #region 填报状态、校验提示

        [Fact]
        public void J14_TableDataStatesLoadAndClone()
        {
            var states = AssertLoadsAndClones(Table("DWDM,DWOption:short,DQDM,State:short,DataValid:short,NullDescription,ZXXCFMode:short,ZXXCFExtend,TBR,FZR,TEL,UpdateTime:date,Version"),
                ModelJTableDataState.DataTableToList, ModelJTableDataState.DataTableToObservableCollection, r => new ModelJTableDataState(r), m => m.DeepClone(), (m, c) => m[c]);
            states[0]["state"] = 2;
            Assert.Equal(2, states[0].State);
            // Row 1 of the byte table has DataValid 2, loaded through the reader constructor.
            Assert.Equal(2, Read(Table("DWOption:byte,State:byte,DataValid:byte,ZXXCFMode:byte"), r => new ModelJTableDataState(r))[1].DataValid);
        }

        [Fact]
        public void J15_SchoolDataStatesLoadAndClone()
        {
            var states = AssertLoadsAndClones(Table("DWDM,DWOption:short,State:short,DataValid:short,NullDescription,TBR,FZR,TEL,UpdateTime:date"),
                ModelSchoolDataState.DataTableToList, ModelSchoolDataState.DataTableToObservableCollection, r => new ModelSchoolDataState(r), m => m.DeepClone(), (m, c) => m[c]);
            states[0]["tbr"] = "张三";
            Assert.Equal("张三", states[0].TBR);
            Assert.Equal(2, Read(Table("DWOption:byte,State:byte,DataValid:byte"), r => new ModelSchoolDataState(r))[1].DataValid);
        }

        [Fact]
        public void J17_BasicTableCheckTipsLoadFromReaderAndClone()
        {
            DataTable table = Table("dwdm,dqdm,jbdm,zbdm,zbmc,lastvalue:long,currentvalue:long,zengjian:long,changetype:short,changereason,changeexplain,state:short,lsgxdm:short,xxlbdm:short,xxmc");
            // This model is built only from a reader, so its loading is checked here column by
            // column instead of through AssertLoadsAndClones.
            var tips = Read(table, r => new jblrdbvalidtip(r));
            foreach (string column in new[] { "dwdm", "zbmc", "currentvalue", "changetype", "xxlbdm" })
            {
                Assert.Equal(Text(table.Rows[1][column]), Text(tips[1][column]));
            }
            // DWMC takes its value from the xxmc column.
            Assert.Equal("xxmc2", tips[1].DWMC);
            // LastZBDM is set through the indexer so the clone comparison below also covers a
            // value that did not come from the table.
            tips[1]["LastZBDM"] = "zb9";
            jblrdbvalidtip copy = tips[1].DeepClone();
            Assert.NotSame(tips[1], copy);
            foreach (string name in new[] { "DWMC", "LastZBDM", "LastValue", "ChangeType", "State", "LSGXDM" })
            {
                Assert.Equal(Text(tips[1][name]), Text(copy[name]));
            }
        }

        #endregion

        #region 账户、程序变量

        /// <summary>
        /// Copies the SecureString into an unmanaged Unicode buffer to read it as text. The buffer
        /// is zeroed and freed in finally, even if the read throws.
        /// </summary>
        static string Plain(SecureString value)
        {
            IntPtr pointer = Marshal.SecureStringToGlobalAllocUnicode(value);
            try { return Marshal.PtrToStringUni(pointer); }
            finally { Marshal.ZeroFreeGlobalAllocUnicode(pointer); }
        }

        [Fact]
        public void J21_AccountsLoadPasswordAsSecureStringAndClone()
        {
            DataTable table = Table("AccountID:int,Name,Password,Type:short,DQDM,DQMC,DWDM,DWMC,UpdateTime:date,Version,CreateTime:date");
            // Row 0 gets an empty password, and that loads as a null SecureString (checked below).
            table.Rows[0]["Password"] = string.Empty;
            var accounts = AssertLoadsAndClones(table, ModelAccountInfo.DataTableToList, ModelAccountInfo.DataTableToObservableCollection,
                r => new ModelAccountInfo(r), m => m.DeepClone(), (m, c) => m[c], "Password");
            Assert.Equal("Password2", Plain(accounts[1].Password));
            Assert.Equal("Password2", Plain(Read(table, r => new ModelAccountInfo(r))[1].Password));
            ModelAccountInfo copy = accounts[1].DeepClone();
            // The clone gets its own SecureString instance holding the same text.
            Assert.NotSame(accounts[1].Password, copy.Password);
            Assert.Equal("Password2", Plain(copy.Password));
            Assert.Null(accounts[0].Password);
            Assert.Null(accounts[0].DeepClone().Password);
            // A plain string written through the indexer is stored as a SecureString.
            accounts[0]["password"] = "secret";
            Assert.Equal("secret", Plain(accounts[0].Password));
            // Row 1 of the byte table has Type 2, loaded through the reader constructor.
            Assert.Equal(2, Read(Table("Type:byte"), r => new ModelAccountInfo(r))[1].Type);
            using (MemoryStream stream = new MemoryStream())
            {
                // The account must survive a BinaryFormatter round trip, so the type has to be
                // serializable.
                new BinaryFormatter().Serialize(stream, accounts[1]);
                stream.Position = 0;
                Assert.Equal("Name2", ((ModelAccountInfo)new BinaryFormatter().Deserialize(stream)).Name);
            }
        }

        [Fact]
        public void J22_AccountDatabasesLoadAndClone()
        {
            var dbs = AssertLoadsAndClones(Table("AccountID:int,Year:int,DBName,Selected:short"), ModelAccountInfodbs.DataTableToList, ModelAccountInfodbs.DataTableToObservableCollection,
                r => new ModelAccountInfodbs(r), m => m.DeepClone(), (m, c) => m[c]);
            dbs[0]["dbname"] = "rep2021";
            Assert.Equal("rep2021", dbs[0].DBName);
            // Row 1 of the byte table has Selected 2, loaded through the reader constructor.
            Assert.Equal(2, Read(Table("Selected:byte"), r => new ModelAccountInfodbs(r))[1].Selected);
        }

        [Fact]
        public void J23_AppVariablesLoadCloneAndValidateValue()
        {
            var vars = AssertLoadsAndClones(Table("KeyName,Value"), ModelAPPVar.DataTableToList, ModelAPPVar.DataTableToObservableCollection,
                r => new ModelAPPVar(r), m => m.DeepClone(), (m, c) => m[c]);
            ModelAPPVar appVar = vars[0];
            string changed = null;
            appVar.PropertyChanged += (s, e) => changed = e.PropertyName;
            // The validator rejects any new value whose text is "refused" and accepts everything
            // else.
            appVar.PropertyValidate += (sender, name, oldValue, newValue) => Text(newValue) != "refused";
            // The rejected write keeps "Value1", yet PropertyChanged is still raised with "Value".
            // The same holds for the KeyName write further down.
            appVar["value"] = "refused";
            Assert.Equal("Value1", appVar.Value);
            Assert.Equal("Value", changed);
            appVar["VALUE"] = "2021";
            Assert.Equal("2021", appVar.Value);
            appVar["keyname"] = "refused";
            Assert.Equal("KeyName1", appVar.KeyName);
            Assert.Equal("KeyName", changed);
        }

        #endregion

        #region 分析报告

        [Fact]
        public void J24_AnalysisReportsLoadFromReader()
        {
            DataTable table = Table("DQDM,FileName,FileFormat,FileSize:int,InputTime:date,FileContent:bytes");
            // With FileSize 1536, FileSizeFormat is 1.5, which is 1536 / 1024.
            table.Rows[1]["FileSize"] = 1536;
            ModelfxbgInfo report = Read(table, r => new ModelfxbgInfo(r))[1];
            Assert.Equal("FileName2", report.FileName);
            // Row 1's byte cell is {1, 7, 9}, and its date is 2 March 2021 08:30.
            Assert.Equal(new byte[] { 1, 7, 9 }, report.FileContent);
            Assert.Equal(new DateTime(2021, 3, 2, 8, 30, 0), report.InputTime);
            Assert.Equal(1.5, report.FileSizeFormat);
        }

        [Fact]
        public void ReportInputTimeFromTextFallsBackToNowWhenUnreadable()
        {
            // A string-typed InputTime column takes the parsing path instead of the DateTime one.
            DataTable table = Table("InputTime");
            table.Rows[0]["InputTime"] = "2021-05-06 07:08:09";
            table.Rows[1]["InputTime"] = "不是日期";
            var reports = Read(table, r => new ModelfxbgInfo(r));
            Assert.Equal(new DateTime(2021, 5, 6, 7, 8, 9), reports[0].InputTime);
            // Text that cannot be parsed leaves InputTime near the current time, so the test
            // allows a one-minute margin.
            Assert.True((DateTime.Now - reports[1].InputTime).Duration() < TimeSpan.FromMinutes(1));
        }

        #endregion
    }
}
