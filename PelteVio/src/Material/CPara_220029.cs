/*
 * Holds the nine settable values of a database call and, in the private constructor, registers
 * eleven parameter entries with direction, SQL type, display label and column numbers 1 to 11. The
 * first nine match the properties by name. The last two, sModChkCost and sOperateType, are
 * ReturnValue entries with no backing field or property in this class, yet they still go into the
 * name list, label table and column table. Instance builds a new object each time.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

    
namespace PelteVio.Material
{
	public class CPara_220029 : CParaBase
	{
		#region private memer
        /// <summary>
        /// Defaults are 0, empty text, a fixed date string and the character '0', so every property
        /// reads a non-null value until a caller assigns one.
        /// </summary>
        private int  _EditMode=0;
        private int  _AutoID=0;
        private int  _ProcessID=0;
        private int  _OperateType=0;
        private string  _ModifyContent="";
        /// <summary>
        /// This is kept as a string even though its entry is declared SqlDbType.DateTime, so
        /// whatever is assigned here is date text, not a DateTime value.
        /// </summary>
        private string  _dtModify="1999-1-1";
        private string  _OpCode="";
        private string  _OpName="";
        /// <summary>
        /// This single char is paired with a SqlDbType.Char entry and starts as the character '0',
        /// not the number 0.
        /// </summary>
        private char  _bModChkCost='0';
        #endregion
        #region public properties
        public int EditMode
        {
			get { return _EditMode; }
			set {_EditMode = value; }
        }
        public int AutoID
        {
			get { return _AutoID; }
			set {_AutoID = value; }
        }
        public int ProcessID
        {
			get { return _ProcessID; }
			set {_ProcessID = value; }
        }
        public int OperateType
        {
			get { return _OperateType; }
			set {_OperateType = value; }
        }
        public string ModifyContent
        {
			get { return _ModifyContent; }
			set {_ModifyContent = value; }
        }
        public string dtModify
        {
			get { return _dtModify; }
			set {_dtModify = value; }
        }
        public string OpCode
        {
			get { return _OpCode; }
			set {_OpCode = value; }
        }
        public string OpName
        {
			get { return _OpName; }
			set {_OpName = value; }
        }
        public char bModChkCost
        {
			get { return _bModChkCost; }
			set {_bModChkCost = value; }
        }
		#endregion
        #region constructor
		/// <summary>
		/// The pattern matches the other parameter classes: create the collections, then for each
		/// name add the ParaProperty, the ordered name, the label and the CTableColumn, skipping a
		/// name that is already present.
		/// </summary>
		private CPara_220029()
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
			
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			  _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("EditMode")){ _arraylist.Add("EditMode");}
                         if(!_column_list.ContainsKey("EditMode")){ _column_list.Add("EditMode","操作类型");}
                if(!_list.ContainsKey("EditMode")){ _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}

			  // AutoID is the only InputOutput entry here, so it can both send a value and receive
			  // one back through its parameter.
			  _propertycollection.Add(new ParaProperty("AutoID",ParameterDirection.InputOutput, SqlDbType.Int));                if(!_arraylist.Contains("AutoID")){ _arraylist.Add("AutoID");}
                         if(!_column_list.ContainsKey("AutoID")){ _column_list.Add("AutoID","自动ID");}
                if(!_list.ContainsKey("AutoID")){ _list.Add("AutoID",new CTableColumn("AutoID","","Int",2));}

			  _propertycollection.Add(new ParaProperty("ProcessID",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("ProcessID")){ _arraylist.Add("ProcessID");}
                         if(!_column_list.ContainsKey("ProcessID")){ _column_list.Add("ProcessID","加工费ID");}
                if(!_list.ContainsKey("ProcessID")){ _list.Add("ProcessID",new CTableColumn("ProcessID","","Int",3));}

			  // EditMode, OperateType and sOperateType share the same label text. Both Hashtables
			  // are keyed by name, not label, so the shared text causes no key clash.
			  _propertycollection.Add(new ParaProperty("OperateType",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("OperateType")){ _arraylist.Add("OperateType");}
                         if(!_column_list.ContainsKey("OperateType")){ _column_list.Add("OperateType","操作类型");}
                if(!_list.ContainsKey("OperateType")){ _list.Add("OperateType",new CTableColumn("OperateType","","Int",4));}

			  _propertycollection.Add(new ParaProperty("ModifyContent",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("ModifyContent")){ _arraylist.Add("ModifyContent");}
                         if(!_column_list.ContainsKey("ModifyContent")){ _column_list.Add("ModifyContent","修改内容");}
                if(!_list.ContainsKey("ModifyContent")){ _list.Add("ModifyContent",new CTableColumn("ModifyContent","","VarChar",5));}

			  // The column type text is DateTime, matching the SqlDbType, while the property
			  // itself holds a string.
			  _propertycollection.Add(new ParaProperty("dtModify",ParameterDirection.Input, SqlDbType.DateTime));                if(!_arraylist.Contains("dtModify")){ _arraylist.Add("dtModify");}
                         if(!_column_list.ContainsKey("dtModify")){ _column_list.Add("dtModify","修改日期");}
                if(!_list.ContainsKey("dtModify")){ _list.Add("dtModify",new CTableColumn("dtModify","","DateTime",6));}

			  _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("OpCode")){ _arraylist.Add("OpCode");}
                         if(!_column_list.ContainsKey("OpCode")){ _column_list.Add("OpCode","操作员");}
                if(!_list.ContainsKey("OpCode")){ _list.Add("OpCode",new CTableColumn("OpCode","","VarChar",7));}

			  _propertycollection.Add(new ParaProperty("OpName",ParameterDirection.Input, SqlDbType.VarChar));                if(!_arraylist.Contains("OpName")){ _arraylist.Add("OpName");}
                         if(!_column_list.ContainsKey("OpName")){ _column_list.Add("OpName","操作员姓名");}
                if(!_list.ContainsKey("OpName")){ _list.Add("OpName",new CTableColumn("OpName","","VarChar",8));}

			  // bModChkCost and sModChkCost carry the same label. Each is still a separate key
			  // because only names are used as keys.
			  _propertycollection.Add(new ParaProperty("bModChkCost",ParameterDirection.Input, SqlDbType.Char));                if(!_arraylist.Contains("bModChkCost")){ _arraylist.Add("bModChkCost");}
                         if(!_column_list.ContainsKey("bModChkCost")){ _column_list.Add("bModChkCost","更新核价");}
                if(!_list.ContainsKey("bModChkCost")){ _list.Add("bModChkCost",new CTableColumn("bModChkCost","","Char",9));}

			  // This ReturnValue entry has no property. It takes column number 10, which keeps the
			  // numbering continuous after the nine settable entries.
			  _propertycollection.Add(new ParaProperty("sModChkCost",ParameterDirection.ReturnValue, SqlDbType.VarChar));                if(!_arraylist.Contains("sModChkCost")){ _arraylist.Add("sModChkCost");}
                         if(!_column_list.ContainsKey("sModChkCost")){ _column_list.Add("sModChkCost","更新核价");}
                if(!_list.ContainsKey("sModChkCost")){ _list.Add("sModChkCost",new CTableColumn("sModChkCost","","VarChar",10));}

			  // This is the second ReturnValue entry and the last, number 11. With it, _arraylist
			  // holds eleven names, two more than the class has properties.
			  _propertycollection.Add(new ParaProperty("sOperateType",ParameterDirection.ReturnValue, SqlDbType.VarChar));                if(!_arraylist.Contains("sOperateType")){ _arraylist.Add("sOperateType");}
                         if(!_column_list.ContainsKey("sOperateType")){ _column_list.Add("sOperateType","操作类型");}
                if(!_list.ContainsKey("sOperateType")){ _list.Add("sOperateType",new CTableColumn("sOperateType","","VarChar",11));}

			
		}
		#endregion
		#region static method
        /// <summary>
        /// Returns a newly constructed object with all eleven entries registered; nothing is cached
        /// between calls.
        /// </summary>
        public static CPara_220029 Instance()
        {
			return new CPara_220029();
		}
		#endregion
	}
}
