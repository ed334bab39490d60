/*
 * Declares a parameter object for a spec-volume delete that derives from CParaBase and registers
 * no parameters, so its three lookups stay empty.
 */
using EvlaRa.DataLib;
using System.Data.SqlClient;
// EFTM规格原始体积(FCubage 单位立方厘米)删除参数对象类:CPara_50020
namespace PelteVio.Product
{
	public class CPara_50020 : CParaBase
	{
		
		private CPara_50020()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
		}
	
		
		public static CPara_50020 Instance()
		{
		
			// Each call builds a separate object; no instance is reused.
			return new CPara_50020();
		
		}

	}

}
