/*
 * Defines a fixed set of shared ChangeType instances, each with an id and a display name. It
 * exposes two bindable subsets of them and looks instances up by id or by name in a private list
 * of all five. Callers always get back the same static objects, so comparing by reference works.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Beldevo.Year_2021_Rep.Model
{
    public class ChangeType
    {
        public static readonly ChangeType All = new ChangeType { id = 0, name = "全部" };
        public static readonly ChangeType Increase = new ChangeType { id = 1, name = "增加" };
        public static readonly ChangeType Decrease = new ChangeType { id = 2, name = "减少" };
        public static readonly ChangeType Same = new ChangeType { id = 3, name = "持平" };
        public static readonly ChangeType NotComparable = new ChangeType { id = 4, name = "不可比" };

        public static readonly ObservableCollection<ChangeType> NotAllList = new ObservableCollection<ChangeType>() { Increase, Decrease, Same };
        
        public static readonly ObservableCollection<ChangeType> AllList = new ObservableCollection<ChangeType>() { All, Increase, Decrease, Same };

        /// <summary>
        /// Must stay below the five instance fields, because static initializers run in text order
        /// and moving it up would fill it with nulls. It is the only collection that includes
        /// NotComparable, so lookups can return that instance.
        /// </summary>
        private static readonly List<ChangeType> list = new List<ChangeType>() { All, Increase, Decrease, Same, NotComparable };


        private int id;

        public int Id
        {
            get { return id; }
        }
        private string name;

        public string Name
        {
            get { return name; }
        }

        public static ChangeType GetModelById(int id)
        {
            foreach (ChangeType item in list)
            {
                if (item.Id == id)
                    return item;
            }
            // An id with no match, for example 7, gives null rather than a default instance.
            return null;
        }

        public static ChangeType GetModelByName(string name)
        {
            foreach (ChangeType item in list)
            {
                if (item.name == name)
                    return item;
            }
            return null;
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
