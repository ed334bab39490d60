/*
 * Holds the parameter set for the stat20054 query. It covers operator codes, a send-date range, a
 * receive-date range, a customer type and a pair of integer bounds. The public properties carry
 * the values. The private constructor fills the inherited collections with one entry per parameter
 * name, in a fixed order, so that each name's SQL type, direction, caption and column index stay
 * aligned. Callers obtain objects only through Instance() and then set the properties they need.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;
using System.Web.SessionState;
namespace PelteVio.Mail
{
    public class CPara_stat20054 : CParaBase
    {
        /// <summary>
        /// The four date values are kept as text starting at "1999-1-1", although the constructor
        /// registers them with SqlDbType.DateTime; the two integer bounds below start at 0.
        /// </summary>
        private string _OpCodes="";
        private string _DateSendF ="1999-1-1";
        private string _DateSendT ="1999-1-1";
        private string _DateRevF ="1999-1-1";
        private string _DateRevT ="1999-1-1";
        private string _CustType ="";
        private int _EmailNumMin;
        private int _EmailNumMax;

        public string OpCodes
        {
        get { return _OpCodes; }
        set { _OpCodes = value; }
        }

        public string DateSendF
        {
        get { return _DateSendF; }
        set { _DateSendF = value; }
        }

        public string DateSendT
        {
        get { return _DateSendT; }
        set { _DateSendT = value; }
        }

        public string DateRevF
        {
        get { return _DateRevF; }
        set { _DateRevF = value; }
        }

        public string DateRevT
        {
        get { return _DateRevT; }
        set { _DateRevT = value; }
        }

        public string CustType
        {
        get { return _CustType; }
        set { _CustType = value; }
        }

        public int EmailNumMin
        {
        get { return _EmailNumMin; }
        set { _EmailNumMin = value; }
        }

        public int EmailNumMax
        {
        get { return _EmailNumMax; }
        set { _EmailNumMax = value; }
        }


        private CPara_stat20054()
{

// _list, _column_list and _arraylist are created new here, so each instance starts with empty
// ones; the other two come from their own Instance() factories.
_propertycollection=ParaPropertyCollection.Instance();
_list=new Hashtable();
_column_list=new Hashtable();
_qurycollection=CQueryParaCollection.Instance();
_arraylist =new ArrayList();
// Every parameter goes through the same steps: a ParaProperty with direction and SQL type, its
// name in the ordered _arraylist, a caption in _column_list and a CTableColumn in _list. The
// ContainsKey checks stop Hashtable.Add from throwing ArgumentException on a repeated name;
// _propertycollection.Add has no such check.
_propertycollection.Add(new ParaProperty("OpCodes",ParameterDirection.Input,SqlDbType.VarChar));
if(!_arraylist.Contains("OpCodes")){_arraylist.Add("OpCodes");}
if(!_column_list.ContainsKey("OpCodes")){_column_list.Add("OpCodes","操作员");}
if(!_list.ContainsKey("OpCodes")){_list.Add("OpCodes",new CTableColumn("OpCodes","","VarChar",0));}
_propertycollection.Add(new ParaProperty("DateSendF",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("DateSendF")){_arraylist.Add("DateSendF");}
if(!_column_list.ContainsKey("DateSendF")){_column_list.Add("DateSendF","发送日期");}
// The last CTableColumn argument counts from 0 in registration order, from OpCodes 0 and DateSendF
// 1 up to OpCode 8, matching each name's place in _arraylist.
if(!_list.ContainsKey("DateSendF")){_list.Add("DateSendF",new CTableColumn("DateSendF","","DateTime",1));}
_propertycollection.Add(new ParaProperty("DateSendT",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("DateSendT")){_arraylist.Add("DateSendT");}
// Captions may repeat, as this one does for all three range ends; only the keys of _column_list
// must be unique.
if(!_column_list.ContainsKey("DateSendT")){_column_list.Add("DateSendT","至");}
if(!_list.ContainsKey("DateSendT")){_list.Add("DateSendT",new CTableColumn("DateSendT","","DateTime",2));}
_propertycollection.Add(new ParaProperty("DateRevF",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("DateRevF")){_arraylist.Add("DateRevF");}
if(!_column_list.ContainsKey("DateRevF")){_column_list.Add("DateRevF","接收日期");}
if(!_list.ContainsKey("DateRevF")){_list.Add("DateRevF",new CTableColumn("DateRevF","","DateTime",3));}
_propertycollection.Add(new ParaProperty("DateRevT",ParameterDirection.Input,SqlDbType.DateTime));
if(!_arraylist.Contains("DateRevT")){_arraylist.Add("DateRevT");}
if(!_column_list.ContainsKey("DateRevT")){_column_list.Add("DateRevT","至");}
if(!_list.ContainsKey("DateRevT")){_list.Add("DateRevT",new CTableColumn("DateRevT","","DateTime",4));}
_propertycollection.Add(new ParaProperty("CustType",ParameterDirection.Input,SqlDbType.VarChar));
// CustType is also added to _qurycollection and carries DictCustType where the plain inputs pass
// an empty string; _list receives an equal CTableColumn.
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustType","DictCustType","VarChar",5)));
if(!_arraylist.Contains("CustType")){_arraylist.Add("CustType");}
if(!_column_list.ContainsKey("CustType")){_column_list.Add("CustType","客户类型");}
if(!_list.ContainsKey("CustType")){_list.Add("CustType",new CTableColumn("CustType","DictCustType","VarChar",5));}
_propertycollection.Add(new ParaProperty("EmailNumMin",ParameterDirection.Input,SqlDbType.Int));
if(!_arraylist.Contains("EmailNumMin")){_arraylist.Add("EmailNumMin");}
if(!_column_list.ContainsKey("EmailNumMin")){_column_list.Add("EmailNumMin","邮件数");}
if(!_list.ContainsKey("EmailNumMin")){_list.Add("EmailNumMin",new CTableColumn("EmailNumMin","","Int",6));}
_propertycollection.Add(new ParaProperty("EmailNumMax",ParameterDirection.Input,SqlDbType.Int));
if(!_arraylist.Contains("EmailNumMax")){_arraylist.Add("EmailNumMax");}
if(!_column_list.ContainsKey("EmailNumMax")){_column_list.Add("EmailNumMax","至");}
if(!_list.ContainsKey("EmailNumMax")){_list.Add("EmailNumMax",new CTableColumn("EmailNumMax","","Int",7));}
// OpCode uses ParameterDirection.ReturnValue and has no property here; like CustType it goes into
// _qurycollection, with DictUser, and shares its caption with OpCodes.
_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.ReturnValue,SqlDbType.VarChar));
_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode","DictUser","VarChar",8)));
if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}
if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","DictUser","VarChar",8));}
}
        /// <summary>
        /// Each call builds and populates a new instance; nothing is cached between calls.
        /// </summary>
        public static CPara_stat20054 Instance()
        {
            return new CPara_stat20054();
        }
    }
}
