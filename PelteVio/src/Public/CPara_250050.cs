/*
 * Describes a six-field parameter set for a database call and carries its values. The private
 * constructor registers each field, in a fixed order, into four collections inherited from
 * CParaBase. Each field gets a typed ParaProperty with a direction and SqlDbType, its name in an
 * ordered list, a name-to-caption entry and a name-to-CTableColumn entry holding its 1-based
 * position. The properties only store and return their backing fields. Objects come from
 * Instance(), which builds a fresh object with freshly filled collections on every call.
 */
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;


namespace PelteVio.Public
{

	public class CPara_250050: CParaBase
	{
		/// <summary>
		/// Registered first with position 1, and the only field whose caption is its own name.
		/// </summary>
		public int EditMode
		{
			get { return _EditMode ; }
			set { _EditMode = value; }
		}

		/// <summary>
		/// The one field registered as InputOutput, so a command built from this set can send a
		/// value in and receive one back through it.
		/// </summary>
		public int ForceThemeID
		{
			get { return _ForceThemeID ; }
			set { _ForceThemeID = value; }
		}

		public int ForceInputKind
		{
			get { return _ForceInputKind ; }
			set { _ForceInputKind = value; }
		}

		public string ThemeNo
		{
			get { return _ThemeNo ; }
			set { _ThemeNo = value; }
		}

		public string ThemeName
		{
			get { return _ThemeName ; }
			set { _ThemeName = value; }
		}

		public int SortID
		{
			get { return _SortID ; }
			set { _SortID = value; }
		}

        /// <summary>
        /// Start as empty strings so the getters return "" rather than null until a value is
        /// assigned.
        /// </summary>
        private string _ThemeNo = "";
        private string _ThemeName = "";

		#region  内置成员

        private int _EditMode;
        private int _ForceThemeID;
        private int _ForceInputKind;
        private int _SortID;



		/// <summary>
		/// Private, so callers outside the class get objects only through Instance().
		/// </summary>
		private CPara_250050()
		{
			_propertycollection  = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection      = CQueryParaCollection.Instance();
			// These collections are new for each object, so the Contains and ContainsKey guards
			// below matter only if a name is registered twice; Hashtable.Add throws
			// ArgumentException on a duplicate key.
			_list  = new System.Collections.Hashtable();
			_column_list = new Hashtable();
			_arraylist = new System.Collections.ArrayList();

			_propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode") )
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode") )
			{
				_column_list.Add("EditMode" , "EditMode") ;
			}
			if (!_list.ContainsKey("EditMode") )
			{
				// The last argument is the 1-based position, matching the order names enter
				// _arraylist; ThemeNo is added fourth and gets 4, and SortID sixth and gets 6.
				_list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ForceThemeID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ForceThemeID") )
			{
				_arraylist.Add("ForceThemeID");
			}
			if (!_column_list.ContainsKey("ForceThemeID") )
			{
				_column_list.Add("ForceThemeID" , "") ;
			}
			if (!_list.ContainsKey("ForceThemeID") )
			{
				_list.Add("ForceThemeID", new CTableColumn("ForceThemeID", "", "Int",2))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ForceInputKind", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ForceInputKind") )
			{
				_arraylist.Add("ForceInputKind");
			}
			if (!_column_list.ContainsKey("ForceInputKind") )
			{
				_column_list.Add("ForceInputKind" , "") ;
			}
			if (!_list.ContainsKey("ForceInputKind") )
			{
				_list.Add("ForceInputKind", new CTableColumn("ForceInputKind", "", "Int",3))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ThemeNo", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ThemeNo") )
			{
				_arraylist.Add("ThemeNo");
			}
			if (!_column_list.ContainsKey("ThemeNo") )
			{
				_column_list.Add("ThemeNo" , "方案编码") ;
			}
			if (!_list.ContainsKey("ThemeNo") )
			{
				_list.Add("ThemeNo", new CTableColumn("ThemeNo", "", "VarChar",4))  ;
			}
			
			_propertycollection.Add(new ParaProperty("ThemeName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("ThemeName") )
			{
				_arraylist.Add("ThemeName");
			}
			if (!_column_list.ContainsKey("ThemeName") )
			{
				_column_list.Add("ThemeName" , "方案名称") ;
			}
			if (!_list.ContainsKey("ThemeName") )
			{
				_list.Add("ThemeName", new CTableColumn("ThemeName", "", "VarChar",5))  ;
			}
			
			_propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID") )
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID") )
			{
				_column_list.Add("SortID" , "排序号") ;
			}
			if (!_list.ContainsKey("SortID") )
			{
				_list.Add("SortID", new CTableColumn("SortID", "", "Int",6))  ;
			}
			
		}
		/// <summary>
		/// Returns a new object on each call rather than a shared one, so values set on one
		/// instance never appear in another.
		/// </summary>
		public static CPara_250050 Instance()
		{
			CPara_250050 theInstance_250050 = new  CPara_250050();
			return theInstance_250050;
		}

		#endregion
	}

}
