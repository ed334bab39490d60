/*
 * Defines the parameters for a database call that takes an operator code and a customer ID as
 * inputs. It also lists LinkID, LinkName and LinkEmail with ReturnValue direction. Only the two
 * inputs have backing properties on this class; the other three exist only as registrations in the
 * inherited collections. Instance() is the sole way to create one.
 */
using System;
using System.Data;
using BranoMex.SDK;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Customer
{
    public class CPara_10071 : CParaBase
    {
        private string _OpCode = "";
        public string OpCode
        {
            get { return _OpCode; }
            set { _OpCode = value; }
        }

        /// <summary>
        /// Defaults to 0. It is registered second, with ordinal 2.
        /// </summary>
        private int _CustID = 0;
        public int CustID
        {
            get { return _CustID; }
            set { _CustID = value; }
        }

        /// <summary>
        /// The ordinals assigned are 1, 2, 3, 5 and 6. LinkName takes 5 and LinkEmail takes 6, so
        /// no entry carries 4.
        /// </summary>
        private CPara_10071()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCode")) _arraylist.Add("OpCode");
            if (!_column_list.ContainsKey("OpCode")) _column_list.Add("OpCode","");
            if (!_list.ContainsKey("OpCode")) _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
            
            _propertycollection.Add(new ParaProperty("CustID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CustID")) _arraylist.Add("CustID");
            if (!_column_list.ContainsKey("CustID")) _column_list.Add("CustID","所属客户ID");
            if (!_list.ContainsKey("CustID")) _list.Add("CustID",new CTableColumn("CustID","","Int",2));
            
            // These are three consecutive ReturnValue entries, one Int and two VarChar. Each is
            // added to the property collection without a check, and to the other three collections
            // only if its name is new.
            _propertycollection.Add(new ParaProperty("LinkID",ParameterDirection.ReturnValue,SqlDbType.Int));
            if (!_arraylist.Contains("LinkID")) _arraylist.Add("LinkID");
            if (!_column_list.ContainsKey("LinkID")) _column_list.Add("LinkID","联系人ID");
            if (!_list.ContainsKey("LinkID")) _list.Add("LinkID",new CTableColumn("LinkID","","Int",3));
            
            _propertycollection.Add(new ParaProperty("LinkName",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkName")) _arraylist.Add("LinkName");
            if (!_column_list.ContainsKey("LinkName")) _column_list.Add("LinkName","联系人姓名");
            if (!_list.ContainsKey("LinkName")) _list.Add("LinkName",new CTableColumn("LinkName","","VarChar",5));
            
            _propertycollection.Add(new ParaProperty("LinkEmail",ParameterDirection.ReturnValue,SqlDbType.VarChar));
            if (!_arraylist.Contains("LinkEmail")) _arraylist.Add("LinkEmail");
            if (!_column_list.ContainsKey("LinkEmail")) _column_list.Add("LinkEmail","邮件地址");
            if (!_list.ContainsKey("LinkEmail")) _list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",6));
            
        }

        /// <summary>
        /// Builds a new object on each call.
        /// </summary>
        public static CPara_10071 Instance()
        {
            return new CPara_10071();
        }
    }
}
