/*
 * Lists a store's unfinished bills from several business tables and returns them as one
 * UnachieveBillQuery table in an UnachieveBillQueryData. A single SQL text unions eight selects.
 * Each select tags its rows with a fixed BillType label and joins TDefEmp to show the operator's
 * name. All selects share one @Store parameter, which is matched against Store, Dest or Orig
 * depending on which side of the movement the store is on.
 */
namespace pos.ServerDataAccess.QueryDataAccess
{
    using System;
    using System.Data.SqlClient;
    using pos.ServerDataAccess.TypeDefine;
    using pos.ServerDataModel.QueryData;

    public class UnachieveBillQueryDA : _DABase
    {
        public UnachieveBillQueryDA() : base(true)
        {
        }

        public UnachieveBillQueryDA(bool isFill) : base(isFill)
        {
        }

        public UnachieveBillQueryData GetAllDataByStore(string store)
        {
            // Each branch keeps rows that are not abolished. Transfer-in and sales-return bills
            // must also be not accepted; every other branch requires not charged. The four flag
            // columns become text, where 0 gives '否' and any other value gives '是'. TBusTran is
            // read three times: Dest with Accepted = 0, Orig with Charged = 0, and Dest with
            // Charged = 0. Because the BillType literals differ, one transfer row can appear under
            // two labels; UNION drops only rows that match in every column. The inner join leaves
            // out bills whose Opr has no TDefEmp row.
            string selectCommandText = "select '盘点单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText   from TBusPand a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Store = @Store  union   select '零售单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusRetail a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Store = @Store  union   select '调拨入库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusTran a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Accepted = '0' and a.Abolished = '0' and a.Dest = @Store  union  select '调拨出库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusTran a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Orig = @Store  union   select '补货单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0   then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusTran a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Dest = @Store  union  select '销售批发出库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusSale a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Orig = @Store  union  select '销售退货入库单' as BillType ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusSalRet a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Accepted = '0' and a.Abolished = '0' and a.Dest = @Store  union   select '物理调整单' as BillType  ,a.MasterId ,a.BillDate,b.EmpName,a.Remark ,  case a.Checked when 0 then '否' else '是' end as CheckedText ,  case a.Accepted when 0 then '否' else '是' end as AcceptedText,  case a.Charged when 0 then '否' else '是' end as ChargedText,  case a.Abolished when 0 then '否' else '是' end as AbolishedText  from TBusAdj a  inner join TDefEmp b on b.EmpId = a.Opr   where a.Charged = '0' and a.Abolished = '0' and a.Store = @Store ";
            // The type and length come from DBCustomType.String, the same definition the other
            // @Store parameters in this layer use.
            SqlParameter[] commandParameters = new SqlParameter[] { new SqlParameter("@Store", DBCustomType.String.type, DBCustomType.String.length, "Store") };
            // A null store is sent as DBNull. Under default ANSI null handling every = @Store test
            // is then unknown, so the result is empty rather than an error.
            commandParameters[0].Value = (object) store ?? DBNull.Value;
            return (UnachieveBillQueryData) this.FillDataSet(new UnachieveBillQueryData(), selectCommandText, commandParameters, "UnachieveBillQuery");
        }
    }
}
