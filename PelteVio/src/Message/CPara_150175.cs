/*
 * Holds three values, EditMode, BillID and Remark, and registers each as an input in the four
 * CParaBase collections in that order, numbered 1 to 3, with EditMode captioned by its own name
 * and the others by Chinese text. The private constructor leaves Instance() as the only way to
 * obtain one, each call giving a new object.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Message
{
    public class CPara_150175 : CParaBase
    {
        #region Instance
        public static CPara_150175 Instance()
        {
            return new CPara_150175();
        }
        #endregion
        #region ParameterList
        private int _EditMode = 0;
        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// BillID is an Int input defaulting to 0.
        /// </summary>
        private int _BillID = 0;
        public int BillID
        {
            get { return _BillID; }
            set { _BillID = value; }
        }
        private string _Remark = "";
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #endregion
        #region Constructor
        /// <summary>
        /// Builds the collections first, then registers EditMode, BillID and Remark; the guarded
        /// adds keep each name listed at most once.
        /// </summary>
        private CPara_150175()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode")) 
			    _arraylist.Add("EditMode");
			if (!_column_list.ContainsKey("EditMode")) 
				_column_list.Add("EditMode","EditMode");
			if(!_list.ContainsKey("EditMode"))
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));			_propertycollection.Add(new ParaProperty("BillID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("BillID")) 
			    _arraylist.Add("BillID");
			if (!_column_list.ContainsKey("BillID")) 
				_column_list.Add("BillID","单据ID");
			if(!_list.ContainsKey("BillID"))
				_list.Add("BillID",new CTableColumn("BillID","","Int",2));			_propertycollection.Add(new ParaProperty("Remark",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("Remark")) 
			    _arraylist.Add("Remark");
			if (!_column_list.ContainsKey("Remark")) 
				_column_list.Add("Remark","备注");
			if(!_list.ContainsKey("Remark"))
				_list.Add("Remark",new CTableColumn("Remark","","VarChar",3));		
        }
        #endregion
    }
}
