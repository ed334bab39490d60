/*
 * Defines the nine parameters of a database call: EditMode, ID and CustID, then member, user
 * group, OpCode and sort values, then two flag values. The private constructor registers each name
 * in the parameter collection, the ordered name list, the label table and the column table,
 * numbering the columns 1 to 9 in order. UserGroupID and OpCode are also added to the query
 * collection as CQueryShowPara entries, and their column entries carry a second argument that
 * every other column leaves empty. Instance returns a new object on each call.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10054:EvlaRa.DataLib.CParaBase
	{
		private             int _EditMode;
		public int EditMode
		{
			get { return _EditMode; }
			set { _EditMode = value; }
		}
		private             int _ID;
		public int ID
		{
			get { return _ID; }
			set { _ID = value; }
		}
		private             int _CustID;
		public int CustID
		{
			get { return _CustID; }
			set { _CustID = value; }
		}
		private             int _MemberType;
		public int MemberType
		{
			get { return _MemberType; }
			set { _MemberType = value; }
		}
		private             int _UserGroupID;
		public int UserGroupID
		{
			get { return _UserGroupID; }
			set { _UserGroupID = value; }
		}
		private             string _OpCode = "";
		public string OpCode
		{
			get { return _OpCode; }
			set { _OpCode = value; }
		}
		private             int _SortID;
		public int SortID
		{
			get { return _SortID; }
			set { _SortID = value; }
		}
		/// <summary>
		/// The two char flags default to '0' instead of the char default '\0' and are registered as
		/// SqlDbType.Char, so an untouched object holds '0' in both.
		/// </summary>
		private char _ModuleIsNotAll = '0';
		public char ModuleIsNotAll
		{
			get { return _ModuleIsNotAll; }
			set { _ModuleIsNotAll = value; }
		}
		private char _EditCtInfo = '0';
		public char EditCtInfo
		{
			get { return _EditCtInfo; }
			set { _EditCtInfo = value; }
		}
		private CPara_10054()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
				// EditMode is the only entry whose label equals its own name; the other labels are
				// either descriptive text or empty.
				_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("EditMode"))
      				{_arraylist.Add("EditMode");}
	   			if(!_column_list.ContainsKey("EditMode"))
					{_column_list.Add("EditMode","EditMode" );}
	   			if(!_list.ContainsKey("EditMode"))
	   			{_list.Add("EditMode",new CTableColumn("EditMode","","Int",1) );}
				// Unlike the ID in the other parameter sets of this namespace that have one, ID
				// here is Input only, so the call returns no value through it.
				_propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("ID"))
      				{_arraylist.Add("ID");}
	   			if(!_column_list.ContainsKey("ID"))
					{_column_list.Add("ID","" );}
	   			if(!_list.ContainsKey("ID"))
	   			{_list.Add("ID",new CTableColumn("ID","","Int",2) );}
				_propertycollection.Add(new ParaProperty("CustID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("CustID"))
      				{_arraylist.Add("CustID");}
	   			if(!_column_list.ContainsKey("CustID"))
					{_column_list.Add("CustID","客户ID" );}
	   			if(!_list.ContainsKey("CustID"))
	   			{_list.Add("CustID",new CTableColumn("CustID","","Int",3) );}
				_propertycollection.Add(new ParaProperty("MemberType", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("MemberType"))
      				{_arraylist.Add("MemberType");}
	   			if(!_column_list.ContainsKey("MemberType"))
					{_column_list.Add("MemberType","共享类型" );}
	   			if(!_list.ContainsKey("MemberType"))
	   			{_list.Add("MemberType",new CTableColumn("MemberType","","Int",4) );}
				// UserGroupID and OpCode are the only entries added to _qurycollection. The
				// CTableColumn passed there is a separate object built with the same arguments as
				// the one stored in _list below (number 5 here, 6 for OpCode), so a change to one
				// must be made to both.
				_propertycollection.Add(new ParaProperty("UserGroupID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UserGroupID","DictUserGroup","Int",5))); 
				if(!_arraylist.Contains("UserGroupID"))
      				{_arraylist.Add("UserGroupID");}
	   			if(!_column_list.ContainsKey("UserGroupID"))
					{_column_list.Add("UserGroupID","用户组" );}
	   			if(!_list.ContainsKey("UserGroupID"))
	   			{_list.Add("UserGroupID",new CTableColumn("UserGroupID","DictUserGroup","Int",5) );}
				_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, System.Data.SqlDbType.VarChar)); 
				// The query entry is added before the guard checks, so it is added without any
				// check, while the other three collections skip names that are already present.
				_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",6))); 
				if(!_arraylist.Contains("OpCode"))
      				{_arraylist.Add("OpCode");}
	   			if(!_column_list.ContainsKey("OpCode"))
					{_column_list.Add("OpCode","用户编号" );}
	   			if(!_list.ContainsKey("OpCode"))
	   			{_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",6) );}
				_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, System.Data.SqlDbType.Int)); 
				if(!_arraylist.Contains("SortID"))
      				{_arraylist.Add("SortID");}
	   			if(!_column_list.ContainsKey("SortID"))
					{_column_list.Add("SortID","" );}
	   			if(!_list.ContainsKey("SortID"))
	   			{_list.Add("SortID",new CTableColumn("SortID","","Int",7) );}
				// ModuleIsNotAll and EditCtInfo take numbers 8 and 9, after SortID at 7. A new
				// parameter added at the end would take 10.
				_propertycollection.Add(new ParaProperty("ModuleIsNotAll", ParameterDirection.Input, System.Data.SqlDbType.Char)); 
				if(!_arraylist.Contains("ModuleIsNotAll"))
      				{_arraylist.Add("ModuleIsNotAll");}
	   			if(!_column_list.ContainsKey("ModuleIsNotAll"))
					{_column_list.Add("ModuleIsNotAll","共享指定模块" );}
	   			if(!_list.ContainsKey("ModuleIsNotAll"))
	   			{_list.Add("ModuleIsNotAll",new CTableColumn("ModuleIsNotAll","","Char",8) );}
				_propertycollection.Add(new ParaProperty("EditCtInfo", ParameterDirection.Input, System.Data.SqlDbType.Char)); 
				if(!_arraylist.Contains("EditCtInfo"))
      				{_arraylist.Add("EditCtInfo");}
	   			if(!_column_list.ContainsKey("EditCtInfo"))
					{_column_list.Add("EditCtInfo","编辑权" );}
	   			if(!_list.ContainsKey("EditCtInfo"))
	   			{_list.Add("EditCtInfo",new CTableColumn("EditCtInfo","","Char",9) );}
		}
		public static CPara_10054 Instance()
		{  
			 return new CPara_10054();    
		}
	}
}
