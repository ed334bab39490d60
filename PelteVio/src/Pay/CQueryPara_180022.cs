/*
 * Describes the V_Credit view to a generic query layer and runs queries against it. It maps each
 * of 50 column names to a column descriptor and a Chinese display label. Callers add select (show)
 * and filter (where) parameters through the Add overloads. A Query overload then turns the keys
 * reported by ParaDescription, plus any OtherWhere text, into SQL. The SQL is sent through
 * CSqlServerDataQueryAcess either as one full statement or as separate pieces for a paged call.
 * Two overloads open their own connection from CEnvironment and pass it to the overload that takes
 * one.
 */
using System;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using EvlaRa.DataLib;        
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace PelteVio.Pay {
/// <summary>
/// 信托平台@180@180022_V_Credit 查询
/// </summary>
public class CQueryPara_180022: CQueryParaBase {


		#region 自定义产生表属性

		/// <summary>
		/// Each static accessor builds a new CTableColumn on every get. Its arguments are the
		/// column name, an optional second key (empty for most), a SQL type name, and a 1-based
		/// position from 1 to 50. The same four values are repeated for that name in the
		/// constructor's _list. An edit to one place has to be mirrored in the other.
		/// </summary>
		public static CTableColumn CreditID  {
            get { return new CTableColumn("CreditID",""	,"Int",1); }
        }

		public static CTableColumn CreditNo  {
            get { return new CTableColumn("CreditNo",""	,"VarChar",2); }
        }

		public static CTableColumn CreditType  {
            // A non-empty second argument appears only on coded columns such as this one,
            // MoneyKind and the bank and place columns. Some of these columns share a key, for
            // example the three bank columns all use DictBankAcco.
            get { return new CTableColumn("CreditType","DictCreditMode"	,"Int",3); }
        }

		public static CTableColumn SignDate  {
            get { return new CTableColumn("SignDate",""	,"DateTime",4); }
        }

		public static CTableColumn BankNo  {
            get { return new CTableColumn("BankNo",""	,"VarChar",5); }
        }

		public static CTableColumn ComeDate  {
            get { return new CTableColumn("ComeDate",""	,"DateTime",6); }
        }

		public static CTableColumn CreditMoney  {
            get { return new CTableColumn("CreditMoney",""	,"Decimal",7); }
        }

		public static CTableColumn LeftMoney  {
            get { return new CTableColumn("LeftMoney",""	,"Decimal",8); }
        }

		public static CTableColumn UseMoney  {
            get { return new CTableColumn("UseMoney",""	,"Decimal",9); }
        }

		public static CTableColumn MoneyKind  {
            get { return new CTableColumn("MoneyKind","DictCurrency"	,"Int",10); }
        }

		public static CTableColumn RMBRatio  {
            get { return new CTableColumn("RMBRatio",""	,"Decimal",11); }
        }

		public static CTableColumn USDRatio  {
            get { return new CTableColumn("USDRatio",""	,"Decimal",12); }
        }

		public static CTableColumn CustID  {
            get { return new CTableColumn("CustID",""	,"Int",13); }
        }

		public static CTableColumn CustNo  {
            get { return new CTableColumn("CustNo",""	,"VarChar",14); }
        }

		public static CTableColumn CustName  {
            get { return new CTableColumn("CustName",""	,"VarChar",15); }
        }

		public static CTableColumn BenefitManID  {
            get { return new CTableColumn("BenefitManID",""	,"Int",16); }
        }

		public static CTableColumn BenefitMan  {
            get { return new CTableColumn("BenefitMan",""	,"VarChar",17); }
        }

		public static CTableColumn CreditManID  {
            get { return new CTableColumn("CreditManID",""	,"Int",18); }
        }

		public static CTableColumn CreditMan  {
            get { return new CTableColumn("CreditMan",""	,"VarChar",19); }
        }

		public static CTableColumn InformBank  {
            get { return new CTableColumn("InformBank","DictBankAcco"	,"VarChar",20); }
        }

		public static CTableColumn CreditBank  {
            get { return new CTableColumn("CreditBank","DictBankAcco"	,"VarChar",21); }
        }

		public static CTableColumn AdviseBank  {
            get { return new CTableColumn("AdviseBank","DictBankAcco"	,"VarChar",22); }
        }

		public static CTableColumn CreditAddress  {
            get { return new CTableColumn("CreditAddress",""	,"VarChar",23); }
        }

		public static CTableColumn LimitDate  {
            get { return new CTableColumn("LimitDate",""	,"DateTime",24); }
        }

		public static CTableColumn LimitPlace  {
            get { return new CTableColumn("LimitPlace",""	,"VarChar",25); }
        }

		public static CTableColumn ShippingDate  {
            get { return new CTableColumn("ShippingDate",""	,"DateTime",26); }
        }

		public static CTableColumn BatchMode  {
            get { return new CTableColumn("BatchMode","DictBatchMode"	,"VarChar",27); }
        }

		public static CTableColumn Transshipment  {
            get { return new CTableColumn("Transshipment","DictTransshipment"	,"VarChar",28); }
        }

		public static CTableColumn TransMode  {
            get { return new CTableColumn("TransMode","DictTransMode"	,"VarChar",29); }
        }

		public static CTableColumn PaymentMode  {
            get { return new CTableColumn("PaymentMode","DictPayMode"	,"VarChar",30); }
        }

		public static CTableColumn PaymentDate  {
            get { return new CTableColumn("PaymentDate",""	,"DateTime",31); }
        }

		public static CTableColumn StartPlace  {
            get { return new CTableColumn("StartPlace","DictStartPlace"	,"VarChar",32); }
        }

		public static CTableColumn EndPlace  {
            get { return new CTableColumn("EndPlace","DictEndPlace"	,"VarChar",33); }
        }

		public static CTableColumn ZhuanPlace  {
            get { return new CTableColumn("ZhuanPlace","DictEndPlace"	,"VarChar",34); }
        }

		public static CTableColumn GiveLimit  {
            get { return new CTableColumn("GiveLimit",""	,"VarChar",35); }
        }

		public static CTableColumn Memo  {
            get { return new CTableColumn("Memo",""	,"VarChar",36); }
        }

		public static CTableColumn OpCode  {
            get { return new CTableColumn("OpCode",""	,"VarChar",37); }
        }

		public static CTableColumn OpName  {
            get { return new CTableColumn("OpName",""	,"VarChar",38); }
        }

		public static CTableColumn CustOpCode  {
            get { return new CTableColumn("CustOpCode",""	,"VarChar",39); }
        }

		public static CTableColumn CustOpName  {
            get { return new CTableColumn("CustOpName",""	,"VarChar",40); }
        }

		public static CTableColumn ApplyOpName  {
            get { return new CTableColumn("ApplyOpName",""	,"VarChar",41); }
        }

		public static CTableColumn ApproveStatus  {
            get { return new CTableColumn("ApproveStatus",""	,"Char",42); }
        }

		public static CTableColumn CreateTime  {
            get { return new CTableColumn("CreateTime",""	,"DateTime",43); }
        }

		public static CTableColumn EditTime  {
            get { return new CTableColumn("EditTime",""	,"DateTime",44); }
        }

		public static CTableColumn LineColor  {
            get { return new CTableColumn("LineColor",""	,"Int",45); }
        }

		public static CTableColumn Status  {
            get { return new CTableColumn("Status",""	,"Char",46); }
        }

		public static CTableColumn FileStatus  {
            get { return new CTableColumn("FileStatus",""	,"Char",47); }
        }

		public static CTableColumn ShortName  {
            get { return new CTableColumn("ShortName",""	,"VarChar",48); }
        }

		public static CTableColumn TransOpCode  {
            get { return new CTableColumn("TransOpCode",""	,"VarChar",49); }
        }

		public static CTableColumn NowCustOpCode  {
            get { return new CTableColumn("NowCustOpCode",""	,"VarChar",50); }
        }
		#endregion

        /// <summary>
        /// The constructor is private, so instances come only from Instance(). It fills three
        /// collections in the same order for each column. _arraylist keeps the column names in
        /// order, _column_list maps each name to its display label, and _list maps each name to a
        /// fresh CTableColumn.
        /// </summary>
        private CQueryPara_180022() {
            this._propertycollection = CQueryParaCollection.Instance();
			this._list = new System.Collections.Hashtable();
			this._column_list = new System.Collections.Hashtable();
			this._arraylist = new System.Collections.ArrayList();
			_viewname = "V_Credit";

			// Hashtable.Add throws ArgumentException on a repeated key, so every column name may
			// appear only once here. The display labels, which are values, can repeat.
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","ID");
			_list.Add("CreditID",new CTableColumn("CreditID",""	,"Int",1));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证号");
			_list.Add("CreditNo",new CTableColumn("CreditNo",""	,"VarChar",2));
			_arraylist.Add("CreditType");
			_column_list.Add("CreditType","信用证类别");
			_list.Add("CreditType",new CTableColumn("CreditType","DictCreditMode"	,"Int",3));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","开证日期");
			_list.Add("SignDate",new CTableColumn("SignDate",""	,"DateTime",4));
			_arraylist.Add("BankNo");
			_column_list.Add("BankNo","银行编号");
			_list.Add("BankNo",new CTableColumn("BankNo",""	,"VarChar",5));
			_arraylist.Add("ComeDate");
			_column_list.Add("ComeDate","来证日期");
			_list.Add("ComeDate",new CTableColumn("ComeDate",""	,"DateTime",6));
			_arraylist.Add("CreditMoney");
			_column_list.Add("CreditMoney","开证金额");
			_list.Add("CreditMoney",new CTableColumn("CreditMoney",""	,"Decimal",7));
			_arraylist.Add("LeftMoney");
			_column_list.Add("LeftMoney","剩余金额");
			_list.Add("LeftMoney",new CTableColumn("LeftMoney",""	,"Decimal",8));
			_arraylist.Add("UseMoney");
			_column_list.Add("UseMoney","已用金额");
			_list.Add("UseMoney",new CTableColumn("UseMoney",""	,"Decimal",9));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency"	,"Int",10));
			_arraylist.Add("RMBRatio");
			_column_list.Add("RMBRatio","人民币汇率");
			_list.Add("RMBRatio",new CTableColumn("RMBRatio",""	,"Decimal",11));
			_arraylist.Add("USDRatio");
			_column_list.Add("USDRatio","美元汇率");
			_list.Add("USDRatio",new CTableColumn("USDRatio",""	,"Decimal",12));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID",""	,"Int",13));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo",""	,"VarChar",14));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName",""	,"VarChar",15));
			_arraylist.Add("BenefitManID");
			_column_list.Add("BenefitManID","受益人ID");
			_list.Add("BenefitManID",new CTableColumn("BenefitManID",""	,"Int",16));
			_arraylist.Add("BenefitMan");
			_column_list.Add("BenefitMan","受益人");
			_list.Add("BenefitMan",new CTableColumn("BenefitMan",""	,"VarChar",17));
			_arraylist.Add("CreditManID");
			_column_list.Add("CreditManID","开证人ID");
			_list.Add("CreditManID",new CTableColumn("CreditManID",""	,"Int",18));
			_arraylist.Add("CreditMan");
			_column_list.Add("CreditMan","开证人");
			_list.Add("CreditMan",new CTableColumn("CreditMan",""	,"VarChar",19));
			_arraylist.Add("InformBank");
			_column_list.Add("InformBank","通知行");
			_list.Add("InformBank",new CTableColumn("InformBank","DictBankAcco"	,"VarChar",20));
			_arraylist.Add("CreditBank");
			_column_list.Add("CreditBank","开证行");
			_list.Add("CreditBank",new CTableColumn("CreditBank","DictBankAcco"	,"VarChar",21));
			_arraylist.Add("AdviseBank");
			_column_list.Add("AdviseBank","议付行");
			_list.Add("AdviseBank",new CTableColumn("AdviseBank","DictBankAcco"	,"VarChar",22));
			_arraylist.Add("CreditAddress");
			_column_list.Add("CreditAddress","开证行地址");
			_list.Add("CreditAddress",new CTableColumn("CreditAddress",""	,"VarChar",23));
			_arraylist.Add("LimitDate");
			_column_list.Add("LimitDate","有效期限");
			_list.Add("LimitDate",new CTableColumn("LimitDate",""	,"DateTime",24));
			_arraylist.Add("LimitPlace");
			_column_list.Add("LimitPlace","有效地点");
			_list.Add("LimitPlace",new CTableColumn("LimitPlace",""	,"VarChar",25));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate",""	,"DateTime",26));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode"	,"VarChar",27));
			_arraylist.Add("Transshipment");
			_column_list.Add("Transshipment","转船运输");
			_list.Add("Transshipment",new CTableColumn("Transshipment","DictTransshipment"	,"VarChar",28));
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode"	,"VarChar",29));
			_arraylist.Add("PaymentMode");
			_column_list.Add("PaymentMode","付款方式");
			_list.Add("PaymentMode",new CTableColumn("PaymentMode","DictPayMode"	,"VarChar",30));
			_arraylist.Add("PaymentDate");
			_column_list.Add("PaymentDate","付款期限");
			_list.Add("PaymentDate",new CTableColumn("PaymentDate",""	,"DateTime",31));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace"	,"VarChar",32));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace"	,"VarChar",33));
			_arraylist.Add("ZhuanPlace");
			_column_list.Add("ZhuanPlace","转运地");
			_list.Add("ZhuanPlace",new CTableColumn("ZhuanPlace","DictEndPlace"	,"VarChar",34));
			_arraylist.Add("GiveLimit");
			_column_list.Add("GiveLimit","交单期限");
			_list.Add("GiveLimit",new CTableColumn("GiveLimit",""	,"VarChar",35));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo",""	,"VarChar",36));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode",""	,"VarChar",37));
			// OpName reuses the label of OpCode, and CustOpName reuses the label of CustOpCode.
			// This is allowed because labels are stored as Hashtable values, not keys.
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName",""	,"VarChar",38));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode",""	,"VarChar",39));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName",""	,"VarChar",40));
			_arraylist.Add("ApplyOpName");
			_column_list.Add("ApplyOpName","领证人");
			_list.Add("ApplyOpName",new CTableColumn("ApplyOpName",""	,"VarChar",41));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus",""	,"Char",42));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime",""	,"DateTime",43));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime",""	,"DateTime",44));
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor",""	,"Int",45));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status",""	,"Char",46));
			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");
			_list.Add("FileStatus",new CTableColumn("FileStatus",""	,"Char",47));
			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new CTableColumn("ShortName",""	,"VarChar",48));
			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode",""	,"VarChar",49));
			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode",""	,"VarChar",50));
        }


        /// <summary>
        /// Returns a new, freshly populated object on every call rather than a shared one.
        /// Parameters added to one instance therefore do not carry over to another.
        /// </summary>
        public static CQueryPara_180022 Instance(){
            return new CQueryPara_180022();
        }


		#region 查询条件

        /// <summary>
        /// Records a filter condition: column, value and operator. It is stored as a
        /// CQueryWherePara in _propertycollection, which the Query methods later read back through
        /// ParaDescription's where keys.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
        }

        /// <summary>
        /// Same as the overload above, but takes the operator as its numeric value and casts it to
        /// OperationMark before storing.
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
        {
            _propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
        }

        /// <summary>
        /// Records a column to select, together with the alias it should be returned under. Query
        /// emits this as "Name as alias".
        /// </summary>
        public override void Add(CTableColumn v_columnname,string v_showcolumname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
        }

        /// <summary>
        /// Records a column to select without passing an alias. The alias Query emits is then
        /// whatever CQueryShowPara.Instance assigns for this case.
        /// </summary>
        public override void Add(CTableColumn v_columnname)
        {
            _propertycollection.Add(CQueryShowPara.Instance(v_columnname));
        }
        #endregion 

		#region 查询方法

		/// <summary>
		/// 查询表 
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			// The connection is created here and disposed when the inner overload returns. The
			// caller only ever receives the resulting DataTable.
			using (SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
			return Query(v_sort,cn);
			}
		}

        /// <summary>
        /// 查询表 
        /// </summary>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
		{
          
			StringBuilder v_sb = new StringBuilder();
		    StringBuilder v_where_sb = new StringBuilder();

			// The show and where keys come from ParaDescription. If either array is empty, that
			// part of the statement falls back to "*" or to no condition at all.
			string[] v_showkeys =ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			
			//----- 拼写显示的字段
			if(v_showkeys.Length>0){
				v_sb.Append("select ");
				for(int i=0;i<v_showkeys.Length;i++){
					CQueryShowPara v_sp=ParaDescription.GetShowPara(v_showkeys[i]);
					// For a show parameter on CreditNo with alias No, this appends "CreditNo as
					// No,". The alias is inserted verbatim.
					v_sb.Append(v_sp.ColumName.Name+" as "+v_sp.ShowColumName+",");
				}
				// Drops the single trailing comma left by the loop, so "a as x,b as y," becomes "a
				// as x,b as y".
				v_sb.Remove(v_sb.Length-1,1);
				// The SQL Server table hint with (nolock) reads the view without taking shared
				// locks.
				v_sb.Append(" from V_Credit with (nolock) ");
			}else{
			    v_sb.Append("select * from V_Credit with (nolock) ");
			}

			//---- 拼写where字符串
			if(v_wherekeys.Length>0){
    			v_where_sb.Append(" where ");
				for(int i=0;i<v_wherekeys.Length;i++){
					CQueryWherePara v_wp=ParaDescription.GetWherePara(v_wherekeys[i]);
					// Each condition is appended as "Name op value and ". The value is
					// concatenated exactly as given, so the caller must supply any quotes a text
					// or date value needs. With two conditions the buffer ends as "A op 1 and B op
					// 2 and ".
					v_where_sb.Append(v_wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wp.Operation)+" "+v_wp.ColumValue+" and ");
				}
				// Removing the last 4 characters strips the final "and " and keeps its leading
				// space. "A op 1 and B op 2 and " becomes "A op 1 and B op 2 ".
				v_where_sb.Remove(v_where_sb.Length-4,4);
			}

			//-----加入自定义附加条件
			if(OtherWhere.Trim()!=""){
				// OtherWhere is joined with " and " when built conditions exist. Otherwise it gets
				// its own " where " keyword, so a statement never carries the keyword twice.
				if(v_where_sb.Length>0){
					v_where_sb.Append(" and "+OtherWhere);
				}else{
					v_where_sb.Append(" where "+OtherWhere);
				}
			}
			

			// v_sort is appended after a single space with nothing added. A caller wanting ordered
			// rows must pass the full clause, for example "order by SignDate desc". An empty
			// string leaves the rows unsorted.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run(v_sb.ToString()+v_where_sb.ToString()+" "+v_sort,v_connection);
			return v_dt;
		}



		/// <summary>
		/// 查询表 
		/// </summary>
        /// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">本页页数</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
        /// <returns></returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt){
            o_allrecord_cnt = 0;
			// o_allrecord_cnt is overwritten by the inner call, which does the real work on this
			// connection.
			using (SqlConnection cn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr)){
			  return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,cn);
			}
		}	

			
		/// <summary>
		/// 查询表 
		/// </summary>
		/// <param name="v_pagesize">每页记录数</param>
        /// <param name="v_pageindex">本页页数</param>
        /// <param name="v_sort">排序字段</param>
        /// <param name="v_orderdirection">排序方向</param>
        /// <param name="o_allrecord_cnt">总记录数</param>
		/// <param name="v_connection">数据库连接</param>
		/// <returns></returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt, SqlConnection v_connection)
		{
            o_allrecord_cnt = 0;

			// Here v_sort is a column list without "order by". The direction word is appended to
			// it, so "SignDate" with desc becomes "SignDate desc". OrderDirection.none leaves
			// v_sort unchanged.
			if (v_orderdirection!=OrderDirection.none){
				if (v_orderdirection==OrderDirection.desc) {
				   v_sort=v_sort+" desc";
				}else{
				   v_sort=v_sort+" asc";
				}
			}


			StringBuilder v_sb = new StringBuilder();
			StringBuilder v_where_sb = new StringBuilder();
			string[] v_showkeys =ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			
			//----- 拼写显示的字段
			if(v_showkeys.Length>0){
				// Unlike the unpaged overload, only the column list is built here, with no
				// "select" or "from". The view name and list are handed separately to the paged
				// Run.
				for(int i=0;i<v_showkeys.Length;i++){
					CQueryShowPara v_sp=ParaDescription.GetShowPara(v_showkeys[i]);
					v_sb.Append(v_sp.ColumName.Name+" as "+v_sp.ShowColumName+",");
				}
				v_sb.Remove(v_sb.Length-1,1);
			}else{
			    // With no show parameters, "*" is passed as the column list.
			    v_sb.Append("*");
			}
			


			//---- 拼写where字符串
			if(v_wherekeys.Length>0){
				for(int i=0;i<v_wherekeys.Length;i++){
					CQueryWherePara v_wp=ParaDescription.GetWherePara(v_wherekeys[i]);
					v_where_sb.Append(v_wp.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wp.Operation)+" "+v_wp.ColumValue+" and ");
				}
				// The same 4-character trim removes the final "and " from the joined conditions.
				v_where_sb.Remove(v_where_sb.Length-4,4);
			}

			//-----加入自定义附加条件
			if(OtherWhere.Trim()!=""){
				if(v_where_sb.Length>0){
					v_where_sb.Append(" and "+OtherWhere);
				}else{
					// In this paged form the condition text is passed without any where keyword.
					// OtherWhere alone is used as is when no built conditions exist.
					v_where_sb.Append(OtherWhere);
				}
			}
			

			// The paged Run receives the view name, condition text, column list, sort, page size,
			// page index and connection. It reports the total row count through the ref argument,
			// which becomes o_allrecord_cnt.
			DataTable v_dt=CSqlServerDataQueryAcess.Instance().Run("V_Credit",v_where_sb.ToString(), v_sb.ToString(), v_sort, v_pagesize, v_pageindex,v_connection, ref o_allrecord_cnt);
			return v_dt;
		}	
		#endregion
	}
}
