/*
 * Holds one stored file record keyed by DQDM, with its name, format, size, input time and raw
 * content, for display through data binding. Each setter stores its value and raises
 * PropertyChanged under its own property name. The reader constructor fills the fields from the
 * current row of a DbDataReader. FileSizeFormat is derived from FileSize on every read rather than
 * kept as independent state.
 */
#region using
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Windows;
#endregion

namespace Beldevo.Year_2021_Rep.Model._2015
{
    /// <summary>
    /// 分析报告信息
    /// </summary>
    [Serializable]
    public class ModelfxbgInfo:INotifyPropertyChanged
    {
        #region 变量
        private string _DQDM;
        private string _FileName;
        private string _FileFormat;
        private int _FileSize;
        /// <summary>
        /// Backing store for FileSizeFormat; the getter overwrites it from FileSize every time it
        /// runs.
        /// </summary>
        private double _FileSizeFormat;
        private DateTime _InputTime;
        private Byte[] _FileContent;

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion 变量

        #region 构造函数
        public ModelfxbgInfo()
        {
        }
        #endregion 构造函数

        #region 属性

        /// <summary>
        /// 对应地区代码属性
        /// </summary>
        public string DQDM
        {
            get { return _DQDM; }
            set 
            {
                _DQDM = value;
                Notify("DQDM");
            }
        }
        /// <summary>
        /// 文件名调用属性
        /// </summary>
        public string FileName
        {
            get { return _FileName; }
            set 
            { 
                _FileName = value;
                Notify("FileName");
            }
        }
        /// <summary>
        /// 输入文件格式属性
        /// </summary>
        public string FileFormat
        {
            get { return _FileFormat; }
            set 
            { 
                _FileFormat = value;
                Notify("FileFormat");
            }
        }
        /// <summary>
        /// 输入文件大小属性
        /// </summary>
        public int FileSize
        {
            get { return _FileSize; }
            set 
            { 
                _FileSize = value; 
                Notify("FileSize");
            }
        }
        /// <summary>
        /// 格式化后文件大小
        /// </summary>
        public double FileSizeFormat
        {
            get
            {
                // Dividing by 1024.0 forces floating-point division, and Math.Round rounds to two
                // places using its default round-half-to-even rule. For example, 1536 gives 1.5,
                // and 1000 gives 0.98 (0.9765625 rounded). Setting FileSize raises only FileSize,
                // so a binding on FileSizeFormat refreshes only when that name is raised.
                _FileSizeFormat = System.Math.Round(FileSize / 1024.0, 2);
                return _FileSizeFormat;
            }
            set
            {
                // A value stored here is replaced on the next read, because the getter recomputes
                // it from FileSize.
                _FileSizeFormat = value;
                Notify("FileSizeFormat");
            }
        }
        /// <summary>
        /// 输入时间属性
        /// </summary>
        public DateTime InputTime
        {
            get { return _InputTime; }
            set 
            { 
                _InputTime = value; 
                Notify("InputTime");
            }
        }
        /// <summary>
        /// 文档文件属性
        /// </summary>
        public Byte[] FileContent
        {
            get { return _FileContent; }
            set 
            { 
                _FileContent = value; 
                Notify("FileContent");
            }
        }

        #endregion 属性

        #region 构造函数
        /// <summary>
        /// Chains to the default constructor and then reads the reader's current row, so the caller
        /// must have called Read first. A null or closed reader leaves the fields at their
        /// defaults: null strings, 0, DateTime.MinValue and null content.
        /// </summary>
        public ModelfxbgInfo(DbDataReader reader)
            : this()
        {
            this.LoadReader(reader);
        }


        /// <summary>
        /// 使用DbDataReader填充实体
        /// </summary>
        /// <param name="reader"></param>
        private void LoadReader(DbDataReader reader)
        {
            if (reader != null && !reader.IsClosed)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    // DBNull columns are skipped and the property keeps its default. Column names
                    // are lower-cased before matching, and unknown names are ignored.
                    if (!reader.IsDBNull(i))
                    {
                        string fieldName = reader.GetName(i).ToLower();
                        switch (fieldName)
                        {
                            case "dqdm":
                                //load common fields
                                this.DQDM = reader.GetString(i);
                                break;
                            case "filename":
                                //load common fields
                                this.FileName = reader.GetString(i);
                                break;                        
                            case "fileformat":
                                //load common fields
                                this.FileFormat= reader.GetString(i);
                                break;
                            case "filesize":
                                //load common fields
                                this.FileSize = reader.GetInt32(i);
                                break;
                            // The column type decides how InputTime is read. Text is parsed, with
                            // a fallback to the current time when parsing fails; the reassignment
                            // is needed because TryParse leaves MinValue in its out value. A
                            // DateTime is read directly, and any other type leaves InputTime
                            // unchanged.
                            case "inputtime":
                                //load common fields
                                Type type = reader.GetFieldType(i);
                                if (type == typeof(string))
                                {
                                    DateTime __dtime = DateTime.Now;
                                    if (!DateTime.TryParse(reader.GetString(i), out __dtime)) //兼容针对ACCESS(Date格式引起的问题)
                                        __dtime = DateTime.Now;
                                    this.InputTime = __dtime;
                                }
                                else if (type == typeof(DateTime))
                                {
                                    this.InputTime = reader.GetDateTime(i);
                                }
                                break;
                            // The content is fetched by the column name FileContent rather than by
                            // index i and cast to a byte array, so the column must hold binary
                            // data.
                            case "filecontent":
                                //load common fields
                                this.FileContent = (Byte[])reader["FileContent"];
                                break;
                        }
                    }
                }
            }
        }

        #endregion

        #region 通知属性变更方法
        /// <summary>
        /// 通知改变
        /// </summary>
        /// <param name="propertyName">属性名</param>
        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                // Every setter calls this, including when the new value equals the old one.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion 通知属性变更方法
    }
}
