/*
 * Holds one account record and keeps it in step with its data sources and its listeners. Records
 * come in through the field-list constructors, a DbDataReader, a DataRow or the static table
 * converters, which build one object per row. Reader and row loading match column names
 * case-insensitively and leave DBNull columns at their defaults. Most property setters first ask
 * the PropertyValidate handler, store the value only if it agrees, and then raise PropertyChanged.
 * The string indexer gives the same fields by name with type conversion. The password is held as a
 * SecureString, is excluded from runtime serialization and is copied, not shared, by DeepClone.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;
using System.Security;

namespace Beldevo.Year_2021_Rep.Model.Account
{
    #region ModelAccountInfo    
    /// <summary>
    /// 账户模型：
    /// </summary>        
    [Serializable()]
    public class ModelAccountInfo : ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public ModelAccountInfo()
        { }

        /// <summary>
        /// Builds a complete record including the key. The password text becomes a SecureString,
        /// and a null or empty password leaves Password null. Every assignment goes through the
        /// property setters, but no handler can be attached during construction, so every value is
        /// accepted and no events fire.
        /// </summary>
        public ModelAccountInfo(
              Int32 __AccountID
            , string __Name
            , string __Password
            , sbyte __Type
            , string __DQDM
            , string __DQMC
            , string __DWDM
            , string __DWMC
            , DateTime __UpdateTime
            , string __Version
            , DateTime __CreateTime)
        {
            this.AccountID = __AccountID;
            this.Name = __Name;
            this.Password = StringToSecureString(__Password);
            this.Type = __Type;
            this.DQDM = __DQDM;
            this.DQMC = __DQMC;
            this.DWDM = __DWDM;
            this.DWMC = __DWMC;
            this.UpdateTime = __UpdateTime;
            this.Version = __Version;
            this.CreateTime = __CreateTime;

        }

        /// <summary>
        /// Same as the previous constructor but without the key, so AccountID stays 0.
        /// </summary>
        public ModelAccountInfo(
              string __Name
            , string __Password
            , sbyte __Type
            , string __DQDM
            , string __DQMC
            , string __DWDM
            , string __DWMC
            , DateTime __UpdateTime
            , string __Version
            , DateTime __CreateTime)
        {
            this.Name = __Name;
            this.Password = StringToSecureString(__Password);
            this.Type = __Type;
            this.DQDM = __DQDM;
            this.DQMC = __DQMC;
            this.DWDM = __DWDM;
            this.DWMC = __DWMC;
            this.UpdateTime = __UpdateTime;
            this.Version = __Version;
            this.CreateTime = __CreateTime;
        }


        /// <summary>
        /// LoadReader never calls Read, so the caller must already have advanced the reader to the
        /// row to load. A null or closed reader leaves every field at its default.
        /// </summary>
        public ModelAccountInfo(DbDataReader reader)
            : this()
        {
            this.LoadReader(reader);
        }

        /// <summary>
        /// 表格数据来源
        /// </summary>
        public ModelAccountInfo(DataRow row)
            : this()
        {
            // A null row leaves every field at its default. Otherwise each of the eleven named
            // columns must exist in the row's table.
            this.LoadDataRow(row);
        }

        #region Model


        private Int32 _AccountID;
        /// <summary>
        /// The key setter skips both validation and change notification, so PropertyValidate and
        /// PropertyChanged handlers never see AccountID changes.
        /// </summary>
        public Int32 AccountID
        {
            set { _AccountID = value; }
            get { return _AccountID; }
        }


        private string _Name = string.Empty;
        public string Name
        {
            set
            {
                // The validator sees the old and new values, and a false answer keeps the old
                // value. Notify fires in either case, so subscribers also hear of values that were
                // rejected. The other validated properties below follow the same pattern.
                if (this.Validate("Name", this._Name, value))
                {
                    this._Name = value;
                }
                this.Notify("Name");
            }
            get { return _Name; }
        }

        /// <summary>
        /// NonSerialized keeps the password out of runtime-serialized copies, so an object read
        /// back from such a copy has Password null.
        /// </summary>
        [NonSerialized]
        private SecureString _Password;
        /// <summary>
        /// Holds null whenever the supplied text was null or empty, because StringToSecureString
        /// returns null for those. Readers must check for null before using it.
        /// </summary>
        public SecureString Password
        {
            set 
            {
                if (this.Validate("Password", this._Password, value))
                {
                    this._Password = value;
                }
                this.Notify("Password");
            }
            get { return _Password; }
        }

        private sbyte _Type;
        public sbyte Type
        {
            set 
            {
                if (this.Validate("Type", this._Type, value))
                {
                    this._Type = value;
                }
                this.Notify("Type");
            }
            get { return _Type; }
        }

        private string _DQDM = string.Empty;
        public string DQDM
        {
            set 
            {
                if (this.Validate("DQDM", this._DQDM, value))
                {
                    this._DQDM = value;
                }
                this.Notify("DQDM");
            }
            get { return _DQDM; }
        }

        private string _DQMC = string.Empty;
        public string DQMC
        {
            set 
            {
                if (this.Validate("DQMC", this._DQMC, value))
                {
                    this._DQMC = value;
                }
                this.Notify("DQMC");
            }
            get { return _DQMC; }
        }

        private string _DWDM = string.Empty;
        public string DWDM
        {
            set 
            {
                if (this.Validate("DWDM", this._DWDM, value))
                {
                    this._DWDM = value;
                }
                this.Notify("DWDM");
            }
            get { return _DWDM; }
        }

        private string _DWMC = string.Empty;
        public string DWMC
        {
            set 
            {
                if (this.Validate("DWMC", this._DWMC, value))
                {
                    this._DWMC = value;
                }
                this.Notify("DWMC");
            }
            get { return _DWMC; }
        }

        private DateTime _UpdateTime;
        public DateTime UpdateTime
        {
            set 
            {
                if (this.Validate("UpdateTime", this._UpdateTime, value))
                {
                    this._UpdateTime = value;
                }
                this.Notify("UpdateTime");
            }
            get { return _UpdateTime; }
        }

        private string _Version = string.Empty;
        public string Version
        {
            set 
            {
                if (this.Validate("Version", this._Version, value))
                {
                    this._Version = value;
                }
                this.Notify("Version");
            }
            get { return _Version; }
        }

        private DateTime _CreateTime;
        public DateTime CreateTime
        {
            set 
            {
                // CreateTime is stored without asking PropertyValidate, so a handler cannot veto
                // it, but PropertyChanged is still raised.
                _CreateTime = value; this.Notify("CreateTime"); 
            }
            get { return _CreateTime; }
        }
        #endregion


        #region 索引
        /// <summary>
        /// The name is lower-cased, so "AccountID" and "accountid" both match, and a null or
        /// unknown name returns null. The getter reads the backing fields directly. The password
        /// comes back as the SecureString object itself, not as text.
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
                    case "accountid":
                        iRetValue = _AccountID;
                        break;
                    case "name":
                        iRetValue = _Name;
                        break;
                    case "password":
                        iRetValue = _Password;
                        break;
                    case "type":
                        iRetValue = _Type;
                        break;
                    case "dqdm":
                        iRetValue = _DQDM;
                        break;
                    case "dqmc":
                        iRetValue = _DQMC;
                        break;
                    case "dwdm":
                        iRetValue = _DWDM;
                        break;
                    case "dwmc":
                        iRetValue = _DWMC;
                        break;
                    case "updatetime":
                        iRetValue = _UpdateTime;
                        break;
                    case "version":
                        iRetValue = _Version;
                        break;
                    case "createtime":
                        iRetValue = _CreateTime;
                        break;
                }
                return iRetValue;
            }
            set
            {
                // Null and DBNull are ignored entirely, so a DBNull column leaves the field
                // unchanged rather than clearing it. Other values are converted with Convert and
                // then pass through the property setters, so validation and notification still
                // apply. Unknown names are ignored silently. A value Convert cannot handle throws;
                // for example, "abc" for accountid gives a FormatException.
                if (null != value && value != DBNull.Value) 
                {
                    if (!string.IsNullOrEmpty(PropertyName)) 
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName) 
                    {
                        case "accountid":
                            this.AccountID = Convert.ToInt32(value);
                            break;
                        case "name":
                            this.Name = Convert.ToString(value);
                            break;
                        case "password":
                            // The value is turned into text first, so a plain string from a row
                            // becomes a new SecureString. A SecureString passed here would be
                            // stored as its type name instead, which is why DeepClone sets
                            // Password directly.
                            this.Password = this.StringToSecureString(Convert.ToString(value));
                            break;
                        case "type":
                            // Convert.ToSByte accepts -128 to 127 and throws OverflowException
                            // outside that range, for example for 200.
                            this.Type = Convert.ToSByte(value);
                            break;
                        case "dqdm":
                            this.DQDM = Convert.ToString(value);
                            break;
                        case "dqmc":
                            this.DQMC = Convert.ToString(value);
                            break;
                        case "dwdm":
                            this.DWDM = Convert.ToString(value);
                            break;
                        case "dwmc":
                            this.DWMC = Convert.ToString(value);
                            break;
                        case "updatetime":
                            this.UpdateTime = Convert.ToDateTime(value);
                            break;
                        case "version":
                            this.Version = Convert.ToString(value);
                            break;
                        case "createtime":
                            this.CreateTime = Convert.ToDateTime(value);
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
        public ModelAccountInfo DeepClone()
        {
            // The new object has no handlers attached, so every value copied below is accepted and
            // no events fire. Copying through the indexer skips nulls, so a source Name or DQDM
            // that was set to null stays string.Empty on the clone.
            ModelAccountInfo CloneObject = new ModelAccountInfo();
            CloneObject["AccountID"] = this._AccountID;
            CloneObject["Name"] = this._Name;
            // Copy gives the clone its own SecureString, so disposing or changing one object's
            // password does not touch the other's.
            CloneObject.Password = null == this._Password ? null : this._Password.Copy();
            CloneObject["Type"] = this._Type;
            CloneObject["DQDM"] = this._DQDM;
            CloneObject["DQMC"] = this._DQMC;
            CloneObject["DWDM"] = this._DWDM;
            CloneObject["DWMC"] = this._DWMC;
            CloneObject["UpdateTime"] = this._UpdateTime;
            CloneObject["Version"] = this._Version;
            CloneObject["CreateTime"] = this._CreateTime;
            return CloneObject;
        }
        /// <summary>
        /// 克隆当前模型，并返回克隆体。
        /// 这是值拷贝，不是引用。
        /// </summary>
        /// <returns>克隆体</returns>
        public object Clone()
        {
            // ICloneable entry point; returns the same deep copy typed as object.
            return this.DeepClone();
        }
        #endregion


        #region 数据加载

        /// <summary>
        /// Walks every column of the current row once. Columns whose names match no property are
        /// ignored, and if a column name appears twice, both are applied and the later value wins.
        /// </summary>
        private void LoadReader(DbDataReader reader)
        {
            // 如果没有数据就退出。
            if (null == reader || reader.IsClosed) return;

            // 循环所有数据。
            for (int iCounter = 0; iCounter < reader.FieldCount; iCounter += 1)
            {
                // DBNull columns are skipped, so the field keeps its default: string.Empty, 0,
                // DateTime.MinValue, or null for the password.
                if (!reader.IsDBNull(iCounter))
                {
                    // 列名
                    string sFieldName = reader.GetName(iCounter).ToLower();
                    switch (sFieldName)
                    {
                        case "accountid":
                            AccountID = reader.GetInt32(iCounter);
                            break;
                        case "name":
                            Name = reader.GetString(iCounter);
                            break;
                        case "password":
                            Password = this.StringToSecureString(reader.GetString(iCounter));
                            break;
                        case "type":
                            // Reading through GetValue and Convert.ToInt16 accepts any numeric
                            // column type. The cast to sbyte then keeps only the low byte in an
                            // unchecked context, so 200 becomes -56.
                            Type = (sbyte)Convert.ToInt16(reader.GetValue(iCounter));
                            break;
                        case "dqdm":
                            DQDM = reader.GetString(iCounter);
                            break;
                        case "dqmc":
                            DQMC = reader.GetString(iCounter);
                            break;
                        case "dwdm":
                            DWDM = reader.GetString(iCounter);
                            break;
                        case "dwmc":
                            DWMC = reader.GetString(iCounter);
                            break;
                        case "updatetime":
                            UpdateTime = reader.GetDateTime(iCounter);
                            break;
                        case "version":
                            Version = reader.GetString(iCounter);
                            break;
                        case "createtime":
                            CreateTime = reader.GetDateTime(iCounter);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// DataTable=>ModelInfoList
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static System.Collections.Generic.List<ModelAccountInfo> DataTableToList(DataTable table)
        {
            // Builds one model per row, in table order, through the DataRow constructor. An empty
            // table gives an empty list.
            System.Collections.Generic.List<ModelAccountInfo> ModelAccountInfos = new List<ModelAccountInfo>();
            for (int iCounter = 0; iCounter < table.Rows.Count; ++iCounter) 
            {
                ModelAccountInfos.Add(new ModelAccountInfo(table.Rows[iCounter]));
            }
            return ModelAccountInfos;
        }

        /// <summary>
        /// DataTable=>ObservableCollectionList
        /// </summary>
        /// <param name="table"></param>
        /// <returns></returns>
        public static ObservableCollection<ModelAccountInfo> DataTableToObservableCollection(DataTable table)
        {
            // Same as DataTableToList, but the ObservableCollection raises collection events when
            // items are later added or removed.
            ObservableCollection<ModelAccountInfo> ModelAccountInfos = new ObservableCollection<ModelAccountInfo>();
            for (int iCounter = 0; iCounter < table.Rows.Count; ++iCounter)
            {
                ModelAccountInfos.Add(new ModelAccountInfo(table.Rows[iCounter]));
            }
            return ModelAccountInfos;
        }

        /// <summary>
        /// DataRow=>ModelInfo
        /// </summary>
        /// <param name="row"></param>
        private void LoadDataRow(DataRow row)
        {
            // Columns are read by fixed name, so the table must contain all eleven; DataRow throws
            // ArgumentException for a missing column. Values go through the indexer setter, which
            // skips DBNull and converts types.
            if (null != row)
            {
                this["AccountID"] = row["AccountID"];
                this["Name"] = row["Name"];
                // The password column is read as text and turned into a SecureString; an empty
                // string gives Password null.
                this["Password"] = row["Password"];
                this["Type"] = row["Type"];
                this["DQDM"] = row["DQDM"];
                this["DQMC"] = row["DQMC"];
                this["DWDM"] = row["DWDM"];
                this["DWMC"] = row["DWMC"];
                this["UpdateTime"] = row["UpdateTime"];
                this["Version"] = row["Version"];
                this["CreateTime"] = row["CreateTime"];
            }
        }
        #endregion


        #region INotifyPropertyChanged 成员
        /// <summary>
        /// 属性变更事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// 属性验证事件
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;
        /// <summary>
        /// Returns the shared array of the eleven indexer names in declaration order, so writing
        /// into it changes the list for every caller.
        /// </summary>
        public static string[] Properties
        {
            get { return _Properties; }
        }
        private static string[] _Properties = new string[]
        {
              "AccountID"
            , "Name"
            , "Password"
            , "Type"
            , "DQDM"
            , "DQMC"
            , "DWDM"
            , "DWMC"
            , "UpdateTime"
            , "Version"
            , "CreateTime"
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
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            // With no handler, every change is allowed. With several handlers subscribed, a
            // multicast Func returns only the last handler's answer, so earlier handlers cannot
            // veto a value.
            if (null != this.PropertyValidate) return this.PropertyValidate(this, propertyName, oldValue, newValue);
            return true;
        }
        #endregion

        #region 成员方法用的辅助方法
        private SecureString StringToSecureString(string value)
        {
            // Null and empty text both map to null rather than to an empty SecureString, so a
            // blank password leaves Password null.
            if (string.IsNullOrEmpty(value)) return null;
            SecureString retValue = new SecureString();
            char[] chars = value.ToCharArray();
            for (int iCounter = 0; iCounter < chars.Length; ++iCounter) 
            {
                // SecureString has no constructor taking a string, so the characters are appended
                // one at a time.
                retValue.AppendChar(chars[iCounter]);
            }

            if (0 == retValue.Length) return null;
            return retValue;
        }
        #endregion
    }
    #endregion
}
