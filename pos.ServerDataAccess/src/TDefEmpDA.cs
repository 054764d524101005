/*
 * Reads employees from TDefEmp into a TDefEmpData, always under the table name TDefEmp. The
 * methods differ only in their filter: all employees, salespeople (IsSaler = 1) overall or for one
 * store, employees tied to a BuyerId, or salespeople whose rows are at or above the store's
 * TSysTrans MinRow. Each method builds its own parameters and passes its literal SQL to
 * FillDataSet.
 */
namespace pos.ServerDataAccess
{
    using System;
    using System.Data.SqlClient;
    using pos.ServerDataAccess.TypeDefine;
    using pos.ServerDataModel;

    public class TDefEmpDA : _DABase
    {
        private const string m_getAll = "select * from TDefEmp";
        private const string m_getallsales = "select * from TDefEmp where IsSaler=1";
        private const string m_getBuyer = "select * from TDefEMp where BuyerId=@BuyerId";
        private const string m_getDataIncre = " select a.* from TDefEmp a,TDefStore b,TSysTrans c  where a.Store = b.Store   and b.Store=c.Store and convert(bigint,a.RowVers) >= convert(bigint,c.MinRow)   and a.IsSaler=1 and c.Store=@Store";
        private const string m_getSalesBuyer = "select * from TDefEmp where BuyerId=@BuyerId and IsSaler=@IsSaler";
        private const string mgetallsalesbystore = " select a.* from TDefEmp a,TDefStore b  where a.Store = b.Store   and a.IsSaler=1 and b.Store=@Store";

        public TDefEmpDA() : base(true)
        {
        }

        public TDefEmpDA(bool isFill) : base(isFill)
        {
        }

        public TDefEmpData GetData_All()
        {
            return (TDefEmpData) this.FillDataSet(new TDefEmpData(), "select * from TDefEmp", "TDefEmp");
        }

        public TDefEmpData GetDataAllSales()
        {
            return (TDefEmpData) this.FillDataSet(new TDefEmpData(), "select * from TDefEmp where IsSaler=1", "TDefEmp");
        }

        /// <summary>
        /// The join with TDefStore leaves out employees whose Store has no TDefStore row, even when
        /// IsSaler is 1.
        /// </summary>
        public TDefEmpData GetDataAllSalesByStore(string store)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            commandParameters[0].Value = store;
            return (TDefEmpData) this.FillDataSet(new TDefEmpData(), " select a.* from TDefEmp a,TDefStore b  where a.Store = b.Store   and a.IsSaler=1 and b.Store=@Store", commandParameters, "TDefEmp");
        }

        public TDefEmpData GetDataByBuyer(string buyerid)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@BuyerId", DBCustomType.String.type, DBCustomType.String.length, "BuyerId") };
            commandParameters[0].Value = buyerid;
            return (TDefEmpData) this.FillDataSet(new TDefEmpData(), "select * from TDefEMp where BuyerId=@BuyerId", commandParameters, "TDefEmp");
        }

        /// <summary>
        /// Three-way join: the employee's store must exist in TDefStore and have a TSysTrans row.
        /// RowVers and MinRow compare as bigint, so with MinRow 500 an employee row at version 500
        /// is included. Only salespeople are returned.
        /// </summary>
        public TDefEmpData GetDataIncre(string store)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            commandParameters[0].Value = store;
            return (TDefEmpData) this.FillDataSet(new TDefEmpData(), " select a.* from TDefEmp a,TDefStore b,TSysTrans c  where a.Store = b.Store   and b.Store=c.Store and convert(bigint,a.RowVers) >= convert(bigint,c.MinRow)   and a.IsSaler=1 and c.Store=@Store", commandParameters, "TDefEmp");
        }

        public TDefEmpData GetSalesByBuyer(string buyerid)
        {
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@BuyerId", DBCustomType.String.type, DBCustomType.String.length, "BuyerId"), new SqlParameter("@IsSaler", DBCustomType.Small.type, DBCustomType.Small.length, "IsSaler") };
            commandParameters[0].Value = buyerid;
            // IsSaler is fixed to 1 here, so this returns only the buyer's salespeople, while
            // GetDataByBuyer returns every employee with that BuyerId.
            commandParameters[1].Value = 1;
            return (TDefEmpData) this.FillDataSet(new TDefEmpData(), "select * from TDefEmp where BuyerId=@BuyerId and IsSaler=@IsSaler", commandParameters, "TDefEmp");
        }
    }
}
