/*
 * Carries an Int ID, an Int ParentId and a DirPath string as input parameters. The constructor
 * registers each under its property name in the inherited parameter collection, ordered name list,
 * caption table and column table.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140022:CParaBase
	{
		private int _ID;
		private int _ParentId;
		/// <summary>
		/// Defaults to "", so DirPath is never null unless a caller assigns null.
		/// </summary>
		private string _DirPath="";
	
		public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
		public int ParentId
		{
			get
			{
				return _ParentId;
			}
			set
			{
				_ParentId = value;
			}
		}
		public string DirPath
		{
			get
			{
				return _DirPath;
			}
			set
			{
				_DirPath = value;
			}
		}

		/// <summary>
		/// The three names are registered in the order ID, ParentId, DirPath, giving CTableColumn
		/// positions 1, 2 and 3. The SQL type of each entry matches the type string passed to its
		/// column.
		/// </summary>
		private CPara_140022()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID值"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("ParentId",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ParentId")){_arraylist.Add("ParentId");}
            if (!_column_list.ContainsKey("ParentId")) { _column_list.Add("ParentId", "父类ID"); }
            if (!_list.ContainsKey("ParentId")) { _list.Add("ParentId", new CTableColumn("ParentId", "", "Int", 2)); }
			_propertycollection.Add(new ParaProperty("DirPath",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("DirPath")){_arraylist.Add("DirPath");}
            if (!_column_list.ContainsKey("DirPath")) { _column_list.Add("DirPath", "文件目录"); }
            if (!_list.ContainsKey("DirPath")) { _list.Add("DirPath", new CTableColumn("DirPath", "", "VarChar", 3)); }
		}		

		public static CPara_140022 Instance()
		{
			return new CPara_140022();
		}

	}

}
