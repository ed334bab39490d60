/*
 * Describes a two-parameter input set, QueryMode and ProductSpecID, both integers with matching
 * properties and no ReturnValue entries. Instance() is the only way to create one, and its private
 * constructor registers the two names in the inherited collections in a fixed order.
 */
namespace PelteVio.Product
{
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

    /// <summary>
    /// Summary description for CPara_50049.
    /// </summary>
    public class CPara_50049:CParaBase
    {
		private int _QueryMode;
		public int QueryMode
		{
			get
			{
				return _QueryMode;
			}
			set
			{
				this._QueryMode=value;
			}
		}
		private int _ProductSpecID;
		public int ProductSpecID
		{
			get
			{
				return _ProductSpecID;
			}
			set
			{
				this._ProductSpecID=value;
			}
		}
        /// <summary>
        /// Registration order sets the positions: QueryMode becomes column 1 and ProductSpecID
        /// column 2, and the name list keeps the same order. The guards skip a name only if it was
        /// already added within this fresh set of collections.
        /// </summary>
        private CPara_50049()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();

            _propertycollection.Add(new ParaProperty("QueryMode", ParameterDirection.Input, SqlDbType.Int));
            if(!_arraylist.Contains("QueryMode"))
                _arraylist.Add("QueryMode");
            if(!_column_list.ContainsKey("QueryMode"))
                _column_list.Add("QueryMode", "模式");
            if(!_list.ContainsKey("QueryMode"))
                _list.Add("QueryMode",new CTableColumn("QueryMode","","Int",1));	
            _propertycollection.Add(new ParaProperty("ProductSpecID", ParameterDirection.Input, SqlDbType.Int));
            if(!_arraylist.Contains("ProductSpecID"))
                _arraylist.Add("ProductSpecID");
            if(!_column_list.ContainsKey("ProductSpecID"))
                _column_list.Add("ProductSpecID", "规格ID");
            if(!_list.ContainsKey("ProductSpecID"))
                _list.Add("ProductSpecID",new CTableColumn("ProductSpecID","","Int",2));	
        }
        /// <summary>
        /// Returns a new object on every call, with both properties at 0 until the caller sets
        /// them.
        /// </summary>
        public static new CPara_50049 Instance()
        {
             return new CPara_50049();
        }
    }
}
