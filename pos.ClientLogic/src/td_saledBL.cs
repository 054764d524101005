/*
 * Business-layer wrapper over td_saledDA for sale headers. It reads sales by date range, operator,
 * reference number, VIP, hang-up state, retail day or trans state, and it also edits rows and
 * DataSets. GetNewLocalRefNo builds the next daily reference number from the highest one stored.
 * Every method opens its own data-access object and disposes it on return. Writes and
 * GetNewLocalRefNo pass false to the constructor, while reads use the parameterless one.
 */
using System;
using pos.ClientDataModel;
using pos.ClientDataAccess;
using System.Data;

namespace pos.ClientLogic
{
    public class td_saledBL
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public td_saledBL()
        {
        }

        /// <summary>
        /// 查找全部数据
        /// </summary>
        /// <returns></returns>
        public td_saledData GetDataAll()
        {
            // Every read in this class uses the parameterless data-access constructor, and every
            // write uses the false overload.
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataAll();
        }

        /// <summary>
        /// 取得参考号集合
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNo(DateTime sd, DateTime ed)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataRefNo(sd, ed);
        }

        /// <summary>
        /// 查询新得参考号
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNoNew(DateTime sd, DateTime ed)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataRefNoNew(sd, ed);
        }

        /// <summary>
        /// Adds a reference-number filter to the date range. The New variant below forwards to the
        /// matching New query in the data-access layer.
        /// </summary>
        public td_saledData GetDataQueryRefNo(DateTime sd, DateTime ed, string refno)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataQueryRefNo(sd, ed,refno);
        }

        public td_saledData GetDataQueryRefNoNew(DateTime sd, DateTime ed, string refno)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataQueryRefNoNew(sd, ed,refno);
        }
        /// <summary>
        /// 根据导购员及日期取得RefNo
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <param name="oprator"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNo(DateTime sd, DateTime ed,string oprator)
        {
            // The GetDataRefNo overloads narrow the same query step by step: dates only, dates
            // plus operator, then dates, operator and reference number.
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataRefNo(sd, ed, oprator);
        }

        /// <summary>
        /// 根据导购员及日期取得RefNo
        /// </summary>
        /// <param name="sd"></param>
        /// <param name="ed"></param>
        /// <param name="oprator"></param>
        /// <returns></returns>
        public td_saledData GetDataRefNo(DateTime sd, DateTime ed, string oprator,string refno)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataRefNo(sd, ed, oprator,refno);
        }

        /// <summary>
        /// 得到VIP数据
        /// </summary>
        /// <param name="vip"></param>
        /// <returns></returns>
        public td_saledData GetVipData(string vip)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetVipData(vip);
        }

        /// <summary>
        /// 得到挂单数据
        /// </summary>
        /// <returns></returns>
        public td_saledData GetHangUpData()
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetHangUpData();
        }

        /// <summary>
        /// 根据参考号取得数据
        /// </summary>
        /// <param name="refno"></param>
        /// <returns></returns>
        public td_saledData GetDataByRefNo(string refno)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataByRefNo(refno);
        }

        /// <summary>
        /// 取得挂单数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public td_saledData GetHangUpData(DateTime dt)
        {
            // Without the date, GetHangUpData returns the hang-up data the parameterless
            // data-access query selects. This overload passes the date through.
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetHangUpData(dt);
        }

        /// <summary>
        /// 取得零售数据
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public td_saledData GetRetialData(DateTime dt)
        {
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetRetialData(dt);
        }

        #region\\e\\新增/更新/删除
        /// <summary>
        /// 通过TransState得到数据
        /// </summary>
        
        /// <returns></returns>
        public td_saledData GetDataByTransState(int trans)
        {
            // Although it sits in the edit region, this method is a read and uses the
            // parameterless constructor.
            using (td_saledDA xDA = new td_saledDA())
                return xDA.GetDataByTransState(trans);
        }

        /// <summary>
        /// 新增一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool InsertRow(DataRow row)
        {
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.InsertRow(row);
        }

        /// <summary>
        /// 更新一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateRow(DataRow row)
        {
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.UpdateRow(row);
        }

        /// <summary>
        /// 删除一行
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool DeleteRow(DataRow row)
        {
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.DeleteRow(row);
        }

        /// <summary>
        /// 修改数量金额
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        public bool UpdateQtyAmountRow(DataRow row)
        {
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.UpdateQtyAmountRow(row);
        }

        /// <summary>
        /// 新增数据
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool InsertData(DataSet data)
        {
            // Unlike the DataSet inserts in the other wrappers, this one does no table check and
            // passes false to the constructor.
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.InsertData(data);
        }

        /// <summary>
        /// 删除全部
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.DeleteAll();
        }
        #endregion

        /// <summary>
        /// 取得新参考号
        /// </summary>
        /// <returns></returns>
        public string GetNewLocalRefNo(string prefix,int ilength)
        {
            // A try/finally is used instead of using so that several data-access calls share one
            // object, which is disposed however the method exits.
            td_saledDA xDA = new td_saledDA(false);
            try
            {
                // The prefix is extended with the current date as yyMMdd, so numbering restarts
                // each day. ilength is only passed to the queries and plays no part in formatting
                // the result.
                prefix += System.DateTime.Now.ToString("yyMMdd");

                //1.先看数据库中当天有没有数据
                bool has = xDA.IsHasRows(prefix, ilength);

                if (has)
                {
                    //2.如果有,则取得最大的参考号
                    string refno = xDA.GetLocalMaxRefNo(prefix, ilength);

                    //3.得到原参考号
                    string frefno = refno.Substring(prefix.Length, refno.Length - prefix.Length);

                    // The suffix is everything after the extended prefix. If the highest stored
                    // number is the prefix plus "0041", the suffix parses to 41 and the result
                    // ends in "0042". A suffix that is not all digits makes int.Parse throw.
                    int i = int.Parse(frefno);
                    i++;
                    // The "0000" format pads to at least four digits, so 9999 plus one gives the
                    // five-digit suffix "10000".
                    return prefix + i.ToString("0000");
                }
                else
                {
                    // The first number of a day always ends in "0001".
                    return prefix + "0001";
                }
            }
            finally
            {
                // The null check cannot fail here, since xDA is assigned before the try.
                if (xDA != null) xDA.Dispose();
            }
        }

        /// <summary>
        /// 更新td_saled中的trans状态
        /// </summary>
        /// <param name="trans"></param>
        /// <returns></returns>
        public bool UpdateTransState(int trans, string refno)
        {
            // Arguments are forwarded with trans first and refno second, and the bool comes from
            // the data-access layer.
            using (td_saledDA xDA = new td_saledDA(false))
                return xDA.UpdateTransState(trans,refno);
        }
    }
}
