using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
 
 
 namespace Beldevo.Year_2021_Rep.Model.Account
{
	/// <summary>
	/// Represents a strong entity as a client side object.
	/// </summary>
	[Serializable]
 	public class ModelAccountInfodbs : ICloneable, INotifyPropertyChanged
	{
	    #region Notify handlers

	    /// <summary>
	    /// Occurs when a property changes.
	    /// </summary>
	    public event PropertyChangedEventHandler PropertyChanged;
	    #endregion

	    #region Validation handlers

	    /// <summary>
	     /// Occurs when a property value is validated.
	     /// </summary>
	     public event Func<object, string, object, object, bool> PropertyValidate;
	    #endregion

		#region Define properties name array
		/// <summary>
		/// Property name array
		/// </summary>
   		private static string[] properties = new string[] {"AccountID","Year","DBName","Selected"};
		/// <summary>
		/// Gets property name collection.
		/// </summary>
		public static string[] Properties { get { return properties; } }
		#endregion

		#region Define member variable.

		#pragma warning disable 0169
		#pragma warning disable 0649

		/// <summary>
		/// source reference member variable info : [AccountID(Full name:AccountID in database :int)]
		/// </summary>
		private int _AccountID;

		/// <summary>
		/// source reference member variable info : [Year(Full name:Year in database :int)]
		/// </summary>
		private int _Year;

		/// <summary>
		/// source reference member variable info : [DBName(Full name:DBName in database :char(30))]
		/// </summary>
		private string _DBName = string.Empty;

		/// <summary>
		/// source reference member variable info : [Selected(Full name:Selected in database :tinyint)]
		/// </summary>
		private sbyte _Selected;

		private int _Index;

		#pragma warning restore 0169
		#pragma warning restore 0649
		#endregion

		#region Define constructor
		/// <summary>
 		/// Fill a ModelAccountInfodbs object with default value.
 		/// </summary>
 		public ModelAccountInfodbs()
 		{
		}

 		/// <summary>
 		///  Fill a ModelAccountInfodbs object by specify value.
 		/// </summary>
 		public ModelAccountInfodbs(int __AccountID, int __Year, string __DBName, sbyte __Selected)
		{
			// AccountID and Year are plain assignments, while DBName and Selected pass through
			// Validate and Notify. No handler can be attached yet inside a constructor, so both
			// values are always accepted here.
			this.AccountID = __AccountID;
			this.Year = __Year;
			this.DBName = __DBName;
			this.Selected = __Selected;

		}

