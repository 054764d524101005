/*
 * Loads the settings of one member discount type. The one-argument constructor reads only the type
 * name and up_amount from tc_vip data. The constructor that also takes a brand additionally reads
 * two discount rates for that type and brand from tc_custlevelbrand data. Values missing from the
 * loaded data keep their defaults, so NormalDis and TwiceDis stay 1.0 unless a brand row supplies
 * them. IsError reports that a needed lookup returned null, in which case nothing is read.
 */
using System;

using System.Data;
using pos.ClientDataModel;

namespace pos.ClientEntity.VipInfo
{
    public class VipTypeInfo
    {
        private tc_custlevelbrandData _vipDefData=null;
        private tc_vipData _vipTypeData=null;
        private int _vipDisType=-1;
        private string _brand=string.Empty;
        /// <summary>
        /// 1.0 is kept when no brand row is read, which includes every instance created without a
        /// brand.
        /// </summary>
        private double _normalDis=1.0;
        private double _twiceDis=1.0;

        /// <summary>
        /// Set only when a needed lookup returns null. An empty result is not an error; it simply
        /// leaves the defaults in place.
        /// </summary>
        private bool _hasError=false;
        private string _typeName=string.Empty;
        private double _upAmount=0;
        protected VipTypeInfo()
        {
            //构造基类属性
        }
        public VipTypeInfo(int disType)
        {
            this._vipDisType=disType;
            this.LoadOnlyDisData();
        }
        private void LoadOnlyDisData()
        {
            pos.ClientLogic.tc_vipBL vipTypeBL=new pos.ClientLogic.tc_vipBL();
            this._vipTypeData=vipTypeBL.GetDataByType(this._vipDisType);
            DataRow rowTemp;
            // A null result skips reading. A non-null result with no rows also leaves the name
            // empty and up_amount at 0.
            if(this._vipTypeData==null)_hasError=true;
            if(!_hasError)
            {
                if(this._vipTypeData.tc_vip.Rows.Count!=0)
                {
                    rowTemp=this._vipTypeData.tc_vip.Rows[0];
                    this._typeName=rowTemp["type_name"].ToString();
                    // double.Parse throws on a non-numeric up_amount, and the exception leaves the
                    // constructor.
                    this._upAmount=double.Parse(rowTemp["up_amount"].ToString());
                }
            }
        }

        public VipTypeInfo(int disType,string brand)
        {
            this._vipDisType=disType;
            // The brand is upper-cased before the lookup, so "abc" and "ABC" query the same brand;
            // a null brand throws here.
            this._brand=brand.ToUpper();
            this.LoadData();
        }
        private void LoadData()
        {
            pos.ClientLogic.tc_custlevelbrandBL vipDefBL=new pos.ClientLogic.tc_custlevelbrandBL();
            this._vipDefData=vipDefBL.GetDataByTypeBrand(this._vipDisType,this._brand);

			pos.ClientLogic.tc_vipBL vipTypeBL=new pos.ClientLogic.tc_vipBL();
			this._vipTypeData=vipTypeBL.GetDataByType(this._vipDisType);

			DataRow rowTemp;
            
			// If either lookup returns null, nothing is read from either set, even when the other
			// lookup succeeded.
			if(this._vipDefData==null||this._vipTypeData==null)_hasError=true;
			if(!_hasError)
			{
				if(this._vipDefData.tc_custlevelbrand.Rows.Count!=0)
				{
					rowTemp=this._vipDefData.tc_custlevelbrand.Rows[0];
					// discount1 becomes NormalDis and discount2 becomes TwiceDis, e.g. row values
					// 0.9 and 0.8 give NormalDis 0.9 and TwiceDis 0.8; non-numeric values make
					// double.Parse throw.
					this._normalDis=double.Parse(rowTemp["discount1"].ToString());
					this._twiceDis=double.Parse(rowTemp["discount2"].ToString());
				}
				if(this._vipTypeData.tc_vip.Rows.Count!=0)
				{
					rowTemp=this._vipTypeData.tc_vip.Rows[0];
					this._typeName=rowTemp["type_name"].ToString();
					this._upAmount=double.Parse(rowTemp["up_amount"].ToString());
				}
			}
        }
        public pos.ClientDataModel.tc_custlevelbrandData DefData
        {
            get
            {
                return this._vipDefData;
            }
        }
        public tc_vipData TypeData
        {
            get
            {
                return this._vipTypeData;
            }
        }
        public double NormalDis
        {
            get
            {
                return this._normalDis;
            }
        }
        public double TwiceDis
        {
            get
            {
                return this._twiceDis;
            }
        }
        public string Brand
        {
            get
            {
                return this._brand;
            }
        }
        public int DisType
        {
            get
            {
                return this._vipDisType;
            }
        }
        public string TypeName
        {
            get
            {
                return this._typeName;
            }
        }
        public double UpAmount
        {
            get
            {
                return this._upAmount;
            }
        }
        public bool IsError
        {
            get
            {
                return this._hasError;
            }
        }
    }
}
