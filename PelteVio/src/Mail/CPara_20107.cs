/*
 * Describes eight parameters of a call: an EditMode switch, an ID that is InputOutput, an operator
 * code, and sending settings. The settings are the count per batch, the interval, two Char flags
 * and a thread limit. Instance() is the only entry point and returns a newly built object. The
 * private constructor registers the eight names, in property order, in the parameter collection,
 * the ordered name list, the label table and the column table, with ordinals 1 to 8. The
 * properties are plain fields with 0 or "" defaults, and the constructor does not read them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;

namespace PelteVio.Mail
{
    public class CPara_20107: CParaBase
    {
        private int _EditMode;
	public	int	EditMode
	{
            get{	return _EditMode;	 }
            set{	 _EditMode=value;	 }
	}
        private int _ID;
	public	int	ID
	{
            get{	return _ID;	 }
            set{	 _ID=value;	 }
	}
        private string _OpCode = "";
	public	string	OpCode
	{
            get{	return _OpCode;	 }
            set{	 _OpCode=value;	 }
	}
        /// <summary>
        /// EveryNum and Interval are independent ints. The label on Interval gives its unit as
        /// seconds, so 30 means a 30-second gap.
        /// </summary>
        private int _EveryNum;
	public	int	EveryNum
	{
            get{	return _EveryNum;	 }
            set{	 _EveryNum=value;	 }
	}
        private int _Interval;
	public	int	Interval
	{
            get{	return _Interval;	 }
            set{	 _Interval=value;	 }
	}
        /// <summary>
        /// ChangeSubject and ChangeSmtp hold strings but are registered as SqlDbType.Char, matching
        /// their "Char" column type. Both have empty labels.
        /// </summary>
        private string _ChangeSubject = "";
	public	string	ChangeSubject
	{
            get{	return _ChangeSubject;	 }
            set{	 _ChangeSubject=value;	 }
	}
        private string _ChangeSmtp = "";
	public	string	ChangeSmtp
	{
            get{	return _ChangeSmtp;	 }
            set{	 _ChangeSmtp=value;	 }
	}
        /// <summary>
        /// MaxThread is sent as a plain Int. Nothing here bounds it, so 0 or a negative number
        /// passes through unchanged.
        /// </summary>
        private int _MaxThread;
	public	int	MaxThread
	{
            get{	return _MaxThread;	 }
            set{	 _MaxThread=value;	 }
	}

		
        /// <summary>
        /// Creates the hashtables and the list fresh for this object before registering, so names
        /// added here never appear in another instance's lists.
        /// </summary>
        private CPara_20107()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            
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



            
            // ID is the one InputOutput parameter and is placed second. Whatever comes back for it
            // is not copied into _ID by this file.
            _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            		if(!_arraylist.Contains("ID"))
	{
            _arraylist.Add("ID");
            }
            		if(!_column_list.ContainsKey("ID"))
	{
	_column_list.Add("ID","ID");
            }



            if(!_list.ContainsKey("ID"))
	{
            _list.Add("ID",new CTableColumn("ID","","Int",2));
	}



            
            _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
            		if(!_arraylist.Contains("OpCode"))
	{
            _arraylist.Add("OpCode");
            }
            		if(!_column_list.ContainsKey("OpCode"))
	{
	_column_list.Add("OpCode","OpCode");
            }



            if(!_list.ContainsKey("OpCode"))
	{
            _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
	}



            
            _propertycollection.Add(new ParaProperty("EveryNum",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("EveryNum"))
	{
            _arraylist.Add("EveryNum");
            }
            		if(!_column_list.ContainsKey("EveryNum"))
	{
	_column_list.Add("EveryNum","每次几封");
            }



            if(!_list.ContainsKey("EveryNum"))
	{
            _list.Add("EveryNum",new CTableColumn("EveryNum","","Int",4));
	}



            
            _propertycollection.Add(new ParaProperty("Interval",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("Interval"))
	{
            _arraylist.Add("Interval");
            }
            		if(!_column_list.ContainsKey("Interval"))
	{
	_column_list.Add("Interval","间隔时间(秒)");
            }



            if(!_list.ContainsKey("Interval"))
	{
            _list.Add("Interval",new CTableColumn("Interval","","Int",5));
	}



            
            // ChangeSubject is the first of two Char parameters, with ordinal 6. ChangeSmtp
            // follows with ordinal 7.
            _propertycollection.Add(new ParaProperty("ChangeSubject",ParameterDirection.Input,SqlDbType.Char));
            		if(!_arraylist.Contains("ChangeSubject"))
	{
            _arraylist.Add("ChangeSubject");
            }
            		if(!_column_list.ContainsKey("ChangeSubject"))
	{
	_column_list.Add("ChangeSubject","");
            }



            if(!_list.ContainsKey("ChangeSubject"))
	{
            _list.Add("ChangeSubject",new CTableColumn("ChangeSubject","","Char",6));
	}



            
            _propertycollection.Add(new ParaProperty("ChangeSmtp",ParameterDirection.Input,SqlDbType.Char));
            		if(!_arraylist.Contains("ChangeSmtp"))
	{
            _arraylist.Add("ChangeSmtp");
            }
            		if(!_column_list.ContainsKey("ChangeSmtp"))
	{
	_column_list.Add("ChangeSmtp","");
            }



            if(!_list.ContainsKey("ChangeSmtp"))
	{
            _list.Add("ChangeSmtp",new CTableColumn("ChangeSmtp","","Char",7));
	}



            
            // MaxThread is registered last with ordinal 8, so _arraylist ends with MaxThread and
            // holds eight entries.
            _propertycollection.Add(new ParaProperty("MaxThread",ParameterDirection.Input,SqlDbType.Int));
            		if(!_arraylist.Contains("MaxThread"))
	{
            _arraylist.Add("MaxThread");
            }
            		if(!_column_list.ContainsKey("MaxThread"))
	{
	_column_list.Add("MaxThread","最大线程数");
            }



            if(!_list.ContainsKey("MaxThread"))
	{
            _list.Add("MaxThread",new CTableColumn("MaxThread","","Int",8));
	}



        }

        /// <summary>
        /// Each call returns a new instance with its own registrations.
        /// </summary>
        public static CPara_20107 Instance()
        {
            return new CPara_20107();
        }
    }
}
