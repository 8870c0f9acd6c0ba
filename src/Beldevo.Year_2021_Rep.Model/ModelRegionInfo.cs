/*
 * Holds one region record as a bindable, validatable object that can be filled from a
 * DbDataReader, from a DataRow or from loose values addressed by name. The reader loader reads the
 * current row column by column with typed getters. The DataRow loader and DeepClone both go
 * through the string indexer, which converts values and passes them to the property setters. Every
 * setter except RegionID first asks the PropertyValidate handlers whether the change may happen,
 * then raises PropertyChanged through Notify. Two static name lists give callers the column set,
 * one with RegionID and one without.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows;
using System.Collections.ObjectModel;


namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// 区划信息
    /// </summary>
    [Serializable]
    [XmlType(TypeName = "region")]
    public class ModelRegionInfo : ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised through Notify. Most setters raise it even when validation rejects the new value,
        /// so a bound view rereads the property and shows the value that was kept. RegionID never
        /// raises it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Receives the sender, the property name, the old value and the proposed value, with value
        /// types boxed, and returns whether to accept the change; Validate treats no handler as
        /// acceptance. When several handlers are attached, calling the delegate returns only the
        /// last handler's result, so an earlier handler cannot veto a change by itself.
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;
        /// <summary>
        /// Exposes the 26 data property names in the same order the DataRow loader reads them.
        /// IsChecked is absent, and none of the loaders read it.
        /// </summary>
        public static string[] Properties
        {
            get { return _Properties; }
        }

        #region 定义属性变量

        /// <summary>
        /// 属性名称列表
        /// </summary>
        private static string[] _Properties = new string[] { "RegionID", "DQDM", "DQMC", "DQMCSZM", "XZQH", "JJSX", "GMLQ", "BJSX", "SXMZ", "LPTK", "ZYSQ", "SFZDY", "SQSZ", "SDPKX", "DQHB", "levelNum", "Ver", "Updater", "UpdateTime", "Tel", "EDUC", "PROV", "CITY", "COUN", "QHSX", "ZDBFX" };
        
        /// <summary>
        /// 当做插入/更新字段显示
        /// </summary>
        private static string[] filedsToInsert = new string[] { "DQDM", "DQMC", "DQMCSZM", "XZQH", "JJSX", "GMLQ", "BJSX", "SXMZ", "LPTK", "ZYSQ", "SFZDY", "SQSZ", "SDPKX", "DQHB", "levelNum", "Ver", "Updater", "UpdateTime", "Tel", "EDUC", "PROV", "CITY", "COUN", "QHSX", "ZDBFX" };
        /// <summary>
        /// Holds the same names as Properties without RegionID, 25 entries in the same relative
        /// order, so a column list built from it never includes RegionID.
        /// </summary>
        public static string[] FiledsToInsert
        {
            get { return filedsToInsert; }
        }

        /// <summary>
        /// Defaults to 0. It stays 0 after the constructor that takes no id, and after a load whose
        /// RegionID value is DBNull.
        /// </summary>
        private int _RegionID;
        /// <summary>
        /// The text fields start as empty strings, so a column that is DBNull on load leaves its
        /// property as an empty string, not null.
        /// </summary>
        private string _DQDM = string.Empty;
        private string _DQMC = string.Empty;
        private string _DQMCSZM = string.Empty;
        private string _XZQH = string.Empty;
        private string _JJSX = string.Empty;
        private string _GMLQ = string.Empty;
        private string _BJSX = string.Empty;
        private string _SXMZ = string.Empty;
        private string _LPTK = string.Empty;
        private string _ZYSQ = string.Empty;
        private string _SFZDY = string.Empty;
        private string _SQSZ = string.Empty;
        private string _SDPKX = string.Empty;
        private string _DQHB = string.Empty;
        private short _LevelNum = 0;
        private long _Ver = 0;
        private string _Updater = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue. That value remains when a loaded UpdateTime is DBNull or,
        /// in the reader path, when the column is of neither string nor DateTime type.
        /// </summary>
        private DateTime _UpdateTime;
        private string _Tel = string.Empty;
        /// <summary>
        /// Unlike the other text fields, _EDUC, _PROV, _CITY and _COUN default to null. Neither
        /// value constructor sets them, so they stay null until a loader, the indexer or a setter
        /// supplies a value.
        /// </summary>
        private string _EDUC;
        private string _PROV;
        private string _CITY;
        private string _COUN;
        /// <summary>
        /// Selection flag that is not part of the Properties list. DeepClone copies it directly
        /// because the indexer has no case for it.
        /// </summary>
        private bool _IsChecked = false;
        private string _QHSX = string.Empty;
        private string _ZDBFX = string.Empty;

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves every field at its initializer; the DbDataReader and DataRow constructors chain
        /// to it before loading.
        /// </summary>
        public ModelRegionInfo()
        {
        }

        /// <summary>
        /// 完整参数构造函数
        /// </summary>
        /// <param name="__RegionID">区域ID</param>
        /// <param name="__DQDM">行政区域代码</param>
        /// <param name="__DQMC">中文名称</param>
        /// <param name="__DQMCSZM">中文名称首字母</param>
        /// <param name="__XZQH">行政区划</param>
        /// <param name="__JJSX">简介首字母</param>
        /// <param name="__GMLQ">国民经济分析</param>
        /// <param name="__BJSX">贝叶斯分析</param>
        /// <param name="__SXMZ">地区姓氏文化名称</param>
        /// <param name="__LPTK">礼品探考</param>
        /// <param name="__ZYSQ">作业社区</param>
        /// <param name="__SFZDY">身份证对应信息</param>
        /// <param name="__SQSZ">社区设置</param>
        /// <param name="__SDPKX">手动排课系统参数设置</param>
        /// <param name="__DQHB">地区花瓣</param>
        /// <param name="__LevelNum">行政区划层次</param>
        /// <param name="__Ver">流水号</param>
        /// <param name="__Updater">最后更新者</param>
        /// <param name="__UpdateTime">更新时间</param>
        /// <param name="__Tel">联系电话</param>
        /// <param name="__QHSX">区划属性</param>
        /// <param name="__ZDBFX">子底板分析</param>
        public ModelRegionInfo(int __RegionID, string __DQDM, string __DQMC, string __DQMCSZM, string __XZQH, string __JJSX, string __GMLQ, string __BJSX, string __SXMZ, string __LPTK, string __ZYSQ, string __SFZDY, string __SQSZ, string __SDPKX, string __DQHB, short __LevelNum, long __Ver, string __Updater, DateTime __UpdateTime, string __Tel,string __QHSX,string __ZDBFX)
        {
            // The assignments go through the property setters, but a freshly constructed object
            // has no PropertyValidate or PropertyChanged subscribers yet, so every value is
            // accepted and no event fires. EDUC, PROV, CITY, COUN and IsChecked are not parameters
            // and keep their defaults.
            this.RegionID = __RegionID;
            this.DQDM = __DQDM;
            this.DQMC = __DQMC;
            this.DQMCSZM = __DQMCSZM;
            this.XZQH = __XZQH;
            this.JJSX = __JJSX;
            this.GMLQ = __GMLQ;
            this.BJSX = __BJSX;
            this.SXMZ = __SXMZ;
            this.LPTK = __LPTK;
            this.ZYSQ = __ZYSQ;
            this.SFZDY = __SFZDY;
            this.SQSZ = __SQSZ;
            this.SDPKX = __SDPKX;
            this.DQHB = __DQHB;
            this.levelNum = __LevelNum;
            this.Ver = __Ver;
            this.Updater = __Updater;
            this.UpdateTime = __UpdateTime;
            this.Tel = __Tel;
            this.QHSX = __QHSX;
            this.ZDBFX = __ZDBFX;
        }
        /// <summary>
        /// 不完整参数构造函数
        /// </summary>
        /// <param name="__DQDM">行政区域代码</param>
        /// <param name="__DQMC">中文名称</param>
        /// <param name="__DQMCSZM">中文名称首字母</param>
        /// <param name="__XZQH">行政区划</param>
        /// <param name="__JJSX">简介首字母</param>
        /// <param name="__GMLQ">国民经济分析</param>
        /// <param name="__BJSX">贝叶斯分析</param>
        /// <param name="__SXMZ">地区姓氏文化名称</param>
        /// <param name="__LPTK">礼品探考</param>
        /// <param name="__ZYSQ">作业社区</param>
        /// <param name="__SFZDY">身份证对应信息</param>
        /// <param name="__SQSZ">社区设置</param>
        /// <param name="__SDPKX">手动排课系统参数设置</param>
        /// <param name="__DQHB">地区花瓣</param>
        /// <param name="__LevelNum">行政区划层次</param>
        /// <param name="__Ver">流水号</param>
        /// <param name="__Updater">最后更新者</param>
        /// <param name="__UpdateTime">更新时间</param>
        /// <param name="__Tel">联系电话</param>
        /// <param name="__QHSX">区划属性</param>
        /// <param name="__ZDBFX">子底板分析</param>
        public ModelRegionInfo(string __DQDM, string __DQMC, string __DQMCSZM, string __XZQH, string __JJSX, string __GMLQ, string __BJSX, string __SXMZ, string __LPTK, string __ZYSQ, string __SFZDY, string __SQSZ, string __SDPKX, string __DQHB, short __LevelNum, long __Ver, string __Updater, DateTime __UpdateTime, string __Tel, string __QHSX, string __ZDBFX)
        {
            // Same as the full constructor except that RegionID is not a parameter and stays 0.
            this.DQDM = __DQDM;
            this.DQMC = __DQMC;
            this.DQMCSZM = __DQMCSZM;
            this.XZQH = __XZQH;
            this.JJSX = __JJSX;
            this.GMLQ = __GMLQ;
            this.BJSX = __BJSX;
            this.SXMZ = __SXMZ;
            this.LPTK = __LPTK;
            this.ZYSQ = __ZYSQ;
            this.SFZDY = __SFZDY;
            this.SQSZ = __SQSZ;
            this.SDPKX = __SDPKX;
            this.DQHB = __DQHB;
            this.levelNum = __LevelNum;
            this.Ver = __Ver;
            this.Updater = __Updater;
            this.UpdateTime = __UpdateTime;
            this.Tel = __Tel;
            this.QHSX = __QHSX;
            this.ZDBFX = __ZDBFX;
        }
        /// <summary>
        /// 使用DbDataReader构造函数
        /// </summary>
        /// <param name="reader"></param>
        public ModelRegionInfo(DbDataReader reader)
            : this()
        {
            // Reads whatever row the reader is currently positioned on, so the caller must already
            // have called Read. A null or closed reader leaves the object at its defaults.
            this.LoadReader(reader);
        }
        /// <summary>
        /// 使用DataRow构造函数
        /// </summary>
        /// <param name="row"></param>
        public ModelRegionInfo(DataRow row)
            : this()
        {
            // Copies the row through the indexer, so DBNull columns keep their defaults and each
            // other value is converted with Convert. The row must contain all 26 named columns.
            this.LoadDataRow(row);
        }
        #endregion

        #region 定义属性

        #region 自动记录ID
        /// <summary>
        /// Plain property with no validation and no change notification, unlike every other data
        /// property.
        /// </summary>
        public int RegionID
        {
            get { return _RegionID; }
            set { _RegionID = value; }
        }
        #endregion

        #region 行政代码
        ///<summary>
        ///属性：行政代码
        ///</summary>
        public string DQDM
        {
            get
            {
                return _DQDM;
            }
            set
            {
                // Validation receives the current value and the proposed one. On rejection the
                // field keeps its value, but Notify still runs, so bound controls refresh back to
                // the kept value. Most setters below repeat this pattern.
                if (Validate("DQDM", _DQDM, value))
                    _DQDM = value;

                Notify("DQDM");
            }
        }
        #endregion

        #region 中文名称
        ///<summary>
        ///属性：中文名称
        ///</summary>
        public string DQMC
        {
            get
            {
                return _DQMC;
            }
            set
            {
                if (Validate("DQMC", _DQMC, value))
                    _DQMC = value;

                Notify("DQMC");
            }
        }
        #endregion

        #region 中文名称首字母简拼
        ///<summary>
        ///属性：中文名称首字母
        ///</summary>
        public string DQMCSZM
        {
            get
            {
                return _DQMCSZM;
            }
            set
            {
                if (Validate("DQMCSZM", _DQMCSZM, value))
                    _DQMCSZM = value;

                Notify("DQMCSZM");
            }
        }
        #endregion

        #region 行政区划
        ///<summary>
        ///属性：行政区划
        ///</summary>
        public string XZQH
        {
            get
            {
                return _XZQH;
            }
            set
            {
                if (Validate("XZQH", _XZQH, value))
                    _XZQH = value;

                Notify("XZQH");
            }
        }
        #endregion

        #region 简介
        ///<summary>
        ///属性：简介按键
        ///</summary>
        public string JJSX
        {
            get
            {
                return _JJSX;
            }
            set
            {
                if (Validate("JJSX", _JJSX, value))
                    _JJSX = value;

                Notify("JJSX");
            }
        }
        #endregion

        #region 国民经济分析区域数据
        ///<summary>
        ///属性：国民经济分析
        ///</summary>
        public string GMLQ
        {
            get
            {
                return _GMLQ;
            }
            set
            {
                if (Validate("GMLQ", _GMLQ, value))
                    _GMLQ = value;

                Notify("GMLQ");
            }
        }
        #endregion

        #region 贝叶斯遍历区域集
        ///<summary>
        ///属性：贝叶斯按键
        ///</summary>
        public string BJSX
        {
            get
            {
                return _BJSX;
            }
            set
            {
                if (Validate("BJSX", _BJSX, value))
                    _BJSX = value;

                Notify("BJSX");
            }
        }
        #endregion

        #region 区划姓氏文化
        ///<summary>
        ///属性：地区姓氏文化名称
        ///</summary>
        public string SXMZ
        {
            get
            {
                return _SXMZ;
            }
            set
            {
                if (Validate("SXMZ", _SXMZ, value))
                    _SXMZ = value;

                Notify("SXMZ");
            }
        }
        #endregion

        #region 礼品探考数据
        ///<summary>
        ///属性：礼品探考
        ///</summary>
        public string LPTK
        {
            get
            {
                return _LPTK;
            }
            set
            {
                if (Validate("LPTK", _LPTK, value))
                    _LPTK = value;

                Notify("LPTK");
            }
        }
        #endregion

        #region 作业社区数据
        ///<summary>
        ///属性：作业社区
        ///</summary>
        public string ZYSQ
        {
            get
            {
                return _ZYSQ;
            }
            set
            {
                if (Validate("ZYSQ", _ZYSQ, value))
                    _ZYSQ = value;

                Notify("ZYSQ");
            }
        }
        #endregion

        #region 身份证匹配地域信息
        ///<summary>
        ///属性：身份证对应信息
        ///</summary>
        public string SFZDY
        {
            get
            {
                return _SFZDY;
            }
            set
            {
                if (Validate("SFZDY", _SFZDY, value))
                    _SFZDY = value;

                Notify("SFZDY");
            }
        }
        #endregion

        #region 区划社区设置信息
        ///<summary>
        ///属性：社区设置
        ///</summary>
        public string SQSZ
        {
            get
            {
                return _SQSZ;
            }
            set
            {
                if (Validate("SQSZ", _SQSZ, value))
                    _SQSZ = value;

                Notify("SQSZ");
            }
        }
        #endregion

        #region 排考系统参数设置
        ///<summary>
        ///属性：手动排课系统参数设置
        ///</summary>
        public string SDPKX
        {
            get
            {
                return _SDPKX;
            }
            set
            {
                if (Validate("SDPKX", _SDPKX, value))
                    _SDPKX = value;

                Notify("SDPKX");
            }
        }
        #endregion

        #region 地区花瓣
        ///<summary>
        ///属性：地区花瓣
        ///</summary>
        public string DQHB
        {
            get
            {
                return _DQHB;
            }
            set
            {
                if (Validate("DQHB", _DQHB, value))
                    _DQHB = value;

                Notify("DQHB");
            }
        }
        #endregion

        #region 级数
        ///<summary>
        ///属性：行政区划层次
        ///</summary>
        public short levelNum
        {
            get
            {
                return _LevelNum;
            }
            set
            {
                // The short old and new values are boxed to object for the validator, so a handler
                // must unbox them as short; unboxing them as int throws InvalidCastException.
                if (Validate("levelNum", _LevelNum, value))
                    _LevelNum = value;

                Notify("levelNum");
            }
        }
        #endregion

        #region 流水号
        ///<summary>
        ///属性：流水号
        ///</summary>
        public long Ver
        {
            get
            {
                return _Ver;
            }
            set
            {
                // Both values reach the validator boxed as long, so a handler must unbox them as
                // long.
                if (Validate("Ver", _Ver, value))
                    _Ver = value;

                Notify("Ver");
            }
        }
        #endregion

        #region 操作人
        ///<summary>
        ///属性：最后更新者
        ///</summary>
        public string Updater
        {
            get
            {
                return _Updater;
            }
            set
            {
                if (Validate("Updater", _Updater, value))
                    _Updater = value;

                Notify("Updater");
            }
        }
        #endregion

        #region 更新时间
        ///<summary>
        ///属性：更新时间
        ///</summary>
        public DateTime UpdateTime
        {
            get
            {
                return _UpdateTime;
            }
            set
            {
                // Validated and notified like the text properties. When a text column fails to
                // parse, the reader loader passes the current time here, and a validator can still
                // reject it.
                if (Validate("UpdateTime", _UpdateTime, value))
                    _UpdateTime = value;

                Notify("UpdateTime");
            }
        }
        #endregion

        #region 联系方式
        ///<summary>
        ///属性：联系电话
        ///</summary>
        public string Tel
        {
            get
            {
                return _Tel;
            }
            set
            {
                if (Validate("Tel", _Tel, value))
                    _Tel = value;

                Notify("Tel");
            }
        }
        #endregion

        #region 教育部信息
        ///<summary>
        ///属性：教育部信息
        ///</summary>
        public string EDUC
        {
            get
            {
                return _EDUC;
            }
            set
            {
                // Unlike most setters, EDUC raises PropertyChanged only when validation accepts
                // the value; a rejected value produces no event at all.
                if (Validate("EDUC", _EDUC, value))
                {
                    _EDUC = value;
                    this.Notify("EDUC");
                }
            }
        }
        #endregion

        #region 省级名称
        ///<summary>
        ///属性：省级地域名称
        ///</summary>
        public string PROV
        {
            get
            {
                return _PROV;
            }
            set
            {
                // Uses the same accept-then-notify order as EDUC, as do CITY and COUN below.
                if (Validate("PROV", _PROV, value))
                {
                    _PROV = value;
                    this.Notify("PROV");
                }
            }
        }
        #endregion

        #region 市级名称
        ///<summary>
        ///属性：市级地域名称
        ///</summary>
        public string CITY
        {
            get
            {
                return _CITY;
            }
            set
            {
                if (Validate("CITY", _CITY, value))
                {
                    _CITY = value;
                    this.Notify("CITY");
                }
            }
        }
        #endregion

        #region 县区级名称
        ///<summary>
        ///属性：县区级地域名称
        ///</summary>
        public string COUN
        {
            get
            {
                return _COUN;
            }
            set
            {
                if (Validate("COUN", _COUN, value))
                {
                    _COUN = value;
                    this.Notify("COUN");
                }
            }
        }
        #endregion

        #region 是否被选中
        ///<summary>
        ///属性：是否被选中
        ///</summary>
        public bool IsChecked
        {
            get
            {
                return _IsChecked;
            }
            set
            {
                // Validated under the name IsChecked and always notified. It cannot be reached
                // through the indexer or any loader.
                if (Validate("IsChecked", _IsChecked, value))
                    _IsChecked = value;

                Notify("IsChecked");
            }
        }
        #endregion

        #region 区划属性
        ///<summary>
        ///属性：区划属性
        ///</summary>
        public string QHSX
        {
            get { return _QHSX; }
            set
            {
                if (Validate("QHSX", _QHSX, value))
                    _QHSX = value;
                Notify("QHSX");
            }
        }
        #endregion

        #region 子底图
        ///<summary>
        ///属性：子底图
        ///</summary>
        public string ZDBFX
        {
            get { return _ZDBFX; }
            set
            {
                if (Validate("ZDBFX", _ZDBFX, value))
                    _ZDBFX = value;
                Notify("ZDBFX");
            }
        }
        #endregion

        #region 通过属性名称调用相应属性
        /// <summary>
        /// 通过属性名称调用相应属性
        /// </summary>
        /// <param name="PropertyName">属性名称</param>
        /// <returns>被调用的属性</returns>
        public object this[string PropertyName]
        {
            get
            {
                // Returns null for an unknown name, for a null or empty name, and for IsChecked,
                // which has no case here. Value-type fields come back boxed as int, short, long or
                // DateTime.
                object obj = null;
                // Lower-casing makes the lookup case-insensitive, so levelNum, LevelNum and
                // LEVELNUM all reach the same case. A null name skips this step and matches no
                // case.
                if (!string.IsNullOrEmpty(PropertyName))
                    PropertyName = PropertyName.ToLower();
                // The getter reads the backing fields directly, so it returns the stored value
                // without calling any handler.
                switch (PropertyName)
                {
                    case "regionid":
                        obj = this._RegionID;
                        break;
                    case "dqdm":
                        obj = this._DQDM;
                        break;
                    case "dqmc":
                        obj = this._DQMC;
                        break;
                    case "dqmcszm":
                        obj = this._DQMCSZM;
                        break;
                    case "xzqh":
                        obj = this._XZQH;
                        break;
                    case "jjsx":
                        obj = this._JJSX;
                        break;
                    case "gmlq":
                        obj = this._GMLQ;
                        break;
                    case "bjsx":
                        obj = this._BJSX;
                        break;
                    case "sxmz":
                        obj = this._SXMZ;
                        break;
                    case "lptk":
                        obj = this._LPTK;
                        break;
                    case "zysq":
                        obj = this._ZYSQ;
                        break;
                    case "sfzdy":
                        obj = this._SFZDY;
                        break;
                    case "sqsz":
                        obj = this._SQSZ;
                        break;
                    case "sdpkx":
                        obj = this._SDPKX;
                        break;
                    case "dqhb":
                        obj = this._DQHB;
                        break;
                    case "levelnum":
                        obj = this._LevelNum;
                        break;
                    case "ver":
                        obj = this._Ver;
                        break;
                    case "updater":
                        obj = this._Updater;
                        break;
                    case "updatetime":
                        obj = this._UpdateTime;
                        break;
                    case "tel":
                        obj = this._Tel;
                        break;
                    case "educ":
                        obj = this._EDUC;
                        break;
                    case "prov":
                        obj = this._PROV;
                        break;
                    case "city":
                        obj = this._CITY;
                        break;
                    case "coun":
                        obj = this._COUN;
                        break;
                    case "qhsx":
                        obj = this._QHSX;
                        break;
                    case "zdbfx":
                        obj = this._ZDBFX;
                        break;
                }
                return obj;
            }
            set
            {
                // Null and DBNull values are ignored entirely and the current value stays
                // untouched. This lets the loaders pass raw database values without null checks,
                // and it also means the indexer cannot clear a field.
                if (value != null && value != DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                        PropertyName = PropertyName.ToLower();
                    // Unknown names fall through with no effect. Each case converts with Convert
                    // and then assigns through the property setter, so validation and
                    // notifications apply as for a direct assignment.
                    switch (PropertyName)
                    {
                        case "regionid":
                            // Convert.ToInt32 accepts numeric types and numeric text, so "42"
                            // becomes 42. Text such as "abc" throws FormatException, and a value
                            // outside the int range throws OverflowException.
                            this.RegionID = Convert.ToInt32(value);
                            break;
                        case "dqdm":
                            // Convert.ToString turns a non-string value into its text form, so 5
                            // becomes "5".
                            this.DQDM = Convert.ToString(value);
                            break;
                        case "dqmc":
                            this.DQMC = Convert.ToString(value);
                            break;
                        case "dqmcszm":
                            this.DQMCSZM = Convert.ToString(value);
                            break;
                        case "xzqh":
                            this.XZQH = Convert.ToString(value);
                            break;
                        case "jjsx":
                            this.JJSX = Convert.ToString(value);
                            break;
                        case "gmlq":
                            this.GMLQ = Convert.ToString(value);
                            break;
                        case "bjsx":
                            this.BJSX = Convert.ToString(value);
                            break;
                        case "sxmz":
                            this.SXMZ = Convert.ToString(value);
                            break;
                        case "lptk":
                            this.LPTK = Convert.ToString(value);
                            break;
                        case "zysq":
                            this.ZYSQ = Convert.ToString(value);
                            break;
                        case "sfzdy":
                            this.SFZDY = Convert.ToString(value);
                            break;
                        case "sqsz":
                            this.SQSZ = Convert.ToString(value);
                            break;
                        case "sdpkx":
                            this.SDPKX = Convert.ToString(value);
                            break;
                        case "dqhb":
                            this.DQHB = Convert.ToString(value);
                            break;
                        case "levelnum":
                            // Convert.ToInt16 narrows to short: 120 or "120" gives 120, while
                            // 40000 throws OverflowException because it exceeds 32767.
                            this.levelNum = Convert.ToInt16(value);
                            break;
                        case "ver":
                            this.Ver = Convert.ToInt64(value);
                            break;
                        case "updater":
                            this.Updater = Convert.ToString(value);
                            break;
                        case "updatetime":
                            // Text is parsed with the current culture's date rules, and unparsable
                            // text throws FormatException. The reader loader behaves differently:
                            // it falls back to the current time.
                            this.UpdateTime = Convert.ToDateTime(value);
                            break;
                        case "tel":
                            this.Tel = Convert.ToString(value);
                            break;
                        case "educ":
                            this.EDUC = Convert.ToString(value);
                            break;
                        case "prov":
                            this.PROV = Convert.ToString(value);
                            break;
                        case "city":
                            this.CITY = Convert.ToString(value);
                            break;
                        case "coun":
                            this.COUN = Convert.ToString(value);
                            break;
                        case "qhsx":
                            this.QHSX = Convert.ToString(value);
                            break;
                        case "zdbfx":
                            this.ZDBFX = Convert.ToString(value);
                            break;
                    }
                }
            }
        }
        #endregion

        #endregion

        #region ICloneable 成员
        ///<summary> 
        ///Clones this instance. 
        /// </summary>
        ///<returns>object</returns> 
        public object Clone()
        {
            // Returns the copy built by DeepClone, typed as object for ICloneable.
            return DeepClone();
        }

        /// <summary>
        /// Clone this instance. 
        /// </summary>
        /// <returns>M_JDYY_分析软件Model.ModelRegionInfo</returns>
        public ModelRegionInfo DeepClone()
        {
            // The new instance has no event subscribers, so every value written below passes
            // validation and raises nothing. Subscribers of this instance are not carried over to
            // the copy.
            ModelRegionInfo model = new ModelRegionInfo();
            // Copies go through the indexer, which skips nulls. EDUC, PROV, CITY and COUN also
            // default to null in the new instance, so a null source still yields a null copy.
            // Strings are immutable, so sharing them acts as a deep copy.
            model["RegionID"] = _RegionID;
            model["DQDM"] = _DQDM;
            model["DQMC"] = _DQMC;
            model["DQMCSZM"] = _DQMCSZM;
            model["XZQH"] = _XZQH;
            model["JJSX"] = _JJSX;
            model["GMLQ"] = _GMLQ;
            model["BJSX"] = _BJSX;
            model["SXMZ"] = _SXMZ;
            model["LPTK"] = _LPTK;
            model["ZYSQ"] = _ZYSQ;
            model["SFZDY"] = _SFZDY;
            model["SQSZ"] = _SQSZ;
            model["SDPKX"] = _SDPKX;
            model["DQHB"] = _DQHB;
            model["levelNum"] = _LevelNum;
            model["Ver"] = _Ver;
            model["Updater"] = _Updater;
            model["UpdateTime"] = _UpdateTime;
            model["Tel"] = _Tel;
            // Set directly because the indexer has no IsChecked case.
            model.IsChecked = _IsChecked;
            model["EDUC"] = _EDUC;
            model["PROV"] = _PROV;
            model["CITY"] = _CITY;
            model["COUN"] = _COUN;
            model["QHSX"] = _QHSX;
            model["ZDBFX"] = _ZDBFX;
            return model;
        }
        #endregion

        #region 私有函数和方法

        /// <summary>
        /// 使用DbDataReader填充实体
        /// </summary>
        /// <param name="reader"></param>
        private void LoadReader(DbDataReader reader)
        {
            // A null or closed reader leaves the object unchanged. Only the current row is read;
            // advancing the reader is left to the caller.
            if (reader != null && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped, so the matching property keeps its default: an
                    // empty string, 0, MinValue or null.
                    if (!reader.IsDBNull(i))
                    {
                        // Column names are lower-cased to match the cases below. Columns with any
                        // other name are ignored, so a query may return extra columns without
                        // harm.
                        string fieldName = reader.GetName(i).ToLower();
                        switch (fieldName)
                        {
                            // Typed getters read the value without Convert, so each column's type
                            // must suit the getter used: GetInt32 here, GetInt16 for levelNum,
                            // GetInt64 for Ver and GetString for the text columns.
                            case "regionid":
                                //load common fields
                                this.RegionID = reader.GetInt32(i);
                                break;
                            case "dqdm":
                                //load common fields
                                this.DQDM = reader.GetString(i);
                                break;
                            case "dqmc":
                                //load common fields
                                this.DQMC = reader.GetString(i);
                                break;
                            case "dqmcszm":
                                //load common fields
                                this.DQMCSZM = reader.GetString(i);
                                break;
                            case "xzqh":
                                //load common fields
                                this.XZQH = reader.GetString(i);
                                break;
                            case "jjsx":
                                //load common fields
                                this.JJSX = reader.GetString(i);
                                break;
                            case "gmlq":
                                //load common fields
                                this.GMLQ = reader.GetString(i);
                                break;
                            case "bjsx":
                                //load common fields
                                this.BJSX = reader.GetString(i);
                                break;
                            case "sxmz":
                                //load common fields
                                this.SXMZ = reader.GetString(i);
                                break;
                            case "lptk":
                                //load common fields
                                this.LPTK = reader.GetString(i);
                                break;
                            case "zysq":
                                //load common fields
                                this.ZYSQ = reader.GetString(i);
                                break;
                            case "sfzdy":
                                //load common fields
                                this.SFZDY = reader.GetString(i);
                                break;
                            case "sqsz":
                                //load common fields
                                this.SQSZ = reader.GetString(i);
                                break;
                            case "sdpkx":
                                //load common fields
                                this.SDPKX = reader.GetString(i);
                                break;
                            case "dqhb":
                                //load common fields
                                this.DQHB = reader.GetString(i);
                                break;
                            // Read with GetInt16, so the source column must hold 16-bit integers.
                            case "levelnum":
                                //load common fields
                                this.levelNum = reader.GetInt16(i);
                                break;
                            case "ver":
                                //load common fields
                                this.Ver = reader.GetInt64(i);
                                break;
                            case "updater":
                                //load common fields
                                this.Updater = reader.GetString(i);
                                break;
                            // The column's reported .NET type decides how UpdateTime is read. Text
                            // is parsed, a DateTime is read directly, and any other type leaves
                            // UpdateTime unchanged.
                            case "updatetime":
                                //load common fields
                                Type type = reader.GetFieldType(i);
                                if (type == typeof(string))
                                {
                                    // When TryParse fails it sets its out value to
                                    // DateTime.MinValue, so the explicit fallback on the next line
                                    // is what produces the current time. For example, the text
                                    // "not a date" becomes DateTime.Now rather than MinValue.
                                    DateTime __dtime = DateTime.Now;
                                    if (!DateTime.TryParse(reader.GetString(i), out __dtime)) //兼容针对ACCESS(Date格式引起的问题)
                                        __dtime = DateTime.Now;
                                    // Assigned through the setter, so a validator can still reject
                                    // either the parsed time or the fallback time.
                                    this.UpdateTime = __dtime;
                                }
                                else if (type == typeof(DateTime))
                                {
                                    this.UpdateTime = reader.GetDateTime(i);
                                }
                                break;
                            case "tel":
                                //load common fields
                                this.Tel = reader.GetString(i);
                                break;
                            // EDUC, PROV, CITY and COUN are set only when their column exists and
                            // is not DBNull; otherwise they stay null.
                            case "educ":
                                //load common fields
                                this.EDUC = reader.GetString(i);
                                break;
                            case "prov":
                                //load common fields
                                this.PROV = reader.GetString(i);
                                break;
                            case "city":
                                //load common fields
                                this.CITY = reader.GetString(i);
                                break;
                            case "coun":
                                //load common fields
                                this.COUN = reader.GetString(i);
                                break;
                            case "qhsx":
                                //load common fields
                                this.QHSX = reader.GetString(i);
                                break;
                            case "zdbfx":
                                //load common fields
                                this.ZDBFX = reader.GetString(i);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 把DataTable转换成M_JDYY_分析软件Model.ModelRegionInfo列表
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>M_JDYY_分析软件Model.ModelRegionInfo列表</returns>
        public static List<ModelRegionInfo> DataTableToList(DataTable table)
        {
            // Builds one model per row, in row order, through the DataRow constructor. An empty
            // table gives an empty list, and every row must carry all 26 columns that LoadDataRow
            // reads.
            List<ModelRegionInfo> list = new List<ModelRegionInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                list.Add(new ModelRegionInfo(table.Rows[i]));
            }
            return list;
        }

        /// <summary>
        /// 把DataTable转换成M_JDYY_分析软件Model.ModelRegionInfo列表
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns>M_JDYY_分析软件Model.ModelRegionInfo列表</returns>
        public static ObservableCollection<ModelRegionInfo> DataTableToObservableCollection(DataTable table)
        {
            // Same construction as DataTableToList, but into an ObservableCollection, so a bound
            // list sees later Add and Remove calls. The initial rows are added before any caller
            // can subscribe.
            ObservableCollection<ModelRegionInfo> list = new ObservableCollection<ModelRegionInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                list.Add(new ModelRegionInfo(table.Rows[i]));
            }
            return list;
        }


        /// <summary>
        /// 使用DataRow填充实体， 
        /// </summary>
        /// <param name="row"></param>
        private void LoadDataRow(DataRow row)
        {
            // A null row leaves the object at its defaults. Each column is looked up by name, and
            // the DataRow indexer throws ArgumentException when a column is missing, so the source
            // must provide all 26.
            if (row != null)
            {
                // Each value goes through this class's indexer, which skips DBNull and converts
                // with Convert. For example, an int column for levelNum or a text column for
                // UpdateTime is accepted as long as the value converts.
                this["RegionID"] = row["RegionID"];
                this["DQDM"] = row["DQDM"];
                this["DQMC"] = row["DQMC"];
                this["DQMCSZM"] = row["DQMCSZM"];
                this["XZQH"] = row["XZQH"];
                this["JJSX"] = row["JJSX"];
                this["GMLQ"] = row["GMLQ"];
                this["BJSX"] = row["BJSX"];
                this["SXMZ"] = row["SXMZ"];
                this["LPTK"] = row["LPTK"];
                this["ZYSQ"] = row["ZYSQ"];
                this["SFZDY"] = row["SFZDY"];
                this["SQSZ"] = row["SQSZ"];
                this["SDPKX"] = row["SDPKX"];
                this["DQHB"] = row["DQHB"];
                this["levelNum"] = row["levelNum"];
                this["Ver"] = row["Ver"];
                this["Updater"] = row["Updater"];
                this["UpdateTime"] = row["UpdateTime"];
                this["Tel"] = row["Tel"];
                this["EDUC"] = row["EDUC"];
                this["PROV"] = row["PROV"];
                this["CITY"] = row["CITY"];
                this["COUN"] = row["COUN"];
                this["QHSX"] = row["QHSX"];
                this["ZDBFX"] = row["ZDBFX"];
            }
        }

        /// <summary>
        /// 通知改变
        /// </summary>
        /// <param name="propertyName">属性名</param>
        private void Notify(string propertyName)
        {
            // Skips the call when no handler is attached; every notifying setter routes through
            // here.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 验证
        /// </summary>
        /// <param name="propertyName">属性名</param>
        /// <param name="oldValue">旧值</param>
        /// <param name="newValue">新值</param>
        /// <returns>true-通过验证， false-未通过验证</returns>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            // With no handler every change is accepted. Otherwise the handler's result decides
            // whether the setter stores the new value.
            return (this.PropertyValidate == null) ? true : this.PropertyValidate(this, propertyName, oldValue, newValue);
        }
        #endregion
    }

}
