/*
 * Model for one lsgxdm entry, holding a code, a name and an LSGXXZ value; it is serializable and
 * bindable. Values arrive through the string indexer, used by LoadDataRow and DeepClone, or
 * directly from a DbDataReader; both paths skip null database values. LSGXMC and LSGXXZ go through
 * the optional PropertyValidate veto and then raise PropertyChanged, while LSGXDM is assigned
 * directly and IsChecked only raises PropertyChanged. LSGXXZ has a private setter, so code outside
 * the class changes it only through a constructor or the indexer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// lsgxdmInfo的实体类
    /// </summary> 
    [Serializable]
    public class ModelLsgxdmInfo : ICloneable,INotifyPropertyChanged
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
            get { return _Properties; }
        }

        /// <summary>
        /// Starts as string.Empty, and since the indexer ignores null, a null name in the source
        /// leaves that default in place.
        /// </summary>
        private string _LSGXMC = string.Empty;
        public string LSGXMC
        {
            get { return _LSGXMC; }
            set
            {
                if (Validate("LSGXMC", _LSGXMC, value))
                {
                    _LSGXMC = value;
                }
                Notify("LSGXMC");
            }
        }
        private string _LSGXXZ = string.Empty;
        public string LSGXXZ
        {
            get { return _LSGXXZ; }
            // Private setter: outside code reaches it only through the constructors or the
            // indexer, and both still apply Validate and Notify.
            private set
            {
                if (Validate("LSGXXZ", _LSGXXZ, value))
                {
                    _LSGXXZ = value;
                }
                Notify("LSGXXZ");
            }
        }

        /// <summary>
        /// 对象成员的快捷访问属性
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                object _value = null;
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    // Keys are lowercased first; a null, empty or unknown key returns null.
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName)
                {
                    case "lsgxdm":
                        _value = _LSGXDM;
                        break;
                    case "lsgxmc":
                        _value = _LSGXMC;
                        break;
                    case "lsgxxz":
                        _value = _LSGXXZ;
                        break;
                }
                return _value;
            }
            set
            {
                // Null or DBNull leaves the field unchanged; unknown keys are ignored.
                if (value != null && value != DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName)
                    {
                        case "lsgxdm":
                            // Convert.ToInt16 throws OverflowException for numbers outside -32768
                            // to 32767.
                            LSGXDM = Convert.ToInt16(value);
                            break;
                        case "lsgxmc":
                            LSGXMC = Convert.ToString(value);
                            break;
                        case "lsgxxz":
                            LSGXXZ = Convert.ToString(value);
                            break;
                    }
                }
            }
        }
        public ModelLsgxdmInfo()
        {
        }

        /// <summary>
        /// The Validate calls here always pass, because no PropertyValidate handler can be attached
        /// before the constructor finishes.
        /// </summary>
        public ModelLsgxdmInfo(short __LSGXDM, string __LSGXMC, string __LSGXXZ)
        {
            this.LSGXDM = __LSGXDM;
            this.LSGXMC = __LSGXMC;
            this.LSGXXZ = __LSGXXZ;
        }
        /// <summary>
        /// Leaves LSGXDM at 0.
        /// </summary>
        public ModelLsgxdmInfo(string __LSGXMC, string __LSGXXZ)
        {
            this.LSGXMC = __LSGXMC;
            this.LSGXXZ = __LSGXXZ;
        }
        /// <summary>
        /// Reads the current row only; moving the reader onto a row with Read is up to the caller.
        /// </summary>
        public ModelLsgxdmInfo(DbDataReader reader)
            : this()
        {
            LoadReader(reader);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="row">包含属性值的数据行</param>
        public ModelLsgxdmInfo(DataRow row)
            : this()
        {
            LoadDataRow(row);
        }
        private short _LSGXDM;
        /// <summary>
        /// Plain property with no Validate and no PropertyChanged, unlike LSGXMC and LSGXXZ.
        /// </summary>
        public short LSGXDM
        {
            get { return _LSGXDM; }
            set { _LSGXDM = value; }
        }
        private bool _IsChecked = false;

        /// <summary>
        /// Raises PropertyChanged on every set without calling Validate. DeepClone does not copy it
        /// and no loader sets it, so each new or cloned object starts unchecked.
        /// </summary>
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                _IsChecked = value;
                this.Notify("IsChecked");
            }
        }        
        #region ICloneable成员

        public object Clone()
        {
            return DeepClone();
        }
        public ModelLsgxdmInfo DeepClone()
        {
            // Copies through the indexer, so a null LSGXMC or LSGXXZ in the source is skipped and
            // the clone keeps string.Empty. The fresh object has no PropertyValidate handler, so
            // every value is accepted.
            ModelLsgxdmInfo currOne = new ModelLsgxdmInfo();
            currOne["LSGXDM"] = this._LSGXDM;
            currOne["LSGXMC"] = this._LSGXMC;
            currOne["LSGXXZ"] = this._LSGXXZ;
            return currOne;
        }
        #endregion

        private void LoadReader(DbDataReader reader)
        {
            if (reader != null && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    if (!reader.IsDBNull(i))
                    {
                        string pName = reader.GetName(i).ToLower();
                        switch (pName)
                        {
                            case "lsgxdm":
                                // Typed getter with no conversion and no catch, unlike the indexer
                                // path, so a column the provider cannot return as Int16 throws out
                                // of the constructor.
                                LSGXDM = reader.GetInt16(i);
                                break;
                            case "lsgxmc":
                                LSGXMC = reader.GetString(i);
                                break;
                            case "lsgxxz":
                                LSGXXZ = reader.GetString(i);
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
        public static List<ModelLsgxdmInfo> DataTableToList(DataTable table)
        {
            // Creates one object per row, in order; each row needs LSGXDM, LSGXMC and LSGXXZ
            // columns.
            List<ModelLsgxdmInfo> lst = new List<ModelLsgxdmInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                lst.Add(new ModelLsgxdmInfo(table.Rows[i]));
            }
            return lst;
        }
        /// <summary>
        /// 将DataTable转化为ObservableCollection<T> 实体类
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static System.Collections.ObjectModel.ObservableCollection<ModelLsgxdmInfo> DataTableToObservableCollection(DataTable table)
        {
            System.Collections.ObjectModel.ObservableCollection<ModelLsgxdmInfo> lst = new System.Collections.ObjectModel.ObservableCollection<ModelLsgxdmInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                lst.Add(new ModelLsgxdmInfo(table.Rows[i]));
            }
            return lst;
        }

        /// <summary>
        /// 加载 DataRow 对象的属性值
        /// </summary>
        /// <param name="row">包含属性值的数据行</param>
        private void LoadDataRow(DataRow row)
        {
            if (row != null)
            {
                // A missing column makes DataRow throw ArgumentException; DBNull values are
                // skipped by the indexer.
                this["LSGXDM"] = row["LSGXDM"];
                this["LSGXMC"] = row["LSGXMC"];
                this["LSGXXZ"] = row["LSGXXZ"];
            }
        }
        /// <summary>
        /// 通知属性更改.
        /// </summary>
        /// <param name="propertyName">The name of the property changed.</param>
        private void Notify(string propertyName)
        {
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
            // With no handler, every change is accepted; otherwise the last attached handler's
            // result decides.
            return this.PropertyValidate == null || this.PropertyValidate(this, PropertyName, oldValue, newValue);
        }
        /// <summary>
        /// 所有的属性名
        /// </summary>
        private static string[] _Properties = new string[]{
            "LSGXDM","LSGXMC","LSGXXZ"
        };
    }
}
