/*
 * Carries the values and parameter registrations for a seven-parameter database call. Each public
 * property holds one value. For each parameter name, the private constructor records a
 * ParaProperty with its direction and SQL type, adds the name to an ordered list, stores a
 * caption, and stores a CTableColumn with the name's 1-based position. ID alone is InputOutput,
 * and the rest are inputs. Instance() returns a new object each time.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
	public class CPara_250235 : CParaBase
	{
        private int _EditMode = 0;
		//EditMode
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode=value; }
		}

        private int _ID = 0;
		//ID
		public int ID
		{
			get{ return _ID; }
			set{ _ID=value; }
		}

        private int _TreeKind = 0;
		//树类型号
		public int TreeKind
		{
			get{ return _TreeKind; }
			set{ _TreeKind=value; }
		}

        private int _ImportProductDetailID = 0;
		//产品导入明细号
		public int ImportProductDetailID
		{
			get{ return _ImportProductDetailID; }
			set{ _ImportProductDetailID=value; }
		}

        private int _MasterID = 0;
		//主单据ID
		public int MasterID
		{
			get{ return _MasterID; }
			set{ _MasterID=value; }
		}

        /// <summary>
        /// String properties default to the empty string and are never null until they are
        /// assigned.
        /// </summary>
        private string _SourceBills = "";
		//导入来源ID
		public string SourceBills
		{
			get{ return _SourceBills; }
			set{ _SourceBills=value; }
		}

        /// <summary>
        /// Status is a string here but is registered as SqlDbType.Char, and its column type text is
        /// "Char" as well.
        /// </summary>
        private string _Status = "";
		//状态
		public string Status
		{
			get{ return _Status; }
			set{ _Status=value; }
		}

		/// <summary>
		/// Creates the three lookups before any registration, because each guard below queries
		/// them. The order of the blocks fixes the positions from 1 to 7.
		/// </summary>
		private CPara_250235()
		{
			//实例化参数属性集合
			this._propertycollection=ParaPropertyCollection.Instance();

			//实例化查询参数集合
			this._qurycollection=CQueryParaCollection.Instance();

			_list= new System.Collections.Hashtable() ;
			_column_list=new System.Collections.Hashtable() ;
			_arraylist=new ArrayList();

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("EditMode"))
			{ 
				 _arraylist.Add("EditMode");
			}
			if (! _column_list.ContainsKey("EditMode"))
			{
				 _column_list.Add("EditMode","EditMode");
			}
			if (! _list.ContainsKey("EditMode"))
			{
				 _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			// ID is InputOutput: it is sent in and can also carry a value back from the call.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("ID"))
			{ 
				 _arraylist.Add("ID");
			}
			if (! _column_list.ContainsKey("ID"))
			{
				 _column_list.Add("ID","ID");
			}
			if (! _list.ContainsKey("ID"))
			{
				 _list.Add("ID",new CTableColumn("ID","","Int",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TreeKind",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("TreeKind"))
			{ 
				 _arraylist.Add("TreeKind");
			}
			if (! _column_list.ContainsKey("TreeKind"))
			{
				 _column_list.Add("TreeKind","树类型号");
			}
			if (! _list.ContainsKey("TreeKind"))
			{
				 _list.Add("TreeKind",new CTableColumn("TreeKind","","Int",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportProductDetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("ImportProductDetailID"))
			{ 
				 _arraylist.Add("ImportProductDetailID");
			}
			if (! _column_list.ContainsKey("ImportProductDetailID"))
			{
				 _column_list.Add("ImportProductDetailID","产品导入明细号");
			}
			if (! _list.ContainsKey("ImportProductDetailID"))
			{
				 _list.Add("ImportProductDetailID",new CTableColumn("ImportProductDetailID","","Int",4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("MasterID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("MasterID"))
			{ 
				 _arraylist.Add("MasterID");
			}
			if (! _column_list.ContainsKey("MasterID"))
			{
				 _column_list.Add("MasterID","主单据ID");
			}
			if (! _list.ContainsKey("MasterID"))
			{
				 _list.Add("MasterID",new CTableColumn("MasterID","","Int",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SourceBills",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("SourceBills"))
			{ 
				 _arraylist.Add("SourceBills");
			}
			if (! _column_list.ContainsKey("SourceBills"))
			{
				 _column_list.Add("SourceBills","导入来源ID");
			}
			if (! _list.ContainsKey("SourceBills"))
			{
				 _list.Add("SourceBills",new CTableColumn("SourceBills","","VarChar",6));
			}

			// Status is the seventh and last parameter. A parameter appended after it would take
			// position 8.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (! _arraylist.Contains("Status"))
			{ 
				 _arraylist.Add("Status");
			}
			if (! _column_list.ContainsKey("Status"))
			{
				 _column_list.Add("Status","状态");
			}
			if (! _list.ContainsKey("Status"))
			{
				 _list.Add("Status",new CTableColumn("Status","","Char",7));
			}

		}

		/// <summary>
		/// Returns a fresh instance on each call.
		/// </summary>
		public static CPara_250235 Instance()
		{
			return new CPara_250235();
		}
	}
}
