/*
 * Describes an eleven-parameter SQL call in which only SelectKind is sent in and kept in a
 * property. ModuleID, QueryKind, SelectDesc, BillInterFaceID, DetailInterFaceID, BillIDName,
 * DetailBillIDName, DetailIDName, EditFieldName and UserRange are registered with
 * ParameterDirection.ReturnValue and have no property in this class. The private constructor adds
 * each name, in that order, to the four CParaBase collections with ordinals 1 to 11. Instance()
 * builds a new object per call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using System.Linq;
using System.Linq.Expressions;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	/// <summary>
	/// This class exposes no member for the ten ReturnValue names; they exist only as entries in
	/// the inherited collections.
	/// </summary>
	public class CPara_250090: CParaBase
	{
		/// <summary>
		/// Backs SelectKind, an Input Int at ordinal 1. It is 0 until set.
		/// </summary>
		private int _SelectKind;
		/// <summary>
		/// 选择类型号
		/// </summary>
		public int SelectKind
		{
			get
			{
				return _SelectKind;
			}
			set
			{
				_SelectKind=value;
			}
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250090()
		{
			//实例化参数属性集合
		    _propertycollection = ParaPropertyCollection.Instance();
			
			//实例化查询参数属性集合
		    _qurycollection = CQueryParaCollection.Instance();
			
			//实例化列表 
			_list = new Hashtable();
			
			//实例化列表 
			_column_list = new Hashtable();
			
			//实例化列表 
			_arraylist = new ArrayList();
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("SelectKind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The collections are fresh and empty, so each guard passes the first time a name is
			// used. A duplicate would be skipped in the three lists, where Hashtable.Add would
			// otherwise throw on the repeated key. It would still be appended to
			// _propertycollection, which has no check.
			if (!_arraylist.Contains("SelectKind"))
			{
				_arraylist.Add("SelectKind");
			}
			
			if (!_column_list.ContainsKey("SelectKind"))
			{
				_column_list.Add("SelectKind","选择类型号");
			}
			
			if (!_list.ContainsKey("SelectKind"))
			{
				_list.Add("SelectKind",new CTableColumn("SelectKind","","Int",1));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ModuleID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// From ModuleID on, every parameter uses ReturnValue, which in ADO.NET denotes a value
			// produced by the call rather than passed to it.
			if (!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			
			if (!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			
			if (!_list.ContainsKey("ModuleID"))
			{
				// Ordinals are typed by hand and follow the Add order: SelectKind 1, ModuleID 2,
				// QueryKind 3, through UserRange 11. Inserting a parameter means shifting every
				// later number.
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",2));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("QueryKind",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("QueryKind"))
			{
				_arraylist.Add("QueryKind");
			}
			
			if (!_column_list.ContainsKey("QueryKind"))
			{
				_column_list.Add("QueryKind","查询号");
			}
			
			if (!_list.ContainsKey("QueryKind"))
			{
				_list.Add("QueryKind",new CTableColumn("QueryKind","","Int",3));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("SelectDesc",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("SelectDesc"))
			{
				_arraylist.Add("SelectDesc");
			}
			
			if (!_column_list.ContainsKey("SelectDesc"))
			{
				_column_list.Add("SelectDesc","查询名称");
			}
			
			if (!_list.ContainsKey("SelectDesc"))
			{
				// SelectDesc and the four name fields below are VarChar. Each CTableColumn type
				// text repeats the SqlDbType of its ParaProperty, so changing a parameter's type
				// touches two literals.
				_list.Add("SelectDesc",new CTableColumn("SelectDesc","","VarChar",4));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("BillInterFaceID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("BillInterFaceID"))
			{
				_arraylist.Add("BillInterFaceID");
			}
			
			if (!_column_list.ContainsKey("BillInterFaceID"))
			{
				_column_list.Add("BillInterFaceID","主查询接口");
			}
			
			if (!_list.ContainsKey("BillInterFaceID"))
			{
				_list.Add("BillInterFaceID",new CTableColumn("BillInterFaceID","","Int",5));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("DetailInterFaceID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DetailInterFaceID"))
			{
				_arraylist.Add("DetailInterFaceID");
			}
			
			if (!_column_list.ContainsKey("DetailInterFaceID"))
			{
				_column_list.Add("DetailInterFaceID","明细查询接口");
			}
			
			if (!_list.ContainsKey("DetailInterFaceID"))
			{
				_list.Add("DetailInterFaceID",new CTableColumn("DetailInterFaceID","","Int",6));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("BillIDName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("BillIDName"))
			{
				_arraylist.Add("BillIDName");
			}
			
			if (!_column_list.ContainsKey("BillIDName"))
			{
				_column_list.Add("BillIDName","主ID字段名");
			}
			
			if (!_list.ContainsKey("BillIDName"))
			{
				// BillIDName, DetailBillIDName and DetailIDName are registered as separate VarChar
				// parameters at ordinals 7, 8 and 9.
				_list.Add("BillIDName",new CTableColumn("BillIDName","","VarChar",7));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("DetailBillIDName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("DetailBillIDName"))
			{
				_arraylist.Add("DetailBillIDName");
			}
			
			if (!_column_list.ContainsKey("DetailBillIDName"))
			{
				_column_list.Add("DetailBillIDName","明细主ID字段名");
			}
			
			if (!_list.ContainsKey("DetailBillIDName"))
			{
				_list.Add("DetailBillIDName",new CTableColumn("DetailBillIDName","","VarChar",8));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("DetailIDName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("DetailIDName"))
			{
				_arraylist.Add("DetailIDName");
			}
			
			if (!_column_list.ContainsKey("DetailIDName"))
			{
				_column_list.Add("DetailIDName","明细ID字段名");
			}
			
			if (!_list.ContainsKey("DetailIDName"))
			{
				_list.Add("DetailIDName",new CTableColumn("DetailIDName","","VarChar",9));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("EditFieldName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("EditFieldName"))
			{
				_arraylist.Add("EditFieldName");
			}
			
			if (!_column_list.ContainsKey("EditFieldName"))
			{
				_column_list.Add("EditFieldName","可编辑字段");
			}
			
			if (!_list.ContainsKey("EditFieldName"))
			{
				_list.Add("EditFieldName",new CTableColumn("EditFieldName","","VarChar",10));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("UserRange",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("UserRange"))
			{
				_arraylist.Add("UserRange");
			}
			
			if (!_column_list.ContainsKey("UserRange"))
			{
				_column_list.Add("UserRange","");
			}
			
			if (!_list.ContainsKey("UserRange"))
			{
				// This is the eleventh and last entry; its ordinal equals the number of parameters
				// registered.
				_list.Add("UserRange",new CTableColumn("UserRange","","Int",11));
			}
			
			
		}

		/// <summary>
		/// 实例化
		/// </summary>
		public static CPara_250090 Instance()
		{
			// Every call makes a new object, so callers never share collections or the SelectKind
			// value.
			CPara_250090 _instance =new CPara_250090();

			return _instance;
		}	
	}
}
