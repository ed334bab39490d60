/*
 * Registers five input parameters, EditMode, SourceOpCode, SelectOpCode, OperateModel and
 * IncludeSourceOpCode. Each goes into collections inherited from the base type with its SQL type,
 * a label and a 1-based position. The matching public properties hold the values. Objects come
 * only from Instance, which builds and registers a new one on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
    /// <summary>
    /// Every registration here is Input and each has a backing property of the same name.
    /// </summary>
    public class CPara_150110 : CParaBase
    {
        #region Define the Property
        private int _EditMode;

        public int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
        /// <summary>
        /// The two code strings default to "" and the three ints to 0, so an unset object carries
        /// empty codes and zero values.
        /// </summary>
        private string _SourceOpCode="";

        public string SourceOpCode
        {
            get { return _SourceOpCode; }
            set { _SourceOpCode = value; }
        }
        private string _SelectOpCode="";

        public string SelectOpCode
        {
            get { return _SelectOpCode; }
            set { _SelectOpCode = value; }
        }
        private int _OperateModel;

        public int OperateModel
        {
            get { return _OperateModel; }
            set { _OperateModel = value; }
        }
        /// <summary>
        /// Stored as int, not bool; the class places no limit on which values it accepts.
        /// </summary>
        private int _IncludeSourceOpCode;

        public int IncludeSourceOpCode
        {
            get { return _IncludeSourceOpCode; }
            set { _IncludeSourceOpCode = value; }
        }	
		
        #endregion
        /// <summary>
        /// Private so creation goes through Instance; the guards on each name only take effect if a
        /// name repeated, because all three lookups are created fresh just below.
        /// </summary>
        private CPara_150110()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

        _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
        // EditMode's label is its own name, while the other four carry text labels.
        if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode","EditMode"); }
        if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode",new CTableColumn("EditMode","","Int",1)); }

        // Positions run 1 to 5 in registration order, matching the order names enter _arraylist.
        _propertycollection.Add(new ParaProperty("SourceOpCode",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("SourceOpCode")) { _arraylist.Add("SourceOpCode"); }
        if (!_column_list.ContainsKey("SourceOpCode")) { _column_list.Add("SourceOpCode","源用户"); }
        if (!_list.ContainsKey("SourceOpCode")) { _list.Add("SourceOpCode",new CTableColumn("SourceOpCode","","VarChar",2)); }

        _propertycollection.Add(new ParaProperty("SelectOpCode",ParameterDirection.Input,SqlDbType.VarChar));
                  if (!_arraylist.Contains("SelectOpCode")) { _arraylist.Add("SelectOpCode"); }
        if (!_column_list.ContainsKey("SelectOpCode")) { _column_list.Add("SelectOpCode","指定用户"); }
        if (!_list.ContainsKey("SelectOpCode")) { _list.Add("SelectOpCode",new CTableColumn("SelectOpCode","","VarChar",3)); }

        _propertycollection.Add(new ParaProperty("OperateModel",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("OperateModel")) { _arraylist.Add("OperateModel"); }
        if (!_column_list.ContainsKey("OperateModel")) { _column_list.Add("OperateModel","操作模式"); }
        if (!_list.ContainsKey("OperateModel")) { _list.Add("OperateModel",new CTableColumn("OperateModel","","Int",4)); }

        _propertycollection.Add(new ParaProperty("IncludeSourceOpCode",ParameterDirection.Input,SqlDbType.Int));
                  if (!_arraylist.Contains("IncludeSourceOpCode")) { _arraylist.Add("IncludeSourceOpCode"); }
        if (!_column_list.ContainsKey("IncludeSourceOpCode")) { _column_list.Add("IncludeSourceOpCode","是否包括源用户"); }
        if (!_list.ContainsKey("IncludeSourceOpCode")) { _list.Add("IncludeSourceOpCode",new CTableColumn("IncludeSourceOpCode","","Int",5)); }
                }
        /// <summary>
        /// Each call returns a separate object with its own freshly built lookups.
        /// </summary>
        public static CPara_150110 Instance()
        {

		return new CPara_150110(); 

         }
    }
}
