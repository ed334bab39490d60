/*
 * Describes one text input and a set of result fields for source messages. The private constructor
 * registers each field in order into the property collection, the ordered name list, the caption
 * table and the column table; the fields are a second, integer SourceID, name, info, module, view
 * type, extra condition and an interaction flag. Instance returns a new object per call. A public
 * SourceID string property holds a value on the object itself.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;

namespace PelteVio.Desktop
{
	/// <summary>
	/// 桌面通用库-ParaCase---SourceMessages
	/// </summary>
	public class CPara_260014:CParaBase
	{
		public string SourceID
		{
			get
			{
				return _SourceID;
			}
			set
			{
				this._SourceID = value;
			}
		}

		#region 私有变量
		/// <summary>
		/// Starts as empty text, so reading SourceID before any assignment returns "" rather than
		/// null.
		/// </summary>
		private string _SourceID = "";
		#endregion

		private CPara_260014()
		{
			_propertycollection =  ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist  = new ArrayList();
			

			// This is the only Input registration in the class; every field registered after it
			// uses ReturnValue.
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.Input,SqlDbType.VarChar));
			if( !_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","消息ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				_list.Add("SourceID",new CTableColumn("SourceID","","VarChar",1));
			}
			
			// SourceID is registered a second time, now as Int. The three guards below find the
			// name already present, so the name list, caption table and column table keep the
			// first entry (VarChar, ordinal 1, caption 消息ID). Only the property collection, which
			// has no guard, also receives this Int ParaProperty.
			_propertycollection.Add(new ParaProperty("SourceID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("SourceID"))
			{
				_arraylist.Add("SourceID");
			}
			if(!_column_list.ContainsKey("SourceID"))
			{
				_column_list.Add("SourceID","来源消息ID");
			}
			if(!_list.ContainsKey("SourceID"))
			{
				// Because this Add is skipped, the column table holds ordinals 1, 3, 4, 5, 6, 7
				// and 8 for seven distinct names, with no entry at 2.
				_list.Add("SourceID",new CTableColumn("SourceID","","Int",2));
			}

			_propertycollection.Add(new ParaProperty("SourceName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if( !_arraylist.Contains("SourceName"))
			{
				_arraylist.Add("SourceName");
			}
			if(!_column_list.ContainsKey("SourceName"))
			{
				_column_list.Add("SourceName","来源名称");
			}
			if(!_list.ContainsKey("SourceName"))
			{
				_list.Add("SourceName",new CTableColumn("SourceName","","VarChar",3));
			}

			_propertycollection.Add(new ParaProperty("Info",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if( !_arraylist.Contains("Info"))
			{
				_arraylist.Add("Info");
			}
			if(!_column_list.ContainsKey("Info"))
			{
				_column_list.Add("Info","来源信息");
			}
			if(!_list.ContainsKey("Info"))
			{
				_list.Add("Info",new CTableColumn("Info","","VarChar",4));
			}

			_propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("ModuleID"))
			{
				_arraylist.Add("ModuleID");
			}
			if(!_column_list.ContainsKey("ModuleID"))
			{
				_column_list.Add("ModuleID","来源模块");
			}
			if(!_list.ContainsKey("ModuleID"))
			{
				_list.Add("ModuleID",new CTableColumn("ModuleID","","Int",5));
			}

			_propertycollection.Add(new ParaProperty("ViewType",ParameterDirection.ReturnValue,SqlDbType.Int));
			if( !_arraylist.Contains("ViewType"))
			{
				_arraylist.Add("ViewType");
			}
			if(!_column_list.ContainsKey("ViewType"))
			{
				_column_list.Add("ViewType","显示类型");
			}
			if(!_list.ContainsKey("ViewType"))
			{
				_list.Add("ViewType",new CTableColumn("ViewType","","Int",6));
			}

			_propertycollection.Add(new ParaProperty("InfoEx",ParameterDirection.ReturnValue,SqlDbType.VarChar));
			if( !_arraylist.Contains("InfoEx"))
			{
				_arraylist.Add("InfoEx");
			}
			if(!_column_list.ContainsKey("InfoEx"))
			{
				_column_list.Add("InfoEx","来源条件");
			}
			if(!_list.ContainsKey("InfoEx"))
			{
				_list.Add("InfoEx",new CTableColumn("InfoEx","","VarChar",7));
			}

			// CanClick is the single Char field and takes ordinal 8, the last position.
			_propertycollection.Add(new ParaProperty("CanClick",ParameterDirection.ReturnValue,SqlDbType.Char));
			if( !_arraylist.Contains("CanClick"))
			{
				_arraylist.Add("CanClick");
			}
			if(!_column_list.ContainsKey("CanClick"))
			{
				_column_list.Add("CanClick","是否交互");
			}
			if(!_list.ContainsKey("CanClick"))
			{
				_list.Add("CanClick",new CTableColumn("CanClick","","Char",8));
			}



		}


		/// <summary>
		/// A fresh instance is returned each time, with its collections rebuilt by the constructor.
		/// </summary>
		public static CPara_260014 Instance()
		{
			return new CPara_260014();
		}

	}


}
