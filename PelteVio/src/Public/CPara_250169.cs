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
	/// Holds five input parameters, EditMode, SchemID, two VarChar strings and the Int
	/// DetailBeginRow, at positions 1 to 5.
	/// </summary>
	public class CPara_250169 : CParaBase
	{   
		/// <summary>
		/// EditMode, SchemID and DetailBeginRow start at 0, and the two string fields start as the
		/// empty string.
		/// </summary>
		private int _EditMode = new int();
		private int _SchemID = new int();
		private string _BillRowBeginStr = "";
		private int _DetailBeginRow = new int();
		private string _DetailEndStr = "";
		/// <summary>
		/// Private, so objects come only from Instance. No parameter here is InputOutput, so every
		/// value only flows into the call.
		/// </summary>
		private CPara_250169()
		{
			_propertycollection = ParaPropertyCollection.Instance() ;
			_qurycollection = CQueryParaCollection.Instance() ;
			_list = new Hashtable ();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			
			// Each block adds a ParaProperty, appends the name to _arraylist, maps the name to
			// caption text in _column_list and stores a CTableColumn whose last argument is the
			// 1-based position.
			_propertycollection.Add( new ParaProperty( "EditMode" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if ( !_column_list.ContainsKey ("EditMode"))
			{
				_column_list.Add("EditMode","EditMode");
			}
			if ( !_list.ContainsKey ("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			
			_propertycollection.Add( new ParaProperty( "SchemID" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("SchemID"))
			{
				_arraylist.Add("SchemID");
			}
			if ( !_column_list.ContainsKey ("SchemID"))
			{
				_column_list.Add("SchemID","方案ID");
			}
			if ( !_list.ContainsKey ("SchemID"))
			{
				_list.Add("SchemID",new CTableColumn("SchemID","","Int",2));
			}
			
			_propertycollection.Add( new ParaProperty( "BillRowBeginStr" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("BillRowBeginStr"))
			{
				_arraylist.Add("BillRowBeginStr");
			}
			// The ContainsKey checks keep Hashtable.Add from throwing ArgumentException if the
			// same name were registered twice.
			if ( !_column_list.ContainsKey ("BillRowBeginStr"))
			{
				_column_list.Add("BillRowBeginStr","单据开始标识");
			}
			if ( !_list.ContainsKey ("BillRowBeginStr"))
			{
				_list.Add("BillRowBeginStr",new CTableColumn("BillRowBeginStr","","VarChar",3));
			}
			
			// DetailBeginRow is registered fourth, so its CTableColumn gets position 4 and the
			// name sits at _arraylist index 3.
			_propertycollection.Add( new ParaProperty( "DetailBeginRow" , ParameterDirection.Input , SqlDbType.Int ) ) ;
			if ( !_arraylist.Contains ("DetailBeginRow"))
			{
				_arraylist.Add("DetailBeginRow");
			}
			if ( !_column_list.ContainsKey ("DetailBeginRow"))
			{
				_column_list.Add("DetailBeginRow","明细开始行");
			}
			if ( !_list.ContainsKey ("DetailBeginRow"))
			{
				_list.Add("DetailBeginRow",new CTableColumn("DetailBeginRow","","Int",4));
			}
			
			_propertycollection.Add( new ParaProperty( "DetailEndStr" , ParameterDirection.Input , SqlDbType.VarChar ) ) ;
			if ( !_arraylist.Contains ("DetailEndStr"))
			{
				_arraylist.Add("DetailEndStr");
			}
			if ( !_column_list.ContainsKey ("DetailEndStr"))
			{
				_column_list.Add("DetailEndStr","明细结束标识");
			}
			if ( !_list.ContainsKey ("DetailEndStr"))
			{
				_list.Add("DetailEndStr",new CTableColumn("DetailEndStr","","VarChar",5));
			}
		}
		
		
		/// <summary>
		/// Each call returns a separate new object with freshly built collections.
		/// </summary>
		public static CPara_250169 Instance()
		{
			return new CPara_250169();
		}
		
		public int EditMode
		{
			set
			{
				_EditMode = value ;
			}
			get
			{
				return _EditMode;
			}
		}
		public int SchemID
		{
			set
			{
				_SchemID = value ;
			}
			get
			{
				return _SchemID;
			}
		}
		public string BillRowBeginStr
		{
			set
			{
				_BillRowBeginStr = value ;
			}
			get
			{
				return _BillRowBeginStr;
			}
		}
		/// <summary>
		/// DetailBeginRow accepts any int, including 0 and negative values, with no check.
		/// </summary>
		public int DetailBeginRow
		{
			set
			{
				_DetailBeginRow = value ;
			}
			get
			{
				return _DetailBeginRow;
			}
		}
		/// <summary>
		/// DetailEndStr starts as the empty string and is registered as VarChar, the last of the
		/// five at position 5.
		/// </summary>
		public string DetailEndStr
		{
			set
			{
				_DetailEndStr = value ;
			}
			get
			{
				return _DetailEndStr;
			}
		}
	}
}
