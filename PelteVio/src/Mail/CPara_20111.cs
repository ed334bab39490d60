/*
 * Describes a four-input call on one mail. MailID identifies the mail, OldOpCode and NewOpCode
 * give the operator codes it moves from and to, and OpCode names the operator making the change.
 * All four are ParameterDirection.Input, so nothing comes back through them. Instance() returns a
 * new object built by the private constructor, which registers the names in property order with
 * ordinals 1 to 4. The names go into the parameter collection, the ordered name list, the label
 * table and the column table.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20111: CParaBase
    {
        private int _MailID;
	public	int	MailID
	{
            get{	return _MailID;	 }
            set{	 _MailID=value;	 }
	}
        /// <summary>
        /// OldOpCode, NewOpCode and OpCode all default to "" and are sent as VarChar. There are
        /// three separate codes because their labels distinguish the old operator, the new one and
        /// the one acting.
        /// </summary>
        private string _OldOpCode = "";
	public	string	OldOpCode
	{
            get{	return _OldOpCode;	 }
            set{	 _OldOpCode=value;	 }
	}
        private string _NewOpCode = "";
	public	string	NewOpCode
	{
            get{	return _NewOpCode;	 }
            set{	 _NewOpCode=value;	 }
	}
        private string _OpCode = "";
	public	string	OpCode
	{
            get{	return _OpCode;	 }
            set{	 _OpCode=value;	 }
	}

		
        private CPara_20111()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            
            // MailID is the only Int parameter here and takes ordinal 1, so it leads _arraylist.
            _propertycollection.Add(new ParaProperty("MailID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("MailID"))
	{
            _arraylist.Add("MailID");
            }
            		if(!_column_list.ContainsKey("MailID"))
	{
	_column_list.Add("MailID","邮件ID");
            }



            if(!_list.ContainsKey("MailID"))
	{
            _list.Add("MailID",new CTableColumn("MailID","","Int",1));
	}



            
            _propertycollection.Add(new ParaProperty("OldOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("OldOpCode"))
	{
            _arraylist.Add("OldOpCode");
            }
            		if(!_column_list.ContainsKey("OldOpCode"))
	{
	_column_list.Add("OldOpCode","老的操作员");
            }



            if(!_list.ContainsKey("OldOpCode"))
	{
            _list.Add("OldOpCode",new CTableColumn("OldOpCode","","VarChar",2));
	}



            
            _propertycollection.Add(new ParaProperty("NewOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("NewOpCode"))
	{
            _arraylist.Add("NewOpCode");
            }
            		if(!_column_list.ContainsKey("NewOpCode"))
	{
	_column_list.Add("NewOpCode","新的操作员");
            }



            if(!_list.ContainsKey("NewOpCode"))
	{
            _list.Add("NewOpCode",new CTableColumn("NewOpCode","","VarChar",3));
	}



            
            // OpCode is registered last with ordinal 4. Its name differs from NewOpCode, so the
            // ContainsKey checks keep them as separate entries.
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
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
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",4));
	}



        }

        /// <summary>
        /// Returns a new instance on each call.
        /// </summary>
        public static CPara_20111 Instance()
        {
            return new CPara_20111();
        }
    }
}
