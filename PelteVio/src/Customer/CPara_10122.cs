/*
 * Registers no parameters: Instance() returns an object whose inherited collections are created
 * but left empty.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Customer
{
    public class CPara_10122 : CParaBase
    {
        #region 构造函数
        /// <summary>
        /// Only creates the collections, so _arraylist, _list and _column_list all have zero
        /// entries.
        /// </summary>
        private CPara_10122()
        {
            _propertycollection = ParaPropertyCollection.Instance(); 
            _qurycollection =CQueryParaCollection.Instance(); 
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();  
		}
        #endregion
		
		#region 公共函数
			public static CPara_10122 Instance()
			{
				return new CPara_10122();
			}
		#endregion
    }
}
