/*
 * Holds one FXB row as a bindable object that can also form a tree through Children. Data comes in
 * from a DbDataReader, matched by column name with typed getters, or from a DataRow. The DataRow
 * path goes through the string indexer, which converts values and skips DBNull, and the static
 * DataTable helpers build one instance per row that way. Every data setter except ID first asks
 * the PropertyValidate subscribers whether the change may apply, then raises PropertyChanged with
 * the property name. With no validator attached, every value is accepted. DeepClone copies the
 * values and clones the Children tree recursively, but copies no event subscribers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text;
using System.ComponentModel;
using System.Collections.ObjectModel;


namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// Model类:FXB
    /// </summary>
    [Serializable]
    public class ModelFXBInfo : ICloneable, INotifyPropertyChanged
    {

        #region Change list ------------------------------

        /// <summary>
        /// Names of the eleven data-backed properties, the same names the string indexer and
        /// LoadDataRow use; FXBSingleChecked, IsLeafNode and Children are not among them.
        /// </summary>
        private static string[] _Properties = new string[] { "ID", "FXBBH", "TableName", "lsjbdm", "lsjbmc", "BIAOTI1", "BIAOTI2", "BIAOTI3", "FXBDESC", "TableNameEX", "IsZhuBiao" };

        /// <summary>
        /// Hands out the shared static array itself rather than a copy, so every caller sees the
        /// same eleven entries.
        /// </summary>
        public static string[] Properties
        {
            get
            {
                return _Properties;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Veto hook called with (sender, property name, old value, new value) before a setter
        /// stores; a false result keeps the old value. With several subscribers only the last
        /// handler's return value counts, as with any multicast delegate.
        /// </summary>
        public event Func<Object, string, Object, Object, Boolean> PropertyValidate;


        #endregion --------------------------------------

        #region 数据文档中的字段

        #region Model
        private int _ID;
        /// <summary>
        /// The string fields start as string.Empty, so a column that is absent or DBNull during
        /// loading leaves an empty string rather than null.
        /// </summary>
        private string _FXBBH = string.Empty;
        private string _TableName = string.Empty;
        private string _Lsjbdm = string.Empty;
        private string _Lsjbmc = string.Empty;
        private string _BIAOTI1 = string.Empty;
        private string _BIAOTI2 = string.Empty;
        private string _BIAOTI3 = string.Empty;
        private string _FXBDESC = string.Empty;
        private string _TableNameEX = string.Empty;
        private short _IsZhuBiao;
        #endregion

        #region Model
        /// <summary>
        /// ID neither consults the validator nor raises PropertyChanged, unlike the other data
        /// properties.
        /// </summary>
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string FXBBH
        {
            set
            {
                // Pattern shared by the setters below: the value is stored only when Validate
                // approves it, but Notify runs either way, so a rejected assignment still raises
                // PropertyChanged for the unchanged value.
                if (Validate("FXBBH", _FXBBH, value))
                {
                    _FXBBH = value;
                }
                Notify("FXBBH");
            }
            get { return _FXBBH; }
        }
        public string TableName
        {
            set
            {
                if (Validate("TableName", _TableName, value))
                {
                    _TableName = value;
                }
                Notify("TableName");
            }
            get { return _TableName; }
        }
        public string lsjbdm
        {
            set
            {
                if (Validate("lsjbdm", _Lsjbdm, value))
                {
                    _Lsjbdm = value;
                }
                Notify("lsjbdm");
            }
            get { return _Lsjbdm; }
        }
        public string lsjbmc
        {
            set
            {
                if (Validate("lsjbmc", _Lsjbmc, value))
                {
                    _Lsjbmc = value;
                }
                Notify("lsjbmc");
            }
            get { return _Lsjbmc; }
        }
        public string BIAOTI1
        {
            set
            {
                if (Validate("BIAOTI1", _BIAOTI1, value))
                {
                    _BIAOTI1 = value;
                }
                Notify("BIAOTI1");
            }
            get { return _BIAOTI1; }
        }
        public string BIAOTI2
        {
            set
            {
                if (Validate("BIAOTI2", _BIAOTI2, value))
                {
                    _BIAOTI2 = value;
                }
                Notify("BIAOTI2");
            }
            get { return _BIAOTI2; }
        }
        public string BIAOTI3
        {
            set
            {
                if (Validate("BIAOTI3", _BIAOTI3, value))
                {
                    _BIAOTI3 = value;
                }
                Notify("BIAOTI3");
            }
            get { return _BIAOTI3; }
        }
        public string FXBDESC
        {
            set
            {
                if (Validate("FXBDESC", _FXBDESC, value))
                {
                    _FXBDESC = value;
                }
                Notify("FXBDESC");
            }
            get { return _FXBDESC; }
        }
        public string TableNameEX
        {
            set
            {
                if (Validate("TableNameEX", _TableNameEX, value))
                {
                    _TableNameEX = value;
                }
                Notify("TableNameEX");
            }
            get { return _TableNameEX; }
        }
        public short IsZhuBiao
        {
            set
            {
                // The shorts are boxed for the validator, so a subscriber receives old and new
                // values as boxed Int16.
                if (Validate("IsZhuBiao", _IsZhuBiao, value))
                {
                    _IsZhuBiao = value;
                }
                Notify("IsZhuBiao");
            }
            get { return _IsZhuBiao; }
        }

        /// <summary>
        /// Selection flag; validated and notified like the data properties, but it is not in
        /// Properties, the indexer or the loaders.
        /// </summary>
        bool _FXBSingleChecked;
        public bool FXBSingleChecked
        {
            get
            {
                return _FXBSingleChecked;
            }
            set
            {
                if (Validate("FXBSingleChecked", this._FXBSingleChecked, value))
                {
                    this._FXBSingleChecked = value;
                }
                Notify("FXBSingleChecked");
            }
        }

        #endregion

        #region 为子节点扩展的属性
        /// <summary>
        /// Defaults to true; its setter neither validates nor raises PropertyChanged, so binding
        /// listeners are not told when it changes.
        /// </summary>
        bool _IsLeafNode = true;
        public bool IsLeafNode
        {
            get
            {
                return _IsLeafNode;
            }
            set
            {
                _IsLeafNode = value;
            }
        }

        /// <summary>
        /// Created once per instance and exposed without a setter, so the tree is changed by adding
        /// to or removing from this collection, which raises its own CollectionChanged.
        /// </summary>
        ObservableCollection<ModelFXBInfo> _children = new ObservableCollection<ModelFXBInfo>();
        public ObservableCollection<ModelFXBInfo> Children
        {
            get
            {
                return _children;
            }
        }
        #endregion

        #endregion

        #region 动态属性访问函数

        /// <summary>
        /// Case-insensitive access by column name: the name is lower-cased and matched against the
        /// eleven data fields. The getter reads the backing fields directly, so value types come
        /// back boxed, e.g. ID 7 as a boxed int 7.
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                object result = null;

                // The guard keeps ToLower from running on null; a null name then matches no case,
                // so the getter returns null.
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName)
                {
                    case "id": result = _ID; break;
                    case "fxbbh": result = _FXBBH; break;
                    case "tablename": result = _TableName; break;
                    case "lsjbdm": result = _Lsjbdm; break;
                    case "lsjbmc": result = _Lsjbmc; break;
                    case "biaoti1": result = _BIAOTI1; break;
                    case "biaoti2": result = _BIAOTI2; break;
                    case "biaoti3": result = _BIAOTI3; break;
                    case "fxbdesc": result = _FXBDESC; break;
                    case "tablenameex": result = _TableNameEX; break;
                    case "iszhubiao": result = _IsZhuBiao; break;


                }
                return result;
            }
            set
            {
                // null and DBNull.Value are ignored, leaving the current value in place; this is
                // how LoadDataRow skips empty cells.
                if (value != null && value != DBNull.Value)
                {

                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    // Each case converts and then goes through the public setter, so validation
                    // and PropertyChanged apply (except for ID); an unknown or null name does
                    // nothing.
                    switch (PropertyName)
                    {
                        case "id":
                            // Convert.ToInt32 accepts numbers or numeric strings, e.g. "42"
                            // becomes 42; non-numeric text throws FormatException.
                            ID = Convert.ToInt32(value);
                            break;

                        case "fxbbh":
                            FXBBH = Convert.ToString(value);
                            break;

                        case "tablename":
                            TableName = Convert.ToString(value);
                            break;

                        case "lsjbdm":
                            lsjbdm = Convert.ToString(value);
                            break;

                        case "lsjbmc":
                            lsjbmc = Convert.ToString(value);
                            break;

                        case "biaoti1":
                            BIAOTI1 = Convert.ToString(value);
                            break;

                        case "biaoti2":
                            BIAOTI2 = Convert.ToString(value);
                            break;

                        case "biaoti3":
                            BIAOTI3 = Convert.ToString(value);
                            break;

                        case "fxbdesc":
                            FXBDESC = Convert.ToString(value);
                            break;

                        case "tablenameex":
                            TableNameEX = Convert.ToString(value);
                            break;

                        case "iszhubiao":
                            // Convert.ToInt16 throws OverflowException outside -32768..32767, e.g.
                            // for 40000.
                            IsZhuBiao = Convert.ToInt16(value);
                            break;

                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// ICloneable entry point; returns the same deep copy as DeepClone, typed as object.
        /// </summary>
        public object Clone()
        {
            return DeepClone();
        }

        public ModelFXBInfo DeepClone()
        {
            // Values go through the setters of the new object, which has no PropertyValidate or
            // PropertyChanged subscribers yet, so every value is stored and no event fires. This
            // instance's subscribers are not carried over.
            ModelFXBInfo clone = new ModelFXBInfo()
            {
                ID = this._ID,
                FXBBH = this._FXBBH,
                TableName = this._TableName,
                lsjbdm = this._Lsjbdm,
                lsjbmc = this._Lsjbmc,
                BIAOTI1 = this._BIAOTI1,
                BIAOTI2 = this._BIAOTI2,
                BIAOTI3 = this._BIAOTI3,
                FXBDESC = this._FXBDESC,
                TableNameEX = this._TableNameEX,
                IsZhuBiao = this._IsZhuBiao,
                IsLeafNode = this._IsLeafNode,
                FXBSingleChecked = this._FXBSingleChecked,
            };
            // Children are cloned recursively, so the copy owns an independent tree; e.g. a node
            // with two children, one of which has its own child, yields four new objects.
            foreach (ModelFXBInfo child in this._children)
            {
                clone.Children.Add(child.DeepClone());
            }
            return clone;
        }

        #region  构造函数
        public ModelFXBInfo()
        {

        }

        /// <summary>
        /// Sets every data property through its setter; a new object has no subscribers, so the
        /// assignment order has no effect and all values are stored.
        /// </summary>
        public ModelFXBInfo(
            int __ID,
            string __FXBBH,
            string __TableName,
            string __Lsjbdm,
            string __Lsjbmc,
            string __BIAOTI1,
            string __BIAOTI2,
            string __BIAOTI3,
            string __FXBDESC,
            string __TableNameEX,
            short __IsZhuBiao)
        {
            this.ID = __ID;
            this.lsjbdm = __Lsjbdm;
            this.lsjbmc = __Lsjbmc;
            this.BIAOTI1 = __BIAOTI1;
            this.BIAOTI2 = __BIAOTI2;
            this.BIAOTI3 = __BIAOTI3;
            this.FXBDESC = __FXBDESC;
            this.TableNameEX = __TableNameEX;
            this.IsZhuBiao = __IsZhuBiao;
            this.FXBBH = __FXBBH;
            this.TableName = __TableName;
        }

        /// <summary>
        /// Same as the constructor above, but ID stays at its default of 0.
        /// </summary>
        public ModelFXBInfo(
            string __FXBBH,
            string __TableName,
            string __Lsjbdm,
            string __Lsjbmc,
            string __BIAOTI1,
            string __BIAOTI2,
            string __BIAOTI3,
            string __FXBDESC,
            string __TableNameEX,
            short __IsZhuBiao)
        {
            this.lsjbdm = __Lsjbdm;
            this.lsjbmc = __Lsjbmc;
            this.BIAOTI1 = __BIAOTI1;
            this.BIAOTI2 = __BIAOTI2;
            this.BIAOTI3 = __BIAOTI3;
            this.FXBDESC = __FXBDESC;
            this.TableNameEX = __TableNameEX;
            this.IsZhuBiao = __IsZhuBiao;
            this.FXBBH = __FXBBH;
            this.TableName = __TableName;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reader">读取数据</param>
        public ModelFXBInfo(DbDataReader reader)
            : this()
        {
            // Reads the row the reader is currently on, so the caller must already have advanced
            // it with Read.
            LoadReader(reader);
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="row">读取数据</param>
        public ModelFXBInfo(DataRow row)
            : this()
        {
            LoadDataRow(row);
        }
        #endregion

        #region LoadReader
        private void LoadReader(DbDataReader reader)
        {
            // A null or closed reader leaves the object with its defaults instead of throwing.
            if (!(reader == null || reader.IsClosed))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped, so those fields keep their defaults.
                    if (!reader.IsDBNull(i))
                    {
                        // Column names are matched case-insensitively; columns not named below are
                        // ignored.
                        string PropertyName = reader.GetName(i).ToLower();
                        switch (PropertyName)
                        {
                            case "id":
                                // The typed getters need the column's stored type to match,
                                // GetInt32 for ID, GetInt16 for IsZhuBiao and GetString for the
                                // text columns; a mismatch throws InvalidCastException.
                                ID = reader.GetInt32(i);
                                break;

                            case "fxbbh":
                                FXBBH = reader.GetString(i);
                                break;

                            case "tablename":
                                TableName = reader.GetString(i);
                                break;

                            case "lsjbdm":
                                lsjbdm = reader.GetString(i);
                                break;

                            case "lsjbmc":
                                lsjbmc = reader.GetString(i);
                                break;

                            case "biaoti1":
                                BIAOTI1 = reader.GetString(i);
                                break;

                            case "biaoti2":
                                BIAOTI2 = reader.GetString(i);
                                break;

                            case "biaoti3":
                                BIAOTI3 = reader.GetString(i);
                                break;

                            case "fxbdesc":
                                FXBDESC = reader.GetString(i);
                                break;

                            case "tablenameex":
                                TableNameEX = reader.GetString(i);
                                break;

                            case "iszhubiao":
                                IsZhuBiao = reader.GetInt16(i);
                                break;

                        }
                    }
                }
            }


        }
        #endregion

        #region DataTableToList
        /// <summary>
        /// DataTable转成List
        /// </summary>
        /// <param name="table">DataTable</param>
        /// <returns></returns>
        public static List<ModelFXBInfo> DataTableToList(DataTable table)
        {
            // One instance per row, in row order; an empty table gives an empty list, and a null
            // table throws at table.Rows before any row is read.
            List<ModelFXBInfo> listResult = new List<ModelFXBInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                listResult.Add(new ModelFXBInfo(table.Rows[i]));
            }
            return listResult;
        }

        public static ObservableCollection<ModelFXBInfo> DataTableToObservableCollection(DataTable table)
        {
            // Same per-row conversion as DataTableToList, returned in an ObservableCollection
            // instead of a List.
            var result = new ObservableCollection<ModelFXBInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                result.Add(new ModelFXBInfo(table.Rows[i]));
            }

            return result;
        }

        #endregion

        #region 行数据读取

        private void LoadDataRow(DataRow row)
        {
            // A null row leaves the defaults. Otherwise the row must contain all eleven column
            // names, because the DataRow name indexer throws ArgumentException for a missing one;
            // the instance indexer converts types and skips DBNull.
            if (row != null)
            {

                this["ID"] = row["ID"];
                this["FXBBH"] = row["FXBBH"];
                this["TableName"] = row["TableName"];
                this["lsjbdm"] = row["lsjbdm"];
                this["lsjbmc"] = row["lsjbmc"];
                this["BIAOTI1"] = row["BIAOTI1"];
                this["BIAOTI2"] = row["BIAOTI2"];
                this["BIAOTI3"] = row["BIAOTI3"];
                this["FXBDESC"] = row["FXBDESC"];
                this["TableNameEX"] = row["TableNameEX"];
                this["IsZhuBiao"] = row["IsZhuBiao"];
            }
        }

        #endregion

        #region Notify & Validate ------------------------
        private void Notify(string propertyName)
        {
            // Raises PropertyChanged with the given name only when there is at least one
            // subscriber.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private bool Validate(string propertyName, Object oldValue, Object newValue)
        {
            // Returns true when no validator is attached; otherwise the validator's answer (the
            // last subscriber's, if several) decides whether the setter stores the value.
            return PropertyValidate == null || PropertyValidate(this, propertyName, oldValue, newValue);
        }
        #endregion

    }
}
