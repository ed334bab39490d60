/*
 * Holds three values, EditMode, CreditID and Memo, as a parameter object. Each is registered in
 * the inherited collections as a typed input parameter, a name in order, a caption and a
 * CTableColumn with its 1-based position. No value is InputOutput, and none is added to the query
 * collection.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	/// <summary>
	/// 信用证删除参数类
	/// </summary>
	public class CPara_180005: CParaBase
	{
		private int _EditMode = 0;		
		private int _CreditID = 0;		
		private string _Memo = "";		

        public int EditMode
        {
            set{ _EditMode = value;}
            get{return _EditMode;}
        }
        public int CreditID
        {
            set{ _CreditID = value;}
            get{return _CreditID;}
        }
        public string Memo
        {
            set{ _Memo = value;}
            get{return _Memo;}
        }
		/// <summary>
		/// Private, so objects come only from Instance. Positions run from 1 to 3 in registration
		/// order; for example, CreditID sits at _arraylist index 1 with position 2.
		/// </summary>
		private CPara_180005()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode","EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
            }
			_propertycollection.Add(new ParaProperty("CreditID",ParameterDirection.Input,SqlDbType.Int));
            if (!_arraylist.Contains("CreditID"))
            {
                _arraylist.Add("CreditID");
            }
            if (!_column_list.ContainsKey("CreditID"))
            {
                // CreditID is captioned "ID" here, while CPara_180004 gives the same name a
                // different caption.
                _column_list.Add("CreditID","ID");
            }
            if (!_list.ContainsKey("CreditID"))
            {
                _list.Add("CreditID",new CTableColumn("CreditID","","Int",2));
            }
			// Memo is the only text value, declared VarChar, and its field defaults to empty text.
			_propertycollection.Add(new ParaProperty("Memo",ParameterDirection.Input,SqlDbType.VarChar));
            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                _column_list.Add("Memo","备注");
            }
            if (!_list.ContainsKey("Memo"))
            {
                _list.Add("Memo",new CTableColumn("Memo","","VarChar",3));
            }
		}
		/// <summary>
		/// 对外唯一接口，返回该类的引用
		/// </summary>
		/// <returns></returns>
		public static CPara_180005 Instance()
		{			
			// Each call builds a new object with freshly filled tables.
			return new CPara_180005();
		}
	}
}
