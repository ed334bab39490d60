/*
 * Declares a parameter object for a cross-category copy delete with no registered parameters; its
 * collections are created empty and left that way.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM跨类别拷贝(根据产品特性)删除参数对象类:CPara_50025
namespace PelteVio.Product
{
	public class CPara_50025 : CParaBase
	{
		
		private CPara_50025()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50025 Instance()
		{
		
			// Creates a separate object for each caller that asks.
			return new CPara_50025();
		
		}
	
	}

}
