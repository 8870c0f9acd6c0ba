/*
 * Builds a display header from one column of a DataRow, with the column chosen by a category
 * number; ID and ChangReasonId are plain properties that the constructor leaves at zero.
 */
using System;
using System.Data;

namespace Beldevo.Year_2021_Rep.Model
{
    public class ModelFxbGroupBy
    {
        private String header;
        private int id;
        private int _changReasonId;
        public String Header
        {
            get
            {
                return header;
            }
            set
            {
                header = value;
            }
        }

        public int ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public int ChangReasonId
        {
            get
            {
                return _changReasonId;
            }
            set
            {
                _changReasonId = value;
            }
        }
        /// <summary>
        /// Category 1 reads "DQMC", 2 reads "FXBZB" and 3 reads "changReason"; any other value
        /// leaves Header null. Convert.ToString turns a DBNull cell into an empty string.
        /// </summary>
        public ModelFxbGroupBy(DataRow dr, int categoryId)
        {
            if (categoryId == 1)
            {
                header = Convert.ToString(dr["DQMC"]);
            }
            if (categoryId==2)
            { 
            header =Convert.ToString(dr["FXBZB"]);
            }
            if (categoryId == 3)
            {
                header = Convert.ToString(dr["changReason"]);
            }
        }
    }
}
