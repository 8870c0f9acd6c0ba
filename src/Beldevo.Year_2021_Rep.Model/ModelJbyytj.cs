/*
 * Holds one row of an indicator change report as a bindable model that can also act as a tree
 * node: code, name and change fields, the values for this and the previous submission with their
 * difference, school and region codes, plus Children, expansion and count-display state for
 * hierarchical views. Rows enter through a DbDataReader or a DataRow, and both paths match columns
 * to fields by lowercased name. The string indexer is the shared gateway used by LoadDataRow and
 * DeepClone, so any field added must be added to the indexer's getter and setter, GetValue,
 * LoadReader, LoadDataRow, DeepClone and _Properties together. Most setters raise PropertyChanged,
 * and CXFLMC is also routed through the PropertyValidate event first.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Text;
using System.Windows;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// Two events shape the behaviour: PropertyChanged is raised by most setters, and
    /// PropertyValidate can veto a new CXFLMC value. The tree fields (Children, IsExpanded,
    /// IsLeafNode, Region, School, TotalCount) are set by callers and are never read from the
    /// database.
    /// </summary>
    [Serializable]
    public class ModelJbyytj : ICloneable, System.ComponentModel.INotifyPropertyChanged
    {
        # region INotifyPropertyChanged成员

        /// <summary>
        /// 属性值改变时发生的事件
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 属性验证事件
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;

        /// <summary>
        /// 获取所有属性名
        /// </summary>
        public static string[] Properties
        {
            // Returns the static array itself, so writing to an element changes it for every
            // caller. It lists 19 names, and ChangeTypeMC is not among them even though the
            // indexer handles it.
            get { return _Properties; }
        }

        /// <summary>
        /// 变化解释
        /// </summary>
        private string _ChangeExplain;
        /// <summary>
        /// 指标代码
        /// </summary>
        private string _ZBDM;
        /// <summary>
        /// 指标名称
        /// </summary>
        private string _ZBMC;
        /// <summary>
        /// 基表代码
        /// </summary>
        private string _JBDM;
        /// <summary>
        /// 变化类型
        /// </summary>
        private short _ChangeType;
        /// <summary>
        /// 变化类型描述
        /// </summary>
        private string _ChangeTypeMC;
        /// <summary>
        /// 变化原因
        /// </summary>
        private string _ChangeReason = string.Empty;
        /// <summary>
        /// 上次填报值
        /// </summary>
        private double? _LastValue;
        /// <summary>
        /// 本次填报值
        /// </summary>
        private double? _CurrentValue;
        /// <summary>
        /// 增减
        /// </summary>
        private double? _ZengJian;
        /// <summary>
        /// 单位代码
        /// </summary>
        private string _DWDM = string.Empty;
        /// <summary>
        /// 学校名称
        /// </summary>
        private string _XXMC = string.Empty;
        /// <summary>
        /// 地区代码
        /// </summary>
        private string _DQDM = string.Empty;
        /// <summary>
        /// 地区名称
        /// </summary>
        private string _DQMC = string.Empty;
        /// <summary>
        /// 隶属关系代码
        /// </summary>
        private short _LSGXDM;
        /// <summary>
        /// 隶属关系描述
        /// </summary>
        private string _LSGXMC = string.Empty;
        /// <summary>
        /// 学校类别
        /// </summary>
        private short _XXLBDM;
        /// <summary>
        /// 学校类别名称
        /// </summary>
        private string _XXLBMC = string.Empty;
        /// <summary>
        /// 城乡分类代码
        /// </summary>
        private short _CXFLDM;
        /// <summary>
        /// 城乡分类名称
        /// </summary>
        private string _CXFLMC = string.Empty;

        /// <summary>
        /// 是否叶子节点
        /// </summary>
        private bool _IsLeafNode = true;

        /// <summary>
        /// 是否学校
        /// </summary>
        private bool _IsSchool;

        /// <summary>
        /// 地区信息
        /// </summary>
        private ModelRegionInfo _Region;

        /// <summary>
        /// 学校信息
        /// </summary>
        private ModelSchoolInfo _School;

        /// <summary>
        /// 是否展开
        /// </summary>
        private bool _IsExpanded;

        /// <summary>
        /// 下级集合
        /// </summary>
        private ObservableCollection<ModelJbyytj> _children = new ObservableCollection<ModelJbyytj>();

        /// <summary>
        /// 总数
        /// </summary>
        private long? _TotalCount;

        /// <summary>
        /// 数量统计可见性
        /// </summary>
        private Visibility _TotalCountVisible;

        /// <summary>
        /// 默认构造
        /// </summary>
        public ModelJbyytj()
        {
        }

        /// <summary>
        /// 全参构造（用于构造附加列）
        /// </summary>
        public ModelJbyytj(short __ChangeType, string __ChangeReason, double __LastValue, double __CurrentValue, double __ZengJian, string __DWDM, string __XXMC, string __DQDM, string __DQMC, short __LSGXDM, string __LSGXMC, short __XXLBDM, string __XXLBMC, short __CXFLDM, string __CXFLMC)
        {
            #region 赋值
            // Each assignment goes through its property setter and so raises PropertyChanged, but
            // no handler can be attached yet. For the same reason the CXFLMC validation always
            // accepts here. ZBDM, ZBMC, JBDM, ChangeExplain and ChangeTypeMC are not parameters
            // and stay null.
            ChangeType = __ChangeType;
            ChangeReason = __ChangeReason;
            LastValue = __LastValue;
            CurrentValue = __CurrentValue;
            ZengJian = __ZengJian;
            DWDM = __DWDM;
            XXMC = __XXMC;
            DQDM = __DQDM;
            DQMC = __DQMC;
            LSGXDM = __LSGXDM;
            LSGXMC = __LSGXMC;
            XXLBDM = __XXLBDM;
            XXLBMC = __XXLBMC;
            CXFLDM = __CXFLDM;
            CXFLMC = __CXFLMC;
            #endregion
        }

        /// <summary>
        /// 基本构造（用于构造附加列）
        /// </summary>
        public ModelJbyytj(string __CXFLMC)
        {
            #region 赋值
            // Only CXFLMC is set. Numeric codes stay 0, the three report values stay null, and the
            // string fields keep their initial values (null or string.Empty).
            CXFLMC = __CXFLMC;
            #endregion
        }

        /// <summary>
        /// 通过数据库数据阅读器构造实体（数据库到模型各属性值的自动匹配）
        /// </summary>
        public ModelJbyytj(DbDataReader reader)
            : this()
        {
            // LoadReader reads only the row the reader is currently on, so the caller must already
            // have called Read. A null or closed reader leaves the instance at its defaults.
            LoadReader(reader);
        }

        /// <summary>
        /// 通过数据表行构造实体（数据库到模型各属性值的自动匹配）
        /// </summary>
        public ModelJbyytj(DataRow row)
            : this()
        {
            // LoadDataRow looks up a fixed set of column names, so the row's table must contain
            // every one of them.
            LoadDataRow(row);
        }

        /// <summary>
        /// 变化解释
        /// </summary>
        public string ChangeExplain
        {
            get { return _ChangeExplain; }
            // The setter is private, so from outside the value can be changed only through the
            // string indexer or the two loading constructors. The same holds for the other
            // properties with private setters.
            private set
            {
                _ChangeExplain = value;

                Notify("ChangeExplain");
            }
        }

        /// <summary>
        /// 指标名称
        /// </summary>
        public string ZBMC
        {
            get { return _ZBMC; }
            set
            {
                _ZBMC = value;

                Notify("ZBMC");
            }
        }

        /// <summary>
        /// 指标代码
        /// </summary>
        public string ZBDM
        {
            get { return _ZBDM; }
            private set
            {
                _ZBDM = value;

                Notify("ZBDM");
            }
        }

        /// <summary>
        /// 基表代码
        /// </summary>
        public string JBDM
        {
            get { return _JBDM; }
            set
            {
                _JBDM = value;

                Notify("JBDM");
            }
        }

        /// <summary>
        /// 变化类型描述
        /// </summary>
        public string ChangeTypeMC
        {
            get { return _ChangeTypeMC; }
            private set
            {
                _ChangeTypeMC = value;

                Notify("ChangeTypeMC");
            }
        }

        /// <summary>
        /// 变化类型
        /// </summary>
        public short ChangeType
        {
            get { return _ChangeType; }
            private set
            {
                _ChangeType = value;

                Notify("ChangeType");
            }
        }

        /// <summary>
        /// 变化原因
        /// </summary>
        public string ChangeReason
        {
            get { return _ChangeReason; }
            private set
            {
                _ChangeReason = value;

                Notify("ChangeReason");
            }
        }

        /// <summary>
        /// 上次填报值
        /// </summary>
        public double? LastValue
        {
            get { return _LastValue; }
            set
            {
                _LastValue = value;

                Notify("LastValue");
            }
        }

        /// <summary>
        /// 本次填报值
        /// </summary>
        public double? CurrentValue
        {
            get { return _CurrentValue; }
            set
            {
                _CurrentValue = value;

                Notify("CurrentValue");
            }
        }

        /// <summary>
        /// 增减
        /// </summary>
        public double? ZengJian
        {
            get { return _ZengJian; }
            set
            {
                _ZengJian = value;

                Notify("ZengJian");
            }
        }

        /// <summary>
        /// 单位代码
        /// </summary>
        public string DWDM
        {
            get { return _DWDM; }
            private set
            {
                _DWDM = value;

                Notify("DWDM");
            }
        }

        /// <summary>
        /// 学校名称
        /// </summary>
        public string XXMC
        {
            get { return _XXMC; }
            private set
            {
                _XXMC = value;

                Notify("XXMC");
            }
        }

        /// <summary>
        /// 地区代码
        /// </summary>
        public string DQDM
        {
            get { return _DQDM; }
            private set
            {
                _DQDM = value;

                Notify("DQDM");
            }
        }

        /// <summary>
        /// 地区名称
        /// </summary>
        public string DQMC
        {
            get { return _DQMC; }
            private set
            {
                _DQMC = value;

                Notify("DQMC");
            }
        }

        /// <summary>
        /// 隶属关系代码
        /// </summary>
        public short LSGXDM
        {
            get { return _LSGXDM; }
            private set
            {
                _LSGXDM = value;

                Notify("LSGXDM");
            }
        }

        /// <summary>
        /// 隶属关系描述
        /// </summary>
        public string LSGXMC
        {
            get { return _LSGXMC; }
            private set
            {
                _LSGXMC = value;

                Notify("LSGXMC");
            }
        }

        /// <summary>
        /// 学校类别
        /// </summary>
        public short XXLBDM
        {
            get { return _XXLBDM; }
            private set
            {
                _XXLBDM = value;

                Notify("XXLBDM");
            }
        }

        /// <summary>
        /// 学校类别名称
        /// </summary>
        public string XXLBMC
        {
            get { return _XXLBMC; }
            private set
            {
                _XXLBMC = value;

                Notify("XXLBMC");
            }
        }

        /// <summary>
        /// 城乡分类代码
        /// </summary>
        public short CXFLDM
        {
            get { return _CXFLDM; }
            // Unlike its neighbours, this setter assigns the field directly with no Validate and
            // no Notify call, so a changed CXFLDM is seen by bindings only when they read it again
            // for another reason.
            private set { _CXFLDM = value; }
        }

        /// <summary>
        /// 城乡分类名称
        /// </summary>
        public string CXFLMC
        {
            get { return _CXFLMC; }
            private set
            {
                // When a PropertyValidate handler returns false, the old value is kept and the new
                // one is dropped.
                if (Validate("CXFLMC", _CXFLMC, value))
                {
                    _CXFLMC = value;
                }

                // The notification is raised whether or not the value was accepted. A bound view
                // therefore re-reads the property and shows whichever value is now stored.
                Notify("CXFLMC");
            }
        }

        /// <summary>
        /// 是否叶子节点
        /// </summary>
        public bool IsLeafNode
        {
            get { return _IsLeafNode; }
            // Defaults to true. The setter raises no notification, so callers that switch a node
            // to non-leaf must refresh dependent views themselves.
            set { _IsLeafNode = value; }
        }

        /// <summary>
        /// 地区信息
        /// </summary>
        public ModelRegionInfo Region
        {
            get { return _Region; }
            set { _Region = value; }
        }

        /// <summary>
        /// 学校信息
        /// </summary>
        public ModelSchoolInfo School
        {
            get { return _School; }
            set { _School = value; }
        }

        /// <summary>
        /// 是否展开
        /// </summary>
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            set
            {
                // Raises a notification so that a tree view bound to IsExpanded opens or collapses
                // the node.
                _IsExpanded = value;
                Notify("IsExpanded");
            }
        }

        /// <summary>
        /// 总数
        /// </summary>
        public long? TotalCount
        {
            get { return _TotalCount; }
            set
            {
                _TotalCount = value;
                Notify("TotalCount");
            }
        }

        /// <summary>
        /// 数量统计可见性
        /// </summary>
        public Visibility TotalCountVisible
        {
            get { return _TotalCountVisible; }
            set
            {
                // Lets a view show or hide the TotalCount figure per node. The default enum value
                // applies until a caller sets it.
                _TotalCountVisible = value;
                Notify("TotalCountVisible");
            }
        }

        /// <summary>
        /// 是否学校
        /// </summary>
        public bool IsSchool
        {
            get { return _IsSchool; }
            set { _IsSchool = value; }
        }

        /// <summary>
        /// 下级集合
        /// </summary>
        public ObservableCollection<ModelJbyytj> Children
        {
            get { return _children; }
            set
            {
                // Replaces the whole collection rather than its contents, so a view bound to the
                // old collection is notified to rebind. DeepClone enumerates _children, so the
                // collection must not be set to null.
                _children = value;
                Notify("Children");
            }
        }

        /// <summary>
        /// 通过属性名读取或设置属性的值
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                object returnValue = null;
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    // Lowercasing makes the lookup case-insensitive: "ZBMC", "zbmc" and "ZbMc" all
                    // reach the same case. A null or empty name skips this step, matches no case,
                    // and the getter returns null.
                    PropertyName = PropertyName.ToLower();
                }

                // A name that matches no case returns null, which a caller cannot tell apart from
                // a field that is itself null.
                switch (PropertyName)
                {
                    case "zbmc":
                        returnValue = this._ZBMC;
                        break;
                    case "zbdm":
                        returnValue = this._ZBDM;
                        break;
                    case "jbdm":
                        returnValue = this._JBDM;
                        break;
                    case "changeexplain":
                        returnValue = this._ChangeExplain;
                        break;
                    case "changetypemc":
                        returnValue = this._ChangeTypeMC;
                        break;
                    case "changetype":
                        // Value-type fields come back boxed, so a caller gets a boxed short here
                        // and must unbox it as short, not as int.
                        returnValue = this._ChangeType;
                        break;
                    case "changereason":
                        returnValue = this._ChangeReason;
                        break;
                    case "lastvalue":
                        // A nullable double with no value boxes to a null reference, and a set
                        // value boxes to a plain double.
                        returnValue = this._LastValue;
                        break;
                    case "currentvalue":
                        returnValue = this._CurrentValue;
                        break;
                    case "zengjian":
                        returnValue = this._ZengJian;
                        break;
                    case "dwdm":
                        returnValue = this._DWDM;
                        break;
                    case "xxmc":
                        returnValue = this._XXMC;
                        break;
                    case "dqdm":
                        returnValue = this._DQDM;
                        break;
                    case "dqmc":
                        returnValue = this._DQMC;
                        break;
                    case "lsgxdm":
                        returnValue = this._LSGXDM;
                        break;
                    case "lsgxmc":
                        returnValue = this._LSGXMC;
                        break;
                    case "xxlbdm":
                        returnValue = this._XXLBDM;
                        break;
                    case "xxlbmc":
                        returnValue = this._XXLBMC;
                        break;
                    case "cxfldm":
                        returnValue = this._CXFLDM;
                        break;
                    case "cxflmc":
                        returnValue = this._CXFLMC;
                        break;
                }

                return returnValue;
            }

            set
            {
                // Null and DBNull are skipped entirely, so the field keeps its previous value.
                // Loading a DBNull column or copying a null field never clears what is already
                // stored.
                if (value != null && value != DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }

                    // An unknown name falls through every case and the value is silently ignored.
                    switch (PropertyName)
                    {
                        case "zbdm":
                            ZBDM = Convert.ToString(value);
                            break;
                        case "zbmc":
                            ZBMC = Convert.ToString(value);
                            break;
                        case "jbdm":
                            JBDM = Convert.ToString(value);
                            break;
                        case "changeexplain":
                            ChangeExplain = Convert.ToString(value);
                            break;
                        case "changetypemc":
                            ChangeTypeMC = Convert.ToString(value);
                            break;
                        case "changetype":
                            // Convert.ToInt16 throws OverflowException for out-of-range values
                            // such as 40000, and FormatException for non-numeric strings such as
                            // "abc".
                            ChangeType = Convert.ToInt16(value);
                            break;
                        case "changereason":
                            ChangeReason = Convert.ToString(value);
                            break;
                        case "lastvalue":
                            LastValue = Convert.ToDouble(value);
                            break;
                        case "currentvalue":
                            CurrentValue = Convert.ToDouble(value);
                            break;
                        case "zengjian":
                            ZengJian = Convert.ToDouble(value);
                            break;
                        case "dwdm":
                            DWDM = Convert.ToString(value);
                            break;
                        case "xxmc":
                            XXMC = Convert.ToString(value);
                            break;
                        case "dqdm":
                            DQDM = Convert.ToString(value);
                            break;
                        case "dqmc":
                            DQMC = Convert.ToString(value);
                            break;
                        case "lsgxdm":
                            LSGXDM = Convert.ToInt16(value);
                            break;
                        case "lsgxmc":
                            LSGXMC = Convert.ToString(value);
                            break;
                        case "xxlbdm":
                            XXLBDM = Convert.ToInt16(value);
                            break;
                        case "xxlbmc":
                            XXLBMC = Convert.ToString(value);
                            break;
                        case "cxfldm":
                            CXFLDM = Convert.ToInt16(value);
                            break;
                        case "cxflmc":
                            // This assignment runs through the CXFLMC setter, so a
                            // PropertyValidate handler can still reject the value.
                            CXFLMC = Convert.ToString(value);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取所有属性名
        /// </summary>
        private static string[] _Properties = new string[] { "ZBDM", "ZBMC", "JBDM", "ChangeExplain", "ChangeType", "ChangeReason", "LastValue", "CurrentValue", "ZengJian", "DWDM", "XXMC", "DQDM", "DQMC", "LSGXDM", "LSGXMC", "XXLBDM", "XXLBMC", "CXFLDM", "CXFLMC" };

        /// <summary>
        /// 获取给定列的单元数据
        /// </summary>
        public object GetValue(string columnName)
        {
            // Performs the same case-insensitive lookup as the indexer getter, including
            // ChangeTypeMC. An unknown or null column name gives null.
            object returnValue = null;
            if (!string.IsNullOrEmpty(columnName))
            {
                columnName = columnName.ToLower();
            }

            switch (columnName)
            {
                case "zbmc":
                    returnValue = this._ZBMC;
                    break;
                case "zbdm":
                    returnValue = this._ZBDM;
                    break;
                case "jbdm":
                    returnValue = this._JBDM;
                    break;
                case "changeexplain":
                    returnValue = this._ChangeExplain;
                    break;
                case "changetypemc":
                    returnValue = this._ChangeTypeMC;
                    break;
                case "changetype":
                    returnValue = this._ChangeType;
                    break;
                case "changereason":
                    returnValue = this._ChangeReason;
                    break;
                case "lastvalue":
                    returnValue = this._LastValue;
                    break;
                case "currentvalue":
                    returnValue = this._CurrentValue;
                    break;
                case "zengjian":
                    returnValue = this._ZengJian;
                    break;
                case "dwdm":
                    returnValue = this._DWDM;
                    break;
                case "xxmc":
                    returnValue = this._XXMC;
                    break;
                case "dqdm":
                    returnValue = this._DQDM;
                    break;
                case "dqmc":
                    returnValue = this._DQMC;
                    break;
                case "lsgxdm":
                    returnValue = this._LSGXDM;
                    break;
                case "lsgxmc":
                    returnValue = this._LSGXMC;
                    break;
                case "xxlbdm":
                    returnValue = this._XXLBDM;
                    break;
                case "xxlbmc":
                    returnValue = this._XXLBMC;
                    break;
                case "cxfldm":
                    returnValue = this._CXFLDM;
                    break;
                case "cxflmc":
                    returnValue = this._CXFLMC;
                    break;
            }

            return returnValue;
        }

        /// <summary>
        /// 复制实体
        /// </summary>
        public object Clone()
        {
            // Returns the full DeepClone result boxed as object, to satisfy ICloneable.
            return DeepClone();
        }

        /// <summary>
        /// 克隆指定的实体
        /// </summary>
        public ModelJbyytj DeepClone()
        {
            // Copies through the indexer, so the setters run on the fresh instance, which has no
            // PropertyChanged or PropertyValidate handlers yet. Null source fields are skipped and
            // the clone keeps its own defaults. For example, a source _DWDM of null leaves the
            // clone's _DWDM as string.Empty.
            ModelJbyytj clone = new ModelJbyytj();
            clone["ZBDM"] = this._ZBDM;
            clone["ZBMC"] = this._ZBMC;
            clone["JBDM"] = this._JBDM;
            clone["ChangeExplain"] = this._ChangeExplain;
            clone["ChangeType"] = this._ChangeType;
            // ChangeTypeMC is copied here even though it is missing from _Properties.
            clone["ChangeTypeMC"] = this._ChangeTypeMC;
            clone["ChangeReason"] = this._ChangeReason;
            clone["LastValue"] = this._LastValue;
            clone["CurrentValue"] = this._CurrentValue;
            clone["ZengJian"] = this._ZengJian;
            clone["DWDM"] = this._DWDM;
            clone["XXMC"] = this._XXMC;
            clone["DQDM"] = this._DQDM;
            clone["DQMC"] = this._DQMC;
            clone["LSGXDM"] = this._LSGXDM;
            clone["LSGXMC"] = this._LSGXMC;
            clone["XXLBDM"] = this._XXLBDM;
            clone["XXLBMC"] = this._XXLBMC;
            clone["CXFLDM"] = this._CXFLDM;
            clone["CXFLMC"] = this._CXFLMC;
            // Region and School are assigned as they are, not passed through any clone method.
            clone.Region = this._Region;
            clone.School = this._School;
            clone.IsSchool = this._IsSchool;
            clone.IsLeafNode = this._IsLeafNode;
            // Each child is cloned recursively, so the clone gets a new Children collection
            // holding copies of the whole subtree. IsExpanded, TotalCount and TotalCountVisible
            // are not set and start at their defaults.
            foreach (ModelJbyytj child in this._children)
            {
                clone.Children.Add(child.DeepClone());
            }

            return clone;
        }

        /// <summary>
        /// 数据读取
        /// </summary>
        private void LoadReader(DbDataReader reader)
        {
            // A null or closed reader loads nothing and leaves every field at its default.
            if (reader != null && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped, so nullable values such as LastValue stay null
                    // and strings keep their initial values.
                    if (reader.IsDBNull(i)) continue;

                    // Column names are matched case-insensitively and unknown columns are ignored.
                    // If two columns share a name, the later one overwrites the earlier one
                    // because the loop runs left to right.
                    string name = reader.GetName(i).ToLower();
                    switch (name)
                    {
                        case "jbdm":
                            // The typed getters require the column's provider type to match.
                            // String fields need text columns and the code fields need 16-bit
                            // integer columns.
                            JBDM = reader.GetString(i);
                            break;
                        case "zbdm":
                            ZBDM = reader.GetString(i);
                            break;
                        case "zbmc":
                            ZBMC = reader.GetString(i);
                            break;
                        case "changeexplain":
                            ChangeExplain = reader.GetString(i);
                            break;
                        case "changetypemc":
                            ChangeTypeMC = reader.GetString(i);
                            break;
                        case "changetype":
                            ChangeType = reader.GetInt16(i);
                            break;
                        case "changereason":
                            ChangeReason = reader.GetString(i);
                            break;
                        case "lastvalue":
                            // The three report values must arrive as 64-bit integers, which are
                            // then widened to double; for example, 1500 becomes 1500.0.
                            LastValue = Convert.ToDouble(reader.GetInt64(i));
                            break;
                        case "currentvalue":
                            CurrentValue = Convert.ToDouble(reader.GetInt64(i));
                            break;
                        case "zengjian":
                            ZengJian = Convert.ToDouble(reader.GetInt64(i));
                            break;
                        case "dwdm":
                            DWDM = reader.GetString(i);
                            break;
                        case "xxmc":
                            XXMC = reader.GetString(i);
                            break;
                        case "dqdm":
                            DQDM = reader.GetString(i);
                            break;
                        case "dqmc":
                            DQMC = reader.GetString(i);
                            break;
                        case "lsgxdm":
                            LSGXDM = reader.GetInt16(i);
                            break;
                        case "lsgxmc":
                            LSGXMC = reader.GetString(i);
                            break;
                        case "xxlbdm":
                            XXLBDM = reader.GetInt16(i);
                            break;
                        case "xxlbmc":
                            XXLBMC = reader.GetString(i);
                            break;
                        case "cxfldm":
                            CXFLDM = reader.GetInt16(i);
                            break;
                        case "cxflmc":
                            CXFLMC = reader.GetString(i);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 把DataTable的每一行转换成一个实体，并构成一个实体列表
        /// </summary>
        public static List<ModelJbyytj> DataTableToList(DataTable table)
        {
            // Builds one entity per row, in row order, through the DataRow constructor. An empty
            // table gives an empty list.
            List<ModelJbyytj> models = new List<ModelJbyytj>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                models.Add(new ModelJbyytj(table.Rows[i]));
            }

            return models;
        }

        /// <summary>
        /// 把DataTable的每一行转换成一个实体，并构成一个实体ObservableCollection
        /// </summary>
        public static ObservableCollection<ModelJbyytj> DataTableToObservableCollection(DataTable table)
        {
            // Uses the same per-row conversion as DataTableToList but returns a collection that
            // views can bind to directly.
            ObservableCollection<ModelJbyytj> models = new ObservableCollection<ModelJbyytj>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                models.Add(new ModelJbyytj(table.Rows[i]));
            }

            return models;
        }

        /// <summary>
        /// 数据库到模型各属性值的自动匹配
        /// </summary>
        private void LoadDataRow(DataRow row)
        {
            // A null row loads nothing. Each row["..."] lookup throws if the table lacks that
            // column, so all 19 columns must be present; ChangeTypeMC is not read.
            if (row != null)
            {
                // Values go through the indexer setter, so DBNull cells leave fields unchanged and
                // each non-null value is converted to the field's type.
                this["JBDM"] = row["JBDM"];
                this["ZBDM"] = row["ZBDM"];
                this["ZBMC"] = row["ZBMC"];
                this["ChangeExplain"] = row["ChangeExplain"];
                this["ChangeType"] = row["ChangeType"];
                this["ChangeReason"] = row["ChangeReason"];
                this["LastValue"] = row["LastValue"];
                this["CurrentValue"] = row["CurrentValue"];
                this["ZengJian"] = row["ZengJian"];
                this["DWDM"] = row["DWDM"];
                this["XXMC"] = row["XXMC"];
                this["DQDM"] = row["DQDM"];
                this["DQMC"] = row["DQMC"];
                this["LSGXDM"] = row["LSGXDM"];
                this["LSGXMC"] = row["LSGXMC"];
                this["XXLBDM"] = row["XXLBDM"];
                this["XXLBMC"] = row["XXLBMC"];
                this["CXFLDM"] = row["CXFLDM"];
                this["CXFLMC"] = row["CXFLMC"];
            }
        }

        /// <summary>
        /// 属性改变时通知绑定对象
        /// </summary>
        private void Notify(string propertyName)
        {
            // The null check means no event is raised until something has subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// 属性验证
        /// </summary>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            // With no handler, every value is accepted. With several handlers, only the return
            // value of the last one invoked decides.
            if (this.PropertyValidate != null)
            {
                return this.PropertyValidate(this, propertyName, oldValue, newValue);
            }
            else
            {
                return true;
            }
        }

        #endregion
    }
}
