/*
 * Declares a parameter object for a catalog spec-attribute copy delete that registers no
 * parameters and leaves its collections empty.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM产品目录规格属性拷贝删除参数对象类:CPara_50027
namespace PelteVio.Product
{
	public class CPara_50027 : CParaBase
	{
		
		private CPara_50027()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50027 Instance()
		{
		
			// Returns a new object on each call, never a shared one.
			return new CPara_50027();
		
		}
	
	}

}
