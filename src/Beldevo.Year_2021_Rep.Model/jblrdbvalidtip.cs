/*
 * Holds one record of an indicator's current value, last value and ZengJian, with unit, region and
 * table codes, change type, reason, state and min/max bounds; nothing here computes any of these
 * values. A record is filled either from a DbDataReader positioned on a row or one field at a time
 * through the case-insensitive string indexer, which converts values and ignores null and DBNull.
 * DeepClone builds its copy through that same indexer. Only ChangeType, ChangeReason,
 * ChangeExplain, State and InformationExplain raise PropertyChanged; the other properties store
 * values without notifying.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Data.Common;
namespace Beldevo.Year_2021_Rep.Model
{
    [Serializable]
    public class jblrdbvalidtip : ICloneable, INotifyPropertyChanged
    {


        /// <summary>
        /// 上级法人代码，单位代码
        /// </summary>
        private string _dwdm;
        private string _dqdm;
        private string _jbdm;
        private string _zbdm;
        private string _zbmc;
        /// <summary>
        /// 上年值填报值的表代码
        /// </summary>
        private string _lastjbdm;
        /// <summary>
        /// 上年值指标代码
        /// </summary>
        private string _lastzbdm;
        /// <summary>
        /// 对应上年值
        /// </summary>
        private double? _lastvalue;
        /// <summary>
        /// 对应填报值
        /// </summary>
        private double? _currentvalue;
        /// <summary>
        /// 对应增减值
        /// </summary>
        private double? _zengjian;
        /// <summary>
        /// Starts at -1 rather than 0, so a record whose changetype column is absent or DBNull
        /// reads back as -1.
        /// </summary>
        private int _changetype = -1;
        private string _changereason;
        /// <summary>
        /// 变动情况
        /// </summary>
        private string _changeexplain;
        /// <summary>
        /// Defaults to 0 when no state column is loaded.
        /// </summary>
        private int _state;
        /// <summary>
        /// 隶属关系代码
        /// </summary>
        private short _lsgxdm;
        /// <summary>
        /// 学校类别代码
        /// </summary>
        private short _xxlbdm;
        private string _dwmc;
        /// <summary>
        /// Minvalue and Maxvalue are not nullable, so unset bounds read as 0 rather than null.
        /// </summary>
        private double _minvalue;
        private double _maxvalue;
        private short _informationexplain;

        /// <summary>
        /// 值变动类型
        /// </summary>
        public int ChangeType
        {
            // Notifies on every assignment, even when the value is unchanged.
            get { return _changetype; }
            set
            {
                _changetype = value;
                Notify("ChangeType");
            }
        }
        /// <summary>
        /// 值变动原因
        /// </summary>
        public string ChangeReason
        {
            get { return _changereason; }
            set
            {
                _changereason = value;
                Notify("ChangeReason");
            }
        }
        /// <summary>
        /// 检验信息
        /// </summary>
        public string ChangeExplain
        {
            get { return _changeexplain; }
            set
            {
                _changeexplain = value;
                Notify("ChangeExplain");
            }
        }
        /// <summary>
        /// 数据状态
        /// </summary>
        public int State
        {
            get { return _state; }
            set
            {
                _state = value;
                Notify("State");
            }
        }
        /// <summary>
        /// 隶属关系代码
        /// </summary>
        public short LSGXDM
        {
            // LSGXDM, XXLBDM, DWMC, Minvalue and Maxvalue store values without raising
            // PropertyChanged.
            get { return _lsgxdm; }
            set { _lsgxdm = value; }
        }
        /// <summary>
        /// 学校类别代码
        /// </summary>
        public short XXLBDM
        {
            get { return _xxlbdm; }
            set { _xxlbdm = value; }
        }
        public string DWMC
        {
            get { return _dwmc; }
            set { _dwmc = value; }
        }
        public double Minvalue
        {
            get { return _minvalue; }
            set { _minvalue = value; }
        }
        public double Maxvalue
        {
            get { return _maxvalue; }
            set { _maxvalue = value; }
        }
        public short InformationExplain
        {
            get { return _informationexplain; }
            set
            {
                // Set only through this property or the indexer; LoadReader has no case for it.
                _informationexplain = value;
                Notify("InformationExplain");
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public jblrdbvalidtip()
        {

        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="reader">读取数据</param>
        public jblrdbvalidtip(DbDataReader reader)
            : this()
        {
            // Reads the row the reader is currently on, so Read must already have been called.
            this.LoadReader(reader);
        }
        /// <summary>
        /// 上级法人代码，单位代码
        /// </summary>
        public string DWDM
        {
            set { _dwdm = value; }
            get { return _dwdm; }
        }
        /// <summary>
        /// 地区代码
        /// </summary>
        public string DQDM
        {
            set { _dqdm = value; }
            get { return _dqdm; }
        }
        /// <summary>
        /// 单位的报表代码（如：S21G1,S21A.FJB）
        /// </summary>
        public string JBDM
        {
            set { _jbdm = value; }
            get { return _jbdm; }
        }
        /// <summary>
        /// 指标代码，具体数据描述项
        /// </summary>
        public string ZBDM
        {
            set { _zbdm = value; }
            get { return _zbdm; }
        }
        /// <summary>
        /// 单位的报表代码（如：S21G1,S21A.FJB）
        /// </summary>
        public string LastJBDM
        {
            set { _lastjbdm = value; }
            get { return _lastjbdm; }
        }
        /// <summary>
        /// 指标代码，具体数据描述项
        /// </summary>
        public string LastZBDM
        {
            set { _lastzbdm = value; }
            get { return _lastzbdm; }
        }
        /// <summary>
        /// 指标名称
        /// </summary>
        public string ZBMC
        {
            set { _zbmc = value; }
            get { return _zbmc; }
        }
        /// <summary>
        /// 对应上年值
        /// </summary>
        public double? LastValue
        {
            set { _lastvalue = value; }
            get { return _lastvalue; }
        }
        /// <summary>
        /// 对应填报值
        /// </summary>
        public double? CurrentValue
        {
            set { _currentvalue = value; }
            get { return _currentvalue; }
        }
        /// <summary>
        /// 对应增减值
        /// </summary>
        public double? ZengJian
        {
            set { _zengjian = value; }
            get { return _zengjian; }
        }

        /// <summary>
        /// 从DataReader中装载实体
        /// </summary>
        /// <param name="reader">DataReader数据集</param>
        private void LoadReader(DbDataReader reader)
        {
            // A null or closed reader leaves all defaults in place, including ChangeType -1.
            if (!(reader == null || reader.IsClosed))
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped, so the nullable amounts stay null rather than
                    // becoming 0.
                    if (!reader.IsDBNull(i))
                    {
                        // Names are matched case-insensitively; lastjbdm, lastzbdm, minvalue,
                        // maxvalue, dwmc and informationexplain have no case here, so those
                        // columns are ignored by this loader.
                        string PropertyName = reader.GetName(i).ToLower();
                        switch (PropertyName)
                        {
                            case "dwdm":
                                // GetString needs a text column; another stored type throws
                                // InvalidCastException.
                                DWDM = reader.GetString(i);
                                break;

                            case "dqdm":
                                DQDM = reader.GetString(i);
                                break;

                            case "jbdm":
                                JBDM = reader.GetString(i);
                                break;

                            case "zbdm":
                                ZBDM = reader.GetString(i);
                                break;

                            case "zbmc":
                                ZBMC = reader.GetString(i);
                                break;


                            case "lastvalue":
                                // The three amounts are read with GetInt64 and widened to double,
                                // e.g. a stored 1200 becomes 1200.0; the provider must be able to
                                // return the column as a 64-bit integer.
                                LastValue = reader.GetInt64(i);
                                break;

                            case "currentvalue":
                                CurrentValue = reader.GetInt64(i);
                                break;

                            case "zengjian":
                                ZengJian = reader.GetInt64(i);
                                break;

                            case "changetype":
                                // changetype and state are read as 16-bit integers and widened
                                // into the int properties.
                                ChangeType = reader.GetInt16(i);
                                break;

                            case "changereason":
                                ChangeReason = reader.GetString(i);
                                break;

                            case "changeexplain":
                                ChangeExplain = reader.GetString(i);
                                break;

                            case "state":
                                State = reader.GetInt16(i);
                                break;

                            case "lsgxdm":
                                // lsgxdm and xxlbdm need a column that GetInt16 can read.
                                LSGXDM = reader.GetInt16(i);
                                break;
                            case "xxlbdm":
                                XXLBDM = reader.GetInt16(i);
                                break;
                            case "xxmc":
                                // The xxmc column fills DWMC, while the indexer uses the name dwmc
                                // for the same property.
                                DWMC = reader.GetString(i);
                                break;
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Case-insensitive get and set by property name over all twenty fields; an unknown or null
        /// name returns null on get and is ignored on set.
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                object result = null;

                if (!string.IsNullOrEmpty(PropertyName))
                {
                    PropertyName = PropertyName.ToLower();
                }
                // The getter reads fields directly with no conversion, e.g. the default ChangeType
                // comes back as a boxed int -1.
                switch (PropertyName)
                {
                    case "dwdm":
                        result = _dwdm;
                        break;
                    case "dqdm":
                        result = _dqdm;
                        break;
                    case "jbdm":
                        result = _jbdm;
                        break;
                    case "zbdm":
                        result = _zbdm;
                        break;
                    case "zbmc":
                        result = _zbmc;
                        break;
                    case "lastjbdm":
                        result = _lastjbdm;
                        break;
                    case "lastzbdm":
                        result = _lastzbdm;
                        break;
                    case "lastvalue":
                        // A nullable double without a value boxes to null, so an unset LastValue,
                        // CurrentValue or ZengJian reads as null, not 0.
                        result = _lastvalue;
                        break;
                    case "currentvalue":
                        result = _currentvalue;
                        break;
                    case "zengjian":
                        result = _zengjian;
                        break;
                    case "changetype":
                        result = _changetype;
                        break;
                    case "changereason":
                        result = _changereason;
                        break;
                    case "changeexplain":
                        result = _changeexplain;
                        break;
                    case "state":
                        result = _state;
                        break;
                    case "lsgxdm":
                        result = _lsgxdm;
                        break;
                    case "xxlbdm":
                        result = _xxlbdm;
                        break;
                    case "dwmc":
                        result = _dwmc;
                        break;
                    case "minvalue":
                        result = _minvalue;
                        break;
                    case "maxvalue":
                        result = _maxvalue;
                        break;
                    case "informationexplain":
                        result = _informationexplain;
                        break;

                }
                return result;
            }
            set
            {
                // null and DBNull.Value are ignored, so a field cannot be set back to null through
                // the indexer.
                if (value != null && value != DBNull.Value)
                {

                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName)
                    {
                        case "dwdm":

                            DWDM = Convert.ToString(value);
                            break;

                        case "dqdm":

                            DQDM = Convert.ToString(value);
                            break;

                        case "jbdm":

                            JBDM = Convert.ToString(value);
                            break;

                        case "zbdm":

                            ZBDM = Convert.ToString(value);
                            break;

                        case "zbmc":

                            ZBMC = Convert.ToString(value);
                            break;

                        case "lastjbdm":

                            LastJBDM = Convert.ToString(value);
                            break;

                        case "lastzbdm":

                            LastZBDM = Convert.ToString(value);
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

                        case "changetype":

                            // Converted to 16 bits first and then widened into the int property,
                            // so values outside -32768..32767 throw OverflowException, e.g. 40000.
                            ChangeType = Convert.ToInt16(value);
                            break;

                        case "changereason":

                            ChangeReason = Convert.ToString(value);
                            break;

                        case "changeexplain":

                            ChangeExplain = Convert.ToString(value);
                            break;

                        case "state":

                            State = Convert.ToInt16(value);
                            break;

                        case "lsgxdm":

                            LSGXDM = Convert.ToInt16(value);
                            break;

                        case "xxlbdm":

                            XXLBDM = Convert.ToInt16(value);
                            break;

                        case "dwmc":

                            DWMC = Convert.ToString(value);
                            break;

                        case "minvalue":

                            Minvalue = Convert.ToDouble(value);
                            break;

                        case "maxvalue":

                            Maxvalue = Convert.ToDouble(value);
                            break;

                        case "informationexplain":

                            InformationExplain = Convert.ToInt16(value);
                            break;
                    }
                }
            }
        }
        #region ICloneable 成员

        /// <summary>
        /// 克隆对象
        /// </summary>
        /// <returns>克隆的新对象</returns>
        public object Clone()
        {
            // Same copy as DeepClone, typed as object for ICloneable.
            return DeepClone();
        }

        /// <summary>
        /// 克隆深度采用源对象的克隆
        /// </summary>
        /// <returns>新复制出来的对象</returns>
        public jblrdbvalidtip DeepClone()
        {
            // Fills a new object through its own indexer; it has no subscribers, so no event
            // fires. Null strings and empty nullable amounts are skipped by the setter, which
            // leaves the same null defaults in the copy. ChangeType and State pass through
            // Convert.ToInt16, so the default -1 copies as -1.
            jblrdbvalidtip r = new jblrdbvalidtip();
            r["DWDM"] = this._dwdm;
            r["DQDM"] = this._dqdm;
            r["JBDM"] = this._jbdm;
            r["ZBDM"] = this._zbdm;
            r["ZBMC"] = this._zbmc;
            r["LastJBDM"] = this._lastjbdm;
            r["LastZBDM"] = this._lastzbdm;
            r["LastValue"] = this._lastvalue;
            r["CurrentValue"] = this._currentvalue;
            r["ZengJian"] = this._zengjian;
            r["ChangeType"] = this._changetype;
            r["ChangeReason"] = this._changereason;
            r["ChangeExplain"] = this._changeexplain;
            r["State"] = this._state;
            r["LSGXDM"] = this._lsgxdm;
            r["XXLBDM"] = this._xxlbdm;
            r["DWMC"] = this._dwmc;
            r["Minvalue"] = this._minvalue;
            r["Maxvalue"] = this._maxvalue;
            r["InformationExplain"] = this._informationexplain;
            return r;
        }

        #endregion
        #region INotify Members
        /// <summary>
        /// Only the five properties that call Notify raise this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        private void Notify(string propertyName)
        {
            // Raises the event when at least one handler is attached.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }

}
