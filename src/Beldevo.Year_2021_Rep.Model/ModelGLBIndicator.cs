/*
 * Represents an indicator record with an integer ID, a short sequence number xuhao and two text
 * fields, zhibiao and biaomings. It also carries an IsChecked flag and a DataTableEx slot that no
 * loader fills. A record is built directly, from a DataRow through the case-insensitive string
 * indexer, or from an open DbDataReader by column name. Whole DataTables become lists or
 * observable collections. The xuhao, zhibiao and biaomings setters ask any PropertyValidate
 * subscriber before storing and then raise PropertyChanged. ID is stored without either step, and
 * IsChecked only notifies. DeepClone copies the four data fields and IsChecked.
 */
namespace Beldevo.Year_2021_Rep.Model
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Data;
    using System.Data.Common;
    using System.Text;

    [Serializable]
    public class ModelGLBIndicator : ICloneable, System.ComponentModel.INotifyPropertyChanged
    {
        private int _ID;
        private short _Xuhao;
        private bool _IsChecked;
        private string _Zhibiao = string.Empty;
        private string _Biaomings = string.Empty;
        /// <summary>
        /// No loader, the indexer or DeepClone touches this field, so a copy starts with it null.
        /// </summary>
        public object DataTableEx;
        /// <summary>
        /// Matches the names the indexer handles; IsChecked is in neither, and this same array
        /// instance is handed to every caller.
        /// </summary>
        private static string[] _Properties = new string[] { "ID", "xuhao", "zhibiao", "biaomings" };

        public ModelGLBIndicator()
        {
        }

        public ModelGLBIndicator(int __ID, short __Xuhao, string __Zhibiao, string __Biaomings)
        {
            this.ID = __ID;
            this.xuhao = __Xuhao;
            this.zhibiao = __Zhibiao;
            this.biaomings = __Biaomings;
        }

        public ModelGLBIndicator(DbDataReader reader) : this()
        {
            this.LoadReader(reader);
        }

        /// <summary>
        /// ID stays 0 with this constructor.
        /// </summary>
        public ModelGLBIndicator(short __Xuhao, string __Zhibiao, string __Biaomings)
        {
            this.xuhao = __Xuhao;
            this.zhibiao = __Zhibiao;
            this.biaomings = __Biaomings;
        }

        public ModelGLBIndicator(DataRow row) : this()
        {
            this.LoadDataRow(row);
        }

        public object Clone()
        {
            return this.DeepClone();
        }

        /// <summary>
        /// Each cell passes through the indexer setter, so a DBNull cell leaves that field at its
        /// default (0 or empty string), and a missing column makes the DataRow indexer throw.
        /// </summary>
        private void LoadDataRow(DataRow row)
        {
            if (row != null)
            {
                this["ID"] = row["ID"];
                // Convert.ToInt16 in the indexer throws OverflowException for numbers outside
                // -32768..32767, e.g. a cell holding 40000.
                this["xuhao"] = row["xuhao"];
                this["zhibiao"] = row["zhibiao"];
                this["biaomings"] = row["biaomings"];
            }
        }

        private void LoadReader(DbDataReader reader)
        {
            // Reads only the current row, so Read must already have returned true; a null or
            // closed reader leaves every field at its default.
            if ((reader != null) && !reader.IsClosed)
            {
                int index = 0;
                while (index < reader.FieldCount)
                {
                    if (!reader.IsDBNull(index))
                    {
                        // Names match without regard to case, e.g. "ID", "Id" and "id" all set ID;
                        // unknown columns are skipped, and GetInt32 and GetInt16 expect the column
                        // to hold that integer type.
                        switch (reader.GetName(index).ToLower())
                        {
                            case "id":
                                this.ID = reader.GetInt32(index);
                                break;
                            case "xuhao":
                                this.xuhao = reader.GetInt16(index);
                                break;
                            case "zhibiao":
                                this.zhibiao = reader.GetString(index);
                                break;
                            case "biaomings":
                                this.biaomings = reader.GetString(index);
                                break;
                        }
                    }
                    index++;
                }
            }
        }

        /// <summary>
        /// Builds one object per row, in table order; an empty table gives an empty list, and the
        /// table must not be null.
        /// </summary>
        public static List<ModelGLBIndicator> DataTableToList(DataTable table)
        {
            List<ModelGLBIndicator> list = new List<ModelGLBIndicator>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                list.Add(new ModelGLBIndicator(table.Rows[i]));
            }
            return list;
        }

        /// <summary>
        /// Uses the same per-row construction as DataTableToList, but later adds and removes on the
        /// result raise collection-change events.
        /// </summary>
        public static ObservableCollection<ModelGLBIndicator> DataTableToObservableCollection(DataTable table)
        {
            ObservableCollection<ModelGLBIndicator> result = new ObservableCollection<ModelGLBIndicator>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                result.Add(new ModelGLBIndicator(table.Rows[i]));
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
        /// Returns true when nothing subscribes; with several handlers, only the last one's answer
        /// counts.
        /// </summary>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            return ((this.PropertyValidate == null) || this.PropertyValidate(this, propertyName, oldValue, newValue));
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        public event Func<object, string, object, object, bool> PropertyValidate;

        public ModelGLBIndicator DeepClone()
        {
            // Uses the public setters on a new object with no subscribers, so nothing is refused
            // or heard; the source's event subscribers and DataTableEx are not copied.
            return new ModelGLBIndicator { ID = this._ID, xuhao = this._Xuhao, zhibiao = this._Zhibiao, biaomings = this._Biaomings, IsChecked = this._IsChecked };
        }

        public int ID
        {
            get
            {
                return this._ID;
            }
            // Bypasses PropertyValidate and PropertyChanged, so listeners are not told when ID
            // changes.
            set
            {
                this._ID = value;
            }
        }

        public string biaomings
        {
            get
            {
                return this._Biaomings;
            }
            set
            {
                if (this.Validate("biaomings", this._Biaomings, value))
                {
                    this._Biaomings = value;
                }
                // Fires even when the validator refused the value.
                this.Notify("biaomings");
            }
        }

        public bool IsChecked
        {
            get
            {
                return this._IsChecked;
            }
            // Every value is accepted and announced; no validator is consulted.
            set
            {
                this._IsChecked = value;
                this.Notify("IsChecked");
            }
        }

        /// <summary>
        /// The getter lower-cases the name, returns ID and xuhao boxed, and returns null for a
        /// null, empty or unknown name, including "IsChecked".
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
                    case "id":
                        return this._ID;
                    case "xuhao":
                        return this._Xuhao;
                    case "zhibiao":
                        return this._Zhibiao;
                    case "biaomings":
                        return this._Biaomings;
                }
                return null;
            }
            set
            {
                // Null and DBNull are ignored; other values are converted, e.g. the string "7" for
                // "xuhao" becomes (short)7, while "abc" makes Convert throw FormatException.
                if ((value != null) && (value != DBNull.Value))
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }
                    switch (PropertyName)
                    {
                        case "id":
                            this.ID = Convert.ToInt32(value);
                            break;
                        case "xuhao":
                            this.xuhao = Convert.ToInt16(value);
                            break;
                        case "zhibiao":
                            this.zhibiao = Convert.ToString(value);
                            break;
                        case "biaomings":
                            this.biaomings = Convert.ToString(value);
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

        public short xuhao
        {
            get
            {
                return this._Xuhao;
            }
            set
            {
                // The validator gets the old and new shorts boxed as objects.
                if (this.Validate("xuhao", this._Xuhao, value))
                {
                    this._Xuhao = value;
                }
                this.Notify("xuhao");
            }
        }

        public string zhibiao
        {
            get
            {
                return this._Zhibiao;
            }
            set
            {
                if (this.Validate("zhibiao", this._Zhibiao, value))
                {
                    this._Zhibiao = value;
                }
                // The notice is sent whether or not the change was kept.
                this.Notify("zhibiao");
            }
        }
    }
}
