/*
 * Represents one row of an fxb check result, bindable in WPF and arranged into a tree through
 * Children. Most setters pass the new value to the optional PropertyValidate handler, which can
 * veto it, and then raise PropertyChanged whether or not the value changed. Instances are filled
 * from a DataRow through the string indexer, or from an open DbDataReader by column name; both
 * paths skip null database values. The static converters build one object per table row, the *Str
 * properties turn the -999999 empty marker into display text, and DeepClone copies the loaded
 * fields and the whole child tree.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// fxbMy表的实体类
    /// </summary>
    public class ModelFXBCheck : ICloneable, INotifyPropertyChanged
    {
        #region 属性通知
        /// <summary>
        /// 属性更改时发生.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性验证钩子. 在属性值发生更改之前发生
        /// 如果属性提供者定义了该事件
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;
        #endregion
        /// <summary>
        /// 所有属性
        /// </summary>
        public static string[] Properties
        {
            // Returns the same shared array instance on every call, so a change to one of its
            // elements is seen by every caller.
            get { return _Properties; }
        }
        private string _xuhao;

        public string XuHao
        {
            get { return _xuhao; }
            set
            {
                // Validate returns true when no PropertyValidate handler is attached; a handler
                // that returns false keeps the old value.
                if (Validate("XuHao", _xuhao, value))
                {
                    _xuhao = value;
                }
                // PropertyChanged is raised even when the change was rejected, so bound views
                // re-read the unchanged value. The other validated setters follow the same
                // pattern.
                Notify("XuHao");
            }
        }
        /// <summary>
        /// Plain auto-property with no validation or notification. Neither the indexer nor the
        /// loaders set it; only direct assignment and DeepClone do.
        /// </summary>
        public long LieBiao { get; set; }
        private long _ID;
        /// <summary>
        /// recordid
        /// </summary> 
        public long ID
        {
            // The property is long, but the indexer converts with Convert.ToInt32 and LoadReader
            // uses GetInt32, so loaded values are limited to the Int32 range.
            get { return _ID; }
            set
            {
                if (Validate("ID", _ID, value))
                {
                    _ID = value;
                }
                Notify("ID");
            }
        }
        private string _FXBDM;
        /// <summary>
        /// fxb代码
        /// </summary> 
        public string FXBDM
        {
            get { return _FXBDM; }
            set
            {
                if (Validate("FXBDM", _FXBDM, value))
                {
                    _FXBDM = value;
                }
                Notify("FXBDM");
            }
        }

        private string sort;

        /// <summary>
        /// Not reachable through the indexer or loaders; it is set only directly or by DeepClone.
        /// </summary>
        public string Sort
        {
            get { return sort; }
            set
            {
                if (Validate("Sort", sort, value))
                {
                    sort = value;
                }
                Notify("Sort");
            }
        }

        private string _FXBName;
        /// <summary>
        /// fxb名称
        /// </summary> 
        public string FXBName
        {
            get { return _FXBName; }
            set
            {
                if (Validate("FXBName", _FXBName, value))
                {
                    _FXBName = value;
                }
                Notify("FXBName");
            }
        }
        private string _TableNameEx;
        /// <summary>
        /// '--FXB->MyTableName
        ///'--FXBY->MyTableName
        ///'--FXBQ->MyTableName
        ///'--其他表就是表明本身
        /// </summary> 
        public string TableNameEx
        {
            get { return _TableNameEx; }
            // Assigns directly: no PropertyValidate veto and no PropertyChanged. IsValid below
            // works the same way.
            set { _TableNameEx = value; }
        }
        private int _isValid;
        /// <summary>
        /// 是否验证该验证项，如果在表里面没有添加表示不需要验证
        /// </summary> 
        public int IsValid
        {
            get { return _isValid; }
            set { _isValid = value; }
        }

        private string _FXBZB;
        /// <summary>
        /// 数据字段
        /// </summary> 
        public string FXBZB
        {
            get { return _FXBZB; }
            set
            {
                if (Validate("FXBZB", _FXBZB, value))
                {
                    _FXBZB = value;
                }
                Notify("FXBZB");
            }
        }
        private string _DQDM;

        public string DQDM
        {
            get { return _DQDM; }
            set
            {
                if (Validate("DQDM", _DQDM, value))
                {
                    _DQDM = value;
                }
                Notify("DQDM");
            }
        }
        private string _DQMC;

        public string DQMC
        {
            get { return _DQMC; }
            set
            {
                if (Validate("DQMC", _DQMC, value))
                {
                    _DQMC = value;
                }
                Notify("DQMC");
            }
        }
        /// <summary>
        /// -999999 is the empty marker read by LastNumStr and ZENGJIANStr. A null column leaves the
        /// default 0, not the marker, because both loaders skip null values.
        /// </summary>
        private double _lastNum;
        /// <summary>
        /// -999999表示为空
        /// </summary> 
        public double LastNum
        {
            get { return _lastNum; }
            set
            {
                if (Validate("LastNum", _lastNum, value))
                {
                    _lastNum = value;
                }
                Notify("LastNum");
            }
        }
        public string LastNumStr
        {
            get
            {
                // Returns empty text for the -999999 marker, or when XuHao is null or empty.
                // Otherwise it returns the double's default string form, e.g. 1250.5 gives
                // "1250.5".
                if (_lastNum == -999999 || string.IsNullOrEmpty(_xuhao))
                {
                    return "";
                }
                return _lastNum + "";
            }
        }
        private double _CurrentNum;

        public double CurrentNum
        {
            get { return _CurrentNum; }
            set
            {
                if (Validate("CurrentNum", _CurrentNum, value))
                {
                    _CurrentNum = value;
                }
                Notify("CurrentNum");
            }
        }
        public string CurrentNumStr
        {
            get
            {
                // Same rule as LastNumStr, applied to CurrentNum.
                if (_CurrentNum == -999999 || string.IsNullOrEmpty(_xuhao))
                {
                    return "";
                }
                return _CurrentNum + "";
            }
        }
        private double _ZENGJIAN;
        /// <summary>
        /// -999999表示为空
        /// </summary> 
        public double ZENGJIAN
        {
            get { return _ZENGJIAN; }
            set
            {
                if (Validate("ZENGJIAN", _ZENGJIAN, value))
                {
                    _ZENGJIAN = value;
                }
                Notify("ZENGJIAN");
            }
        }
        public string ZENGJIANStr
        {
            get
            {
                // This test runs before the XuHao test, so it can return "-" even for a row
                // without XuHao. It applies when last year has no value (0 or -999999), this year
                // has one, and ChangType equals ChangeType.Increase. For example, lastNum 0 and
                // currentNum 15 give "-" whatever ZENGJIAN holds.
                if ((_lastNum == 0 || _lastNum == -999999) && ((_CurrentNum != 0 && _CurrentNum != -999999) && _ChangType == ChangeType.Increase))
                {
                    return "-";
                }
                // Otherwise the stored ZENGJIAN is shown and not recomputed: lastNum 120,
                // currentNum 150 and ZENGJIAN 30 give "30".
                if (_ZENGJIAN == -999999 || string.IsNullOrEmpty(_xuhao))
                {
                    return "";
                }
                return _ZENGJIAN + "";
            }
        }
        /// <summary>
        /// 同级指标
        /// </summary>
        public double TJZJ
        {
            // Backed by _TJZJ, declared further down and initialized to 0.
            get { return _TJZJ; }
            set
            {
                if (Validate("TJZJ", _TJZJ, value))
                {
                    _TJZJ = value;
                }
                Notify("TJZJ");
            }
        }
        private ChangeType _ChangType;
        /// <summary>
        /// 增减方向
        /// </summary> 
        public ChangeType ChangType
        {
            // ZENGJIANStr compares this value with ChangeType.Increase, so changing it can switch
            // that text to or from "-".
            get { return _ChangType; }
            set
            {
                if (Validate("ChangType", _ChangType, value))
                {
                    _ChangType = value;
                }
                Notify("ChangType");
            }
        }
        private string _ChangReason;
        /// <summary>
        /// 未解释原因
        /// </summary> 
        public string ChangReason
        {
            get { return _ChangReason; }
            set
            {
                if (Validate("ChangReason", _ChangReason, value))
                {
                    _ChangReason = value;
                }
                Notify("ChangReason");
            }
        }
        /// <summary>
        /// 系统生成解释内容
        /// </summary> 
        public string ChangExlain
        {
            // Backed by _ChangExlain, which starts as an empty string rather than null. The
            // indexer and the DataRow loader reach it through the key "changexplain", which is
            // spelled differently from the property.
            get { return _ChangExlain; }
            set
            {
                if (Validate("ChangExlain", _ChangExlain, value))
                {
                    _ChangExlain = value;
                }
                Notify("ChangExlain");
            }
        }
        private int _isExplain;
        /// <summary>
        /// 是否已解释。1 是，0 否
        /// </summary> 
        public int IsExplain
        {
            get { return _isExplain; }
            set
            {
                if (Validate("IsExplain", _isExplain, value))
                {
                    _isExplain = value;
                }
                Notify("IsExplain");
            }
        }
        private int _lsjbdm;
        /// <summary>
        /// Set directly, with no validation or notification. The loaders convert the source with
        /// Convert.ToInt16, so a value outside the Int16 range throws OverflowException.
        /// </summary>
        public int Lsjbdm
        {
            get { return _lsjbdm; }
            set { _lsjbdm = value; }
        }
        public bool IsLeafNode
        {
            // Backed by _IsLeafNode, which is true by default; the setter raises no
            // PropertyChanged.
            get { return _IsLeafNode; }
            set { _IsLeafNode = value; }
        }
        /// <summary>
        /// 地区信息
        /// </summary>
        public ModelRegionInfo Region
        {
            // Not loaded from data here; DeepClone assigns the same Region value to the copy.
            get
            {
                return _Region;
            }
            set
            {
                _Region = value;
            }
        }

        private bool _IsExpanded = false;

        /// <summary>
        /// IsExpanded, TotalCount and TotalCountVisible raise PropertyChanged on every set but skip
        /// Validate, and DeepClone does not copy them.
        /// </summary>
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set { _IsExpanded = value; Notify("IsExpanded"); }
        }

        private long? _TotalCount;

        public long? TotalCount
        {
            get { return _TotalCount; }
            set { _TotalCount = value; Notify("TotalCount"); }
        }

        private Visibility _TotalCountVisible;

        public Visibility TotalCountVisible
        {
            get { return _TotalCountVisible; }
            set { _TotalCountVisible = value; Notify("TotalCountVisible"); }
        }


        /// <summary>
        /// Starts as an empty collection, so DeepClone and callers can Add to it without a null
        /// check; the setter can replace it with another collection, including null.
        /// </summary>
        private ObservableCollection<ModelFXBCheck> _children = new ObservableCollection<ModelFXBCheck>();

        public ObservableCollection<ModelFXBCheck> Children
        {
            get { return _children; }
            set { _children = value; Notify("Children"); }
        }

        #region ICloneable成员

        public object Clone()
        {
            // Returns the same full copy as DeepClone, typed as object for ICloneable.
            return DeepClone();
        }

        public ModelFXBCheck DeepClone()
        {
            // The new object has no PropertyValidate handler, so every value set below is
            // accepted. Notify finds no subscribers on the fresh copy, so nothing is raised.
            ModelFXBCheck currOne = new ModelFXBCheck();
            currOne.ID = this.ID;
            currOne.DQDM = this.DQDM;
            currOne.DQMC = this.DQMC;
            currOne.FXBDM = this.FXBDM;
            currOne.ChangExlain = this.ChangExlain;
            currOne.ChangReason = this.ChangReason;
            currOne.ChangType = this.ChangType;
            currOne.TJZJ = this.TJZJ;
            currOne.ZENGJIAN = this.ZENGJIAN;
            currOne.CurrentNum = this.CurrentNum;
            currOne.LastNum = this.LastNum;
            currOne.FXBDM = this.FXBDM;
            currOne.FXBZB = this.FXBZB;
            currOne.IsExplain = this.IsExplain;
            currOne.XuHao = this.XuHao;
            currOne.Lsjbdm = this.Lsjbdm;
            currOne.IsValid = this.IsValid;
            currOne.TableNameEx = this.TableNameEx;
            currOne.FXBName = this.FXBName;
            currOne.Sort = this.Sort;
            currOne.LieBiao = this.LieBiao;
            currOne.IsLeafNode = this.IsLeafNode;
            currOne.Region = this.Region;
            // Each child is cloned recursively, so the copy owns a separate Children tree instead
            // of sharing child objects.
            foreach (ModelFXBCheck child in this.Children)
            {
                currOne.Children.Add(child.DeepClone());
            }
            return currOne;
        }
        #endregion
        #region 对象成员
        /// <summary>
        /// 获取或设置给定名称的属性.
        /// </summary>
        /// <param name="PropertyName">The name of the property.</param>
        /// <returns></returns>
        public object this[string PropertyName]
        {
            get
            {
                object _value = null;
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    // Keys are matched without regard to case by lowercasing them first; a null,
                    // empty or unknown key returns null.
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName)
                {
                    // The key is "recordid", not "id", matching the database column name. The
                    // value is boxed from the backing field, so "LastNum" yields a boxed double.
                    case "recordid":
                        _value = _ID;
                        break;
                    case "fxbdm":
                        _value = _FXBDM;
                        break;
                    case "fxbzb":
                        _value = _FXBZB;
                        break;
                    case "dqdm":
                        _value = _DQDM;
                        break;
                    case "dqmc":
                        _value = _DQMC;
                        break;
                    case "lastnum":
                        _value = _lastNum;
                        break;
                    case "currentnum":
                        _value = _CurrentNum;
                        break;
                    case "zengjian":
                        _value = _ZENGJIAN;
                        break;
                    case "tjzj":
                        _value = _TJZJ;
                        break;
                    case "changtype":
                        _value = _ChangType;
                        break;
                    case "changreason":
                        _value = _ChangReason;
                        break;
                    case "changexplain":
                        _value = _ChangExlain;
                        break;
                    case "xuhao":
                        _value = _xuhao;
                        break;
                    case "isexplain":
                        _value = _isExplain;
                        break;
                    case "lsjbdm":
                        _value = _lsjbdm;
                        break;
                    case "fxbname":
                        _value = _FXBName;
                        break;
                    case "isvalid":
                        _value = _isValid;
                        break;
                    case "tablenameex":
                        _value = _TableNameEx;
                        break;
                }
                return _value;
            }
            set
            {
                // Null and DBNull are ignored, so a null database column leaves the current value
                // in place; unknown keys are also ignored without error.
                if (value != null && value != DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    // Writes go through the public setters, so PropertyValidate can still veto
                    // them and PropertyChanged fires, except for the properties that assign
                    // directly.
                    switch (PropertyName)
                    {
                        case "recordid":
                            ID = Convert.ToInt32(value);
                            break;
                        case "fxbdm":
                            FXBDM = Convert.ToString(value);
                            break;
                        case "fxbzb":
                            FXBZB = Convert.ToString(value);
                            break;
                        case "dqdm":
                            DQDM = Convert.ToString(value);
                            break;
                        case "dqmc":
                            DQMC = Convert.ToString(value);
                            break;
                        case "lastnum":
                            // Numbers are converted to decimal first and then cast to double, so
                            // any numeric type is accepted; a double beyond the decimal range, or
                            // NaN, throws OverflowException.
                            LastNum = (double)Convert.ToDecimal(value);
                            break;
                        case "currentnum":
                            CurrentNum = (double)Convert.ToDecimal(value);
                            break;
                        case "zengjian":
                            ZENGJIAN = (double)Convert.ToDecimal(value);
                            break;
                        case "tjzj":
                            TJZJ = (double)Convert.ToDecimal(value);
                            break;
                        case "changtype":
                            // The stored number is converted to Int16 and then mapped to a
                            // ChangeType through GetModelById.
                            ChangType = ChangeType.GetModelById(Convert.ToInt16(value));
                            break;
                        case "changreason":
                            ChangReason = Convert.ToString(value);
                            break;
                        case "changexplain":
                            ChangExlain = Convert.ToString(value);
                            break;
                        case "xuhao":
                            XuHao = Convert.ToString(value);
                            break;
                        case "isexplain":
                            // IsExplain, Lsjbdm and IsValid are converted to Int16 and then
                            // widened to int.
                            IsExplain = Convert.ToInt16(value);
                            break;
                        case "lsjbdm":
                            Lsjbdm = Convert.ToInt16(value);
                            break;
                        case "fxbname":
                            FXBName = Convert.ToString(value);
                            break;
                        case "tablenameex":
                            TableNameEx = Convert.ToString(value);
                            break;
                        case "isvalid":
                            IsValid = Convert.ToInt16(value);
                            break;
                    }
                }
            }
        }
        #endregion
        #region 构造函数
        public ModelFXBCheck() { }
        /// <summary>
        /// Loads the 18 columns listed in LoadDataRow through the indexer.
        /// </summary>
        public ModelFXBCheck(DataRow row)
            : this()
        {
            LoadDataRow(row);
        }
        /// <summary>
        /// The constructor does not call Read, so the caller must already have positioned the
        /// reader on a row.
        /// </summary>
        public ModelFXBCheck(DbDataReader dr)
            : this()
        {
            LoadReader(dr);
        }
        #endregion
        private void LoadReader(DbDataReader reader)
        {
            // A null or closed reader leaves every field at its default.
            if (reader != null && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // Null columns are skipped and keep their defaults. Columns are matched by
                    // lowercased name, so column order does not matter and unknown columns are
                    // ignored.
                    if (!reader.IsDBNull(i))
                    {
                        string pName = reader.GetName(i).ToLower();
                        switch (pName)
                        {
                            case "recordid":
                                // Not wrapped in a try block, unlike the decimal fields below, so
                                // a failure here propagates out of the constructor.
                                this.ID = reader.GetInt32(i);
                                break;

                            case "fxbdm":
                                this.FXBDM = reader.GetString(i);
                                break;

                            case "fxbzb":
                                this.FXBZB = reader.GetString(i);
                                break;

                            case "dqdm":
                                this.DQDM = reader.GetString(i);
                                break;

                            case "dqmc":
                                this.DQMC = reader.GetString(i);
                                break;

                            case "lastnum":
                                // GetDecimal failures are caught and dropped, so a column that
                                // cannot be read as decimal leaves LastNum at its current value (0
                                // on a new object) and loading goes on. CurrentNum, ZENGJIAN and
                                // TJZJ are read the same way.
                                try
                                {
                                    this.LastNum = (double)reader.GetDecimal(i);
                                }
                                catch
                                {

                                }

                                break;

                            case "currentnum":
                                try
                                {
                                    this.CurrentNum = (double)reader.GetDecimal(i);
                                }
                                catch
                                {
                                }

                                break;

                            case "zengjian":
                                try
                                {
                                    this.ZENGJIAN = (double)reader.GetDecimal(i);
                                }
                                catch
                                {
                                }

                                break;

                            case "tjzj":
                                try
                                {
                                    this.TJZJ = Convert.ToDouble(reader.GetDecimal(i));
                                }
                                catch
                                { }


                                break;

                            case "changtype":
                                // Read through GetValue and Convert, so any numeric column type
                                // works; ChangType, IsExplain, Lsjbdm and IsValid use this path.
                                this.ChangType = ChangeType.GetModelById(Convert.ToInt16(reader.GetValue(i)));
                                break;

                            case "changreason":
                                // Text fields use GetString with no catch, so a non-text column
                                // throws out of the constructor.
                                this.ChangReason = reader.GetString(i);
                                break;

                            case "changexplain":
                                this.ChangExlain = reader.GetString(i);
                                break;

                            case "xuhao":
                                this.XuHao = reader.GetString(i);
                                break;

                            case "isexplain":
                                this.IsExplain = Convert.ToInt16(reader.GetValue(i));
                                break;

                            case "lsjbdm":
                                this.Lsjbdm = Convert.ToInt16(reader.GetValue(i));
                                break;

                            case "fxbname":
                                this.FXBName = reader.GetString(i);
                                break;

                            case "tablenameex":
                                this.TableNameEx = reader.GetString(i);
                                break;

                            case "isvalid":
                                this.IsValid = Convert.ToInt16(reader.GetValue(i));
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 将DataTable转化为List<T> 实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static List<ModelFXBCheck> DataTableToList(DataTable table)
        {
            // Creates one object per row, in row order; each row must contain every column that
            // LoadDataRow reads.
            List<ModelFXBCheck> lst = new List<ModelFXBCheck>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                lst.Add(new ModelFXBCheck(table.Rows[i]));
            }
            return lst;
        }
        /// <summary>
        /// 将DataTable转化为ObservableCollection<T> 实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ObservableCollection<ModelFXBCheck> DataTableToObservableCollection(DataTable table)
        {
            // Same as DataTableToList, but the result notifies bound views of later adds and
            // removes.
            ObservableCollection<ModelFXBCheck> lst = new ObservableCollection<ModelFXBCheck>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                lst.Add(new ModelFXBCheck(table.Rows[i]));
            }
            return lst;
        }
        /// <summary>
        /// These fields back TJZJ, IsLeafNode and Region, so every new instance starts as a leaf
        /// with TJZJ 0 and no region.
        /// </summary>
        private double _TJZJ = 0;
        private bool _IsLeafNode = true;
        private ModelRegionInfo _Region = null;
        /// <summary>
        /// 加载 DataRow 对象的属性值
        /// </summary>
        /// <param name="row">包含属性值的数据行</param>
        private void LoadDataRow(DataRow row)
        {
            // A null row leaves all fields at their defaults.
            if (row != null)
            {
                // Every named column must exist, because DataRow's string indexer throws
                // ArgumentException for a missing column. Each value then goes through this
                // class's indexer, which skips DBNull and converts the type.
                this["RecordID"] = row["RecordID"];
                this["FXBDM"] = row["FXBDM"];
                this["FXBZB"] = row["FXBZB"];
                this["DQDM"] = row["DQDM"];
                this["DQMC"] = row["DQMC"];
                this["lastNum"] = row["lastNum"];
                this["currentNum"] = row["currentNum"];
                this["ZENGJIAN"] = row["ZENGJIAN"];
                this["TJZJ"] = row["TJZJ"];
                this["changType"] = row["changType"];
                this["changReason"] = row["changReason"];
                this["changExplain"] = row["changExplain"];
                this["xuhao"] = row["xuhao"];
                this["isexplain"] = row["isExplain"];
                this["lsjbdm"] = row["lsjbdm"];
                this["isValid"] = row["isValid"];
                this["TableNameEx"] = row["TableNameEx"];
                this["FXBName"] = row["FXBName"];
            }
        }
        /// <summary>
        /// 通知属性更改.
        /// </summary>
        /// <param name="propertyName">The name of the property changed.</param>
        private void Notify(string propertyName)
        {
            // Nothing is raised when there are no subscribers.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// 验证属性的值.
        /// </summary>
        /// <param name="PropertyName">The name of the property to verify.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        /// <returns></returns>
        private bool Validate(string PropertyName, object oldValue, object newValue)
        {
            // With no handler, every change is accepted. With several handlers attached, the
            // multicast delegate returns only the last handler's result, so that one decides.
            return this.PropertyValidate == null || this.PropertyValidate(this, PropertyName, oldValue, newValue);
        }
        private string _ChangExlain = "";
        /// <summary>
        /// 所有的属性名
        /// </summary>
        private static string[] _Properties = new string[]{
        "isFHYQ" , "XuHao" , "ID" , "FXBDM" , "FXBZB" , "DQDM" , "DQMC" , "LastNum" , "CurrentNum" , "ZENGJIAN" ,
        "TJZJ" , "ChangType" , "ChangReason" , "ChangExlain" , "lsjbdm"
            };
    }

}
