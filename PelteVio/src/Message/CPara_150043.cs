/*
 * Supplies an object with no parameters: the constructor only fetches the property and query
 * collections and creates empty name, caption and column tables, and Instance() returns a new one.
 */
using System.Collections;
using System.Data.SqlClient;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
    public class CPara_150043 : CParaBase
    {
        private CPara_150043()
        {

            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();

            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
        }

        public static CPara_150043 Instance()
        {

            return new CPara_150043();
        }
    }
}
