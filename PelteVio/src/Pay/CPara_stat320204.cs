/*
 * Describes the inputs and result columns of the shipment cost detail statistics query, built the
 * same way as the other CParaBase parameter classes. The constructor registers each name, in
 * order, as a ParaProperty, an entry in the ordered _arraylist, a caption in _column_list and a
 * CTableColumn in _list. The two dictionary-backed user columns are also added to _qurycollection.
 * Four Input parameters, each backed by a settable property, come first: an invoice number, a
 * shipping date range and a customer ID. Eleven ReturnValue result columns follow them.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Collections;
using System.Web.UI.WebControls;
using EvlaRa.DataLib;
using PelteVio;

namespace PelteVio.Pay
{
	/// <summary>
	/// 出运费用明细统计信息类
	/// 创建于：2007年06月04日 16点36分
	/// </summary>
	public class CPara_stat320204:CParaBase
	{
        /// <summary>
        /// Invoice number filter, which starts empty, unlike the date bounds that have a non-empty
        /// default.
        /// </summary>
        private string _CarryInvoiceNoIn = "";
		public string CarryInvoiceNoIn
		{
			get{return _CarryInvoiceNoIn;}
			set{_CarryInvoiceNoIn = value;}
		}
        /// <summary>
        /// Bounds of the shipping date range. They are held as strings defaulting to "1999-1-1"
        /// even though they are registered as SqlDbType.DateTime parameters.
        /// </summary>
        private string _dtfShipping = "1999-1-1";
		public string dtfShipping
		{
			get{return _dtfShipping;}
			set{_dtfShipping = value;}
		}
        private string _dttShipping = "1999-1-1";
		public string dttShipping
		{
			get{return _dttShipping;}
			set{_dttShipping = value;}
		}
        /// <summary>
        /// Defaults to 0 when not set. It is the only input registered as SqlDbType.Int.
        /// </summary>
        private int _CustID;
		public int CustID
		{
			get{return _CustID;}
			set{_CustID = value;}
		}
		/// <summary>
		/// The constructor is private, so Instance is the only way to build the object. _list,
		/// _column_list and _arraylist are created new here, so each object starts from empty
		/// tables.
		/// </summary>
		private CPara_stat320204()
		{		  
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
// Positions run from 0 for this first input through 14 for STOCKID, following the order names
// enter _arraylist. The guards keep one entry per key because Hashtable.Add throws on a repeated
// key.
_propertycollection.Add(new ParaProperty("CarryInvoiceNoIn",ParameterDirection.Input,SqlDbType.VarChar));
if(!_arraylist.Contains("CarryInvoiceNoIn"))
{_arraylist.Add("CarryInvoiceNoIn");}
if(!_column_list.ContainsKey("CarryInvoiceNoIn"))
{_column_list.Add("CarryInvoiceNoIn","出运发票号");}
if(!_list.ContainsKey("CarryInvoiceNoIn"))
{_list.Add("CarryInvoiceNoIn",new CTableColumn("CarryInvoiceNoIn","","VarChar",0));}
_propertycollection.Add(new ParaProperty("dtfShipping",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("dtfShipping"))
{_arraylist.Add("dtfShipping");}
if(!_column_list.ContainsKey("dtfShipping"))
{_column_list.Add("dtfShipping","信用证装期");}
if(!_list.ContainsKey("dtfShipping"))
{_list.Add("dtfShipping",new CTableColumn("dtfShipping","","DateTime",1));}
_propertycollection.Add(new ParaProperty("dttShipping",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("dttShipping"))
{_arraylist.Add("dttShipping");}
if(!_column_list.ContainsKey("dttShipping"))
{_column_list.Add("dttShipping","至");}
if(!_list.ContainsKey("dttShipping"))
{_list.Add("dttShipping",new CTableColumn("dttShipping","","DateTime",2));}
// CustID uses the same caption as CUSTNAME, and CarryInvoiceNoIn shares its caption with
// CarryInvoiceNo. Only the keys, not the captions, tell inputs and results apart.
_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
if(!_arraylist.Contains("CustID"))
{_arraylist.Add("CustID");}
if(!_column_list.ContainsKey("CustID"))
{_column_list.Add("CustID","厂商名称");}
if(!_list.ContainsKey("CustID"))
{_list.Add("CustID",new CTableColumn("CustID","","Int",3));}
// Result columns begin here at position 4, each marked ParameterDirection.ReturnValue.
_propertycollection.Add(new ParaProperty("CarryInvoiceNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("CarryInvoiceNo"))
{_arraylist.Add("CarryInvoiceNo");}
if(!_column_list.ContainsKey("CarryInvoiceNo"))
{_column_list.Add("CarryInvoiceNo","出运发票号");}
if(!_list.ContainsKey("CarryInvoiceNo"))
{_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",4));}
_propertycollection.Add(new ParaProperty("STOCKNO",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("STOCKNO"))
{_arraylist.Add("STOCKNO");}
if(!_column_list.ContainsKey("STOCKNO"))
{_column_list.Add("STOCKNO","采购合同号");}
if(!_list.ContainsKey("STOCKNO"))
{_list.Add("STOCKNO",new CTableColumn("STOCKNO","","VarChar",5));}
_propertycollection.Add(new ParaProperty("CUSTNAME",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("CUSTNAME"))
{_arraylist.Add("CUSTNAME");}
if(!_column_list.ContainsKey("CUSTNAME"))
{_column_list.Add("CUSTNAME","厂商名称");}
if(!_list.ContainsKey("CUSTNAME"))
{_list.Add("CUSTNAME",new CTableColumn("CUSTNAME","","VarChar",6));}
_propertycollection.Add(new ParaProperty("ContractNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
if(!_arraylist.Contains("ContractNo"))
{_arraylist.Add("ContractNo");}
if(!_column_list.ContainsKey("ContractNo"))
{_column_list.Add("ContractNo","外销合同号");}
if(!_list.ContainsKey("ContractNo"))
{_list.Add("ContractNo",new CTableColumn("ContractNo","","VarChar",7));}
_propertycollection.Add(new ParaProperty("CUSTOPCODE",ParameterDirection.ReturnValue,SqlDbType.VarChar));
// CUSTOPCODE and OpCode are the two columns tied to the DictUser dictionary. Each is added to
// _qurycollection with a CTableColumn that repeats its position in _list: 8 here and 12 for
// OpCode.
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CUSTOPCODE","DictUser","VarChar",8)));
if(!_arraylist.Contains("CUSTOPCODE"))
{_arraylist.Add("CUSTOPCODE");}
if(!_column_list.ContainsKey("CUSTOPCODE"))
{_column_list.Add("CUSTOPCODE","业务员");}
if(!_list.ContainsKey("CUSTOPCODE"))
{_list.Add("CUSTOPCODE",new CTableColumn("CUSTOPCODE","DictUser","VarChar",8));}
_propertycollection.Add(new ParaProperty("LJPAY",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("LJPAY"))
{_arraylist.Add("LJPAY");}
if(!_column_list.ContainsKey("LJPAY"))
{_column_list.Add("LJPAY","累计已付");}
if(!_list.ContainsKey("LJPAY"))
{_list.Add("LJPAY",new CTableColumn("LJPAY","","Decimal",9));}
// The three amount columns, captioned as cumulative paid, total payable and unpaid, are all
// Decimal.
_propertycollection.Add(new ParaProperty("TOTALPRICE",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("TOTALPRICE"))
{_arraylist.Add("TOTALPRICE");}
if(!_column_list.ContainsKey("TOTALPRICE"))
{_column_list.Add("TOTALPRICE","应付总额");}
if(!_list.ContainsKey("TOTALPRICE"))
{_list.Add("TOTALPRICE",new CTableColumn("TOTALPRICE","","Decimal",10));}
_propertycollection.Add(new ParaProperty("PAYREST",ParameterDirection.ReturnValue,SqlDbType.Decimal));
if(!_arraylist.Contains("PAYREST"))
{_arraylist.Add("PAYREST");}
if(!_column_list.ContainsKey("PAYREST"))
{_column_list.Add("PAYREST","未付金额");}
if(!_list.ContainsKey("PAYREST"))
{_list.Add("PAYREST",new CTableColumn("PAYREST","","Decimal",11));}
_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",12)));
if(!_arraylist.Contains("OpCode"))
{_arraylist.Add("OpCode");}
if(!_column_list.ContainsKey("OpCode"))
{_column_list.Add("OpCode","操作员");}
if(!_list.ContainsKey("OpCode"))
{_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",12));}
// ID is captioned as the shipment detail ID and STOCKID as the purchase contract ID. Both are Int
// and come last, at positions 13 and 14.
_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
if(!_arraylist.Contains("ID"))
{_arraylist.Add("ID");}
if(!_column_list.ContainsKey("ID"))
{_column_list.Add("ID","出运明细ID");}
if(!_list.ContainsKey("ID"))
{_list.Add("ID",new CTableColumn("ID","","Int",13));}
_propertycollection.Add(new ParaProperty("STOCKID",ParameterDirection.ReturnValue,SqlDbType.Int));
if(!_arraylist.Contains("STOCKID"))
{_arraylist.Add("STOCKID");}
if(!_column_list.ContainsKey("STOCKID"))
{_column_list.Add("STOCKID","采购合同ID");}
if(!_list.ContainsKey("STOCKID"))
{_list.Add("STOCKID",new CTableColumn("STOCKID","","Int",14));}
        }
		/// <summary>
		/// Returns a fresh object on each call, so input values set on one instance are not seen by
		/// another.
		/// </summary>
		public static CPara_stat320204 Instance()
		{
			return new CPara_stat320204();
		}
	}
}
