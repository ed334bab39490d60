/*
 * Holds a mode flag, a fax id and a memo text, and registers all three in the CParaBase
 * collections when the object is built. EditMode and FaxId are Int input parameters. Memo is
 * VarChar and the only parameter in this class marked InputOutput. Instance returns a new object
 * each time.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;


using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	///<summary>
	///存储过程：sp_Fax_Memo
	///成员参数文件：CPara_30032
	///</summary>
	public class CPara_30032 : CParaBase
	{
        /// <summary>
        /// This int starts at 0, and the class accepts any value, not only the two its caption
        /// names.
        /// </summary>
        private int _EditMode;
		///<summary>
		///0查询1更新
		///</summary>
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
        private int _FaxId;
		///<summary>
		///传真ID
		///</summary>
		public int FaxId 
		{
			get
			{
				return _FaxId;
			}
			set
			{
				_FaxId = value;
			}
		}
        /// <summary>
        /// This string starts empty rather than null.
        /// </summary>
        private string _Memo="";
		///<summary>
		///备注
		///</summary>
		public string Memo 
		{
			get
			{
				return _Memo;
			}
			set
			{
				_Memo = value;
			}
		}
		private CPara_30032()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//ParaProperty
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode","0查询1更新");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","" ,"Int",1));
			}
			_propertycollection.Add(new ParaProperty("FaxId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("FaxId"))
			{
				_arraylist.Add("FaxId");
			}
			if(!_column_list.ContainsKey("FaxId"))
			{
				_column_list.Add("FaxId","传真ID");
			}
			if(!_list.ContainsKey("FaxId"))
			{
				_list.Add("FaxId",new CTableColumn("FaxId","" ,"Int",2));
			}
			// Memo is registered as InputOutput, the System.Data direction for a value that is
			// sent in and read back, while EditMode and FaxId are input only.
			_propertycollection.Add(new ParaProperty("Memo",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("Memo"))
			{
				_arraylist.Add("Memo");
			}
			if(!_column_list.ContainsKey("Memo"))
			{
				_column_list.Add("Memo","备注");
			}
			if(!_list.ContainsKey("Memo"))
			{
				_list.Add("Memo",new CTableColumn("Memo","" ,"VarChar",3));
			}
		}
		
		/// <summary>
		/// Each call builds a separate object with its own tables.
		/// </summary>
		public static CPara_30032 Instance()
		{
			return new CPara_30032();
		}
	}

}
