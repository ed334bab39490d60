/*
 * Combines the VarChar Input parameter OpCode with the Int Input parameter Groupid. Both are
 * registered in the inherited collections at positions 1 and 2 when Instance() builds a new
 * object.
 */
using System;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20082 : CParaBase
	{
		#region 属性

		string _OpCode = "";
		/// <summary>
		/// Spelled Groupid with a lowercase i. The registered strings below use the same spelling,
		/// so they match the property name exactly.
		/// </summary>
		int _Groupid;
		
		public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		public int Groupid
		{
			get
			{
				return _Groupid;
			}
			set
			{
				_Groupid = value;
			}
		}
		#endregion

		/// <summary>
		/// Each block adds the ParaProperty first and then the three name-keyed entries. The guards
		/// make a repeated name harmless for the ordered list and both maps.
		/// </summary>
		private CPara_20082()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("OpCode" , ParameterDirection.Input ,SqlDbType.VarChar));
			if (!_arraylist.Contains("OpCode" ))
			{
				_arraylist.Add("OpCode");
			}
			if (!_column_list.ContainsKey("OpCode" ))
			{
				_column_list.Add("OpCode","操作员");
			}
			if (!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty("Groupid" , ParameterDirection.Input ,SqlDbType.Int));
			if (!_arraylist.Contains("Groupid" ))
			{
				_arraylist.Add("Groupid");
			}
			if (!_column_list.ContainsKey("Groupid" ))
			{
				_column_list.Add("Groupid","邮箱编号");
			}
			if (!_list.ContainsKey("Groupid"))
			{
				_list.Add("Groupid",new CTableColumn("Groupid","","Int",2));
			}
		}
		public static CPara_20082 Instance()
		{
			return new CPara_20082();
		}
	}
	
}
