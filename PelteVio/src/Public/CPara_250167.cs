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
	/// Holds three parameters: PropertyTable as a VarChar input and two Int counts registered as
	/// InputOutput.
	/// </summary>
	public class CPara_250167 : CParaBase
	{   
		private string _PropertyTable = "";
		/// <summary>
		/// Both count fields start at 0, so if nothing sets them before the call they go in as 0.
		/// </summary>
		private int _CaptionControlCount = new int();
		private int _VisibleControlCount = new int();
		private CPara_250167()
		{
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			_list = new Hashtable ();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// PropertyTable is the only input-only parameter in this class.
			_propertycollection.Add( new ParaProperty( "PropertyTable" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("PropertyTable"))
			{
				_arraylist.Add("PropertyTable");
			}
			if ( !_column_list.ContainsKey ("PropertyTable"))
			{
				_column_list.Add("PropertyTable","自定义表名称");
			}
			if ( !_list.ContainsKey ("PropertyTable"))
			{
				_list.Add("PropertyTable",new CTableColumn("PropertyTable","","VarChar",1));
			}
			
			// Unlike the ID parameters of the neighbouring classes, both counts here are
			// InputOutput, so the call can send a value in and return one in each.
			_propertycollection.Add( new ParaProperty( "CaptionControlCount" , ParameterDirection.InputOutput , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("CaptionControlCount"))
			{
				_arraylist.Add("CaptionControlCount");
			}
			if ( !_column_list.ContainsKey ("CaptionControlCount"))
			{
				_column_list.Add("CaptionControlCount","控制标题字段数量");
			}
			if ( !_list.ContainsKey ("CaptionControlCount"))
			{
				_list.Add("CaptionControlCount",new CTableColumn("CaptionControlCount","","Int",2));
			}
			
			_propertycollection.Add( new ParaProperty( "VisibleControlCount" , ParameterDirection.InputOutput , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("VisibleControlCount"))
			{
				_arraylist.Add("VisibleControlCount");
			}
			if ( !_column_list.ContainsKey ("VisibleControlCount"))
			{
				_column_list.Add("VisibleControlCount","控制显示字段数量");
			}
			if ( !_list.ContainsKey ("VisibleControlCount"))
			{
				// VisibleControlCount is registered third, so its CTableColumn position is 3 and
				// its _arraylist index is 2.
				_list.Add("VisibleControlCount",new CTableColumn("VisibleControlCount","","Int",3));
			}
		}
		
		
		/// <summary>
		/// Returns a new object every time, so each call starts with counts of 0 and an empty
		/// PropertyTable.
		/// </summary>
		public static CPara_250167 Instance()
		{
			return new CPara_250167();
		}
		
		public string PropertyTable
		{
			set
			{
				_PropertyTable = value ;
			}
			get
			{
				return _PropertyTable;
			}
		}
		/// <summary>
		/// A plain property with no range check; any int, including a negative one, is stored as
		/// given.
		/// </summary>
		public int CaptionControlCount
		{
			set
			{
				_CaptionControlCount = value ;
			}
			get
			{
				return _CaptionControlCount;
			}
		}
		public int VisibleControlCount
		{
			set
			{
				_VisibleControlCount = value ;
			}
			get
			{
				return _VisibleControlCount;
			}
		}
	}
}
