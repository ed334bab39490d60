/**********************************************\
* 服务器端参数类
* 
* 自动生成工具生成
\**********************************************/
using System;
using System.Data ; 
using System.Collections;
using EvlaRa.DataLib ;
namespace PelteVio.Public
{
	/// <summary>
	/// Carries a single input parameter, ProName, registered as VarChar at position 1, with its
	/// caption text kept in _column_list.
	/// </summary>
	public class CPara_250164 : CParaBase
	{   
		private string _ProName = "";
		private CPara_250164()
		{
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			_list = new Hashtable ();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// As the only block, it leaves _arraylist holding exactly one name and _list exactly
			// one CTableColumn.
			_propertycollection.Add( new ParaProperty( "ProName" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("ProName"))
			{
				_arraylist.Add("ProName");
			}
			if ( !_column_list.ContainsKey ("ProName"))
			{
				_column_list.Add("ProName","存储过程名称");
			}
			if ( !_list.ContainsKey ("ProName"))
			{
				_list.Add("ProName",new CTableColumn("ProName","","VarChar",1));
			}
		}
		
		
		/// <summary>
		/// Returns a new object per call, so each caller fills ProName on its own instance.
		/// </summary>
		public static CPara_250164 Instance()
		{
			return new CPara_250164();
		}
		
		public string ProName
		{
			set
			{
				_ProName = value ;
			}
			get
			{
				return _ProName;
			}
		}
	}
}
