/*
 * Carries the inputs of a date-bounded operation plus a count. EditMode, StartDate and EndDate are
 * Input parameters, and ArchiveCount is registered with InputOutput direction, with ordinals 1 to
 * 4 in that order. The private constructor fills the base class's parameter collection, ordered
 * name list, caption table and column table, and Instance() returns a new object on each call.
 */
namespace PelteVio.Public
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
	using EvlaRa.DataLib;
	public class CPara_250225: EvlaRa.DataLib.CParaBase 
	{
		#region 自动生成的属性代码
		
		
		
		private int _EditMode;
		
		public int EditMode
		{
			set
			{
				_EditMode = value;
			}
			get
			{
				return _EditMode;
			}			
		}
		
		public string StartDate
		{
			set
			{
				_StartDate = value;
			}
			get
			{
				return _StartDate;
			}			
		}
		
		public string EndDate
		{
			set
			{
				_EndDate = value;
			}
			get
			{
				return _EndDate;
			}			
		}
		
		/// <summary>
		/// ArchiveCount defaults to 0. It is the only field of this class registered as
		/// InputOutput.
		/// </summary>
		private int _ArchiveCount;
		
		public int ArchiveCount
		{
			set
			{
				_ArchiveCount = value;
			}
			get
			{
				return _ArchiveCount;
			}			
		}
		


		#endregion


		#region 自定义的属性代码
		#endregion

		#region 自动生成的私有变量

		/// <summary>
		/// Both dates are strings mapped to DateTime parameters and default to the text "1999-1-1".
		/// If neither is set, both bounds carry that same value.
		/// </summary>
		private string _StartDate = "1999-1-1";
		
		private string _EndDate = "1999-1-1";
		

		#endregion


		#region 自定义的私有变量
		#endregion


		/// <summary>
		/// Registration order fixes the ordinals: EditMode 1, StartDate 2, EndDate 3, ArchiveCount
		/// 4.
		/// </summary>
		private CPara_250225() 
		{
			_propertycollection = ParaPropertyCollection.Instance();
            _qurycollection     = CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			#region 自动生成的列定义代码
			
			//-----------EditMode-------
			_propertycollection.Add(new ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			// All four names are distinct, so on a fresh object every guard passes and each name
			// is stored once.
			if(! _arraylist.Contains("EditMode") )
				_arraylist.Add("EditMode");
			if(! _column_list.ContainsKey("EditMode") )
			    _column_list.Add("EditMode","EditMode");
			if(! _list.ContainsKey("EditMode") )
			    _list.Add("EditMode",new CTableColumn("EditMode","", "Int",1));  
			//-----------StartDate-------
			_propertycollection.Add(new ParaProperty("StartDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(! _arraylist.Contains("StartDate") )
				_arraylist.Add("StartDate");
			if(! _column_list.ContainsKey("StartDate") )
			    _column_list.Add("StartDate","存档开始日期");
			if(! _list.ContainsKey("StartDate") )
			    _list.Add("StartDate",new CTableColumn("StartDate","", "DateTime",2));  
			//-----------EndDate-------
			_propertycollection.Add(new ParaProperty("EndDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(! _arraylist.Contains("EndDate") )
				_arraylist.Add("EndDate");
			if(! _column_list.ContainsKey("EndDate") )
			    _column_list.Add("EndDate","存档截止日期");
			if(! _list.ContainsKey("EndDate") )
			    _list.Add("EndDate",new CTableColumn("EndDate","", "DateTime",3));  
			//-----------ArchiveCount-------
			_propertycollection.Add(new ParaProperty("ArchiveCount",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if(! _arraylist.Contains("ArchiveCount") )
				_arraylist.Add("ArchiveCount");
			if(! _column_list.ContainsKey("ArchiveCount") )
			    _column_list.Add("ArchiveCount","存档日志数量");
			if(! _list.ContainsKey("ArchiveCount") )
			    _list.Add("ArchiveCount",new CTableColumn("ArchiveCount","", "Int",4));  
			#endregion



		}
		
		/// <summary>
		/// Returns a new object on each call, with its own tables.
		/// </summary>
		public static CPara_250225 Instance()
		{
			return new CPara_250225();
		}

	}
}
