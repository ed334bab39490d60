/*
 * Carries four values, ID, SetType, TypeName and ParentId, and registers each under its property
 * name with direction, SQL type, caption and position in the structures inherited from CParaBase.
 * Unlike the other fields, ID is registered as InputOutput, so the parameter is meant to carry a
 * value both in and out.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140023:CParaBase
	{
		private int _ID;
		/// <summary>
		/// SetType is a string property but is registered as SqlDbType.Char, while TypeName uses
		/// VarChar.
		/// </summary>
		private string _SetType="";
		private string _TypeName="";
		private int _ParentId;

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
		public string TypeName
		{
			get
			{
				return _TypeName;
			}
			set
			{
				_TypeName = value;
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

		/// <summary>
		/// Positions run 1 to 4 in registration order: ID, SetType, TypeName, ParentId.
		/// </summary>
		private CPara_140023()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
			// InputOutput, not Input, is the one difference from the other three registrations.
			// Changing it alters how this parameter is declared in the parameter collection.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID值"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 1)); }
			_propertycollection.Add(new ParaProperty("SetType",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("SetType")){_arraylist.Add("SetType");}
            if (!_column_list.ContainsKey("SetType")) { _column_list.Add("SetType", "类型"); }
            if (!_list.ContainsKey("SetType")) { _list.Add("SetType", new CTableColumn("SetType", "", "Char", 2)); }
			_propertycollection.Add(new ParaProperty("TypeName",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("TypeName")){_arraylist.Add("TypeName");}
            if (!_column_list.ContainsKey("TypeName")) { _column_list.Add("TypeName", "名称"); }
            if (!_list.ContainsKey("TypeName")) { _list.Add("TypeName", new CTableColumn("TypeName", "", "VarChar", 3)); }
			_propertycollection.Add(new ParaProperty("ParentId",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ParentId")){_arraylist.Add("ParentId");}
            if (!_column_list.ContainsKey("ParentId")) { _column_list.Add("ParentId", "父类ID"); }
            if (!_list.ContainsKey("ParentId")) { _list.Add("ParentId", new CTableColumn("ParentId", "", "Int", 4)); }
		}		

		public static CPara_140023 Instance()
		{
			return new CPara_140023();
		}

	}

}
