/*
 * Carries eleven values for one parameter set: EditMode, ID, ModuleID, TableName, TableDesc,
 * EditNum, four one-character flags and DocItemDict. The private constructor registers them in
 * declaration order with the base class. Each gets a ParaProperty with SQL type and direction, a
 * name in _arraylist, a label in _column_list, and a CTableColumn numbered 1 to 11. ID is the one
 * value sent as InputOutput; the rest are Input. Instance returns a new object each time.
 */
namespace PelteVio.Public
{
	public class CPara_250142:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		private int _ID;
		public int ID
		{
			get{return _ID;}
			set{_ID=value;}
		}
		private int _ModuleID;
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID=value;}
		}
		/// <summary>
		/// TableName, TableDesc and DocItemDict start as "" so unset text is empty, never null.
		/// </summary>
		private string _TableName="";
		public string TableName
		{
			get{return _TableName;}
			set{_TableName=value;}
		}
		private string _TableDesc="";
		public string TableDesc
		{
			get{return _TableDesc;}
			set{_TableDesc=value;}
		}
		private int _EditNum;
		public int EditNum
		{
			get{return _EditNum;}
			set{_EditNum=value;}
		}
		/// <summary>
		/// IsHide, IsDocument, IsDetail and IsAudit are single chars that start as '0'. They are
		/// registered as SqlDbType.Char with type text Char, so a caller sets them to a character,
		/// not a bool.
		/// </summary>
		private char _IsHide='0';
		public char IsHide
		{
			get{return _IsHide;}
			set{_IsHide=value;}
		}
		private char _IsDocument='0';
		public char IsDocument
		{
			get{return _IsDocument;}
			set{_IsDocument=value;}
		}
		private char _IsDetail='0';
		public char IsDetail
		{
			get{return _IsDetail;}
			set{_IsDetail=value;}
		}
		private char _IsAudit='0';
		public char IsAudit
		{
			get{return _IsAudit;}
			set{_IsAudit=value;}
		}
		private string _DocItemDict="";
		public string DocItemDict
		{
			get{return _DocItemDict;}
			set{_DocItemDict=value;}
		}
		/// <summary>
		/// The base class collections are set up first, then one region per value. Each region
		/// repeats the value's name in all four registrations and matches the property name.
		/// Renaming a value therefore means changing every string in its region along with the
		/// property, to keep them matching.
		/// </summary>
		private CPara_250142()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			// Hashtable keeps no insertion order, so the ordered list of names lives in
			// _arraylist. The CTableColumn position numbers repeat that same order by hand.
			_arraylist=new System.Collections.ArrayList();
			#region EditMode
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				// EditMode and ID use their own names as labels; the other values get separate
				// label text.
				_column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			#endregion
			#region ID
			// ID is registered InputOutput. As an ADO.NET parameter it can carry a value back from
			// the database call as well as send one, unlike the other ten values.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			}
			#endregion
			#region ModuleID
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块号");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",3));
			}
			#endregion
			#region TableName
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("TableName"))
			{
				_arraylist.Add("TableName");
			}
			if(!_column_list.ContainsKey("TableName"))
			{
				_column_list.Add("TableName","自定义表名称");
			}
			if(!_list.ContainsKey("TableName"))
			{
				_list.Add("TableName",new EvlaRa.DataLib.CTableColumn("TableName","","VarChar",4));
			}
			#endregion
			#region TableDesc
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TableDesc",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("TableDesc"))
			{
				_arraylist.Add("TableDesc");
			}
			if(!_column_list.ContainsKey("TableDesc"))
			{
				_column_list.Add("TableDesc","表描述");
			}
			if(!_list.ContainsKey("TableDesc"))
			{
				_list.Add("TableDesc",new EvlaRa.DataLib.CTableColumn("TableDesc","","VarChar",5));
			}
			#endregion
			#region EditNum
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditNum"))
			{
				_arraylist.Add("EditNum");
			}
			if(!_column_list.ContainsKey("EditNum"))
			{
				_column_list.Add("EditNum","版本号");
			}
			if(!_list.ContainsKey("EditNum"))
			{
				_list.Add("EditNum",new EvlaRa.DataLib.CTableColumn("EditNum","","Int",6));
			}
			#endregion
			#region IsHide
			// The four Char flags take positions 7 through 10, in the same order as their fields,
			// and DocItemDict closes at 11.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsHide",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsHide"))
			{
				_arraylist.Add("IsHide");
			}
			if(!_column_list.ContainsKey("IsHide"))
			{
				_column_list.Add("IsHide","是否隐藏");
			}
			if(!_list.ContainsKey("IsHide"))
			{
				_list.Add("IsHide",new EvlaRa.DataLib.CTableColumn("IsHide","","Char",7));
			}
			#endregion
			#region IsDocument
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDocument",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsDocument"))
			{
				_arraylist.Add("IsDocument");
			}
			if(!_column_list.ContainsKey("IsDocument"))
			{
				_column_list.Add("IsDocument","是否跟单");
			}
			if(!_list.ContainsKey("IsDocument"))
			{
				_list.Add("IsDocument",new EvlaRa.DataLib.CTableColumn("IsDocument","","Char",8));
			}
			#endregion
			#region IsDetail
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsDetail",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsDetail"))
			{
				_arraylist.Add("IsDetail");
			}
			if(!_column_list.ContainsKey("IsDetail"))
			{
				_column_list.Add("IsDetail","是否跟子表");
			}
			if(!_list.ContainsKey("IsDetail"))
			{
				_list.Add("IsDetail",new EvlaRa.DataLib.CTableColumn("IsDetail","","Char",9));
			}
			#endregion
			#region IsAudit
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAudit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsAudit"))
			{
				_arraylist.Add("IsAudit");
			}
			if(!_column_list.ContainsKey("IsAudit"))
			{
				_column_list.Add("IsAudit","是否需要审批");
			}
			if(!_list.ContainsKey("IsAudit"))
			{
				_list.Add("IsAudit",new EvlaRa.DataLib.CTableColumn("IsAudit","","Char",10));
			}
			#endregion
			#region DocItemDict
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DocItemDict",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("DocItemDict"))
			{
				_arraylist.Add("DocItemDict");
			}
			if(!_column_list.ContainsKey("DocItemDict"))
			{
				_column_list.Add("DocItemDict","跟单项目字典");
			}
			if(!_list.ContainsKey("DocItemDict"))
			{
				_list.Add("DocItemDict",new EvlaRa.DataLib.CTableColumn("DocItemDict","","VarChar",11));
			}
			#endregion
		}

		/// <summary>
		/// Every call builds a new object, so values set on one result stay with that object.
		/// </summary>
		public static CPara_250142 Instance()
		{	
			return new CPara_250142();
		}
	
	}
}
