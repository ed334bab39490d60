/*
 * Describes a three-parameter call keyed on a sender address. FromAddr goes in as a VarChar, while
 * OpCode and InnerType are InputOutput, so the call can return an operator code and an integer
 * type through them. The private constructor, reached through Instance(), registers the three
 * names with ordinals 1 to 3 in the parameter collection, the ordered list, the label table and
 * the column table.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20110: CParaBase
    {
        /// <summary>
        /// FromAddr is the only pure Input parameter, and its label marks it as the sender's email
        /// address.
        /// </summary>
        private string _FromAddr = "";
	public	string	FromAddr
	{
            get{	return _FromAddr;	 }
            set{	 _FromAddr=value;	 }
	}
        private string _OpCode = "";
	public	string	OpCode
	{
            get{	return _OpCode;	 }
            set{	 _OpCode=value;	 }
	}
        private int _InnerType;
	public	int	InnerType
	{
            get{	return _InnerType;	 }
            set{	 _InnerType=value;	 }
	}

		
        private CPara_20110()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            
            _propertycollection.Add(new ParaProperty("FromAddr",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("FromAddr"))
	{
            _arraylist.Add("FromAddr");
            }
            		if(!_column_list.ContainsKey("FromAddr"))
	{
	_column_list.Add("FromAddr","发件人email地址");
            }



            if(!_list.ContainsKey("FromAddr"))
	{
            _list.Add("FromAddr",new CTableColumn("FromAddr","","VarChar",1));
	}



            
            // OpCode is InputOutput, and its label marks it as the returned operator. The value
            // sent in may be replaced by the result in the parameter collection, but _OpCode
            // itself is not updated here.
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.InputOutput,SqlDbType.VarChar));
            		if(!_arraylist.Contains("OpCode"))
	{
            _arraylist.Add("OpCode");
            }
            		if(!_column_list.ContainsKey("OpCode"))
	{
	_column_list.Add("OpCode","返回操作员");
            }



            if(!_list.ContainsKey("OpCode"))
	{
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));
	}



            
            // InnerType is also InputOutput, with ordinal 3. Its field starts at 0, so a caller
            // that never sets it sends 0 in.
            _propertycollection.Add(new ParaProperty("InnerType",ParameterDirection.InputOutput,SqlDbType.Int));
            		if(!_arraylist.Contains("InnerType"))
	{
            _arraylist.Add("InnerType");
            }
            		if(!_column_list.ContainsKey("InnerType"))
	{
	_column_list.Add("InnerType","类型");
            }



            if(!_list.ContainsKey("InnerType"))
	{
            _list.Add("InnerType",new CTableColumn("InnerType","","Int",3));
	}



        }

        public static CPara_20110 Instance()
        {
            return new CPara_20110();
        }
    }
}
