/*
 * Describes the fourteen parameters of one product-task command and carries their values. Callers
 * get an object only through Instance, whose private constructor fills the inherited collections
 * in a fixed order. For each parameter it adds a ParaProperty with its direction and SqlDbType,
 * appends the name to _arraylist, maps the name to a caption in _column_list, and maps it to a
 * CTableColumn with a running ordinal in _list. Callers then set the plain properties below, whose
 * names repeat the registered strings.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50121 : CParaBase
	{
		private int _EditMode;
		private int _ProductTaskID;
		private int _ProductID;
		private int _iTypeID;
		/// <summary>
		/// The database column is DateTime, but the value is held here as a string, so a caller may
		/// pass any text. The default 1999-1-1 stays until the property is set, and EditDate
		/// follows the same pattern.
		/// </summary>
		private string _CreateDate="1999-1-1";// sqlDbType=DateTime
		private string _Executor="";// sqlDbType=VarChar
		private int _SortID;
		/// <summary>
		/// Char columns map to a C# char that defaults to '0', and IsShare uses the same default.
		/// </summary>
		private char _Status='0';// sqlDbType=Char
		private int _OldiTypeID;
		private int _SpecID;
		private char _IsShare='0';// sqlDbType=Char
		private string _EditDate="1999-1-1";// sqlDbType=DateTime
		private string _EditMan="";// sqlDbType=VarChar
		private string _RecGUID="";// sqlDbType=Char
		#region 构造函数
		/// <summary>
		/// Registration order fixes each name's position in _arraylist and the ordinal passed to
		/// CTableColumn, which runs from 1 to 14 here. Adding a parameter means adding its field,
		/// its property and a block below with the next ordinal.
		/// </summary>
		private CPara_50121()
		{
			// These five collections are inherited from CParaBase. They must be assigned before
			// any Add, because every block below writes into them.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// Each parameter goes through the same four steps: property entry, ordered name,
			// caption and column description. Only the first step runs without a guard.
			_propertycollection.Add(new ParaProperty( "EditMode",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			// The collections were created empty just above and every name is distinct, so these
			// guards never skip anything here. They matter only if a name repeated, since
			// Hashtable.Add throws ArgumentException on a duplicate key.
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				// CTableColumn receives the name, an empty second argument, the type name as text
				// and the ordinal, which is 1 here.
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ProductTaskID is the only InputOutput parameter in this class, so the command can
			// both send a value for it and return one.
			_propertycollection.Add(new ParaProperty( "ProductTaskID",ParameterDirection.InputOutput  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("ProductTaskID"))
			{
				_arraylist.Add("ProductTaskID");
			}
			if(!_column_list.ContainsKey("ProductTaskID"))
			{
				_column_list.Add("ProductTaskID","ProductTaskID");
			}
			if(!_list.ContainsKey("ProductTaskID"))
			{
				_list.Add("ProductTaskID",new CTableColumn("ProductTaskID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty( "ProductID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID","ProductID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID",new CTableColumn("ProductID","","Int",3));
			}
			_propertycollection.Add(new ParaProperty( "iTypeID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("iTypeID"))
			{
				_arraylist.Add("iTypeID");
			}
			if(!_column_list.ContainsKey("iTypeID"))
			{
				// The caption stored in _column_list need not match the key. Here iTypeID maps to
				// a Chinese label, while EditMode, SortID and RecGUID map to themselves.
				_column_list.Add("iTypeID","目录ID");
			}
			if(!_list.ContainsKey("iTypeID"))
			{
				_list.Add("iTypeID",new CTableColumn("iTypeID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty( "CreateDate",ParameterDirection.Input  ,SqlDbType.DateTime));//DateTime Size=8
			if(!_arraylist.Contains("CreateDate"))
			{
				_arraylist.Add("CreateDate");
			}
			if(!_column_list.ContainsKey("CreateDate"))
			{
				_column_list.Add("CreateDate","创建日期");
			}
			if(!_list.ContainsKey("CreateDate"))
			{
				_list.Add("CreateDate",new CTableColumn("CreateDate","","DateTime",5));
			}
			_propertycollection.Add(new ParaProperty( "Executor",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("Executor"))
			{
				_arraylist.Add("Executor");
			}
			if(!_column_list.ContainsKey("Executor"))
			{
				_column_list.Add("Executor","执行人");
			}
			if(!_list.ContainsKey("Executor"))
			{
				_list.Add("Executor",new CTableColumn("Executor","","VarChar",6));
			}
			_propertycollection.Add(new ParaProperty( "SortID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID","SortID");
			}
			if(!_list.ContainsKey("SortID"))
			{
				_list.Add("SortID",new CTableColumn("SortID","","Int",7));
			}
			_propertycollection.Add(new ParaProperty( "Status",ParameterDirection.Input  ,SqlDbType.Char));//Char
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","Status");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",8));
			}
			_propertycollection.Add(new ParaProperty( "OldiTypeID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("OldiTypeID"))
			{
				_arraylist.Add("OldiTypeID");
			}
			if(!_column_list.ContainsKey("OldiTypeID"))
			{
				_column_list.Add("OldiTypeID","旧目录ID");
			}
			if(!_list.ContainsKey("OldiTypeID"))
			{
				_list.Add("OldiTypeID",new CTableColumn("OldiTypeID","","Int",9));
			}
			_propertycollection.Add(new ParaProperty( "SpecID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID","规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				_list.Add("SpecID",new CTableColumn("SpecID","","Int",10));
			}
			_propertycollection.Add(new ParaProperty( "IsShare",ParameterDirection.Input  ,SqlDbType.Char));//Char
			if(!_arraylist.Contains("IsShare"))
			{
				_arraylist.Add("IsShare");
			}
			if(!_column_list.ContainsKey("IsShare"))
			{
				_column_list.Add("IsShare","是否转移");
			}
			if(!_list.ContainsKey("IsShare"))
			{
				_list.Add("IsShare",new CTableColumn("IsShare","","Char",11));
			}
			_propertycollection.Add(new ParaProperty( "EditDate",ParameterDirection.Input  ,SqlDbType.DateTime));//DateTime Size=8
			if(!_arraylist.Contains("EditDate"))
			{
				_arraylist.Add("EditDate");
			}
			if(!_column_list.ContainsKey("EditDate"))
			{
				_column_list.Add("EditDate","最后编辑日期");
			}
			if(!_list.ContainsKey("EditDate"))
			{
				_list.Add("EditDate",new CTableColumn("EditDate","","DateTime",12));
			}
			_propertycollection.Add(new ParaProperty( "EditMan",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("EditMan"))
			{
				_arraylist.Add("EditMan");
			}
			if(!_column_list.ContainsKey("EditMan"))
			{
				_column_list.Add("EditMan","最后编辑人");
			}
			if(!_list.ContainsKey("EditMan"))
			{
				_list.Add("EditMan",new CTableColumn("EditMan","","VarChar",13));
			}
			_propertycollection.Add(new ParaProperty( "RecGUID",ParameterDirection.Input  ,SqlDbType.Char));//Char
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID","RecGUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
				_list.Add("RecGUID",new CTableColumn("RecGUID","","Char",14));
			}
		}
		/// <summary>
		/// Each call runs the whole constructor again and returns a new object with newly created
		/// hash tables and list.
		/// </summary>
		public static CPara_50121 Instance()
		{
			return  new CPara_50121();
		}
		#endregion

		#region 属性

		/// <summary>
		/// The properties only store and return their backing fields, with no checks. A property's
		/// name must stay spelled exactly like the string registered above, because nothing else in
		/// this class ties a property to its parameter entry.
		/// </summary>
		public int EditMode
		{
			set{_EditMode = value;}
			get{ return _EditMode;}
		}
		
		public int ProductTaskID
		{
			set{_ProductTaskID = value;}
			get{ return _ProductTaskID;}
		}
		
		public int ProductID
		{
			set{_ProductID = value;}
			get{ return _ProductID;}
		}
		
		public int iTypeID
		{
			set{_iTypeID = value;}
			get{ return _iTypeID;}
		}
		
		/// <summary>
		/// Any string is accepted, including an empty one or one that is not a date; nothing here
		/// parses it.
		/// </summary>
		public string CreateDate
		{
			set{_CreateDate = value;}
			get{ return _CreateDate;}
		}
		
		public string Executor
		{
			set{_Executor = value;}
			get{ return _Executor;}
		}
		
		public int SortID
		{
			set{_SortID = value;}
			get{ return _SortID;}
		}
		
		public char Status
		{
			set{_Status = value;}
			get{ return _Status;}
		}
		
		public int OldiTypeID
		{
			set{_OldiTypeID = value;}
			get{ return _OldiTypeID;}
		}
		
		public int SpecID
		{
			set{_SpecID = value;}
			get{ return _SpecID;}
		}
		
		public char IsShare
		{
			set{_IsShare = value;}
			get{ return _IsShare;}
		}
		
		public string EditDate
		{
			set{_EditDate = value;}
			get{ return _EditDate;}
		}
		
		public string EditMan
		{
			set{_EditMan = value;}
			get{ return _EditMan;}
		}
		
		public string RecGUID
		{
			set{_RecGUID = value;}
			get{ return _RecGUID;}
		}
		#endregion
	}
}
