/*
 * Declares a CParaBase parameter object with no entries: the private constructor only creates the
 * property and query collections and three empty lookup tables, and Instance returns a new object
 * per call.
 */
#region Package PelteVio.Public{250251}

using System.Collections;

namespace PelteVio.Public
{
	public class CPara_250251 : EvlaRa.DataLib.CParaBase
	{

		private CPara_250251()
		{
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

			
		}
		public static CPara_250251 Instance()
		{
			 return new  CPara_250251();
		}
	}
}
#endregion
