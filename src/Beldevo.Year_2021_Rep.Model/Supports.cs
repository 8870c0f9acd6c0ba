/*
 * Provides ChangeReason, four fixed static lists of id-name pairs chosen by ChangeType, with
 * lookups that return null instead of throwing. Also provides TreeNodeStatisticByIndex, a tree
 * node whose display-state properties raise PropertyChanged. The lookups hand back the shared
 * instances held in the static lists. Each node owns a Children collection, but nothing here sets
 * Parent when a child is added.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading;

namespace Beldevo.Year_2021_Rep.Model
{
	/// <summary>
	/// 学校教育经费的增减原因
	/// </summary>
	public class ChangeReason
	{
		/// <summary>
		/// Ids run from 0 to 7 across the four lists with no repeats.
		/// </summary>
		public  static List<ChangeReason> IncreaseReasonList = new List<ChangeReason>()
		{
			new ChangeReason(){id=0,name="教育经费投入增加"},
			new ChangeReason(){id=1,name="人员支出减少"}
		};
		public  static List<ChangeReason> DecreaseReasonList = new List<ChangeReason>()
		{
			new ChangeReason(){id=2,name="教育经费投入减少"},
			new ChangeReason(){id=3,name="人员支出增加"}
		};
		public  static List<ChangeReason> SameReasonList = new List<ChangeReason>()
		{
			new ChangeReason(){id=4,name="教育经费投入稳定"},
			new ChangeReason(){id=5,name="人员支出稳定"}
		};
		public  static List<ChangeReason> NotComparableReasonList = new List<ChangeReason>()
		{
			new ChangeReason(){id=6,name="口径变化"},
			new ChangeReason(){id=7,name="新增指标"}
		};

		private  int id;
		public  int Id
		{
			get { return id; }
		}
		private  string name;
		public  string Name
		{
			get { return name; }
		} 
		/// <summary>
		/// With the constructor private, outside code gets instances only from these lists or from
		/// getModel.
		/// </summary>
		private  ChangeReason()
		{

		} 
		/// <summary>
		/// Returns the shared static list itself, not a copy, so changes made through it affect
		/// every later lookup; any other ChangeType value gives null.
		/// </summary>
		public static List<ChangeReason> GetListByChangTypeId(ChangeType type)
		{
			 
			if (type==ChangeType.Increase)
			{
				return IncreaseReasonList;
			}
			else if (type == ChangeType.Decrease)
			{
				return DecreaseReasonList;
			}
			else if (type == ChangeType.Same)
			{
				return SameReasonList;
			}
			else if (type == ChangeType.NotComparable)
			{
				return NotComparableReasonList;
			}
			else
			{
				return null;
			}
		}
		/// <summary>
		/// First throws InvalidOperationException when nothing matches, and the catch turns that
		/// into null. The id must belong to the chosen type's list: id 2 with Increase returns
		/// null, although id 2 exists under Decrease.
		/// </summary>
		public static ChangeReason GetModelById(int id, ChangeType type)
		{

			try
			{

				if (type == ChangeType.Increase)
				{


					return IncreaseReasonList.First(model => model.id == id);

				}
				else if (type == ChangeType.Decrease)
				{
					return DecreaseReasonList.First(model => model.id == id);
				}
				else if (type == ChangeType.Same)
				{
					return SameReasonList.First(model => model.id == id);
				}
				else if (type == ChangeType.NotComparable)
				{
					return NotComparableReasonList.First(model => model.id == id);
				}
				else
				{
					return null;
				}
			}
			catch (Exception)
			{
				return null;
			}

		}
		public static ChangeReason GetModelByName(string name, ChangeType type)
		{

			try
			{

				if (type == ChangeType.Increase)
				{


					// String == is an ordinal, case-sensitive comparison, so the name must match
					// the stored one exactly.
					return IncreaseReasonList.First(model => model.Name== name);

				}
				else if (type == ChangeType.Decrease)
				{
					return DecreaseReasonList.First(model => model.Name == name);
				}
				else if (type == ChangeType.Same)
				{
					return SameReasonList.First(model => model.Name == name);
				}
				else if (type == ChangeType.NotComparable)
				{
					return NotComparableReasonList.First(model => model.Name == name);
				}
				else
				{
					return null;
				}
			}
			catch (Exception)
			{
				return null;
			}

		}

		public override string ToString()
		{
			return this.Name;
		}
		/// <summary>
		/// Builds a detached instance with any id and name that is added to no list, so neither
		/// lookup method will find it.
		/// </summary>
		public static ChangeReason getModel(int _id,string _name)
		{
			ChangeReason model = new ChangeReason();
			model.id = _id;
			model.name = _name;
			return model;
		}
			
		
	}

	public class TreeNodeStatisticByIndex:System.ComponentModel.INotifyPropertyChanged
	{
		private string _Tooltip = string.Empty;
		/// <summary>
		/// Level, IsLeaf, ZBDM, JBDM, JBMC and SchoolTypeSerie are auto-properties, and Parent's
		/// setter is plain too; none of these raise PropertyChanged.
		/// </summary>
		public string Level { get; set; }
		public string Tooltip
		{
			get
			{ return _Tooltip; }
			set
			{
				_Tooltip = value; Notify("Tooltip");
			}
		}
		public bool IsLeaf { get; set; }
		private bool _IsExpanded;
		public bool IsExpanded
		{
			get { return _IsExpanded; }
			set
			{
				_IsExpanded = value;
				 
				Notify("IsExpanded"); 
			}
		}
		private bool _IsSelected;
		public bool IsSelected
		{
			get { return _IsSelected; }
			set
			{
				_IsSelected = value;
				Notify("IsSelected"); 
			}
		} 

		private bool _IsEnabled = true;
		public bool IsEnabled
		{
			get { return _IsEnabled; }
			set
			{
				_IsEnabled = value;
				Notify("IsEnabled");
			}
		}

		public string ZBDM { get; set; }

		private string _ZBMC = string.Empty;
		public string ZBMC
		{
			get { return _ZBMC; }
			set
			{
				_ZBMC = value;
				Notify("ZBMC");
			}
		}
		public string JBDM { get; set; }
		public string JBMC { get; set; }
		public Enums.SchoolSerieTypeOptions SchoolTypeSerie { get; set; }
		/// <summary>
		/// 下级
		/// </summary>
		private ObservableCollection<TreeNodeStatisticByIndex> _Children;
		public ObservableCollection<TreeNodeStatisticByIndex> Children
		{
			get { return _Children; }
			set
			{
				_Children = value;
				Notify("Children");
			}
		}
		
		private TreeNodeStatisticByIndex _parent;
		public TreeNodeStatisticByIndex Parent
		{
			get { return _parent; }
			set{
				_parent = value; 
			}
		}
		public TreeNodeStatisticByIndex()
		{
			// Children starts empty, so callers can add to it at once.
			this.Children = new ObservableCollection<TreeNodeStatisticByIndex>();
		}

		private PropertyChangedEventHandler __PropertyChanged;
		/// <summary>
		/// 当类的某个属性发生改变时触发
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			// Combines the handler into a snapshot and publishes it with CompareExchange; if
			// another thread changed __PropertyChanged in the meantime, the loop retries from the
			// newer value.
			add
			{
				PropertyChangedEventHandler handler;
				PropertyChangedEventHandler comparand = this.__PropertyChanged;
				do
				{
					handler = comparand;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(handler, value);
					comparand = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, combined, handler);
				}
				while (comparand != handler);
			}
			// Runs the same retry loop using Delegate.Remove; removing a handler that was never
			// added leaves the list unchanged.
			remove
			{
				PropertyChangedEventHandler handler;
				PropertyChangedEventHandler comparand = this.__PropertyChanged;
				do
				{
					handler = comparand;
					PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Remove(handler, value);
					comparand = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.__PropertyChanged, combined, handler);
				}
				while (comparand != handler);
			}
		}

		/// <summary>
		/// Being public, this lets outside code raise PropertyChanged for any name.
		/// </summary>
		public void Notify(string propertyName)
		{
			if (__PropertyChanged != null)
			{
				__PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

}
