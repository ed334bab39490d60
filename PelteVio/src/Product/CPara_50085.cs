/*
 * Describes a three-integer parameter set for a database call. The public properties carry the
 * values, and the private constructor registers each name in four collections inherited from
 * CParaBase: a ParaProperty with direction and SQL type, an ordered name list, a name-to-caption
 * table and a name-to-CTableColumn table. Callers get objects only through Instance(), which
 * builds a fresh object and so reruns all registration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Product
{
	///<summary>
	///CPara_50085
	///</summary>
	public class CPara_50085 : CParaBase
	{
		private int _ModuleID;
		public int ModuleID
		{
			get{return _ModuleID;}
			set{_ModuleID = value;}
		}

		private int _MainID;
		public int MainID
		{
			get{return _MainID;}
			set{_MainID = value;}
		}

		private int _SourceMaiID;
		public int SourceMaiID
		{
			get{return _SourceMaiID;}
			set{_SourceMaiID = value;}
		}

		/// <summary>
		/// Each column block follows the same steps, and the CTableColumn positions 1 to 3 follow
		/// the order of the blocks. A parameter appended after SourceMaiID would take position 4.
		/// </summary>
		private CPara_50085 ()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist = new ArrayList();

			#region _propertycollection
			_propertycollection.Add( new ParaProperty("ModuleID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(! _column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","模块ID");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));
			}
			 _propertycollection.Add( new ParaProperty("MainID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("MainID"))
			{
				_arraylist.Add("MainID");
			}
			if(! _column_list.ContainsKey("MainID"))
			{
				_column_list.Add("MainID","目标主ID");
			}
			if(!_list.ContainsKey("MainID"))
			{
				_list.Add("MainID",new CTableColumn("MainID","","Int",2));
			}
			 _propertycollection.Add( new ParaProperty("SourceMaiID",ParameterDirection.Input,SqlDbType.Int));
			if(! _arraylist.Contains("SourceMaiID"))
			{
				_arraylist.Add("SourceMaiID");
			}
			if(! _column_list.ContainsKey("SourceMaiID"))
			{
				_column_list.Add("SourceMaiID","来源主ID");
			}
			if(!_list.ContainsKey("SourceMaiID"))
			{
				_list.Add("SourceMaiID",new CTableColumn("SourceMaiID","","Int",3));
			}
			#endregion
		}

		/// <summary>
		/// Nothing is cached: every call returns a new, separately registered object.
		/// </summary>
		public static CPara_50085 Instance()
		{
			return new CPara_50085();
		}
	}
}
