/*
 * Holds one reporting unit's basic record as string fields for area and school codes and names,
 * classification strings and a numeric data status. Most properties are plain fields with no
 * change notification. Only NullsDesc, SJZT, Status and IsSelected raise PropertyChanged through
 * RaisePropertyChanged, so data bindings refresh just for those. Status is a text view over SJZT:
 * reading it maps the code to a label, and writing it takes a code string and updates SJZT.
 */
using System;
using System.ComponentModel;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// 填报单位基本信息表
    /// </summary>   
    public class ModelJBLUZTinfo : ICloneable, INotifyPropertyChanged
    {
        #region 对象成员

        private string _areaCode;
        private string _areaName;
        private string _schoolCode;
        private string _schoolName;
        private string _schoolType;
        private string _xingZheng;
        private string _Jingji;
        private string _bianJing;
        private string _shaoXiao;
        private string _geMing;
        private string _lianPian;
        private string _nullsDesc;
        /// <summary>
        /// Status code behind SJZT; Status both reads and writes this field, so the two always
        /// agree.
        /// </summary>
        private long _sjzt;


        #endregion

        #region 属性成员

        /// <summary>
        /// 地区代码
        /// </summary>
        public string AreaCode
        {
            get { return _areaCode; }
            set
            {
                _areaCode = value;
            }
        }
        /// <summary>
        /// 地区名称
        /// </summary>
        public string AreaName
        {
            get { return _areaName; }
            set
            {
                _areaName = value;
            }
        }
        /// <summary>
        /// 学校代码
        /// </summary>
        public string SchoolCode
        {
            get { return _schoolCode; }
            set
            {
                _schoolCode = value;
            }
        }
        /// <summary>
        /// 学校名称
        /// </summary>
        public string SchoolName
        {
            get { return _schoolName; }
            set
            {
                _schoolName = value;
            }
        }
        /// <summary>
        /// 学校类别
        /// </summary>
        public string SchoolType
        {
            get { return _schoolType; }
            set
            {
                _schoolType = value;
            }
        }

        public string XingZheng
        {
            get { return _xingZheng; }
            set
            {
                _xingZheng = value;
            }
        }
        public string JingJi
        {
            get { return _Jingji; }
            set
            {
                _Jingji = value;
            }
        }
        public string BianJing
        {
            get { return _bianJing; }
            set
            {
                _bianJing = value;
            }
        }
        public string ShaoXiao
        {
            get { return _shaoXiao; }
            set
            {
                _shaoXiao = value;
            }
        }
        public string GeMing
        {
            get { return _geMing; }
            set
            {
                _geMing = value;
            }
        }
        public string LianPian
        {
            get { return _lianPian; }
            set
            {
                _lianPian = value;
            }
        }
        /// <summary>
        /// 学校类别详细
        /// </summary>
        public string XXLBDM { set; get; }
        /// <summary>
        /// 经费统计状态
        /// </summary>
        public string NullsDesc
        {
            get { return _nullsDesc; }
            set
            {
                _nullsDesc = value;
                // Unlike the properties above, this setter notifies listeners, so a bound view
                // shows the new value without a reload.
                this.RaisePropertyChanged("NullsDesc");
            }
        }

        /// <summary>
        /// 数据状态 0-无数据 1-临时 2-通过校验 3-无需填数据
        /// </summary>
        public long SJZT
        {
            get { return _sjzt; }
            set
            {
                _sjzt = value;
                // Only "SJZT" is announced here; a view bound to Status is refreshed only when the
                // change comes through the Status setter or ChangeStatus.
                this.RaisePropertyChanged("SJZT");
            }
        }

        /// <summary>
        /// 数据状态 0-无数据 1-临时 2-通过校验 3-无需填数据
        /// </summary>
        public string Status
        {
            get
            {
                // Codes 0, 1 and 2 each get their own label; for example, SJZT = 1 returns the
                // second label.
                if (SJZT == 0)
                {
                    return "无数据";
                }
                else if (SJZT == 1)
                {
                    return "临时";
                }
                else if (SJZT == 2)
                {
                    return "通过校验";
                }
                else
                {
                    // Reached for 3 and also for any other code, such as 5 or -1, so unknown codes
                    // display as the fourth label.
                    return "无需填数据";
                }
            }
            set
            {
                // Takes the code digits "0" to "3", not the labels the getter returns. For
                // example, "2" sets SJZT to 2, which raises "SJZT", and then "Status" is raised
                // below. Any other string, including a label, leaves SJZT unchanged.
                switch (value)
                {
                    case "0":
                        this.SJZT = 0;
                        break;
                    case "1":
                        this.SJZT = 1;
                        break;
                    case "2":
                        this.SJZT = 2;
                        break;
                    case "3":
                        this.SJZT = 3;
                        break;
                }

                // Raised even when no case matched, so listeners may be told of a change that did
                // not happen.
                this.RaisePropertyChanged("Status");
            }
        }

        /// <summary>
        /// 封面类别
        /// </summary>
        public string FType { get; set; }

        /// <summary>
        /// 使用情况
        /// </summary>
        public string SYQK { get; set; }

        /// <summary>
        /// 隶属关系代码
        /// </summary>
        public string LSGXDM { get; set; }

        /// <summary>
        /// 隶属关系名称
        /// </summary>
        public string LSGXMC { get; set; }

        /// <summary>
        /// 国标版本
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// 使用情况名称
        /// </summary>
        public string UsingStatus
        {
            get
            {
                // Only the exact string "1" counts; null, empty or any other value gives the
                // second label.
                if (this.SYQK=="1")
                {
                    return "在用";
                }
                else
                {
                    return "撤销";
                }
            }
        }

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                _isSelected = value;
                this.RaisePropertyChanged("IsSelected");
            }
        }
        #endregion

        /// <summary>
        /// Goes through the Status setter, so the same code strings apply and a valid code fires
        /// both the SJZT and Status notifications.
        /// </summary>
        public void ChangeStatus(string value)
        {
            Status = value;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing while no handler is attached; otherwise it sends the given property name,
        /// which must match the property's name for bindings to react.
        /// </summary>
        private void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        public object Clone()
        {
            throw new NotSupportedException();
        }
    }
}
