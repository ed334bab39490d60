/*
 * Describes the parameters of a call keyed on a customer, with one integer input, CustID, and four
 * integer values marked ReturnValue. Instance() is the only way to get an object, and it builds a
 * new one through the private constructor. The constructor writes each name, in a fixed order,
 * into four places: the parameter collection with its direction and SQL type, the ordered name
 * list, the name-to-label table and the name-to-CTableColumn table.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20098: CParaBase
    {
        /// <summary>
        /// CustID is the only value this class exposes as a property, and it defaults to 0. The
        /// four ReturnValue names registered below have no matching field here.
        /// </summary>
        private int _CustID;
	public	int	CustID
	{
            get{	return _CustID;	 }
            set{	 _CustID=value;	 }
	}

		
        private CPara_20098()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            
            // Each name must be spelled the same in all four collections. The last CTableColumn
            // argument counts up from 1 in registration order, so CustID is 1 and UnReadNum is 5.
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("CustID"))
	{
            _arraylist.Add("CustID");
            }
            		if(!_column_list.ContainsKey("CustID"))
	{
	_column_list.Add("CustID","客户ID");
            }



            if(!_list.ContainsKey("CustID"))
	{
            _list.Add("CustID",new CTableColumn("CustID","","Int",1));
	}



            
            // LinkID, CustomId, TotNum and UnReadNum all use ParameterDirection.ReturnValue, so
            // none of them carries a value into the call. Sending one of them in would need a
            // different direction, not just a new property.
            _propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.ReturnValue,SqlDbType.Int));
            		if(!_arraylist.Contains("LinkID"))
	{
            _arraylist.Add("LinkID");
            }
            		if(!_column_list.ContainsKey("LinkID"))
	{
	_column_list.Add("LinkID","联系人ID");
            }



            if(!_list.ContainsKey("LinkID"))
	{
            _list.Add("LinkID",new CTableColumn("LinkID","","Int",2));
	}



            
            _propertycollection.Add(new ParaProperty("CustomId",ParameterDirection.ReturnValue,SqlDbType.Int));
            		if(!_arraylist.Contains("CustomId"))
	{
            _arraylist.Add("CustomId");
            }
            		if(!_column_list.ContainsKey("CustomId"))
	{
	_column_list.Add("CustomId","自定义箱ID");
            }



            if(!_list.ContainsKey("CustomId"))
	{
            _list.Add("CustomId",new CTableColumn("CustomId","","Int",3));
	}



            
            _propertycollection.Add(new ParaProperty("TotNum",ParameterDirection.ReturnValue,SqlDbType.Int));
            		if(!_arraylist.Contains("TotNum"))
	{
            _arraylist.Add("TotNum");
            }
            		if(!_column_list.ContainsKey("TotNum"))
	{
	_column_list.Add("TotNum","总邮件数");
            }



            if(!_list.ContainsKey("TotNum"))
	{
            _list.Add("TotNum",new CTableColumn("TotNum","","Int",4));
	}



            
            _propertycollection.Add(new ParaProperty("UnReadNum",ParameterDirection.ReturnValue,SqlDbType.Int));
            		if(!_arraylist.Contains("UnReadNum"))
	{
            _arraylist.Add("UnReadNum");
            }
            		if(!_column_list.ContainsKey("UnReadNum"))
	{
	_column_list.Add("UnReadNum","未读邮件数");
            }



            if(!_list.ContainsKey("UnReadNum"))
	{
            _list.Add("UnReadNum",new CTableColumn("UnReadNum","","Int",5));
	}



        }

        public static CPara_20098 Instance()
        {
            return new CPara_20098();
        }
    }
}
