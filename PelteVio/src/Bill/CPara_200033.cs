/*
 * Creates parameter objects only through Instance(); the private constructor fills the inherited
 * CParaBase collections first.
 */
using EvlaRa;
using EvlaRa.DataLib;
using System.Collections;
using System.Web;

namespace PelteVio.Bill
{
	/// <summary>
	/// (转换)200033 【表】银企直联RMIS_GETTRANSACTIONDETAIL_JKTZD_ID接口文件 参数类
	/// </summary>
	public class CPara_200033:CParaBase
	{  
		private CPara_200033()
		{
			//初始化参数
			_propertycollection= ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// These hashtables and the list start empty for each new object, so no entries carry
			// over between instances.
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
		}
		public static CPara_200033 Instance()
		{
			return new CPara_200033();
		}
	}
}
