/*
 * Describes nine SQL parameters and keeps one typed property per parameter. The private
 * constructor registers each parameter, in a fixed order, into four collections inherited from
 * CParaBase. These are a ParaPropertyCollection entry with direction and SqlDbType, the ordered
 * name list _arraylist, the name-to-caption table _column_list, and the name-to-CTableColumn table
 * _list with ordinals 1 to 9. Instance() is the only way to build an object, and each call gets
 * fresh collections. The code here never copies property values into these collections.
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
	/// Each registered name is spelled the same as a property below (EditMode, ID, ImportantKind
	/// and so on). Nothing in this class links the two, so renaming a property leaves its parameter
	/// entry unchanged.
	/// </summary>
	public class CPara_250083: CParaBase
	{
		/// <summary>
		/// Backs EditMode, which is registered first as an Input Int parameter with ordinal 1. It
		/// is 0 until set.
		/// </summary>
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
		
		private int _ImportantDetailID;
		/// <summary>
		/// 重要明细设置ID
		/// </summary>
		public int ImportantDetailID
		{
			get
			{
				return _ImportantDetailID;
			}
			set
			{
				_ImportantDetailID=value;
			}
		}
		
		private string _FieldName="";
		/// <summary>
		/// 字段名称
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
		
		private string _FieldCName="";
		/// <summary>
		/// 中文名称
		/// </summary>
		public string FieldCName
		{
			get
			{
				return _FieldCName;
			}
			set
			{
				_FieldCName=value;
			}
		}
		
		/// <summary>
		/// Starts as the character '0', so an unset object carries '0'. The parameter is registered
		/// as SqlDbType.Char with the type text "Char".
		/// </summary>
		private char _Checked='0';
		/// <summary>
		/// 是否校验
		/// </summary>
		public char Checked
		{
			get
			{
				return _Checked;
			}
			set
			{
				_Checked=value;
			}
		}
		
		private int _TableType;
		/// <summary>
		/// 表类型
		/// </summary>
		public int TableType
		{
			get
			{
				return _TableType;
			}
			set
			{
				_TableType=value;
			}
		}
		
		private int _SortId;
		/// <summary>
		/// 排序
		/// </summary>
		public int SortId
		{
			get
			{
				return _SortId;
			}
			set
			{
				_SortId=value;
			}
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		private CPara_250083()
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
			// The three collections were just created empty, so each guard passes the first time a
			// name appears. A repeated name would be skipped in _arraylist, _column_list and
			// _list, which avoids the exception Hashtable.Add throws on a duplicate key. The
			// unguarded _propertycollection.Add above would still add a second entry.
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
				// The last CTableColumn argument is the parameter's position. It is written by
				// hand and runs 1 through 9 in the same order as the Add calls, so inserting a
				// parameter means renumbering every one after it.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ID",System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int));
			// ID is the only parameter here registered as InputOutput, so in ADO.NET terms the
			// call can both receive a value for it and hand one back.
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			
			if (!_column_list.ContainsKey("ID"))
			{
				// EditMode and ID use their own names as captions; the other seven get Chinese
				// display captions.
				_column_list.Add("ID","ID");
			}
			
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ImportantKind",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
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
				_list.Add("ImportantKind",new CTableColumn("ImportantKind","","Int",3));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("ImportantDetailID",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("ImportantDetailID"))
			{
				_arraylist.Add("ImportantDetailID");
			}
			
			if (!_column_list.ContainsKey("ImportantDetailID"))
			{
				_column_list.Add("ImportantDetailID","重要明细设置ID");
			}
			
			if (!_list.ContainsKey("ImportantDetailID"))
			{
				_list.Add("ImportantDetailID",new CTableColumn("ImportantDetailID","","Int",4));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("FieldName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldName"))
			{
				_arraylist.Add("FieldName");
			}
			
			if (!_column_list.ContainsKey("FieldName"))
			{
				_column_list.Add("FieldName","字段名称");
			}
			
			if (!_list.ContainsKey("FieldName"))
			{
				// The type text given to CTableColumn ("VarChar") matches the SqlDbType name in
				// the matching ParaProperty. These are separate literals, so changing a
				// parameter's type means changing both.
				_list.Add("FieldName",new CTableColumn("FieldName","","VarChar",5));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("FieldCName",System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if (!_arraylist.Contains("FieldCName"))
			{
				_arraylist.Add("FieldCName");
			}
			
			if (!_column_list.ContainsKey("FieldCName"))
			{
				_column_list.Add("FieldCName","中文名称");
			}
			
			if (!_list.ContainsKey("FieldCName"))
			{
				_list.Add("FieldCName",new CTableColumn("FieldCName","","VarChar",6));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("Checked",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char));
			if (!_arraylist.Contains("Checked"))
			{
				_arraylist.Add("Checked");
			}
			
			if (!_column_list.ContainsKey("Checked"))
			{
				_column_list.Add("Checked","是否校验");
			}
			
			if (!_list.ContainsKey("Checked"))
			{
				_list.Add("Checked",new CTableColumn("Checked","","Char",7));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("TableType",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("TableType"))
			{
				_arraylist.Add("TableType");
			}
			
			if (!_column_list.ContainsKey("TableType"))
			{
				_column_list.Add("TableType","表类型");
			}
			
			if (!_list.ContainsKey("TableType"))
			{
				_list.Add("TableType",new CTableColumn("TableType","","Int",8));
			}
			
			
			//添加参数==============================
			_propertycollection.Add(new ParaProperty("SortId",System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
			if (!_arraylist.Contains("SortId"))
			{
				_arraylist.Add("SortId");
			}
			
			if (!_column_list.ContainsKey("SortId"))
			{
				_column_list.Add("SortId","排序");
			}
			
			if (!_list.ContainsKey("SortId"))
			{
				_list.Add("SortId",new CTableColumn("SortId","","Int",9));
			}
			
			
		}

		/// <summary>
		/// 实例化
		/// </summary>
		public static CPara_250083 Instance()
		{
			// Builds a new object on every call rather than reusing one, so callers never share
			// collections or property values.
			CPara_250083 _instance =new CPara_250083();

			return _instance;
		}	
	}
}
