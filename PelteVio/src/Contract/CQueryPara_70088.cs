/*
 * Builds and runs SQL queries against the view V_Credit_Contract for the credit and contract
 * columns listed here. Static properties hand out column descriptors, and the private constructor
 * registers the same 46 columns in three collections with their display captions. A caller gets an
 * object from Instance(), adds display columns and where conditions through the Add overloads
 * (which push them into _propertycollection), then calls one of the Query overloads. Each Query
 * reads the show keys, where keys and OtherWhere exposed by the base class and concatenates them
 * into SQL text. The plain overloads send a full SELECT statement, and the paged overloads send
 * its pieces separately to a different Run overload that also reports a record count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;
using DataComponent.SqlServer;
using EvlaRa.WebAppPlat;
namespace PelteVio.Contract
{
	/// <summary>
	/// 查询条件类。
	/// How to use:
	/// (1)为每一个查询需求定义一个静态方法。
	/// (2)在方法中实例化该类实例，并调用CQuery＿70088实例的以下两个方法（具体方法参数根据具体查询需求而定）。
	///	   当然，由于该类实现了IQuery接口，所以你也可以直接使用IQuery接口的五个方法（可以实现更多的查询需求）,
	///    此时，需要先调用IQuery接口的Clear方法进行复位处理。 
	///		Add(Column＿70088 v_columnname,string v_showcolumname)
	///		Add(Column＿70088 v_columnname,string v_columnvalue,OperationMark v_operation) 
	///		Add(Column＿70088 v_columnname,string v_columnvalue,int v_operation)
	///		Add(Column＿70088 v_columnname)
	///		查询类型：DataTable Query(string v_sort);
	///		分页查询：DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection) ;
	/// </summary>
	public class CQueryPara_70088:CQueryParaBase
	{
		/// <summary>
		/// Each getter builds a new CTableColumn on every access, so callers never share one
		/// descriptor object. The arguments are column name, a second name (set only for coded
		/// columns), SQL type name and an ordinal from 1 to 46. These must match the entry for the
		/// same column in the constructor.
		/// </summary>
		public static CTableColumn CreditID
		{
			get{return new CTableColumn("CreditID","","Int",1);}
		}
		public static CTableColumn CreditNo
		{
			get{return new CTableColumn("CreditNo","","VarChar",2);}
		}
		public static CTableColumn CreditType
		{
			// Unlike the plain columns above, this one carries a second name ("DictCreditMode"),
			// as do the other coded columns such as MoneyKind and the bank and place columns.
			get{return new CTableColumn("CreditType","DictCreditMode","Int",3);}
		}
		public static CTableColumn SignDate
		{
			get{return new CTableColumn("SignDate","","DateTime",4);}
		}
		public static CTableColumn BankNo
		{
			get{return new CTableColumn("BankNo","","VarChar",5);}
		}
		public static CTableColumn ComeDate
		{
			get{return new CTableColumn("ComeDate","","DateTime",6);}
		}
		public static CTableColumn CreditMoney
		{
			get{return new CTableColumn("CreditMoney","","Decimal",7);}
		}
		public static CTableColumn LeftMoney
		{
			get{return new CTableColumn("LeftMoney","","Decimal",8);}
		}
		public static CTableColumn MoneyKind
		{
			get{return new CTableColumn("MoneyKind","DictCurrency","Int",9);}
		}
		public static CTableColumn RMBRatio
		{
			get{return new CTableColumn("RMBRatio","","Decimal",10);}
		}
		public static CTableColumn USDRatio
		{
			get{return new CTableColumn("USDRatio","","Decimal",11);}
		}
		public static CTableColumn CustID
		{
			get{return new CTableColumn("CustID","","Int",12);}
		}
		public static CTableColumn CustNo
		{
			get{return new CTableColumn("CustNo","","VarChar",13);}
		}
		public static CTableColumn CustName
		{
			get{return new CTableColumn("CustName","","VarChar",14);}
		}
		public static CTableColumn BenefitManID
		{
			get{return new CTableColumn("BenefitManID","","Int",15);}
		}
		public static CTableColumn BenefitMan
		{
			get{return new CTableColumn("BenefitMan","","VarChar",16);}
		}
		public static CTableColumn CreditManID
		{
			get{return new CTableColumn("CreditManID","","Int",17);}
		}
		public static CTableColumn CreditMan
		{
			get{return new CTableColumn("CreditMan","","VarChar",18);}
		}
		public static CTableColumn InformBank
		{
			// InformBank, CreditBank and AdviseBank all use the same second name, "DictBankAcco".
			get{return new CTableColumn("InformBank","DictBankAcco","VarChar",19);}
		}
		public static CTableColumn CreditBank
		{
			get{return new CTableColumn("CreditBank","DictBankAcco","VarChar",20);}
		}
		public static CTableColumn AdviseBank
		{
			get{return new CTableColumn("AdviseBank","DictBankAcco","VarChar",21);}
		}
		public static CTableColumn CreditAddress
		{
			get{return new CTableColumn("CreditAddress","","VarChar",22);}
		}
		public static CTableColumn LimitDate
		{
			get{return new CTableColumn("LimitDate","","DateTime",23);}
		}
		public static CTableColumn LimitPlace
		{
			get{return new CTableColumn("LimitPlace","","VarChar",24);}
		}
		public static CTableColumn ShippingDate
		{
			get{return new CTableColumn("ShippingDate","","DateTime",25);}
		}
		public static CTableColumn BatchMode
		{
			get{return new CTableColumn("BatchMode","DictBatchMode","VarChar",26);}
		}
		public static CTableColumn Transshipment
		{
			get{return new CTableColumn("Transshipment","DictTransshipment","VarChar",27);}
		}
		public static CTableColumn TransMode
		{
			get{return new CTableColumn("TransMode","DictTransMode","VarChar",28);}
		}
		public static CTableColumn PaymentMode
		{
			get{return new CTableColumn("PaymentMode","DictPayMode","VarChar",29);}
		}
		public static CTableColumn PaymentDate
		{
			get{return new CTableColumn("PaymentDate","","DateTime",30);}
		}
		public static CTableColumn StartPlace
		{
			get{return new CTableColumn("StartPlace","DictStartPlace","VarChar",31);}
		}
		public static CTableColumn EndPlace
		{
			get{return new CTableColumn("EndPlace","DictEndPlace","VarChar",32);}
		}
		/// <summary>
		/// ZhuanPlace reuses "DictEndPlace", the same second name as EndPlace, rather than a name
		/// of its own.
		/// </summary>
		public static CTableColumn ZhuanPlace
		{
			get{return new CTableColumn("ZhuanPlace","DictEndPlace","VarChar",33);}
		}
		public static CTableColumn GiveLimit
		{
			get{return new CTableColumn("GiveLimit","","VarChar",34);}
		}
		public static CTableColumn Memo
		{
			get{return new CTableColumn("Memo","","VarChar",35);}
		}
		public static CTableColumn OpCode
		{
			get{return new CTableColumn("OpCode","","VarChar",36);}
		}
		public static CTableColumn OpName
		{
			get{return new CTableColumn("OpName","","VarChar",37);}
		}
		public static CTableColumn CustOpCode
		{
			get{return new CTableColumn("CustOpCode","","VarChar",38);}
		}
		public static CTableColumn CustOpName
		{
			get{return new CTableColumn("CustOpName","","VarChar",39);}
		}
		public static CTableColumn ApproveStatus
		{
			get{return new CTableColumn("ApproveStatus","","Char",40);}
		}
		public static CTableColumn CreateTime
		{
			get{return new CTableColumn("CreateTime","","DateTime",41);}
		}
		public static CTableColumn EditTime
		{
			get{return new CTableColumn("EditTime","","DateTime",42);}
		}
		public static CTableColumn Status
		{
			get{return new CTableColumn("Status","","Char",43);}
		}
		public static CTableColumn Credit_ContractID
		{
			get{return new CTableColumn("Credit_ContractID","","Int",44);}
		}
		public static CTableColumn ContractID
		{
			get{return new CTableColumn("ContractID","","Int",45);}
		}
		public static CTableColumn ContractNo
		{
			get{return new CTableColumn("ContractNo","","VarChar",46);}
		}
		
		/// <summary>
		/// Private, so Instance() is the only way to create an object from outside. Each column is
		/// registered three times under the same key: in _arraylist to keep declaration order (a
		/// Hashtable has no order), in _column_list for its Chinese display caption, and in _list
		/// for its descriptor. Hashtable.Add throws ArgumentException on a duplicate key, so
		/// registering a column name twice fails at construction.
		/// </summary>
		private CQueryPara_70088()
		{
			_propertycollection = CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			// The view name stored here is the same one written literally into the SQL built by
			// both Query methods, so renaming the view means changing all three places.
			_viewname="V_Credit_Contract";

			// Each block of three calls must use the same key string, and its descriptor arguments
			// must equal those of the matching static property.
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","ID");
			_list.Add("CreditID",new CTableColumn("CreditID","","Int",1));
			_arraylist.Add("CreditNo");
			_column_list.Add("CreditNo","信用证号");
			_list.Add("CreditNo",new CTableColumn("CreditNo","","VarChar",2));
			_arraylist.Add("CreditType");
			_column_list.Add("CreditType","信用证类别");
			_list.Add("CreditType",new CTableColumn("CreditType","DictCreditMode","Int",3));
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","开证日期");
			_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",4));
			_arraylist.Add("BankNo");
			_column_list.Add("BankNo","银行编号");
			_list.Add("BankNo",new CTableColumn("BankNo","","VarChar",5));
			_arraylist.Add("ComeDate");
			_column_list.Add("ComeDate","来证日期");
			_list.Add("ComeDate",new CTableColumn("ComeDate","","DateTime",6));
			_arraylist.Add("CreditMoney");
			_column_list.Add("CreditMoney","开证金额");
			_list.Add("CreditMoney",new CTableColumn("CreditMoney","","Decimal",7));
			_arraylist.Add("LeftMoney");
			_column_list.Add("LeftMoney","剩余金额");
			_list.Add("LeftMoney",new CTableColumn("LeftMoney","","Decimal",8));
			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",9));
			_arraylist.Add("RMBRatio");
			_column_list.Add("RMBRatio","兑人民币汇率");
			_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",10));
			_arraylist.Add("USDRatio");
			_column_list.Add("USDRatio","兑美元汇率");
			_list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",11));
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",12));
			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",13));
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",14));
			_arraylist.Add("BenefitManID");
			_column_list.Add("BenefitManID","受益人ID");
			_list.Add("BenefitManID",new CTableColumn("BenefitManID","","Int",15));
			_arraylist.Add("BenefitMan");
			_column_list.Add("BenefitMan","受益人");
			_list.Add("BenefitMan",new CTableColumn("BenefitMan","","VarChar",16));
			_arraylist.Add("CreditManID");
			_column_list.Add("CreditManID","开证人ID");
			_list.Add("CreditManID",new CTableColumn("CreditManID","","Int",17));
			_arraylist.Add("CreditMan");
			_column_list.Add("CreditMan","开证人");
			_list.Add("CreditMan",new CTableColumn("CreditMan","","VarChar",18));
			_arraylist.Add("InformBank");
			_column_list.Add("InformBank","通知行");
			_list.Add("InformBank",new CTableColumn("InformBank","DictBankAcco","VarChar",19));
			_arraylist.Add("CreditBank");
			_column_list.Add("CreditBank","开证行");
			_list.Add("CreditBank",new CTableColumn("CreditBank","DictBankAcco","VarChar",20));
			_arraylist.Add("AdviseBank");
			_column_list.Add("AdviseBank","议付行");
			_list.Add("AdviseBank",new CTableColumn("AdviseBank","DictBankAcco","VarChar",21));
			_arraylist.Add("CreditAddress");
			_column_list.Add("CreditAddress","开证行地址");
			_list.Add("CreditAddress",new CTableColumn("CreditAddress","","VarChar",22));
			_arraylist.Add("LimitDate");
			_column_list.Add("LimitDate","有效期限");
			_list.Add("LimitDate",new CTableColumn("LimitDate","","DateTime",23));
			_arraylist.Add("LimitPlace");
			_column_list.Add("LimitPlace","有效地点");
			_list.Add("LimitPlace",new CTableColumn("LimitPlace","","VarChar",24));
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",25));
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",26));
			_arraylist.Add("Transshipment");
			_column_list.Add("Transshipment","转船运输");
			_list.Add("Transshipment",new CTableColumn("Transshipment","DictTransshipment","VarChar",27));
			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",28));
			_arraylist.Add("PaymentMode");
			_column_list.Add("PaymentMode","付款方式");
			_list.Add("PaymentMode",new CTableColumn("PaymentMode","DictPayMode","VarChar",29));
			_arraylist.Add("PaymentDate");
			_column_list.Add("PaymentDate","付款期限");
			_list.Add("PaymentDate",new CTableColumn("PaymentDate","","DateTime",30));
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",31));
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",32));
			_arraylist.Add("ZhuanPlace");
			_column_list.Add("ZhuanPlace","转运地");
			_list.Add("ZhuanPlace",new CTableColumn("ZhuanPlace","DictEndPlace","VarChar",33));
			_arraylist.Add("GiveLimit");
			_column_list.Add("GiveLimit","交单期限");
			_list.Add("GiveLimit",new CTableColumn("GiveLimit","","VarChar",34));
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",35));
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",36));
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员名");
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",37));
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",38));
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员名");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",39));
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",40));
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",41));
			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",42));
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",43));
			_arraylist.Add("Credit_ContractID");
			_column_list.Add("Credit_ContractID","信用证合同ID");
			_list.Add("Credit_ContractID",new CTableColumn("Credit_ContractID","","Int",44));
			_arraylist.Add("ContractID");
			_column_list.Add("ContractID","销售合同ID");
			_list.Add("ContractID",new CTableColumn("ContractID","","Int",45));
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","销售合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",46));
		}
		/// <summary>
		/// Returns a new object on every call, so the three column collections are rebuilt for each
		/// query.
		/// </summary>
		public static CQueryPara_70088 Instance()
		{
			return new CQueryPara_70088();
		}
		/// <summary>
		/// 添加where条件
		/// </summary>
		public override	void	Add(CTableColumn v_columnname,string v_columnvalue, OperationMark v_operation)         
		{
			// The value string is stored as given and later placed verbatim after the operator in
			// the SQL text. The caller must therefore supply it in SQL literal form, for example
			// "'LC001'" with quotes for a VarChar column or "5" for an Int column.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 添加where条件
		/// </summary>
		public override	void	Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)         
		{
			// The int is cast straight to OperationMark with no range check, so a number that
			// matches no enum member is passed on unchanged to ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}
		/// <summary>
		/// 添加显示字段
		/// </summary>
		public override	void	Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// In Query this becomes "column as alias" in the select list, so the alias text must
			// be a valid SQL identifier.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}
		/// <summary>
		/// 添加显示字段
		/// </summary>
		public override	void Add(CTableColumn v_columnname)
		{
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#region IQuery的成员实现

		/// <summary>
		/// Opens its own connection from the environment's current connection string and disposes
		/// it when the inner Query returns. The DataTable is returned after the using block ends
		/// and does not depend on the connection staying open.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			//Default
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_sort,conn);
			}
		}
		/// <returns>返回的DataTable第一列为RowID</returns>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			// Builds the statement in two buffers: varField holds the select and from part, and
			// varWhere holds the where part. The final text is field + where + " " + v_sort.
			System.Text.StringBuilder varField= new System.Text.StringBuilder();
			System.Text.StringBuilder varWhere=new System.Text.StringBuilder();
			//Main program
			string[]showKeys=ParaDescription.ShowKeys;
			string[]whereKeys=ParaDescription.WhereKeys;
			int i=0;
			if(showKeys.Length>0)
			{
				// With show keys CreditNo (alias 信用证号) and CustName (alias 客户), the loop produces
				// "select CreditNo as 信用证号,CustName as 客户," and the trailing comma is then cut
				// off.
				varField.Append("select ");
				for(i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara temp=ParaDescription.GetShowPara(showKeys[i]);
					varField.Append(temp.ColumName.Name + " as " + temp.ShowColumName + ",");
				}
				//删除尾部多余的逗号
				varField.Remove(varField.Length-1,1);
				// The from clause is added only after the comma has been removed, because the
				// removal always drops the last character of the buffer.
				varField.Append(" from V_Credit_Contract with (nolock) ");
			}
			else
			{
				// With no display columns added, every column of the view is selected.
				varField.Append("select * from V_Credit_Contract with (nolock) ");
			}
			int j=0;
			if(whereKeys.Length>0)
			{
				varWhere.Append(" where ");
				for(j=0;j<whereKeys.Length;j++)
				{
					CQueryWherePara temp=ParaDescription.GetWherePara(whereKeys[j]);
					// Conditions are joined only with "and"; there is no way to build an "or"
					// through the where keys, only through OtherWhere.
					varWhere.Append(temp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp.Operation)
						+ " " + temp.ColumValue + " and ");
				}
				// Removes the last four characters "and " of the trailing " and ". For one key
				// CreditType with value 1 this leaves " where CreditType <op> 1 " with a trailing
				// space.
				varWhere.Remove(varWhere.Length-4,4);
			}
			// OtherWhere is raw SQL appended after the built conditions. It gets its own " where "
			// prefix only when no where key produced a clause.
			if(OtherWhere.Trim()!="")
			{
				if(varWhere.Length>0)
				{
					varWhere.Append(" and "+ OtherWhere);
				}
				else
				{
					varWhere.Append(" where "+ OtherWhere);
				}
			}
			// No "order by" is added here, so a non-empty v_sort must contain the full clause, for
			// example "order by CreditID". An empty v_sort only adds a trailing space.
			DataTable v_resultdata = CSqlServerDataQueryAcess.Instance().Run(varField.ToString() + varWhere.ToString()+ " "+ v_sort,v_connection);
			return v_resultdata;
		}

		public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
		{
			// The out parameter is set before the inner call so every path assigns it. The inner
			// call then overwrites it with its own result.
			o_allrecord_cnt=0;
			using(SqlConnection conn=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
				return Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,conn);
			}
		}
		/// <returns>返回的DataTable第一列为RowID</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			// Starts at zero because it is passed by ref to Run below, and whatever Run leaves in
			// it is returned to the caller.
			o_allrecord_cnt=0;
			// The direction word is appended to v_sort as given. For example "CreditID" with desc
			// becomes "CreditID desc", and with none v_sort is left untouched.
			if(v_orderdirection!=OrderDirection.none)
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort=v_sort+" desc";
				}
				else
				{
					v_sort=v_sort+" asc";
				}
			}
			System.Text.StringBuilder varField= new System.Text.StringBuilder();
			System.Text.StringBuilder varWhere=new System.Text.StringBuilder();
			//Main program
			string[] showKeys=ParaDescription.ShowKeys;
			string[] whereKeys=ParaDescription.WhereKeys;
			
			int i=0;
			
			// Unlike the non-paged overload, only the bare field list is built here, with no
			// "select" or "from". The paged Run takes the view name and field list as separate
			// arguments.
			if(showKeys.Length>0)
			{
				for(i=0;i<showKeys.Length;i++)
				{
					CQueryShowPara temp=ParaDescription.GetShowPara(showKeys[i]);
					varField.Append(temp.ColumName.Name + " as " + temp.ShowColumName + ",");
				}
				//删除尾部多余的逗号
				varField.Remove(varField.Length-1,1);
			}
			else
			{
				//process all columns
				varField.Append("*");
			}
			int j=0;
			if(whereKeys.Length>0)
			{
				// The where text is built without a leading " where " keyword. It becomes, for
				// example, "CreditType <op> 1 " after the trailing "and " is removed.
				for(j=0;j<whereKeys.Length;j++)
				{
					CQueryWherePara temp=ParaDescription.GetWherePara(whereKeys[j]);
					varWhere.Append(temp.ColumName.Name + " " + ConvertClass.ConvertOperationMark(temp.Operation)
						+ " " + temp.ColumValue + " and ");
				}
				varWhere.Remove(varWhere.Length-4,4);
			}
			if(OtherWhere.Trim()!="")
			{
				if(varWhere.Length>0)
				{
					varWhere.Append(" and "+ OtherWhere);
				}
				else
				{
					// In this overload OtherWhere is used alone, without the " where " prefix the
					// non-paged overload adds, matching the keyword-free text passed to Run.
					varWhere.Append( OtherWhere);
				}
			}
			// View name, where text, field list, sort, page size and page index are passed as
			// separate pieces to the paged Run. The count is passed by ref so Run can return the
			// total number of matching records alongside the page.
			DataTable v_resultdata = CSqlServerDataQueryAcess.Instance().Run("V_Credit_Contract",varWhere.ToString(),varField.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_resultdata;
		}
		#endregion
	}
}
