/*
 * Describes one entry made of several Int16 and string values, and also acts as a tree node:
 * Children holds sub-nodes, while IsLeafNode and ZBSingleChecked hold extra state. Objects are
 * filled from a DbDataReader, from a DataRow through the case-insensitive string indexer, or from
 * a whole DataTable, and DeepClone copies a node together with its entire subtree. Most setters
 * ask PropertyValidate handlers before storing and then always raise PropertyChanged; ID,
 * IsLeafNode, DQDM and DQMC skip validation, and ID and IsLeafNode raise nothing. DQDM and DQMC
 * are reached only through their own properties, never through the indexer, the loaders or
 * Properties.
 */
using System; 
using System.Collections.Generic; 
using System.Text; 
using System.ComponentModel; 
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;

namespace Beldevo.Year_2021_Rep.Model
{
    [Serializable]
    public class ModelZBInfo : ICloneable, INotifyPropertyChanged
    {
        #region property

        private bool _ZBSingleChecked;
        /// <summary>
        /// When a handler rejects a change the flag keeps its old value, yet PropertyChanged is
        /// still raised, so a binding that re-reads the property shows the old value again.
        /// </summary>
        public bool ZBSingleChecked
        {
            get { return this._ZBSingleChecked; }
            set {
                if (this.Validate("ZBSingleChecked", this._ZBSingleChecked, value)) {
                    this._ZBSingleChecked = value;
                }
                this.Notify("ZBSingleChecked");
                
            }
        }
        /// <summary>
        /// Defaults to true, and its setter raises no PropertyChanged, so a binding does not learn
        /// of later changes on its own.
        /// </summary>
        private bool _IsLeafNode = true;
        public bool IsLeafNode
        {
            get { return this._IsLeafNode; }
            set { this._IsLeafNode = value; }
        }
        /// <summary>
        /// Created once per object and exposed without a setter, so callers add and remove
        /// sub-nodes on this collection instead of replacing it; each change raises
        /// CollectionChanged.
        /// </summary>
        private ObservableCollection<ModelZBInfo> _children=new ObservableCollection<ModelZBInfo>();
        public ObservableCollection<ModelZBInfo> Children
        {
            get { return _children; }
        }
        #endregion property

        #region constractor

        public ModelZBInfo()
        {
        }
        /// <summary>
        /// Sets every value through the public setters; DQDM, DQMC, IsLeafNode, ZBSingleChecked and
        /// Children keep their defaults.
        /// </summary>
        public ModelZBInfo(
            Int16 __ID,
            string __ZBBH,
            string __TableName,
            Int16 __LSJBDM,
            string __LSJBMC,
            string __Biaoti1,
            string __Biaoti2,
            string __Biaoti3,
            string __Shuoming,
            string __Tablenameex,
            Int16 __IsZhuBiao,
            string __GroupBH,
            string __GroupName
        )
        {
            this.ID = __ID;
            this.ZBBH = __ZBBH;
            this.TableName = __TableName;
            this.LSJBDM = __LSJBDM;
            this.LSJBMC = __LSJBMC;
            this.biaoti1 = __Biaoti1;
            this.biaoti2 = __Biaoti2;
            this.biaoti3 = __Biaoti3;
            this.shuoming = __Shuoming;
            this.tablenameex = __Tablenameex;
            this.IsZhuBiao = __IsZhuBiao;
            this.GroupBH = __GroupBH;
            this.GroupName = __GroupName;
        }
        /// <summary>
        /// Same as the full constructor minus ID, which stays 0.
        /// </summary>
        public ModelZBInfo(
            string __ZBBH,
            string __TableName,
            Int16 __LSJBDM,
            string __LSJBMC,
            string __Biaoti1,
            string __Biaoti2,
            string __Biaoti3,
            string __Shuoming,
            string __Tablenameex,
            Int16 __IsZhuBiao,
            string __GroupBH,
            string __GroupName
        )
        {
            this.ZBBH = __ZBBH;
            this.TableName = __TableName;
            this.LSJBDM = __LSJBDM;
            this.LSJBMC = __LSJBMC;
            this.biaoti1 = __Biaoti1;
            this.biaoti2 = __Biaoti2;
            this.biaoti3 = __Biaoti3;
            this.shuoming = __Shuoming;
            this.tablenameex = __Tablenameex;
            this.IsZhuBiao = __IsZhuBiao;
            this.GroupBH = __GroupBH;
            this.GroupName = __GroupName;
        }
        /// <summary>
        /// Reads only the reader's current row, so Read must already have returned true.
        /// </summary>
        public ModelZBInfo(DbDataReader reader):this()
        {
            this.LoadReader(reader);
        }
        public ModelZBInfo(DataRow row):this()
        {
            this.LoadDataRow(row);
        }
        #endregion constractor

