using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Xml.Serialization; 
 namespace Beldevo.Year_2021_Rep.Model
{
	/// <summary>
	/// Represents a strong entity as a client side object.
	/// </summary>
	[Serializable]
 	public class ModelSchoolDataState : ICloneable, INotifyPropertyChanged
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
   		private static string[] properties = new string[] {"DWDM","DWOption","State","DataValid","NullDescription","TBR","FZR","TEL","UpdateTime"};
		/// <summary>
		/// Gets property name collection.
		/// </summary>
		public static string[] Properties { get { return properties; } }
		#endregion

		#region Define member variable.

		#pragma warning disable 0169
		#pragma warning disable 0649

		/// <summary>
		/// source reference member variable info : [DWDM(Full name:DWDM in database :nvarchar(100))]
		/// </summary>
		private string _DWDM = string.Empty;

		/// <summary>
		/// source reference member variable info : [DWOption(Full name:DWOption in database :tinyint)]
		/// </summary>
		private sbyte _DWOption;

		/// <summary>
		/// source reference member variable info : [State(Full name:State in database :tinyint)]
		/// </summary>
		private sbyte _State;

		/// <summary>
		/// source reference member variable info : [DataValid(Full name:DataValid in database :tinyint)]
		/// </summary>
		private sbyte _DataValid;

		/// <summary>
		/// source reference member variable info : [NullDescription(Full name:NullDescription in database :nvarchar(200))]
		/// </summary>
		private string _NullDescription = string.Empty;

		/// <summary>
		/// source reference member variable info : [TBR(Full name:TBR in database :nvarchar(50))]
		/// </summary>
		private string _TBR = string.Empty;

		/// <summary>
		/// source reference member variable info : [FZR(Full name:FZR in database :nvarchar(50))]
		/// </summary>
		private string _FZR = string.Empty;

		/// <summary>
		/// source reference member variable info : [TEL(Full name:TEL in database :nvarchar(20))]
		/// </summary>
		private string _TEL = string.Empty;

		/// <summary>
		/// source reference member variable info : [UpdateTime(Full name:UpdateTime in database :datetime)]
		/// </summary>
		private DateTime _UpdateTime;

		#pragma warning restore 0169
		#pragma warning restore 0649
		#endregion

		#region Define constructor
		/// <summary>
 		/// Fill a ModelSchoolDataState object with default value.
 		/// </summary>
 		public ModelSchoolDataState()
 		{
		}

 		/// <summary>
 		///  Fill a ModelSchoolDataState object by specify value.
 		/// </summary>
 		public ModelSchoolDataState(string __DWDM, sbyte __DWOption, sbyte __State, sbyte __DataValid, string __NullDescription, string __TBR, string __FZR, string __TEL, System.DateTime __UpdateTime)
		{
			// No handler can be attached yet, so Validate always passes and Notify raises nothing.
			// Null strings passed here are stored as null.
			this.DWDM = __DWDM;
			this.DWOption = __DWOption;
			this.State = __State;
			this.DataValid = __DataValid;
			this.NullDescription = __NullDescription;
			this.TBR = __TBR;
			this.FZR = __FZR;
			this.TEL = __TEL;
			this.UpdateTime = __UpdateTime;

		}

