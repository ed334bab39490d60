/*
 * Declares a parameter object for a spec-feature delete with no registered parameters; the
 * constructor only assigns the collections it inherits.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM产品规格特性表删除参数对象类:CPara_50023
namespace PelteVio.Product
{
	public class CPara_50023 : CParaBase
	{
		
		private CPara_50023()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50023 Instance()
		{
		
			// Builds a fresh object each time it is called.
			return new CPara_50023();
		
		}
	
	}

}
