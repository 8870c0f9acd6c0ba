/*
 * Holds two values, the Int16 CXFLDM and the string CXFLMC, plus an IsChecked flag, and fills them
 * from a DbDataReader, a DataRow or a whole DataTable. Loading from a DataRow and cloning both go
 * through the string indexer, which lowercases the name, ignores null and DBNull values and calls
 * the private setters. Each CXFLMC write first asks any PropertyValidate handlers and then always
 * raises PropertyChanged; CXFLDM is stored without either step. The static converters build one
 * object per DataTable row, in row order.
 */
using System; 
using System.Collections.Generic; 
using System.Data.Common;
using System.Data;
using System.Text; 
using System.ComponentModel; 
using System.Collections.ObjectModel;


namespace Beldevo.Year_2021_Rep.Model
{
    [Serializable]
    public class ModelCxfldmInfo : ICloneable, INotifyPropertyChanged
    {
        #region Constractor

		public ModelCxfldmInfo()
		{
		}
		/// <summary>
		/// Both values go through the private setters; no handler can be attached yet during
		/// construction, so validation always passes and no notification reaches anyone.
		/// </summary>
		public ModelCxfldmInfo(
			Int16 __CXFLDM,
			string __CXFLMC
		)
		{
			this.CXFLDM = __CXFLDM;
			this.CXFLMC = __CXFLMC;
		}
		/// <summary>
		/// CXFLDM keeps its default of 0 here.
		/// </summary>
		public ModelCxfldmInfo(
			string __CXFLMC
		)
		{
			this.CXFLMC = __CXFLMC;
		}
		/// <summary>
		/// Reads only the reader's current row, so the caller must already have called Read and got
		/// true.
		/// </summary>
		public ModelCxfldmInfo(DbDataReader reader):this()
		{			
			this.LoadReader(reader);		
		}   
		public ModelCxfldmInfo(DataRow row):this()   
		{	
			this.LoadDataRow(row);   
		}
        #endregion Constractor

        #region Field

        private Int16 _CXFLDM;
        private string _CXFLMC = string.Empty;

        #endregion Field

        #region Property

	public Int16 CXFLDM
	{
		get
		{
			return _CXFLDM;
		}
		// Private, so outside code changes CXFLDM only through the indexer or the loaders; unlike
		// CXFLMC, it neither validates nor notifies.
		private set
		{
			 _CXFLDM = value;
		}
	}
	
	public string CXFLMC
	{
		get
		{
			return _CXFLMC;
		}
		private set
		{ 
			// If a handler returns false the old text is kept, but PropertyChanged is still raised
			// below, so a listener re-reading the property sees the unchanged value.
			if(this.Validate("CXFLMC",this._CXFLMC,value))
			{
				this._CXFLMC = value;
			}
			this.Notify("CXFLMC");
		}
	}
    /// <summary>
    /// 是否已查
    /// </summary>
    private bool _IsChecked;
    public bool IsChecked
    {
        get { return _IsChecked; }
        set { _IsChecked = value; Notify("IsChecked"); }
    }

    #endregion Property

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
			// Lowercasing makes lookup case-insensitive, e.g. "CxFlDm" matches "cxfldm"; a null
			// name skips this and matches no case, so the result is null, as for any unknown name.
			if(!String.IsNullOrEmpty(PropertyName))
			{  
				PropertyName= PropertyName.ToLower();
			}			
			switch(PropertyName)				
			{			
				case "cxfldm":					
					retValue = this._CXFLDM;					
					break ;				
				case "cxflmc":					
					retValue = this._CXFLMC;					
					break ;							
			}			
			return retValue;		
		}		
		set		
		{			
			// Null and DBNull assignments are dropped, so a DBNull column leaves the earlier value
			// (0 or empty) in place.
			if ( value != null && value != DBNull.Value )			
			{				
				if(!String.IsNullOrEmpty(PropertyName))
				{  
					PropertyName= PropertyName.ToLower();
				}
				switch(PropertyName)					
				{			
					case "cxfldm":						
						// Convert.ToInt16 throws OverflowException outside -32768..32767, e.g. for
						// 40000, and FormatException for non-numeric text such as "abc".
						this.CXFLDM = Convert.ToInt16(value);						
						break ;					
					case "cxflmc":						
						this.CXFLMC = Convert.ToString(value);						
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
		public ModelCxfldmInfo DeepClone()    
		{    
			// Copies through the indexer, so the new object's setters run; it has no handlers yet,
			// so Validate accepts and Notify raises nothing.
			ModelCxfldmInfo retItem = new ModelCxfldmInfo();   
				        
			retItem["CXFLDM"] = this._CXFLDM;						        
			retItem["CXFLMC"] = this._CXFLMC;						
			return retItem;   
		}  
		#endregion ICloneable Members		
									
		#region method			
		private void LoadReader(DbDataReader reader)		
		{			
			// A null or closed reader leaves the object at its defaults without throwing.
			if(reader!= null && !reader.IsClosed )			
			{				
				for(int i = 0; i < reader.FieldCount; i++)				
				{					
					// DBNull columns are skipped, and columns whose lowercased names match no case
					// are ignored.
					if(!reader.IsDBNull(i))					
					{										
						string fieldName= reader.GetName(i).ToLower();												
						switch(fieldName)						
						{									
							case "cxfldm":								
								// GetInt16 needs the column to hold a 16-bit integer; a column of
								// another numeric type can throw InvalidCastException.
								this.CXFLDM= reader.GetInt16(i);								
								break ;							
							case "cxflmc":								
								this.CXFLMC= reader.GetString(i);								
								break ;
						}									
					}				
				}			
			}		
		}
		/// <summary>
		/// The table must not be null; an empty table gives an empty list.
		/// </summary>
		public static List<ModelCxfldmInfo> DataTableToList(DataTable table)
		{
			List<ModelCxfldmInfo> retItems = new List<ModelCxfldmInfo>();
			for(int i =0;i<table.Rows.Count;i++)
			{
				retItems.Add(new ModelCxfldmInfo(table.Rows[i])  );
			}
			return retItems;
		}
		public static ObservableCollection<ModelCxfldmInfo> DataTableToObservableCollection(DataTable table)
		{
			ObservableCollection<ModelCxfldmInfo> retItems = new ObservableCollection<ModelCxfldmInfo>();
			for(int i =0;i<table.Rows.Count;i++)
			{
				retItems.Add(new ModelCxfldmInfo(table.Rows[i])  );
			}
			return retItems;
		}		
		private void LoadDataRow(DataRow row)		
		{			
			if(row != null)			
			{								
				// DataRow's string indexer throws ArgumentException when a column is missing, so
				// the source table must contain both names.
				this["CXFLDM"] = row["CXFLDM"];												
				this["CXFLMC"] = row["CXFLMC"];							
			}		
		}
        #endregion method

        #region members
		/// <summary>
		/// Names are spelled as the indexer accepts them.
		/// </summary>
		public static string[] Properties		
		{			
			get{ return _Properties;}		
		}		
		
		private static string[] _Properties = new string[] 		
		{																																			
			"CXFLDM",						
			"CXFLMC",		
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
            // The null check keeps Notify harmless when no one is subscribed.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// With no handler attached every change is accepted; with several handlers attached, only
        /// the last one's return value counts, because invoking a multicast delegate yields the
        /// last result.
        /// </summary>
        private bool Validate(string propertyName, object oldValue, object newValue)
        {
            return (this.PropertyValidate == null || this.PropertyValidate(this, propertyName, oldValue, newValue)); 
        }

        #endregion
    }
}
