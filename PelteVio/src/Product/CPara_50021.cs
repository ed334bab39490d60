/*
 * Declares a parameter object for a spec base-table delete that registers no parameters, leaving
 * its name list and both hashtables empty after construction.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM产品规格基础表(请用该存储操作表FProductSpe)删除参数对象类:CPara_50021
namespace PelteVio.Product
{
	public class CPara_50021 : CParaBase
	{
		
		private CPara_50021()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50021 Instance()
		{
		
			// Hands back a new object on every call rather than reusing one.
			return new CPara_50021();
		
		}


	}

}
