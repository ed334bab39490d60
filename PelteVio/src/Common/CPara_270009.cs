/*
 * Describes the parameter set for one company contact record: an edit mode, the contact's key, two
 * integer references, company type and company IDs, and five text fields. The static Instance
 * method is the only way to get an object, since the constructor is private. The constructor
 * assigns five collections inherited from CParaBase. It registers each field in turn in the
 * parameter, name-list, caption and column tables, with ordinals 1 to 11, and adds nothing to the
 * query collection.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;

namespace PelteVio.Common
{
	/// <summary>
	/// 公司联系人表
	/// 
	/// </summary>
	public class CPara_270009: CParaBase
	{
		#region 字段定义
		/// <summary>
		/// Backs EditMode. The int default of 0 is what an unset instance reports, which the
		/// EditMode summary lists as display.
		/// </summary>
		private int    _EditMode;
		private int    _CompanyLinkerID;
		private int    _ModuleID;
		private int    _MainID;
		private int    _ComTypeId;
		private int    _CompanyId;
		/// <summary>
		/// Text fields start as empty strings, not null, so a freshly built instance returns empty
		/// strings until they are set.
		/// </summary>
		private string _LinkName = "";
		private string _LinkTel = "";
		private string _LinFax = "";
		private string _CompAddr = "";
		private string _CustName = "";

		/// <summary>
		/// 操作模式(0:显示;1:增加;2:修改;3:删除)
		/// </summary>
		public int EditMode
		{
			set { _EditMode = value; }
			get { return _EditMode; }
		}

		/// <summary>
		/// ID
		/// </summary>
		public int CompanyLinkerID
		{
			set { _CompanyLinkerID = value; }
			get { return _CompanyLinkerID; }
		}

		/// <summary>
		/// 单据类型
		/// </summary>
		public int ModuleID
		{
			set { _ModuleID = value; }
			get { return _ModuleID; }
		}

		/// <summary>
		/// 单据ID
		/// </summary>
		public int MainID
		{
			set { _MainID = value; }
			get { return _MainID; }
		}

		/// <summary>
		/// 公司类型ID
		/// </summary>
		public int ComTypeId
		{
			set { _ComTypeId = value; }
			get { return _ComTypeId; }
		}

		/// <summary>
		/// 公司ID
		/// </summary>
		public int CompanyId
		{
			set { _CompanyId = value; }
			get { return _CompanyId; }
		}

		/// <summary>
		/// 联系人
		/// </summary>
		public  string LinkName
		{
			set { _LinkName = value; }
			get { return _LinkName; }
		}

		/// <summary>
		/// 联系电话
		/// </summary>
		public  string LinkTel
		{
			set { _LinkTel = value; }
			get { return _LinkTel; }
		}

		/// <summary>
		/// 传真
		/// </summary>
		public  string LinFax
		{
			set { _LinFax = value; }
			get { return _LinFax; }
		}

		/// <summary>
		/// 公司地址
		/// </summary>
		public  string CompAddr
		{
			set { _CompAddr = value; }
			get { return _CompAddr; }
		}

		/// <summary>
		/// 公司名称
		/// </summary>
		public  string CustName
		{
			set { _CustName = value; }
			get { return _CustName; }
		}

		#endregion

		#region 构造函数
		//构造函数
		private CPara_270009()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			// The two Hashtables and the ArrayList are new for each instance, so registrations
			// made in one instance do not appear in another's tables.
			_list               = new Hashtable();
			_column_list        = new Hashtable();
			// _arraylist keeps insertion order, so it records the registration order below. The
			// Hashtables keep no order, which is why each CTableColumn carries its own ordinal.
			_arraylist          = new ArrayList();
			// Each field is registered as a block of four steps: a ParaProperty with direction and
			// SQL type, the name in _arraylist, a caption in _column_list, and a CTableColumn
			// whose type is the SqlDbType spelled as text, e.g. "Int". Each name string is the
			// same as the matching public property's name.
			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			// Every name in this constructor is distinct and the tables start empty, so each guard
			// passes and each add runs exactly once.
			if ( !_arraylist.Contains("EditMode") )
			{ 
				_arraylist.Add("EditMode");
			}
			// Hashtable.Add throws on a repeated key, so the ContainsKey checks are what let a
			// repeated name pass without an exception.
			if ( !_column_list.ContainsKey("EditMode") )
			{ 
				_column_list.Add("EditMode" , "操作类型"  );
			}
			if ( !_list.ContainsKey("EditMode") )
			{ 
				// The last argument is the ordinal, rising by one per field in registration order,
				// from 1 here to 11 for CustName.
				_list.Add("EditMode" , new CTableColumn("EditMode","",SqlDbType.Int.ToString(),1));
			}
			// CompanyLinkerID is the only InputOutput entry in this set, so a value can come back
			// into it after the command runs as well as being sent. Every other entry is Input
			// only.
			_propertycollection.Add(new ParaProperty("CompanyLinkerID", ParameterDirection.InputOutput, SqlDbType.Int));
			if ( !_arraylist.Contains("CompanyLinkerID") )
			{ 
				_arraylist.Add("CompanyLinkerID");
			}
			if ( !_column_list.ContainsKey("CompanyLinkerID") )
			{ 
				_column_list.Add("CompanyLinkerID" , "ID"  );
			}
			if ( !_list.ContainsKey("CompanyLinkerID") )
			{ 
				_list.Add("CompanyLinkerID" , new CTableColumn("CompanyLinkerID","",SqlDbType.Int.ToString(),2));
			}
			_propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("ModuleID") )
			{ 
				_arraylist.Add("ModuleID");
			}
			if ( !_column_list.ContainsKey("ModuleID") )
			{ 
				_column_list.Add("ModuleID" , "单据类型"  );
			}
			if ( !_list.ContainsKey("ModuleID") )
			{ 
				_list.Add("ModuleID" , new CTableColumn("ModuleID","",SqlDbType.Int.ToString(),3));
			}
			_propertycollection.Add(new ParaProperty("MainID", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("MainID") )
			{ 
				_arraylist.Add("MainID");
			}
			if ( !_column_list.ContainsKey("MainID") )
			{ 
				_column_list.Add("MainID" , "单据ID"  );
			}
			if ( !_list.ContainsKey("MainID") )
			{ 
				_list.Add("MainID" , new CTableColumn("MainID","",SqlDbType.Int.ToString(),4));
			}
			_propertycollection.Add(new ParaProperty("ComTypeId", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("ComTypeId") )
			{ 
				_arraylist.Add("ComTypeId");
			}
			if ( !_column_list.ContainsKey("ComTypeId") )
			{ 
				_column_list.Add("ComTypeId" , "公司类型ID"  );
			}
			if ( !_list.ContainsKey("ComTypeId") )
			{ 
				_list.Add("ComTypeId" , new CTableColumn("ComTypeId","",SqlDbType.Int.ToString(),5));
			}
			_propertycollection.Add(new ParaProperty("CompanyId", ParameterDirection.Input, SqlDbType.Int));
			if ( !_arraylist.Contains("CompanyId") )
			{ 
				_arraylist.Add("CompanyId");
			}
			if ( !_column_list.ContainsKey("CompanyId") )
			{ 
				_column_list.Add("CompanyId" , "公司ID"  );
			}
			if ( !_list.ContainsKey("CompanyId") )
			{ 
				_list.Add("CompanyId" , new CTableColumn("CompanyId","",SqlDbType.Int.ToString(),6));
			}
			// Text fields use VarChar for both the parameter and the column type string, and
			// neither registration gives a length.
			_propertycollection.Add(new ParaProperty("LinkName", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("LinkName") )
			{ 
				_arraylist.Add("LinkName");
			}
			if ( !_column_list.ContainsKey("LinkName") )
			{ 
				_column_list.Add("LinkName" , "联系人"  );
			}
			if ( !_list.ContainsKey("LinkName") )
			{ 
				_list.Add("LinkName" , new CTableColumn("LinkName","",SqlDbType.VarChar.ToString(),7));
			}
			_propertycollection.Add(new ParaProperty("LinkTel", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("LinkTel") )
			{ 
				_arraylist.Add("LinkTel");
			}
			if ( !_column_list.ContainsKey("LinkTel") )
			{ 
				_column_list.Add("LinkTel" , "联系电话"  );
			}
			if ( !_list.ContainsKey("LinkTel") )
			{ 
				_list.Add("LinkTel" , new CTableColumn("LinkTel","",SqlDbType.VarChar.ToString(),8));
			}
			_propertycollection.Add(new ParaProperty("LinFax", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("LinFax") )
			{ 
				_arraylist.Add("LinFax");
			}
			if ( !_column_list.ContainsKey("LinFax") )
			{ 
				_column_list.Add("LinFax" , "传真"  );
			}
			if ( !_list.ContainsKey("LinFax") )
			{ 
				_list.Add("LinFax" , new CTableColumn("LinFax","",SqlDbType.VarChar.ToString(),9));
			}
			_propertycollection.Add(new ParaProperty("CompAddr", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("CompAddr") )
			{ 
				_arraylist.Add("CompAddr");
			}
			if ( !_column_list.ContainsKey("CompAddr") )
			{ 
				_column_list.Add("CompAddr" , "公司地址"  );
			}
			if ( !_list.ContainsKey("CompAddr") )
			{ 
				_list.Add("CompAddr" , new CTableColumn("CompAddr","",SqlDbType.VarChar.ToString(),10));
			}
			_propertycollection.Add(new ParaProperty("CustName", ParameterDirection.Input, SqlDbType.VarChar));
			if ( !_arraylist.Contains("CustName") )
			{ 
				_arraylist.Add("CustName");
			}
			if ( !_column_list.ContainsKey("CustName") )
			{ 
				_column_list.Add("CustName" , "公司名称"  );
			}
			if ( !_list.ContainsKey("CustName") )
			{ 
				_list.Add("CustName" , new CTableColumn("CustName","",SqlDbType.VarChar.ToString(),11));
			}
		}

		/// <summary>
		/// Returns a new instance on every call, not a shared one, so each caller gets its own
		/// field values and tables.
		/// </summary>
		public static CPara_270009 Instance() 
		{
            return new CPara_270009();
		}	
		#endregion

	}
}
