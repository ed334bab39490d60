/*
 * Describes a four-parameter SQL call. QueryKind and DetailID are sent as Input Int values and
 * held in properties. QueryInterFaceID and PropertyTableName are registered with
 * ParameterDirection.ReturnValue and have no property. The private constructor fills the four
 * CParaBase collections in that order with ordinals 1 to 4, and Instance() builds a new object on
 * each call.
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
	public class CPara_250089: CParaBase
	{
		/// <summary>
		/// Backs QueryKind, the first parameter (ordinal 1). DetailID follows with ordinal 2.
		/// </summary>
		private int _QueryKind;
		public int QueryKind
		{
			get
			{
				return _QueryKind;
			}
			set
			{
				_QueryKind=value;
			}
		}
		
		private int _DetailID;
		public int DetailID
		{
			get
			{
				return _DetailID;
			}
			set
			{
				_DetailID=value;
			}
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250089()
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
			_propertycollection.Add(new ParaProperty("QueryKind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The collections were just created empty, so this guard and every later one passes.
			// Only a repeated name would be skipped here, while _propertycollection.Add above has
			// no such check.
			if (!_arraylist.Contains("QueryKind"))
			{
				_arraylist.Add("QueryKind");
			}
			
			if (!_column_list.ContainsKey("QueryKind"))
			{
				_column_list.Add("QueryKind","");
			}
			
			if (!_list.ContainsKey("QueryKind"))
			{
				_list.Add("QueryKind",new CTableColumn("QueryKind","","Int",1));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("DetailID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("DetailID"))
			{
				_arraylist.Add("DetailID");
			}
			
			if (!_column_list.ContainsKey("DetailID"))
			{
				_column_list.Add("DetailID","");
			}
			
			if (!_list.ContainsKey("DetailID"))
			{
				_list.Add("DetailID",new CTableColumn("DetailID","","Int",2));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("QueryInterFaceID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// In ADO.NET, ReturnValue marks a value produced by the call, not supplied to it.
			if (!_arraylist.Contains("QueryInterFaceID"))
			{
				_arraylist.Add("QueryInterFaceID");
			}
			
			if (!_column_list.ContainsKey("QueryInterFaceID"))
			{
				_column_list.Add("QueryInterFaceID","查询接口");
			}
			
			if (!_list.ContainsKey("QueryInterFaceID"))
			{
				_list.Add("QueryInterFaceID",new CTableColumn("QueryInterFaceID","","Int",3));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("PropertyTableName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PropertyTableName"))
			{
				_arraylist.Add("PropertyTableName");
			}
			
			if (!_column_list.ContainsKey("PropertyTableName"))
			{
				_column_list.Add("PropertyTableName","自定义表名");
			}
			
			if (!_list.ContainsKey("PropertyTableName"))
			{
				// This is the fourth and last entry. Its VarChar type text matches the SqlDbType
				// of its ParaProperty.
				_list.Add("PropertyTableName",new CTableColumn("PropertyTableName","","VarChar",4));
			}
			
			
		}

		/// <summary>
		/// 实例化
		/// </summary>
		public static CPara_250089 Instance()
		{
			// Nothing is cached: each call returns an object with its own set of collections.
			CPara_250089 _instance =new CPara_250089();

			return _instance;
		}	
	}
}
