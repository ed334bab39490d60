/*
 * Describes the fifteen parameters of a rule call: an EditMode switch, the rule ID, name,
 * condition, operator, value and action, then a destination customer, contact, box and text, two
 * operator codes, a public flag and a sort position. Every parameter is ParameterDirection.Input
 * except RuleID, which is InputOutput. Each property is a plain backing field. The private
 * constructor, reached only through Instance(), registers the same fifteen names in the parameter
 * collection, the ordered name list, the label table and the column table, numbering the columns 1
 * to 15 in the order written.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20103: CParaBase
    {
        /// <summary>
        /// EditMode is an int registered as the first Input parameter and defaults to 0 if never
        /// set. The values it can take are not interpreted anywhere in this class.
        /// </summary>
        private int _EditMode;
	public	int	EditMode
	{
            get{	return _EditMode;	 }
            set{	 _EditMode=value;	 }
	}
        /// <summary>
        /// RuleID is the only InputOutput parameter here. A value sent back for it arrives through
        /// the parameter collection, because nothing in this file writes to _RuleID.
        /// </summary>
        private int _RuleID;
	public	int	RuleID
	{
            get{	return _RuleID;	 }
            set{	 _RuleID=value;	 }
	}
        /// <summary>
        /// The string fields start as "" rather than null. Reading RuleName, RuleValue, DesInfo,
        /// InnerOpCode, OpCode or IsPublic on a fresh object yields null only if a caller assigned
        /// null.
        /// </summary>
        private string _RuleName = "";
	public	string	RuleName
	{
            get{	return _RuleName;	 }
            set{	 _RuleName=value;	 }
	}
        /// <summary>
        /// RuleCondition, RuleOper and RuleAction are ints sent as SqlDbType.Int. This class passes
        /// their codes through without checking or interpreting them.
        /// </summary>
        private int _RuleCondition;
	public	int	RuleCondition
	{
            get{	return _RuleCondition;	 }
            set{	 _RuleCondition=value;	 }
	}
        private int _RuleOper;
	public	int	RuleOper
	{
            get{	return _RuleOper;	 }
            set{	 _RuleOper=value;	 }
	}
        private string _RuleValue = "";
	public	string	RuleValue
	{
            get{	return _RuleValue;	 }
            set{	 _RuleValue=value;	 }
	}
        private int _RuleAction;
	public	int	RuleAction
	{
            get{	return _RuleAction;	 }
            set{	 _RuleAction=value;	 }
	}
        private int _DesCustID;
	public	int	DesCustID
	{
            get{	return _DesCustID;	 }
            set{	 _DesCustID=value;	 }
	}
        private int _DesLinkID;
	public	int	DesLinkID
	{
            get{	return _DesLinkID;	 }
            set{	 _DesLinkID=value;	 }
	}
        private int _DesBoxID;
	public	int	DesBoxID
	{
            get{	return _DesBoxID;	 }
            set{	 _DesBoxID=value;	 }
	}
        private string _DesInfo = "";
	public	string	DesInfo
	{
            get{	return _DesInfo;	 }
            set{	 _DesInfo=value;	 }
	}
        private string _InnerOpCode = "";
	public	string	InnerOpCode
	{
            get{	return _InnerOpCode;	 }
            set{	 _InnerOpCode=value;	 }
	}
        private string _OpCode = "";
	public	string	OpCode
	{
            get{	return _OpCode;	 }
            set{	 _OpCode=value;	 }
	}
        /// <summary>
        /// IsPublic is a string property but is registered as SqlDbType.Char with column type
        /// "Char", so its value is sent as a fixed-length character parameter.
        /// </summary>
        private string _IsPublic = "";
	public	string	IsPublic
	{
            get{	return _IsPublic;	 }
            set{	 _IsPublic=value;	 }
	}
        /// <summary>
        /// SortID is registered last, with ordinal 15 and an empty label.
        /// </summary>
        private int _SortID;
	public	int	SortID
	{
            get{	return _SortID;	 }
            set{	 _SortID=value;	 }
	}

		
        /// <summary>
        /// The constructor is private, so objects come only from Instance(). _list, _column_list
        /// and _arraylist are created new for each object before any name is added.
        /// </summary>
        private CPara_20103()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            
            // Each block follows the same four steps. Hashtable.Add throws on a duplicate key, so
            // the ContainsKey checks stop a repeated name from failing construction. The Contains
            // check keeps _arraylist free of duplicates.
            _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("EditMode"))
	{
            _arraylist.Add("EditMode");
            }
            		if(!_column_list.ContainsKey("EditMode"))
	{
	_column_list.Add("EditMode","EditMode");
            }



            if(!_list.ContainsKey("EditMode"))
	{
            _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
	}



            
            // RuleID is labelled simply "ID". Its ordinal 2 matches its position in _arraylist
            // plus one, and the two stay in step only while blocks keep this order.
            _propertycollection.Add(new ParaProperty("RuleID",ParameterDirection.InputOutput,SqlDbType.Int));
            		if(!_arraylist.Contains("RuleID"))
	{
            _arraylist.Add("RuleID");
            }
            		if(!_column_list.ContainsKey("RuleID"))
	{
	_column_list.Add("RuleID","ID");
            }



            if(!_list.ContainsKey("RuleID"))
	{
            _list.Add("RuleID",new CTableColumn("RuleID","","Int",2));
	}



            
            // RuleName is the first VarChar parameter. The column type string "VarChar" mirrors
            // the SqlDbType name, and the two have to be changed together.
            _propertycollection.Add(new ParaProperty("RuleName",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("RuleName"))
	{
            _arraylist.Add("RuleName");
            }
            		if(!_column_list.ContainsKey("RuleName"))
	{
	_column_list.Add("RuleName","规则名称");
            }



            if(!_list.ContainsKey("RuleName"))
	{
            _list.Add("RuleName",new CTableColumn("RuleName","","VarChar",3));
	}



            
            _propertycollection.Add(new ParaProperty("RuleCondition",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("RuleCondition"))
	{
            _arraylist.Add("RuleCondition");
            }
            		if(!_column_list.ContainsKey("RuleCondition"))
	{
	_column_list.Add("RuleCondition","条件");
            }



            if(!_list.ContainsKey("RuleCondition"))
	{
            _list.Add("RuleCondition",new CTableColumn("RuleCondition","","Int",4));
	}



            
            _propertycollection.Add(new ParaProperty("RuleOper",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("RuleOper"))
	{
            _arraylist.Add("RuleOper");
            }
            		if(!_column_list.ContainsKey("RuleOper"))
	{
	_column_list.Add("RuleOper","操作符");
            }



            if(!_list.ContainsKey("RuleOper"))
	{
            _list.Add("RuleOper",new CTableColumn("RuleOper","","Int",5));
	}



            
            _propertycollection.Add(new ParaProperty("RuleValue",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("RuleValue"))
	{
            _arraylist.Add("RuleValue");
            }
            		if(!_column_list.ContainsKey("RuleValue"))
	{
	_column_list.Add("RuleValue","值");
            }



            if(!_list.ContainsKey("RuleValue"))
	{
            _list.Add("RuleValue",new CTableColumn("RuleValue","","VarChar",6));
	}



            
            _propertycollection.Add(new ParaProperty("RuleAction",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("RuleAction"))
	{
            _arraylist.Add("RuleAction");
            }
            		if(!_column_list.ContainsKey("RuleAction"))
	{
	_column_list.Add("RuleAction","动作");
            }



            if(!_list.ContainsKey("RuleAction"))
	{
            _list.Add("RuleAction",new CTableColumn("RuleAction","","Int",7));
	}



            
            // DesCustID, DesLinkID and DesBoxID are Int inputs and DesInfo is a VarChar. They are
            // numbered 8 to 11 in that order.
            _propertycollection.Add(new ParaProperty("DesCustID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("DesCustID"))
	{
            _arraylist.Add("DesCustID");
            }
            		if(!_column_list.ContainsKey("DesCustID"))
	{
	_column_list.Add("DesCustID","目标客户");
            }



            if(!_list.ContainsKey("DesCustID"))
	{
            _list.Add("DesCustID",new CTableColumn("DesCustID","","Int",8));
	}



            
            _propertycollection.Add(new ParaProperty("DesLinkID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("DesLinkID"))
	{
            _arraylist.Add("DesLinkID");
            }
            		if(!_column_list.ContainsKey("DesLinkID"))
	{
	_column_list.Add("DesLinkID","目标联系人");
            }



            if(!_list.ContainsKey("DesLinkID"))
	{
            _list.Add("DesLinkID",new CTableColumn("DesLinkID","","Int",9));
	}



            
            _propertycollection.Add(new ParaProperty("DesBoxID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("DesBoxID"))
	{
            _arraylist.Add("DesBoxID");
            }
            		if(!_column_list.ContainsKey("DesBoxID"))
	{
	_column_list.Add("DesBoxID","目标自定义箱");
            }



            if(!_list.ContainsKey("DesBoxID"))
	{
            _list.Add("DesBoxID",new CTableColumn("DesBoxID","","Int",10));
	}



            
            _propertycollection.Add(new ParaProperty("DesInfo",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("DesInfo"))
	{
            _arraylist.Add("DesInfo");
            }
            		if(!_column_list.ContainsKey("DesInfo"))
	{
	_column_list.Add("DesInfo","目标");
            }



            if(!_list.ContainsKey("DesInfo"))
	{
            _list.Add("DesInfo",new CTableColumn("DesInfo","","VarChar",11));
	}



            
            // InnerOpCode and OpCode are separate VarChar inputs with distinct labels. Swapping
            // their blocks would swap their ordinals 12 and 13.
            _propertycollection.Add(new ParaProperty("InnerOpCode",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("InnerOpCode"))
	{
            _arraylist.Add("InnerOpCode");
            }
            		if(!_column_list.ContainsKey("InnerOpCode"))
	{
	_column_list.Add("InnerOpCode","内部联系人");
            }



            if(!_list.ContainsKey("InnerOpCode"))
	{
            _list.Add("InnerOpCode",new CTableColumn("InnerOpCode","","VarChar",12));
	}



            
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
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",13));
	}



            
            _propertycollection.Add(new ParaProperty("IsPublic",ParameterDirection.Input,SqlDbType.Char));
            		if(!_arraylist.Contains("IsPublic"))
	{
            _arraylist.Add("IsPublic");
            }
            		if(!_column_list.ContainsKey("IsPublic"))
	{
	_column_list.Add("IsPublic","是否为通用设置");
            }



            if(!_list.ContainsKey("IsPublic"))
	{
            _list.Add("IsPublic",new CTableColumn("IsPublic","","Char",14));
	}



            
            _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("SortID"))
	{
            _arraylist.Add("SortID");
            }
            		if(!_column_list.ContainsKey("SortID"))
	{
	// SortID's label is the empty string, so a display built from _column_list has no caption text
	// for it.
	_column_list.Add("SortID","");
            }



            if(!_list.ContainsKey("SortID"))
	{
            _list.Add("SortID",new CTableColumn("SortID","","Int",15));
	}



        }

        /// <summary>
        /// Returns a new, fully registered object on every call. No instance is cached.
        /// </summary>
        public static CPara_20103 Instance()
        {
            return new CPara_20103();
        }
    }
}
