/*
 * Declares a parameter object for a product-relation delete that registers no parameters, so all
 * three lookups remain empty.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM产品关系表删除参数对象类:CPara_50024
namespace PelteVio.Product
{
	public class CPara_50024 : CParaBase
	{
		
		private CPara_50024()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50024 Instance()
		{
		
			// Every call returns a new object rather than a shared one.
			return new CPara_50024();
		
		}
	
	}

}
