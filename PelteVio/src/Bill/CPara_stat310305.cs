/*
 * Registers the filters and result columns of a purchase-contract query on the inherited CParaBase
 * collections: three inputs (producer, contract numbers, purchasing clerk) and ten result columns
 * covering contract, product, quantities and shipment number. The constructor registers each name
 * in order: a ParaProperty, the name in _arraylist, a caption in _column_list, and a CTableColumn
 * in _list. The three public properties hold the input values under the same names, and Instance
 * is the only way to build an object.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Bill
{
  /// <summary>
  /// Only the three inputs have properties; the result columns exist only as registrations in the
  /// constructor.
  /// </summary>
  public class CPara_stat310305 : EvlaRa.DataLib.CParaBase
  {
	  #region 成员属性

    /// <summary>
    /// Holds an integer, matching its SqlDbType.Int registration; the field defaults to 0 and is
    /// declared here rather than with the other fields.
    /// </summary>
    private int _ProducerName;
    public int ProducerName
    {
		get
			{ 
				return _ProducerName;
			}
		set
		{
			_ProducerName = value;
		}
    }
    /// <summary>
    /// StockNos and CustOpCodes each hold a single VarChar string; how several values are joined
    /// inside it is not set here.
    /// </summary>
    public string StockNos
    {
		get
			{ 
				return _StockNos;
			}
		set
		{
			_StockNos = value;
		}
    }
    public string CustOpCodes
    {
		get
			{ 
				return _CustOpCodes;
			}
		set
		{
			_CustOpCodes = value;
		}
    }


	#endregion


	#region 定义参数列表

	/// <summary>
	/// Both default to empty strings rather than null, so an unset filter still has a string value.
	/// </summary>
	private string _StockNos = "";
	private string _CustOpCodes = "";

	#endregion

	/// <summary>
	/// Private, so objects come only from Instance. Each name's CTableColumn index equals its
	/// position in _arraylist, from ProducerName at 0 to GoodsCName at 12.
	/// </summary>
	private CPara_stat310305()
    {
		_propertycollection = ParaPropertyCollection.Instance();
		_qurycollection = CQueryParaCollection.Instance();
		_list = new Hashtable();
		_column_list = new Hashtable();
		_arraylist = new ArrayList();
		
		// The ParaProperty add has no check, while the three adds after it are guarded so a
		// repeated name cannot make Hashtable.Add throw ArgumentException.
		_propertycollection.Add(new ParaProperty("ProducerName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
		if (!_arraylist.Contains("ProducerName"))
		{
			_arraylist.Add("ProducerName");
		}
		if (!_column_list.ContainsKey("ProducerName"))
		{
			// ProducerName and the result column CustName share this caption, as StockNos and
			// StockNo share theirs; the distinct keys keep them apart.
			_column_list.Add("ProducerName","厂商");
		}
		if (!_list.ContainsKey("ProducerName"))
		{
			_list.Add("ProducerName",new CTableColumn("ProducerName","","Int",0));
		}

		_propertycollection.Add(new ParaProperty("StockNos",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("StockNos"))
		{
			_arraylist.Add("StockNos");
		}
		if (!_column_list.ContainsKey("StockNos"))
		{
			_column_list.Add("StockNos","采购合同号");
		}
		if (!_list.ContainsKey("StockNos"))
		{
			_list.Add("StockNos",new CTableColumn("StockNos","","VarChar",1));
		}

		_propertycollection.Add(new ParaProperty("CustOpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("CustOpCodes"))
		{
			_arraylist.Add("CustOpCodes");
		}
		if (!_column_list.ContainsKey("CustOpCodes"))
		{
			_column_list.Add("CustOpCodes","采购业务员");
		}
		if (!_list.ContainsKey("CustOpCodes"))
		{
			_list.Add("CustOpCodes",new CTableColumn("CustOpCodes","","VarChar",2));
		}

		// From StockNo on, entries are ReturnValue result columns. None is added to
		// _qurycollection, which keeps whatever CQueryParaCollection.Instance returned.
		_propertycollection.Add(new ParaProperty("StockNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("StockNo"))
		{
			_arraylist.Add("StockNo");
		}
		if (!_column_list.ContainsKey("StockNo"))
		{
			_column_list.Add("StockNo","采购合同号");
		}
		if (!_list.ContainsKey("StockNo"))
		{
			_list.Add("StockNo",new CTableColumn("StockNo","","VarChar",3));
		}

		_propertycollection.Add(new ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("CustName"))
		{
			_arraylist.Add("CustName");
		}
		if (!_column_list.ContainsKey("CustName"))
		{
			_column_list.Add("CustName","厂商");
		}
		if (!_list.ContainsKey("CustName"))
		{
			_list.Add("CustName",new CTableColumn("CustName","","VarChar",4));
		}

		_propertycollection.Add(new ParaProperty("GoodsCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("GoodsCode"))
		{
			_arraylist.Add("GoodsCode");
		}
		if (!_column_list.ContainsKey("GoodsCode"))
		{
			_column_list.Add("GoodsCode","产品编码");
		}
		if (!_list.ContainsKey("GoodsCode"))
		{
			_list.Add("GoodsCode",new CTableColumn("GoodsCode","","VarChar",5));
		}

		_propertycollection.Add(new ParaProperty("SpecNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("SpecNo"))
		{
			_arraylist.Add("SpecNo");
		}
		if (!_column_list.ContainsKey("SpecNo"))
		{
			_column_list.Add("SpecNo","规格编号");
		}
		if (!_list.ContainsKey("SpecNo"))
		{
			_list.Add("SpecNo",new CTableColumn("SpecNo","","VarChar",6));
		}

		// GoodsNum, NoticeNum and UnNoticeNum are the only Decimal result columns; every other
		// result column is VarChar.
		_propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("GoodsNum"))
		{
			_arraylist.Add("GoodsNum");
		}
		if (!_column_list.ContainsKey("GoodsNum"))
		{
			_column_list.Add("GoodsNum","采购数量");
		}
		if (!_list.ContainsKey("GoodsNum"))
		{
			_list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",7));
		}

		_propertycollection.Add(new ParaProperty("NoticeNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("NoticeNum"))
		{
			_arraylist.Add("NoticeNum");
		}
		if (!_column_list.ContainsKey("NoticeNum"))
		{
			_column_list.Add("NoticeNum","开票数量");
		}
		if (!_list.ContainsKey("NoticeNum"))
		{
			_list.Add("NoticeNum",new CTableColumn("NoticeNum","","Decimal",8));
		}

		// UnNoticeNum is registered as its own returned column; nothing here derives it from the
		// two quantities above.
		_propertycollection.Add(new ParaProperty("UnNoticeNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
		if (!_arraylist.Contains("UnNoticeNum"))
		{
			_arraylist.Add("UnNoticeNum");
		}
		if (!_column_list.ContainsKey("UnNoticeNum"))
		{
			_column_list.Add("UnNoticeNum","未开票数");
		}
		if (!_list.ContainsKey("UnNoticeNum"))
		{
			_list.Add("UnNoticeNum",new CTableColumn("UnNoticeNum","","Decimal",9));
		}

		_propertycollection.Add(new ParaProperty("CustGoodsCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("CustGoodsCode"))
		{
			_arraylist.Add("CustGoodsCode");
		}
		if (!_column_list.ContainsKey("CustGoodsCode"))
		{
			_column_list.Add("CustGoodsCode","客户货号");
		}
		if (!_list.ContainsKey("CustGoodsCode"))
		{
			_list.Add("CustGoodsCode",new CTableColumn("CustGoodsCode","","VarChar",10));
		}

		_propertycollection.Add(new ParaProperty("CarryInvoiceNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("CarryInvoiceNo"))
		{
			_arraylist.Add("CarryInvoiceNo");
		}
		if (!_column_list.ContainsKey("CarryInvoiceNo"))
		{
			_column_list.Add("CarryInvoiceNo","出运编号");
		}
		if (!_list.ContainsKey("CarryInvoiceNo"))
		{
			_list.Add("CarryInvoiceNo",new CTableColumn("CarryInvoiceNo","","VarChar",11));
		}

		// GoodsCName is last at index 12, so a new column would take 13 to keep the index in step
		// with _arraylist.
		_propertycollection.Add(new ParaProperty("GoodsCName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
		if (!_arraylist.Contains("GoodsCName"))
		{
			_arraylist.Add("GoodsCName");
		}
		if (!_column_list.ContainsKey("GoodsCName"))
		{
			_column_list.Add("GoodsCName","产品名称");
		}
		if (!_list.ContainsKey("GoodsCName"))
		{
			_list.Add("GoodsCName",new CTableColumn("GoodsCName","","VarChar",12));
		}
	}


	/// <summary>
	/// Each call builds and registers a new object, so filter values set on one object do not
	/// affect another.
	/// </summary>
	public static CPara_stat310305 Instance()
	{
		return new CPara_stat310305();
	}
}
}
