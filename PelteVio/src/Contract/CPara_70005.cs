/*
 * Describes the input parameters of a database call as a CParaBase subclass with four typed
 * values: OperatorType, ContractProductID, SourceType and GoodsNum, plus a RecGuid string. Callers
 * get an instance only through Instance(). The constructor creates the base class's collections
 * and then records each parameter in all four of them, in a fixed order. That order runs
 * OperatorType, ContractProductID, SourceType, GoodsNum, RecGuid, and it sets each column's
 * position number from 1 to 5.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Contract
{

		
	public class CPara_70005:CParaBase
	{


		int _OperatorType;
		public int OperatorType 
		{
			get { return _OperatorType;}
			set
			{
				_OperatorType=value;
			}
		}
		int _ContractProductID;
		public int ContractProductID 
		{
			get { return _ContractProductID;}
			set
			{
				_ContractProductID=value;
			}
		}
		int _SourceType;
		public int SourceType 
		{
			get { return _SourceType;}
			set
			{
				_SourceType=value;
			}
		}
		/// <summary>
		/// Decimal rather than int, matching the SqlDbType.Decimal registration below, so
		/// fractional quantities pass through unchanged.
		/// </summary>
		decimal _GoodsNum;
		public decimal GoodsNum 
		{
			get { return _GoodsNum;}
			set
			{
				_GoodsNum=value;
			}
		}
		public string RecGuid
		{
			get {return	_RecGuid;}
			set {_RecGuid=value;}
		}
		/// <summary>
		/// Starts as an empty string, so reading RecGuid before it is set gives "" rather than
		/// null.
		/// </summary>
		string _RecGuid="";
		/// <summary>
		/// Private, so every instance comes from Instance() with its parameter metadata already
		/// registered.
		/// </summary>
		private CPara_70005():base()
		{

			// These collections must exist before the registration blocks below, which write into
			// all of them.
			this._propertycollection =ParaPropertyCollection.Instance();
			this._qurycollection =CQueryParaCollection.Instance();
			this._list=new System.Collections.Hashtable();
			this._column_list=new System.Collections.Hashtable();
			this._arraylist =new System.Collections.ArrayList();

			// Each block registers one parameter under the same string key in four places: its
			// direction and SQL type, its position in the ordered name list, its display label,
			// and its column description. Renaming a parameter means changing every one of these
			// entries.
			_propertycollection.Add(new ParaProperty("OperatorType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("OperatorType")) _arraylist.Add("OperatorType");
			if(!_column_list.ContainsKey("OperatorType")) _column_list.Add("OperatorType","操作类型");
			// The final argument is the column's position and follows registration order, so
			// OperatorType is 1 and RecGuid is 5.
			if(!_list.ContainsKey("OperatorType")) _list.Add("OperatorType",new CTableColumn("OperatorType","","Int",1));

			_propertycollection.Add(new ParaProperty("ContractProductID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ContractProductID")) _arraylist.Add("ContractProductID");
			if(!_column_list.ContainsKey("ContractProductID")) _column_list.Add("ContractProductID","销售商品明细");
			if(!_list.ContainsKey("ContractProductID")) _list.Add("ContractProductID",new CTableColumn("ContractProductID","","Int",2));

			_propertycollection.Add(new ParaProperty("SourceType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("SourceType")) _arraylist.Add("SourceType");
			if(!_column_list.ContainsKey("SourceType")) _column_list.Add("SourceType","单据类型");
			if(!_list.ContainsKey("SourceType")) _list.Add("SourceType",new CTableColumn("SourceType","","Int",3));

			_propertycollection.Add(new ParaProperty("GoodsNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("GoodsNum")) _arraylist.Add("GoodsNum");
			if(!_column_list.ContainsKey("GoodsNum")) _column_list.Add("GoodsNum","数量");
			if(!_list.ContainsKey("GoodsNum")) _list.Add("GoodsNum",new CTableColumn("GoodsNum","","Decimal",4));

			// RecGuid is registered as a fixed-length Char, unlike the numeric parameters above
			// it.
			_propertycollection.Add(new ParaProperty("RecGuid",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("RecGuid")) _arraylist.Add("RecGuid");
			if(!_column_list.ContainsKey("RecGuid")) _column_list.Add("RecGuid","GUID");
			if(!_list.ContainsKey("RecGuid")) _list.Add("RecGuid",new CTableColumn("RecGuid","","Char",5));

		}
		/// <summary>
		/// Builds a new object on each call, so the freshly created lists start empty and each
		/// guarded Add succeeds once.
		/// </summary>
		public static CPara_70005 Instance()
		{
			return new CPara_70005();
		}
	}

}
