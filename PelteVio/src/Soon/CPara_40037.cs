/*
 * Describes a five-field parameter set (SoonID, OpCode, LogType, LogDate, LogText) with typed
 * properties for callers to fill. The constructor registers each field in the same order and in
 * four places. It becomes an input SQL parameter with its SqlDbType and goes into the ordered name
 * list. It also gets a display caption and becomes a table column that carries a type name and an
 * ordinal from 1 to 5.
 */
using System;
using System.Data;

namespace PelteVio.Soon
{
	/// <summary>
	/// Para 的摘要说明:Para类
	/// </summary>
	public class CPara_40037:EvlaRa.DataLib.CParaBase
	{
		#region private property
		private int _SoonID;
		
		/// <summary>
		/// The string fields start as empty strings rather than null, so reading OpCode, LogDate or
		/// LogText before setting them returns text.
		/// </summary>
		private string _OpCode = "";

		private int _LogType;

		/// <summary>
		/// This value is kept as a string, while the matching parameter registered below is typed
		/// SqlDbType.DateTime.
		/// </summary>
		private string _LogDate = "1999-1-1";

		private string _LogText = "";


		#endregion

		#region protected property
		#endregion
			
		#region public property
		public int SoonID 
		{
			get{return this._SoonID;}
			set{this._SoonID=value;}
		}

		public string OpCode 
		{
			get{return this._OpCode;}
			set{this._OpCode=value;}
		}

		public int LogType 
		{
			get{return this._LogType;}
			set{this._LogType=value;}
		}

		public string LogDate 
		{
			get{return this._LogDate;}
			set{this._LogDate=value;}
		}

		public string LogText 
		{
			get{return this._LogText;}
			set{this._LogText=value;}
		}

		#endregion

		#region private method
		#endregion
		
		#region protected method
		#endregion

		#region public method
		#endregion

		#region 构造函数
		/// <summary>
		/// The constructor is private, so objects come only from Instance, and each construction
		/// creates new Hashtable and ArrayList objects for the name list, captions and columns.
		/// </summary>
		private CPara_40037()
		{
			_propertycollection		=		EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection			=		EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list 		 			=   			new System.Collections.Hashtable(); 
			_column_list 		 =   			new System.Collections.Hashtable(); 
			_arraylist				=				new System.Collections.ArrayList();
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SoonID",ParameterDirection.Input, System.Data.SqlDbType.Int));
			// Each field follows the same four steps, and the Contains and ContainsKey checks keep
			// a single entry per name, because Hashtable.Add throws ArgumentException on a
			// duplicate key.
			if(!this._arraylist.Contains("SoonID")){this._arraylist.Add("SoonID");}
			if(!_column_list.ContainsKey("SoonID"))
			{
				_column_list.Add("SoonID","销售合同ID");
			}
			if(!_list.ContainsKey("SoonID"))
			{
				// The last argument is the column ordinal: SoonID 1, OpCode 2, LogType 3, LogDate
				// 4, LogText 5, which matches the order in which the names enter the list.
				_list.Add("SoonID",new EvlaRa.DataLib.CTableColumn("SoonID","","Int",1));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCode")){this._arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员编号");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LogType",ParameterDirection.Input, System.Data.SqlDbType.Int));
			if(!this._arraylist.Contains("LogType")){this._arraylist.Add("LogType");}
			if(!_column_list.ContainsKey("LogType"))
			{
				_column_list.Add("LogType","操作类型");
			}
			if(!_list.ContainsKey("LogType"))
			{
				_list.Add("LogType",new EvlaRa.DataLib.CTableColumn("LogType","","Int",3));
			}
			

			// This field is registered as DateTime, while its backing field and property hold a
			// string.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LogDate",ParameterDirection.Input, System.Data.SqlDbType.DateTime));
			if(!this._arraylist.Contains("LogDate")){this._arraylist.Add("LogDate");}
			if(!_column_list.ContainsKey("LogDate"))
			{
				_column_list.Add("LogDate","操作时间");
			}
			if(!_list.ContainsKey("LogDate"))
			{
				_list.Add("LogDate",new EvlaRa.DataLib.CTableColumn("LogDate","","DateTime",4));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LogText",ParameterDirection.Input, System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("LogText")){this._arraylist.Add("LogText");}
			if(!_column_list.ContainsKey("LogText"))
			{
				_column_list.Add("LogText","操作内容");
			}
			if(!_list.ContainsKey("LogText"))
			{
				_list.Add("LogText",new EvlaRa.DataLib.CTableColumn("LogText","","VarChar",5));
			}
			
			
		}

		/// <summary>
		/// Returns a new object on every call, not a cached one.
		/// </summary>
		public static CPara_40037 Instance()
		{
			return new CPara_40037();
		}
		#endregion
	}
}
