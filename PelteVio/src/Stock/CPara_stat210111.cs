/*
 * Describes one stored-procedure call for the presentation layer. Its five inputs are kept in
 * settable properties, and the constructor registers them together with nine result names. For
 * every name it adds a ParaProperty with direction and SqlDbType to _propertycollection. Then,
 * each step behind a contains-check, it appends the name to _arraylist, maps it to label text in
 * _column_list and maps it to a CTableColumn in _list. Objects come only from Instance, which runs
 * the constructor on every call.
 */
using System;
using System.Collections;
using System.Data;
using PelteVio.Stock;
using EvlaRa.DataLib;

namespace PelteVio.Stock
{
	//RO 生成的存储过程CPara_stat210111对应的程序展现层参数类CPara_stat210111
	public class CPara_stat210111:CParaBase
	{
		//字段：CustOpCodes
		private string _CustOpCodes="";
		public string CustOpCodes
		{
			get {return _CustOpCodes;}
			set {_CustOpCodes=value;}
		}
		//字段：CustName
		private int _CustName;
		/// <summary>
		/// Int, like the CustName input registered first in the constructor; the later VarChar
		/// result entry with the same name leaves _arraylist, _column_list and _list as they were,
		/// so those tables describe CustName as Int.
		/// </summary>
		public int CustName
		{
			get {return _CustName;}
			set {_CustName=value;}
		}
		//字段：GoodsName
		private string _GoodsName="";
		public string GoodsName
		{
			get {return _GoodsName;}
			set {_GoodsName=value;}
		}
		//字段：dtSignFrom
		private string _dtSignFrom="1999-1-1";
		/// <summary>
		/// Both date bounds are stored as text defaulting to "1999-1-1", although the constructor
		/// registers them with SqlDbType.DateTime.
		/// </summary>
		public string dtSignFrom
		{
			get {return _dtSignFrom;}
			set {_dtSignFrom=value;}
		}
		//字段：dtSignTo
		private string _dtSignTo="1999-1-1";
		public string dtSignTo
		{
			get {return _dtSignTo;}
			set {_dtSignTo=value;}
		}
		/// <summary>
		/// Private, so Instance is the only way to build one. Registration order decides each
		/// name's position in _arraylist, which is the only one of the three tables that keeps
		/// insertion order, because Hashtable enumeration does not follow it.
		/// </summary>
		private CPara_stat210111()
		{
			// These inherited collections must be assigned before the first registration, because
			// every block below adds to them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//添加输入参数CustOpCodes
			_propertycollection.Add(new ParaProperty("CustOpCodes",ParameterDirection.Input,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("CustOpCodes")){
				// The three tables start empty here, so the contains-checks only change anything
				// when a name is registered twice, as CustName is further down.
				_arraylist.Add("CustOpCodes");
			}
			//第二步
			if(!_column_list.ContainsKey("CustOpCodes")){
				_column_list.Add("CustOpCodes",@"采购员");
			}
			//第三步
			if(!_list.ContainsKey("CustOpCodes")){
				// The CTableColumn takes the name, an empty second argument, the SqlDbType name as
				// text and a number; only CustOpCode passes a non-empty second argument.
				_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",0));
			}
			//添加输入参数CustName
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.Input,SqlDbType.Int));
			//第一步
			if(!_arraylist.Contains("CustName")){
				_arraylist.Add("CustName");
			}
			//第二步
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName",@"厂商名称");
			}
			//第三步
			if(!_list.ContainsKey("CustName")){
				_list.Add("CustName",new CTableColumn("CustName","","Int",1));
			}
			//添加输入参数GoodsName
			_propertycollection.Add(new ParaProperty("GoodsName",ParameterDirection.Input,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("GoodsName")){
				_arraylist.Add("GoodsName");
			}
			//第二步
			if(!_column_list.ContainsKey("GoodsName")){
				_column_list.Add("GoodsName",@"产品名称");
			}
			//第三步
			if(!_list.ContainsKey("GoodsName")){
				_list.Add("GoodsName",new CTableColumn("GoodsName","","VarChar",2));
			}
			//添加输入参数dtSignFrom
			_propertycollection.Add(new ParaProperty("dtSignFrom",ParameterDirection.Input,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("dtSignFrom")){
				_arraylist.Add("dtSignFrom");
			}
			//第二步
			if(!_column_list.ContainsKey("dtSignFrom")){
				_column_list.Add("dtSignFrom",@"签约日期");
			}
			//第三步
			if(!_list.ContainsKey("dtSignFrom")){
				_list.Add("dtSignFrom",new CTableColumn("dtSignFrom","","DateTime",3));
			}
			//添加输入参数dtSignTo
			_propertycollection.Add(new ParaProperty("dtSignTo",ParameterDirection.Input,SqlDbType.DateTime));
			//第一步
			if(!_arraylist.Contains("dtSignTo")){
				_arraylist.Add("dtSignTo");
			}
			//第二步
			if(!_column_list.ContainsKey("dtSignTo")){
				_column_list.Add("dtSignTo",@"至");
			}
			//第三步
			if(!_list.ContainsKey("dtSignTo")){
				_list.Add("dtSignTo",new CTableColumn("dtSignTo","","DateTime",4));
			}
			//添加输出参数CustID
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.ReturnValue,SqlDbType.Int));
			//第一步
			if(!_arraylist.Contains("CustID")){
				_arraylist.Add("CustID");
			}
			//第二步
			if(!_column_list.ContainsKey("CustID")){
				_column_list.Add("CustID",@"客户ID");
			}
			//第三步
			if(!_list.ContainsKey("CustID")){
				_list.Add("CustID",new CTableColumn("CustID","","Int",5));
			}
			//添加输出参数CustName
			_propertycollection.Add(new ParaProperty("CustName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("CustName")){
				// CustName is already in _arraylist from the input block, so this check and the
				// two that follow all skip their Add; only the unguarded _propertycollection.Add
				// call above is made for this result entry.
				_arraylist.Add("CustName");
			}
			//第二步
			if(!_column_list.ContainsKey("CustName")){
				_column_list.Add("CustName",@"厂商名称");
			}
			//第三步
			if(!_list.ContainsKey("CustName")){
				_list.Add("CustName",new CTableColumn("CustName","","VarChar",6));
			}
			//添加输出参数CustOpCode
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			// CustOpCode is the only result that is also added to _qurycollection. It goes in as a
			// CQueryShowPara wrapping a CTableColumn whose arguments match the step-three entry,
			// including "DictUser".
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
			//添加输出参数GoodsCode
			_propertycollection.Add(new ParaProperty("GoodsCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("GoodsCode")){
				_arraylist.Add("GoodsCode");
			}
			//第二步
			if(!_column_list.ContainsKey("GoodsCode")){
				_column_list.Add("GoodsCode",@"产品编码");
			}
			//第三步
			if(!_list.ContainsKey("GoodsCode")){
				_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",9));
			}
			//添加输出参数SpecNo
			_propertycollection.Add(new ParaProperty("SpecNo",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("SpecNo")){
				_arraylist.Add("SpecNo");
			}
			//第二步
			if(!_column_list.ContainsKey("SpecNo")){
				_column_list.Add("SpecNo",@"规格编号");
			}
			//第三步
			if(!_list.ContainsKey("SpecNo")){
				_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",10));
			}
			//添加输出参数GoodsCName
			_propertycollection.Add(new ParaProperty("GoodsCName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			//第一步
			if(!_arraylist.Contains("GoodsCName")){
				_arraylist.Add("GoodsCName");
			}
			//第二步
			if(!_column_list.ContainsKey("GoodsCName")){
				_column_list.Add("GoodsCName",@"产品名称");
			}
			//第三步
			if(!_list.ContainsKey("GoodsCName")){
				_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",11));
			}
			//添加输出参数StockNum
			_propertycollection.Add(new ParaProperty("StockNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("StockNum")){
				_arraylist.Add("StockNum");
			}
			//第二步
			if(!_column_list.ContainsKey("StockNum")){
				_column_list.Add("StockNum",@"采购数量");
			}
			//第三步
			if(!_list.ContainsKey("StockNum")){
				_list.Add("StockNum",new CTableColumn("StockNum","","Decimal",11));
			}
			//添加输出参数SettleNum
			_propertycollection.Add(new ParaProperty("SettleNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("SettleNum")){
				_arraylist.Add("SettleNum");
			}
			//第二步
			if(!_column_list.ContainsKey("SettleNum")){
				_column_list.Add("SettleNum",@"结汇数量");
			}
			//第三步
			if(!_list.ContainsKey("SettleNum")){
				_list.Add("SettleNum",new CTableColumn("SettleNum","","Decimal",12));
			}
			//添加输出参数LeftNum
			_propertycollection.Add(new ParaProperty("LeftNum",ParameterDirection.ReturnValue,SqlDbType.Decimal));
			//第一步
			if(!_arraylist.Contains("LeftNum")){
				_arraylist.Add("LeftNum");
			}
			//第二步
			if(!_column_list.ContainsKey("LeftNum")){
				_column_list.Add("LeftNum",@"剩余数量");
			}
			//第三步
			if(!_list.ContainsKey("LeftNum")){
				_list.Add("LeftNum",new CTableColumn("LeftNum","","Decimal",13));
			}
		}
		/// <summary>
		/// Each call builds a new object and repeats the whole registration.
		/// </summary>
		public static CPara_stat210111 Instance()
		{
			return new CPara_stat210111();
		}
	}
}
