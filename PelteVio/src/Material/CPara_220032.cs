/*
 * Carries two int values for a database call and registers both as Input SqlDbType.Int entries
 * with column numbers 1 and 2. Instance returns a new object on each call.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

    
namespace PelteVio.Material
{
	public class CPara_220032 : CParaBase
	{
		#region private memer
        /// <summary>
        /// Both values default to 0, so an unset property reads 0.
        /// </summary>
        private int  _ModuleID=0;
        private int  _iChildNo=0;

        #endregion
        #region public properties
        public int ModuleID
        {
			get { return _ModuleID; }
			set {_ModuleID = value; }
        }
        public int iChildNo
        {
			get { return _iChildNo; }
			set {_iChildNo = value; }
        }
		#endregion
        #region constructor
		private CPara_220032()
		{
			_propertycollection = ParaPropertyCollection.Instance();
            // The query collection is created but stays empty; neither entry is added to it.
            _qurycollection = CQueryParaCollection.Instance();
			
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			  // Each name is added to the parameter collection, the ordered name list, the label
			  // table and the column table, with the guards skipping a repeat.
			  _propertycollection.Add(new ParaProperty("ModuleID",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("ModuleID")){ _arraylist.Add("ModuleID");}
                         if(!_column_list.ContainsKey("ModuleID")){ _column_list.Add("ModuleID","模块ID");}
                if(!_list.ContainsKey("ModuleID")){ _list.Add("ModuleID",new CTableColumn("ModuleID","","Int",1));}

			  _propertycollection.Add(new ParaProperty("iChildNo",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("iChildNo")){ _arraylist.Add("iChildNo");}
                         if(!_column_list.ContainsKey("iChildNo")){ _column_list.Add("iChildNo","子编号");}
                if(!_list.ContainsKey("iChildNo")){ _list.Add("iChildNo",new CTableColumn("iChildNo","","Int",2));}

			
		}
		#endregion
		#region static method
        /// <summary>
        /// The constructor is private, so this is the only way to get an object from outside the
        /// class.
        /// </summary>
        public static CPara_220032 Instance()
        {
			return new CPara_220032();
		}
		#endregion
	}
}
