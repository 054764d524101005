/*
 * Decides the order in which the member discount is applied relative to the multi-item and
 * whole-order policies, then applies all three to the sale data. ExecPayPolicy snapshots the
 * inputs and runs the multi-item and whole-order policies. It then reads their PlyVipDis values
 * from the shared GeneralRecords lists. If any of them asks for the member discount first, it
 * restores the snapshot and reruns in a member-first order. Each Exec method runs at most once per
 * instance, because its flag is checked and set around the run. The ref DataSet parameters are
 * replaced with fresh copies after each step.
 */
using System.Data;
using pos.ClientEntity;
using pos.ClientDataModel;
using pos.ClientLogic;
using System.Collections;

namespace pos.ClientEntity
{
    /// <summary>
    /// 会员、多件、整单三种策略的互斥性判断逻辑
    /// </summary>
    public class VipMulTtlProcessor
    {
        /// <summary>
        /// These match the literal values 0, 1 and 2 that the check methods compare against
        /// PlyVipDis.
        /// </summary>
        public const int NOVIPDIS = 0;
        public const int VIPDISBEFORE = 1;
        public const int VIPDISAFTER = 2;

        private string _StoreId = string.Empty;
        private string _VipCardNo = string.Empty;

        /// <summary>
        /// 标示是否执行过多件策略
        /// </summary>
        private bool _HasExecMultiPolicy = false;
        /// <summary>
        /// 标示是否执行过整单策略
        /// </summary>
        private bool _HasExecTotalPolicy = false;
        /// <summary>
        /// 标示是否执行过会员策略
        /// </summary>
        private bool _HasExecVipPolicy = false;

        private bool _isvipdisbeforemulti = false;
        private bool _isvipdisbeforetotal = false;

        /// <summary>
        /// Messages from each policy run are appended without separators, and nothing shown here
        /// clears it.
        /// </summary>
        public string ErrorMessage = string.Empty;

        public VipMulTtlProcessor(string storeid, string vipcardno)
        {
            _StoreId = storeid;
            _VipCardNo = vipcardno;
        }

        /// <summary>
        /// 对外的执行策略接口
        /// </summary>
        /// <param name="normalskudata"></param>
        /// <returns></returns>
        public bool ExecPayPolicy(ref DataSet normalskudata, ref DataSet vouchData)
        {
            // The copies must be taken before any policy runs, because the Exec methods Clear the
            // dataset objects they replace.
            DataSet t_normalskudata = normalskudata.Copy();
            DataSet t_vouchData = vouchData == null ? null : vouchData.Copy();

            //先清空上一次计算留下的数据
            GeneralRecords.PlyMultiValidList.Clear();
            GeneralRecords.PlyTotalValidList.Clear();


            _isvipdisbeforemulti = false;
            _isvipdisbeforetotal = false;


            ExecMultiPolicy(ref normalskudata, ref vouchData);
            ExecTotalPolicy(ref normalskudata, ref vouchData);

            //先检查依照默认会员参与方式是否可行

            //依照会员参与多件策略检查
            if (_isvipdisbeforemulti == false)
            {
                // Stops at the first value 1, so a 2 later in the list cannot undo it. A 2 earlier
                // in the list only leaves the flag false.
                IDictionaryEnumerator iter = GeneralRecords.PlyMultiValidList.GetEnumerator();
                while (iter.MoveNext())
                {
                    CheckPolciInfoMulti((CommonPolicyInfo)iter.Value);
                    //只要出现一个会员参与，即不可以再先执行多件
                    if (_isvipdisbeforemulti == true)
                        break;
                }
            }

            if (_isvipdisbeforetotal == false)
            {
                IDictionaryEnumerator iter = GeneralRecords.PlyTotalValidList.GetEnumerator();
                while (iter.MoveNext())
                {
                    CheckPolciInfoTotal((CommonPolicyInfo)iter.Value);
                    //只要出现一个会员参与，即不可以再先执行整单
                    if (_isvipdisbeforetotal == true)
                        break;
                }
            }

            if (_isvipdisbeforemulti == true || _isvipdisbeforetotal == true)
            {
                //这里容错处理
                //这里不能删除掉结果列表，因为循环过程中证明删除List元素不可行
                normalskudata = t_normalskudata.Copy();
                vouchData = t_vouchData.Copy();
                _HasExecMultiPolicy = false;
                _HasExecTotalPolicy = false;


                //先执行会员，再执行不影响的策略
                if (_isvipdisbeforemulti == true)
                {
                    ExecVipPolicy(ref normalskudata);
                    ExecMultiPolicy(ref normalskudata, ref vouchData);
                    ExecTotalPolicy(ref normalskudata, ref vouchData);
                }
                //否则说明会员不会参与第一个影响策略的计算
                else
                {
                    ExecMultiPolicy(ref normalskudata, ref vouchData);
                    ExecVipPolicy(ref normalskudata);
                    ExecTotalPolicy(ref normalskudata, ref vouchData);
                }
            }
            else
            {
                //否则计算会员打折
                ExecVipPolicy(ref normalskudata);
            }

            // Always returns true; failures surface only through ErrorMessage.
            return true;
        }

