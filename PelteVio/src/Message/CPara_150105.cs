using System;
using System.Data;
using System.Collections;

using EvlaRa.DataLib;

namespace PelteVio.Message
{
	/// <summary>
	/// Parameter set for FTSP_150105. No caller sets a field of it, so it registers none.
	/// </summary>
	
	public class CPara_150105 : CParaBase 
	{

// 模块自动生成>>

//<<模块自动生成

		private CPara_150105()
		{
// 模块自动生成>>
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
//<<模块自动生成
		}

		public static CPara_150105 Instance()
		{
			return new CPara_150105();
		}
	}
}
