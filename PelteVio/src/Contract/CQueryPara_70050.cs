/*
 * Describes the columns of the vs_ContractWeb view and turns chosen display columns and filter
 * conditions into SQL text run against that view, either whole or one page at a time. Static
 * properties hand out column descriptors that a caller passes to the Add overloads, which put show
 * and where entries into _propertycollection. The Query overloads read show and where keys through
 * the base's ParaDescription and concatenate the column list, the conditions and OtherWhere. They
 * hand the text to CSqlServerDataQueryAcess, either on a connection they create and dispose or on
 * one the caller supplies.
 */
using System;
using System.Data;
using System.Text;
using System.Data.SqlClient;
using EvlaRa.DataLib;


namespace PelteVio.Contract
{
	/// <summary>
	/// Query parameter type for the contract view; the constructor is private, so objects of it
	/// come only from Instance().
	/// </summary>
	public class CQueryPara_70050 : CQueryParaBase
	{

		/// <summary>
		/// Each static column property builds a fresh CTableColumn on every read from the column
		/// name, a second name argument (empty here), the SQL type name and an ordinal; the
		/// constructor's _list entries repeat the same four values, so a change here has to be
		/// mirrored there.
		/// </summary>
		public static CTableColumn ID
		{
			get
			{
				return new CTableColumn("ID",@"",@"Int",1);
			}
		}

