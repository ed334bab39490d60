/*
 * Describes nine SQL parameters and keeps one typed property per parameter. The private
 * constructor registers EditMode, ID, QueryKind, SetType, FieldName, FieldCaption, IsHide, SortID
 * and IsModified, in that order, into the four CParaBase collections. These hold direction and
 * SqlDbType in ParaPropertyCollection, ordered names in _arraylist, captions in _column_list, and
 * CTableColumn entries with ordinals 1 to 9 in _list. Every parameter is Input except ID, which is
 * InputOutput. Instance() is the only way to create an object and builds a new one per call.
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
	/// Property names and registered parameter names are separate literals that match character for
	/// character. The code here does not connect them, so renaming one leaves the other unchanged.
	/// </summary>
	public class CPara_250087: CParaBase
	{
		private int _EditMode;
		/// <summary>
		/// 编辑模式
		/// </summary>
		public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode=value;
			}
		}
		
		//参数ID值
		private int _ID;
		/// <summary>
		/// 参数ID
		/// </summary>
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID=value;
			}
		}
		
		private int _QueryKind;
		/// <summary>
		/// 查询类型号
		/// </summary>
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
		
		private int _SetType;
		/// <summary>
		/// 设置类型
		/// </summary>
		public int SetType
		{
			get
			{
				return _SetType;
			}
			set
			{
				_SetType=value;
			}
		}
		
		private string _FieldName="";
		/// <summary>
		/// 字段名
		/// </summary>
		public string FieldName
		{
			get
			{
				return _FieldName;
			}
			set
			{
				_FieldName=value;
			}
		}
		
		private string _FieldCaption="";
		/// <summary>
		/// 中文名称
		/// </summary>
		public string FieldCaption
		{
			get
			{
				return _FieldCaption;
			}
			set
			{
				_FieldCaption=value;
			}
		}
		
		/// <summary>
		/// IsHide and IsModified both start as the character '0' and are registered as
		/// SqlDbType.Char with the type text "Char".
		/// </summary>
		private char _IsHide='0';
		/// <summary>
		/// 是否隐藏
		/// </summary>
		public char IsHide
		{
			get
			{
				return _IsHide;
			}
			set
			{
				_IsHide=value;
			}
		}
		
		private int _SortID;
		/// <summary>
		/// 排序号
		/// </summary>
		public int SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID=value;
			}
		}
		
		private char _IsModified='0';
		/// <summary>
		/// 是否修改
		/// </summary>
		public char IsModified
		{
			get
			{
				return _IsModified;
			}
			set
			{
				_IsModified=value;
			}
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250087()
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
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			// The collections are new and empty, so each guard passes the first time. A repeated
			// name would be kept out of the three lists, avoiding the duplicate-key exception from
			// Hashtable.Add, but the unguarded _propertycollection.Add would still register it
			// twice.
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			// ID is the only InputOutput parameter, so in ADO.NET terms the call can both take its
			// value and return one in it.
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			
			if (!_column_list.ContainsKey("ID"))
			{
				// EditMode and ID use their own names as captions; the rest use Chinese display
				// text.
				_column_list.Add("ID","ID");
			}
			
			if (!_list.ContainsKey("ID"))
			{
				// The integer in each CTableColumn is the position in registration order: EditMode
				// 1, ID 2, and so on up to IsModified 9. Inserting a parameter means renumbering
				// the ones after it.
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("QueryKind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("QueryKind"))
			{
				_arraylist.Add("QueryKind");
			}
			
			if (!_column_list.ContainsKey("QueryKind"))
			{
				_column_list.Add("QueryKind","查询类型号");
			}
			
			if (!_list.ContainsKey("QueryKind"))
			{
				_list.Add("QueryKind",new CTableColumn("QueryKind","","Int",3));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("SetType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SetType"))
			{
				_arraylist.Add("SetType");
			}
			
			if (!_column_list.ContainsKey("SetType"))
			{
				_column_list.Add("SetType","设置类型");
			}
			
			if (!_list.ContainsKey("SetType"))
			{
				_list.Add("SetType",new CTableColumn("SetType","","Int",4));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("FieldName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			
			if (!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名");
			}
			
			if (!_list.ContainsKey("FieldName"))
			{
				// FieldName and FieldCaption are VarChar. The type text "VarChar" repeats the
				// SqlDbType in the ParaProperty above, and the two are kept equal for every
				// parameter here.
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",5));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("FieldCaption",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldCaption"))
			{
				_arraylist.Add("FieldCaption");
			}
			
			if (!_column_list.ContainsKey("FieldCaption"))
			{
				_column_list.Add("FieldCaption","中文名称");
			}
			
			if (!_list.ContainsKey("FieldCaption"))
			{
				_list.Add("FieldCaption",new CTableColumn("FieldCaption","","VarChar",6));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("IsHide",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsHide"))
			{
				_arraylist.Add("IsHide");
			}
			
			if (!_column_list.ContainsKey("IsHide"))
			{
				_column_list.Add("IsHide","是否隐茂");
			}
			
			if (!_list.ContainsKey("IsHide"))
			{
				_list.Add("IsHide",new CTableColumn("IsHide","","Char",7));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("SortID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","排序号");
			}
			
			if (!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",8));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("IsModified",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("IsModified"))
			{
				_arraylist.Add("IsModified");
			}
			
			if (!_column_list.ContainsKey("IsModified"))
			{
				_column_list.Add("IsModified","是否修改");
			}
			
			if (!_list.ContainsKey("IsModified"))
			{
				// This is the last column; its ordinal 9 equals the total number of parameters
				// registered.
				_list.Add("IsModified",new CTableColumn("IsModified","","Char",9));
			}
			
			
		}

		/// <summary>
		/// 实例化
		/// </summary>
		public static CPara_250087 Instance()
		{
			// Creates a new instance per call, so callers do not share collections or values.
			CPara_250087 _instance =new CPara_250087();

			return _instance;
		}	
	}
}
