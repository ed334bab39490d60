/*
 * Describes the parameter set for one database call keyed on a form id. The private constructor
 * registers seven named parameters, each with a direction and an SQL type, and records every name
 * in three lookups: an ordered name list, a name-to-caption table and a name-to-column table. Only
 * PropFormID is an input and has a property to carry its value. The other six are registered as
 * return values and have no property here. Instance() is the only way to create the object and
 * builds a fresh one on each call.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
	public class CPara_250232 : CParaBase
	{
        /// <summary>
        /// Backing value for the single input parameter. It is 0 until a caller sets it.
        /// </summary>
        private int _PropFormID = 0;
		//自定义窗体id
		public int PropFormID
		{
			get{ return _PropFormID; }
			set{ _PropFormID=value; }
		}

		/// <summary>
		/// Private so that callers must go through Instance(). The three lookups are created here,
		/// before any registration, because every Contains and ContainsKey check below reads them.
		/// </summary>
		private CPara_250232()
		{
			//实例化参数属性集合
			this._propertycollection=ParaPropertyCollection.Instance();

			//实例化查询参数集合
			this._qurycollection=CQueryParaCollection.Instance();

			_list= new System.Collections.Hashtable() ;
			_column_list=new System.Collections.Hashtable() ;
			_arraylist=new ArrayList();

			// Each block repeats one pattern: add the ParaProperty, then add the name to the
			// ordered list and to both Hashtables only if it is absent. The guards matter because
			// Hashtable.Add throws ArgumentException on a duplicate key.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropFormID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("PropFormID"))
			{ 
				 _arraylist.Add("PropFormID");
			}
			if (! _column_list.ContainsKey("PropFormID"))
			{
				 _column_list.Add("PropFormID","自定义窗体id");
			}
			if (! _list.ContainsKey("PropFormID"))
			{
				 // The last CTableColumn argument is the 1-based position and follows the order of
				 // registration: PropFormID is 1, ManageID is 2, and so on up to ParentPropFormNo
				 // at 7.
				 _list.Add("PropFormID",new CTableColumn("PropFormID","","Int",1));
			}

			// From here on every parameter is registered with ParameterDirection.ReturnValue and
			// has no matching property in this class, so its value cannot be set through this
			// object.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ManageID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("ManageID"))
			{ 
				 _arraylist.Add("ManageID");
			}
			if (! _column_list.ContainsKey("ManageID"))
			{
				 _column_list.Add("ManageID","管理类别ID");
			}
			if (! _list.ContainsKey("ManageID"))
			{
				 _list.Add("ManageID",new CTableColumn("ManageID","","Int",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PropertyForm",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("PropertyForm"))
			{ 
				 _arraylist.Add("PropertyForm");
			}
			if (! _column_list.ContainsKey("PropertyForm"))
			{
				 _column_list.Add("PropertyForm","自定义窗体类");
			}
			if (! _list.ContainsKey("PropertyForm"))
			{
				 _list.Add("PropertyForm",new CTableColumn("PropertyForm","","VarChar",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("FormDesc",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("FormDesc"))
			{ 
				 _arraylist.Add("FormDesc");
			}
			if (! _column_list.ContainsKey("FormDesc"))
			{
				 _column_list.Add("FormDesc","描述");
			}
			if (! _list.ContainsKey("FormDesc"))
			{
				 _list.Add("FormDesc",new CTableColumn("FormDesc","","VarChar",4));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("ModuleID"))
			{ 
				 _arraylist.Add("ModuleID");
			}
			if (! _column_list.ContainsKey("ModuleID"))
			{
				 _column_list.Add("ModuleID","模块号");
			}
			if (! _list.ContainsKey("ModuleID"))
			{
				 _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentPropForm",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("ParentPropForm"))
			{ 
				 _arraylist.Add("ParentPropForm");
			}
			if (! _column_list.ContainsKey("ParentPropForm"))
			{
				 _column_list.Add("ParentPropForm","父自定义窗体");
			}
			if (! _list.ContainsKey("ParentPropForm"))
			{
				 _list.Add("ParentPropForm",new CTableColumn("ParentPropForm","","VarChar",6));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentPropFormNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("ParentPropFormNo"))
			{ 
				 _arraylist.Add("ParentPropFormNo");
			}
			if (! _column_list.ContainsKey("ParentPropFormNo"))
			{
				 _column_list.Add("ParentPropFormNo","父自定义窗体位置");
			}
			if (! _list.ContainsKey("ParentPropFormNo"))
			{
				 _list.Add("ParentPropFormNo",new CTableColumn("ParentPropFormNo","","VarChar",7));
			}

		}

		/// <summary>
		/// Returns a new instance on every call rather than a shared one, so two callers never see
		/// each other's values.
		/// </summary>
		public static CPara_250232 Instance()
		{
			return new CPara_250232();
		}
	}
}
