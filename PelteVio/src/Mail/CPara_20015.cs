/*
 * Describes a three-parameter set, Pop3ID (Int), SendOp (VarChar) and GetNum (Int), all registered
 * as Input. The fields hold the values behind get/set properties. The private constructor records
 * each name with its SqlDbType in the inherited CParaBase collections at positions 1 to 3.
 * Instance is the only way to obtain one and returns a new object each time.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
	public class CPara_20015:CParaBase
	{
	
		#region parameters string
		/// <summary>
		/// Unlike the Pop3ID of CPara_20014, this Pop3ID is registered as Input only.
		/// </summary>
		private int _Pop3ID;
		private string _SendOp = "";
        private int _GetNum;
		#endregion
		#region member
		public int Pop3ID 
		{
			get{ return _Pop3ID;}
			set{ _Pop3ID=value;}
		}
		public string SendOp 
		{
			get{ return _SendOp;}
			set{ _SendOp=value;}
		}
        public int GetNum
        {
            get { return _GetNum; }
            set { _GetNum = value; }
        }
		#endregion
		/// <summary>
		/// Registration order fixes the positions and the _arraylist order, so GetNum, added last,
		/// is position 3. The Contains guards keep a repeated name from making Hashtable.Add throw.
		/// </summary>
		private CPara_20015()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			
			_propertycollection.Add(new ParaProperty("Pop3ID",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("Pop3ID")) 
            {
                _arraylist.Add("Pop3ID");
            }
            if(!_column_list.ContainsKey("Pop3ID")) 
            {
                _column_list.Add("Pop3ID", "pop3的ID");
            }
            if(!_list.ContainsKey("Pop3ID")) 
            {
                _list.Add("Pop3ID",new CTableColumn("Pop3ID","","Int",1));
            }
            
			_propertycollection.Add(new ParaProperty("SendOp",ParameterDirection.Input,SqlDbType.VarChar));
            if(! _arraylist.Contains("SendOp")) 
            {
                _arraylist.Add("SendOp");
            }
            if(!_column_list.ContainsKey("SendOp")) 
            {
                _column_list.Add("SendOp", "操作员");
            }
            if(!_list.ContainsKey("SendOp")) 
            {
                _list.Add("SendOp",new CTableColumn("SendOp","","VarChar",2));
            }
            
			_propertycollection.Add(new ParaProperty("GetNum",ParameterDirection.Input,SqlDbType.Int));
            if(! _arraylist.Contains("GetNum")) 
            {
                _arraylist.Add("GetNum");
            }
            if(!_column_list.ContainsKey("GetNum")) 
            {
                _column_list.Add("GetNum", "邮件数量");
            }
            if(!_list.ContainsKey("GetNum")) 
            {
                _list.Add("GetNum",new CTableColumn("GetNum","","Int",3));
            }
            
		}
        public static CPara_20015 Instance()
        {
            return new CPara_20015();
        }
	}
}
