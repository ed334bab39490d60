/*
 * Describes a five-parameter set. EmailAddr is the only Input, while CustID, LinkerID, CustOpCode
 * and IsPublic are registered as InputOutput, so under ADO.NET their values can be read back after
 * execution. The fields and properties hold those values. The private constructor registers them
 * in order with SqlDbType, label and positions 1 to 5, and Instance hands out a new object each
 * time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20063:CParaBase
	{
	
		#region parameters string
		private string _EmailAddr = "";
		private int _CustID;
		private int _LinkerID;
		private string _CustOpCode = "";
		/// <summary>
		/// IsPublic is an int field registered as SqlDbType.Int, not a Char flag like the flags in
		/// the other parameter sets of this namespace.
		/// </summary>
		private int _IsPublic;
		#endregion
		#region member
		public string EmailAddr 
		{
			get{ return _EmailAddr;}
			set{ _EmailAddr=value;}
		}
		public int CustID 
		{
			get{ return _CustID;}
			set{ _CustID=value;}
		}
		public int LinkerID 
		{
			get{ return _LinkerID;}
			set{ _LinkerID=value;}
		}
		public string CustOpCode 
		{
			get{ return _CustOpCode;}
			set{ _CustOpCode=value;}
		}
		public int IsPublic 
		{
			get{ return _IsPublic;}
			set{ _IsPublic=value;}
		}
		#endregion
		/// <summary>
		/// Registration order sets the positions: EmailAddr is 1, then the four InputOutput
		/// parameters take 2 to 5.
		/// </summary>
		private CPara_20063()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			_propertycollection.Add(new ParaProperty("EmailAddr",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("EmailAddr")) 
            {
                _arraylist.Add("EmailAddr");
            }
            if(!_column_list.ContainsKey("EmailAddr")) 
            {
                _column_list.Add("EmailAddr", "邮件地址");
            }
            if(!_list.ContainsKey("EmailAddr")) 
            {
                _list.Add("EmailAddr",new CTableColumn("EmailAddr","","VarChar",1));
            }
            
			// Registered as InputOutput: the value set through CustID goes in, and the parameter
			// may hold a different value after execution. Nothing in this class copies that value
			// back into the field.
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.InputOutput,SqlDbType.Int));
            if(! _arraylist.Contains("CustID")) 
            {
                _arraylist.Add("CustID");
            }
            if(!_column_list.ContainsKey("CustID")) 
            {
                _column_list.Add("CustID", "客户ID");
            }
            if(!_list.ContainsKey("CustID")) 
            {
                _list.Add("CustID",new CTableColumn("CustID","","Int",2));
            }
            
			_propertycollection.Add(new ParaProperty("LinkerID",ParameterDirection.InputOutput,SqlDbType.Int));
            if(! _arraylist.Contains("LinkerID")) 
            {
                _arraylist.Add("LinkerID");
            }
            if(!_column_list.ContainsKey("LinkerID")) 
            {
                _column_list.Add("LinkerID", "联系人ID");
            }
            if(!_list.ContainsKey("LinkerID")) 
            {
                _list.Add("LinkerID",new CTableColumn("LinkerID","","Int",3));
            }
            
			// CustOpCode is the one InputOutput VarChar parameter, and its field starts as an
			// empty string rather than null.
			_propertycollection.Add(new ParaProperty("CustOpCode",ParameterDirection.InputOutput,SqlDbType.VarChar));
            if(! _arraylist.Contains("CustOpCode")) 
            {
                _arraylist.Add("CustOpCode");
            }
            if(!_column_list.ContainsKey("CustOpCode")) 
            {
                _column_list.Add("CustOpCode", "客户所属业务员");
            }
            if(!_list.ContainsKey("CustOpCode")) 
            {
                _list.Add("CustOpCode",new CTableColumn("CustOpCode","","VarChar",4));
            }
            
			_propertycollection.Add(new ParaProperty("IsPublic",ParameterDirection.InputOutput,SqlDbType.Int));
            if(! _arraylist.Contains("IsPublic")) 
            {
                _arraylist.Add("IsPublic");
            }
            if(!_column_list.ContainsKey("IsPublic")) 
            {
                _column_list.Add("IsPublic", "是否公开客户");
            }
            if(!_list.ContainsKey("IsPublic")) 
            {
                _list.Add("IsPublic",new CTableColumn("IsPublic","","Int",5));
            }
            
		
		} 
		/// <summary>
		/// Each call yields a separate object with its own collections.
		/// </summary>
		public static CPara_20063 Instance()
		{
			return new CPara_20063();
		}
	}
}