        #region field

        private Int16 _ID;
        private string _ZBBH= string.Empty ;
        private string _TableName= string.Empty ;
        private Int16 _LSJBDM;
        private string _LSJBMC= string.Empty ;
        private string _Biaoti1= string.Empty;
        private string _Biaoti2 = string.Empty;
        private string _Biaoti3 = string.Empty;
        private string _Shuoming = string.Empty;
        private string _Tablenameex = string.Empty;
        private Int16 _IsZhuBiao;
        private string _GroupBH = string.Empty;
        private string _GroupName = string.Empty;
        private string _dqdm = string.Empty;
        /// <summary>
        /// Unlike the other strings, this one starts as null, so DQMC returns null until it is set.
        /// </summary>
        private string _dqmc;
        #endregion field

        #region property
		
		public Int16 ID
		{
			get
			{
				return _ID;
			}
            // ID bypasses both PropertyValidate and PropertyChanged, so bindings are not told when
            // it changes.
            set
            {
                _ID = value;
            }
        }
		public string ZBBH
		{
			get
			{
				return _ZBBH;
			}
			// A rejected value is discarded but Notify still runs; the same
			// validate-then-always-notify pattern repeats in each setter through GroupName.
			set
			{ 
				if(this.Validate("ZBBH",this._ZBBH,value)){
					this._ZBBH = value;
				}
				this.Notify("ZBBH");
			}
		}
		public string TableName
		{
			get
			{
				return _TableName;
			}
			set
			{ 
					if(this.Validate("TableName",this._TableName,value))
					{
						this._TableName = value;
					}
					this.Notify("TableName");
			}
		}
		/// <summary>
		/// The Int16 old and new values are boxed when passed to Validate, so handlers receive
		/// short objects for LSJBDM and IsZhuBiao.
		/// </summary>
		public Int16 LSJBDM
		{
			get
			{
				return _LSJBDM;
			}
			set
			{
				if(this.Validate("LSJBDM",this._LSJBDM,value))
				{
					this._LSJBDM = value;
				}
				this.Notify("LSJBDM");
			}
		}
		public string LSJBMC
		{
			get
			{
				return _LSJBMC;
			}
			set
			{
				if(this.Validate("LSJBMC",this._LSJBMC,value))
				{
					this._LSJBMC = value;
				}
				this.Notify("LSJBMC");
			}
		}
		public string biaoti1
		{
			get
			{
				return _Biaoti1;
			}
			set
			{
				if(this.Validate("biaoti1",this._Biaoti1,value))
				{
					this._Biaoti1 = value;
				}
				this.Notify("biaoti1");
			}
		}
		public string biaoti2
		{
			get
			{
				return _Biaoti2;
			}
			set
			{
				if(this.Validate("biaoti2",this._Biaoti2,value))
				{
					this._Biaoti2 = value;
				}
				this.Notify("biaoti2");
			}
		}
		public string biaoti3
		{
			get
			{
				return _Biaoti3;
			}
			set
			{
				if(this.Validate("biaoti3",this._Biaoti3,value))
				{
					this._Biaoti3 = value;
				}
				this.Notify("biaoti3");
			}
		}
		public string shuoming
		{
			get
			{
				return _Shuoming;
			}
			set
			{
				if(this.Validate("shuoming",this._Shuoming,value))
				{
					this._Shuoming = value;
				}
				this.Notify("shuoming");
			}
		}
		public string tablenameex
		{
			get
			{
				return _Tablenameex;
			}
			set
			{
				if(this.Validate("tablenameex",this._Tablenameex,value))
				{
					this._Tablenameex = value;
				}
				this.Notify("tablenameex");
			}
		}
		public Int16 IsZhuBiao
		{
			get
			{
				return _IsZhuBiao;
			}
			set
			{
				if(this.Validate("IsZhuBiao",this._IsZhuBiao,value))
				{
					this._IsZhuBiao = value;
				}
				this.Notify("IsZhuBiao");
			}
		}
		public string GroupBH
		{
			get
			{
				return _GroupBH;
			}
			set
			{
				if(this.Validate("GroupBH",this._GroupBH,value))
				{
					this._GroupBH = value;
				}
				this.Notify("GroupBH");
			}
		}
		public string GroupName
		{
			get
			{
				return _GroupName;
			}
			set
			{
				if(this.Validate("GroupName",this._GroupName,value))
				{
					this._GroupName = value;
				}
				this.Notify("GroupName");
			}
		}

