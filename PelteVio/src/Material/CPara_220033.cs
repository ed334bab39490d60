/*
 * Holds an int and a char for a database call and registers them as Input entries of type Int and
 * Char with column numbers 1 and 2. Each Instance call builds a new object.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

    
namespace PelteVio.Material
{
	public class CPara_220033 : CParaBase
	{
		#region private memer
        private int  _MaterialID=0;
        /// <summary>
        /// This char flag starts at the character '0' and matches the SqlDbType.Char entry below.
        /// </summary>
        private char  _MaterialActive='0';

        #endregion
        #region public properties
        public int MaterialID
        {
			get { return _MaterialID; }
			set {_MaterialID = value; }
        }
        public char MaterialActive
        {
			get { return _MaterialActive; }
			set {_MaterialActive = value; }
        }
		#endregion
        #region constructor
		private CPara_220033()
		{
			_propertycollection = ParaPropertyCollection.Instance();
            // The query collection is created but receives no entries in this class.
            _qurycollection = CQueryParaCollection.Instance();
			
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			  _propertycollection.Add(new ParaProperty("MaterialID",ParameterDirection.Input, SqlDbType.Int));                if(!_arraylist.Contains("MaterialID")){ _arraylist.Add("MaterialID");}
                         if(!_column_list.ContainsKey("MaterialID")){ _column_list.Add("MaterialID","料件ID");}
                if(!_list.ContainsKey("MaterialID")){ _list.Add("MaterialID",new CTableColumn("MaterialID","","Int",1));}

			  // The char entry's column type text is Char, which agrees with the SqlDbType passed
			  // to ParaProperty.
			  _propertycollection.Add(new ParaProperty("MaterialActive",ParameterDirection.Input, SqlDbType.Char));                if(!_arraylist.Contains("MaterialActive")){ _arraylist.Add("MaterialActive");}
                         if(!_column_list.ContainsKey("MaterialActive")){ _column_list.Add("MaterialActive","料件激活");}
                if(!_list.ContainsKey("MaterialActive")){ _list.Add("MaterialActive",new CTableColumn("MaterialActive","","Char",2));}

			
		}
		#endregion
		#region static method
        /// <summary>
        /// Returns a freshly constructed object every time; no instance is shared.
        /// </summary>
        public static CPara_220033 Instance()
        {
			return new CPara_220033();
		}
		#endregion
	}
}
