/*
 * Describes the fifty columns of the V_Credit view and turns caller-supplied display columns,
 * filter conditions and a sort into SQL Server queries against that view. Static properties hand
 * out a CTableColumn per column, and the private constructor, reached through Instance(), fills an
 * ordered name list and two hash tables keyed by column name. Callers add show and where
 * parameters through the Add overloads, which store them in _propertycollection. The Query
 * overloads read the show and where keys back through ParaDescription, concatenate them with
 * OtherWhere into SQL text, and run it either as one full result set or as a single page with a
 * total row count.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Collections;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;



namespace PelteVio.Carry
{
	///<summary>
	///数据库接入条件设计器，已配置和查询条件的排序
	///本文件来自CQueryParaTemplate.cs代码生成器自动生成。
	///功能编号：130041 
	///</summary>
	public class CQueryPara_130041: CQueryParaBase
	{
		#region 数据库表字段定义

		/// <summary>
		/// ID
		/// </summary>
		public static CTableColumn CreditID
		{
			get
			{
				// Each getter builds a fresh CTableColumn from four arguments: the column name, a
				// second string (empty here), the SQL type name and an ordinal. The ordinals run 1
				// to 50 in the same order as the constructor's registrations, so a new column
				// needs an entry with the same arguments in both places.
				return new CTableColumn("CreditID","","Int",1);
			}
		}
		/// <summary>
		/// 信用证号
		/// </summary>
		public static CTableColumn CreditNo
		{
			get
			{
				return new CTableColumn("CreditNo","","VarChar",2);
			}
		}
		/// <summary>
		/// 信用证类别
		/// </summary>
		public static CTableColumn CreditType
		{
			get
			{
				// CreditType is one of the columns with a non-empty second argument,
				// DictCreditMode. The constructor stores the same value for it in _list.
				return new CTableColumn("CreditType","DictCreditMode","Int",3);
			}
		}
		/// <summary>
		/// 开证日期
		/// </summary>
		public static CTableColumn SignDate
		{
			get
			{
				return new CTableColumn("SignDate","","DateTime",4);
			}
		}
		/// <summary>
		/// 银行编号
		/// </summary>
		public static CTableColumn BankNo
		{
			get
			{
				return new CTableColumn("BankNo","","VarChar",5);
			}
		}
		/// <summary>
		/// 来证日期
		/// </summary>
		public static CTableColumn ComeDate
		{
			get
			{
				return new CTableColumn("ComeDate","","DateTime",6);
			}
		}
		/// <summary>
		/// 开证金额
		/// </summary>
		public static CTableColumn CreditMoney
		{
			get
			{
				return new CTableColumn("CreditMoney","","Decimal",7);
			}
		}
		/// <summary>
		/// 剩余金额
		/// </summary>
		public static CTableColumn LeftMoney
		{
			get
			{
				return new CTableColumn("LeftMoney","","Decimal",8);
			}
		}
		/// <summary>
		/// 已用金额
		/// </summary>
		public static CTableColumn UseMoney
		{
			get
			{
				return new CTableColumn("UseMoney","","Decimal",9);
			}
		}
		/// <summary>
		/// 币种
		/// </summary>
		public static CTableColumn MoneyKind
		{
			get
			{
				// Like CreditType, MoneyKind pairs an Int SQL type with a non-empty second
				// argument, DictCurrency. RMBRatio and USDRatio that follow are plain Decimal
				// columns.
				return new CTableColumn("MoneyKind","DictCurrency","Int",10);
			}
		}
		/// <summary>
		/// 人民币汇率
		/// </summary>
		public static CTableColumn RMBRatio
		{
			get
			{
				return new CTableColumn("RMBRatio","","Decimal",11);
			}
		}
		/// <summary>
		/// 美元汇率
		/// </summary>
		public static CTableColumn USDRatio
		{
			get
			{
				return new CTableColumn("USDRatio","","Decimal",12);
			}
		}
		/// <summary>
		/// 客户ID
		/// </summary>
		public static CTableColumn CustID
		{
			get
			{
				return new CTableColumn("CustID","","Int",13);
			}
		}
		/// <summary>
		/// 客户编号
		/// </summary>
		public static CTableColumn CustNo
		{
			get
			{
				return new CTableColumn("CustNo","","VarChar",14);
			}
		}
		/// <summary>
		/// 客户名称
		/// </summary>
		public static CTableColumn CustName
		{
			get
			{
				return new CTableColumn("CustName","","VarChar",15);
			}
		}
		/// <summary>
		/// 受益人ID
		/// </summary>
		public static CTableColumn BenefitManID
		{
			get
			{
				return new CTableColumn("BenefitManID","","Int",16);
			}
		}
		/// <summary>
		/// 受益人
		/// </summary>
		public static CTableColumn BenefitMan
		{
			get
			{
				return new CTableColumn("BenefitMan","","VarChar",17);
			}
		}
		/// <summary>
		/// 开证人ID
		/// </summary>
		public static CTableColumn CreditManID
		{
			get
			{
				return new CTableColumn("CreditManID","","Int",18);
			}
		}
		/// <summary>
		/// 开证人
		/// </summary>
		public static CTableColumn CreditMan
		{
			get
			{
				return new CTableColumn("CreditMan","","VarChar",19);
			}
		}
		/// <summary>
		/// 通知行
		/// </summary>
		public static CTableColumn InformBank
		{
			get
			{
				// InformBank, CreditBank and AdviseBank all share DictBankAcco as their second
				// argument, so that value is not tied to a single column.
				return new CTableColumn("InformBank","DictBankAcco","VarChar",20);
			}
		}
		/// <summary>
		/// 开证行
		/// </summary>
		public static CTableColumn CreditBank
		{
			get
			{
				return new CTableColumn("CreditBank","DictBankAcco","VarChar",21);
			}
		}
		/// <summary>
		/// 议付行
		/// </summary>
		public static CTableColumn AdviseBank
		{
			get
			{
				return new CTableColumn("AdviseBank","DictBankAcco","VarChar",22);
			}
		}
		/// <summary>
		/// 开证行地址
		/// </summary>
		public static CTableColumn CreditAddress
		{
			get
			{
				return new CTableColumn("CreditAddress","","VarChar",23);
			}
		}
		/// <summary>
		/// 有效期限
		/// </summary>
		public static CTableColumn LimitDate
		{
			get
			{
				return new CTableColumn("LimitDate","","DateTime",24);
			}
		}
		/// <summary>
		/// 有效地点
		/// </summary>
		public static CTableColumn LimitPlace
		{
			get
			{
				return new CTableColumn("LimitPlace","","VarChar",25);
			}
		}
		/// <summary>
		/// 装运期限
		/// </summary>
		public static CTableColumn ShippingDate
		{
			get
			{
				return new CTableColumn("ShippingDate","","DateTime",26);
			}
		}
		/// <summary>
		/// 分批装运
		/// </summary>
		public static CTableColumn BatchMode
		{
			get
			{
				return new CTableColumn("BatchMode","DictBatchMode","VarChar",27);
			}
		}
		/// <summary>
		/// 转船运输
		/// </summary>
		public static CTableColumn Transshipment
		{
			get
			{
				return new CTableColumn("Transshipment","DictTransshipment","VarChar",28);
			}
		}
		/// <summary>
		/// 运输方式
		/// </summary>
		public static CTableColumn TransMode
		{
			get
			{
				return new CTableColumn("TransMode","DictTransMode","VarChar",29);
			}
		}
		/// <summary>
		/// 付款方式
		/// </summary>
		public static CTableColumn PaymentMode
		{
			get
			{
				return new CTableColumn("PaymentMode","DictPayMode","VarChar",30);
			}
		}
		/// <summary>
		/// 付款期限
		/// </summary>
		public static CTableColumn PaymentDate
		{
			get
			{
				return new CTableColumn("PaymentDate","","DateTime",31);
			}
		}
		/// <summary>
		/// 起运地
		/// </summary>
		public static CTableColumn StartPlace
		{
			get
			{
				return new CTableColumn("StartPlace","DictStartPlace","VarChar",32);
			}
		}
		/// <summary>
		/// 目的地
		/// </summary>
		public static CTableColumn EndPlace
		{
			get
			{
				return new CTableColumn("EndPlace","DictEndPlace","VarChar",33);
			}
		}
		/// <summary>
		/// 转运地
		/// </summary>
		public static CTableColumn ZhuanPlace
		{
			get
			{
				// ZhuanPlace reuses DictEndPlace, the same second argument as EndPlace, rather
				// than a value of its own.
				return new CTableColumn("ZhuanPlace","DictEndPlace","VarChar",34);
			}
		}
		/// <summary>
		/// 交单期限
		/// </summary>
		public static CTableColumn GiveLimit
		{
			get
			{
				return new CTableColumn("GiveLimit","","VarChar",35);
			}
		}
		/// <summary>
		/// 备注
		/// </summary>
		public static CTableColumn Memo
		{
			get
			{
				return new CTableColumn("Memo","","VarChar",36);
			}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpCode
		{
			get
			{
				return new CTableColumn("OpCode","","VarChar",37);
			}
		}
		/// <summary>
		/// 操作员
		/// </summary>
		public static CTableColumn OpName
		{
			get
			{
				return new CTableColumn("OpName","","VarChar",38);
			}
		}
		/// <summary>
		/// 客户业务员
		/// </summary>
		public static CTableColumn CustOpCode
		{
			get
			{
				return new CTableColumn("CustOpCode","","VarChar",39);
			}
		}
		/// <summary>
		/// 客户业务员
		/// </summary>
		public static CTableColumn CustOpName
		{
			get
			{
				return new CTableColumn("CustOpName","","VarChar",40);
			}
		}
		/// <summary>
		/// 领证人
		/// </summary>
		public static CTableColumn ApplyOpName
		{
			get
			{
				return new CTableColumn("ApplyOpName","","VarChar",41);
			}
		}
		/// <summary>
		/// 审批状态
		/// </summary>
		public static CTableColumn ApproveStatus
		{
			get
			{
				// ApproveStatus, Status and FileStatus are the only columns typed Char.
				return new CTableColumn("ApproveStatus","","Char",42);
			}
		}
		/// <summary>
		/// 创建时间
		/// </summary>
		public static CTableColumn CreateTime
		{
			get
			{
				return new CTableColumn("CreateTime","","DateTime",43);
			}
		}
		/// <summary>
		/// 编辑时间
		/// </summary>
		public static CTableColumn EditTime
		{
			get
			{
				return new CTableColumn("EditTime","","DateTime",44);
			}
		}
		/// <summary>
		/// 记录颜色
		/// </summary>
		public static CTableColumn LineColor
		{
			get
			{
				return new CTableColumn("LineColor","","Int",45);
			}
		}
		/// <summary>
		/// 状态
		/// </summary>
		public static CTableColumn Status
		{
			get
			{
				return new CTableColumn("Status","","Char",46);
			}
		}
		/// <summary>
		/// 附件状态
		/// </summary>
		public static CTableColumn FileStatus
		{
			get
			{
				return new CTableColumn("FileStatus","","Char",47);
			}
		}
		/// <summary>
		/// 客户简称
		/// </summary>
		public static CTableColumn ShortName
		{
			get
			{
				return new CTableColumn("ShortName","","VarChar",48);
			}
		}
		/// <summary>
		/// 转移业务员
		/// </summary>
		public static CTableColumn TransOpCode
		{
			get
			{
				return new CTableColumn("TransOpCode","","VarChar",49);
			}
		}
		/// <summary>
		/// 当前业务员
		/// </summary>
		public static CTableColumn NowCustOpCode
		{
			get
			{
				// Ordinal 50 is the last one, and the constructor's final entry carries the same
				// arguments.
				return new CTableColumn("NowCustOpCode","","VarChar",50);
			}
		}



		#endregion 数据库表字段定义

        #region 接入条件构造函数


		/// <summary>
		/// 构造函数
		/// </summary>
		private CQueryPara_130041()
		{
            // The private constructor fills inherited fields. _propertycollection receives the
            // parameters added later through Add, and the remaining fields describe the view's
            // columns.
            _propertycollection=CQueryParaCollection.Instance();
            // _list maps each column name to its CTableColumn, and _column_list maps it to a
            // Chinese display caption. Both are Hashtables, whose enumeration order is not
            // defined.
            _list=new Hashtable();
            _column_list=new Hashtable();
            // _arraylist keeps the names in registration order, 1 to 50, which the two Hashtables
            // cannot provide.
            _arraylist=new ArrayList();
			// _viewname records the view name, but the Query methods below write V_Credit
			// literally, so changing one does not change the other.
			_viewname="V_Credit";


			#region 排序字段信息表

			// Each column is registered in three steps under the same key. Hashtable.Add throws
			// ArgumentException on a key already present, so a repeated name makes the
			// constructor, and with it Instance(), throw.
			_arraylist.Add("CreditID");
			_column_list.Add("CreditID","ID");
			// This CTableColumn repeats the arguments of the static CreditID getter rather than
			// calling it, so the two must be edited together; the same holds for every entry
			// below.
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

			_arraylist.Add("UseMoney");
			_column_list.Add("UseMoney","已用金额");
			_list.Add("UseMoney",new CTableColumn("UseMoney","","Decimal",9));

			_arraylist.Add("MoneyKind");
			_column_list.Add("MoneyKind","币种");
			_list.Add("MoneyKind",new CTableColumn("MoneyKind","DictCurrency","Int",10));

			_arraylist.Add("RMBRatio");
			_column_list.Add("RMBRatio","人民币汇率");
			_list.Add("RMBRatio",new CTableColumn("RMBRatio","","Decimal",11));

			_arraylist.Add("USDRatio");
			_column_list.Add("USDRatio","美元汇率");
			_list.Add("USDRatio",new CTableColumn("USDRatio","","Decimal",12));

			_arraylist.Add("CustID");
			_column_list.Add("CustID","客户ID");
			_list.Add("CustID",new CTableColumn("CustID","","Int",13));

			_arraylist.Add("CustNo");
			_column_list.Add("CustNo","客户编号");
			_list.Add("CustNo",new CTableColumn("CustNo","","VarChar",14));

			_arraylist.Add("CustName");
			_column_list.Add("CustName","客户名称");
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",15));

			_arraylist.Add("BenefitManID");
			_column_list.Add("BenefitManID","受益人ID");
			_list.Add("BenefitManID",new CTableColumn("BenefitManID","","Int",16));

			_arraylist.Add("BenefitMan");
			_column_list.Add("BenefitMan","受益人");
			_list.Add("BenefitMan",new CTableColumn("BenefitMan","","VarChar",17));

			_arraylist.Add("CreditManID");
			_column_list.Add("CreditManID","开证人ID");
			_list.Add("CreditManID",new CTableColumn("CreditManID","","Int",18));

			_arraylist.Add("CreditMan");
			_column_list.Add("CreditMan","开证人");
			_list.Add("CreditMan",new CTableColumn("CreditMan","","VarChar",19));

			_arraylist.Add("InformBank");
			_column_list.Add("InformBank","通知行");
			_list.Add("InformBank",new CTableColumn("InformBank","DictBankAcco","VarChar",20));

			_arraylist.Add("CreditBank");
			_column_list.Add("CreditBank","开证行");
			_list.Add("CreditBank",new CTableColumn("CreditBank","DictBankAcco","VarChar",21));

			_arraylist.Add("AdviseBank");
			_column_list.Add("AdviseBank","议付行");
			_list.Add("AdviseBank",new CTableColumn("AdviseBank","DictBankAcco","VarChar",22));

			_arraylist.Add("CreditAddress");
			_column_list.Add("CreditAddress","开证行地址");
			_list.Add("CreditAddress",new CTableColumn("CreditAddress","","VarChar",23));

			_arraylist.Add("LimitDate");
			_column_list.Add("LimitDate","有效期限");
			_list.Add("LimitDate",new CTableColumn("LimitDate","","DateTime",24));

			_arraylist.Add("LimitPlace");
			_column_list.Add("LimitPlace","有效地点");
			_list.Add("LimitPlace",new CTableColumn("LimitPlace","","VarChar",25));

			_arraylist.Add("ShippingDate");
			_column_list.Add("ShippingDate","装运期限");
			_list.Add("ShippingDate",new CTableColumn("ShippingDate","","DateTime",26));

			_arraylist.Add("BatchMode");
			_column_list.Add("BatchMode","分批装运");
			_list.Add("BatchMode",new CTableColumn("BatchMode","DictBatchMode","VarChar",27));

			_arraylist.Add("Transshipment");
			_column_list.Add("Transshipment","转船运输");
			_list.Add("Transshipment",new CTableColumn("Transshipment","DictTransshipment","VarChar",28));

			_arraylist.Add("TransMode");
			_column_list.Add("TransMode","运输方式");
			_list.Add("TransMode",new CTableColumn("TransMode","DictTransMode","VarChar",29));

			_arraylist.Add("PaymentMode");
			_column_list.Add("PaymentMode","付款方式");
			_list.Add("PaymentMode",new CTableColumn("PaymentMode","DictPayMode","VarChar",30));

			_arraylist.Add("PaymentDate");
			_column_list.Add("PaymentDate","付款期限");
			_list.Add("PaymentDate",new CTableColumn("PaymentDate","","DateTime",31));

			_arraylist.Add("StartPlace");
			_column_list.Add("StartPlace","起运地");
			_list.Add("StartPlace",new CTableColumn("StartPlace","DictStartPlace","VarChar",32));

			_arraylist.Add("EndPlace");
			_column_list.Add("EndPlace","目的地");
			_list.Add("EndPlace",new CTableColumn("EndPlace","DictEndPlace","VarChar",33));

			_arraylist.Add("ZhuanPlace");
			_column_list.Add("ZhuanPlace","转运地");
			_list.Add("ZhuanPlace",new CTableColumn("ZhuanPlace","DictEndPlace","VarChar",34));

			_arraylist.Add("GiveLimit");
			_column_list.Add("GiveLimit","交单期限");
			_list.Add("GiveLimit",new CTableColumn("GiveLimit","","VarChar",35));

			_arraylist.Add("Memo");
			_column_list.Add("Memo","备注");
			_list.Add("Memo",new CTableColumn("Memo","","VarChar",36));

			_arraylist.Add("OpCode");
			_column_list.Add("OpCode","操作员");
			_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",37));

			_arraylist.Add("OpName");
			_column_list.Add("OpName","操作员");
			// OpName gets the same caption as OpCode, and CustOpCode and CustOpName also share
			// one. Only the keys of _column_list must be unique, so repeated captions are
			// accepted.
			_list.Add("OpName",new CTableColumn("OpName","","VarChar",38));

			_arraylist.Add("CustOpCode");
			_column_list.Add("CustOpCode","业务员");
			_list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",39));

			_arraylist.Add("CustOpName");
			_column_list.Add("CustOpName","业务员");
			_list.Add("CustOpName",new CTableColumn("CustOpName","","VarChar",40));

			_arraylist.Add("ApplyOpName");
			_column_list.Add("ApplyOpName","领证人");
			_list.Add("ApplyOpName",new CTableColumn("ApplyOpName","","VarChar",41));

			_arraylist.Add("ApproveStatus");
			_column_list.Add("ApproveStatus","审批状态");
			_list.Add("ApproveStatus",new CTableColumn("ApproveStatus","","Char",42));

			_arraylist.Add("CreateTime");
			_column_list.Add("CreateTime","创建时间");
			_list.Add("CreateTime",new CTableColumn("CreateTime","","DateTime",43));

			_arraylist.Add("EditTime");
			_column_list.Add("EditTime","编辑时间");
			_list.Add("EditTime",new CTableColumn("EditTime","","DateTime",44));

			_arraylist.Add("LineColor");
			_column_list.Add("LineColor","记录颜色");
			_list.Add("LineColor",new CTableColumn("LineColor","","Int",45));

			_arraylist.Add("Status");
			_column_list.Add("Status","状态");
			_list.Add("Status",new CTableColumn("Status","","Char",46));

			_arraylist.Add("FileStatus");
			_column_list.Add("FileStatus","附件状态");
			_list.Add("FileStatus",new CTableColumn("FileStatus","","Char",47));

			_arraylist.Add("ShortName");
			_column_list.Add("ShortName","客户简称");
			_list.Add("ShortName",new CTableColumn("ShortName","","VarChar",48));

			_arraylist.Add("TransOpCode");
			_column_list.Add("TransOpCode","转移业务员");
			_list.Add("TransOpCode",new CTableColumn("TransOpCode","","VarChar",49));

			_arraylist.Add("NowCustOpCode");
			_column_list.Add("NowCustOpCode","当前业务员");
			// NowCustOpCode closes the list, leaving _arraylist with 50 names and each Hashtable
			// with 50 entries.
			_list.Add("NowCustOpCode",new CTableColumn("NowCustOpCode","","VarChar",50));


			#endregion 排序字段信息表
		}


        /// <summary>
        /// 获取当前类的接入设计句柄
        /// </summary>
        /// <returns></returns>
		public static CQueryPara_130041 Instance()
		{
			// Each call runs the constructor again, rebuilding the three column tables and
			// fetching _propertycollection anew from CQueryParaCollection.Instance().
			return new CQueryPara_130041();
		}
		#endregion 数据库接入条件构造函数

        #region 方法：Add 向集合内添加接入条件

		/// <summary>
		/// 为当前设计添加条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段的值</param>
		/// <param name="v_operation">操作方式</param>
        public override void Add(CTableColumn v_columnname,string v_columnvalue,OperationMark v_operation)
		{
			// Wraps column, value and operator into a where parameter. Query copies the
			// parameter's ColumValue into the SQL text without adding quotes, so string or date
			// literals must already carry their own.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,v_operation));
		}
		/// <summary>
		/// 为当前设计添加条件
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_columnvalue">字段的值</param>
		/// <param name="v_operation">操作方式</param>
		public override void Add(CTableColumn v_columnname,string v_columnvalue,int v_operation)
		{
			// Works like the OperationMark overload after a cast. C# does not check an int-to-enum
			// cast against the defined members, so an out-of-range code passes unchanged to
			// ConvertClass.ConvertOperationMark.
			_propertycollection.Add(CQueryWherePara.Instance(v_columnname,v_columnvalue,(OperationMark)v_operation));
		}

		/// <summary>
		/// 为当前设计添加设置整列值
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		/// <param name="v_showcolumname">字段出现在该列上</param>
		public override void Add(CTableColumn v_columnname,string v_showcolumname)
		{
			// Adds a show parameter. Query emits it as "Name as ShowColumName", so the second
			// argument becomes the alias of the result column.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname,v_showcolumname));
		}

		/// <summary>
		/// 为当前设计添加设置整列值
		/// </summary>
		/// <param name="v_columnname">字段名称</param>
		public override void Add(CTableColumn v_columnname)
		{
			// Adds a show parameter with only the column. Query still writes "Name as
			// ShowColumName" for it, so the alias comes from whatever the created CQueryShowPara
			// holds.
			_propertycollection.Add(CQueryShowPara.Instance(v_columnname));
		}
		#endregion 方法：Add 向集合内添加接入条件

        #region 方法：Query 查询结果集

		/// <summary>
		/// 该方法是NonPage简易数据库查询存取
		/// </summary>
		/// <param name="v_sort">排序</param>
        /// <returns>查询数据库，返回查询的DataTable</returns>
		public override DataTable Query(string v_sort)
		{
			// Builds a connection from the current environment's connection string. The using
			// block disposes it once the overload below has returned its DataTable.
			using(SqlConnection v_connection=new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
			{
                return Query(v_sort,v_connection);    
			}
		}

		/// <summary>
		/// 该方法是NonPage简易数据库查询存取
		/// </summary>
		/// <param name="v_sort">排序</param>
		/// <param name="v_connection">数据库连接</param>
        /// <returns>查询数据库，返回查询的DataTable</returns>
        public override DataTable Query(string v_sort, SqlConnection v_connection)
        {
            StringBuilder v_showstrings = new StringBuilder();
            StringBuilder v_wherestrings = new StringBuilder();
            // ShowKeys and WhereKeys are read once here; an empty array in either one selects the
            // fallback branch below.
            string[] v_showkeys = ParaDescription.ShowKeys;
            string[] v_wherekeys = ParaDescription.WhereKeys;
            if (v_showkeys.Length > 0)
            {
                // Each show key adds "Name as Alias,". For example, CreditNo aliased 信用证号 and
                // CustName aliased 客户名称 give "select CreditNo as 信用证号,CustName as 客户名称," before
                // the trim.
                v_showstrings.Append("select ");
                for (int a = 0; a < v_showkeys.Length; a++)
                {
                    CQueryShowPara v_showpara = ParaDescription.GetShowPara(v_showkeys[a]);
                    v_showstrings.Append(v_showpara.ColumName.Name + " as " + v_showpara.ShowColumName + ",");
                }
                // Drops the trailing comma left by the last key. This runs only in the non-empty
                // branch, so the builder always holds at least "select " plus one entry.
                v_showstrings.Remove(v_showstrings.Length - 1, 1);
                // The SQL Server hint with (nolock) reads the view without taking shared locks, so
                // rows from uncommitted transactions can appear in the result.
                v_showstrings.Append(" from V_Credit with (nolock) ");
            }
            else
            {
                // With no show parameters, every column of V_Credit is returned under its own
                // name.
                v_showstrings.Append("select * from V_Credit with (nolock) ");
            }

            if (v_wherekeys.Length > 0)
            {
                // Each condition becomes "Name op value and ", with the operator text taken from
                // ConvertClass.ConvertOperationMark. Conditions are always joined with and, never
                // or.
                v_wherestrings.Append(" where ");
                for (int b = 0; b < v_wherekeys.Length; b++)
                {
                    CQueryWherePara v_wherepara = ParaDescription.GetWherePara(v_wherekeys[b]);
                    v_wherestrings.Append(v_wherepara.ColumName.Name + " " + ConvertClass.ConvertOperationMark(v_wherepara.Operation) + " " + v_wherepara.ColumValue + " and ");
                }
                // Removes the final "and " (four characters) and leaves one trailing space. For
                // example, " where CreditType = 1 and " becomes " where CreditType = 1 " if the
                // operator text is "=".
                v_wherestrings.Remove(v_wherestrings.Length - 4, 4);
            }
            // OtherWhere is free SQL text appended after the generated conditions. Trim() is
            // called on it directly, so it must not be null.
            if(OtherWhere.Trim()!="")
            {
                if (v_wherestrings.Length > 0)
                {
                    // When generated conditions exist, OtherWhere is joined to them with and.
                    v_wherestrings.Append(" and "+this.OtherWhere);
                }
                else
                {
                    // With no generated conditions, OtherWhere needs its own where keyword, which
                    // is supplied here.
                    v_wherestrings.Append(" where "+this.OtherWhere);
                }
            }
            // v_sort is appended after a single space with no keyword added. The caller therefore
            // passes a complete clause such as "order by CreditNo desc", or an empty string for no
            // ordering.
            DataTable v_datatable = CSqlServerDataQueryAcess.Instance().Run(v_showstrings.ToString() + v_wherestrings.ToString() + " " + v_sort, v_connection);
            return v_datatable;
        }
		/// <summary>
		/// 该方法是Page简易数据库查询存取
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">顺序</param>
		/// <param name="o_allrecord_cnt">返回符合条件的记录数</param>
        /// <returns>查询数据库，返回查询的DataTable</returns>
        public override DataTable Query(int v_pagesize, int v_pageindex, string v_sort, OrderDirection v_orderdirection, out int o_allrecord_cnt)
        {
            // The count starts at 0 and is then overwritten through the out argument of the
            // connection overload.
            o_allrecord_cnt = 0;
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                // Delegates using a connection that is disposed when the using block ends, after
                // the page has been fetched.
                return Query(v_pagesize, v_pageindex, v_sort, v_orderdirection, out o_allrecord_cnt,v_connection);    
            }
        }
		/// <summary>
		/// 该方法是Page简易数据库查询存取
		/// </summary>
		/// <param name="v_pagesize">页面大小</param>
		/// <param name="v_pageindex">第几页</param>
		/// <param name="v_sort">排序</param>
		/// <param name="v_orderdirection">顺序</param>
		/// <param name="o_allrecord_cnt">返回符合条件的记录数</param>
		/// <param name="v_connection">数据库连接</param>
        /// <returns>查询数据库，返回查询的DataTable</returns>
		public override DataTable Query(int v_pagesize,int v_pageindex,string v_sort,OrderDirection v_orderdirection,out int o_allrecord_cnt,SqlConnection v_connection)
		{
            o_allrecord_cnt = 0;
            // Here v_sort is a bare column name. Unless the direction is none, " desc" or " asc"
            // is appended, so "CreditNo" with OrderDirection.desc becomes "CreditNo desc". No
            // order by keyword is written here, unlike the full-table overload, which takes v_sort
            // verbatim.
            if(!( v_orderdirection==OrderDirection.none))
			{
				if(v_orderdirection==OrderDirection.desc)
				{
					v_sort+=" desc";
				}
				else
				{
					v_sort+=" asc";
				}
			}
			StringBuilder v_showstrings=new StringBuilder();
			StringBuilder v_wherestrings=new StringBuilder();
			string[] v_showkeys=ParaDescription.ShowKeys;
			string[] v_wherekeys=ParaDescription.WhereKeys;
			// Unlike the full-table query, only the column list is built, with no select or from;
			// the view name goes to Run separately.
			if(v_showkeys.Length>0)
			{
				for(int a=0;a<v_showkeys.Length;a++)
				{
					CQueryShowPara v_showpara=ParaDescription.GetShowPara(v_showkeys[a]);
					v_showstrings.Append(v_showpara.ColumName.Name+" as "+v_showpara.ShowColumName+",");
				}
				// Drops the trailing comma after the last "Name as Alias" entry, as in the
				// full-table query.
				v_showstrings.Remove(v_showstrings.Length-1,1);
			}
			else
			{
				// An empty show list becomes "*", so Run still receives a column list.
				v_showstrings.Append("*");
			}
			// Conditions are joined with and as in the full-table query, but no where keyword is
			// written.
			if(v_wherekeys.Length>0)
			{
				for(int b=0;b<v_wherekeys.Length;b++)
				{
					CQueryWherePara v_wherepara=ParaDescription.GetWherePara(v_wherekeys[b]);
					v_wherestrings.Append(v_wherepara.ColumName.Name+" "+ConvertClass.ConvertOperationMark(v_wherepara.Operation)+" "+v_wherepara.ColumValue+" and ");
				}
				// Removing "and " leaves, for example, "CreditType = 1 " for a single condition.
				v_wherestrings.Remove(v_wherestrings.Length-4,4);
			}
			// As above, OtherWhere must not be null because Trim() is called on it.
			if(OtherWhere.Trim()!="")
			{
				if(v_wherestrings.Length>0)
				{
					// Joins OtherWhere to the generated conditions with and.
					v_wherestrings.Append(" and "+this.OtherWhere+"");
				}
				else
				{
					// With no generated conditions, OtherWhere is passed alone, still without a
					// where keyword, so both branches hand Run a bare condition string.
					v_wherestrings.Append(this.OtherWhere);
				}
			}
			// Run receives the view name, the condition text, the column list, the sort, the page
			// size and the page index on the given connection. It gets o_allrecord_cnt by ref, so
			// the 0 set at the top is what the caller sees if Run leaves it unassigned.
			DataTable v_datatable=CSqlServerDataQueryAcess.Instance().Run("V_Credit",v_wherestrings.ToString(),v_showstrings.ToString(),v_sort,v_pagesize,v_pageindex,v_connection,ref o_allrecord_cnt);
			return v_datatable;
		}
		#endregion 方法：Query 查询结果集
	}
}
