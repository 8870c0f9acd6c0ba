/*
 * Holds a pair of strings, KeyName and Value, and fills it directly, from a DataRow, or from an
 * open DbDataReader, with static helpers that turn a whole DataTable into a list or an observable
 * collection. Every path that stores a value goes through the two property setters. Each setter
 * first asks any PropertyValidate subscriber whether to accept the new value and then raises
 * PropertyChanged. DataRow loading goes through the string indexer, which matches names without
 * regard to case. Clone and DeepClone give a new instance with the same two strings.
 */
namespace Beldevo.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.Common;
    using System.Text;

    [Serializable]
    public class ModelAPPVar : ICloneable, System.ComponentModel.INotifyPropertyChanged
    {
        private string _KeyName = string.Empty;
        private string _Value = string.Empty;
        /// <summary>
        /// The same array instance is returned by Properties to every caller, so writing into it
        /// changes it for all of them.
        /// </summary>
        private static string[] _Properties = new string[] { "KeyName", "Value" };

        public ModelAPPVar()
        {
        }

        public ModelAPPVar(string __KeyName, string __Value)
        {
            this.KeyName = __KeyName;
            this.Value = __Value;
        }

        public ModelAPPVar(DbDataReader reader) : this()
        {
            this.LoadReader(reader);
        }

        /// <summary>
        /// Sets only Value; KeyName keeps its empty-string default.
        /// </summary>
        public ModelAPPVar(string __Value)
        {
            this.Value = __Value;
        }

        public ModelAPPVar(DataRow row) : this()
        {
            this.LoadDataRow(row);
        }

        public object Clone()
        {
            return this.DeepClone();
        }

        /// <summary>
        /// The DataRow indexer throws if the row's table has no column by either name; null or
        /// DBNull cells are dropped by the indexer setter and leave the field unchanged.
        /// </summary>
        private void LoadDataRow(DataRow row)
        {
            if (row != null)
            {
                this["KeyName"] = row["KeyName"];
                this["Value"] = row["Value"];
            }
        }

        private void LoadReader(DbDataReader reader)
        {
            // Values come from the row the reader currently sits on, so Read must already have
            // returned true; a null or closed reader leaves both fields at their defaults.
            if ((reader != null) && !reader.IsClosed)
            {
                int index = 0;
                while (index < reader.FieldCount)
                {
                    if (!reader.IsDBNull(index))
                    {
                        // Names are compared in lower case, so "KEYNAME" and "KeyName" both match;
                        // other columns are skipped, and GetString expects these two to hold text.
                        switch (reader.GetName(index).ToLower())
                        {
                            case "keyname":
                                this.KeyName = reader.GetString(index);
                                break;
                            case "value":
                                this.Value = reader.GetString(index);
                                break;
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Builds one instance per row, in row order; an empty table gives an empty list, and the
        /// table must not be null.
        /// </summary>
        public static List<ModelAPPVar> DataTableToList(DataTable table)
        {
            List<ModelAPPVar> list = new List<ModelAPPVar>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                list.Add(new ModelAPPVar(table.Rows[i]));
            }
            return list;
        }

        public static ObservableCollection<ModelAPPVar> DataTableToObservableCollection(DataTable table)
        {
            ObservableCollection<ModelAPPVar> result = new ObservableCollection<ModelAPPVar>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                result.Add(new ModelAPPVar(table.Rows[i]));
            }
            return result;
        }

        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// With no subscriber every change is accepted; with several handlers, the multicast call
        /// returns only the last handler's result.
        /// </summary>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            return ((this.PropertyValidate == null) || this.PropertyValidate(this, propertyName, oldValue, newValue));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Receives the sender, the property name, the old value and the proposed value; returning
        /// false keeps the old value.
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;

        public ModelAPPVar DeepClone()
        {
            // Uses the public setters on a fresh object that has no subscribers, so validation
            // passes and no notice reaches anyone; this instance's subscribers are not carried
            // over.
            return new ModelAPPVar { KeyName = this._KeyName, Value = this._Value };
        }

        public string KeyName
        {
            get
            {
                return this._KeyName;
            }
            set
            {
                if (this.Validate("KeyName", this._KeyName, value))
                {
                    this._KeyName = value;
                }
                // Raised even when the validator refused the value, so listeners can get a notice
                // while the stored value is unchanged.
                this.Notify("KeyName");
            }
        }

        /// <summary>
        /// The getter returns null for a null, empty or unknown name.
        /// </summary>
        public object this[string PropertyName]
        {
            get
            {
                if (!string.IsNullOrEmpty(PropertyName))
                {
                    PropertyName = PropertyName.ToLower();
                }
                switch (PropertyName)
                {
                    case "keyname":
                        return this._KeyName;
                    case "value":
                        return this._Value;
                }
                return null;
            }
            set
            {
                // Null and DBNull writes are ignored, as are unknown names; other values become
                // text through Convert.ToString, e.g. the integer 5 becomes "5".
                if ((value != null) && (value != DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName)
                    {
                        case "keyname":
                            this.KeyName = Convert.ToString(value);
                            break;
                        case "value":
                            this.Value = Convert.ToString(value);
                            break;
                    }
                }
            }
        }

        public static string[] Properties
        {
            get
            {
                return _Properties;
            }
        }

        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                if (this.Validate("Value", this._Value, value))
                {
                    this._Value = value;
                }
                // As with KeyName, this notice fires whether or not the new value was accepted.
                this.Notify("Value");
            }
        }
    }
}
