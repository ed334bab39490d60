/*
 * Holds eight input values for one database call, each in a typed public property with a default.
 * The private constructor registers the same eight names, in declaration order, into collections
 * inherited from CParaBase. Each name goes to four places: a ParaProperty with its direction and
 * SqlDbType, an ordered name list, a name-to-caption table, and a name-to-CTableColumn table. The
 * CTableColumn ordinals run from 1 to 8. Objects can only be made through Instance, because the
 * constructor is private.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50096 : CParaBase
	{
		//私有变量声明

		#region 属性定义
        private string _InputText = "";
        /// <summary>
        /// IncludeDeleted and ProductActive are single chars that default to '0', and both are
        /// registered as SqlDbType.Char. The int fields start at 0 and the strings start empty, so
        /// each value has a non-null default until a caller sets it.
        /// </summary>
        private char _IncludeDeleted = '0';
        private string _OpCode = "";
        private int _ModuleID = 0;
        private int _TypeKindID = 0;
        private string _SortString = "";
        private char _ProductActive = '0';
             private int _LimitDirID = 0;
		public string InputText
		{
			get
			{
				return _InputText;		
			}
			set
			{
				_InputText=value;		
			}
		}
		public char IncludeDeleted
		{
			get
			{
				return _IncludeDeleted;		
			}
			set
			{
				_IncludeDeleted=value;		
			}
		}
		public string OpCode
		{
			get
			{
				return _OpCode;		
			}
			set
			{
				_OpCode=value;		
			}
		}
		public int ModuleID
		{
			get
			{
				return _ModuleID;		
			}
			set
			{
				_ModuleID=value;		
			}
		}
		public int TypeKindID
		{
			get
			{
				return _TypeKindID;		
			}
			set
			{
				_TypeKindID=value;		
			}
		}
		public string SortString
		{
			get
			{
				return _SortString;		
			}
			set
			{
				_SortString=value;		
			}
		}
		public char ProductActive
		{
			get
			{
				return _ProductActive;		
			}
			set
			{
				_ProductActive=value;		
			}
		}
		public int LimitDirID
		{
			get
			{
				return _LimitDirID;		
			}
			set
			{
				_LimitDirID=value;		
			}
		}
		#endregion

		#region 方法定义
		/// <summary>
		/// Each call builds a new object with its own freshly created collections and default
		/// values. No instance is shared between callers.
		/// </summary>
		public static CPara_50096 Instance()
		{
			return new CPara_50096();
		}

		//构造函数
		private CPara_50096()
		{
			//初始化参数集

			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			// All five inherited collections are assigned here, before any registration, because
			// every block below writes into them.
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
        	// Only the three table writes after this line are guarded by Contains or ContainsKey.
        	// Hashtable.Add throws ArgumentException on a key that is already present, and
        	// ArrayList.Add would store a second copy, so a repeated name is skipped rather than
        	// failing or doubling.
        	_propertycollection.Add(new ParaProperty("InputText",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("InputText"))
			{
				_arraylist.Add("InputText");
			}
			if(!_column_list.ContainsKey("InputText"))
			{
				_column_list.Add("InputText","模糊值");
			}
			if(!_list.ContainsKey("InputText"))
			{
				// CTableColumn takes the name, an empty second argument, the SqlDbType name as
				// text and an ordinal. Here the type text "VarChar" matches the ParaProperty type,
				// and the ordinal 1 matches this name's place in the registration order.
				_list.Add("InputText",new CTableColumn("InputText","","VarChar",1));
			}
        	_propertycollection.Add(new ParaProperty("IncludeDeleted",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("IncludeDeleted"))
			{
				_arraylist.Add("IncludeDeleted");
			}
			if(!_column_list.ContainsKey("IncludeDeleted"))
			{
				_column_list.Add("IncludeDeleted","包括删除");
			}
			if(!_list.ContainsKey("IncludeDeleted"))
			{
				_list.Add("IncludeDeleted",new CTableColumn("IncludeDeleted","","Char",2));
			}
        	_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			}
        	_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块权限");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",4));
			}
        	_propertycollection.Add(new ParaProperty("TypeKindID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("TypeKindID"))
			{
				_arraylist.Add("TypeKindID");
			}
			if(!_column_list.ContainsKey("TypeKindID"))
			{
				_column_list.Add("TypeKindID","产品类型");
			}
			if(!_list.ContainsKey("TypeKindID"))
			{
				_list.Add("TypeKindID",new CTableColumn("TypeKindID","","Int",5));
			}
        	_propertycollection.Add(new ParaProperty("SortString",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("SortString"))
			{
				_arraylist.Add("SortString");
			}
			if(!_column_list.ContainsKey("SortString"))
			{
				_column_list.Add("SortString","排序字符串");
			}
			if(!_list.ContainsKey("SortString"))
			{
				_list.Add("SortString",new CTableColumn("SortString","","VarChar",6));
			}
        	_propertycollection.Add(new ParaProperty("ProductActive",ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("ProductActive"))
			{
				_arraylist.Add("ProductActive");
			}
			if(!_column_list.ContainsKey("ProductActive"))
			{
				_column_list.Add("ProductActive","是否停用");
			}
			if(!_list.ContainsKey("ProductActive"))
			{
				_list.Add("ProductActive",new CTableColumn("ProductActive","","Char",7));
			}
        	// LimitDirID is registered last, with ordinal 8. A parameter appended after it would
        	// take ordinal 9, and it must be written in all four places with the same spelling,
        	// because each table is keyed by that exact string.
        	_propertycollection.Add(new ParaProperty("LimitDirID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("LimitDirID"))
			{
				_arraylist.Add("LimitDirID");
			}
			if(!_column_list.ContainsKey("LimitDirID"))
			{
				_column_list.Add("LimitDirID","只查子目录(包含本身)");
			}
			if(!_list.ContainsKey("LimitDirID"))
			{
				_list.Add("LimitDirID",new CTableColumn("LimitDirID","","Int",8));
			}

		}
		#endregion
	}
}
