/*
 * Serializable pair that holds a current-year code in dqdm and the prior-year code in
 * dqdmlastyear. Both are plain strings with no checks, so null or empty values pass straight
 * through.
 */
using System;

namespace Beldevo.Year_2021_Rep.Model
{
    /// <summary>
    /// 变更地区代码临时表
    /// </summary>
	[Serializable]
    public class Modelchangedqdm
	{
		public Modelchangedqdm()
		{}
		#region Model
		private string _dqdm;
        private string _dqdmlastyear;
        /// <summary>
        /// 本年度
        /// </summary>
		public string dqdm
		{
            set { _dqdm = value; }
            get { return _dqdm; }
		}
        /// <summary>
        /// 上年度
        /// </summary>
        public string dqdmlastyear
        {
            set { _dqdmlastyear = value; }
            get { return _dqdmlastyear; }
        }
		#endregion Model

	}
}