		public static CTableColumn ParentID
		{
			get
			{
				return new CTableColumn("ParentID",@"",@"Int",2);
			}
		}

		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID",@"",@"Int",3);
			}
		}

		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName",@"",@"VarChar",4);
			}
		}

		public static CTableColumn Linker
		{
			get
			{
				return new CTableColumn("Linker",@"",@"VarChar",5);
			}
		}

		public static CTableColumn LinkEmail
		{
			get
			{
				return new CTableColumn("LinkEmail",@"",@"VarChar",6);
			}
		}

		public static CTableColumn ContractNo
		{
			get
			{
				return new CTableColumn("ContractNo",@"",@"VarChar",7);
			}
		}

		public static CTableColumn CustContractNo
		{
			get
			{
				return new CTableColumn("CustContractNo",@"",@"VarChar",8);
			}
		}

		public static CTableColumn QuotedID
		{
			get
			{
				return new CTableColumn("QuotedID",@"",@"Int",9);
			}
		}

		public static CTableColumn SignDate
		{
			get
			{
				// SignDate, ReadyDate, CreateTime and ExecTime are the columns typed DateTime.
				return new CTableColumn("SignDate",@"",@"DateTime",11);
			}
		}

		public static CTableColumn SignAddress
		{
			get
			{
				return new CTableColumn("SignAddress",@"",@"VarChar",12);
			}
		}

		public static CTableColumn CompanyID
		{
			get
			{
				return new CTableColumn("CompanyID",@"",@"Int",13);
			}
		}

		public static CTableColumn BankID
		{
			get
			{
				return new CTableColumn("BankID",@"",@"Int",14);
			}
		}

		public static CTableColumn StartPlace
		{
			get
			{
				// StartPlace is the first column whose second argument is a dictionary name rather
				// than an empty string.
				return new CTableColumn("StartPlace",@"DictStartPlace",@"VarChar",15);
			}
		}

		public static CTableColumn TransferPlace
		{
			get
			{
				// TransferPlace and EndPlace both carry DictEndPlace as their second argument.
				return new CTableColumn("TransferPlace",@"DictEndPlace",@"VarChar",16);
			}
		}

		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace",@"DictEndPlace",@"VarChar",17);
			}
		}

		public static CTableColumn EndCountry
		{
			get
			{
				return new CTableColumn("EndCountry",@"DictCountry",@"VarChar",18);
			}
		}

		public static CTableColumn TradeMode
		{
			get
			{
				return new CTableColumn("TradeMode",@"DictTradeMode",@"VarChar",19);
			}
		}

		public static CTableColumn TrafficMode
		{
			get
			{
				return new CTableColumn("TrafficMode",@"DictTransMode",@"VarChar",20);
			}
		}

		public static CTableColumn ReadyDate
		{
			get
			{
				return new CTableColumn("ReadyDate",@"",@"DateTime",21);
			}
		}

		public static CTableColumn ShippingDate
		{
			get
			{
				// ShippingDate is typed VarChar, not DateTime like SignDate and ReadyDate.
				return new CTableColumn("ShippingDate",@"",@"VarChar",22);
			}
		}

		public static CTableColumn OverFlowLoad
		{
			get
			{
				return new CTableColumn("OverFlowLoad",@"",@"Decimal",23);
			}
		}

		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode",@"DictBatchMode",@"VarChar",24);
			}
		}

		public static CTableColumn TransferMode
		{
			get
			{
				return new CTableColumn("TransferMode",@"DictTransshipment",@"VarChar",25);
			}
		}

		public static CTableColumn BoxModelID
		{
			get
			{
				return new CTableColumn("BoxModelID",@"",@"Int",26);
			}
		}

		public static CTableColumn PriceTermID
		{
			get
			{
				// PriceTermID and MoneyKindID are the only Int columns that carry a dictionary
				// name; the other columns with one are VarChar, or Char for ApplyStatus and
				// ApproveStatus.
				return new CTableColumn("PriceTermID",@"DictPriceTerm",@"Int",27);
			}
		}

		public static CTableColumn SourceType
		{
			get
			{
				return new CTableColumn("SourceType",@"",@"Int",28);
			}
		}

		public static CTableColumn ApplyStatus
		{
			get
			{
				return new CTableColumn("ApplyStatus",@"DictApplyStatus",@"Char",29);
			}
		}

		public static CTableColumn PayModel
		{
			get
			{
				return new CTableColumn("PayModel",@"DictPayMode",@"VarChar",30);
			}
		}

		public static CTableColumn ShopID
		{
			get
			{
				return new CTableColumn("ShopID",@"",@"Int",31);
			}
		}

		public static CTableColumn MoneyKindID
		{
			get
			{
				return new CTableColumn("MoneyKindID",@"DictCurrency",@"Int",32);
			}
		}

		public static CTableColumn ExchangeRate
		{
			get
			{
				return new CTableColumn("ExchangeRate",@"",@"Decimal",33);
			}
		}

		public static CTableColumn DefaultScheme
		{
			get
			{
				return new CTableColumn("DefaultScheme",@"",@"VarChar",34);
			}
		}

		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime",@"",@"DateTime",35);
			}
		}

		public static CTableColumn ExecStatus
		{
			get
			{
				return new CTableColumn("ExecStatus",@"",@"Char",36);
			}
		}

		public static CTableColumn ExecTime
		{
			get
			{
				return new CTableColumn("ExecTime",@"",@"DateTime",37);
			}
		}

		public static CTableColumn ApproveFlowID
		{
			get
			{
				return new CTableColumn("ApproveFlowID",@"",@"Int",38);
			}
		}

		public static CTableColumn ContractMoney
		{
			get
			{
				return new CTableColumn("ContractMoney",@"",@"Decimal",39);
			}
		}

		public static CTableColumn CurrOpCode
		{
			get
			{
				return new CTableColumn("CurrOpCode",@"",@"VarChar",40);
			}
		}

		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode",@"",@"VarChar",41);
			}
		}

		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName",@"",@"VarChar",42);
			}
		}

		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode",@"",@"VarChar",43);
			}
		}

		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo",@"",@"VarChar",44);
			}
		}

		public static CTableColumn BoxID
		{
			get
			{
				return new CTableColumn("BoxID",@"",@"Int",45);
			}
		}

		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName",@"",@"VarChar",46);
			}
		}

		public static CTableColumn ExecOpCode
		{
			get
			{
				return new CTableColumn("ExecOpCode",@"",@"VarChar",47);
			}
		}

		public static CTableColumn ApproveLevel
		{
			get
			{
				return new CTableColumn("ApproveLevel",@"",@"Char",48);
			}
		}

		public static CTableColumn ApproveStatus
		{
			get
			{
				return new CTableColumn("ApproveStatus",@"DictApproveStatus",@"Char",49);
			}
		}

		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor",@"",@"Int",50);
			}
		}

		public static CTableColumn IsOrderPlan
		{
			get
			{
				return new CTableColumn("IsOrderPlan",@"",@"Int",51);
			}
		}

		public static CTableColumn OrderPlan
		{
			get
			{
				return new CTableColumn("OrderPlan",@"",@"VarChar",52);
			}
		}

		public static CTableColumn Status
		{
			get
			{
				// Status is the last descriptor, with ordinal 53.
				return new CTableColumn("Status",@"",@"Char",53);
			}
		}

		/// <summary>
		/// Fills three parallel lookups for every column: _arraylist keeps the names in declaration
		/// order, _column_list maps each name to its display label, and _list maps each name to a
		/// CTableColumn built with the same arguments as the matching static property.
		/// Hashtable.Add throws ArgumentException on a repeated key, so each column name can be
		/// added only once.
		/// </summary>
		private CQueryPara_70050()
        {
            // _propertycollection is where the Add overloads below store their show and where
            // entries.
            _propertycollection = CQueryParaCollection.Instance();
            _list = new System.Collections.Hashtable();
            _column_list = new System.Collections.Hashtable();
            _arraylist = new System.Collections.ArrayList();
            // _viewname holds the same view name that the Query overloads also write straight into
            // their SQL text.
            _viewname = "vs_ContractWeb";

            // Each group of three calls adds one column; the name has to match in all three, and
            // the descriptor should match the static property of that name.
            _arraylist.Add("ID");
			_column_list.Add("ID","ID");
			_list.Add("ID",new CTableColumn("ID",@"",@"Int",1));
            
			_arraylist.Add("ParentID");
			_column_list.Add("ParentID","父结点");
			_list.Add("ParentID",new CTableColumn("ParentID",@"",@"Int",2));
            
			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID",@"",@"Int",3));
            
			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName",@"",@"VarChar",4));
            
			_arraylist.Add("Linker");
			_column_list.Add("Linker","联系人");
			_list.Add("Linker",new CTableColumn("Linker",@"",@"VarChar",5));
            
			_arraylist.Add("LinkEmail");
			_column_list.Add("LinkEmail","联系人EMail");
			_list.Add("LinkEmail",new CTableColumn("LinkEmail",@"",@"VarChar",6));
            
			_arraylist.Add("ContractNo");
			_column_list.Add("ContractNo","合同编号");
			_list.Add("ContractNo",new CTableColumn("ContractNo",@"",@"VarChar",7));
            
			_arraylist.Add("CustContractNo");
			_column_list.Add("CustContractNo","客户合同号");
			_list.Add("CustContractNo",new CTableColumn("CustContractNo",@"",@"VarChar",8));
            
			_arraylist.Add("QuotedID");
			_column_list.Add("QuotedID","报价单");
			_list.Add("QuotedID",new CTableColumn("QuotedID",@"",@"Int",9));
            
			_arraylist.Add("SignDate");
			_column_list.Add("SignDate","签约日期");
			_list.Add("SignDate",new CTableColumn("SignDate",@"",@"DateTime",11));
            
			_arraylist.Add("SignAddress");
			_column_list.Add("SignAddress","签约地点");
			_list.Add("SignAddress",new CTableColumn("SignAddress",@"",@"VarChar",12));
            
			_arraylist.Add("CompanyID");
			_column_list.Add("CompanyID","签约单位");
			_list.Add("CompanyID",new CTableColumn("CompanyID",@"",@"Int",13));
            
			_arraylist.Add("BankID");
			_column_list.Add("BankID","银行");
			_list.Add("BankID",new CTableColumn("BankID",@"",@"Int",14));
            
			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace",@"DictStartPlace",@"VarChar",15));
            
			_arraylist.Add("TransferPlace");
			_column_list.Add("TransferPlace","转运地");
			_list.Add("TransferPlace",new CTableColumn("TransferPlace",@"DictEndPlace",@"VarChar",16));
            
			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace",@"DictEndPlace",@"VarChar",17));
            
			_arraylist.Add("EndCountry");
			_column_list.Add("EndCountry","运抵国");
			_list.Add("EndCountry",new CTableColumn("EndCountry",@"DictCountry",@"VarChar",18));
            
			_arraylist.Add("TradeMode");
			_column_list.Add("TradeMode","贸易方式");
			_list.Add("TradeMode",new CTableColumn("TradeMode",@"DictTradeMode",@"VarChar",19));
            
			_arraylist.Add("TrafficMode");
			_column_list.Add("TrafficMode","运输方式");
			_list.Add("TrafficMode",new CTableColumn("TrafficMode",@"DictTransMode",@"VarChar",20));
            
			_arraylist.Add("ReadyDate");
			_column_list.Add("ReadyDate","备货期限");
			_list.Add("ReadyDate",new CTableColumn("ReadyDate",@"",@"DateTime",21));
            
			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate",@"",@"VarChar",22));
            
			_arraylist.Add("OverFlowLoad");
			_column_list.Add("OverFlowLoad","溢短装");
			_list.Add("OverFlowLoad",new CTableColumn("OverFlowLoad",@"",@"Decimal",23));
            
			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode",@"DictBatchMode",@"VarChar",24));
            
			_arraylist.Add("TransferMode");
			_column_list.Add("TransferMode","转船运输");
			_list.Add("TransferMode",new CTableColumn("TransferMode",@"DictTransshipment",@"VarChar",25));
            
			_arraylist.Add("BoxModelID");
			_column_list.Add("BoxModelID","货柜型号");
			_list.Add("BoxModelID",new CTableColumn("BoxModelID",@"",@"Int",26));
            
			_arraylist.Add("PriceTermID");
			_column_list.Add("PriceTermID","价格术语");
			_list.Add("PriceTermID",new CTableColumn("PriceTermID",@"DictPriceTerm",@"Int",27));
            
			_arraylist.Add("SourceType");
			_column_list.Add("SourceType","来源类型");
			_list.Add("SourceType",new CTableColumn("SourceType",@"",@"Int",28));
            
			_arraylist.Add("ApplyStatus");
			_column_list.Add("ApplyStatus","受理状态");
			_list.Add("ApplyStatus",new CTableColumn("ApplyStatus",@"DictApplyStatus",@"Char",29));
            
			_arraylist.Add("PayModel");
			_column_list.Add("PayModel","付款方式");
			_list.Add("PayModel",new CTableColumn("PayModel",@"DictPayMode",@"VarChar",30));
            
			_arraylist.Add("ShopID");
			_column_list.Add("ShopID","网店ID");
			_list.Add("ShopID",new CTableColumn("ShopID",@"",@"Int",31));
            
			_arraylist.Add("MoneyKindID");
			_column_list.Add("MoneyKindID","币种");
			_list.Add("MoneyKindID",new CTableColumn("MoneyKindID",@"DictCurrency",@"Int",32));
            
			_arraylist.Add("ExchangeRate");
			_column_list.Add("ExchangeRate","汇率");
			_list.Add("ExchangeRate",new CTableColumn("ExchangeRate",@"",@"Decimal",33));
            
			_arraylist.Add("DefaultScheme");
			_column_list.Add("DefaultScheme","产品属性方案");
			_list.Add("DefaultScheme",new CTableColumn("DefaultScheme",@"",@"VarChar",34));
            
			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","建档时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime",@"",@"DateTime",35));
            
			_arraylist.Add("ExecStatus");
			_column_list.Add("ExecStatus","执行状态");
			_list.Add("ExecStatus",new CTableColumn("ExecStatus",@"",@"Char",36));
            
			_arraylist.Add("ExecTime");
			_column_list.Add("ExecTime","执行时间");
			_list.Add("ExecTime",new CTableColumn("ExecTime",@"",@"DateTime",37));
            
			_arraylist.Add("ApproveFlowID");
			_column_list.Add("ApproveFlowID","审批流程");
			_list.Add("ApproveFlowID",new CTableColumn("ApproveFlowID",@"",@"Int",38));
            
			_arraylist.Add("ContractMoney");
			_column_list.Add("ContractMoney","合同总额");
			_list.Add("ContractMoney",new CTableColumn("ContractMoney",@"",@"Decimal",39));
            
			_arraylist.Add("CurrOpCode");
			_column_list.Add("CurrOpCode","客户业务员");
			_list.Add("CurrOpCode",new CTableColumn("CurrOpCode",@"",@"VarChar",40));
            
			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode",@"",@"VarChar",41));
            
			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			_list.Add("OpName",new CTableColumn("OpName",@"",@"VarChar",42));
            
			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode",@"",@"VarChar",43));
            
			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo",@"",@"VarChar",44));
            
			_arraylist.Add("BoxID");
			_column_list.Add("BoxID","客户箱");
			_list.Add("BoxID",new CTableColumn("BoxID",@"",@"Int",45));
            
			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName",@"",@"VarChar",46));
            
			_arraylist.Add("ExecOpCode");
			_column_list.Add("ExecOpCode","执行人");
			_list.Add("ExecOpCode",new CTableColumn("ExecOpCode",@"",@"VarChar",47));
            
			_arraylist.Add("ApproveLevel");
			_column_list.Add("ApproveLevel","审批状态");
			_list.Add("ApproveLevel",new CTableColumn("ApproveLevel",@"",@"Char",48));
            
			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus",@"DictApproveStatus",@"Char",49));
            
			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","颜色");
			_list.Add("LineColor",new CTableColumn("LineColor",@"",@"Int",50));
            
			_arraylist.Add("IsOrderPlan");
			_column_list.Add("IsOrderPlan","是否跟单");
			_list.Add("IsOrderPlan",new CTableColumn("IsOrderPlan",@"",@"Int",51));
            
			_arraylist.Add("OrderPlan");
			_column_list.Add("OrderPlan","是否跟单");
			_list.Add("OrderPlan",new CTableColumn("OrderPlan",@"",@"VarChar",52));
            
			// Status closes the list, so _arraylist ends up holding the columns in ascending
			// ordinal order from ID to Status.
			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status",@"",@"Char",53));
            
        }

		/// <summary>
		/// Creates a new object on every call; this is the only way to get one, because the
		/// constructor is private.
		/// </summary>
		public static CQueryPara_70050 Instance()
		{
			return new CQueryPara_70050();
		}

		/// <summary>
		/// Records a filter condition as a CQueryWherePara from the column, the raw value text and
		/// the operator. Query later writes the value into the SQL exactly as given, so a string or
		/// date value must already carry its quotes, e.g. "'abc'".
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}

		/// <summary>
		/// Same as the overload above, but takes the operator as an integer and casts it to
		/// OperationMark.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			this._propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// Adds a display column with an alias; Query writes the alias right after "as", so
		/// v_showcolumname has to be usable as an SQL column alias.
		/// </summary>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// Adds a display column with no explicit alias; the text later used after "as" then comes
		/// from whatever CQueryShowPara sets as ShowColumName.
		/// </summary>
		public override void Add(CTableColumn v_columnname)
		{
			this._propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}

		/// <summary>
		/// Creates a connection from the current environment's connection string and passes it to
		/// the two-argument overload; the using block disposes it once the DataTable has been
		/// returned.
		/// </summary>
		public override DataTable Query(string v_sort)
		{
			using(SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_sort,connection);
			}
		}

		/// <summary>
		/// Builds one complete SELECT statement and runs it on the given connection. v_sort is
		/// appended after a single space exactly as given, so it must hold the whole trailing
		/// clause, e.g. "order by SignDate desc", or be empty.
		/// </summary>
		public override DataTable Query(string v_sort,SqlConnection v_connection)
		{
			StringBuilder _builder = new StringBuilder();
			StringBuilder _wherebuilder = new StringBuilder();
			// The order of ShowKeys and WhereKeys sets the order of columns and conditions in the
			// SQL; each key is resolved to its parameter object inside the loops.
			string[] keys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;

			#region 构建查询显示语句
			// With show columns, each one becomes "Name as Alias," and the final comma is removed;
			// e.g. ID aliased No and CustName aliased Cust give "select ID as No,CustName as Cust
			// from vs_ContractWeb with (nolock) ". With none, every view column is selected.
			if (keys.Length >0)
			{
				_builder.Append("select ");
				for (int i=0;i<keys.Length;i++)
				{	
					CQueryShowPara p = this.ParaDescription.GetShowPara(keys[i]); 
					_builder.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				_builder.Remove(_builder.Length-1,1);
				_builder.Append(" from vs_ContractWeb with (nolock) ");
			}
			else
			{
				_builder.Append(@"select * from vs_ContractWeb with (nolock) ");
			}
			#endregion

			#region 构建查询条件语句
			// Each condition is written as "Name op value and ", then the last four characters
			// "and " are cut, leaving one trailing space; if ConvertOperationMark yields "=", ID =
			// 5 and Status = '1' become " where ID = 5 and Status = '1' ".
			if (wherekeys.Length>0)
			{
				_wherebuilder.Append(" where ");
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara p = this.ParaDescription.GetWherePara(wherekeys[i]);
					_wherebuilder.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue +" and ");
				}
				_wherebuilder.Remove(_wherebuilder.Length-4,4);
			}
			// OtherWhere is extra free SQL text: it is joined with " and " when conditions already
			// exist, otherwise it opens the clause with " where ".
			if(this.OtherWhere.Trim()!="")
			{
				if(_wherebuilder.Length>0)
				{
					_wherebuilder.Append(" and "+this.OtherWhere);
				}
				else
				{
					_wherebuilder.Append(" where "+this.OtherWhere);  
				}
			}
			#endregion

			// The parts are joined as select text, where text, a space and v_sort, and the table
			// from the data layer is returned as is.
			DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run(_builder.ToString()+_wherebuilder.ToString()+" "+v_sort,v_connection);
			return _table;
		}

		/// <summary>
		/// Paged wrapper: it creates a connection from the environment's connection string and
		/// hands it to the overload below, which sets o_allrecord_cnt; the connection is disposed
		/// after that call returns.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt)
		{
			o_allrecord_cnt = 0;
			using(SqlConnection connection = new SqlConnection(EvlaRa.WebAppPlat.CEnvironment.Instance().CurrentConnectionStr))
			{
				return this.Query(v_pagesize,v_pageindex,v_sort,v_orderdirection,out o_allrecord_cnt,connection);
			}
		}

		/// <summary>
		/// Builds the pieces of a paged query rather than a full statement: Run receives the view
		/// name, condition text, column list, sort text, page size, page index and connection
		/// separately, and fills o_allrecord_cnt through its ref parameter.
		/// </summary>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
			o_allrecord_cnt = 0;
			// The direction word is added to v_sort only for desc or asc, while
			// OrderDirection.none leaves it untouched; e.g. "SignDate" with desc becomes "SignDate
			// desc". Here v_sort goes to Run as its own argument instead of being appended to the
			// SQL text.
			if (v_orderdirection != OrderDirection.none)
			{
				if (v_orderdirection == OrderDirection.desc)
				{
					v_sort += " desc";
				}
				else
				{
					v_sort += " asc";
				}
			}

			StringBuilder _builder = new StringBuilder();
			StringBuilder _wherebuilder = new StringBuilder();
			string[] keys = this.ParaDescription.ShowKeys;
			string[] wherekeys = this.ParaDescription.WhereKeys;
 
			#region 构建查询显示语句
			// Same column list as the non-paged query but without "select" or "from"; "*" stands
			// for all columns when no show columns are set.
			if (keys.Length >0)
			{
				for (int i=0;i<keys.Length;i++)
                {	
					CQueryShowPara p = this.ParaDescription.GetShowPara(keys[i]); 
					_builder.Append(p.ColumName.Name+" as "+p.ShowColumName+",");
				}
				_builder.Remove(_builder.Length-1,1);
			}
			else
			{
				_builder.Append(@"*");
			}
			#endregion

			#region 构建查询条件语句
			// Conditions are joined as in the non-paged query, but the text carries no " where "
			// keyword, and when there are no conditions OtherWhere is passed on by itself.
			if (wherekeys.Length>0)
			{
				for(int i=0;i<wherekeys.Length;i++)
				{
					CQueryWherePara p = this.ParaDescription.GetWherePara(wherekeys[i]);
					_wherebuilder.Append(p.ColumName.Name+" "+ConvertClass.ConvertOperationMark(p.Operation)+" "+p.ColumValue +" and ");
				}
				_wherebuilder.Remove(_wherebuilder.Length-4,4);
			}
			if(this.OtherWhere.Trim()!="")
			{
				if(_wherebuilder.Length>0)
				{
					_wherebuilder.Append(" and "+this.OtherWhere);
				}
				else
				{
					_wherebuilder.Append(this.OtherWhere);  
				}
			}
			#endregion

			// o_allrecord_cnt starts at 0 and is passed by ref, so it stays 0 unless Run assigns
			// it.
			DataTable _table = DataComponent.SqlServer.CSqlServerDataQueryAcess.Instance().Run("vs_ContractWeb",_wherebuilder.ToString(),_builder.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return _table;
		}
	}
}
