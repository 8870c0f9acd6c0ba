/*
 * Holds one record of the 27 column values named in _Properties, plus a separate ordinal XuHao,
 * and fills it from constructor arguments, a DbDataReader or a DataRow. Callers can read and write
 * it by column name, copy it, and turn a DataTable into a list of records. Every string and date
 * setter first asks the PropertyValidate subscriber whether the new value may replace the old one.
 * It then raises PropertyChanged for that name whether or not the value was accepted. LoadDataRow
 * writes through the string indexer, which converts each value and forwards it to the matching
 * setter, while LoadReader maps columns itself with typed getters. ID and XuHao skip validation,
 * and XuHao is not one of the column names.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using System.Text;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// 学校信息
    /// </summary>
    [Serializable]
    public class ModelFaxxInfo : ICloneable, INotifyPropertyChanged
    {
        #region 内部成员
        /// <summary>
        /// _ID is changed only through a setter that neither validates nor notifies, unlike the
        /// string and date fields below.
        /// </summary>
        private Int16 _ID;
        /// <summary>
        /// String fields start as empty strings, so a default instance, or a load that skipped
        /// DBNull columns, returns "" rather than null for them.
        /// </summary>
        private String _FAMC = string.Empty;
        private String _DQDM = string.Empty;
        private String _XXDM = string.Empty;
        private String _XXLBDM = string.Empty;
        private String _LSGXDM = string.Empty;
        private String _XZQH = string.Empty;
        private String _SXMZ = string.Empty;
        private String _GMLQ = string.Empty;
        private String _BJSX = string.Empty;
        private String _JJSX = string.Empty;
        private String _LPTK = string.Empty;
        /// <summary>
        /// _UpdateTime has no initializer, so it stays DateTime.MinValue until a constructor, a
        /// load or the setter assigns it.
        /// </summary>
        private DateTime _UpdateTime;
        private String _DQBS = string.Empty;
        private String _XXBS = string.Empty;
        private String _JSZ = string.Empty;
        private String _PHX = string.Empty;
        private String _MZXX = string.Empty;
        private String _ZHLG = string.Empty;
		/// <summary>
		/// _XuHao has no entry in _Properties, the indexer or either loader, so a record loaded
		/// from a reader or row keeps 0 here until code sets XuHao.
		/// </summary>
		private int _XuHao;
		private String _CXFLDM = string.Empty;
		private String _MBXX = String.Empty;
        private String _ZDBFX = string.Empty;

        /// <summary>
        /// These five fields are filled by the indexer, both loaders and DeepClone, but neither
        /// argument constructor takes them, so after those constructors they keep their initial
        /// empty values.
        /// </summary>
        private String _XXHB = string.Empty;
        private String _SYLDX = string.Empty;
        private String _QHSX = string.Empty;
        private String _SQSZ = string.Empty;
        private String _SDPKX = string.Empty;
        #endregion


        /// <summary>
        /// 当类的某个属性发生改变时触发
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 当属性值改变时，将触发该事件以验证属性值是否合
        /// 法。委托的定义格式如下：
        /// bool PropertyValidateHandler(object sender, string
        /// propertyName, object oldValue, object newValue);
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;
        /// <summary>
        /// Returns the same static array on every call; its names are the keys the indexer accepts
        /// and the columns LoadDataRow reads.
        /// </summary>
        public static string[] Properties
        {
            get { return _Properties; }
        }
        #region ModelFaxxInfo

        /// <summary>
        /// Leaves every field at its initial value; the reader and row constructors chain here
        /// before loading, and DeepClone starts from it.
        /// </summary>
        public ModelFaxxInfo()
        {
        }

        /// <summary>
        /// Assigns through the public setters, but a new instance has no PropertyValidate or
        /// PropertyChanged subscribers yet, so every value is stored and no event is seen. XuHao
        /// and the five fields from XXHB on are not parameters and keep their initial values.
        /// Callers must pass ZDBFX before MBXX, as the last two arguments.
        /// </summary>
        public ModelFaxxInfo(
            Int16 __ID
            , String __FAMC
            , String __DQDM
            , String __XXDM
            , String __XXLBDM
            , String __LSGXDM
            , String __XZQH
            , String __SXMZ
            , String __GMLQ
            , String __BJSX
            , String __JJSX
            , String __LPTK
            , DateTime __UpdateTime
            , String __DQBS
            , String __XXBS
            , String __JSZ
            , String __PHX
            , String __MZXX
            , String __ZHLG
            , String __CXFLDM
              , String __ZDBFX
              , String __MBXX
            )
        {
            this.ID = __ID;
            this.FAMC = __FAMC;
            this.DQDM = __DQDM;
            this.XXDM = __XXDM;
            this.XXLBDM = __XXLBDM;
            this.LSGXDM = __LSGXDM;
            this.XZQH = __XZQH;
            this.SXMZ = __SXMZ;
            this.GMLQ = __GMLQ;
            this.BJSX = __BJSX;
            this.JJSX = __JJSX;
            this.LPTK = __LPTK;
            this.UpdateTime = __UpdateTime;
            this.DQBS = __DQBS;
            this.XXBS = __XXBS;
            this.JSZ = __JSZ;
            this.PHX = __PHX;
            this.MZXX = __MZXX;
            this.ZHLG = __ZHLG;
            this.CXFLDM = __CXFLDM;
            this.ZDBFX = __ZDBFX;
            this.MBXX = __MBXX;
        }

        /// <summary>
        /// Sets only the twelve columns up to UpdateTime; ID stays 0 and every later string field
        /// stays empty.
        /// </summary>
        public ModelFaxxInfo(
            String __FAMC
            , String __DQDM
            , String __XXDM
            , String __XXLBDM
            , String __LSGXDM
            , String __XZQH
            , String __SXMZ
            , String __GMLQ
            , String __BJSX
            , String __JJSX
            , String __LPTK
            , DateTime __UpdateTime
            )
        {
            this.FAMC = __FAMC;
            this.DQDM = __DQDM;
            this.XXDM = __XXDM;
            this.XXLBDM = __XXLBDM;
            this.LSGXDM = __LSGXDM;
            this.XZQH = __XZQH;
            this.SXMZ = __SXMZ;
            this.GMLQ = __GMLQ;
            this.BJSX = __BJSX;
            this.JJSX = __JJSX;
            this.LPTK = __LPTK;
            this.UpdateTime = __UpdateTime;
        }
        /// <summary>
        /// 从数据库读取数据，并初始化相应的属性
        /// </summary>
        /// <param name="reader">数据源</param>
        public ModelFaxxInfo(DbDataReader reader) : this()
        {
            // LoadReader reads only the reader's current row and never calls Read, so the caller
            // must have advanced the reader first; a null or closed reader leaves a default
            // instance.
            LoadReader(reader);
        }

        /// <summary>
        /// 从 DataRow 读取数据，并初始化相应的属性
        /// </summary>
        /// <param name="row">包含数据的DataRow</param>
        public ModelFaxxInfo(DataRow row) : this()
        {
            // A null row leaves a default instance; otherwise every one of the 27 listed columns
            // must exist in the row's table.
            LoadDataRow(row);
        }

        #endregion

        #region Model
        /// <summary>
        /// A plain read and write with no Validate and no Notify, so a PropertyValidate handler
        /// never sees ID and bound listeners are not told when it changes.
        /// </summary>
        public Int16 ID
        {
            set { this._ID = value; }
            get { return _ID; }
        }

        /// <summary>
        /// This is the pattern for every string property below and for UpdateTime. Validate gets
        /// the old and new value, and the field changes only if it returns true. Notify still
        /// raises PropertyChanged after a rejection, so listeners re-read and get the unchanged
        /// value.
        /// </summary>
        public String FAMC
        {
            set
            {
                if (Validate("FAMC", _FAMC, value))
                {
                    _FAMC = value;
                }
                // Raised on every assignment, including rejected values and values equal to the
                // current one.
                Notify("FAMC");
            }
            get { return _FAMC; }
        }

        /// <summary>
        /// Assigning null directly here is stored when no handler rejects it, whereas the indexer
        /// drops nulls before they reach this setter.
        /// </summary>
        public String DQDM
        {
            set
            {
                if (Validate("DQDM", _DQDM, value))
                {
                    _DQDM = value;
                }
                Notify("DQDM");
            }
            get { return _DQDM; }
        }

        public String XXDM
        {
            set
            {
                if (Validate("XXDM", _XXDM, value))
                {
                    _XXDM = value;
                }
                Notify("XXDM");
            }
            get { return _XXDM; }
        }

        public String XXLBDM
        {
            set
            {
                if (Validate("XXLBDM", _XXLBDM, value))
                {
                    _XXLBDM = value;
                }
                Notify("XXLBDM");
            }
            get { return _XXLBDM; }
        }

        public String LSGXDM
        {
            set
            {
                if (Validate("LSGXDM", _LSGXDM, value))
                {
                    _LSGXDM = value;
                }
                Notify("LSGXDM");
            }
            get { return _LSGXDM; }
        }

        public String XZQH
        {
            set
            {
                if (Validate("XZQH", _XZQH, value))
                {
                    _XZQH = value;
                }
                Notify("XZQH");
            }
            get { return _XZQH; }
        }

        public String SXMZ
        {
            set
            {
                if (Validate("SXMZ", _SXMZ, value))
                {
                    _SXMZ = value;
                }
                Notify("SXMZ");
            }
            get { return _SXMZ; }
        }

        public String GMLQ
        {
            set
            {
                if (Validate("GMLQ", _GMLQ, value))
                {
                    _GMLQ = value;
                }
                Notify("GMLQ");
            }
            get { return _GMLQ; }
        }

        public String BJSX
        {
            set
            {
                if (Validate("BJSX", _BJSX, value))
                {
                    _BJSX = value;
                }
                Notify("BJSX");
            }
            get { return _BJSX; }
        }

        public String JJSX
        {
            set
            {
                if (Validate("JJSX", _JJSX, value))
                {
                    _JJSX = value;
                }
                Notify("JJSX");
            }
            get { return _JJSX; }
        }

        public String LPTK
        {
            set
            {
                if (Validate("LPTK", _LPTK, value))
                {
                    _LPTK = value;
                }
                Notify("LPTK");
            }
            get { return _LPTK; }
        }

        /// <summary>
        /// Validate receives both DateTime values boxed, so a PropertyValidate handler must compare
        /// them with Equals or unbox them; comparing the two objects by reference reports them as
        /// different even when the dates are equal.
        /// </summary>
        public DateTime UpdateTime
        {
            set
            {
                if (Validate("UpdateTime", _UpdateTime, value))
                {
                    _UpdateTime = value;
                }
                Notify("UpdateTime");
            }
            get { return _UpdateTime; }
        }

        /// <summary>
        /// The string passed to Validate and Notify is the exact property name, so a handler keyed
        /// on names must match "DQBS" with this case.
        /// </summary>
        public String DQBS
        {
            set
            {
                if (Validate("DQBS", _DQBS, value))
                {
                    _DQBS = value;
                }
                Notify("DQBS");
            }
            get { return _DQBS; }
        }

        public String XXBS
        {
            set
            {
                if (Validate("XXBS", _XXBS, value))
                {
                    _XXBS = value;
                }
                Notify("XXBS");
            }
            get { return _XXBS; }
        }

        public String JSZ
        {
            set
            {
                if (Validate("JSZ", _JSZ, value))
                {
                    _JSZ = value;
                }
                Notify("JSZ");
            }
            get { return _JSZ; }
        }

        public String PHX
        {
            set
            {
                if (Validate("PHX", _PHX, value))
                {
                    _PHX = value;
                }
                Notify("PHX");
            }
            get { return _PHX; }
        }

        public String MZXX
        {
            set
            {
                if (Validate("MZXX", _MZXX, value))
                {
                    _MZXX = value;
                }
                Notify("MZXX");
            }
            get { return _MZXX; }
        }

        public String ZHLG
        {
            set
            {
                if (Validate("ZHLG", _ZHLG, value))
                {
                    _ZHLG = value;
                }
                Notify("ZHLG");
            }
            get { return _ZHLG; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int XuHao
        {
            get
            {
                return this._XuHao;
            }
            // XuHao has no Validate step, so every value is stored and then announced.
            set
            {
                this._XuHao = value;
                Notify("XuHao");
            }
        }

        public string CXFLDM
        {
            get
            {
                return this._CXFLDM;
            }
            set
            {
                if (Validate("CXFLDM", _CXFLDM, value))
                {
                    _CXFLDM = value;
                }
                Notify("CXFLDM");
            }

        }
		public String MBXX
        {
            get
            {
                return this._MBXX;
            }
            set
            {
                if (Validate("MBXX", _MBXX, value))
                {
                    _MBXX = value;
                }
                Notify("MBXX");
            }
        }


        public string ZDBFX
        {
            get
            {
                return _ZDBFX;
            }

            set
            {
                if (Validate("ZDBFX", _ZDBFX, value))
                {
                    _ZDBFX = value;
                }
                Notify("ZDBFX");
            }
        }

        public string XXHB
        {
            get
            {
                return _XXHB;
            }

            set
            {
                if (Validate("XXHB", _XXHB, value))
                {
                    _XXHB = value;
                }
                Notify("XXHB");
            }
        }

        public string SYLDX
        {
            get
            {
                return _SYLDX;
            }

            set
            {
                if (Validate("SYLDX", _SYLDX, value))
                {
                    _SYLDX = value;
                }
                Notify("SYLDX");
            }
        }

        public string QHSX
        {
            get
            {
                return _QHSX;
            }

            set
            {
                if (Validate("QHSX", _QHSX, value))
                {
                    _QHSX = value;
                }
                Notify("QHSX");
            }
        }

        public string SQSZ
        {
            get
            {
                return _SQSZ;
            }

            set
            {
                if (Validate("SQSZ", _SQSZ, value))
                {
                    _SQSZ = value;
                }
                Notify("SQSZ");
            }
        }

        /// <summary>
        /// SDPKX is the last entry in _Properties and in each switch. To round-trip a new column,
        /// add a field and a property like this one, a case in the indexer getter, the indexer
        /// setter and LoadReader, a line in LoadDataRow, an entry in _Properties and a line in
        /// DeepClone.
        /// </summary>
        public string SDPKX
        {
            get
            {
                return _SDPKX;
            }

            set
            {
                if (Validate("SDPKX", _SDPKX, value))
                {
                    _SDPKX = value;
                }
                Notify("SDPKX");
            }
        }
        #endregion
        #region 自定义成员
        /// <summary>
        /// 按属性名访问属性值。注意，属性名区分字母的大小写。
        /// 属性名必须是在类的属性清单中列出的属性名，否则，设置
        /// 无效，访问返回空。
        /// </summary>
        /// <param name="PropertyName"></param>
        /// <returns></returns>
        public object this[string PropertyName]
        {
            // Lowercases the name before the switch, so lookup ignores case: this["FaMc"] and
            // this["famc"] both return _FAMC. A null, empty or unlisted name, including "XuHao",
            // matches no case and returns null.
            get
            {
                object result = null;
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName)
                {
                    case "id":
                        // Reads the backing fields directly, so no getter or event runs; the
                        // result is a boxed Int16 here, a boxed DateTime for updatetime, and a
                        // string for every other case.
                        result = _ID;
                        break;
                    case "famc":
                        result = _FAMC;
                        break;
                    case "dqdm":
                        result = _DQDM;
                        break;
                    case "xxdm":
                        result = _XXDM;
                        break;
                    case "xxlbdm":
                        result = _XXLBDM;
                        break;
                    case "lsgxdm":
                        result = _LSGXDM;
                        break;
                    case "xzqh":
                        result = _XZQH;
                        break;
                    case "sxmz":
                        result = _SXMZ;
                        break;
                    case "gmlq":
                        result = _GMLQ;
                        break;
                    case "bjsx":
                        result = _BJSX;
                        break;
                    case "jjsx":
                        result = _JJSX;
                        break;
                    case "lptk":
                        result = _LPTK;
                        break;
                    case "updatetime":
                        result = _UpdateTime;
                        break;
                    case "dqbs":
                        result = _DQBS;
                        break;
                    case "xxbs":
                        result = _XXBS;
                        break;
                    case "jsz":
                        result = _JSZ;
                        break;
                    case "phx":
                        result = _PHX;
                        break;
                    case "mzxx":
                        result = _MZXX;
                        break;
                    case "zhlg":
                        result = _ZHLG;
                        break;
                    case "cxfldm":
                        result = _CXFLDM;
                        break;
                    case "zdbfx":
                        result = _ZDBFX;
                        break;
                    case "mbxx":
                        result = _MBXX;
                        break;
                    case "xxhb":
                        result = _XXHB;
                        break;
                    case "syldx":
                        result = _SYLDX;
                        break;
                    case "qhsx":
                        result = _QHSX;
                        break;
                    case "sqsz":
                        result = _SQSZ;
                        break;
                    case "sdpkx":
                        result = _SDPKX;
                        break;
                }
                return result;
            }
            set
            {
                // Null and DBNull.Value are ignored, so a missing database value leaves the
                // current field unchanged instead of clearing it; LoadDataRow relies on this to
                // skip null columns.
                if (value == null) return;
                if (value == DBNull.Value) return;
                // The name is folded the same way as in the getter; an unlisted name falls through
                // the switch and the value is silently dropped.
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName)
                {
                    case "id":
                       // Convert.ToInt16 accepts any IConvertible, such as the long 12 or the
                       // string "12". It throws OverflowException outside -32768..32767 (40000
                       // fails) and FormatException for non-numeric text.
                       ID = Convert.ToInt16(value);
                        break;
                    case "famc":
                       // Each case assigns the public property, not the field, so the value still
                       // goes through Validate and Notify; Convert.ToString turns input such as
                       // the int 5 into "5".
                       FAMC = Convert.ToString(value);
                        break;
                    case "dqdm":
                       DQDM = Convert.ToString(value);
                        break;
                    case "xxdm":
                       XXDM = Convert.ToString(value);
                        break;
                    case "xxlbdm":
                       XXLBDM = Convert.ToString(value);
                        break;
                    case "lsgxdm":
                       LSGXDM = Convert.ToString(value);
                        break;
                    case "xzqh":
                       XZQH = Convert.ToString(value);
                        break;
                    case "sxmz":
                       SXMZ = Convert.ToString(value);
                        break;
                    case "gmlq":
                       GMLQ = Convert.ToString(value);
                        break;
                    case "bjsx":
                       BJSX = Convert.ToString(value);
                        break;
                    case "jjsx":
                       JJSX = Convert.ToString(value);
                        break;
                    case "lptk":
                       LPTK = Convert.ToString(value);
                        break;
                    case "updatetime":
                       // Convert.ToDateTime parses strings with the current culture, and throws
                       // InvalidCastException for types it cannot convert, such as a bool.
                       UpdateTime = Convert.ToDateTime(value);
                        break;
                    case "dqbs":
                       DQBS = Convert.ToString(value);
                        break;
                    case "xxbs":
                       XXBS = Convert.ToString(value);
                        break;
                    case "jsz":
                       JSZ = Convert.ToString(value);
                        break;
                    case "phx":
                       PHX = Convert.ToString(value);
                        break;
                    case "mzxx":
                       MZXX = Convert.ToString(value);
                        break;
                    case "zhlg":
                       ZHLG = Convert.ToString(value);
                        break;
                    case "cxfldm":
                       CXFLDM = Convert.ToString(value);
                        break;
                    case "mbxx":
                       MBXX = Convert.ToString(value);
                        break;
                    case "zdbfx":
                       ZDBFX = Convert.ToString(value);
                        break;
                    case "xxhb":
                       XXHB = Convert.ToString(value);
                        break;
                    case "syldx":
                       SYLDX = Convert.ToString(value);
                        break;
                    case "qhsx":
                       QHSX = Convert.ToString(value);
                        break;
                    case "sqsz":
                       SQSZ = Convert.ToString(value);
                        break;
                    case "sdpkx":
                       SDPKX = Convert.ToString(value);
                        break;
                }
            }
        }

        /// <summary>
        /// The ICloneable entry point returns the typed copy from DeepClone as an object.
        /// </summary>
        public object Clone()
        {
            return this.DeepClone();
        }
        /// <summary>
        /// 深度克隆当前实例
        /// </summary>
        /// <returns>克隆生成的新实例</returns>
        public ModelFaxxInfo DeepClone()
        {
            // Builds the copy through the public setters in an object initializer. The new
            // instance has no subscribers, so nothing is rejected or announced, and no
            // PropertyValidate or PropertyChanged handlers are carried over. Strings are
            // immutable, so sharing their references is enough, and unlike the loaders this path
            // also copies XuHao.
            return new ModelFaxxInfo()
            {
                ID = this._ID
                , FAMC = this._FAMC
                , DQDM = this._DQDM
                , XXDM = this._XXDM
                , XXLBDM = this._XXLBDM
                , LSGXDM = this._LSGXDM
                , XZQH = this._XZQH
                , SXMZ = this._SXMZ
                , GMLQ = this._GMLQ
                , BJSX = this._BJSX
                , JJSX = this._JJSX
                , LPTK = this._LPTK
                , UpdateTime = this._UpdateTime
                , DQBS = this._DQBS
                , XXBS = this._XXBS
                , JSZ = this._JSZ
                , PHX = this._PHX
                , MZXX = this._MZXX
                , ZHLG = this._ZHLG
                , XuHao = this._XuHao
                , CXFLDM = this._CXFLDM
                , ZDBFX = this._ZDBFX
                , MBXX = this._MBXX
                , XXHB = this._XXHB
                , SYLDX=this._SYLDX
                , QHSX = this._QHSX
                , SQSZ = this._SQSZ
                , SDPKX = this._SDPKX
            };
        }

        private void LoadReader(DbDataReader reader)
        {
            // A null or closed reader makes this a no-op, and the reader constructor then yields a
            // default instance.
            if (reader == null) return;
            if (reader.IsClosed) return;
            // Walks the columns by position and maps each by its lowercased name. Column order
            // therefore does not matter, unmatched columns are ignored, and when two columns share
            // a name the later one wins.
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // A null column is skipped before any typed getter is called, so the field keeps
                // its initial value.
                if (reader.IsDBNull(i)) continue;
                string name = reader.GetName(i).ToLower();
                switch (name)
                {
                    case "id":
                       // GetInt16 takes the column value as a 16-bit integer directly, with no
                       // Convert step as on the DataRow path, so the column's provider type has to
                       // map to Int16.
                       ID = reader.GetInt16(i);
                        break;
                    case "famc":
                       FAMC = reader.GetString(i);
                        break;
                    case "dqdm":
                       DQDM = reader.GetString(i);
                        break;
                    case "xxdm":
                       XXDM = reader.GetString(i);
                        break;
                    case "xxlbdm":
                       XXLBDM = reader.GetString(i);
                        break;
                    case "lsgxdm":
                       LSGXDM = reader.GetString(i);
                        break;
                    case "xzqh":
                       XZQH = reader.GetString(i);
                        break;
                    case "sxmz":
                       SXMZ = reader.GetString(i);
                        break;
                    case "gmlq":
                       GMLQ = reader.GetString(i);
                        break;
                    case "bjsx":
                       BJSX = reader.GetString(i);
                        break;
                    case "jjsx":
                       JJSX = reader.GetString(i);
                        break;
                    case "lptk":
                       LPTK = reader.GetString(i);
                        break;
                    case "updatetime":
                       // GetDateTime likewise expects a date-time column; text dates are not
                       // parsed on this path, while the DataRow path parses them through
                       // Convert.ToDateTime.
                       UpdateTime = reader.GetDateTime(i);
                        break;
                    case "dqbs":
                       DQBS = reader.GetString(i);
                        break;
                    case "xxbs":
                       XXBS = reader.GetString(i);
                        break;
                    case "jsz":
                       JSZ = reader.GetString(i);
                        break;
                    case "phx":
                       PHX = reader.GetString(i);
                        break;
                    case "mzxx":
                       MZXX = reader.GetString(i);
                        break;
                    case "zhlg":
                       ZHLG = reader.GetString(i);
                        break;
                    case "cxfldm":
                       CXFLDM = reader.GetString(i);
                        break;
                    case "mbxx":
                       MBXX = reader.GetString(i);
                        break;
                    case "zdbfx":
                       ZDBFX = reader.GetString(i);
                        break;
                    case "xxhb":
                       XXHB = reader.GetString(i);
                        break;
                    case "syldx":
                       SYLDX = reader.GetString(i);
                        break;
                    case "qhsx":
                       QHSX = reader.GetString(i);
                        break;
                    case "sqsz":
                       SQSZ = reader.GetString(i);
                        break;
                    case "sdpkx":
                       SDPKX = reader.GetString(i);
                        break;
                }
            }
        }

        /// <summary>
        /// 将一个DataTable转换为实体类对象的集合
        /// </summary>
        /// <param name="table">要转换的DataTable对象</param>
        public static List<ModelFaxxInfo> DataTableToList(DataTable table)
        {
            // A null table throws NullReferenceException at table.Rows, and an empty table gives
            // an empty list. Each row is loaded through the DataRow constructor, so the table must
            // carry all 27 column names.
            List<ModelFaxxInfo> list = new List<ModelFaxxInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                list.Add(new ModelFaxxInfo(table.Rows[i]));
            }
            return list;
        }

        /// <summary>
        /// 将一个DataTable转换为实体类对象的集合
        /// </summary>
        /// <param name="table">要转换的DataTable对象</param>
        public static ObservableCollection<ModelFaxxInfo> DataTableToObservableCollection(DataTable table)
        {
            // Performs the same row-by-row conversion as DataTableToList, with the same column
            // requirement; only the collection type differs.
            ObservableCollection<ModelFaxxInfo> observableCollection = new ObservableCollection<ModelFaxxInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                observableCollection.Add(new ModelFaxxInfo(table.Rows[i]));
            }
            return observableCollection;
        }
        
        private void LoadDataRow(DataRow row)
        {
            // Each line writes through the indexer with the column name as it appears in
            // _Properties; the indexer lowercases it, drops DBNull and converts the value to the
            // field's type.
            if (row == null) return;
            // Indexing a DataRow by a column name its table lacks throws ArgumentException, so one
            // absent column stops loading part-way and the row constructor throws.
            this["ID"] = row["ID"];
            this["FAMC"] = row["FAMC"];
            this["DQDM"] = row["DQDM"];
            this["XXDM"] = row["XXDM"];
            this["XXLBDM"] = row["XXLBDM"];
            this["LSGXDM"] = row["LSGXDM"];
            this["XZQH"] = row["XZQH"];
            this["SXMZ"] = row["SXMZ"];
            this["GMLQ"] = row["GMLQ"];
            this["BJSX"] = row["BJSX"];
            this["JJSX"] = row["JJSX"];
            this["LPTK"] = row["LPTK"];
            this["UpdateTime"] = row["UpdateTime"];
            this["DQBS"] = row["DQBS"];
            this["XXBS"] = row["XXBS"];
            this["JSZ"] = row["JSZ"];
            this["PHX"] = row["PHX"];
            this["MZXX"] = row["MZXX"];
            this["ZHLG"] = row["ZHLG"];
            this["CXFLDM"] = row["CXFLDM"];
            this["ZDBFX"] = row["ZDBFX"];
            this["MBXX"] = row["MBXX"];
            this["XXHB"] = row["XXHB"];
            this["SYLDX"] = row["SYLDX"];
            this["QHSX"] = row["QHSX"];
            this["SQSZ"] = row["SQSZ"];
            this["SDPKX"] = row["SDPKX"];
        }
 
        
        /// <summary>
        /// 通过引发 PropertyChanged 事件来通知系统： 类的某个属性
        /// 发生了改变。
        /// </summary>
        /// <param name="propertyName">类的属性名。</param>
        private void Notify(string propertyName)
        {
            // With no subscriber, nothing is raised; the event carries the name exactly as the
            // setter passed it, such as "FAMC".
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 在设置属性值之前验证该值是否合法。在属性值发生改变之
        /// 前触发该事件。
        /// </summary>
        /// <param name="propertyName">类的属性名。</param>
        /// <param name="oldValue">旧值。</param>
        /// <param name="newValue">新值。</param>
        /// <returns></returns>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            // With no PropertyValidate subscriber every value passes. With several subscribers the
            // multicast delegate runs them all, but only the last one's bool decides, so an
            // earlier handler cannot veto on its own.
            return PropertyValidate == null || PropertyValidate(this, propertyName, oldValue, newValue);
        }
        #endregion

        /// <summary>
        /// 列属性名清单。
        /// </summary>
        private static string[] _Properties = new string[] {
             "ID"
             , "FAMC"
             , "DQDM"
             , "XXDM"
             , "XXLBDM"
             , "LSGXDM"
             , "XZQH"
             , "SXMZ"
             , "GMLQ"
             , "BJSX"
             , "JJSX"
             , "LPTK"
             , "UpdateTime"
             , "DQBS"
             , "XXBS"
             , "JSZ"
             , "PHX"
             , "MZXX"
             , "ZHLG"
             , "CXFLDM"
             , "ZDBFX"
             , "MBXX"
             , "XXHB"
             , "SYLDX"
             , "QHSX"
             , "SQSZ"
             , "SDPKX"
        };

	}
}
