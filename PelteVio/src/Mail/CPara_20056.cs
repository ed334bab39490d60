/*
 * Describes an eight-parameter set: five Int values, one Char flag and two VarChar codes. Each
 * value has a private field with a default and a pass-through property. The private constructor
 * registers all eight as Input, each with its SqlDbType, a text label and a 1-based position, in
 * the collections inherited from CParaBase. Callers get a fresh object from Instance and set the
 * properties they need. Unset ints stay 0, NeedGroup stays '0', and the two codes stay empty
 * strings.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20056:CParaBase
	{
	
		#region parameters string
		/// <summary>
		/// ID, OldID, CustID and LinkID are separate Int parameters, and setting one does not touch
		/// the others.
		/// </summary>
		private int _ID;
		private int _MailType;
		private int _OldID;
		private int _CustID;
		private int _LinkID;
		/// <summary>
		/// Defaults to the character '0', matching its Char registration.
		/// </summary>
		private char _NeedGroup = '0';
		private string _InnerOpCode = "";
		private string _OpCode = "";
		#endregion
		#region member
		public int ID 
		{
			get{ return _ID;}
			set{ _ID=value;}
		}
		public int MailType 
		{
			get{ return _MailType;}
			set{ _MailType=value;}
		}
		public int OldID 
		{
			get{ return _OldID;}
			set{ _OldID=value;}
		}
		public int CustID 
		{
			get{ return _CustID;}
			set{ _CustID=value;}
		}
		public int LinkID 
		{
			get{ return _LinkID;}
			set{ _LinkID=value;}
		}
		public char NeedGroup 
		{
			get{ return _NeedGroup;}
			set{ _NeedGroup=value;}
		}
		public string InnerOpCode 
		{
			get{ return _InnerOpCode;}
			set{ _InnerOpCode=value;}
		}
		public string OpCode 
		{
			get{ return _OpCode;}
			set{ _OpCode=value;}
		}
		#endregion
		/// <summary>
		/// Builds new collections for this object and registers the parameters in field order, from
		/// ID at position 1 to OpCode at position 8. All eight are Input under ADO.NET, so none is
		/// read back.
		/// </summary>
		private CPara_20056()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			// Created empty, so the guards below matter only if a name is repeated within this
			// constructor.
			_arraylist=new ArrayList();
			
			// This name string is the key in _list and _column_list and the entry in _arraylist,
			// and it equals the property name.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("ID")) 
            {
                _arraylist.Add("ID");
            }
            if(!_column_list.ContainsKey("ID")) 
            {
                _column_list.Add("ID", "邮件ID");
            }
            if(!_list.ContainsKey("ID")) 
            {
                _list.Add("ID",new CTableColumn("ID","","Int",1));
            }
            
			_propertycollection.Add(new ParaProperty("MailType",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("MailType")) 
            {
                _arraylist.Add("MailType");
            }
            if(!_column_list.ContainsKey("MailType")) 
            {
                _column_list.Add("MailType", "类型");
            }
            if(!_list.ContainsKey("MailType")) 
            {
                _list.Add("MailType",new CTableColumn("MailType","","Int",2));
            }
            
			_propertycollection.Add(new ParaProperty("OldID",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("OldID")) 
            {
                _arraylist.Add("OldID");
            }
            if(!_column_list.ContainsKey("OldID")) 
            {
                _column_list.Add("OldID", "原邮件ID");
            }
            if(!_list.ContainsKey("OldID")) 
            {
                _list.Add("OldID",new CTableColumn("OldID","","Int",3));
            }
            
			_propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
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
                _list.Add("CustID",new CTableColumn("CustID","","Int",4));
            }
            
			_propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("LinkID")) 
            {
                _arraylist.Add("LinkID");
            }
            if(!_column_list.ContainsKey("LinkID")) 
            {
                _column_list.Add("LinkID", "联系人ID");
            }
            if(!_list.ContainsKey("LinkID")) 
            {
                _list.Add("LinkID",new CTableColumn("LinkID","","Int",5));
            }
            
			// NeedGroup is the only Char parameter of this set, at position 6.
			_propertycollection.Add(new ParaProperty("NeedGroup",ParameterDirection.Input,SqlDbType.Char));
            if(! _arraylist.Contains("NeedGroup")) 
            {
                _arraylist.Add("NeedGroup");
            }
            if(!_column_list.ContainsKey("NeedGroup")) 
            {
                _column_list.Add("NeedGroup", "是否需要归并");
            }
            if(!_list.ContainsKey("NeedGroup")) 
            {
                _list.Add("NeedGroup",new CTableColumn("NeedGroup","","Char",6));
            }
            
			// InnerOpCode and OpCode are separate VarChar inputs at positions 7 and 8.
			_propertycollection.Add(new ParaProperty("InnerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("InnerOpCode")) 
            {
                _arraylist.Add("InnerOpCode");
            }
            if(!_column_list.ContainsKey("InnerOpCode")) 
            {
                _column_list.Add("InnerOpCode", "内部联系人");
            }
            if(!_list.ContainsKey("InnerOpCode")) 
            {
                _list.Add("InnerOpCode",new CTableColumn("InnerOpCode","","VarChar",7));
            }
            
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("OpCode")) 
            {
                _arraylist.Add("OpCode");
            }
            if(!_column_list.ContainsKey("OpCode")) 
            {
                _column_list.Add("OpCode", "操作员");
            }
            if(!_list.ContainsKey("OpCode")) 
            {
                _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",8));
            }
            
		
		} 
		/// <summary>
		/// Returns a new object each time; there is no cached instance.
		/// </summary>
		public static CPara_20056 Instance()
		{
			return new CPara_20056();
		}
	}
}
