/*
 * Carries one record of product-directory access settings: a directory ID, an operator code, four
 * permission flags and an organization ID, each as a typed property. The private constructor
 * registers every property with the EvlaRa.DataLib base in four parallel collections: SQL
 * parameter, ordered name list, name-to-string map and positioned CTableColumn. The registration
 * follows the same order in which the fields are declared. Instance() builds a fresh, fully
 * registered object on each call.
 */
using System;
using System.Collections;

namespace PelteVio.Product
{
	public class CPara_50158 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		private int _ID ;
		private int _ProductTypeID ;
		private string _OpCode="";
		/// <summary>
		/// The four permission flags are single chars that start at '0'. The constructor registers
		/// them as SqlDbType.Char at positions 5 to 8.
		/// </summary>
		private char _CanBrowse='0';
		private char _CanInsert='0';
		private char _CanEdit='0';
		private char _CanDelete='0';
		private int _OrganizeID;

		public int EditMode 
		{	
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}				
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
		public int ProductTypeID 
		{
			get
			{
				return _ProductTypeID;
			}
			set
			{
				_ProductTypeID=value;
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
		public char CanBrowse 
		{
			get
			{
				return _CanBrowse;
			}
			set
			{
				_CanBrowse=value;
			}
		}
		public char CanInsert 
		{
			get
			{
				return _CanInsert;
			}
			set
			{
				_CanInsert=value;
			}
		}
		public char CanEdit 
		{
			get
			{
				return _CanEdit;
			}
			set
			{
				_CanEdit=value;
			}
		}
		public char CanDelete 
		{
			get
			{
				return _CanDelete;
			}
			set
			{
				_CanDelete=value;
			}
		}
		public int OrganizeID 
		{
			get
			{
				return _OrganizeID;
			}
			set
			{
				_OrganizeID=value;
			}
		}
		/// <summary>
		/// Creates the empty registries before any registration, because every block below adds to
		/// all four of them.
		/// </summary>
		private CPara_50158()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new Hashtable() ;
			_column_list=new Hashtable();
			_arraylist = new ArrayList();
			// Each block registers a ParaProperty with name, direction and SQL type. It then adds
			// the name to the ordered list, the string map and the column map, guarded against
			// duplicates.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("EditMode")) _arraylist.Add("EditMode");
			 if (!_column_list.ContainsKey("EditMode")) _column_list.Add("EditMode", "EditMode");
			 // Positions in CTableColumn count up in registration order: EditMode 1, ID 2,
			 // ProductTypeID 3, OpCode 4, and so on to OrganizeID 9.
			 if (!_list.ContainsKey("EditMode")) _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			// ID is the only InputOutput parameter in this class, so a value can be returned
			// through it after execution. Every other property is Input only.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", System.Data.ParameterDirection.InputOutput , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("ID")) _arraylist.Add("ID");
			 // ID's paired string is its own name, as EditMode's is. The other properties map to
			 // separate text.
			 if (!_column_list.ContainsKey("ID")) _column_list.Add("ID", "ID");
			 if (!_list.ContainsKey("ID")) _list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",2));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("ProductTypeID")) _arraylist.Add("ProductTypeID");
			 if (!_column_list.ContainsKey("ProductTypeID")) _column_list.Add("ProductTypeID", "产品目录ID");
			 if (!_list.ContainsKey("ProductTypeID")) _list.Add("ProductTypeID",new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",3));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", System.Data.ParameterDirection.Input , System.Data.SqlDbType.VarChar));
			 if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
			 if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode", "共享操作员");
			 if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",4));
			// The flags share one pattern: a char field registered as SqlDbType.Char with type
			// text "Char". A new flag needs all four steps and the next free position.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanBrowse", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("CanBrowse")) _arraylist.Add("CanBrowse");
			 if (!_column_list.ContainsKey("CanBrowse")) _column_list.Add("CanBrowse", "浏览");
			 if (!_list.ContainsKey("CanBrowse")) _list.Add("CanBrowse",new EvlaRa.DataLib.CTableColumn("CanBrowse","","Char",5));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanInsert", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("CanInsert")) _arraylist.Add("CanInsert");
			 if (!_column_list.ContainsKey("CanInsert")) _column_list.Add("CanInsert", "新增");
			 if (!_list.ContainsKey("CanInsert")) _list.Add("CanInsert",new EvlaRa.DataLib.CTableColumn("CanInsert","","Char",6));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanEdit", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("CanEdit")) _arraylist.Add("CanEdit");
			 if (!_column_list.ContainsKey("CanEdit")) _column_list.Add("CanEdit", "编辑");
			 if (!_list.ContainsKey("CanEdit")) _list.Add("CanEdit",new EvlaRa.DataLib.CTableColumn("CanEdit","","Char",7));
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanDelete", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Char));
			 if (!_arraylist.Contains("CanDelete")) _arraylist.Add("CanDelete");
			 if (!_column_list.ContainsKey("CanDelete")) _column_list.Add("CanDelete", "删除");
			 if (!_list.ContainsKey("CanDelete")) _list.Add("CanDelete",new EvlaRa.DataLib.CTableColumn("CanDelete","","Char",8));
			// OrganizeID is the last block, at position 9. A property added after it continues
			// with position 10.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrganizeID", System.Data.ParameterDirection.Input , System.Data.SqlDbType.Int));
			 if (!_arraylist.Contains("OrganizeID")) _arraylist.Add("OrganizeID");
			 if (!_column_list.ContainsKey("OrganizeID")) _column_list.Add("OrganizeID", "部门ID");
			 if (!_list.ContainsKey("OrganizeID")) _list.Add("OrganizeID",new EvlaRa.DataLib.CTableColumn("OrganizeID","","Int",9));
		}
		/// <summary>
		/// Returns a new instance per call, so flags set on one object do not affect any other.
		/// </summary>
		public	static CPara_50158 Instance()
		{
			return new CPara_50158();	
		}
	}
}
