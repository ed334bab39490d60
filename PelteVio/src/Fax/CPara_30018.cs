/*
 * Six parameters for a database command on a note attached to a fax. EditMode, FaxId, Content,
 * OpCode and EditDate are inputs, and ContentId is InputOutput. The private constructor pairs each
 * name with its SqlDbType, a label and a column position from 1 to 6; Content uses SqlDbType.Text
 * and EditDate uses SqlDbType.DateTime. Instance returns a new object on each call.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

namespace PelteVio.Fax
{
	public class CPara_30018 : EvlaRa.DataLib.CParaBase
	{
		private int _EditMode ;
		/// <summary>
		/// Backs the only InputOutput parameter here, so the command can pass a value back through
		/// it. FaxId beside it is Input only.
		/// </summary>
		private int _ContentId ;
		private int _FaxId ;
		private string _Content = "";	// 传真备注
		private string _OpCode = "";	// 操作员
		/// <summary>
		/// Held as a string but registered with SqlDbType.DateTime below, so a date is carried as
		/// text. It starts at 1999-1-1 rather than empty.
		/// </summary>
		private string _EditDate = "1999-1-1";	// 日期

        #region 属性
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode = value; } 
		}

		public int ContentId
		{
			get{ return _ContentId; }
			set{ _ContentId = value; } 
		}

		public int FaxId
		{
			get{ return _FaxId; }
			set{ _FaxId = value; } 
		}

		public string Content
		{
			get{ return _Content; }
			set{ _Content = value; } 
		}

		public string OpCode
		{
			get{ return _OpCode; }
			set{ _OpCode = value; } 
		}

		public string EditDate
		{
			get{ return _EditDate; }
			set{ _EditDate = value; } 
		}
		#endregion

		//构造函数
		private CPara_30018()
		{
			// Each object gets its own name list and Hashtables, filled in the order EditMode,
			// ContentId, FaxId, Content, OpCode, EditDate to match positions 1 to 6.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist = new ArrayList();
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input , SqlDbType.Int));
			if(!_arraylist.Contains("EditMode") ){_arraylist.Add("EditMode");}
			if(!_column_list.ContainsKey("EditMode") ){_column_list.Add("EditMode", "EditMode");}
			if(!_list.ContainsKey("EditMode")){_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode" , "" , "Int" , 1 ));}

			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("ContentId", ParameterDirection.InputOutput , SqlDbType.Int));
			if(!_arraylist.Contains("ContentId") ){_arraylist.Add("ContentId");}
			if(!_column_list.ContainsKey("ContentId") ){_column_list.Add("ContentId", "ID");}
			// ContentId's label is simply ID, which is distinct from the FaxId label registered
			// next.
			if(!_list.ContainsKey("ContentId")){_list.Add("ContentId", new EvlaRa.DataLib.CTableColumn("ContentId" , "" , "Int" , 2 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("FaxId", ParameterDirection.Input , SqlDbType.Int));
			if(!_arraylist.Contains("FaxId") ){_arraylist.Add("FaxId");}
			if(!_column_list.ContainsKey("FaxId") ){_column_list.Add("FaxId", "传真ID");}
			if(!_list.ContainsKey("FaxId")){_list.Add("FaxId", new EvlaRa.DataLib.CTableColumn("FaxId" , "" , "Int" , 3 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("Content", ParameterDirection.Input , SqlDbType.Text));
			if(!_arraylist.Contains("Content") ){_arraylist.Add("Content");}
			if(!_column_list.ContainsKey("Content") ){_column_list.Add("Content", "传真备注");}
			// Content is registered as Text rather than VarChar, unlike OpCode, the other string
			// parameter in this file.
			if(!_list.ContainsKey("Content")){_list.Add("Content", new EvlaRa.DataLib.CTableColumn("Content" , "" , "Text" , 4 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input , SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode") ){_arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode") ){_column_list.Add("OpCode", "操作员");}
			if(!_list.ContainsKey("OpCode")){_list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode" , "" , "VarChar" , 5 ));}	
			//add parms
			_propertycollection.Add(	new EvlaRa.DataLib.ParaProperty("EditDate", ParameterDirection.Input , SqlDbType.DateTime));
			if(!_arraylist.Contains("EditDate") ){_arraylist.Add("EditDate");}
			if(!_column_list.ContainsKey("EditDate") ){_column_list.Add("EditDate", "日期");}
			// The DateTime type name here matches the SqlDbType.DateTime given to the ParaProperty
			// for EditDate.
			if(!_list.ContainsKey("EditDate")){_list.Add("EditDate", new EvlaRa.DataLib.CTableColumn("EditDate" , "" , "DateTime" , 6 ));}	
		}
		
		/// <summary>
		/// Each call builds a new object, so ContentId and the other values are never shared
		/// between callers.
		/// </summary>
		public static CPara_30018 Instance()
		{
			return new CPara_30018();
		}
	}
}
