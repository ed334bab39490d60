/*
 * Describes a call with two integer inputs, MailID and NewCustBoxID, both
 * ParameterDirection.Input, with no output values. Instance() builds a new object through the
 * private constructor. That constructor registers both names, with empty labels, in the parameter
 * collection, the ordered name list, the label table and the column table, using ordinals 1 and 2.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20102: CParaBase
    {
        private int _MailID;
	public	int	MailID
	{
            get{	return _MailID;	 }
            set{	 _MailID=value;	 }
	}
        private int _NewCustBoxID;
	public	int	NewCustBoxID
	{
            get{	return _NewCustBoxID;	 }
            set{	 _NewCustBoxID=value;	 }
	}

		
        private CPara_20102()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            
            _propertycollection.Add(new ParaProperty("MailID",ParameterDirection.Input,SqlDbType.Int));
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
            _list.Add("MailID",new CTableColumn("MailID","","Int",1));
	}



            
            // NewCustBoxID is registered second, so its CTableColumn ordinal is 2 and it follows
            // MailID in _arraylist. Swapping these blocks changes both.
            _propertycollection.Add(new ParaProperty("NewCustBoxID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("NewCustBoxID"))
	{
            _arraylist.Add("NewCustBoxID");
            }
            		if(!_column_list.ContainsKey("NewCustBoxID"))
	{
	_column_list.Add("NewCustBoxID","");
            }



            if(!_list.ContainsKey("NewCustBoxID"))
	{
            _list.Add("NewCustBoxID",new CTableColumn("NewCustBoxID","","Int",2));
	}



        }

        public static CPara_20102 Instance()
        {
            return new CPara_20102();
        }
    }
}
