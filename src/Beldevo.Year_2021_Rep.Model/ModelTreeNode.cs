/*
 * Represents one node of a checkable tree for data binding. Name, IsChecked and CheckBoxVisibility
 * raise PropertyChanged on every set, while IsLeafNode and ParentTreeNode change without
 * notification. Each node owns its own Children collection, created at construction and exposed
 * without a setter, so callers add and remove children in place. ParentTreeNode is a separate link
 * that nothing here keeps in step with Children.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Collections.ObjectModel;


namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// 树型控件节点
    /// </summary>
    [Serializable]    
    public class ModelTreeNode : ICloneable, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private string _Name = string.Empty;
        private bool _IsChecked = false;
        private bool _IsLeafNode = false;
        /// <summary>
        /// Check boxes start collapsed, so a node shows none until a caller sets the property to
        /// Visible.
        /// </summary>
        private Visibility _CheckBoxVisibility = Visibility.Collapsed;
        private ModelTreeNode _ParentTreeNode = null;
        private ObservableCollection<ModelTreeNode> _children = new ObservableCollection<ModelTreeNode>();

        public ModelTreeNode()
        {
        }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name
        {
            get { return _Name; }
            // Raises the event even when the new name equals the old one.
            set { _Name = value; Notify("Name"); }
        }
        /// <summary>
        /// 是否选中
        /// </summary>
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { _IsChecked = value; Notify("IsChecked"); }
        }
        /// <summary>
        /// 是否为最底层节点－末尾节点
        /// </summary>
        public bool IsLeafNode
        {
            get { return _IsLeafNode; }
            set { _IsLeafNode = value; }
        }
        /// <summary>
        /// 复选框是否可见
        /// </summary>
        public Visibility CheckBoxVisibility
        {
            get { return _CheckBoxVisibility; }
            set { _CheckBoxVisibility = value; Notify("CheckBoxVisibility"); }
        }
        /// <summary>
        /// 父节点
        /// </summary>
        public ModelTreeNode ParentTreeNode
        {
            get { return _ParentTreeNode; }
            set { _ParentTreeNode = value; }
        }
        /// <summary>
        /// 子节点
        /// </summary>
        public ObservableCollection<ModelTreeNode> Children
        {
            get { return _children;}
        }

        #region ICloneable 成员
        ///<summary> 
        ///Clones this instance. 
        /// </summary>
        ///<returns>object</returns> 
        public object Clone()
        {
            return DeepClone();
        }

        /// <summary>
        /// Clone this instance. 
        /// </summary>
        /// <returns>ModelTreeNode</returns>
        public ModelTreeNode DeepClone()
        {
            // Copies only the node's own state. The clone gets a new empty Children collection,
            // keeps the same ParentTreeNode reference and is not added to that parent's Children.
            // Setting its properties here raises nothing, because the new node has no subscribers.
            return new ModelTreeNode
            {
                Name = this._Name,
                IsChecked = this._IsChecked,
                CheckBoxVisibility = this._CheckBoxVisibility,
                IsLeafNode = this._IsLeafNode,
                ParentTreeNode = this._ParentTreeNode
            };
        }
        #endregion

        /// <summary>
        /// 通知改变
        /// </summary>
        /// <param name="propertyName">属性名</param>
        private void Notify(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    

}
