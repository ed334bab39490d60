/*
 * Holds six filter values (operator, contact, fax number, read flag, send/receive flag and date
 * limit) and registers each one in the CParaBase collections when the object is built. Every
 * parameter is registered as Input. IsRead and InSended are strings on the class but are recorded
 * as SqlDbType.Char. Instance builds a fresh object with its own tables on each call.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Web;


using EvlaRa.DataLib;

namespace PelteVio.Fax
{
	///<summary>
	///成员参数文件：CPara_30027
	///存储过程：sp_Link_Query
	///</summary>
	public class CPara_30027 : CParaBase
	{
        private string _OpCode="";
		///<summary>
		///操作员
		///</summary>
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
        private int _LinkId;
		///<summary>
		///联系人
		///</summary>
		public int LinkId 
		{
			get
			{
				return _LinkId;
			}
			set
			{
				_LinkId = value;
			}
		}
        private string _TelNo="";
		///<summary>
		///传真号码
		///</summary>
		public string TelNo 
		{
			get
			{
				return _TelNo;
			}
			set
			{
				_TelNo = value;
			}
		}
        /// <summary>
        /// This string starts empty. Like InSended, it is recorded as Char rather than VarChar.
        /// </summary>
        private string _IsRead="";
		///<summary>
		///是否已读
		///</summary>
		public string IsRead 
		{
			get
			{
				return _IsRead;
			}
			set
			{
				_IsRead = value;
			}
		}
        private string _InSended="";
		///<summary>
		///收发
		///</summary>
		public string InSended 
		{
			get
			{
				return _InSended;
			}
			set
			{
				_InSended = value;
			}
		}
        /// <summary>
        /// This plain int starts at 0, and the class stores whatever value a caller sets.
        /// </summary>
        private int _DateLimit;
		///<summary>
		///日期限制
		///</summary>
		public int DateLimit 
		{
			get
			{
				return _DateLimit;
			}
			set
			{
				_DateLimit = value;
			}
		}
		/// <summary>
		/// The parameters are registered as OpCode, LinkId, TelNo, IsRead, InSended, DateLimit, the
		/// same order in which the properties are declared, and that order is what _arraylist
		/// keeps.
		/// </summary>
		private CPara_30027()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//ParaProperty
			_list = new Hashtable();
			// These tables are new and each name is added once, so the guards below always pass;
			// they only protect Hashtable.Add, which throws on a duplicate key.
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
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
				_list.Add("OpCode",new CTableColumn("OpCode","" ,"VarChar",1));
			}
			_propertycollection.Add(new ParaProperty("LinkId",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("LinkId"))
			{
				_arraylist.Add("LinkId");
			}
			if(!_column_list.ContainsKey("LinkId"))
			{
				_column_list.Add("LinkId","联系人");
			}
			if(!_list.ContainsKey("LinkId"))
			{
				_list.Add("LinkId",new CTableColumn("LinkId","" ,"Int",2));
			}
			_propertycollection.Add(new ParaProperty("TelNo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("TelNo"))
			{
				_arraylist.Add("TelNo");
			}
			if(!_column_list.ContainsKey("TelNo"))
			{
				_column_list.Add("TelNo","传真号码");
			}
			if(!_list.ContainsKey("TelNo"))
			{
				_list.Add("TelNo",new CTableColumn("TelNo","" ,"VarChar",3));
			}
			_propertycollection.Add(new ParaProperty("IsRead",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("IsRead"))
			{
				_arraylist.Add("IsRead");
			}
			if(!_column_list.ContainsKey("IsRead"))
			{
				_column_list.Add("IsRead","是否已读");
			}
			if(!_list.ContainsKey("IsRead"))
			{
				_list.Add("IsRead",new CTableColumn("IsRead","" ,"Char",4));
			}
			_propertycollection.Add(new ParaProperty("InSended",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if(!_arraylist.Contains("InSended"))
			{
				_arraylist.Add("InSended");
			}
			if(!_column_list.ContainsKey("InSended"))
			{
				_column_list.Add("InSended","收发");
			}
			if(!_list.ContainsKey("InSended"))
			{
				_list.Add("InSended",new CTableColumn("InSended","" ,"Char",5));
			}
			_propertycollection.Add(new ParaProperty("DateLimit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("DateLimit"))
			{
				_arraylist.Add("DateLimit");
			}
			if(!_column_list.ContainsKey("DateLimit"))
			{
				_column_list.Add("DateLimit","日期限制");
			}
			if(!_list.ContainsKey("DateLimit"))
			{
				// The CTableColumn numbers in this class run 1 to 5 and then 7 for DateLimit, so
				// no parameter takes 6.
				_list.Add("DateLimit",new CTableColumn("DateLimit","" ,"Int",7));
			}
		}
		
		/// <summary>
		/// The constructor is private, so this is the only way in from outside; each call returns a
		/// separate object.
		/// </summary>
		public static CPara_30027 Instance()
		{
			return new CPara_30027();
		}
	}

}
