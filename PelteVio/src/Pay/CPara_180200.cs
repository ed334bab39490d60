/*
 * Describes a six-field parameter set for a data call and holds the values for it. The private
 * constructor fills four collections inherited from CParaBase with one entry per field, all in the
 * same order: a ParaProperty giving direction and SqlDbType, the name in an ordered list, a
 * caption keyed by name, and a CTableColumn carrying type text and a running ordinal. The typed
 * properties below only store values. Nothing in this class links them to those collections, so
 * each field's string name has to be kept in step with its property by hand.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Collections;


namespace PelteVio.Pay
{
    public class CPara_180200 : CParaBase
    {
        /// <summary>
        /// Private, so Instance is the only way to build one. Each field repeats the same four
        /// registrations. The Contains and ContainsKey checks skip a name that is already present,
        /// which matters for the two Hashtables because Hashtable.Add throws on a duplicate key.
        /// </summary>
        private CPara_180200()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
                _arraylist.Add("EditMode");

            if (!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode", "EditMode");

            if (!_list.ContainsKey("EditMode"))
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));

           
			 // ID is the only field here registered as InputOutput, so it is the one parameter a
			 // call can write a value back into; every other field is Input only.
			 _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
                _arraylist.Add("ID");

            if (!_column_list.ContainsKey("ID"))
                _column_list.Add("ID", "ID");

            if (!_list.ContainsKey("ID"))
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));

           
			 _propertycollection.Add(new ParaProperty("SchemeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SchemeName"))
                _arraylist.Add("SchemeName");

            // Most fields get a Chinese display caption here, while EditMode, ID and SortId use
            // their own names as captions.
            if (!_column_list.ContainsKey("SchemeName"))
                _column_list.Add("SchemeName", "方案名称");

            if (!_list.ContainsKey("SchemeName"))
                _list.Add("SchemeName", new CTableColumn("SchemeName", "", "VarChar", 3));

           
			 _propertycollection.Add(new ParaProperty("Fieldvalue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Fieldvalue"))
                _arraylist.Add("Fieldvalue");

            if (!_column_list.ContainsKey("Fieldvalue"))
                _column_list.Add("Fieldvalue", "导入字段值");

            if (!_list.ContainsKey("Fieldvalue"))
                _list.Add("Fieldvalue", new CTableColumn("Fieldvalue", "", "VarChar", 4));

           
			 _propertycollection.Add(new ParaProperty("FieldSql", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("FieldSql"))
                _arraylist.Add("FieldSql");

            if (!_column_list.ContainsKey("FieldSql"))
                _column_list.Add("FieldSql", "导入语句");

            if (!_list.ContainsKey("FieldSql"))
                _list.Add("FieldSql", new CTableColumn("FieldSql", "", "VarChar", 5));

           
			 _propertycollection.Add(new ParaProperty("SortId", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortId"))
                _arraylist.Add("SortId");

            if (!_column_list.ContainsKey("SortId"))
                _column_list.Add("SortId", "SortId");

            if (!_list.ContainsKey("SortId"))
                _list.Add("SortId", new CTableColumn("SortId", "", "Int", 6));

        }
        /// <summary>
        /// Builds a new object and reruns the constructor on every call, so each caller gets its
        /// own Hashtables, ArrayList and field values.
        /// </summary>
        public static CPara_180200 Instance()
        {
            return (new CPara_180200());
        }
        
        public int EditMode
        {
            set { _EditMode = value; }
            get { return _EditMode; }
        }
        
        public int ID
        {
            set { _ID = value; }
            get { return _ID; }
        }
        public string SchemeName
        {
            set { _SchemeName = value; }
            get { return _SchemeName; }
        }
        public string Fieldvalue
        {
            set { _Fieldvalue = value; }
            get { return _Fieldvalue; }
        }
        public string FieldSql
        {
            set { _FieldSql = value; }
            get { return _FieldSql; }
        }
        public int SortId
        {
            set { _SortId = value; }
            get { return _SortId; }
        }

		
		private int _EditMode;
        private int _ID;
        /// <summary>
        /// String fields start as empty strings and the int fields at 0, so the getters return
        /// those values until a setter runs.
        /// </summary>
        private string _SchemeName = "";
        private string _Fieldvalue = "";
        private string _FieldSql = "";
        private int _SortId;
    }
}
