/*
 * Describes a seven-parameter SQL call in which only ImportantKind is sent in; the other six names
 * are registered with ParameterDirection.ReturnValue. The private constructor fills the four
 * CParaBase collections in one fixed order, with ordinals 1 to 7. Instance() returns a newly built
 * object each time.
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
	public class CPara_250084: CParaBase
	{
		/// <summary>
		/// This is the only value property in this class. ImportantDetailID, ImportantDesc,
		/// InterFaceID, Status, SortID and PropertyTableName are registered below but have no
		/// property here.
		/// </summary>
		private int _ImportantKind;
		/// <summary>
		/// 重要配置类型
		/// </summary>
		public int ImportantKind
		{
			get
			{
				return _ImportantKind;
			}
			set
			{
				_ImportantKind=value;
			}
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250084()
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
			_propertycollection.Add(new ParaProperty("ImportantKind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// Each freshly created, empty collection accepts the name the first time it appears. A
			// repeated name would be skipped by these guards but still added again to
			// _propertycollection, whose Add is unguarded.
			if (!_arraylist.Contains("ImportantKind"))
			{
				_arraylist.Add("ImportantKind");
			}
			
			if (!_column_list.ContainsKey("ImportantKind"))
			{
				_column_list.Add("ImportantKind","重要配置类型");
			}
			
			if (!_list.ContainsKey("ImportantKind"))
			{
				_list.Add("ImportantKind",new CTableColumn("ImportantKind","","Int",1));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ImportantDetailID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// From here on, each parameter uses ParameterDirection.ReturnValue, which in ADO.NET
			// marks a value produced by the call rather than sent to it.
			if (!_arraylist.Contains("ImportantDetailID"))
			{
				_arraylist.Add("ImportantDetailID");
			}
			
			if (!_column_list.ContainsKey("ImportantDetailID"))
			{
				_column_list.Add("ImportantDetailID","明细ID");
			}
			
			if (!_list.ContainsKey("ImportantDetailID"))
			{
				_list.Add("ImportantDetailID",new CTableColumn("ImportantDetailID","","Int",2));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ImportantDesc",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("ImportantDesc"))
			{
				_arraylist.Add("ImportantDesc");
			}
			
			if (!_column_list.ContainsKey("ImportantDesc"))
			{
				_column_list.Add("ImportantDesc","明细描述");
			}
			
			if (!_list.ContainsKey("ImportantDesc"))
			{
				// ImportantDesc is a VarChar parameter, so its CTableColumn type text is
				// "VarChar"; Status further down is Char and gets "Char". Each type text repeats
				// the SqlDbType of its ParaProperty.
				_list.Add("ImportantDesc",new CTableColumn("ImportantDesc","","VarChar",3));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("InterFaceID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("InterFaceID"))
			{
				_arraylist.Add("InterFaceID");
			}
			
			if (!_column_list.ContainsKey("InterFaceID"))
			{
				_column_list.Add("InterFaceID","功能接口ID");
			}
			
			if (!_list.ContainsKey("InterFaceID"))
			{
				_list.Add("InterFaceID",new CTableColumn("InterFaceID","","Int",4));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("Status",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			
			if (!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",5));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序ID");
			}
			
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",6));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("PropertyTableName",System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("PropertyTableName"))
			{
				_arraylist.Add("PropertyTableName");
			}
			
			if (!_column_list.ContainsKey("PropertyTableName"))
			{
				_column_list.Add("PropertyTableName","自定义表");
			}
			
			if (!_list.ContainsKey("PropertyTableName"))
			{
				// This is the seventh and last entry. The hand-written ordinals 1 to 7 follow the
				// Add order, so a parameter inserted in the middle needs the later ordinals
				// shifted by one.
				_list.Add("PropertyTableName",new CTableColumn("PropertyTableName","","VarChar",7));
			}
			
			
		}

		/// <summary>
		/// 实例化
		/// </summary>
		public static CPara_250084 Instance()
		{
			// Nothing is cached: every call constructs fresh collections, so no two callers share
			// an object.
			CPara_250084 _instance =new CPara_250084();

			return _instance;
		}	
	}
}