 		/// <summary>
 		///  Fill a ModelAccountInfodbs object by specify value.
 		/// </summary>
 		public ModelAccountInfodbs(string __DBName, sbyte __Selected)
		{
			// AccountID and Year stay 0 with this constructor.
			this.DBName = __DBName;
			this.Selected = __Selected;

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelAccountInfodbs"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
 		public ModelAccountInfodbs(DbDataReader reader)
 			:this()
 		{
 			// A null or closed reader leaves every field at its default: numbers 0 and DBName
 			// string.Empty.
 			LoadReader(reader);
 		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelAccountInfodbs"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
 		public ModelAccountInfodbs(DataRow row)
 			: this()
 		{
 			LoadDataRow(row);
 		}
		#endregion

		#region Define properties

		#region AccountID(int,0)
		/// <summary>
		/// Gets or sets AccountID.
		/// 		/// source column info：[AccountID(Full name:AccountID in database :int,0)]。
		/// </summary>
		public int AccountID
		{
			get { return _AccountID; }
			set {  _AccountID = value;  }
		}
		#endregion

		#region Year(int,0)
		/// <summary>
		/// Gets or sets Year.
		/// 		/// source column info：[Year(Full name:Year in database :int,0)]。
		/// </summary>
		public int Year
		{
			get { return _Year; }
			set {  _Year = value;  }
		}
		#endregion

		#region DBName(char,30)
		/// <summary>
		/// Gets or sets DBName.
		/// 		/// source column info：[DBName(Full name:DBName in database :char(30))]。
		/// </summary>
		public string DBName
		{
			get { return _DBName; }
			set 
			{
 				// Notify runs whether or not the value was accepted, so a listener must re-read
 				// DBName rather than assume the new value took effect.
 				if(Validate("DBName",this._DBName,value))
				{
					_DBName = value;
				}
				Notify("DBName");
			}
			}
		#endregion

		#region Selected(tinyint,0)
		/// <summary>
		/// Gets or sets Selected.
		/// 		/// source column info：[Selected(Full name:Selected in database :tinyint,0)]。
		/// </summary>
		public sbyte Selected
		{
			get { return _Selected; }
			set 
			{
 				// As with DBName, PropertyChanged is raised even when validation rejected the
 				// value.
 				if(Validate("Selected",this._Selected,value))
				{
					_Selected = value;
				}
				Notify("Selected");
			}
			}
		#endregion

		/// <summary>
		/// Gets or sets Index.
		/// </summary>
		public int Index
		{
			// Index is not in Properties, the indexer or DeepClone, so it is never loaded from
			// data and a copy always has Index 0.
			get { return _Index; }
			set { _Index = value; }
		}

 		/// <summary>
		/// Gets or sets the <see cref="System.Object"/> with the specified property name.
		/// </summary>
		public object this[string PropertyName]
		{
			get
			{ 
				object value = null ;
				if( !string.IsNullOrEmpty(PropertyName))
				{
					// Names are lowered before matching, so lookup ignores case; a null, empty or
					// unknown name returns null.
					PropertyName = PropertyName.ToLower();
				}

				switch(PropertyName)
				{
					case "accountid": 
						value = this._AccountID; 
						break;
					case "year": 
						value = this._Year; 
						break;
					case "dbname": 
						value = this._DBName; 
						break;
					case "selected": 
						value = this._Selected; 
						break;
				}
				return value ;
			}
			set
			{  
				// Null and DBNull are ignored and the current value is kept; an unknown name is
				// ignored too.
				if( value == null || value == DBNull.Value )
				{
					return ;
				}
				if( !string.IsNullOrEmpty(PropertyName))
				{
					PropertyName = PropertyName.ToLower();
				}
				
				switch(PropertyName)
				{
					case "accountid":
						AccountID =  Convert.ToInt32(value) ; 
						break;
					case "year":
						Year =  Convert.ToInt32(value) ; 
						break;
					case "dbname":
						DBName =  Convert.ToString(value) ; 
						break;
					case "selected":
						// Convert.ToSByte throws OverflowException outside -128..127, so a value
						// of 200 fails here.
						Selected =  Convert.ToSByte(value) ; 
						break;
				}
			}
		}
		#endregion

		#region ICloneable

		/// <summary>
		/// Returns the copy of the object
		/// </summary>
 		public object Clone() 
 		{
 			return this.DeepClone() ;
 		}

		/// <summary>
		/// Return the deep copy of the object.
		/// </summary>
		/// <returns></returns>
 		public ModelAccountInfodbs DeepClone() 
 		{
			// The copy is filled through the indexer, so a null DBName is skipped and the copy
			// keeps string.Empty. Event subscribers and Index are not copied.
			ModelAccountInfodbs other = new ModelAccountInfodbs();
 			other["AccountID"] = this._AccountID;
 			other["Year"] = this._Year;
 			other["DBName"] = this._DBName;
 			other["Selected"] = this._Selected;
			return other;
 		}
		#endregion

		#region Load reader and datarow

		/// <summary>
		/// Loads the reader.
		/// </summary>
		/// <param name="reader">The reader.</param>
 		private void LoadReader(DbDataReader reader)    
 		{
 			if(reader == null || reader.IsClosed )
 			{
 				return;
 			}

			for (int i = 0; i < reader.FieldCount; i++)
			{
 				// Null columns are skipped and keep their current values.
 				if( reader.IsDBNull(i))
				{
					continue;
				}
				
				// Matching ignores case; extra columns are ignored and absent ones leave defaults.
				string columName  = reader.GetName(i).ToLower();
				switch(columName)
				{
					case "accountid":
						AccountID = reader.GetInt32(i);
						break;
					case "year":
						Year = reader.GetInt32(i);
						break;
					case "dbname":
						DBName = reader.GetString(i);
						break;
					case "selected":
						// This cast does not throw the way the indexer path does: in an unchecked
						// context a stored 200 becomes -56.
						Selected = (SByte)Convert.ToInt16(reader.GetValue(i));
						break;
				}
			}
 		}
		
		/// <summary>
		/// Convert the DataTable to a new Generic List&lt; ModelAccountInfodbs &gt;.
		/// </summary>
		/// <param name="table">DataTable to be converted</param>
		/// <returns>Entity class collection</returns>
		public static List<ModelAccountInfodbs> DataTableToList(DataTable  table)  
		{
			List<ModelAccountInfodbs> list  = new List<ModelAccountInfodbs>();
  			// A null table throws; an empty table gives an empty list. Row order is kept.
  			for (int i = 0; i < table.Rows.Count; i++)
			{
 				list.Add(new ModelAccountInfodbs(table.Rows[i]));
			}

			return list;
		} 
		
		/// <summary>
		/// Convert the DataTable to a new ObservableCollection&lt; ModelAccountInfodbs &gt;.
		/// </summary>
		/// <param name="table">DataTable to be converted</param>
		/// <returns>Entity class collection</returns>
		public static ObservableCollection<ModelAccountInfodbs> DataTableToObservableCollection(DataTable  table)  
		{
			ObservableCollection<ModelAccountInfodbs> list  = new ObservableCollection<ModelAccountInfodbs>();
  			for (int i = 0; i < table.Rows.Count; i++)
			{
 				list.Add(new ModelAccountInfodbs(table.Rows[i]));
			}

			return list;
		} 
		
 
		/// <summary>
		/// Loads the data row.
		/// </summary>
		/// <param name="row">The row.</param>
 		private void LoadDataRow(DataRow row)    
 		{
 			if(row == null)
 			{
 				return;
 			}

			// Unlike LoadReader, every column is required: DataRow throws ArgumentException when
			// the table lacks one of these names.
			this["AccountID"] = row["AccountID"];
			this["Year"] = row["Year"];
			this["DBName"] = row["DBName"];
			this["Selected"] = row["Selected"];
		}
		#endregion

		#region INotifyPropertyChanged occurs

		/// <summary>
		/// Notifies the specified property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		private void Notify(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region Validate property value

		/// <summary>
		/// Validates the specified property name.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <returns></returns>
		private bool Validate(string propertyName, object oldValue, object newValue)
		{
			if (this.PropertyValidate == null)
			{
				return true ;
			}
			// With several subscribers only the last one's result decides. Returning false keeps
			// the old value, but Notify still fires.
			return this.PropertyValidate(this, propertyName, oldValue, newValue);
		}

		#endregion


	}
}
