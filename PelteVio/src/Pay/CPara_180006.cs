/*
 * Parameter object with no values: the private constructor only obtains the property and query
 * collections and creates empty lookup tables, and Instance returns a new one.
 */
using System.Collections;
using EvlaRa.DataLib;

namespace PelteVio.Pay
{
	public class CPara_180006: CParaBase
	{
		private CPara_180006()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();

		}
		/// <summary>
		/// 对外唯一接口，返回该类的引用
		/// </summary>
		/// <returns></returns>
		public static CPara_180006 Instance()
		{			
			return new CPara_180006();
		}
	}
}
