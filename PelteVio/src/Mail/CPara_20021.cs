/******************************************************/
/*名称:客户往来邮件                                   */
/*生成:2003/1/7                                        */
/******************************************************/
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa;
using EvlaRa.DataLib;


namespace PelteVio.Mail
{
	/// <summary>
	/// Carries the values for a customer-correspondence mail operation and describes each one as a
	/// typed SQL parameter. The values are the mail id; the target customer, contact,
	/// customer-mailbox and group ids; a target operator; an operator; and an inner operator. The
	/// constructor registers these eight names into the inherited parameter collection, name list,
	/// caption table and column table. Instance is the only way to create an object, and callers
	/// then set the properties. Unlike the signature and note parameter classes, none of the
	/// parameters here is declared InputOutput.
	/// </summary>
	public class CPara_20021:CParaBase
	{
		/// <summary>
		/// The private field order differs from the registration order below; _arraylist records
		/// the constructor's order, not the order of these declarations.
		/// </summary>
		private int _MailID;
		private int _DesCustID;
		private int _DesLinkID;
		private int _DesCustBoxID;
		private int _DesGroupID;
		private string _DesOpCode = "";
		private string _OpCode = "";
		private string _InnerOpCode = "";
    
		public int MailID
		{
			get{return _MailID;}
			set{_MailID=value;}
		}    
		public int DesCustID
		{
			get{return _DesCustID;}
			set{_DesCustID=value;}
		}    
		public int DesLinkID
		{
			get{return _DesLinkID;}
			set{_DesLinkID=value;}
		}    
		public string DesOpCode
		{
			get{return _DesOpCode;}
			set{_DesOpCode=value;}
		}    
		public int DesCustBoxID
		{
			get{return _DesCustBoxID;}
			set{_DesCustBoxID=value;}
		}    
		public int DesGroupID
		{
			get{return _DesGroupID;}
			set{_DesGroupID=value;}
		}    
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}    
		public string InnerOpCode
		{
			get{return _InnerOpCode;}
			set{_InnerOpCode=value;}
		}    		

		/// <summary>
		/// The Hashtable and ArrayList collections are created empty for each object before the
		/// per-parameter blocks fill them.
		/// </summary>
		private CPara_20021()
		{
			//初始化
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();	
		
			//MailID
			_propertycollection.Add(new ParaProperty("MailID",ParameterDirection.Input, SqlDbType.Int));
			// MailID is added first, so it is element 0 of _arraylist and carries CTableColumn
			// ordinal 1.
			if(!_arraylist.Contains("MailID"))
			{
				_arraylist.Add("MailID");
			}
			if(!_column_list.ContainsKey("MailID"))
			{
				_column_list.Add("MailID","");
			}	
			if(!_list.ContainsKey("MailID"))
			{
				_list.Add("MailID", new CTableColumn("MailID","","Int",1));	
			}
		
			//DesCustID
			_propertycollection.Add(new ParaProperty("DesCustID",ParameterDirection.Input, SqlDbType.Int));
			// The Des-prefixed ids are captioned as target customer, contact, customer mailbox and
			// mailbox (customer id); each one left unset reads as 0.
			if(!_arraylist.Contains("DesCustID"))
			{
				_arraylist.Add("DesCustID");
			}
			if(!_column_list.ContainsKey("DesCustID"))
			{
				_column_list.Add("DesCustID","目标客户ID");
			}	
			if(!_list.ContainsKey("DesCustID"))
			{
				_list.Add("DesCustID", new CTableColumn("DesCustID","","Int",4));	
			}		
			
			//DesLinkID
			_propertycollection.Add(new ParaProperty("DesLinkID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("DesLinkID"))
			{
				_arraylist.Add("DesLinkID");
			}
			if(!_column_list.ContainsKey("DesLinkID"))
			{
				_column_list.Add("DesLinkID","目标联系人ID");
			}	
			if(!_list.ContainsKey("DesLinkID"))
			{
				_list.Add("DesLinkID", new CTableColumn("DesLinkID","","Int",5));	
			}
			
			//DesOpCode
			_propertycollection.Add(new ParaProperty("DesOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			// DesOpCode, captioned as target operator, is a VarChar parameter like the other two
			// operator codes below.
			if(!_arraylist.Contains("DesOpCode"))
			{
				_arraylist.Add("DesOpCode");
			}
			if(!_column_list.ContainsKey("DesOpCode"))
			{
				_column_list.Add("DesOpCode","目标操作员");
			}	
			if(!_list.ContainsKey("DesOpCode"))
			{
				_list.Add("DesOpCode", new CTableColumn("DesOpCode","","VarChar",6));	
			}
		
			//DesCustBoxID
			_propertycollection.Add(new ParaProperty("DesCustBoxID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("DesCustBoxID"))
			{
				_arraylist.Add("DesCustBoxID");
			}
			if(!_column_list.ContainsKey("DesCustBoxID"))
			{
				_column_list.Add("DesCustBoxID","目标客户邮箱ID");
			}	
			if(!_list.ContainsKey("DesCustBoxID"))
			{
				_list.Add("DesCustBoxID", new CTableColumn("DesCustBoxID","","Int",6));	
			}
		
			//DesGroupID
			_propertycollection.Add(new ParaProperty("DesGroupID",ParameterDirection.Input, SqlDbType.Int));
			if(!_arraylist.Contains("DesGroupID"))
			{
				_arraylist.Add("DesGroupID");
			}
			if(!_column_list.ContainsKey("DesGroupID"))
			{
				_column_list.Add("DesGroupID","目标邮箱（客户ID）");
			}	
			if(!_list.ContainsKey("DesGroupID"))
			{
				_list.Add("DesGroupID", new CTableColumn("DesGroupID","","Int",7));	
			}

			//OpCode
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}	
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",7));	
			}
		
			//InnerOpCode
			_propertycollection.Add(new ParaProperty("InnerOpCode",ParameterDirection.Input, SqlDbType.VarChar));
			// InnerOpCode, captioned as internal operator, is registered after OpCode and is the
			// last name in _arraylist.
			if(!_arraylist.Contains("InnerOpCode"))
			{
				_arraylist.Add("InnerOpCode");
			}
			if(!_column_list.ContainsKey("InnerOpCode"))
			{
				_column_list.Add("InnerOpCode","内部操作员");
			}	
			if(!_list.ContainsKey("InnerOpCode"))
			{
				_list.Add("InnerOpCode", new CTableColumn("InnerOpCode","","VarChar",8));	
			}
		
		}
    
		/// <summary>
		/// Returns a new object on every call; no instance is cached or shared.
		/// </summary>
		public static CPara_20021 Instance()
		{
			return new CPara_20021();
		}

	}
}
