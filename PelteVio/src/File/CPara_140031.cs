/*
 * Carries an Int Id plus TableName and SetType strings as input parameters. The constructor
 * registers each under its property name, with direction, SQL type, caption and column position,
 * in the structures inherited from CParaBase.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140031:CParaBase
	{
		private int _Id;
		private string _TableName="";
		private string _SetType="";

		public int Id
		{
			get
			{
				return _Id;
			}
			set
			{
				_Id = value;
			}
		}
		public string TableName
		{
			get
			{
				return _TableName;
			}
			set
			{
				_TableName = value;
			}
		}
		public string SetType
		{
			get
			{
				return _SetType;
			}
			set
			{
				_SetType = value;
			}
		}

		/// <summary>
		/// Id, TableName and SetType take positions 1, 2 and 3. SetType is a string property
		/// registered as SqlDbType.Char with the "Char" column type.
		/// </summary>
		private CPara_140031()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			_propertycollection.Add(new ParaProperty("Id",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("Id")){_arraylist.Add("Id");}
            if (!_column_list.ContainsKey("Id")) { _column_list.Add("Id", "ID"); }
            if (!_list.ContainsKey("Id")) { _list.Add("Id", new CTableColumn("Id", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("TableName")){_arraylist.Add("TableName");}
            if (!_column_list.ContainsKey("TableName")) { _column_list.Add("TableName", "表名"); }
            if (!_list.ContainsKey("TableName")) { _list.Add("TableName", new CTableColumn("TableName", "", "VarChar", 2)); }
			_propertycollection.Add(new ParaProperty("SetType",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("SetType")){_arraylist.Add("SetType");}
            // The caption text lists the SetType codes 1 and 2. Nothing in this class checks that
            // the value is one of them.
            if (!_column_list.ContainsKey("SetType")) { _column_list.Add("SetType", "类型(1:Delete , 2: Update)"); }
            if (!_list.ContainsKey("SetType")) { _list.Add("SetType", new CTableColumn("SetType", "", "Char", 3)); }
		}		

		public static CPara_140031 Instance()
		{
			return new CPara_140031();
		}

	}

}
