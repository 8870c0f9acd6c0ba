/*
 * Holds one record of thirteen fields as a bindable model, filled from explicit constructor
 * arguments, a DbDataReader row or a DataRow. Most property setters first ask the optional
 * PropertyValidate handler whether to accept the new value and then raise PropertyChanged, so
 * listeners can both veto and observe edits. A string-keyed indexer maps lower-cased names to the
 * same properties. LoadDataRow writes through that indexer and skips null or DBNull cells, while
 * LoadReader matches the reader's column names itself and converts types differently. Static
 * helpers turn each DataTable row into a new instance, and DeepClone builds a copy that carries no
 * event handlers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.Common;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// The same thirteen names appear in the fields, the properties, both indexer switches,
    /// LoadReader, LoadDataRow, DeepClone and _Properties. Adding or renaming a field means
    /// updating all of these together.
    /// </summary>
    [Serializable]
    public class ModelJTableDataState : ICloneable, INotifyPropertyChanged
    {
        /// <summary>
        /// Raised by every validated setter after the validation step, even when the value is
        /// unchanged or was rejected.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// An optional veto hook, called with the sender, the property name, the old value and the
        /// new value; returning false keeps the old value. With several handlers subscribed, only
        /// the last handler's return value counts, because a multicast Func returns the result of
        /// its final invocation.
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;

        private SByte _DWOption;
        private SByte _State;
        private SByte _DataValid;
        private SByte _ZXXCFMode;
        /// <summary>
        /// Defaults to DateTime.MinValue until a constructor, the reader or the row sets it.
        /// </summary>
        private DateTime _UpdateTime;
        /// <summary>
        /// Unlike the other string fields, _Version starts as null, so a fresh instance returns
        /// null from both Version and this["version"].
        /// </summary>
        private string _Version;

        /// <summary>
        /// Returns the shared static array of property names in declaration order. Every entry is
        /// accepted by the indexer because the indexer lower-cases its key.
        /// </summary>
        public static string[] Properties { get { return _Properties; } }
        private string _DWDM = string.Empty;
        private string _DQDM = string.Empty;
        private string _NullDescription = string.Empty;
        private string _ZXXCFExtend = string.Empty;
        private string _TBR = string.Empty;
        private string _FZR = string.Empty;
        private string _TEL = string.Empty;
        /// <summary>
        /// Leaves the numeric fields at 0, UpdateTime at DateTime.MinValue, Version at null and the
        /// other strings empty. The DbDataReader and DataRow constructors start from this state.
        /// </summary>
        public ModelJTableDataState()
        {
        }

        /// <summary>
        /// Assigns through the property setters. No handler can be attached before construction
        /// finishes, so Validate accepts every value here and Notify raises nothing.
        /// </summary>
        public ModelJTableDataState
            (
            string __DWDM,
            SByte __DWOption,
            string __DQDM,
            SByte __State,
            SByte __DataValid,
            string __NullDescription,
            SByte __ZXXCFMode,
            string __ZXXCFExtend,
            string __TBR,
            string __FZR,
            string __TEL,
            DateTime __UpdateTime,
            string __Version
            )
        {
            this.DWDM = __DWDM;
            this.DWOption = __DWOption;
            this.DQDM = __DQDM;
            this.State = __State;
            this.DataValid = __DataValid;
            this.NullDescription = __NullDescription;
            this.ZXXCFMode = __ZXXCFMode;
            this.ZXXCFExtend = __ZXXCFExtend;
            this.TBR = __TBR;
            this.FZR = __FZR;
            this.TEL = __TEL;
            this.UpdateTime = __UpdateTime;
            this.Version = __Version;
        }

        /// <summary>
        /// Same as the full constructor but without DWDM, which keeps its empty-string default.
        /// </summary>
        public ModelJTableDataState
            (
            SByte __DWOption,
            string __DQDM,
            SByte __State,
            SByte __DataValid,
            string __NullDescription,
            SByte __ZXXCFMode,
            string __ZXXCFExtend,
            string __TBR,
            string __FZR,
            string __TEL,
            DateTime __UpdateTime,
            string __Version
            )
        {
            this.DWOption = __DWOption;
            this.DQDM = __DQDM;
            this.State = __State;
            this.DataValid = __DataValid;
            this.NullDescription = __NullDescription;
            this.ZXXCFMode = __ZXXCFMode;
            this.ZXXCFExtend = __ZXXCFExtend;
            this.TBR = __TBR;
            this.FZR = __FZR;
            this.TEL = __TEL;
            this.UpdateTime = __UpdateTime;
            this.Version = __Version;
        }

        /// <summary>
        /// A null or closed reader leaves every field at its default. Only the current row is read,
        /// so the reader must already be positioned on a row.
        /// </summary>
        public ModelJTableDataState(DbDataReader reader)
            : this()
        {
            LoadReader(reader);
        }

        /// <summary>
        /// A null row leaves the defaults. A table lacking any of the thirteen column names makes
        /// LoadDataRow throw ArgumentException out of this constructor.
        /// </summary>
        public ModelJTableDataState(DataRow row)
            : this()
        {
            LoadDataRow(row);
        }

        /// <summary>
        /// DWDM is the only property whose setter skips both PropertyValidate and PropertyChanged,
        /// so changes to it cannot be vetoed and bound listeners are not told about them.
        /// </summary>
        public string DWDM
        {
            set
            {
                _DWDM = value;
            }
            get
            {
                return _DWDM;
            }
        }

        public SByte DWOption
        {
            set
            {
                // Notify runs after the if block, so PropertyChanged fires even when the validator
                // rejects the value, and a listener re-reading the property then sees the
                // unchanged old value. The other validated setters follow the same pattern.
                if (Validate("DWOption", _DWOption, value))
                {
                    _DWOption = value;
                }
                Notify("DWOption");
            }
            get
            {
                return _DWOption;
            }
        }

        public string DQDM
        {
            set
            {
                if (Validate("DQDM", _DQDM, value))
                {
                    _DQDM = value;
                }
                Notify("DQDM");
            }
            get
            {
                return _DQDM;
            }
        }

        public SByte State
        {
            set
            {
                if (Validate("State", _State, value))
                {
                    _State = value;
                }
                Notify("State");
            }
            get
            {
                return _State;
            }
        }

        public SByte DataValid
        {
            set
            {
                if (Validate("DataValid", _DataValid, value))
                {
                    _DataValid = value;
                }
                Notify("DataValid");
            }
            get
            {
                return _DataValid;
            }
        }

        public string NullDescription
        {
            set
            {
                if (Validate("NullDescription", _NullDescription, value))
                {
                    _NullDescription = value;
                }
                Notify("NullDescription");
            }
            get
            {
                return _NullDescription;
            }
        }

        public SByte ZXXCFMode
        {
            set
            {
                if (Validate("ZXXCFMode", _ZXXCFMode, value))
                {
                    _ZXXCFMode = value;
                }
                Notify("ZXXCFMode");
            }
            get
            {
                return _ZXXCFMode;
            }
        }

        public string ZXXCFExtend
        {
            set
            {
                if (Validate("ZXXCFExtend", _ZXXCFExtend, value))
                {
                    _ZXXCFExtend = value;
                }
                Notify("ZXXCFExtend");
            }
            get
            {
                return _ZXXCFExtend;
            }
        }

        public string TBR
        {
            set
            {
                if (Validate("TBR", _TBR, value))
                {
                    _TBR = value;
                }
                Notify("TBR");
            }
            get
            {
                return _TBR;
            }
        }

        public string FZR
        {
            set
            {
                if (Validate("FZR", _FZR, value))
                {
                    _FZR = value;
                }
                Notify("FZR");
            }
            get
            {
                return _FZR;
            }
        }

        public string TEL
        {
            set
            {
                if (Validate("TEL", _TEL, value))
                {
                    _TEL = value;
                }
                Notify("TEL");
            }
            get
            {
                return _TEL;
            }
        }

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
            get
            {
                return _UpdateTime;
            }
        }

        public string Version
        {
            set
            {
                if (Validate("Version", _Version, value))
                {
                    _Version = value;
                }
                Notify("Version");
            }
            get
            {
                return _Version;
            }
        }

        /// <summary>
        /// Gives case-insensitive, string-keyed access to the thirteen fields: "DWOption",
        /// "dwoption" and "DWOPTION" all match. An unknown, null or empty name returns null from
        /// the getter and is ignored by the setter, since none of these matches a case.
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                object result = null;
                if (!String.IsNullOrEmpty(PropertyName))
                {
                    PropertyName = PropertyName.ToLower();
                }
                // The getter reads the backing fields directly, so it raises no events and returns
                // values boxed in their field types: sbyte, string or DateTime.
                switch (PropertyName)
                {
                    case "dwdm":
                        result = this._DWDM;
                        break;
                    case "dwoption":
                        result = this._DWOption;
                        break;
                    case "dqdm":
                        result = this._DQDM;
                        break;
                    case "state":
                        result = this._State;
                        break;
                    case "datavalid":
                        result = this._DataValid;
                        break;
                    case "nulldescription":
                        result = this._NullDescription;
                        break;
                    case "zxxcfmode":
                        result = this._ZXXCFMode;
                        break;
                    case "zxxcfextend":
                        result = this._ZXXCFExtend;
                        break;
                    case "tbr":
                        result = this._TBR;
                        break;
                    case "fzr":
                        result = this._FZR;
                        break;
                    case "tel":
                        result = this._TEL;
                        break;
                    case "updatetime":
                        result = this._UpdateTime;
                        break;
                    case "version":
                        result = this._Version;
                        break;
                }
                return result;
            }
            set
            {
                // A null or DBNull value is skipped entirely and the current value is kept. This
                // lets LoadDataRow pass nullable columns straight through.
                if (null != value && DBNull.Value != value)
                {
                    if (!String.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName)
                    {
                        case "dwdm":
                            this.DWDM = Convert.ToString(value);
                            break;
                        case "dwoption":
                            // Convert.ToSByte throws OverflowException outside -128..127 (for
                            // example 200) and FormatException for non-numeric text such as "abc".
                            // The same applies to State, DataValid and ZXXCFMode, unlike
                            // LoadReader, which truncates instead.
                            this.DWOption = Convert.ToSByte(value);
                            break;
                        case "dqdm":
                            this.DQDM = Convert.ToString(value);
                            break;
                        case "state":
                            this.State = Convert.ToSByte(value);
                            break;
                        case "datavalid":
                            this.DataValid = Convert.ToSByte(value);
                            break;
                        case "nulldescription":
                            this.NullDescription = Convert.ToString(value);
                            break;
                        case "zxxcfmode":
                            this.ZXXCFMode = Convert.ToSByte(value);
                            break;
                        case "zxxcfextend":
                            this.ZXXCFExtend = Convert.ToString(value);
                            break;
                        case "tbr":
                            this.TBR = Convert.ToString(value);
                            break;
                        case "fzr":
                            this.FZR = Convert.ToString(value);
                            break;
                        case "tel":
                            this.TEL = Convert.ToString(value);
                            break;
                        case "updatetime":
                            // Convert.ToDateTime parses strings with the current culture and
                            // throws FormatException when it cannot, whereas LoadReader falls back
                            // to DateTime.Now.
                            this.UpdateTime = Convert.ToDateTime(value);
                            break;
                        case "version":
                            this.Version = Convert.ToString(value);
                            break;
                    }
                }
            }
        }

        public object Clone()
        {
            // Returns the same copy as DeepClone, typed as object to satisfy ICloneable.
            return DeepClone();
        }

        public ModelJTableDataState DeepClone()
        {
            // The new instance has no PropertyChanged or PropertyValidate subscribers, so the
            // initializer's setter calls neither validate nor notify, and handlers on the source
            // are not carried over. Every field is a value type or an immutable string, so later
            // edits to one object cannot show up in the other.
            return new ModelJTableDataState
            {
                 DWDM = this._DWDM,
                 DWOption = this._DWOption,
                 DQDM = this._DQDM,
                 State = this._State,
                 DataValid = this._DataValid,
                 NullDescription = this._NullDescription,
                 ZXXCFMode = this._ZXXCFMode,
                 ZXXCFExtend = this._ZXXCFExtend,
                 TBR = this._TBR,
                 FZR = this._FZR,
                 TEL = this._TEL,
                 UpdateTime = this._UpdateTime,
                 Version = this._Version,
            };
        }

        private void LoadReader(DbDataReader reader)
        {
            if (null != reader && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped, so they keep whatever value the field already
                    // holds rather than being cleared.
                    if (!reader.IsDBNull(i))
                    {
                        // Column names are matched case-insensitively, and a column not named
                        // after a property is ignored without error.
                        string propertyName = reader.GetName(i).ToLower();
                        switch (propertyName)
                        {
                            case "dwdm":
                                // GetString expects a text column here, as it does for the other
                                // string properties below.
                                this.DWDM = reader.GetString(i);
                                break;
                            case "dwoption":
                                // Any numeric column is first converted to Int16 and then cast to
                                // SByte. In the default unchecked context the cast keeps the low 8
                                // bits, so a stored 200 becomes -56 instead of throwing as it
                                // would through the indexer. Values outside the Int16 range make
                                // Convert.ToInt16 throw.
                                this.DWOption = (SByte)Convert.ToInt16(reader.GetValue(i));
                                break;
                            case "dqdm":
                                this.DQDM = reader.GetString(i);
                                break;
                            case "state":
                                this.State = (SByte)Convert.ToInt16(reader.GetValue(i));
                                break;
                            case "datavalid":
                                this.DataValid = (SByte)Convert.ToInt16(reader.GetValue(i));
                                break;
                            case "nulldescription":
                                this.NullDescription = reader.GetString(i);
                                break;
                            case "zxxcfmode":
                                this.ZXXCFMode = (SByte)Convert.ToInt16(reader.GetValue(i));
                                break;
                            case "zxxcfextend":
                                this.ZXXCFExtend = reader.GetString(i);
                                break;
                            case "tbr":
                                this.TBR = reader.GetString(i);
                                break;
                            case "fzr":
                                this.FZR = reader.GetString(i);
                                break;
                            case "tel":
                                this.TEL = reader.GetString(i);
                                break;
                            case "updatetime":
                                // The branch depends on the column's CLR type: text is parsed, a
                                // DateTime is read directly, and any other type leaves UpdateTime
                                // unchanged.
                                Type field_type = reader.GetFieldType(i);
                                if (field_type == typeof(string))
                                {
                                    DateTime temp;
                                    // Text that DateTime.TryParse cannot read under the current
                                    // culture, such as "n/a", is replaced by the current local
                                    // time rather than failing the load.
                                    if (!DateTime.TryParse(reader.GetString(i), out temp))
                                    {
                                        temp = DateTime.Now;
                                    }
                                    this.UpdateTime = temp;
                                }
                                else if (field_type == typeof(DateTime))
                                {
                                    this.UpdateTime = reader.GetDateTime(i);
                                }
                                break;
                            case "version":
                                this.Version = reader.GetString(i);
                                break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Builds one instance per row, in row order, through the DataRow constructor. An empty
        /// table gives an empty list, a null table throws NullReferenceException, and a table
        /// missing an expected column throws from LoadDataRow.
        /// </summary>
        public static List<ModelJTableDataState> DataTableToList(DataTable table)
        {
            var modelList = new List<ModelJTableDataState>();
            for (var n = 0; n < table.Rows.Count; n++)
            {
                modelList.Add(new ModelJTableDataState(table.Rows[n]));
            }
            return modelList;
        }

        /// <summary>
        /// Performs the same conversion as DataTableToList but into an ObservableCollection. Items
        /// are added before any caller can subscribe, so no handler sees CollectionChanged while
        /// the collection is being built.
        /// </summary>
        public static ObservableCollection<ModelJTableDataState> DataTableToObservableCollection(DataTable table)
        {
            ObservableCollection<ModelJTableDataState> modelObCollection = new ObservableCollection<ModelJTableDataState>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                modelObCollection.Add(new ModelJTableDataState(table.Rows[i]));
            }
            return modelObCollection;
        }

        private void LoadDataRow(DataRow row)
        {
            if (null != row)
            {
                // Each cell goes through the indexer setter, so DBNull cells are skipped and
                // numeric cells use Convert.ToSByte, which throws for values beyond -128..127.
                // Reading a column name the table lacks throws ArgumentException.
                this["DWDM"] = row["DWDM"];
                this["DWOption"] = row["DWOption"];
                this["DQDM"] = row["DQDM"];
                this["State"] = row["State"];
                this["DataValid"] = row["DataValid"];
                this["NullDescription"] = row["NullDescription"];
                this["ZXXCFMode"] = row["ZXXCFMode"];
                this["ZXXCFExtend"] = row["ZXXCFExtend"];
                this["TBR"] = row["TBR"];
                this["FZR"] = row["FZR"];
                this["TEL"] = row["TEL"];
                this["UpdateTime"] = row["UpdateTime"];
                this["Version"] = row["Version"];

            }
        }

        /// <summary>
        /// Raises PropertyChanged with the exact property name passed by the setter, which is the
        /// name data-binding listeners compare against.
        /// </summary>
        private void Notify(string propertyName)
        {
            if (null != this.PropertyChanged)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            // With no validator attached, every change is accepted. The old and new values are
            // boxed to object, so == on them compares references: two separately boxed sbyte
            // values of 5 are not ==, while Equals returns true.
            return null == this.PropertyValidate ? true : this.PropertyValidate(this, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// Order matches the property declarations and the full constructor's parameter order, and
        /// each name maps to an indexer case after lower-casing.
        /// </summary>
        static string[] _Properties = new string[]{"DWDM","DWOption","DQDM","State","DataValid","NullDescription","ZXXCFMode","ZXXCFExtend","TBR","FZR","TEL","UpdateTime","Version"};
    }
}
