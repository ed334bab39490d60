/*
 * Declares no properties: the private constructor assigns the five CParaBase collections and adds
 * no entries to any of them, and Instance returns a new object on each call.
 */
using System.Data.SqlClient;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Product
{
	/// <summary>
	/// CPara_50018 参数类，和过程名是一一对应的
	/// 创建日期： 2012-08-06
	/// </summary>
	public class CPara_50018 : EvlaRa.DataLib.CParaBase
	{

  
		private CPara_50018()
		{
			_propertycollection = ParaPropertyCollection.Instance( );
			_qurycollection = CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new ArrayList();
			

		}

		/// <summary>
		/// 参数类的实例化。
		/// </summary>
		/// <returns>返回该参数类的实例对象。</returns>
		public static CPara_50018 Instance()
		{
			return new CPara_50018();
		}
	}
}
