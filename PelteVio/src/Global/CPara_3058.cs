/*
 * Describes a six-value record as a CParaBase parameter object: an edit mode, an ID, a user ID, a
 * scheme type ID, a scheme ID and a scheme name. The private constructor registers each value in
 * declaration order as a typed SQL parameter, an ordered name, an import/export label and a
 * CTableColumn with ordinals 1 to 6. Callers get objects only through Instance and then set the
 * properties.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib ;

namespace PelteVio.Global
{
	public class CPara_3058 : CParaBase
	{
		
		
		#region 属性
		private int _EditMode = 0;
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
		
		
		/// <summary>
		/// Every property name matches a string key used in the constructor, and renaming one means
		/// renaming the other.
		/// </summary>
		private int _ID = 0;
		public int ID
		{
			set
			{
				_ID = value;
			}
			get
			{
				return _ID;
			}
		}
		
		
		private int _UserID = 0;
		public int UserID
		{
			set
			{
				_UserID = value;
			}
			get
			{
				return _UserID;
			}
		}
		
		
		private int _SchemeTypeID = 0;
		public int SchemeTypeID
		{
			set
			{
				_SchemeTypeID = value;
			}
			get
			{
				return _SchemeTypeID;
			}
		}
		
		
		private int _SchemeID = 0;
		public int SchemeID
		{
			set
			{
				_SchemeID = value;
			}
			get
			{
				return _SchemeID;
			}
		}
		
		
		private string _SchemeName = "";
		public string SchemeName
		{
			set
			{
				_SchemeName = value;
			}
			get
			{
				return _SchemeName;
			}
		}
		#endregion
		
		/// <summary>
		/// Private, so Instance is the only way in. The tables are created empty here, so each
		/// ContainsKey guard only skips a name listed twice below.
		/// </summary>
		private CPara_3058()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			//数据库列
			_list = new Hashtable();
			//导入导出时要写的列
			_column_list = new Hashtable();
			//数组
			_arraylist = new ArrayList();
			
			
			
			_propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "EditMode"))
			{
				_arraylist.Add( "EditMode");
			}
			if(!this._column_list.ContainsKey("EditMode"))
			{
				this._column_list.Add("EditMode","EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}
			// ID is the only InputOutput parameter, so a value the database call writes back can
			// be read from it; the others are Input only.
			_propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
			if(!_arraylist.Contains( "ID"))
			{
				_arraylist.Add( "ID");
			}
			if(!this._column_list.ContainsKey("ID"))
			{
				this._column_list.Add("ID","自动编码");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new CTableColumn("ID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty("UserID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "UserID"))
			{
				_arraylist.Add( "UserID");
			}
			if(!this._column_list.ContainsKey("UserID"))
			{
				this._column_list.Add("UserID","用户ID");
			}
			if(!_list.ContainsKey("UserID"))
			{
				_list.Add("UserID",new CTableColumn("UserID","","Int",3));
			}
			// The three Int columns for user, scheme type and scheme take ordinals 3, 4 and 5 in
			// the order they are registered.
			_propertycollection.Add(new ParaProperty("SchemeTypeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "SchemeTypeID"))
			{
				_arraylist.Add( "SchemeTypeID");
			}
			if(!this._column_list.ContainsKey("SchemeTypeID"))
			{
				this._column_list.Add("SchemeTypeID","方案类型");
			}
			if(!_list.ContainsKey("SchemeTypeID"))
			{
				_list.Add("SchemeTypeID",new CTableColumn("SchemeTypeID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty("SchemeID",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains( "SchemeID"))
			{
				_arraylist.Add( "SchemeID");
			}
			if(!this._column_list.ContainsKey("SchemeID"))
			{
				this._column_list.Add("SchemeID","方案ID");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID",new CTableColumn("SchemeID","","Int",5));
			}
			// SchemeName is the one VarChar value and the last column, at ordinal 6.
			_propertycollection.Add(new ParaProperty("SchemeName",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains( "SchemeName"))
			{
				_arraylist.Add( "SchemeName");
			}
			if(!this._column_list.ContainsKey("SchemeName"))
			{
				this._column_list.Add("SchemeName","方案名称");
			}
			if(!_list.ContainsKey("SchemeName"))
			{
				_list.Add("SchemeName",new CTableColumn("SchemeName","","VarChar",6));
			}
		}
		
		
		/// <summary>
		/// Each call returns a new object from the private constructor, with all six values at
		/// their defaults.
		/// </summary>
		public static CPara_3058 Instance()
		{
			CPara_3058 cpara_3058 = new CPara_3058();
			return cpara_3058;
		}
	}
}
