/*
 * Builds an empty parameter holder whose collections are created but given no entries.
 */
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.File
{
	public class CPara_140029:CParaBase
	{
		private CPara_140029()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list=new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
		}		

		public static CPara_140029 Instance()
		{
			return new CPara_140029();
		}

	}

}
