/*
 * Collects the thirteen values of one database call and, in the private constructor, registers one
 * matching entry per field with direction, SQL type, display label and column numbers 1 to 13. All
 * entries are Input except ID, which is InputOutput. Several string fields come in pairs that
 * differ by a C or E suffix or a From prefix. Each one is an independent entry, so nothing here
 * keeps a pair in step. Instance returns a new, fully registered object on every call.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

    
namespace PelteVio.Material
{
	public class CPara_220031 : CParaBase
	{
		#region private memer
        /// <summary>
        /// Numbers default to 0, text to an empty string and the flag to '0', so a read before
        /// assignment never gives null.
        /// </summary>
        private int  _EditMode=0;
        private int  _ID=0;
        private int  _MainID=0;
        private string  _FieldCName="";
        private string  _FieldEName="";
        private string  _TableName="";
        private string  _FromFieldCName="";
        private string  _FromFieldEName="";
        private string  _FromTableName="";
        /// <summary>
        /// Stored as a char and registered as SqlDbType.Char. The default is the character '0', not
        /// the integer 0.
        /// </summary>
        private char  _bIsCalculateField='0';
        private string  _FormulaC="";
        private string  _FormulaE="";
        /// <summary>
        /// SortID is the last field and gets the last column number, 13.
        /// </summary>
        private int  _SortID=0;

        #endregion
        #region public properties
        /// <summary>
        /// These are plain accessors with no validation; each name matches the parameter name
        /// registered for it below, spelling and case included.
        /// </summary>
        public int EditMode
        {
			get { return _EditMode; }
			set {_EditMode = value; }
        }
        public int ID
        {
			get { return _ID; }
			set {_ID = value; }
        }
        public int MainID
        {
			get { return _MainID; }
			set {_MainID = value; }
        }
        public string FieldCName
        {
			get { return _FieldCName; }
			set {_FieldCName = value; }
        }
        public string FieldEName
        {
			get { return _FieldEName; }
			set {_FieldEName = value; }
        }
        public string TableName
        {
			get { return _TableName; }
			set {_TableName = value; }
        }
        public string FromFieldCName
        {
			get { return _FromFieldCName; }
			set {_FromFieldCName = value; }
        }
        public string FromFieldEName
        {
			get { return _FromFieldEName; }
			set {_FromFieldEName = value; }
        }
        public string FromTableName
        {
			get { return _FromTableName; }
			set {_FromTableName = value; }
        }
        public char bIsCalculateField
        {
			get { return _bIsCalculateField; }
			set {_bIsCalculateField = value; }
        }
        public string FormulaC
        {
			get { return _FormulaC; }
			set {_FormulaC = value; }
        }
        public string FormulaE
        {
			get { return _FormulaE; }
			set {_FormulaE = value; }
        }
        public int SortID
        {
			get { return _SortID; }
			set {_SortID = value; }
        }
		#endregion
        #region constructor
		/// <summary>
		/// Registration order fixes the numbers: EditMode gets 1 and SortID gets 13, and _arraylist
		/// receives the names in the same order. The numbers are literals, so inserting a block
		/// mid-sequence leaves the later numbers as they are unless they are edited too.
		/// </summary>
		private CPara_220031()
		{
			_propertycollection = ParaPropertyCollection.Instance();
            // _qurycollection is created, but no entry in this class is added to it.
            _qurycollection = CQueryParaCollection.Instance();
			
			// The three collections are created before the first Add, and every step below depends
			// on them being non-null.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			  _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("EditMode")){ _arraylist.Add("EditMode");}
                         if(!_column_list.ContainsKey("EditMode")){ _column_list.Add("EditMode","操作类型");}
                if(!_list.ContainsKey("EditMode")){ _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}

			  // ID is the one InputOutput entry, so its parameter can carry a value back as well
			  // as in.
			  _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput, SqlDbType.Int));                if(!_arraylist.Contains("ID")){ _arraylist.Add("ID");}
                         if(!_column_list.ContainsKey("ID")){ _column_list.Add("ID","自动ID");}
                if(!_list.ContainsKey("ID")){ _list.Add("ID",new CTableColumn("ID","","Int",2));}

			  _propertycollection.Add(new ParaProperty("MainID",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("MainID")){ _arraylist.Add("MainID");}
                         if(!_column_list.ContainsKey("MainID")){ _column_list.Add("MainID","主表ID");}
                if(!_list.ContainsKey("MainID")){ _list.Add("MainID",new CTableColumn("MainID","","Int",3));}

			  // VarChar entries are given only a name, a direction and a type, with no length at
			  // this point.
			  _propertycollection.Add(new ParaProperty("FieldCName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FieldCName")){ _arraylist.Add("FieldCName");}
                         if(!_column_list.ContainsKey("FieldCName")){ _column_list.Add("FieldCName","更新字段名称");}
                if(!_list.ContainsKey("FieldCName")){ _list.Add("FieldCName",new CTableColumn("FieldCName","","VarChar",4));}

			  _propertycollection.Add(new ParaProperty("FieldEName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FieldEName")){ _arraylist.Add("FieldEName");}
                         if(!_column_list.ContainsKey("FieldEName")){ _column_list.Add("FieldEName","更新字段英文名称");}
                if(!_list.ContainsKey("FieldEName")){ _list.Add("FieldEName",new CTableColumn("FieldEName","","VarChar",5));}

			  // TableName and FromTableName, numbers 6 and 9, are separate entries with nothing
			  // here linking their values.
			  _propertycollection.Add(new ParaProperty("TableName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("TableName")){ _arraylist.Add("TableName");}
                         if(!_column_list.ContainsKey("TableName")){ _column_list.Add("TableName","更新表名称");}
                if(!_list.ContainsKey("TableName")){ _list.Add("TableName",new CTableColumn("TableName","","VarChar",6));}

			  _propertycollection.Add(new ParaProperty("FromFieldCName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FromFieldCName")){ _arraylist.Add("FromFieldCName");}
                         if(!_column_list.ContainsKey("FromFieldCName")){ _column_list.Add("FromFieldCName","源头字段名称");}
                if(!_list.ContainsKey("FromFieldCName")){ _list.Add("FromFieldCName",new CTableColumn("FromFieldCName","","VarChar",7));}

			  _propertycollection.Add(new ParaProperty("FromFieldEName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FromFieldEName")){ _arraylist.Add("FromFieldEName");}
                         if(!_column_list.ContainsKey("FromFieldEName")){ _column_list.Add("FromFieldEName","源头字段英文名称");}
                if(!_list.ContainsKey("FromFieldEName")){ _list.Add("FromFieldEName",new CTableColumn("FromFieldEName","","VarChar",8));}

			  _propertycollection.Add(new ParaProperty("FromTableName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FromTableName")){ _arraylist.Add("FromTableName");}
                         if(!_column_list.ContainsKey("FromTableName")){ _column_list.Add("FromTableName","源头表名称");}
                if(!_list.ContainsKey("FromTableName")){ _list.Add("FromTableName",new CTableColumn("FromTableName","","VarChar",9));}

			  // The Char type here matches the char field, and the column type text is spelled
			  // Char to agree.
			  _propertycollection.Add(new ParaProperty("bIsCalculateField",ParameterDirection.Input, SqlDbType.Char));                if(!_arraylist.Contains("bIsCalculateField")){ _arraylist.Add("bIsCalculateField");}
                         if(!_column_list.ContainsKey("bIsCalculateField")){ _column_list.Add("bIsCalculateField","是否计算字段");}
                if(!_list.ContainsKey("bIsCalculateField")){ _list.Add("bIsCalculateField",new CTableColumn("bIsCalculateField","","Char",10));}

			  // FormulaC and FormulaE are two independent VarChar entries, numbers 11 and 12.
			  // Setting one leaves the other unchanged.
			  _propertycollection.Add(new ParaProperty("FormulaC",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FormulaC")){ _arraylist.Add("FormulaC");}
                         if(!_column_list.ContainsKey("FormulaC")){ _column_list.Add("FormulaC","计算公式");}
                if(!_list.ContainsKey("FormulaC")){ _list.Add("FormulaC",new CTableColumn("FormulaC","","VarChar",11));}

			  _propertycollection.Add(new ParaProperty("FormulaE",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("FormulaE")){ _arraylist.Add("FormulaE");}
                         if(!_column_list.ContainsKey("FormulaE")){ _column_list.Add("FormulaE","计算公式英文");}
                if(!_list.ContainsKey("FormulaE")){ _list.Add("FormulaE",new CTableColumn("FormulaE","","VarChar",12));}

			  // This is the final entry. Its number 13 equals the count of fields, which holds
			  // only while every field is registered exactly once.
			  _propertycollection.Add(new ParaProperty("SortID",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("SortID")){ _arraylist.Add("SortID");}
                         if(!_column_list.ContainsKey("SortID")){ _column_list.Add("SortID","序号");}
                if(!_list.ContainsKey("SortID")){ _list.Add("SortID",new CTableColumn("SortID","","Int",13));}

			
		}
		#endregion
		#region static method
        /// <summary>
        /// Returns a new object each call, with its own collections filled by the constructor.
        /// </summary>
        public static CPara_220031 Instance()
        {
			return new CPara_220031();
		}
		#endregion
	}
}
