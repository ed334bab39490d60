/*
 * Creates the five inherited collections and registers no fields, so every collection on a new
 * instance starts empty.
 */
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Dict
{
    public class CPara_2050 : CParaBase
    {
        private CPara_2050()
            : base()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
        }

        public static CPara_2050 Instance()
        {
            return new CPara_2050();
        }
    }
}