 		/// <summary>
 		///  Fill a ModelSchoolDataState object by specify value.
 		/// </summary>
 		public ModelSchoolDataState(sbyte __DWOption, sbyte __State, sbyte __DataValid, string __NullDescription, string __TBR, string __FZR, string __TEL, System.DateTime __UpdateTime)
		{
			// DWDM is not set by this overload and stays string.Empty.
			this.DWOption = __DWOption;
			this.State = __State;
			this.DataValid = __DataValid;
			this.NullDescription = __NullDescription;
			this.TBR = __TBR;
			this.FZR = __FZR;
			this.TEL = __TEL;
			this.UpdateTime = __UpdateTime;

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelSchoolDataState"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
 		public ModelSchoolDataState(DbDataReader reader)
 			:this()
 		{
 			// A null or closed reader leaves every field at its default without raising an error.
 			LoadReader(reader);
 		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ModelSchoolDataState"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
 		public ModelSchoolDataState(DataRow row)
 			: this()
 		{
 			LoadDataRow(row);
 		}
		#endregion

		#region Define properties

		#region DWDM(nvarchar,100)
		/// <summary>
		/// Gets or sets DWDM.
		/// 		/// source column info：[DWDM(Full name:DWDM in database :nvarchar(100))]。
		/// </summary>
		public string DWDM
		{
			get { return _DWDM; }
			// Unlike the other setters, DWDM is never passed to PropertyValidate and never raises
			// PropertyChanged.
			private set { _DWDM = value; }
		}
		#endregion

		#region DWOption(tinyint,0)
		/// <summary>
		/// Gets or sets DWOption.
		/// 		/// source column info：[DWOption(Full name:DWOption in database :tinyint,0)]。
		/// </summary>
		public sbyte DWOption
		{
			get { return _DWOption; }
			private set 
			{
 				// The change is raised even when the validator rejects the value and the old value
 				// is kept, so listeners must read the property again rather than assume the new
 				// value took.
 				if(Validate("DWOption",this._DWOption,value))
				{
					_DWOption = value;
				}
				Notify("DWOption");
			}
			}
		#endregion

		#region State(tinyint,0)
		/// <summary>
		/// Gets or sets State.
		/// 		/// source column info：[State(Full name:State in database :tinyint,0)]。
		/// </summary>
		public sbyte State
		{
			get { return _State; }
			private set 
			{
 				if(Validate("State",this._State,value))
				{
					_State = value;
				}
				Notify("State");
			}
			}
		#endregion

		#region DataValid(tinyint,0)
		/// <summary>
		/// Gets or sets DataValid.
		/// 		/// source column info：[DataValid(Full name:DataValid in database :tinyint,0)]。
		/// </summary>
		public sbyte DataValid
		{
			get { return _DataValid; }
			private set 
			{
 				if(Validate("DataValid",this._DataValid,value))
				{
					_DataValid = value;
				}
				Notify("DataValid");
			}
			}
		#endregion

		#region NullDescription(nvarchar,200)
		/// <summary>
		/// Gets or sets NullDescription.
		/// 		/// source column info：[NullDescription(Full name:NullDescription in database :nvarchar(200))]。
		/// </summary>
		public string NullDescription
		{
			get { return _NullDescription; }
			private set 
			{
 				if(Validate("NullDescription",this._NullDescription,value))
				{
					_NullDescription = value;
				}
				Notify("NullDescription");
			}
			}
		#endregion

		#region TBR(nvarchar,50)
		/// <summary>
		/// Gets or sets TBR.
		/// 		/// source column info：[TBR(Full name:TBR in database :nvarchar(50))]。
		/// </summary>
		public string TBR
		{
			get { return _TBR; }
			private set 
			{
 				if(Validate("TBR",this._TBR,value))
				{
					_TBR = value;
				}
				Notify("TBR");
			}
			}
		#endregion

		#region FZR(nvarchar,50)
		/// <summary>
		/// Gets or sets FZR.
		/// 		/// source column info：[FZR(Full name:FZR in database :nvarchar(50))]。
		/// </summary>
		public string FZR
		{
			get { return _FZR; }
			private set 
			{
 				if(Validate("FZR",this._FZR,value))
				{
					_FZR = value;
				}
				Notify("FZR");
			}
			}
		#endregion

		#region TEL(nvarchar,20)
		/// <summary>
		/// Gets or sets TEL.
		/// 		/// source column info：[TEL(Full name:TEL in database :nvarchar(20))]。
		/// </summary>
		public string TEL
		{
			get { return _TEL; }
			private set 
			{
 				if(Validate("TEL",this._TEL,value))
				{
					_TEL = value;
				}
				Notify("TEL");
			}
			}
		#endregion

		#region UpdateTime(datetime,0)
		/// <summary>
		/// Gets or sets UpdateTime.
		/// 		/// source column info：[UpdateTime(Full name:UpdateTime in database :datetime,0)]。
		/// </summary>
		public System.DateTime UpdateTime
		{
			get { return _UpdateTime; }
			private set 
			{
 				if(Validate("UpdateTime",this._UpdateTime,value))
				{
					_UpdateTime = value;
				}
				Notify("UpdateTime");
			}
			}
		#endregion

 		/// <summary>
		/// Gets or sets the <see cref="System.Object"/> with the specified property name.
		/// </summary>
		public object this[string PropertyName]
		{
			get
			{ 
				object value = null ;
				// Names match case-insensitively. A null name, an empty name or an unknown name
				// matches no case, so the getter returns null and the setter does nothing.
				if( !string.IsNullOrEmpty(PropertyName))
				{
					PropertyName = PropertyName.ToLower();
				}

				switch(PropertyName)
				{
					case "dwdm": 
						value = this._DWDM; 
						break;
					case "dwoption": 
						value = this._DWOption; 
						break;
					case "state": 
						value = this._State; 
						break;
					case "datavalid": 
						value = this._DataValid; 
						break;
					case "nulldescription": 
						value = this._NullDescription; 
						break;
					case "tbr": 
						value = this._TBR; 
						break;
					case "fzr": 
						value = this._FZR; 
						break;
					case "tel": 
						value = this._TEL; 
						break;
					case "updatetime": 
						value = this._UpdateTime; 
						break;
				}
				return value ;
			}
			set
			{  
				// Null and DBNull are ignored and the field keeps its current value, so a DBNull
				// column in LoadDataRow leaves the constructor default in place.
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
					case "dwdm":
						DWDM =  Convert.ToString(value) ; 
						break;
					case "dwoption":
						// Convert.ToSByte throws OverflowException above 127, so rows loaded
						// through LoadDataRow fail on tinyint values that LoadReader would wrap
						// (200 throws here, becomes -56 there).
						DWOption =  Convert.ToSByte(value) ; 
						break;
					case "state":
						State =  Convert.ToSByte(value) ; 
						break;
					case "datavalid":
						DataValid =  Convert.ToSByte(value) ; 
						break;
					case "nulldescription":
						NullDescription =  Convert.ToString(value) ; 
						break;
					case "tbr":
						TBR =  Convert.ToString(value) ; 
						break;
					case "fzr":
						FZR =  Convert.ToString(value) ; 
						break;
					case "tel":
						TEL =  Convert.ToString(value) ; 
						break;
					case "updatetime":
						UpdateTime =  Convert.ToDateTime(value) ; 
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
 		public ModelSchoolDataState DeepClone() 
 		{
			// The copy is built through the indexer on a fresh object with no handlers attached,
			// so every value is accepted and no events fire. Handlers on this instance are not
			// carried over. A null string field is skipped by the indexer and stays string.Empty
			// in the copy.
			ModelSchoolDataState other = new ModelSchoolDataState();
 			other["DWDM"] = this._DWDM;
 			other["DWOption"] = this._DWOption;
 			other["State"] = this._State;
 			other["DataValid"] = this._DataValid;
 			other["NullDescription"] = this._NullDescription;
 			other["TBR"] = this._TBR;
 			other["FZR"] = this._FZR;
 			other["TEL"] = this._TEL;
 			other["UpdateTime"] = this._UpdateTime;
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
 				// DBNull columns are skipped, so those fields keep their defaults.
 				if( reader.IsDBNull(i))
				{
					continue;
				}
				
				// Column names are matched case-insensitively, and columns not listed here are
				// ignored.
				string columName  = reader.GetName(i).ToLower();
				switch(columName)
				{
					case "dwdm":
						DWDM = reader.GetString(i);
						break;
					case "dwoption":
						// Tinyint values run 0 to 255 but sbyte holds -128 to 127. In the default
						// unchecked context the cast wraps rather than throws, so a stored 200
						// loads as -56. The same applies to State and DataValid below.
						DWOption = (SByte)Convert.ToInt16(reader.GetValue(i));
						break;
					case "state":
						State = (SByte)Convert.ToInt16(reader.GetValue(i));
						break;
					case "datavalid":
						DataValid = (SByte)Convert.ToInt16(reader.GetValue(i));
						break;
					case "nulldescription":
						NullDescription = reader.GetString(i);
						break;
					case "tbr":
						TBR = reader.GetString(i);
						break;
					case "fzr":
						FZR = reader.GetString(i);
						break;
					case "tel":
						TEL = reader.GetString(i);
						break;
					case "updatetime":
						UpdateTime = reader.GetDateTime(i);
						break;
				}
			}
 		}
		
		/// <summary>
		/// Convert the DataTable to a new Generic List&lt; ModelSchoolDataState &gt;.
		/// </summary>
		/// <param name="table">DataTable to be converted</param>
		/// <returns>Entity class collection</returns>
		public static List<ModelSchoolDataState> DataTableToList(DataTable  table)  
		{
			List<ModelSchoolDataState> list  = new List<ModelSchoolDataState>();
  			// An empty table gives an empty list. A null table throws on table.Rows.
  			for (int i = 0; i < table.Rows.Count; i++)
			{
 				list.Add(new ModelSchoolDataState(table.Rows[i]));
			}

			return list;
		} 
		
		/// <summary>
		/// Convert the DataTable to a new ObservableCollection&lt; ModelSchoolDataState &gt;.
		/// </summary>
		/// <param name="table">DataTable to be converted</param>
		/// <returns>Entity class collection</returns>
		public static ObservableCollection<ModelSchoolDataState> DataTableToObservableCollection(DataTable  table)  
		{
			ObservableCollection<ModelSchoolDataState> list  = new ObservableCollection<ModelSchoolDataState>();
  			for (int i = 0; i < table.Rows.Count; i++)
			{
 				list.Add(new ModelSchoolDataState(table.Rows[i]));
			}

			return list;
		} 
		
 
		/// <summary>
		/// Loads the data row.
		/// </summary>
		/// <param name="row">The row.</param>
 		private void LoadDataRow(DataRow row)    
 		{
 			// A null row leaves the defaults in place. A row without one of these columns makes
 			// the DataRow indexer throw ArgumentException.
 			if(row == null)
 			{
 				return;
 			}

			this["DWDM"] = row["DWDM"];
			this["DWOption"] = row["DWOption"];
			this["State"] = row["State"];
			this["DataValid"] = row["DataValid"];
			this["NullDescription"] = row["NullDescription"];
			this["TBR"] = row["TBR"];
			this["FZR"] = row["FZR"];
			this["TEL"] = row["TEL"];
			this["UpdateTime"] = row["UpdateTime"];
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
			// With no validator attached, every value is accepted.
			if (this.PropertyValidate == null)
			{
				return true ;
			}
			return this.PropertyValidate(this, propertyName, oldValue, newValue);
		}

		#endregion


	}
}
