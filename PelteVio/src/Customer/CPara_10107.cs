/*
 * Declares four input parameters in this order: EditMode (Int), LinkEmail (VarChar), OpCode
 * (VarChar) and ID (Int). The private constructor registers each one in sequence, adding it to the
 * name list and the column map, storing a CTableColumn with positions 1 to 4, and adding a
 * ParaProperty. Because the positions follow registration order, a parameter appended later would
 * take position 5.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	///CPara_10107 的摘要说明。
	///</summary>
	public class CPara_10107 :CParaBase
	{
		#region 参数
		private int _EditMode;
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode=value;}
		}
		private string _LinkEmail="";
		public string LinkEmail
		{
			get{return _LinkEmail;}
			set{_LinkEmail=value;}
		}
		private string _OpCode="";
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
        /// <summary>
        /// ID is declared last and registered last, so its CTableColumn gets position 4.
        /// </summary>
        private int _ID = 0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
		#endregion
		#region 构造

		private CPara_10107()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			#region 对象初始化
			ParaProperty para=null;
			para=new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int);
			if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
			if(!_list.ContainsKey("EditMode")){
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
			_propertycollection.Add(para);
			para=new ParaProperty("LinkEmail",ParameterDirection.Input,SqlDbType.VarChar);
			if(!_arraylist.Contains("LinkEmail")){_arraylist.Add("LinkEmail");}
			// LinkEmail maps to "EMail" and OpCode maps to a Chinese label. For these two, the key
			// in _column_list differs from its value, while EditMode and ID map to themselves.
			if(!_column_list.ContainsKey("LinkEmail")){_column_list.Add("LinkEmail","EMail");}
			if(!_list.ContainsKey("LinkEmail")){
				_list.Add("LinkEmail",new CTableColumn("LinkEmail","","VarChar",2));}
			_propertycollection.Add(para);
			para=new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar);
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","业务员");}
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));}
			_propertycollection.Add(para);
            para = new ParaProperty("ID", ParameterDirection.Input, SqlDbType.Int);
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 4)); }
            _propertycollection.Add(para);
			#endregion
		}
		/// <summary>
		/// Each call builds a new object through the private constructor.
		/// </summary>
		public static CPara_10107 Instance()
		{
			return new CPara_10107(); 
		}
		#endregion
	}
}
