/*
 * Holds one record of twelve stored fields and also serves as a tree node with children, a leaf
 * flag, a check flag, a tag and DQDM/DQMC values. The stored fields come from the constructors, a
 * DbDataReader, a DataRow or the static table converters. Columns are matched case-insensitively,
 * and DBNull columns are left at their defaults. The tree and display members are never loaded and
 * must be set by the caller. Most stored-field setters ask the PropertyValidate handler before
 * storing and then raise PropertyChanged, and the string indexer exposes the twelve stored fields
 * by name. DeepClone copies every member, including the whole child subtree.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Beldevo.Year_2021_Rep.Model
{
    #region  Model   
    /// <summary> 
    /// 类名：ModelGLBInfo
    /// </summary>        
    [Serializable()]
    public class ModelGLBInfo : ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ModelGLBInfo()
        { }

        /// <summary>
        /// Builds a complete record including ID. No handler can be attached yet, so every value is
        /// accepted and no events fire. The tree members keep their defaults: no children,
        /// IsLeafNode true and GLBSingleChecked false.
        /// </summary>
        public ModelGLBInfo(
              Int16 __ID
            , string __ZBBH
            , string __TableNameG
            , Int16 __LSJBDM
            , string __LSJBMC
            , string __Biaoti1
            , string __Biaoti2
            , string __Biaoti3
            , string __Shuoming
            , string __TableName
            , string __Biaoti2ex
            , Int16 __IsZhuBiao)
        {
            this.ID = __ID;
            this.ZBBH = __ZBBH;
            this.TableNameG = __TableNameG;
            this.LSJBDM = __LSJBDM;
            this.LSJBMC = __LSJBMC;
            this.biaoti1 = __Biaoti1;
            this.biaoti2 = __Biaoti2;
            this.biaoti3 = __Biaoti3;
            this.shuoming = __Shuoming;
            this.TableName = __TableName;
            this.biaoti2ex = __Biaoti2ex;
            this.IsZhuBiao = __IsZhuBiao;
        }

        /// <summary>
        /// Same as the previous constructor but without ID, which stays 0.
        /// </summary>
        public ModelGLBInfo(
              string __ZBBH
            , string __TableNameG
            , Int16 __LSJBDM
            , string __LSJBMC
            , string __Biaoti1
            , string __Biaoti2
            , string __Biaoti3
            , string __Shuoming
            , string __TableName
            , string __Biaoti2ex
            , Int16 __IsZhuBiao)
        {
            this.ZBBH = __ZBBH;
            this.TableNameG = __TableNameG;
            this.LSJBDM = __LSJBDM;
            this.LSJBMC = __LSJBMC;
            this.biaoti1 = __Biaoti1;
            this.biaoti2 = __Biaoti2;
            this.biaoti3 = __Biaoti3;
            this.shuoming = __Shuoming;
            this.TableName = __TableName;
            this.biaoti2ex = __Biaoti2ex;
            this.IsZhuBiao = __IsZhuBiao;
        }


        /// <summary>
        /// LoadReader never calls Read, so the caller must already have moved the reader to the row
        /// to load. A null or closed reader leaves every field at its default.
        /// </summary>
        public ModelGLBInfo(DbDataReader reader):this()
        {
            this.LoadReader(reader);
        }

        /// <summary>
        /// 表格数据来源
        /// </summary>
        public ModelGLBInfo(DataRow row):this()
        {
            // A null row leaves every field at its default. Otherwise all twelve named columns
            // must exist in the row's table.
            this.LoadDataRow(row);
        }


        #region Model


        private Int16 _ID;
        /// <summary>
        /// ID is stored with neither validation nor notification, so PropertyValidate and
        /// PropertyChanged handlers never see ID changes.
        /// </summary>
        public Int16 ID
        {
            set { _ID = value; }
            get { return _ID; }
        }

        private string _ZBBH = string.Empty;
        public string ZBBH
        {
            set 
            {
                // The validator sees the old and new values and can keep the old one by returning
                // false. Notify fires either way, so subscribers also hear of rejected values; the
                // later stored fields follow the same pattern.
                if (this.Validate("ZBBH",this._ZBBH,value)) 
                {
                    this._ZBBH = value;
                }
                this.Notify("ZBBH");
            }
            get { return _ZBBH; }
        }

        private string _TableNameG = string.Empty;
        public string TableNameG
        {
            set 
            {
                if (this.Validate("TableNameG", this._TableNameG, value)) 
                {
                    this._TableNameG = value;
                }
                this.Notify("TableNameG");
            }
            get { return _TableNameG; }
        }

        private Int16 _LSJBDM;
        public Int16 LSJBDM
        {
            set 
            {
                if (this.Validate("LSJBDM", this._LSJBDM, value)) 
                {
                    this._LSJBDM = value;
                }
                this.Notify("LSJBDM");
            }
            get { return _LSJBDM; }
        }

        private string _LSJBMC = string.Empty;
        public string LSJBMC
        {
            set 
            {
                if (this.Validate("LSJBMC", this._LSJBMC, value)) 
                {
                    this._LSJBMC = value;
                }
                this.Notify("LSJBMC");
            }
            get { return _LSJBMC; }
        }

        private string _Biaoti1 = string.Empty;
        /// <summary>
        /// The names biaoti1, biaoti2, biaoti3, shuoming and biaoti2ex start in lower case. The
        /// same spelling is passed to Validate and Notify, so handlers must compare against that
        /// exact case.
        /// </summary>
        public string biaoti1
        {
            set 
            {
                if (this.Validate("biaoti1", this._Biaoti1, value)) 
                {
                    this._Biaoti1 = value;
                }
                this.Notify("biaoti1");
            }
            get { return _Biaoti1; }
        }

        private string _Biaoti2 = string.Empty;
        public string biaoti2
        {
            set 
            {
                if (this.Validate("biaoti2", this._Biaoti2, value)) 
                {
                    this._Biaoti2 = value;
                }
                this.Notify("biaoti2");
            }
            get { return _Biaoti2; }
        }

        private string _Biaoti3 = string.Empty;
        public string biaoti3
        {
            set 
            {
                if (this.Validate("biaoti3", this._Biaoti3, value)) 
                {
                    this._Biaoti3 = value;
                }
                this.Notify("biaoti3");
            }
            get { return _Biaoti3; }
        }

        private string _Shuoming = string.Empty;
        public string shuoming
        {
            set 
            {
                if (this.Validate("shuoming", this._Shuoming, value)) 
                {
                    this._Shuoming = value;
                }
                this.Notify("shuoming");
            }
            get { return _Shuoming; }
        }

        private string _TableName = string.Empty;
        public string TableName
        {
            set 
            {
                if (this.Validate("TableName", this._TableName, value)) 
                {
                    this._TableName = value;
                }
                this.Notify("TableName");
            }
            get { return _TableName; }
        }

        private string _Biaoti2ex = string.Empty;
        public string biaoti2ex
        {
            set 
            {
                if (this.Validate("biaoti2ex", this._Biaoti2ex, value)) 
                {
                    this._Biaoti2ex = value;
                }
                this.Notify("biaoti2ex");
            }
            get { return _Biaoti2ex; }
        }

        private Int16 _IsZhuBiao;
        public Int16 IsZhuBiao
        {
            set 
            {
                if (this.Validate("IsZhuBiao", this._IsZhuBiao, value)) 
                {
                    this._IsZhuBiao = value;
                }
                this.Notify("IsZhuBiao");
            }
            get { return _IsZhuBiao; }
        }

        private bool _GLBSingleChecked = false;
        /// <summary>
        /// GLBSingleChecked, DQDM and DQMC raise PropertyChanged but skip validation. They are
        /// absent from the indexer, Properties, LoadReader and LoadDataRow, so only direct
        /// assignment or DeepClone sets them.
        /// </summary>
        public bool GLBSingleChecked
        {
            set { _GLBSingleChecked = value; this.Notify("GLBSingleChecked"); }
            get { return _GLBSingleChecked; }
        }


        private string _dqdm = string.Empty;
        public string DQDM
        {
            set { _dqdm = value; this.Notify("DQDM"); }
            get { return _dqdm; }
        }

        private string _dqmc = string.Empty;
        public string DQMC
        {
            set { _dqmc = value; Notify("DQMC"); }
            get { return _dqmc; }
        }

        private bool _IsLeafNode = true;
        /// <summary>
        /// IsLeafNode starts true and is independent of Children: adding children does not clear
        /// it. Neither it nor Tag raises PropertyChanged.
        /// </summary>
        public bool IsLeafNode
        {
            set { this._IsLeafNode = value; }
            get { return _IsLeafNode; }
        }

        private string _tag = string.Empty;
        public string Tag
        {
            set { this._tag = value; }
            get { return _tag; }
        }


        /// <summary>
        /// Created once per object and exposed read-only, so callers add and remove children in
        /// place. The collection's own events report those changes, separately from this object's
        /// PropertyChanged.
        /// </summary>
        private ObservableCollection<ModelGLBInfo> _children = new ObservableCollection<ModelGLBInfo>();
        public ObservableCollection<ModelGLBInfo> Children
        {
            get { return _children; }
        }
        #endregion


        #region 索引
        /// <summary>
        /// The name is lower-cased, so any capitalisation of the twelve stored field names matches.
        /// A null or unknown name returns null, including tree members such as Children or DQDM.
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                object iRetValue = null;
                if (!string.IsNullOrEmpty(PropertyName)) 
                {
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName) 
                {
                    case "id":
                        iRetValue = _ID;
                        break;
                    case "zbbh":
                        iRetValue = _ZBBH;
                        break;
                    case "tablenameg":
                        iRetValue = _TableNameG;
                        break;
                    case "lsjbdm":
                        iRetValue = _LSJBDM;
                        break;
                    case "lsjbmc":
                        iRetValue = _LSJBMC;
                        break;
                    case "biaoti1":
                        iRetValue = _Biaoti1;
                        break;
                    case "biaoti2":
                        iRetValue = _Biaoti2;
                        break;
                    case "biaoti3":
                        iRetValue = _Biaoti3;
                        break;
                    case "shuoming":
                        iRetValue = _Shuoming;
                        break;
                    case "tablename":
                        iRetValue = _TableName;
                        break;
                    case "biaoti2ex":
                        iRetValue = _Biaoti2ex;
                        break;
                    case "iszhubiao":
                        iRetValue = _IsZhuBiao;
                        break;
                }
                return iRetValue;
            }
            set
            {
                // Null and DBNull values are ignored, so a DBNull column keeps the current value;
                // other values are converted with Convert and go through the property setters.
                // Convert.ToInt16 throws OverflowException outside -32768 to 32767, for example
                // for 40000. Unknown names are ignored.
                if (null != value && value != DBNull.Value) 
                {
                    if (!string.IsNullOrEmpty(PropertyName)) 
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName) 
                    {
                        case "id":
                            this.ID = Convert.ToInt16(value);
                            break;
                        case "zbbh":
                            this.ZBBH = Convert.ToString(value);
                            break;
                        case "tablenameg":
                            this.TableNameG = Convert.ToString(value);
                            break;
                        case "lsjbdm":
                            this.LSJBDM = Convert.ToInt16(value);
                            break;
                        case "lsjbmc":
                            this.LSJBMC = Convert.ToString(value);
                            break;
                        case "biaoti1":
                            this.biaoti1 = Convert.ToString(value);
                            break;
                        case "biaoti2":
                            this.biaoti2 = Convert.ToString(value);
                            break;
                        case "biaoti3":
                            this.biaoti3 = Convert.ToString(value);
                            break;
                        case "shuoming":
                            this.shuoming = Convert.ToString(value);
                            break;
                        case "tablename":
                            this.TableName = Convert.ToString(value);
                            break;
                        case "biaoti2ex":
                            this.biaoti2ex = Convert.ToString(value);
                            break;
                        case "iszhubiao":
                            this.IsZhuBiao = Convert.ToInt16(value);
                            break;
                    }
                    
                }
            }
        }
        #endregion


        #region 克隆  
        /// <summary>
        /// 克隆当前模型，并返回克隆体。
        /// 这是值拷贝，不是引用。
        /// </summary>
        /// <returns>克隆体</returns>
        public ModelGLBInfo DeepClone()
        {
            // Unlike ModelAccountInfo.DeepClone, this assigns through the properties, not the
            // indexer, so null strings are copied as null. The new object has no handlers, so
            // every value is accepted and no events reach the source's subscribers.
            ModelGLBInfo CloneObject = new ModelGLBInfo();
            CloneObject.ID = this._ID;
            CloneObject.ZBBH = this._ZBBH;
            CloneObject.TableNameG = this._TableNameG;
            CloneObject.LSJBDM = this._LSJBDM;
            CloneObject.LSJBMC = this._LSJBMC;
            CloneObject.biaoti1 = this._Biaoti1;
            CloneObject.biaoti2 = this._Biaoti2;
            CloneObject.biaoti3 = this._Biaoti3;
            CloneObject.shuoming = this._Shuoming;
            CloneObject.TableName = this._TableName;
            CloneObject.biaoti2ex = this._Biaoti2ex;
            CloneObject.IsZhuBiao = this._IsZhuBiao;

            CloneObject.GLBSingleChecked = this._GLBSingleChecked;
            CloneObject.DQDM = this._dqdm;
            CloneObject.DQMC = this._dqmc;
            CloneObject.IsLeafNode = this._IsLeafNode;
            // Each child is cloned recursively, so the clone gets its own subtree. Changes to
            // either tree's nodes or child collections do not affect the other, and the work grows
            // with the size of the whole subtree.
            foreach (ModelGLBInfo child in this._children)
            {
                CloneObject.Children.Add(child.DeepClone());
            }

            // Tag is a string, so sharing the reference behaves like a copy.
            CloneObject.Tag = this._tag;
            return CloneObject;
        }

        /// <summary>
        /// 克隆当前模型，并返回克隆体。
        /// 这是值拷贝，不是引用。
        /// </summary>
        /// <returns>克隆体</returns>
        public object Clone()
        {
            // ICloneable entry point returning the same recursive copy typed as object.
            return this.DeepClone();
        }
        #endregion


        #region 数据加载
        /// <summary>
        /// Walks each column of the current row once and matches names case-insensitively.
        /// Unmatched columns are ignored, and a repeated column name leaves the later value.
        /// </summary>
        private void LoadReader(DbDataReader reader)
        {
            // 如果没有数据就退出。
            if (null == reader || reader.IsClosed) return;

            // 循环所有数据。
            for (int iCounter = 0; iCounter < reader.FieldCount; iCounter += 1)
            {
                // DBNull columns are skipped, so strings stay string.Empty and numbers stay 0.
                if (!reader.IsDBNull(iCounter))
                {
                    // 列名
                    string sFieldName = reader.GetName(iCounter).ToLower();
                    switch (sFieldName)
                    {
                        case "id":
                            // ID, LSJBDM and IsZhuBiao are read with GetInt16, so these columns
                            // are expected to come back from the provider as 16-bit integers; no
                            // conversion from other numeric types happens here.
                            ID = reader.GetInt16(iCounter);
                            break;
                        case "zbbh":
                            ZBBH = reader.GetString(iCounter);
                            break;
                        case "tablenameg":
                            TableNameG = reader.GetString(iCounter);
                            break;
                        case "lsjbdm":
                            LSJBDM = reader.GetInt16(iCounter);
                            break;
                        case "lsjbmc":
                            LSJBMC = reader.GetString(iCounter);
                            break;
                        case "biaoti1":
                            biaoti1 = reader.GetString(iCounter);
                            break;
                        case "biaoti2":
                            biaoti2 = reader.GetString(iCounter);
                            break;
                        case "biaoti3":
                            biaoti3 = reader.GetString(iCounter);
                            break;
                        case "shuoming":
                            shuoming = reader.GetString(iCounter);
                            break;
                        case "tablename":
                            TableName = reader.GetString(iCounter);
                            break;
                        case "biaoti2ex":
                            biaoti2ex = reader.GetString(iCounter);
                            break;
                        case "iszhubiao":
                            IsZhuBiao = reader.GetInt16(iCounter);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// DataTable=>List
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static List<ModelGLBInfo> DataTableToList(DataTable table)
        {
            // Builds one model per row, in table order, through the DataRow constructor. An empty
            // table gives an empty list. No tree structure is built, so every item has no
            // children.
            List<ModelGLBInfo> modelGLBInfos = new List<ModelGLBInfo>();
            for (int iCounter = 0; iCounter < table.Rows.Count; ++iCounter)
            {
                modelGLBInfos.Add(new ModelGLBInfo(table.Rows[iCounter]));
            }
            return modelGLBInfos;
        }

        /// <summary>
        /// DataTable=>ObservableCollectionList
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ObservableCollection<ModelGLBInfo> DataTableToObservableCollection(DataTable table)
        {
            // Same as DataTableToList, but the ObservableCollection raises collection events when
            // items are later added or removed.
            ObservableCollection<ModelGLBInfo> modelGLBInfos = new ObservableCollection<ModelGLBInfo>();
            for (int iCounter = 0; iCounter < table.Rows.Count; ++iCounter)
            {
                modelGLBInfos.Add(new ModelGLBInfo(table.Rows[iCounter]));
            }
            return modelGLBInfos;
        }

        /// <summary>
        /// DataRow=>ModelGLBInfo
        /// </summary>
        /// <param name="row"></param>
        private void LoadDataRow(DataRow row)
        {
            if (null != row)
            {
                // Reads the twelve columns by fixed name; DataRow throws ArgumentException when
                // one is missing. DBNull values are skipped by the indexer setter, and the tree
                // and display members are never read from the row.
                this["ID"] = row["ID"];
                this["ZBBH"] = row["ZBBH"];
                this["TableNameG"] = row["TableNameG"];
                this["LSJBDM"] = row["LSJBDM"];
                this["LSJBMC"] = row["LSJBMC"];
                this["biaoti1"] = row["biaoti1"];
                this["biaoti2"] = row["biaoti2"];
                this["biaoti3"] = row["biaoti3"];
                this["shuoming"] = row["shuoming"];
                this["TableName"] = row["TableName"];
                this["biaoti2ex"] = row["biaoti2ex"];
                this["IsZhuBiao"] = row["IsZhuBiao"];
            }
        }
        #endregion


        #region INotifyPropertyChanged 成员
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Called before most stored-field setters store a value, with this object, the property
        /// name, the old value and the new value; returning false keeps the old value.
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;
        /// <summary>
        /// Returns the shared array of the twelve indexer names in declaration order, without the
        /// tree and display members. Writing into it changes the list for every caller.
        /// </summary>
        public static string[] Properties
        {
            get { return _Properties; }
        }
        private static string[] _Properties = new string[]
        {
              "ID"
            , "ZBBH"
            , "TableNameG"
            , "LSJBDM"
            , "LSJBMC"
            , "biaoti1"
            , "biaoti2"
            , "biaoti3"
            , "shuoming"
            , "TableName"
            , "biaoti2ex"
            ,"IsZhuBiao"
        };
        /// <summary>
        /// 属性变化通知
        /// </summary>
        /// <param name="propertyName"></param>
        private void Notify(string propertyName)
        {
            // Does nothing when no handler is subscribed.
            if (null != this.PropertyChanged) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        /// <summary>
        /// 属性验证通知
        /// </summary>
        /// <param name="propertyName"></param>
        /// <param name="oldValue"></param>
        /// <param name="newValue"></param>
        /// <returns></returns>
        private bool Validate(string propertyName,object oldValue,object newValue)
        {
            // With no handler, every value is allowed. With several subscribed, the multicast Func
            // yields only the last handler's result, so earlier handlers cannot veto.
            if (null != this.PropertyValidate) return this.PropertyValidate(this, propertyName, oldValue, newValue);
            return true;
        }
        #endregion

    }
    #endregion
}
