/*
 * Declares three input parameters for the CParaBase data layer: ID as Int, OpCode as VarChar and
 * ChildOpS as VarChar. The private constructor creates new tables and a list, and registers each
 * parameter in turn. It records the name in order, maps it to a column value, stores a
 * CTableColumn with a running position (1, 2, 3) and adds a ParaProperty. Instance is the only way
 * to build an object.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Customer
{
	/// <summary>
	///CPara_10104 的摘要说明。
	///</summary>
	public class CPara_10104 :CParaBase
	{
        #region 公共属性
        /// <summary>
        /// Backs ID, whose name matches the Int parameter that the constructor registers first.
        /// </summary>
        private int _ID =0;
        public int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
        #endregion	
		#region 参数
		private string _OpCode="";
		public string OpCode
		{
			get{return _OpCode;}
			set{_OpCode=value;}
		}
		/// <summary>
		/// ChildOpS has no column value of its own, because the constructor maps it to "OpCode".
		/// Two keys in the column map therefore hold the same value.
		/// </summary>
		private string _ChildOpS="";
		public string ChildOpS
		{
			get{return _ChildOpS;}
			set{_ChildOpS=value;}
		}
		#endregion
		#region 构造

		private CPara_10104()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
			_column_list=new Hashtable();
			_arraylist=new ArrayList();
			#region 对象初始化
			ParaProperty para=null;
			para=new ParaProperty("ID",ParameterDirection.Input,SqlDbType.Int);
			if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
			if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
			if(!_list.ContainsKey("ID")){
				_list.Add("ID",new CTableColumn("ID","","Int",1));}
			_propertycollection.Add(para);
			para=new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar);
			if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","OpCode");}
			if(!_list.ContainsKey("OpCode")){
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",2));}
			_propertycollection.Add(para);
			para=new ParaProperty("ChildOpS",ParameterDirection.Input,SqlDbType.VarChar);
			if(!_arraylist.Contains("ChildOpS")){_arraylist.Add("ChildOpS");}
			if(!_column_list.ContainsKey("ChildOpS")){_column_list.Add("ChildOpS","OpCode");}
			if(!_list.ContainsKey("ChildOpS")){
				_list.Add("ChildOpS",new CTableColumn("ChildOpS","","VarChar",3));}
			_propertycollection.Add(para);
			#endregion
		}
		public static CPara_10104 Instance()
		{
			return new CPara_10104(); 
		}
		#endregion
	}
}
