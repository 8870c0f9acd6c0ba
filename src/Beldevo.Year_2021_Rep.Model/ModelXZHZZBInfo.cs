/*
 * Holds seven string values as a bindable object whose every setter stores the value without any
 * check and then raises PropertyChanged with the property name. DeepClone copies the seven values
 * into a new instance, but event subscribers are not copied.
 */
using System;
using System.Data.Common;
using System.ComponentModel;


namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// Model类:ModelXZHZZBInfo
    /// </summary>
    public class ModelXZHZZBInfo : ICloneable, INotifyPropertyChanged
    {
        #region Change list ------------------------------

        public event PropertyChangedEventHandler PropertyChanged;
        public event Func<Object, string, Object, Object, Boolean> PropertyValidate;




        #endregion --------------------------------------

        #region 数据文档中的字段

        #region Model
        /// <summary>
        /// The backing fields start as null, unlike the string.Empty defaults in ModelFXBInfo.
        /// </summary>
        private string _LSJBMC;
        private string _TableName;
        private string _ZBBH;
        private string _LSJBDM;
        private string _biaoti1;
        private string _dqdm;
        private string _dqmc;
        #endregion

        #region Model
        public string LSJBMC
        {
            // Setters here assign and notify unconditionally, so PropertyChanged fires even when
            // the same value is assigned again.
            set { _LSJBMC = value; Notify("LSJBMC"); }
            get { return _LSJBMC; }
        }
        public string TableName
        {
            set { _TableName = value; Notify("TableName"); }
            get { return _TableName; }
        }
        public string ZBBH
        {
            set { _ZBBH = value; Notify("ZBBH"); }
            get { return _ZBBH; }
        }
        public string LSJBDM
        {
            set { _LSJBDM = value; Notify("LSJBDM"); }
            get { return _LSJBDM; }
        }
        public string BIAOTI1
        {
            set { _biaoti1 = value; Notify("BIAOTI1"); }
            get { return _biaoti1; }
        }
        public string DQDM
        {
            set { _dqdm = value; Notify("DQDM"); }
            get { return _dqdm; }
        }
        public string DQMC
        {
            set { _dqmc = value; Notify("DQMC"); }
            get { return _dqmc; }
        }

        #endregion

        #endregion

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
        public ModelXZHZZBInfo DeepClone()
        {
            // The new object has no subscribers, so these setter calls raise nothing. Strings are
            // immutable, so sharing the references still gives an independent copy.
            return new ModelXZHZZBInfo()
            {

                ZBBH = this._ZBBH,
                TableName = this._TableName,
                LSJBDM = this._LSJBDM,
                LSJBMC = this._LSJBMC,
                BIAOTI1 = this._biaoti1,
                DQDM = this._dqdm,
                DQMC = this._dqmc,
            };
        }

        #endregion
        #region Notify & Validate ------------------------

        private void Notify(string propertyName)
        {
            // Raises PropertyChanged for the given name only when a handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private bool Validate(string propertyName, Object oldValue, Object newValue)
        {
            // Returns true when no PropertyValidate handler is attached; otherwise the last
            // handler's result.
            return PropertyValidate == null || PropertyValidate(this, propertyName, oldValue, newValue);
        }
        #endregion
    }
}
