/*
 * Declares the same two input parameters, EditMode as Int and OrganizeName as VarChar. The private
 * constructor fills the name list, column map, CTableColumn table and property collection for each
 * one in order, with positions 1 and 2.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	///CPara_10106 的摘要说明。
	///</summary>
	public class CPara_10106 :CParaBase
	{
		#region 参数
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		private string _OrganizeName="";
		public string OrganizeName
		{
			get{return _OrganizeName;}
			set{_OrganizeName=value;}
		}
		#endregion
		#region 构造

		private CPara_10106()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			#region 对象初始化
			ParaProperty para=null;
			para=new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int);
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			_propertycollection.Add(para);
			para=new ParaProperty("OrganizeName",ParameterDirection.Input,SqlDbType.VarChar);
			if(!_arraylist.Contains("OrganizeName")){_arraylist.Add("OrganizeName");}
			// OrganizeName is the only key here whose column value differs from the key itself.
			if(!_column_list.ContainsKey("OrganizeName")){_column_list.Add("OrganizeName","部门名称");}
			if(!_list.ContainsKey("OrganizeName")){
				_list.Add("OrganizeName",new CTableColumn("OrganizeName","","VarChar",2));}
			_propertycollection.Add(para);
			#endregion
		}
		/// <summary>
		/// Instance runs the private constructor on every call, so each caller gets an object with
		/// its own newly built hashtables and list.
		/// </summary>
		public static CPara_10106 Instance()
		{
			return new CPara_10106(); 
		}
		#endregion
	}
}