        /// <summary>
        /// 执行多件策略
        /// </summary>
        /// <param name="multiskudata"></param>
        /// <param name="vouchData"></param>
        private void ExecMultiPolicy(ref DataSet multiskudata, ref DataSet vouchData)
        {
            // An empty td_saled_dt leaves the data and the executed flag unchanged, so a later
            // call can still run.
            if (_HasExecMultiPolicy) return;
            if (multiskudata.Tables["td_saled_dt"].Rows.Count == 0) return;

            pos.ClientEntity.MultiPolicy.VipMultiPolicy vmp = new pos.ClientEntity.MultiPolicy.VipMultiPolicy(_StoreId, multiskudata, _VipCardNo);
            vmp.VouchData = vouchData.Copy();
            vmp.CalcNewPrice();

            // This clears the object the caller passed in before the reference is replaced by a
            // copy of the policy's result.
            multiskudata.Clear();
            multiskudata = vmp.SkuData.Copy();

            vouchData.Clear();
            vouchData = vmp.VouchData.Copy();

            ErrorMessage += vmp.ErrorMessage;

            _HasExecMultiPolicy = true;
        }

        /// <summary>
        /// 执行整单策略
        /// </summary>
        /// <param name="totalskudata"></param>
        /// <param name="vouchData"></param>
        private void ExecTotalPolicy(ref DataSet totalskudata, ref DataSet vouchData)
        {
            if (_HasExecTotalPolicy) return;
            if (totalskudata.Tables["td_saled_dt"].Rows.Count == 0) return;

            pos.ClientEntity.TotalPolicy.VipTotalPolicy vtp = new pos.ClientEntity.TotalPolicy.VipTotalPolicy(_StoreId, totalskudata, _VipCardNo);
            vtp.VouchData = vouchData.Copy();
            vtp.CalcNewPrice();

            totalskudata.Clear();
            totalskudata = vtp.SkuData.Copy();

            vouchData.Clear();
            vouchData = vtp.VouchData.Copy();

            ErrorMessage += vtp.ErrorMessage;
            

            _HasExecTotalPolicy = true;
        }

        /// <summary>
        /// 执行会员打折策略
        /// </summary>
        /// <param name="vipskudata"></param>
        private void ExecVipPolicy(ref DataSet vipskudata)
        {
            // This flag is never reset in the shown code, so one instance applies the member
            // discount once.
            if (_HasExecVipPolicy) return;
            if (vipskudata.Tables["td_saled_dt"].Rows.Count == 0) return;

            pos.ClientEntity.VipPolicy.VipOnlyPolicy vop = new pos.ClientEntity.VipPolicy.VipOnlyPolicy(_VipCardNo);
            // The dataset must be a td_saled_dtData for the cast; the result replaces the caller's
            // reference.
            vipskudata = vop.CalcVipData((td_saled_dtData)vipskudata);

            _HasExecVipPolicy = true;
        }

        /// <summary>
        /// 判定当前的单品策略是否硬过滤了非会员
        /// </summary>
        /// <param name="cpi"></param>
        private void CheckPolciInfoSingle(CommonPolicyInfo cpi)
        {
            if (cpi != null)
            {
            }
        }

        /// <summary>
        /// 判定当前的多件策略是否硬过滤了非会员
        /// </summary>
        /// <param name="cpi"></param>
        private void CheckPolciInfoMulti(CommonPolicyInfo cpi)
        {
            // A value of 0 changes nothing, 1 requests the member discount first, 2 clears that
            // request, and any other value is ignored.
            if (cpi != null)
            {
                //这里哪个优先级决定实际实现的先后顺序
                if (0 == cpi.PlyVipDis)
                {
                }
                else if (1 == cpi.PlyVipDis)
                {
                    _isvipdisbeforemulti = true;
                }
                else if (2 == cpi.PlyVipDis)
                {
                    _isvipdisbeforemulti = false;
                }
            }
        }

        /// <summary>
        /// 判定当前的整单策略是否硬过滤了非会员
        /// </summary>
        /// <param name="cpi"></param>
        private void CheckPolciInfoTotal(CommonPolicyInfo cpi)
        {
            // Same rule as the multi-item check, applied to the whole-order flag.
            if (cpi != null)
            {
                //这里哪个优先级决定实际实现的先后顺序
                if (0 == cpi.PlyVipDis)
                {
                }
                else if (1 == cpi.PlyVipDis)
                {
                    _isvipdisbeforetotal = true;
                }
                else if (2 == cpi.PlyVipDis)
                {
                    _isvipdisbeforetotal = false;
                }
            }
        }
    }
}
