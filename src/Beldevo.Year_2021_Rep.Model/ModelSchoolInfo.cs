/*
 * Models one record, serialized as a school element, as a mutable object that can be filled from a
 * database reader, a DataRow or XML and bound to views. Most property setters first ask the
 * optional PropertyValidate handler whether to accept a value and then raise PropertyChanged
 * through Notify, so writes made by the loaders, the indexer or UI code consult those events once
 * handlers are attached. The case-insensitive string indexer is the shared path: LoadDataRow and
 * DeepClone copy every value through it, and its setter skips null and DBNull so absent data
 * leaves the defaults in place. LoadReader instead matches reader column names itself and uses
 * typed getters. Two static name arrays expose the property list and the subset used for inserts
 * to code outside the class.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Xml.Serialization;

namespace Beldevo.Year_2021_Rep.Model
{
	/// <summary>
	/// XmlSerializer writes only public read/write properties not marked XmlIgnore, so Check, DQMC,
	/// LSGXMC, XXLBMC, CXFLMC and the DateTime UpdateTime never appear as elements, while
	/// UpdateTimeXML carries the time as text; the getter-only UsingStatus is skipped as well.
	/// </summary>
	[Serializable]
    [XmlRoot("school")]
	[XmlType(TypeName = "school")]
	public class ModelSchoolInfo : ICloneable,INotifyPropertyChanged
	{
		#region 
		/// <summary>
		/// Raised by Notify from the property setters with the property's own name; the read-only
		/// UsingStatus never gets its own notification, so bound views must react to SYQK instead.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Called by Validate with this model, the property name, the old value and the proposed
		/// value; returning false keeps the old value. With several subscribers, only the last
		/// handler's return value decides, as with any multicast Func.
		/// </summary>
		public event Func<object, string, object, object, bool> PropertyValidate;
		#endregion
		/// <summary>
		/// 属性集
		/// </summary>
		public static string[] Properties
		{
			// Returns the 37 names that the indexer understands, in the same casing as the
			// properties; Check is not among them. The array itself is handed out, not a copy.
			get { 
				return _Properties; 
			}
		}
		/// <summary>
		/// 插入时需要插入的字段
		/// </summary>
		public static string[] FiledsToInsert
		{
			// The 32 names of Properties minus SchoolID and the four display-name columns DQMC,
			// LSGXMC, XXLBMC and CXFLMC, kept for code that builds insert statements elsewhere.
			get { 
				return filedsToInsert; 
			}
		}
		#region	  成员

		#region	  成员变量
		/// <summary>
		/// SchoolID is the only data property written without Validate or Notify, so changes to it
		/// never reach bound views.
		/// </summary>
		private int _SchoolID ;
		private bool _Check;
		/// <summary>
		/// These string fields start as empty strings, so the indexer and XML see "" rather than
		/// null until something is assigned.
		/// </summary>
		private string _XXDM=string.Empty;
		private string _XXMC=string.Empty;
		private string _XXMCSZM=string.Empty;
		private string _DQDM=string.Empty;
		private string _DQMC=string.Empty;
		private string _DQDMAll=string.Empty;
		private short _LSGXDM ;
		private string _LSGXMC=string.Empty;
		private short _XXLBDM ;
		private string _XXLBMC=string.Empty;
		private short _CXFLDM ;
		private string _CXFLMC=string.Empty;
		private short _JGS ;
		private short _JGSSYTJ ;
		private sbyte _SFZDY ;
		private sbyte _XXLBDMSFKXG ;
		private sbyte _GXSXDM ;
		private sbyte _SYQK ;
		private string _ZXXXXDM=string.Empty;
		private short _ZXXLB ;
		private long _Ver ;
		private string _Updater=string.Empty;
		private DateTime _UpdateTime ;
		private string _Tel=string.Empty;
		/// <summary>
		/// JSZ through MBXX, except SYLDX, start as null; the indexer getter then returns null and
		/// DeepClone's indexer writes skip them, leaving null in the copy as well.
		/// </summary>
		private string _JSZ;
		private string _PHX;
		private string _MZXX;
		private string _EDUC;
		private string _PROV;
		private string _CITY;
		private string _COUN;
		private string _XXJGXZLBM;
		private string _XXJGXZLBMMC;
		private string _XXHB;
		/// <summary>
		/// Starts at 3 rather than 0, so a model whose source lacks an SYLDX value, or holds DBNull
		/// there, keeps 3.
		/// </summary>
		private sbyte _SYLDX = 3;
		private string _MBXX;
		#endregion

		/// <summary>
		/// Because the indexer lowercases its key, these mixed-case entries can be passed straight
		/// to it when iterating, e.g. model[name] for each name.
		/// </summary>
		private static string[] _Properties = new string[] { "SchoolID", "XXDM", "XXMC", "XXMCSZM", "DQDM", "DQMC", "DQDMAll", "LSGXDM", "LSGXMC", "XXLBDM", "XXLBMC", "CXFLDM", "CXFLMC", "JGS", "JGSSYTJ", "SFZDY", "XXLBDMSFKXG", "GXSXDM", "SYQK", "ZXXXXDM", "ZXXLB", "Ver", "Updater", "UpdateTime", "Tel", "JSZ", "PHX", "MZXX", "EDUC", "PROV", "CITY", "COUN", "XXJGXZLBM", "XXJGXZLBMMC", "XXHB", "SYLDX", "MBXX" };
		private static string[] filedsToInsert = new string[] { "XXDM", "XXMC", "XXMCSZM", "DQDM", "DQDMAll", "LSGXDM", "XXLBDM", "CXFLDM", "JGS", "JGSSYTJ", "SFZDY", "XXLBDMSFKXG", "GXSXDM", "SYQK", "ZXXXXDM", "ZXXLB", "Ver", "Updater", "UpdateTime", "Tel", "JSZ", "PHX", "MZXX", "EDUC", "PROV", "CITY", "COUN", "XXJGXZLBM", "XXJGXZLBMMC", "XXHB", "SYLDX", "MBXX" };

		#endregion

		#region	  构造函数

		/// <summary>
		/// Used directly by DeepClone and chained by the reader and row constructors, so every
		/// field starts from the initializers above before loading.
		/// </summary>
		public ModelSchoolInfo() { }

		/// <summary>
		/// Assigns through the public setters, but a new object has no handlers yet, so Validate
		/// always accepts and Notify does nothing here. JSZ, PHX, MZXX, EDUC, PROV, CITY and COUN
		/// are not parameters and stay null; Check stays false.
		/// </summary>
		public ModelSchoolInfo(int __SchoolID ,string __XXDM ,string __XXMC ,string __XXMCSZM ,string __DQDM ,string __DQMC ,string __DQDMAll ,short __LSGXDM ,string __LSGXMC ,short __XXLBDM ,string __XXLBMC ,short __CXFLDM ,string __CXFLMC ,short __JGS ,short __JGSSYTJ ,sbyte __SFZDY ,sbyte __XXLBDMSFKXG ,sbyte __GXSXDM ,sbyte __SYQK ,string __ZXXXXDM ,short __ZXXLB ,long __Ver ,string __Updater ,DateTime __UpdateTime ,string __Tel ,string __XXJGXZLBM ,string __XXJGXZLBMMC ,string __XXHB ,sbyte __SYLDX ,string __MBXX )
		{
			 this.SchoolID=__SchoolID;
			 this.XXDM=__XXDM;
			 this.XXMC=__XXMC;
			 this.XXMCSZM=__XXMCSZM;
			 this.DQDM=__DQDM;
			 this.DQMC=__DQMC;
			 this.DQDMAll=__DQDMAll;
			 this.LSGXDM=__LSGXDM;
			 this.LSGXMC=__LSGXMC;
			 this.XXLBDM=__XXLBDM;
			 this.XXLBMC=__XXLBMC;
			 this.CXFLDM=__CXFLDM;
			 this.CXFLMC=__CXFLMC;
			 this.JGS=__JGS;
			 this.JGSSYTJ=__JGSSYTJ;
			 this.SFZDY=__SFZDY;
			 this.XXLBDMSFKXG=__XXLBDMSFKXG;
			 this.GXSXDM=__GXSXDM;
			 this.SYQK=__SYQK;
			 this.ZXXXXDM=__ZXXXXDM;
			 this.ZXXLB=__ZXXLB;
			 this.Ver=__Ver;
			 this.Updater=__Updater;
			 this.UpdateTime=__UpdateTime;
			 this.Tel=__Tel;
			 this.XXJGXZLBM=__XXJGXZLBM;
			 this.XXJGXZLBMMC=__XXJGXZLBMMC;
			 this.XXHB=__XXHB;
			 this.SYLDX=__SYLDX;
			 this.MBXX=__MBXX;
		}

		/// <summary>
		/// Same as the previous constructor without SchoolID, which stays 0, matching its absence
		/// from FiledsToInsert.
		/// </summary>
		public ModelSchoolInfo(string __XXDM ,string __XXMC ,string __XXMCSZM ,string __DQDM ,string __DQMC ,string __DQDMAll ,short __LSGXDM ,string __LSGXMC ,short __XXLBDM ,string __XXLBMC ,short __CXFLDM ,string __CXFLMC ,short __JGS ,short __JGSSYTJ ,sbyte __SFZDY ,sbyte __XXLBDMSFKXG ,sbyte __GXSXDM ,sbyte __SYQK ,string __ZXXXXDM ,short __ZXXLB ,long __Ver ,string __Updater ,DateTime __UpdateTime ,string __Tel ,string __XXJGXZLBM ,string __XXJGXZLBMMC ,string __XXHB ,sbyte __SYLDX ,string __MBXX )
		{
			
			 this.XXDM=__XXDM;
			 this.XXMC=__XXMC;
			 this.XXMCSZM=__XXMCSZM;
			 this.DQDM=__DQDM;
			 this.DQMC=__DQMC;
			 this.DQDMAll=__DQDMAll;
			 this.LSGXDM=__LSGXDM;
			 this.LSGXMC=__LSGXMC;
			 this.XXLBDM=__XXLBDM;
			 this.XXLBMC=__XXLBMC;
			 this.CXFLDM=__CXFLDM;
			 this.CXFLMC=__CXFLMC;
			 this.JGS=__JGS;
			 this.JGSSYTJ=__JGSSYTJ;
			 this.SFZDY=__SFZDY;
			 this.XXLBDMSFKXG=__XXLBDMSFKXG;
			 this.GXSXDM=__GXSXDM;
			 this.SYQK=__SYQK;
			 this.ZXXXXDM=__ZXXXXDM;
			 this.ZXXLB=__ZXXLB;
			 this.Ver=__Ver;
			 this.Updater=__Updater;
			 this.UpdateTime=__UpdateTime;
			 this.Tel=__Tel;
			 this.XXJGXZLBM=__XXJGXZLBM;
			 this.XXJGXZLBMMC=__XXJGXZLBMMC;
			 this.XXHB=__XXHB;
			 this.SYLDX=__SYLDX;
			 this.MBXX=__MBXX;
		}

		/// <summary>
		/// The reader must already be positioned on a row by Read(); a null or closed reader leaves
		/// every field at its default.
		/// </summary>
		public ModelSchoolInfo(System.Data.Common.DbDataReader reader):this()
		{
			LoadReader(reader);
		}

		/// <summary>
		/// A missing required column makes LoadDataRow throw, so the table must carry every column
		/// it reads except the four optional display names.
		/// </summary>
		public ModelSchoolInfo(System.Data.DataRow row):this()
		{
			LoadDataRow(row);
		}

		#endregion

		#region	  属性

		/// <summary>
		/// 属性名:SchoolID
		/// 数据类型:int
		/// 数据长度:4
		/// 允许空:false
		/// 自动增:true
		/// 备 注:SchoolID
		/// </summary>
		[XmlElement("SchoolID")]
		public int SchoolID
		{
			get
			{
				return _SchoolID;
			}
			// Plain assignment with no validation and no change event.
			set
			{
				this._SchoolID=value;
			}
		}
		/// <summary>
		/// 属性名:Check
		/// 数据类型:bool
		/// 数据长度:1
		/// 允许空:false
		/// 自动增:false
		/// 备 注:Check
		/// </summary>
		[XmlIgnore]
		public bool Check
		{
			get
			{
				return this._Check;
			}
			// A view-only flag: no validation, a change event on every write, and not reachable
			// through the indexer, Properties, DeepClone or XML, so a clone always starts
			// unchecked.
			set
			{
				this._Check = value;
				Notify("Check");	
			}
		}

		/// <summary>
		/// 属性名:XXDM
		/// 数据类型:string
		/// 数据长度:3
		/// 允许空:false
		/// 自动增:false
		/// 备 注:XXDM
		/// </summary>
		[XmlElement("XXDM")]
		public string XXDM
		{
			get
			{
				return _XXDM;
			}
			// From XXDM through Tel the event fires even when Validate rejects the value, so
			// listeners re-read and see the unchanged old value.
			set
			{
				if (Validate("XXDM", this._XXDM, value))
				{
					this._XXDM=value;
				}
				Notify("XXDM");
			}
		}
		/// <summary>
		/// 属性名:XXMC
		/// 数据类型:string
		/// 数据长度:255
		/// 允许空:false
		/// 自动增:false
		/// 备 注:XXMC
		/// </summary>
		[XmlElement("XXMC")]
		public string XXMC
		{
			get
			{
				return _XXMC;
			}
			set
			{
				if (Validate("XXMC", this._XXMC, value))
				{
					this._XXMC=value;
				}
				Notify("XXMC");
			}
		}
		/// <summary>
		/// 属性名:XXMCSZM
		/// 数据类型:string
		/// 数据长度:255
		/// 允许空:false
		/// 自动增:false
		/// 备 注:XXMCSZM
		/// </summary>
		[XmlElement("XXMCSZM")]
		public string XXMCSZM
		{
			get
			{
				return _XXMCSZM;
			}
			set
			{
				if (Validate("XXMCSZM", this._XXMCSZM, value))
				{
					this._XXMCSZM=value;
				}
				Notify("XXMCSZM");
			}
		}
		/// <summary>
		/// 属性名:DQDM
		/// 数据类型:string
		/// 数据长度:20
		/// 允许空:false
		/// 自动增:false
		/// 备 注:DQDM
		/// </summary>
		[XmlElement("DQDM")]
		public string DQDM
		{
			get
			{
				return _DQDM;
			}
			set
			{
				if (Validate("DQDM", this._DQDM, value))
				{
					this._DQDM=value;
				}
				Notify("DQDM");
			}
		}
		/// <summary>
		/// 属性名:DQMC
		/// 数据类型:string
		/// 数据长度:255
		/// 允许空:false
		/// 自动增:false
		/// 备 注:DQMC
		/// </summary>
		[XmlIgnore]
		public string DQMC
		{
			// Excluded from XML and FiledsToInsert; LoadDataRow reads it only when the table has a
			// DQMC column. LSGXMC, XXLBMC and CXFLMC below are handled the same way.
			get
			{
				return _DQMC;
			}
			set
			{
				if (Validate("DQMC", this._DQMC, value))
				{
					this._DQMC=value;
				}
				Notify("DQMC");
			}
		}
		/// <summary>
		/// 属性名:DQDMAll
		/// 数据类型:string
		/// 数据长度:20
		/// 允许空:false
		/// 自动增:false
		/// 备 注:DQDMAll
		/// </summary>
		[XmlElement("DQDMAll")]
		public string DQDMAll
		{
			get
			{
				return _DQDMAll;
			}
			set
			{
				if (Validate("DQDMAll", this._DQDMAll, value))
				{
					this._DQDMAll=value;
				}
				Notify("DQDMAll");
			}
		}
		/// <summary>
		/// 属性名:LSGXDM
		/// 数据类型:short
		/// 数据长度:2
		/// 允许空:false
		/// 自动增:false
		/// 备 注:LSGXDM
		/// </summary>
		[XmlElement("LSGXDM")]
		public short LSGXDM
		{
			get
			{
				return _LSGXDM;
			}
			set
			{
				if (Validate("LSGXDM", this._LSGXDM, value))
				{
					this._LSGXDM=value;
				}
				Notify("LSGXDM");
			}
		}
		/// <summary>
		/// 属性名:LSGXMC
		/// 数据类型:string
		/// 数据长度:255
		/// 允许空:false
		/// 自动增:false
		/// 备 注:LSGXMC
		/// </summary>
		[XmlIgnore]
		public string LSGXMC
		{
			get
			{
				return _LSGXMC;
			}
			set
			{
				if (Validate("LSGXMC", this._LSGXMC, value))
				{
					this._LSGXMC=value;
				}
				Notify("LSGXMC");
			}
		}
		/// <summary>
		/// 属性名:XXLBDM
		/// 数据类型:short
		/// 数据长度:2
		/// 允许空:false
		/// 自动增:false
		/// 备 注:XXLBDM
		/// </summary>
		[XmlElement("XXLBDM")]
		public short XXLBDM
		{
			get
			{
				return _XXLBDM;
			}
			set
			{
				if (Validate("XXLBDM", this._XXLBDM, value))
				{
					this._XXLBDM=value;
				}
				Notify("XXLBDM");
			}
		}
		/// <summary>
		/// 属性名:XXLBMC
		/// 数据类型:string
		/// 数据长度:255
		/// 允许空:false
		/// 自动增:false
		/// 备 注:XXLBMC
		/// </summary>
		[XmlIgnore]
		public string XXLBMC
		{
			get
			{
				return _XXLBMC;
			}
			set
			{
				if (Validate("XXLBMC", this._XXLBMC, value))
				{
					this._XXLBMC=value;
				}
				Notify("XXLBMC");
			}
		}
		/// <summary>
		/// 属性名:CXFLDM
		/// 数据类型:short
		/// 数据长度:2
		/// 允许空:false
		/// 自动增:false
		/// 备 注:CXFLDM
		/// </summary>
		[XmlElement("CXFLDM")]
		public short CXFLDM
		{
			get
			{
				return _CXFLDM;
			}
			set
			{
				if (Validate("CXFLDM", this._CXFLDM, value))
				{
					this._CXFLDM=value;
				}
				Notify("CXFLDM");
			}
		}
		/// <summary>
		/// 属性名:CXFLMC
		/// 数据类型:string
		/// 数据长度:255
		/// 允许空:false
		/// 自动增:false
		/// 备 注:CXFLMC
		/// </summary>
		[XmlIgnore]
		public string CXFLMC
		{
			get
			{
				return _CXFLMC;
			}
			set
			{
				if (Validate("CXFLMC", this._CXFLMC, value))
				{
					this._CXFLMC=value;
				}
				Notify("CXFLMC");
			}
		}
		/// <summary>
		/// 属性名:JGS
		/// 数据类型:short
		/// 数据长度:2
		/// 允许空:false
		/// 自动增:false
		/// 备 注:JGS
		/// </summary>
		[XmlElement("JGS")]
		public short JGS
		{
			get
			{
				return _JGS;
			}
			set
			{
				if (Validate("JGS", this._JGS, value))
				{
					this._JGS=value;
				}
				Notify("JGS");
			}
		}
		/// <summary>
		/// 属性名:JGSSYTJ
		/// 数据类型:short
		/// 数据长度:2
		/// 允许空:false
		/// 自动增:false
		/// 备 注:JGSSYTJ
		/// </summary>
		[XmlElement("JGSSYTJ")]
		public short JGSSYTJ
		{
			get
			{
				return _JGSSYTJ;
			}
			set
			{
				if (Validate("JGSSYTJ", this._JGSSYTJ, value))
				{
					this._JGSSYTJ=value;
				}
				Notify("JGSSYTJ");
			}
		}
		/// <summary>
		/// 属性名:SFZDY
		/// 数据类型:sbyte
		/// 数据长度:1
		/// 允许空:false
		/// 自动增:false
		/// 备 注:SFZDY
		/// </summary>
		[XmlElement("SFZDY")]
		public sbyte SFZDY
		{
			get
			{
				return _SFZDY;
			}
			// The indexer fills this with Convert.ToSByte, which throws OverflowException outside
			// -128..127, e.g. for 200.
			set
			{
				if (Validate("SFZDY", this._SFZDY, value))
				{
					this._SFZDY=value;
				}
				Notify("SFZDY");
			}
		}
		/// <summary>
		/// 属性名:XXLBDMSFKXG
		/// 数据类型:sbyte
		/// 数据长度:1
		/// 允许空:false
		/// 自动增:false
		/// 备 注:XXLBDMSFKXG
		/// </summary>
		[XmlElement("XXLBDMSFKXG")]
		public sbyte XXLBDMSFKXG
		{
			get
			{
				return _XXLBDMSFKXG;
			}
			set
			{
				if (Validate("XXLBDMSFKXG", this._XXLBDMSFKXG, value))
				{
					this._XXLBDMSFKXG=value;
				}
				Notify("XXLBDMSFKXG");
			}
		}
		/// <summary>
		/// 属性名:GXSXDM
		/// 数据类型:sbyte
		/// 数据长度:1
		/// 允许空:false
		/// 自动增:false
		/// 备 注:GXSXDM
		/// </summary>
		[XmlElement("GXSXDM")]
		public sbyte GXSXDM
		{
			get
			{
				return _GXSXDM;
			}
			set
			{
				if (Validate("GXSXDM", this._GXSXDM, value))
				{
					this._GXSXDM=value;
				}
				Notify("GXSXDM");
			}
		}
		/// <summary>
		/// 属性名:SYQK
		/// 数据类型:sbyte
		/// 数据长度:1
		/// 允许空:false
		/// 自动增:false
		/// 备 注:SYQK
		/// </summary>
		[XmlElement("SYQK")]
		public sbyte SYQK
		{
			get
			{
				return _SYQK;
			}
			// UsingStatus is derived from this value, but only "SYQK" is announced when it
			// changes.
			set
			{
				if (Validate("SYQK", this._SYQK, value))
				{
					this._SYQK=value;
				}
				Notify("SYQK");
			}
		}
		/// <summary>
		/// 属性名:ZXXXXDM
		/// 数据类型:string
		/// 数据长度:20
		/// 允许空:false
		/// 自动增:false
		/// 备 注:ZXXXXDM
		/// </summary>
		[XmlElement("ZXXXXDM")]
		public string ZXXXXDM
		{
			get
			{
				return _ZXXXXDM;
			}
			set
			{
				if (Validate("ZXXXXDM", this._ZXXXXDM, value))
				{
					this._ZXXXXDM=value;
				}
				Notify("ZXXXXDM");
			}
		}
		/// <summary>
		/// 属性名:ZXXLB
		/// 数据类型:short
		/// 数据长度:2
		/// 允许空:false
		/// 自动增:false
		/// 备 注:ZXXLB
		/// </summary>
		[XmlElement("ZXXLB")]
		public short ZXXLB
		{
			get
			{
				return _ZXXLB;
			}
			set
			{
				if (Validate("ZXXLB", this._ZXXLB, value))
				{
					this._ZXXLB=value;
				}
				Notify("ZXXLB");
			}
		}
		/// <summary>
		/// 属性名:Ver
		/// 数据类型:long
		/// 数据长度:8
		/// 允许空:false
		/// 自动增:false
		/// 备 注:Ver
		/// </summary>
		[XmlElement("Ver")]
		public long Ver
		{
			get
			{
				return _Ver;
			}
			set
			{
				if (Validate("Ver", this._Ver, value))
				{
					this._Ver=value;
				}
				Notify("Ver");
			}
		}
		/// <summary>
		/// 属性名:Updater
		/// 数据类型:string
		/// 数据长度:50
		/// 允许空:false
		/// 自动增:false
		/// 备 注:Updater
		/// </summary>
		[XmlElement("Updater")]
		public string Updater
		{
			get
			{
				return _Updater;
			}
			set
			{
				if (Validate("Updater", this._Updater, value))
				{
					this._Updater=value;
				}
				Notify("Updater");
			}
		}
		/// <summary>
		/// 属性名:UpdateTime
		/// 数据类型:DateTime
		/// 数据长度:8
		/// 允许空:false
		/// 自动增:false
		/// 备 注:UpdateTime
		/// </summary>
		[XmlIgnore]
		public DateTime UpdateTime
		{
			// Not serialized itself; XML goes through UpdateTimeXML, which reads and writes this
			// property.
			get
			{
				return _UpdateTime;
			}
			set
			{
				if (Validate("UpdateTime", this._UpdateTime, value))
				{
					this._UpdateTime=value;
				}
				Notify("UpdateTime");
			}
		}

        [XmlElement("UpdateTime")]
        public string UpdateTimeXML
        {
            // Drops fractions of a second and the DateTime kind, so a value with 500 ms reads back
            // after a round trip at the whole second.
            get
            {
                return UpdateTime.ToString("yyyy-MM-dd HH:mm:ss");
            }

            // DateTime.Parse follows the current culture and throws FormatException on unparseable
            // text; the result passes through the UpdateTime setter, so validation still applies.
            set
            {
                UpdateTime = DateTime.Parse(value);
            }
        }
        /// <summary>
		/// 属性名:Tel
		/// 数据类型:string
		/// 数据长度:50
		/// 允许空:false
		/// 自动增:false
		/// 备 注:Tel
		/// </summary>
		[XmlElement("Tel")]
		public string Tel
		{
			get
			{
				return _Tel;
			}
			set
			{
				if (Validate("Tel", this._Tel, value))
				{
					this._Tel=value;
				}
				Notify("Tel");
			}
		}

		[XmlElement("JSZ")]
		public string JSZ
		{
			get { return _JSZ; }
			// From JSZ onward, the event fires only when Validate accepts the value, unlike the
			// earlier properties; a rejected write raises nothing.
			set 
			{
				if (Validate("JSZ", _JSZ, value))
				{
					_JSZ = value;
					Notify("JSZ");
				}
			}
		}

		[XmlElement("PHX")]
		public string PHX
		{
			get { return _PHX; }
			set
			{
				if (Validate("PHX", _PHX, value))
				{
					_PHX = value;
					Notify("PHX");
				}
			}
		}

		[XmlElement("MZXX")]
		public string MZXX
		{
			get { return _MZXX; }
			set
			{
				if (Validate("MZXX", _MZXX, value))
				{
					_MZXX = value;
					Notify("MZXX");
				}
			}
		}

		[XmlElement("EDUC")]
		public string EDUC
		{
			get { return _EDUC; }
			set
			{
				if (Validate("EDUC", _EDUC, value))
				{
					_EDUC = value;
					Notify("EDUC");
				}
			}
		}

		[XmlElement("PROV")]
		public string PROV
		{
			get { return _PROV; }
			set
			{
				if (Validate("PROV", _PROV, value))
				{
					_PROV = value;
					Notify("PROV");
				}
			}
		}

		[XmlElement("CITY")]
		public string CITY
		{
			get { return _CITY; }
			set
			{
				if (Validate("CITY", _CITY, value))
				{
					_CITY = value;
					Notify("CITY");
				}
			}
		}

		[XmlElement("COUN")]
		public string COUN
		{
			get { return _COUN; }
			set
			{
				if (Validate("COUN", _COUN, value))
				{
					_COUN = value;
					Notify("COUN");
				}
			}
		}

        /// <summary>
        /// 属性名:XXJGXZLBM
        /// 数据类型:string
        /// 数据长度:10
        /// 允许空:false
        /// 自动增:false
        /// 备 注:XXJGXZLBM
        /// </summary>
        [XmlElement("XXJGXZLBM")]
        public string XXJGXZLBM
        {
            get
            {
                return this._XXJGXZLBM;
            }
            set
            {
                if (Validate("XXJGXZLBM", this._XXJGXZLBM, value))
                {
                    this._XXJGXZLBM = value;
                    Notify("XXJGXZLBM");
                }
            }
        }

        /// <summary>
        /// 属性名:XXJGXZLBMMC
        /// 数据类型:string
        /// 数据长度:255
        /// 允许空:false
        /// 自动增:false
        /// 备 注:XXJGXZLBMMC
        /// </summary>
        [XmlElement("XXJGXZLBMMC")]
        public string XXJGXZLBMMC
        {
            get
            {
                return this._XXJGXZLBMMC;
            }
            set
            {
                if (Validate("XXJGXZLBMMC", this._XXJGXZLBMMC, value))
                {
                    this._XXJGXZLBMMC = value;
                    Notify("XXJGXZLBMMC");
                }
            }
        }

        /// <summary>
        /// 属性名:XXHB
        /// 数据类型:string
        /// 数据长度:10
        /// 允许空:false
        /// 自动增:false
        /// 备 注:XXHB
        /// </summary>
        [XmlElement("XXHB")]
        public string XXHB
        {
            get
            {
                return this._XXHB;
            }
            set
            {
                if (Validate("XXHB", this._XXHB, value))
                {
                    this._XXHB = value;
                    Notify("XXHB");
                }
            }
        }

        /// <summary>
        /// 属性名:SYLDX
        /// 数据类型:sbyte
        /// 数据长度:1
        /// 允许空:false
        /// 自动增:false
        /// 备 注:SYLDX
        /// </summary>
        [XmlElement("SYLDX")]
        public sbyte SYLDX
        {
            get
            {
                return this._SYLDX;
            }
            // Assignments replace the default 3 only when accepted by Validate.
            set
            {
                if (Validate("SYLDX", this._SYLDX, value))
                {
                    this._SYLDX = value;
                    Notify("SYLDX");
                }
            }
        }

        /// <summary>
        /// 属性名:MBXX
        /// 数据类型:string
        /// 数据长度:50
        /// 允许空:false
        /// 自动增:false
        /// 备 注:MBXX
        /// </summary>
        [XmlElement("MBXX")]
        public string MBXX
        {
            get
            {
                return this._MBXX;
            }
            set
            {
                if (Validate("MBXX", this._MBXX, value))
                {
                    this._MBXX = value;
                    Notify("MBXX");
                }
            }
        }

		/// <summary>
		/// Returns the first text only when SYQK is exactly 1; 0, negative values and every other
		/// number give the second text.
		/// </summary>
		public string UsingStatus
		{
			get
			{
				if (this.SYQK == 1)
					return "在用";
				else
					return "撤销";
			}
		}
		#endregion

		#region 索引方法
		/// <summary>
		/// Keys are matched case-insensitively, so "XXDM" and "xxdm" reach the same field. The
		/// getter returns raw fields boxed in their own types, so a caller unboxing JGS must use
		/// (short), not (int).
		/// </summary>
		public object this[string PropertyName]
		{
			get
			{
				object returnValue = null;
				// Guards ToLower against a null key; a null or empty key then falls through every
				// case and yields null.
				if (!string.IsNullOrEmpty(PropertyName))
				{
					PropertyName = PropertyName.ToLower();
				}
				// Unknown names, including "check", match no case and return null rather than
				// throwing.
				switch (PropertyName)
				{
                    case "schoolid":
						returnValue = this._SchoolID;
						break;
                    case "xxdm":
						returnValue = this._XXDM;
						break;
                    case "xxmc":
						returnValue = this._XXMC;
						break;
                    case "xxmcszm":
						returnValue = this._XXMCSZM;
						break;
                    case "dqdm":
						returnValue = this._DQDM;
						break;
                    case "dqmc":
						returnValue = this._DQMC;
						break;
                    case "dqdmall":
						returnValue = this._DQDMAll;
						break;
                    case "lsgxdm":
						returnValue = this._LSGXDM;
						break;
                    case "lsgxmc":
						returnValue = this._LSGXMC;
						break;
                    case "xxlbdm":
						returnValue = this._XXLBDM;
						break;
                    case "xxlbmc":
						returnValue = this._XXLBMC;
						break;
                    case "cxfldm":
						returnValue = this._CXFLDM;
						break;
                    case "cxflmc":
						returnValue = this._CXFLMC;
						break;
                    case "jgs":
						returnValue = this._JGS;
						break;
                    case "jgssytj":
						returnValue = this._JGSSYTJ;
						break;
                    case "sfzdy":
						returnValue = this._SFZDY;
						break;
                    case "xxlbdmsfkxg":
						returnValue = this._XXLBDMSFKXG;
						break;
                    case "gxsxdm":
						returnValue = this._GXSXDM;
						break;
                    case "syqk":
						returnValue = this._SYQK;
						break;
                    case "zxxxxdm":
						returnValue = this._ZXXXXDM;
						break;
                    case "zxxlb":
						returnValue = this._ZXXLB;
						break;
                    case "ver":
						returnValue = this._Ver;
						break;
                    case "updater":
						returnValue = this._Updater;
						break;
                    case "updatetime":
						returnValue = this._UpdateTime;
						break;
                    case "tel":
						returnValue = this._Tel;
						break;
					case "jsz":
						returnValue = this._JSZ;
						break;
					case "phx":
						returnValue = this._PHX;
						break;
					case "mzxx":
						returnValue = this._MZXX;
						break;
					case "educ":
						returnValue = this._EDUC;
						break;
					case "prov":
						returnValue = this._PROV;
						break;
					case "city":
						returnValue = this._CITY;
						break;
					case "coun":
						returnValue = this._COUN;
						break;
                    case "xxjgxzlbm":
                        returnValue = this._XXJGXZLBM;
                        break;
                    case "xxjgxzlbmmc":
                        returnValue = this._XXJGXZLBMMC;
                        break;
                    case "xxhb":
                        returnValue = this._XXHB;
                        break;
                    case "syldx":
                        returnValue = this._SYLDX;
                        break;
                    case "mbxx":
                        returnValue = this._MBXX;
                        break;
			}
				return returnValue;
			}
			set
			{
				// Null and DBNull are ignored, so a DataRow cell holding DBNull leaves the
				// existing field value, such as the initial empty string or SYLDX's 3, untouched.
				if (value == null || value == DBNull.Value)
				{
					return;
				}
				if (!string.IsNullOrEmpty(PropertyName))
				{
					PropertyName = PropertyName.ToLower();
				}
				// Each value is converted to the property's type and assigned through the
				// property, so Validate and Notify run; an unknown name is silently ignored.
				switch (PropertyName)
				{
                    case "schoolid":
						this.SchoolID=Convert.ToInt32(value);
						break;
                    case "xxdm":
						this.XXDM=Convert.ToString(value);
						break;
                    case "xxmc":
						this.XXMC=Convert.ToString(value);
						break;
                    case "xxmcszm":
						this.XXMCSZM=Convert.ToString(value);
						break;
                    case "dqdm":
						this.DQDM=Convert.ToString(value);
						break;
                    case "dqmc":
						this.DQMC=Convert.ToString(value);
						break;
                    case "dqdmall":
						this.DQDMAll=Convert.ToString(value);
						break;
                    case "lsgxdm":
						this.LSGXDM=Convert.ToInt16(value);
						break;
                    case "lsgxmc":
						this.LSGXMC=Convert.ToString(value);
						break;
                    case "xxlbdm":
						this.XXLBDM=Convert.ToInt16(value);
						break;
                    case "xxlbmc":
						this.XXLBMC=Convert.ToString(value);
						break;
                    case "cxfldm":
						this.CXFLDM=Convert.ToInt16(value);
						break;
                    case "cxflmc":
						this.CXFLMC=Convert.ToString(value);
						break;
                    case "jgs":
						this.JGS=Convert.ToInt16(value);
						break;
                    case "jgssytj":
						this.JGSSYTJ=Convert.ToInt16(value);
						break;
                    case "sfzdy":
						// Convert.ToSByte accepts strings and wider numbers in range, e.g. "5" or
						// 5L give 5, but throws for anything outside -128..127.
						this.SFZDY=Convert.ToSByte(value);
						break;
                    case "xxlbdmsfkxg":
						this.XXLBDMSFKXG=Convert.ToSByte(value);
						break;
                    case "gxsxdm":
						this.GXSXDM=Convert.ToSByte(value);
						break;
                    case "syqk":
						this.SYQK=Convert.ToSByte(value);
						break;
                    case "zxxxxdm":
						this.ZXXXXDM=Convert.ToString(value);
						break;
                    case "zxxlb":
						this.ZXXLB=Convert.ToInt16(value);
						break;
                    case "ver":
						this.Ver=Convert.ToInt64(value);
						break;
                    case "updater":
						this.Updater=Convert.ToString(value);
						break;
                    case "updatetime":
						// A string is parsed with the current culture and a DateTime passes
						// through unchanged.
						this.UpdateTime=Convert.ToDateTime(value);
						break;
                    case "tel":
						this.Tel=Convert.ToString(value);
						break;
					case "jsz":
						this.JSZ = Convert.ToString(value);
						break;
					case "phx":
						this.PHX = Convert.ToString(value);
						break;
					case "mzxx":
						this.MZXX = Convert.ToString(value);
						break;
					case "educ":
						this.EDUC = Convert.ToString(value);
						break;
					case "prov":
						this.PROV = Convert.ToString(value);
						break;
					case "city":
						this.CITY = Convert.ToString(value);
						break;
					case "coun":
						this.COUN = Convert.ToString(value);
						break;
                    case "xxjgxzlbm":
                        this.XXJGXZLBM = Convert.ToString(value);
                        break;
                    case "xxjgxzlbmmc":
                        this.XXJGXZLBMMC = Convert.ToString(value);
                        break;
                    case "xxhb":
                        this.XXHB = Convert.ToString(value);
                        break;
                    case "syldx":
                        this.SYLDX = Convert.ToSByte(value);
                        break;
                    case "mbxx":
                        this.MBXX = Convert.ToString(value);
                        break;
			}
			}
		}
		#endregion
		#region	  克隆
		/// <summary>
		/// 克隆
		/// </summary>
		public object Clone()
		{
			// Returns the same result as DeepClone, typed as object for ICloneable.
			return this.DeepClone();
		}
		/// <summary>
		/// 深度复制当前实体
		/// </summary>
		/// <returns>全新的实体</returns>
		public ModelSchoolInfo DeepClone()
		{
			// The copy is built through the indexer, so values go through the setters of an object
			// without handlers, null fields are skipped and remain null, and event subscribers and
			// Check are not carried over. Strings are immutable, so sharing their references is
			// enough for independence.
			ModelSchoolInfo model=new ModelSchoolInfo();
			model["SchoolID"]=this._SchoolID;
			model["XXDM"]=this._XXDM;
			model["XXMC"]=this._XXMC;
			model["XXMCSZM"]=this._XXMCSZM;
			model["DQDM"]=this._DQDM;
			model["DQMC"]=this._DQMC;
			model["DQDMAll"]=this._DQDMAll;
			model["LSGXDM"]=this._LSGXDM;
			model["LSGXMC"]=this._LSGXMC;
			model["XXLBDM"]=this._XXLBDM;
			model["XXLBMC"]=this._XXLBMC;
			model["CXFLDM"]=this._CXFLDM;
			model["CXFLMC"]=this._CXFLMC;
			model["JGS"]=this._JGS;
			model["JGSSYTJ"]=this._JGSSYTJ;
			model["SFZDY"]=this._SFZDY;
			model["XXLBDMSFKXG"]=this._XXLBDMSFKXG;
			model["GXSXDM"]=this._GXSXDM;
			model["SYQK"]=this._SYQK;
			model["ZXXXXDM"]=this._ZXXXXDM;
			model["ZXXLB"]=this._ZXXLB;
			model["Ver"]=this._Ver;
			model["Updater"]=this._Updater;
			model["UpdateTime"]=this._UpdateTime;
			model["Tel"]=this._Tel;
			model["JSZ"]=this.JSZ;
			model["PHX"]=this.PHX;
			model["MZXX"]=this.MZXX;
			model["EDUC"]=this._EDUC;
			model["PROV"]=this._PROV;
			model["CITY"]=this._CITY;
			model["COUN"]=this._COUN;
			model["XXJGXZLBM"]=this._XXJGXZLBM;
			model["XXJGXZLBMMC"]=this._XXJGXZLBMMC;
			model["XXHB"]=this._XXHB;
			model["SYLDX"]=this._SYLDX;
			model["MBXX"]=this.MBXX;
			return model;
		}
		#endregion

		#region 加载数据方法
		private void LoadReader(DbDataReader reader)
		{
			// A null or closed reader is ignored rather than throwing.
			if(reader != null && !reader.IsClosed)
			{
				// Reads the reader's current row only; moving to the next row is left to the
				// caller.
				for(int i = 0;i < reader.FieldCount;i++)
				{
					// DBNull columns are skipped, leaving the field's default in place.
					if(!reader.IsDBNull(i))
					{
						// Names are lowercased before matching, so column aliases may use any
						// case; unmatched columns are ignored, and if two columns share a name the
						// later one wins.
						string PropertyName = reader.GetName(i).ToLower();
						switch (PropertyName)
						{
								case "schoolid":
								// Typed getters such as GetInt32 and GetInt16 expect the provider
								// to report exactly that type for the column, otherwise the call
								// fails.
								this.SchoolID=reader.GetInt32(i);
								 break;
								case "xxdm":
								this.XXDM=reader.GetString(i);
								 break;
								case "xxmc":
								this.XXMC=reader.GetString(i);
								 break;
								case "xxmcszm":
								this.XXMCSZM=reader.GetString(i);
								 break;
								case "dqdm":
								this.DQDM=reader.GetString(i);
								 break;
								case "dqmc":
								this.DQMC=reader.GetString(i);
								 break;
								case "dqdmall":
								this.DQDMAll=reader.GetString(i);
								 break;
								case "lsgxdm":
								this.LSGXDM=reader.GetInt16(i);
								 break;
								case "lsgxmc":
								this.LSGXMC=reader.GetString(i);
								 break;
								case "xxlbdm":
								this.XXLBDM=reader.GetInt16(i);
								 break;
								case "xxlbmc":
								this.XXLBMC=reader.GetString(i);
								 break;
								case "cxfldm":
								this.CXFLDM=reader.GetInt16(i);
								 break;
								case "cxflmc":
								this.CXFLMC=reader.GetString(i);
								 break;
								case "jgs":
								this.JGS=reader.GetInt16(i);
								 break;
								case "jgssytj":
								this.JGSSYTJ=reader.GetInt16(i);
								 break;
								case "sfzdy":
								// The value is converted to short and then cast to sbyte, so a
								// bool column gives 1 or 0, and in the default unchecked context
								// 200 wraps to -56 instead of failing as Convert.ToSByte would.
								this.SFZDY=(sbyte)Convert.ToInt16(reader.GetValue(i));
								 break;
								case "xxlbdmsfkxg":
								this.XXLBDMSFKXG=(sbyte)Convert.ToInt16(reader.GetValue(i));
								 break;
								case "gxsxdm":
								this.GXSXDM=(sbyte)Convert.ToInt16(reader.GetValue(i));
								 break;
								case "syqk":
								this.SYQK=(sbyte)Convert.ToInt16(reader.GetValue(i));
								 break;
								case "zxxxxdm":
								this.ZXXXXDM=reader.GetString(i);
								 break;
								case "zxxlb":
								this.ZXXLB=reader.GetInt16(i);
								 break;
								case "ver":
								this.Ver=reader.GetInt64(i);
								 break;
								case "updater":
								this.Updater=reader.GetString(i);
								 break;
								case "updatetime":
								 // Text columns are parsed, DateTime columns are read directly,
								 // and any other reported type leaves UpdateTime unchanged.
								 Type UpdateTime_type = reader.GetFieldType(i);
								 if(UpdateTime_type==typeof(string)){
									 DateTime dtUpdateTime = DateTime.Now;
									 if(!DateTime.TryParse((reader.GetString(i)),out dtUpdateTime))
									 {
									   // Unparseable text falls back to the current local time
									   // instead of throwing.
									   dtUpdateTime=DateTime.Now;
									 }
									this.UpdateTime=dtUpdateTime;
								 }else if(UpdateTime_type==typeof(DateTime)){
								  this.UpdateTime=reader.GetDateTime(i);}
								 break;
								case "tel":
								this.Tel=reader.GetString(i);
								 break;
								case "jsz":
								this.JSZ=reader.GetString(i);
								 break;
								case "phx":
								this.PHX=reader.GetString(i);
								 break;
								case "mzxx":
								this.MZXX=reader.GetString(i);
								 break;
								case "educ":
								this.EDUC=reader.GetString(i);
								 break;
								case "prov":
								this.PROV=reader.GetString(i);
								 break;
								case "city":
								this.CITY=reader.GetString(i);
								 break;
								case "coun":
								this.COUN=reader.GetString(i);
								 break;
                                case "xxjgxzlbm":
                                this.XXJGXZLBM=reader.GetString(i);
                                break; 
                                case "xxjgxzlbmmc":
                                this.XXJGXZLBMMC=reader.GetString(i);
                                break; 
                                case "xxhb":
                                this.XXHB=reader.GetString(i);
                                break; 
                                case "syldx":
                                this.SYLDX=(sbyte)Convert.ToInt16(reader.GetValue(i));
                                break; 
                                case "mbxx":
                                this.MBXX=reader.GetString(i);
                                break; 
				}
					}
				}
			}
		}
		#endregion

		#region 数据转换

		/// <summary>
		/// 数据集转换
		/// </summary>
		public static List<ModelSchoolInfo> DataTableToList(DataTable table)
		{
			// Builds one model per row in table order through the DataRow constructor; an empty
			// table gives an empty list, and one row missing a required column aborts the whole
			// conversion.
			var list = new List<ModelSchoolInfo>();
			 
			int c = table.Rows.Count;
			for(int i =0;i < c;i++)
			{
				ModelSchoolInfo model = new ModelSchoolInfo(table.Rows[i]);
				list.Add(model);
			}
			
			return list;
		}

		public static ObservableCollection<ModelSchoolInfo> DataTableToObservableCollection(DataTable table)
		{
			// Same row-by-row conversion, returning a collection that notifies bound views of
			// later additions and removals.
			ObservableCollection<ModelSchoolInfo> list = new ObservableCollection<ModelSchoolInfo>();
			int c = table.Rows.Count;
			for (int i = 0; i < c; i++)
			{
				ModelSchoolInfo model = new ModelSchoolInfo(table.Rows[i]);
				list.Add(model);
			}
			return list;
		}

		private void LoadDataRow(DataRow row)
		{
			// A null row leaves all defaults in place.
			if (row != null)
			{
				// Indexing a DataRow by a missing column name throws ArgumentException, so every
				// column read unconditionally here must exist in the table, JSZ through MBXX
				// included.
				this["SchoolID"]=row["SchoolID"];
				this["XXDM"]=row["XXDM"];
				this["XXMC"]=row["XXMC"];
				this["XXMCSZM"]=row["XXMCSZM"];
				this["DQDM"]=row["DQDM"];
				// Only these four display-name columns are optional; they are typically present
				// when the source query joins in their names.
				if(row.Table.Columns.Contains("DQMC")){
					this["DQMC"]=row["DQMC"];
				}
				this["DQDMAll"]=row["DQDMAll"];
				this["LSGXDM"]=row["LSGXDM"];
				if(row.Table.Columns.Contains("LSGXMC")){
					this["LSGXMC"]=row["LSGXMC"];
				}
				this["XXLBDM"]=row["XXLBDM"];
				if(row.Table.Columns.Contains("XXLBMC")){
					this["XXLBMC"]=row["XXLBMC"];
				}
				this["CXFLDM"]=row["CXFLDM"];
				if(row.Table.Columns.Contains("CXFLMC")){
					this["CXFLMC"]=row["CXFLMC"];
				}
				this["JGS"]=row["JGS"];
				this["JGSSYTJ"]=row["JGSSYTJ"];
				this["SFZDY"]=row["SFZDY"];
				this["XXLBDMSFKXG"]=row["XXLBDMSFKXG"];
				this["GXSXDM"]=row["GXSXDM"];
				this["SYQK"]=row["SYQK"];
				this["ZXXXXDM"]=row["ZXXXXDM"];
				this["ZXXLB"]=row["ZXXLB"];
				this["Ver"]=row["Ver"];
				this["Updater"]=row["Updater"];
				// Goes through Convert.ToDateTime in the indexer, so a text column is parsed and a
				// bad string throws, unlike LoadReader's fallback to the current time.
				this["UpdateTime"]=row["UpdateTime"];
				this["Tel"]=row["Tel"];
				this["JSZ"]=row["JSZ"];
				this["PHX"]=row["PHX"];
				this["MZXX"]=row["MZXX"];
				this["EDUC"]=row["EDUC"];
				this["PROV"]=row["PROV"];
				this["CITY"]=row["CITY"];
				this["COUN"]=row["COUN"];
				this["XXJGXZLBM"]=row["XXJGXZLBM"];
                this["XXJGXZLBMMC"]=row["XXJGXZLBMMC"];
                this["XXHB"]=row["XXHB"];
                this["SYLDX"]=row["SYLDX"];
                this["MBXX"]=row["MBXX"];
			}
		}
	#endregion

		#region	 提醒、验证
		void Notify(string propertyName)
		{
			// With no subscribers the call is a no-op, which is why the constructors can assign
			// through setters safely.
			if (PropertyChanged != null)
			{
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		/// <summary>
		/// Returns true when no handler is attached, so by default every write is accepted.
		/// </summary>
		bool Validate(string propertyName, object oldValue, object newValue)
		{
			if (this.PropertyValidate != null)
			{
				// Old and new values arrive boxed, so a handler comparing them should use Equals
				// rather than reference equality.
				return this.PropertyValidate(this, propertyName, oldValue, newValue);
			}
			return true;
		}
		#endregion
	}
}
