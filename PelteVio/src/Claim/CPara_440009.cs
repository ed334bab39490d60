/*
 * Carries two text values, IDList and Status, for one operation. The private constructor registers
 * them in the same four collections and the same order used by the other parameter classes.
 * Instance creates a new object on each call.
 */
using System;
using System.Collections;
using System.Data;

using EvlaRa.DataLib;
/**************************************
** 功能描述: 理赔-理赔-取消理算赔付
** 日    期: 2009-1-9 20:04:12
***************************************/
namespace PelteVio.Claim
{
	public class CPara_440009 : CParaBase
	{
		/// <summary>
		/// A single VarChar string rather than a collection, so any list of IDs must arrive already
		/// joined into one text value.
		/// </summary>
		public string IDList
		{
			get{ return _IDList; }
			set{ _IDList = value; }
		}
		public string Status
		{
			get{ return _Status; }
			set{ _Status = value; }
		}
		private string _IDList = "";
		private string _Status = "";
		private CPara_440009()
		{
			_propertycollection	=	ParaPropertyCollection.Instance();
			_qurycollection		=	CQueryParaCollection.Instance();
			_list				=	new Hashtable();
			_column_list		=	new Hashtable();
			_arraylist			=	new ArrayList();
			_propertycollection.Add( new ParaProperty("IDList", ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("IDList"))
				_arraylist.Add("IDList");
			if(!_column_list.ContainsKey("IDList"))
				_column_list.Add("IDList", "ID列表");
			if(!_list.ContainsKey("IDList"))
				_list.Add("IDList", new CTableColumn("IDList", "", "VarChar" , 1));
			_propertycollection.Add( new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if(!_arraylist.Contains("Status"))
				_arraylist.Add("Status");
			// The label is the property name itself, so for Status the name and the label are
			// identical.
			if(!_column_list.ContainsKey("Status"))
				_column_list.Add("Status", "Status");
			if(!_list.ContainsKey("Status"))
				_list.Add("Status", new CTableColumn("Status", "", "Char" , 2));
		}
		public static CPara_440009 Instance()
		{
			return new CPara_440009();
		}
	}
}
