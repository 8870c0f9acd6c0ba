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
        public ModelFxbGroupBy(DataRow dr, int categroyId)
        {
            if (categroyId == 1)
            {
                header = Convert.ToString(dr["DQMC"]);
            }
            if (categroyId==2)
            { 
            header =Convert.ToString(dr["FXBZB"]);
            }
            if (categroyId == 3)
            {
                header = Convert.ToString(dr["changReason"]);
            }
        }
    }
}
