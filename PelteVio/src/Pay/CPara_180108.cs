/*
 * Describes the fourteen parameters of one data call, each with a property and each registered in
 * order by the private constructor. All of them are inputs except SubDtlId, which is InputOutput,
 * so its value is both sent and read back through the same ParaProperty. As in the other parameter
 * classes, each name gets its direction and SQL type in _propertycollection, its place in
 * _arraylist, a caption in _column_list and a positioned CTableColumn in _list. The four columns
 * tied to DictUser, DictOrganize and DictCompany are also added to _qurycollection.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// CPara_180108 的摘要说明。
	/// </summary>
	public class CPara_180108 : CParaBase
	{
		/// <summary>
		/// Integer input at position 1; the values it may take are not defined in this class.
		/// </summary>
		private	int		_EditMode;
		/// <summary>
		/// 操作类型
		/// </summary>
		public int EditMode
		{
			get {return		_EditMode;}
			set {_EditMode	=value;}
		}


		/// <summary>
		/// Registered as ParameterDirection.InputOutput, the only such parameter here, so after the
		/// call the database can hand a value back in it, while 0 is sent when it is left unset.
		/// </summary>
		private	int		_SubDtlId;
		/// <summary>
		/// Id
		/// </summary>
		public int SubDtlId
		{
			get {return		_SubDtlId;}
			set {_SubDtlId	=value;}
		}


		private	int		_CtrlId;
		/// <summary>
		/// 付款明细Id
		/// </summary>
		public int CtrlId
		{
			get {return		_CtrlId;}
			set {_CtrlId	=value;}
		}


		/// <summary>
		/// Held as a string and sent as SqlDbType.VarChar at position 4; it defaults to an empty
		/// string, not null.
		/// </summary>
		private	string		_BillId="";
		/// <summary>
		/// 发票Id
		/// </summary>
		public string BillId
		{
			get {return		_BillId;}
			set {_BillId	=value;}
		}


		private	string		_BillNo="";
		/// <summary>
		/// 发票编号
		/// </summary>
		public string BillNo
		{
			get {return		_BillNo;}
			set {_BillNo	=value;}
		}


		private	string		_ContractNo="";
		/// <summary>
		/// 合同编号
		/// </summary>
		public string ContractNo
		{
			get {return		_ContractNo;}
			set {_ContractNo	=value;}
		}


		/// <summary>
		/// Sent as SqlDbType.Decimal at position 7; it is 0 until set.
		/// </summary>
		private	decimal		_FtAmt;
		/// <summary>
		/// 分摊金额
		/// </summary>
		public decimal FtAmt
		{
			get {return		_FtAmt;}
			set {_FtAmt	=value;}
		}


		/// <summary>
		/// Also sent as Decimal at position 8, next to FtAmt, and 0 until set.
		/// </summary>
		private	decimal		_SuopeiAmt;
		/// <summary>
		/// 索赔分摊
		/// </summary>
		public decimal SuopeiAmt
		{
			get {return		_SuopeiAmt;}
			set {_SuopeiAmt	=value;}
		}


		private	int		_WTID;
		/// <summary>
		/// 委托方代码
		/// </summary>
		public int WTID
		{
			get {return		_WTID;}
			set {_WTID	=value;}
		}


		/// <summary>
		/// Sent as VarChar at position 10; like the other string fields here, it starts as an empty
		/// string.
		/// </summary>
		private	string		_WTCUSTName="";
		/// <summary>
		/// 委托方名称
		/// </summary>
		public string WTCUSTName
		{
			get {return		_WTCUSTName;}
			set {_WTCUSTName	=value;}
		}


		/// <summary>
		/// Looked up through DictUser at position 11, so it also appears in _qurycollection.
		/// </summary>
		private	string		_ProCustOpCode="";
		/// <summary>
		/// 业务员
		/// </summary>
		public string ProCustOpCode
		{
			get {return		_ProCustOpCode;}
			set {_ProCustOpCode	=value;}
		}


		/// <summary>
		/// Looked up through DictOrganize at position 12.
		/// </summary>
		private	int		_ProOrganizeid;
		/// <summary>
		/// 部门
		/// </summary>
		public int ProOrganizeid
		{
			get {return		_ProOrganizeid;}
			set {_ProOrganizeid	=value;}
		}


		/// <summary>
		/// InCompanyId and OutCompanyId both use DictCompany; their positions 13 and 14 are what
		/// tell the two lookups apart.
		/// </summary>
		private	int		_InCompanyId;
		/// <summary>
		/// 内帐抬头
		/// </summary>
		public int InCompanyId
		{
			get {return		_InCompanyId;}
			set {_InCompanyId	=value;}
		}


		private	int		_OutCompanyId;
		/// <summary>
		/// 外帐抬头
		/// </summary>
		public int OutCompanyId
		{
			get {return		_OutCompanyId;}
			set {_OutCompanyId	=value;}
		}


		
		/// <summary>
		/// Private, so objects come only from Instance. Each block adds one name to all of the
		/// collections in the same order; positions run from 1 for EditMode to 14 for OutCompanyId.
		/// </summary>
		private  CPara_180108()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode" , ParameterDirection.Input , SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode" , "操作类型");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode" , new CTableColumn("EditMode" , "" , "Int" , 1));
			}
			// InputOutput lets the same parameter carry a value in and bring one back; SubDtlId is
			// the only name in this class that is not plain Input.
			_propertycollection.Add(new ParaProperty("SubDtlId" , ParameterDirection.InputOutput , SqlDbType.Int));
			if (!_arraylist.Contains("SubDtlId"))
			{
				_arraylist.Add("SubDtlId");
			}
			if (!_column_list.ContainsKey("SubDtlId"))
			{
				_column_list.Add("SubDtlId" , "Id");
			}
			if (!_list.ContainsKey("SubDtlId"))
			{
				_list.Add("SubDtlId" , new CTableColumn("SubDtlId" , "" , "Int" , 2));
			}
			_propertycollection.Add(new ParaProperty("CtrlId" , ParameterDirection.Input , SqlDbType.Int));
			if (!_arraylist.Contains("CtrlId"))
			{
				_arraylist.Add("CtrlId");
			}
			if (!_column_list.ContainsKey("CtrlId"))
			{
				_column_list.Add("CtrlId" , "付款明细Id");
			}
			if (!_list.ContainsKey("CtrlId"))
			{
				_list.Add("CtrlId" , new CTableColumn("CtrlId" , "" , "Int" , 3));
			}
			// Passed as VarChar, matching the string property type, rather than as Int.
			_propertycollection.Add(new ParaProperty("BillId" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!_arraylist.Contains("BillId"))
			{
				_arraylist.Add("BillId");
			}
			if (!_column_list.ContainsKey("BillId"))
			{
				_column_list.Add("BillId" , "发票Id");
			}
			if (!_list.ContainsKey("BillId"))
			{
				_list.Add("BillId" , new CTableColumn("BillId" , "" , "VarChar" , 4));
			}
			_propertycollection.Add(new ParaProperty("BillNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!_arraylist.Contains("BillNo"))
			{
				_arraylist.Add("BillNo");
			}
			if (!_column_list.ContainsKey("BillNo"))
			{
				_column_list.Add("BillNo" , "发票编号");
			}
			if (!_list.ContainsKey("BillNo"))
			{
				_list.Add("BillNo" , new CTableColumn("BillNo" , "" , "VarChar" , 5));
			}
			_propertycollection.Add(new ParaProperty("ContractNo" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!_arraylist.Contains("ContractNo"))
			{
				_arraylist.Add("ContractNo");
			}
			if (!_column_list.ContainsKey("ContractNo"))
			{
				_column_list.Add("ContractNo" , "合同编号");
			}
			if (!_list.ContainsKey("ContractNo"))
			{
				_list.Add("ContractNo" , new CTableColumn("ContractNo" , "" , "VarChar" , 6));
			}
			_propertycollection.Add(new ParaProperty("FtAmt" , ParameterDirection.Input , SqlDbType.Decimal));
			if (!_arraylist.Contains("FtAmt"))
			{
				_arraylist.Add("FtAmt");
			}
			if (!_column_list.ContainsKey("FtAmt"))
			{
				_column_list.Add("FtAmt" , "分摊金额");
			}
			if (!_list.ContainsKey("FtAmt"))
			{
				_list.Add("FtAmt" , new CTableColumn("FtAmt" , "" , "Decimal" , 7));
			}
			_propertycollection.Add(new ParaProperty("SuopeiAmt" , ParameterDirection.Input , SqlDbType.Decimal));
			if (!_arraylist.Contains("SuopeiAmt"))
			{
				_arraylist.Add("SuopeiAmt");
			}
			if (!_column_list.ContainsKey("SuopeiAmt"))
			{
				_column_list.Add("SuopeiAmt" , "索赔分摊");
			}
			if (!_list.ContainsKey("SuopeiAmt"))
			{
				_list.Add("SuopeiAmt" , new CTableColumn("SuopeiAmt" , "" , "Decimal" , 8));
			}
			_propertycollection.Add(new ParaProperty("WTID" , ParameterDirection.Input , SqlDbType.Int));
			if (!_arraylist.Contains("WTID"))
			{
				_arraylist.Add("WTID");
			}
			if (!_column_list.ContainsKey("WTID"))
			{
				_column_list.Add("WTID" , "委托方代码");
			}
			if (!_list.ContainsKey("WTID"))
			{
				_list.Add("WTID" , new CTableColumn("WTID" , "" , "Int" , 9));
			}
			_propertycollection.Add(new ParaProperty("WTCUSTName" , ParameterDirection.Input , SqlDbType.VarChar));
			if (!_arraylist.Contains("WTCUSTName"))
			{
				_arraylist.Add("WTCUSTName");
			}
			if (!_column_list.ContainsKey("WTCUSTName"))
			{
				_column_list.Add("WTCUSTName" , "委托方名称");
			}
			if (!_list.ContainsKey("WTCUSTName"))
			{
				_list.Add("WTCUSTName" , new CTableColumn("WTCUSTName" , "" , "VarChar" , 10));
			}
			_propertycollection.Add(new ParaProperty("ProCustOpCode" , ParameterDirection.Input , SqlDbType.VarChar));
			// Dictionary-backed columns get a query entry whose CTableColumn mirrors the one added
			// to _list: the same name, dictionary, type and position.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProCustOpCode" , "DictUser" , "VarChar" , 11)));
			if (!_arraylist.Contains("ProCustOpCode"))
			{
				_arraylist.Add("ProCustOpCode");
			}
			if (!_column_list.ContainsKey("ProCustOpCode"))
			{
				_column_list.Add("ProCustOpCode" , "业务员");
			}
			if (!_list.ContainsKey("ProCustOpCode"))
			{
				_list.Add("ProCustOpCode" , new CTableColumn("ProCustOpCode" , "DictUser" , "VarChar" , 11));
			}
			_propertycollection.Add(new ParaProperty("ProOrganizeid" , ParameterDirection.Input , SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProOrganizeid" , "DictOrganize" , "Int" , 12)));
			if (!_arraylist.Contains("ProOrganizeid"))
			{
				_arraylist.Add("ProOrganizeid");
			}
			if (!_column_list.ContainsKey("ProOrganizeid"))
			{
				_column_list.Add("ProOrganizeid" , "部门");
			}
			if (!_list.ContainsKey("ProOrganizeid"))
			{
				_list.Add("ProOrganizeid" , new CTableColumn("ProOrganizeid" , "DictOrganize" , "Int" , 12));
			}
			_propertycollection.Add(new ParaProperty("InCompanyId" , ParameterDirection.Input , SqlDbType.Int));
			// The same DictCompany lookup is registered again for OutCompanyId, at position 14.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("InCompanyId" , "DictCompany" , "Int" , 13)));
			if (!_arraylist.Contains("InCompanyId"))
			{
				_arraylist.Add("InCompanyId");
			}
			if (!_column_list.ContainsKey("InCompanyId"))
			{
				_column_list.Add("InCompanyId" , "内帐抬头");
			}
			if (!_list.ContainsKey("InCompanyId"))
			{
				_list.Add("InCompanyId" , new CTableColumn("InCompanyId" , "DictCompany" , "Int" , 13));
			}
			_propertycollection.Add(new ParaProperty("OutCompanyId" , ParameterDirection.Input , SqlDbType.Int));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OutCompanyId" , "DictCompany" , "Int" , 14)));
			if (!_arraylist.Contains("OutCompanyId"))
			{
				_arraylist.Add("OutCompanyId");
			}
			if (!_column_list.ContainsKey("OutCompanyId"))
			{
				_column_list.Add("OutCompanyId" , "外帐抬头");
			}
			if (!_list.ContainsKey("OutCompanyId"))
			{
				_list.Add("OutCompanyId" , new CTableColumn("OutCompanyId" , "DictCompany" , "Int" , 14));
			}
		}

		/// <summary>
		/// This is the only way to create the class; each call runs the constructor again, so
		/// property values set on one object stay with that object.
		/// </summary>
		public static CPara_180108 Instance()
		{
			return	new CPara_180108();
		}
	}
}
