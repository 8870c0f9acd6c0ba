using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Collections.ObjectModel;
using System.Xml.Serialization; 
 using System.Xml; 
 namespace Beldevo.Year_2021_Rep.Model
{
	/// <summary>
	/// Represents a strong entity as a client side object.
	/// </summary>
	[Serializable]
 		[XmlRoot("region")]
 		[XmlType(TypeName = "region")]
 	public class ClassificationInfo : ICloneable, INotifyPropertyChanged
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
   		private static string[] properties = new string[] {"LEVELNUM","DQDM","CLASSIFICATION","DQMC"};
		/// <summary>
		/// Gets property name collection.
		/// </summary>
		public static string[] Properties { get { return properties; } }
		#endregion

		#region Define field name array of which fields can be inserted a new row in database

		/// <summary>
		/// Field name array of which fields can be inserted a new row in database
		/// </summary>
		private static string[] fieldsToInsert = new string[] { "LEVELNUM","DQDM","CLASSIFICATION","DQMC" };

 		/// <summary>
		/// Gets the field name collection of which fields can be inserted a new row in database.
		/// </summary>
		public static string[] FiledsToInsert { get { return fieldsToInsert; } }

		#endregion

		#region Define member variable.

		#pragma warning disable 0169
		#pragma warning disable 0649

		/// <summary>
		/// source reference member variable info : [LEVELNUM(Full name:LEVELNUM in database :smallint)]
		/// </summary>
 		private short _LEVELNUM;

		/// <summary>
		/// source reference member variable info : [DQDM(Full name:DQDM in database :nvarchar(100))]
		/// </summary>
		private string _DQDM;

		/// <summary>
		/// source reference member variable info : [CLASSIFICATION(Full name:CLASSIFICATION in database :nvarchar(100))]
		/// </summary>
		private string _CLASSIFICATION;

		/// <summary>
		/// source reference member variable info : [DQMC(Full name:DQMC in database :nvarchar(50))]
		/// </summary>
		private string _DQMC;

		#pragma warning restore 0169
		#pragma warning restore 0649
		#endregion

		#region Define constructor
		/// <summary>
 		/// Fill a ClassificationInfo object with default value.
 		/// </summary>
 		public ClassificationInfo()
 		{
		}