        /// <summary>
        /// DQDM and DQMC store any value, null included, with no validation, and always notify.
        /// </summary>
        public string DQDM
        {
            get { return _dqdm; }
            set { _dqdm = value;
            Notify("DQDM"); }
        }
        public string DQMC
        {
            get { return _dqmc; }
            set { _dqmc = value ;
            Notify("DQMC");
            }
        }

    #endregion property

    #region indexer
    /// <summary>		
	/// 属性索引器(暂不支持导航属性和只读属性);		
	/// 输入 属性名称 以获得对应属性值，默认返回 null。	
	/// 对类的某个属性赋值时通过索引赋值: obj["属性名"] = 值;		
	/// 注意，索引器不区分大小写。		
	/// </summary>		
	public object this[string PropertyName]		
	{			
		get			
		{				
			object retValue = null;				
			// Lowercasing makes the name match case-insensitively, e.g. "TABLENAME" and
			// "TableName" both hit "tablename"; null and unknown names, including DQDM and DQMC,
			// fall through and return null.
			if(!String.IsNullOrEmpty(PropertyName))
			{  
				PropertyName= PropertyName.ToLower();
			}			
			switch(PropertyName)				
			{			
				case "id":					
					retValue = this._ID;					
					break ;				
				case "zbbh":					
					retValue = this._ZBBH;					
					break ;				
				case "tablename":					
					retValue = this._TableName;					
					break ;				
				case "lsjbdm":					
					retValue = this._LSJBDM;					
					break ;				
				case "lsjbmc":					
					retValue = this._LSJBMC;					
					break ;				
				case "biaoti1":					
					retValue = this._Biaoti1;					
					break ;				
				case "biaoti2":					
					retValue = this._Biaoti2;					
					break ;				
				case "biaoti3":					
					retValue = this._Biaoti3;					
					break ;				
				case "shuoming":					
					retValue = this._Shuoming;					
					break ;				
				case "tablenameex":					
					retValue = this._Tablenameex;					
					break ;				
				case "iszhubiao":					
					retValue = this._IsZhuBiao;					
					break ;				
				case "groupbh":					
					retValue = this._GroupBH;					
					break ;				
				case "groupname":					
					retValue = this._GroupName;					
					break ;							
			}			
			return retValue;		
		}		
		set		
		{			
			// Null and DBNull are ignored, so a DBNull column leaves the earlier value untouched;
			// unknown names are ignored without error as well.
			if ( value != null && value != DBNull.Value )			
			{				
				if(!String.IsNullOrEmpty(PropertyName))
				{  
					PropertyName= PropertyName.ToLower();
				}
				switch(PropertyName)					
				{			
					case "id":						
						// Convert.ToInt16 accepts boxed numbers and numeric strings, e.g. "12"
						// becomes 12, but throws OverflowException above 32767 or below -32768 and
						// FormatException for non-numeric text.
						this.ID = Convert.ToInt16(value);						
						break ;					
					case "zbbh":						
						this.ZBBH = Convert.ToString(value);						
						break ;					
					case "tablename":						
						this.TableName = Convert.ToString(value);						
						break ;					
					case "lsjbdm":						
						this.LSJBDM = Convert.ToInt16(value);						
						break ;					
					case "lsjbmc":						
						this.LSJBMC = Convert.ToString(value);						
						break ;					
					case "biaoti1":						
						this.biaoti1 = Convert.ToString(value);						
						break ;					
					case "biaoti2":						
						this.biaoti2 = Convert.ToString(value);						
						break ;					
					case "biaoti3":						
						this.biaoti3 = Convert.ToString(value);						
						break ;					
					case "shuoming":						
						this.shuoming = Convert.ToString(value);						
						break ;					
					case "tablenameex":						
						this.tablenameex = Convert.ToString(value);						
						break ;					
					case "iszhubiao":						
						this.IsZhuBiao = Convert.ToInt16(value);						
						break ;					
					case "groupbh":						
						this.GroupBH = Convert.ToString(value);						
						break ;					
					case "groupname":						
						this.GroupName = Convert.ToString(value);						
						break ;									
				}			
			}		
		}	
	}	
	#endregion indexer

