/*
 * Describes one record of eight fields for a parameterised database call. Each field is a public
 * property, and the private constructor registers every field name, in a fixed order, into four
 * structures. These are the inherited parameter collection, an ordered name list, a
 * name-to-caption table and a name-to-CTableColumn table with a one-based position. Objects are
 * obtained only through Instance(), and all registrations are complete before any property is set.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Public
{
	   /// <summary>
	   /// Setting a property touches only its backing field. The registered name, SqlDbType and
	   /// position of each field live in the constructor and must be kept in step with the property
	   /// list by hand.
	   /// </summary>
	   public class CPara_250186: CParaBase
	{
        #region Properties

        private int _EditMode;
        public   int EditMode
        {
            get { return _EditMode; }
            set { _EditMode = value; }
        }
		  
        private int _ID;
        public   int ID
        {
            get { return _ID; }
            set { _ID = value; }
        }
		  
        private int _iTypeID;
        public   int iTypeID
        {
            get { return _iTypeID; }
            set { _iTypeID = value; }
        }
		  
        private string _iTypeName= "";
        public   string iTypeName
        {
            get { return _iTypeName; }
            set { _iTypeName = value; }
        }
		  
        private string _Remark= "";
        public   string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
		  
        private int _SortID;
        public   int SortID
        {
            get { return _SortID; }
            set { _SortID = value; }
        }
		  
        private string _Status= "";
        public   string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
		  
        /// <summary>
        /// RecGUID is held as a string that starts empty and is registered as SqlDbType.Char, a
        /// fixed-length character parameter; no format is checked when it is set.
        /// </summary>
        private string _RecGUID= "";
        public   string RecGUID
        {
            get { return _RecGUID; }
            set { _RecGUID = value; }
        }
		  
    #endregion
    
		/// <summary>
        ///构造函数
        /// </summary>

		 private CPara_250186()
		{

            #region  Init

            // Both collections come from their Instance() factories. The Hashtables and the
            // ArrayList are created here, so each object's name, caption and column entries are
            // its own.
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
			_arraylist=new ArrayList(); 

            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // The ContainsKey guards stop Hashtable.Add from throwing ArgumentException on a
            // repeated name and keep the first entry instead. The Contains check keeps the ordered
            // list free of duplicates.
            if (!_arraylist.Contains("EditMode")) { _arraylist.Add("EditMode"); }
            if (!_column_list.ContainsKey("EditMode")) { _column_list.Add("EditMode", "EditMode"); }
            if (!_list.ContainsKey("EditMode")) { _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1)); }
            // ID alone is registered as InputOutput, so its parameter can return a value from the
            // database call as well as pass one in; every other field here is Input only.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID")) { _arraylist.Add("ID"); }
            if (!_column_list.ContainsKey("ID")) { _column_list.Add("ID", "ID"); }
            if (!_list.ContainsKey("ID")) { _list.Add("ID", new CTableColumn("ID", "", "Int", 2)); }
            _propertycollection.Add(new ParaProperty("iTypeID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("iTypeID")) { _arraylist.Add("iTypeID"); }
            if (!_column_list.ContainsKey("iTypeID")) { _column_list.Add("iTypeID", "类型号"); }
            // Positions follow registration order: EditMode is 1, ID is 2 and iTypeID is 3, up to
            // RecGUID at 8.
            if (!_list.ContainsKey("iTypeID")) { _list.Add("iTypeID", new CTableColumn("iTypeID", "", "Int", 3)); }
            _propertycollection.Add(new ParaProperty("iTypeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("iTypeName")) { _arraylist.Add("iTypeName"); }
            if (!_column_list.ContainsKey("iTypeName")) { _column_list.Add("iTypeName", "模板名称"); }
            if (!_list.ContainsKey("iTypeName")) { _list.Add("iTypeName", new CTableColumn("iTypeName", "", "VarChar", 4)); }
            _propertycollection.Add(new ParaProperty("Remark", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("Remark")) { _arraylist.Add("Remark"); }
            if (!_column_list.ContainsKey("Remark")) { _column_list.Add("Remark", "备注"); }
            if (!_list.ContainsKey("Remark")) { _list.Add("Remark", new CTableColumn("Remark", "", "VarChar", 5)); }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID")) { _arraylist.Add("SortID"); }
            if (!_column_list.ContainsKey("SortID")) { _column_list.Add("SortID", "排序ID"); }
            if (!_list.ContainsKey("SortID")) { _list.Add("SortID", new CTableColumn("SortID", "", "Int", 6)); }
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status")) { _arraylist.Add("Status"); }
            if (!_column_list.ContainsKey("Status")) { _column_list.Add("Status", "状态"); }
            if (!_list.ContainsKey("Status")) { _list.Add("Status", new CTableColumn("Status", "", "Char", 7)); }
            _propertycollection.Add(new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("RecGUID")) { _arraylist.Add("RecGUID"); }
            if (!_column_list.ContainsKey("RecGUID")) { _column_list.Add("RecGUID", "GUID"); }
            if (!_list.ContainsKey("RecGUID")) { _list.Add("RecGUID", new CTableColumn("RecGUID", "", "Char", 8)); }
	
			#endregion 

		}
        /// <summary>
        /// The constructor is private, so this is the only way to create one; every call returns a
        /// new object rather than a shared instance.
        /// </summary>
        public static CPara_250186 Instance()
        {
            return new CPara_250186();
        }
 
	}
}
