/*
 * Declares a parameter object for a copyable-spec delete that registers no parameters, so its name
 * list and both hashtables stay empty.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM可拷貝規格删除参数对象类:CPara_50022
namespace PelteVio.Product
{
	public class CPara_50022 : CParaBase
	{
		
		private CPara_50022()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50022 Instance()
		{
		
			// Each call creates a distinct object with empty collections.
			return new CPara_50022();
		
		}
	
	}

}