		#region ICloneable Members		
		/// <summary>    
		/// 克隆，用户界面逻辑处理通常需要克隆。	
		/// </summary>    
		/// <returns></returns>    
		public object Clone()    
		{   
			return this.DeepClone();   
		}  
		
		/// <summary>    
		///	克隆，用户界面逻辑处理通常需要克隆。	
		/// </summary>    
		/// <returns></returns>    
		public ModelZBInfo DeepClone()    
		{    
			// The initializer assigns through the public setters, so the copy runs Validate and
			// Notify; with no handlers attached yet, these accept everything and raise nothing.
			// Event subscriptions are not carried over to the copy.
			ModelZBInfo clone = new ModelZBInfo()    
			{    	
	ID = this._ID,	
	ZBBH = this._ZBBH,	
	TableName = this._TableName,	
	LSJBDM = this._LSJBDM,	
	LSJBMC = this._LSJBMC,	
	biaoti1 = this._Biaoti1,	
	biaoti2 = this._Biaoti2,	
	biaoti3 = this._Biaoti3,	
	shuoming = this._Shuoming,	
	tablenameex = this._Tablenameex,	
	IsZhuBiao = this._IsZhuBiao,	
	GroupBH = this._GroupBH,	
	GroupName = this._GroupName,	
	DQDM = this._dqdm,	
	DQMC = this._dqmc,	
	IsLeafNode = this._IsLeafNode,	
	ZBSingleChecked = this._ZBSingleChecked,	

			} ;    
			// Each child is cloned recursively, so the copy shares no nodes with the original; a
			// node placed among its own descendants would make this recursion run until the stack
			// overflows.
			foreach (ModelZBInfo child in this._children)
			{
				clone.Children.Add(child.DeepClone());
			}
			return clone;
		}   

		#endregion ICloneable Members		
									
