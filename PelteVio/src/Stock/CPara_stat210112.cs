/*
 * Describes a second stored-procedure call the same way: six inputs kept as settable properties,
 * and eleven result names. The constructor registers every name in the same order of steps. It
 * adds a ParaProperty with direction and SqlDbType, and then, behind contains-checks, adds the
 * name to _arraylist, label text to _column_list and a CTableColumn to _list. Objects come only
 * from Instance, which runs the constructor on every call.
 */
using System;
using System.Collections;
using System.Data;
using PelteVio.Stock;
using EvlaRa.DataLib;

namespace PelteVio.Stock
{
	//RO 生成的存储过程CPara_stat210112对应的程序展现层参数类CPara_stat210112
	public class CPara_stat210112:CParaBase
	{
		//字段：CustName
		private int _CustName;
		/// <summary>
		/// Int, matching the first CustName registration in the constructor; the later VarChar
		/// result entry of that name is skipped by the guards, so the tables keep the Int
		/// description.
		/// </summary>
		public int CustName
		{
			get {return _CustName;}
			set {_CustName=value;}
		}
		//字段：dtfSign
		private string _dtfSign="1999-1-1";
		/// <summary>
		/// The signing-date bounds are held as text defaulting to "1999-1-1", while the constructor
		/// registers them with SqlDbType.DateTime.
		/// </summary>
		public string dtfSign
		{
			get {return _dtfSign;}
			set {_dtfSign=value;}
		}
		//字段：dttSign
		private string _dttSign="1999-1-1";
		public string dttSign
		{
			get {return _dttSign;}
			set {_dttSign=value;}
		}
		//字段：CustOpCodes
		private string _CustOpCodes="";
		public string CustOpCodes
		{
			get {return _CustOpCodes;}
			set {_CustOpCodes=value;}
		}
		//字段：dtfDeliver
		private string _dtfDeliver="1999-1-1";
		/// <summary>
		/// The delivery-date bounds follow the same pattern as the signing dates: text defaulting
		/// to "1999-1-1", registered as DateTime.
		/// </summary>
		public string dtfDeliver
		{
			get {return _dtfDeliver;}
			set {_dtfDeliver=value;}
		}
		//字段：dttDeliver
		private string _dttDeliver="1999-1-1";
		public string dttDeliver
		{
			get {return _dttDeliver;}
			set {_dttDeliver=value;}
		}
		/// <summary>
		/// Private, so objects come only from Instance. Only _arraylist records the order of the
		/// blocks below, because Hashtable enumeration does not follow insertion order.
		/// </summary>
		private CPara_stat210112()
		{
			// These inherited collections must be assigned before the first block, which adds to
			// all of them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//添加输入参数CustName
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int));
			//第一步
			if(!_arraylist.Contains("CustName")){
				// Every table starts empty, so a check here only takes effect for a name that
				// appears twice in this constructor; CustName is the only one.
				_arraylist.Add("CustName");
			}
			//第二步
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName",@"厂商名称");
			}
			//第三步
			if(!_list.ContainsKey("CustName")){
				// The last CTableColumn argument runs 0 through 16, one value per block in order.
				// For CustName the stored entry is ("CustName","","Int",0), and the later value 15
				// is never stored.
				_list.Add("CustName",new CTableColumn("CustName","","Int",0));
			}
			//添加输入参数dtfSign
			_propertycollection.Add(new ParaProperty("dtfSign",ParameterDirection.Input,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("dtfSign")){
				_arraylist.Add("dtfSign");
			}
			//第二步
			if(!_column_list.ContainsKey("dtfSign")){
				_column_list.Add("dtfSign",@"签约日期");
			}
			//第三步
			if(!_list.ContainsKey("dtfSign")){
				_list.Add("dtfSign",new CTableColumn("dtfSign","","DateTime",1));
			}
			//添加输入参数dttSign
			_propertycollection.Add(new ParaProperty("dttSign",ParameterDirection.Input,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("dttSign")){
				_arraylist.Add("dttSign");
			}
			//第二步
			if(!_column_list.ContainsKey("dttSign")){
				_column_list.Add("dttSign",@"至");
			}
			//第三步
			if(!_list.ContainsKey("dttSign")){
				_list.Add("dttSign",new CTableColumn("dttSign","","DateTime",2));
			}
			//添加输入参数CustOpCodes
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("CustOpCodes")){
				// CustOpCodes, the input, and CustOpCode, the result, are different keys, so both
				// are registered even though their label texts are the same.
				_arraylist.Add("CustOpCodes");
			}
			//第二步
			if(!_column_list.ContainsKey("CustOpCodes")){
				_column_list.Add("CustOpCodes",@"业务员");
			}
			//第三步
			if(!_list.ContainsKey("CustOpCodes")){
				_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",3));
			}
			//添加输入参数dtfDeliver
			_propertycollection.Add(new ParaProperty("dtfDeliver",ParameterDirection.Input,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("dtfDeliver")){
				_arraylist.Add("dtfDeliver");
			}
			//第二步
			if(!_column_list.ContainsKey("dtfDeliver")){
				_column_list.Add("dtfDeliver",@"交货日期");
			}
			//第三步
			if(!_list.ContainsKey("dtfDeliver")){
				_list.Add("dtfDeliver",new CTableColumn("dtfDeliver","","DateTime",4));
			}
			//添加输入参数dttDeliver
			_propertycollection.Add(new ParaProperty("dttDeliver",ParameterDirection.Input,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("dttDeliver")){
				_arraylist.Add("dttDeliver");
			}
			//第二步
			if(!_column_list.ContainsKey("dttDeliver")){
				_column_list.Add("dttDeliver",@"至");
			}
			//第三步
			if(!_list.ContainsKey("dttDeliver")){
				_list.Add("dttDeliver",new CTableColumn("dttDeliver","","DateTime",5));
			}
			//添加输出参数StockNo
			_propertycollection.Add(new ParaProperty("StockNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("StockNo")){
				_arraylist.Add("StockNo");
			}
			//第二步
			if(!_column_list.ContainsKey("StockNo")){
				_column_list.Add("StockNo",@"采购合同号");
			}
			//第三步
			if(!_list.ContainsKey("StockNo")){
				_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",6));
			}
			//添加输出参数CustOpCode
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// CustOpCode is the only result that is also added to _qurycollection. It goes in as a
			// CQueryShowPara wrapping a CTableColumn with the same arguments as its step-three
			// entry, including "DictUser" and 7.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustOpCode","DictUser","VarChar",7)));
			//第一步
			if(!_arraylist.Contains("CustOpCode")){
				_arraylist.Add("CustOpCode");
			}
			//第二步
			if(!_column_list.ContainsKey("CustOpCode")){
				_column_list.Add("CustOpCode",@"业务员");
			}
			//第三步
			if(!_list.ContainsKey("CustOpCode")){
				_list.Add("CustOpCode",new CTableColumn("CustOpCode","DictUser","VarChar",7));
			}
			//添加输出参数SignDate
			_propertycollection.Add(new ParaProperty("SignDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("SignDate")){
				_arraylist.Add("SignDate");
			}
			//第二步
			if(!_column_list.ContainsKey("SignDate")){
				_column_list.Add("SignDate",@"签约日期");
			}
			//第三步
			if(!_list.ContainsKey("SignDate")){
				_list.Add("SignDate",new CTableColumn("SignDate","","DateTime",8));
			}
			//添加输出参数DeliverDate
			_propertycollection.Add(new ParaProperty("DeliverDate",ParameterDirection.ReturnValue,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("DeliverDate")){
				_arraylist.Add("DeliverDate");
			}
			//第二步
			if(!_column_list.ContainsKey("DeliverDate")){
				_column_list.Add("DeliverDate",@"交货日期");
			}
			//第三步
			if(!_list.ContainsKey("DeliverDate")){
				_list.Add("DeliverDate",new CTableColumn("DeliverDate","","DateTime",9));
			}
			//添加输出参数TotalPrice
			_propertycollection.Add(new ParaProperty("TotalPrice",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("TotalPrice")){
				_arraylist.Add("TotalPrice");
			}
			//第二步
			if(!_column_list.ContainsKey("TotalPrice")){
				_column_list.Add("TotalPrice",@"采购总额");
			}
			//第三步
			if(!_list.ContainsKey("TotalPrice")){
				_list.Add("TotalPrice",new CTableColumn("TotalPrice","","Decimal",10));
			}
			//添加输出参数EarnestMoney
			_propertycollection.Add(new ParaProperty("EarnestMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("EarnestMoney")){
				_arraylist.Add("EarnestMoney");
			}
			//第二步
			if(!_column_list.ContainsKey("EarnestMoney")){
				_column_list.Add("EarnestMoney",@"定金金额");
			}
			//第三步
			if(!_list.ContainsKey("EarnestMoney")){
				_list.Add("EarnestMoney",new CTableColumn("EarnestMoney","","Decimal",11));
			}
			//添加输出参数HaveEarnestMoney
			_propertycollection.Add(new ParaProperty("HaveEarnestMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("HaveEarnestMoney")){
				_arraylist.Add("HaveEarnestMoney");
			}
			//第二步
			if(!_column_list.ContainsKey("HaveEarnestMoney")){
				_column_list.Add("HaveEarnestMoney",@"已付定金");
			}
			//第三步
			if(!_list.ContainsKey("HaveEarnestMoney")){
				_list.Add("HaveEarnestMoney",new CTableColumn("HaveEarnestMoney","","Decimal",12));
			}
			//添加输出参数NoEarnestMoney
			_propertycollection.Add(new ParaProperty("NoEarnestMoney",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("NoEarnestMoney")){
				_arraylist.Add("NoEarnestMoney");
			}
			//第二步
			if(!_column_list.ContainsKey("NoEarnestMoney")){
				_column_list.Add("NoEarnestMoney",@"未付定金");
			}
			//第三步
			if(!_list.ContainsKey("NoEarnestMoney")){
				_list.Add("NoEarnestMoney",new CTableColumn("NoEarnestMoney","","Decimal",13));
			}
			//添加输出参数CustID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
			//第一步
			if(!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}
			//第二步
			if(!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID",@"厂商ID");
			}
			//第三步
			if(!_list.ContainsKey("CustID")){
				_list.Add("CustID",new CTableColumn("CustID","","Int",14));
			}
			//添加输出参数CustName
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("CustName")){
				// CustName already holds an entry in every guarded table from the input block, so
				// these three checks skip their Add. Only the unguarded _propertycollection.Add
				// above is made for this VarChar result, and _list keeps the Int column with
				// number 0.
				_arraylist.Add("CustName");
			}
			//第二步
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName",@"厂商名称");
			}
			//第三步
			if(!_list.ContainsKey("CustName")){
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",15));
			}
			//添加输出参数ID
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.ReturnValue,SqlDbType.Int));
			//第一步
			if(!_arraylist.Contains("ID")){
				// ID is the last block and takes number 16 in _list.
				_arraylist.Add("ID");
			}
			//第二步
			if(!_column_list.ContainsKey("ID")){
				_column_list.Add("ID",@"采购合同ID");
			}
			//第三步
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new CTableColumn("ID","","Int",16));
			}
		}
		/// <summary>
		/// Each call builds a new object, so its _arraylist, _column_list and _list tables are
		/// created fresh and filled again.
		/// </summary>
		public static CPara_stat210112 Instance()
		{
			return new CPara_stat210112();
		}
	}
}
