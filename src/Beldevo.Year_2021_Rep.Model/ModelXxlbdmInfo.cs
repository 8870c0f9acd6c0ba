/*
 * Holds one school-category record (category code and name, a nature value, a flag, and a
 * comma-separated string of child category codes) as a bindable, cloneable model, plus an
 * IsChecked selection flag for views. Instances are filled from a DbDataReader or DataRow, with
 * columns matched to fields by lowercased name, or through constructors. LoadDataRow and DeepClone
 * both write through the string indexer, so the indexer's switch must stay in step with
 * _Properties, LoadReader and LoadDataRow. Apart from XXLBDM and IsChecked, each setter first
 * consults the PropertyValidate event and then raises PropertyChanged.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Text;

namespace Beldevo.Year_2021_Rep.Model
{
    [Serializable]
    public class ModelXxlbdmInfo : ICloneable, System.ComponentModel.INotifyPropertyChanged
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
            // Returns the shared static array itself, listing the five database-backed names;
            // IsChecked is not among them.
            get { return _Properties; }
        }

        /// <summary>
        /// 学校类别代码
        /// </summary>
        private short _XXLBDM;
        /// <summary>
        /// 学校类别名称
        /// </summary>
        private string _XXLBMC = string.Empty;
        /// <summary>
        /// 学校性质
        /// </summary>
        private sbyte _XXXZ;
        /// <summary>
        /// 成分化标志
        /// </summary>
        private sbyte _CFABLE;
        /// <summary>
        /// 成分化子学校类别代码可以为多个逗号分隔
        /// </summary>
        private string _CFChildXXLBDMS = string.Empty;

        /// <summary>
        /// 是否选中
        /// </summary>
        private bool _IsChecked;

        /// <summary>
        /// 默认构造
        /// </summary>
        public ModelXxlbdmInfo()
        {
        }

        /// <summary>
        /// 全参构造
        /// </summary>
        public ModelXxlbdmInfo(short __XXLBDM, string __XXLBMC, sbyte __XXXZ, sbyte __CFABLE, string __CFChildXXLBDMS)
        {
            #region 赋值
            // No handlers exist yet, so every Validate call here accepts and every notification
            // goes unheard.
            XXLBDM = __XXLBDM;
            XXLBMC = __XXLBMC;
            XXXZ = __XXXZ;
            CFABLE = __CFABLE;
            CFChildXXLBDMS = __CFChildXXLBDMS;
            #endregion
        }

        /// <summary>
        /// String参构造
        /// </summary>
        public ModelXxlbdmInfo(string __XXLBMC, sbyte __XXXZ, sbyte __CFABLE, string __CFChildXXLBDMS)
        {
            #region 赋值
            // XXLBDM is not a parameter here, so it stays 0.
            XXLBMC = __XXLBMC;
            XXXZ = __XXXZ;
            CFABLE = __CFABLE;
            CFChildXXLBDMS = __CFChildXXLBDMS;
            #endregion
        }

        /// <summary>
        /// 通过数据库数据阅读器构造实体（数据库到模型各属性值的自动匹配）
        /// </summary>
        public ModelXxlbdmInfo(DbDataReader reader)
            : this()
        {
            LoadReader(reader);
        }

        /// <summary>
        /// 通过数据表行构造实体（数据库到模型各属性值的自动匹配）
        /// </summary>
        public ModelXxlbdmInfo(DataRow row)
            : this()
        {
            LoadDataRow(row);
        }

        /// <summary>
        /// 学校类别代码
        /// </summary>
        public short XXLBDM
        {
            get { return _XXLBDM; }
            // This setter assigns directly, with no validation and no change notification.
            set { _XXLBDM = value; }
        }

        /// <summary>
        /// 学校类别名称
        /// </summary>
        public string XXLBMC
        {
            get { return _XXLBMC; }
            set
            {
                // A rejected value is dropped and the notification below is still raised, so
                // bindings re-read the value that was kept.
                if (Validate("XXLBMC", _XXLBMC, value))
                {
                    _XXLBMC = value;
                }

                Notify("XXLBMC");
            }
        }

        /// <summary>
        /// 学校性质
        /// </summary>
        public sbyte XXXZ
        {
            get { return _XXXZ; }
            private set
            {
                // The same validate-then-notify pattern covers XXXZ, CFABLE and CFChildXXLBDMS.
                if (Validate("XXXZ", _XXXZ, value))
                {
                    _XXXZ = value;
                }

                Notify("XXXZ");
            }
        }

        /// <summary>
        /// 成分化标志
        /// </summary>
        public sbyte CFABLE
        {
            get { return _CFABLE; }
            private set
            {
                if (Validate("CFABLE", _CFABLE, value))
                {
                    _CFABLE = value;
                }

                Notify("CFABLE");
            }
        }

        /// <summary>
        /// 成分化子学校类别代码可以为多个逗号分隔
        /// </summary>
        public string CFChildXXLBDMS
        {
            get { return _CFChildXXLBDMS; }
            private set
            {
                if (Validate("CFChildXXLBDMS", _CFChildXXLBDMS, value))
                {
                    _CFChildXXLBDMS = value;
                }

                Notify("CFChildXXLBDMS");
            }
        }

        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return _IsChecked; }
            set
            {
                // IsChecked is not handled by the indexer, Properties or DeepClone, so a clone
                // always starts unchecked.
                _IsChecked = value;

                Notify("IsChecked");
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
                    // Lowercasing makes the lookup case-insensitive. A null or empty name matches
                    // no case and the getter returns null.
                    PropertyName = PropertyName.ToLower();
                }

                switch (PropertyName)
                {
                    case "xxlbdm":
                        returnValue = this._XXLBDM;
                        break;
                    case "xxlbmc":
                        returnValue = this._XXLBMC;
                        break;
                    case "xxxz":
                        returnValue = this._XXXZ;
                        break;
                    case "cfable":
                        returnValue = this._CFABLE;
                        break;
                    case "cfchildxxlbdms":
                        returnValue = this._CFChildXXLBDMS;
                        break;
                }

                return returnValue;
            }

            set
            {
                // Null and DBNull are ignored, so the field keeps its previous value.
                if (value != null && value != DBNull.Value)
                {
                    if (!string.IsNullOrEmpty(PropertyName))
                    {
                        PropertyName = PropertyName.ToLower();
                    }

                    switch (PropertyName)
                    {
                        case "xxlbdm":
                            XXLBDM = Convert.ToInt16(value);
                            break;
                        case "xxlbmc":
                            XXLBMC = Convert.ToString(value);
                            break;
                        case "xxxz":
                            // Convert.ToSByte accepts -128 to 127. A value such as 200 throws
                            // OverflowException.
                            XXXZ = Convert.ToSByte(value);
                            break;
                        case "cfable":
                            CFABLE = Convert.ToSByte(value);
                            break;
                        case "cfchildxxlbdms":
                            CFChildXXLBDMS = Convert.ToString(value);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 获取所有属性名
        /// </summary>
        private static string[] _Properties = new string[] { "XXLBDM", "XXLBMC", "XXXZ", "CFABLE", "CFChildXXLBDMS" };

        /// <summary>
        /// 复制实体
        /// </summary>
        public object Clone()
        {
            return DeepClone();
        }

        /// <summary>
        /// 克隆指定的实体
        /// </summary>
        public ModelXxlbdmInfo DeepClone()
        {
            // Copies the five fields through the indexer, where null strings are skipped and the
            // clone keeps string.Empty. The clone has no event handlers, so its validation always
            // accepts.
            ModelXxlbdmInfo clone = new ModelXxlbdmInfo();
            clone["XXLBDM"] = this._XXLBDM;
            clone["XXLBMC"] = this._XXLBMC;
            clone["XXXZ"] = this._XXXZ;
            clone["CFABLE"] = this._CFABLE;
            clone["CFChildXXLBDMS"] = this._CFChildXXLBDMS;

            return clone;
        }

        /// <summary>
        /// 数据读取
        /// </summary>
        private void LoadReader(DbDataReader reader)
        {
            if (reader != null && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped, unknown columns are ignored, and names are
                    // compared in lowercase.
                    if (reader.IsDBNull(i)) continue;

                    string name = reader.GetName(i).ToLower();
                    switch (name)
                    {
                        case "xxlbdm":
                            XXLBDM = reader.GetInt16(i);
                            break;
                        case "xxlbmc":
                            XXLBMC = reader.GetString(i);
                            break;
                        case "xxxz":
                            // Reading through GetValue and Convert.ToInt16 accepts any numeric
                            // column type; the result is then cast to sbyte. In an unchecked
                            // context, values outside -128 to 127 wrap, so 200 becomes -56.
                            XXXZ = (sbyte)Convert.ToInt16(reader.GetValue(i));
                            break;
                        case "cfable":
                            CFABLE = (sbyte)Convert.ToInt16(reader.GetValue(i));
                            break;
                        case "cfchildxxlbdms":
                            // The comma-separated child codes are stored exactly as read, as one
                            // unsplit string.
                            CFChildXXLBDMS = reader.GetString(i);
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 把DataTable的每一行转换成一个实体，并构成一个实体列表
        /// </summary>
        public static List<ModelXxlbdmInfo> DataTableToList(DataTable table)
        {
            // Produces one entity per row, in row order. An empty table gives an empty list.
            List<ModelXxlbdmInfo> models = new List<ModelXxlbdmInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                models.Add(new ModelXxlbdmInfo(table.Rows[i]));
            }

            return models;
        }

        /// <summary>
        /// 把DataTable的每一行转换成一个实体，并构成一个实体ObservableCollection
        /// </summary>
        public static ObservableCollection<ModelXxlbdmInfo> DataTableToObservableCollection(DataTable table)
        {
            ObservableCollection<ModelXxlbdmInfo> models = new ObservableCollection<ModelXxlbdmInfo>();
            for (int i = 0; i < table.Rows.Count; i++)
            {
                models.Add(new ModelXxlbdmInfo(table.Rows[i]));
            }

            return models;
        }

        /// <summary>
        /// 数据库到模型各属性值的自动匹配
        /// </summary>
        private void LoadDataRow(DataRow row)
        {
            // A null row loads nothing. Each of the five column lookups throws if the table lacks
            // that column.
            if (row != null)
            {
                this["XXLBDM"] = row["XXLBDM"];
                this["XXLBMC"] = row["XXLBMC"];
                this["XXXZ"] = row["XXXZ"];
                this["CFABLE"] = row["CFABLE"];
                this["CFChildXXLBDMS"] = row["CFChildXXLBDMS"];
            }
        }

        /// <summary>
        /// 属性改变时通知绑定对象
        /// </summary>
        private void Notify(string propertyName)
        {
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
            if (this.PropertyValidate != null)
            {
                // With several handlers subscribed, only the return value of the last one invoked
                // decides.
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