		#region method			
		private void LoadReader(DbDataReader reader)		
		{			
			// A null or closed reader leaves every value at its default without throwing.
			if(reader!= null && !reader.IsClosed )			
			{				
				for(int i = 0; i < reader.FieldCount; i++)				
				{					
					// DBNull columns are skipped and columns with unmatched names are ignored, so
					// the query may return extra columns or only some of these.
					if(!reader.IsDBNull(i))					
					{										
						string fieldName= reader.GetName(i).ToLower();												
						switch(fieldName)						
						{									
							case "id":								
								// GetInt16 needs the column to be a 16-bit integer; an Int32 or
								// decimal column can throw InvalidCastException.
								this.ID= reader.GetInt16(i);								
								break ;							
							case "zbbh":								
								this.ZBBH= reader.GetString(i);								
								break ;							
							case "tablename":								
								this.TableName= reader.GetString(i);								
								break ;							
							case "lsjbdm":								
								this.LSJBDM= reader.GetInt16(i);								
								break ;							
							case "lsjbmc":								
								this.LSJBMC= reader.GetString(i);								
								break ;							
							case "biaoti1":								
								this.biaoti1= reader.GetString(i);								
								break ;							
							case "biaoti2":								
								this.biaoti2= reader.GetString(i);								
								break ;							
							case "biaoti3":								
								this.biaoti3= reader.GetString(i);								
								break ;							
							case "shuoming":								
								this.shuoming= reader.GetString(i);								
								break ;							
							case "tablenameex":								
								this.tablenameex= reader.GetString(i);								
								break ;							
							case "iszhubiao":								
								this.IsZhuBiao= reader.GetInt16(i);								
								break ;							
							case "groupbh":								
								this.GroupBH= reader.GetString(i);								
								break ;							
							case "groupname":								
								this.GroupName= reader.GetString(i);								
								break ;
						}									
					}				
				}			
			}		
		}
		/// <summary>
		/// Builds one node per row in row order; the table must not be null. The nodes come back
		/// flat, each with empty Children and IsLeafNode true.
		/// </summary>
		public static List<ModelZBInfo> DataTableToList(DataTable table)
		{
			List<ModelZBInfo> retItems = new List<ModelZBInfo>();

			for(int i =0;i<table.Rows.Count;i++)
			{
				retItems.Add(new ModelZBInfo(table.Rows[i])  );
			}
			return retItems;
		}
		/// <summary>
		/// Same conversion as DataTableToList, but returns an ObservableCollection that raises
		/// change events as items are later added or removed.
		/// </summary>
		public static ObservableCollection<ModelZBInfo> DataTableToObservableCollection(DataTable table)
		{
			ObservableCollection<ModelZBInfo> retItems = new ObservableCollection<ModelZBInfo>();

			for(int i =0;i<table.Rows.Count;i++)
			{
				retItems.Add(new ModelZBInfo(table.Rows[i])  );
			}
			return retItems;
		}		
		private void LoadDataRow(DataRow row)		
		{			
			if(row != null)			
			{								
				// DataRow's string indexer throws ArgumentException for a missing column, so the
				// table must carry every column named below; each value then passes through the
				// indexer setter, which converts it and skips DBNull.
				this["ID"] = row["ID"];												
				this["ZBBH"] = row["ZBBH"];												
				this["TableName"] = row["TableName"];												
				this["LSJBDM"] = row["LSJBDM"];												
				this["LSJBMC"] = row["LSJBMC"];												
				this["biaoti1"] = row["biaoti1"];												
				this["biaoti2"] = row["biaoti2"];												
				this["biaoti3"] = row["biaoti3"];												
				this["shuoming"] = row["shuoming"];												
				this["biaoti2ex"] = row["biaoti2ex"];												
				this["tablenameex"] = row["tablenameex"];												
				this["IsZhuBiao"] = row["IsZhuBiao"];												
				this["GroupBH"] = row["GroupBH"];												
				this["GroupName"] = row["GroupName"];							
			}		
		}
		#endregion method		
		
		#region members
		
		/// <summary>
		/// Returns the shared static array with the same names, in the same order, that LoadDataRow
		/// reads.
		/// </summary>
		public static string[] Properties		
		{			
			get{ return _Properties;}		
		}		
		
		private static string[] _Properties = new string[] 		
		{						
			"ID",						
			"ZBBH",						
			"TableName",						
			"LSJBDM",						
			"LSJBMC",						
			"biaoti1",						
			"biaoti2",						
			"biaoti3",						
			"shuoming",						
			"biaoti2ex",						
			"tablenameex",						
			"IsZhuBiao",						
			"GroupBH",						
			"GroupName",		
		};

        #endregion members


    #region INotifyPropertyChanged

        /// <summary>
        /// 属性改变事件
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 属性验证事件，
        /// 语法：
        ///     bool PropertyValidate(object sender, string propertyName, object oldValue, object newValue);
        /// </summary>
        public event Func<object, string, object, object, bool> PropertyValidate;

        private void Notify(string propertyName)
        {
            // The null check keeps Notify harmless when nothing is subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Returns true when no handler is attached; with several handlers only the last one's
        /// return value decides, because a multicast delegate yields the last result.
        /// </summary>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            return (this.PropertyValidate == null || this.PropertyValidate(this, propertyName, oldValue, newValue)); 
        }

    #endregion
    }
}