 		/// <summary>
 		///  Fill a ClassificationInfo object by specify value.
 		/// </summary>
 		public ClassificationInfo(short levelNum, string dqdm, string dqmc, string classification)
		{
			// Fields are written directly, so no PropertyChanged is raised. The parameter order
			// puts dqmc before classification, unlike Properties, so callers must not pass them in
			// column order.
			this._LEVELNUM = levelNum;
			this._DQDM = dqdm;
			this._DQMC = dqmc;
			this._CLASSIFICATION = classification;

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationInfo"/> class.
		/// </summary>
		/// <param name="reader">The reader.</param>
 		public ClassificationInfo(DbDataReader reader)
 			:this()
 		{
 			// A null or closed reader leaves LEVELNUM 0 and all strings null.
 			LoadReader(reader);
 		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ClassificationInfo"/> class.
		/// </summary>
		/// <param name="row">The row.</param>
 		public ClassificationInfo(DataRow row)
 			: this()
 		{
 			LoadDataRow(row);
 		}
		#endregion

		#region Define properties

		#region LEVELNUM(smallint,0)
		/// <summary>
		/// Gets or sets LEVELNUM.
		/// 		/// source column info：[LEVELNUM(Full name:LEVELNUM in database :smallint,0)]。
		/// </summary>
		[System.Xml.Serialization.XmlElement("LEVELNUM")]
		public short LEVELNUM
		{
			get { return _LEVELNUM; }
			set 
			{
				_LEVELNUM = value;
				// Raised on every assignment, even when the value is unchanged; no validation
				// happens in these setters.
				Notify("LEVELNUM");
			}
		}
		#endregion

		#region DQDM(nvarchar,100)
		/// <summary>
		/// Gets or sets DQDM.
		/// 		/// source column info：[DQDM(Full name:DQDM in database :nvarchar(100))]。
		/// </summary>
		[System.Xml.Serialization.XmlElement("DQDM")]
		public string DQDM
		{
			get { return _DQDM; }
			set 
			{
				_DQDM = value;
				Notify("DQDM");
			}
		}
		#endregion

		#region CLASSIFICATION(nvarchar,100)
		/// <summary>
		/// Gets or sets CLASSIFICATION.
		/// 		/// source column info：[CLASSIFICATION(Full name:CLASSIFICATION in database :nvarchar(100))]。
		/// </summary>
		[System.Xml.Serialization.XmlElement("CLASSIFICATION")]
		public string CLASSIFICATION
		{
			get { return _CLASSIFICATION; }
			set 
			{
				_CLASSIFICATION = value;
				Notify("CLASSIFICATION");
			}
		}
		#endregion

		#region DQMC(nvarchar,50)
		/// <summary>
		/// Gets or sets DQMC.
		/// 		/// source column info：[DQMC(Full name:DQMC in database :nvarchar(50))]。
		/// </summary>
		[System.Xml.Serialization.XmlElement("DQMC")]
		public string DQMC
		{
			get { return _DQMC; }
			set 
			{
				_DQMC = value;
				Notify("DQMC");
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
				if( !string.IsNullOrEmpty(PropertyName))
				{
					// Names are lowered before matching, so lookup ignores case; a null, empty or
					// unknown name returns null.
					PropertyName = PropertyName.ToLower();
				}

				switch(PropertyName)
				{
					case "levelnum": 
						value = this._LEVELNUM; 
						break;
					case "dqdm": 
						value = this._DQDM; 
						break;
					case "dqmc": 
						value = this._DQMC; 
						break;
					case "classification": 
						value = this._CLASSIFICATION; 
						break;
				}
				return value ;
			}
			set
			{  
				// Null and DBNull are ignored, so the field keeps its previous value, which is
				// null for strings on a new object.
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
					case "levelnum":
						// This is an unboxing cast and accepts only a boxed short. A boxed int
						// such as 3 throws InvalidCastException, so (short)3 must be passed
						// instead.
						LEVELNUM =  (short)value ; 
						break;
					case "dqdm":
						DQDM =  Convert.ToString(value) ; 
						break;
					case "dqmc":
						DQMC =  Convert.ToString(value) ; 
						break;
					case "classification":
						CLASSIFICATION =  Convert.ToString(value) ; 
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
 		public ClassificationInfo DeepClone() 
 		{
			// The copy goes through the indexer. Null strings are skipped, but the copy's fields
			// also start null, so the result still matches. Event subscribers are not copied.
			ClassificationInfo other = new ClassificationInfo();
 			other["LEVELNUM"] = this._LEVELNUM;
 			other["DQDM"] = this._DQDM;
 			other["DQMC"] = this._DQMC;
 			other["CLASSIFICATION"] = this._CLASSIFICATION;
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
				
				// Matching ignores case; extra columns are ignored and absent ones leave LEVELNUM
				// 0 and the strings null.
				string columName  = reader.GetName(i).ToLower();
				switch(columName)
				{
					case "levelnum":
						LEVELNUM = reader.GetInt16(i);
						break;
					case "dqdm":
						DQDM = reader.GetString(i);
						break;
					case "dqmc":
						DQMC = reader.GetString(i);
						break;
					case "classification":
						CLASSIFICATION = reader.GetString(i);
						break;
				}
			}
 		}
		
		/// <summary>
		/// Convert the DataTable to a new Generic List&lt; ClassificationInfo &gt;.
		/// </summary>
		/// <param name="table">DataTable to be converted</param>
		/// <returns>Entity class collection</returns>
		public static List<ClassificationInfo> DataTableToList(DataTable  table)  
		{
			List<ClassificationInfo> list  = new List<ClassificationInfo>();
  			// A null table throws; an empty table gives an empty list. Row order is kept.
  			for (int i = 0; i < table.Rows.Count; i++)
			{
 				list.Add(new ClassificationInfo(table.Rows[i]));
			}

			return list;
		} 
		
		/// <summary>
		/// Convert the DataTable to a new ObservableCollection&lt; ClassificationInfo &gt;.
		/// </summary>
		/// <param name="table">DataTable to be converted</param>
		/// <returns>Entity class collection</returns>
		public static ObservableCollection<ClassificationInfo> DataTableToObservableCollection(DataTable  table)  
		{
			ObservableCollection<ClassificationInfo> list  = new ObservableCollection<ClassificationInfo>();
  			// Same rules as DataTableToList; each row becomes an independent object with no
  			// subscribers.
  			for (int i = 0; i < table.Rows.Count; i++)
			{
 				list.Add(new ClassificationInfo(table.Rows[i]));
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

			// Every column must exist or DataRow throws ArgumentException. The LEVELNUM column
			// must also hold Int16 values, because the indexer's unboxing cast rejects any other
			// type.
			this["LEVELNUM"] = row["LEVELNUM"];
			this["DQDM"] = row["DQDM"];
			this["DQMC"] = row["DQMC"];
			this["CLASSIFICATION"] = row["CLASSIFICATION"];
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
			return this.PropertyValidate(this, propertyName, oldValue, newValue);
		}

		#endregion


	}
}
