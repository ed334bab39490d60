/*
 * Holds the parameter set for one import-detail mapping row and registers its description with
 * CParaBase. The 13 values each live in a private field behind a plain property. A private
 * constructor records the same 13 names, in the same order, in the inherited collections, each
 * with a direction, SQL type, caption and 1-based CTableColumn position. Objects come only from
 * Instance(), which builds a fresh, fully registered one on each call. The layout matches
 * CPara_250015, but here ID itself is the InputOutput parameter.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data;
 using EvlaRa.DataLib;
 namespace PelteVio.Public{
/// <summary>
 /// 名  称: 导入明细设置
 /// 说  明: 导入明细设置
 /// 版  本: 1.0
 /// 创建日期: 2012-3-8
 /// </summary>
  public  class CPara_250017 :EvlaRa.DataLib.CParaBase
	{
	   /// <summary>
	   /// Backing fields follow registration order. Ints start at 0, strings at "", and the five
	   /// char flags (ExistsCheck, SameCheck, IsModified, IsLocked, IsFix) at '0'.
	   /// </summary>
	   private int  _EditMode;
       private int  _ID;
       private int  _ImportDetailID;
       private string  _SourceFieldName ="";
       private string  _DestFieldName ="";
       private char  _ExistsCheck ='0';
       private char  _SameCheck ='0';
       private int  _TableType;
       private int  _SortID;
       private char  _IsModified ='0';
       private char  _IsLocked ='0';
       private char  _IsFix ='0';
       private string  _FixValue ="";

        private CPara_250017()
		{
			// _qurycollection is only created here; no entries are added to it. The other four
			// collections receive one entry per parameter below.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			// Each object gets new collections, so the duplicate guards below matter only if a
			// name is repeated within this constructor.
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
	       // Position counter for CTableColumn. EditMode takes 1 and each later entry
	       // pre-increments, so ID is 2, ImportDetailID 3 and FixValue, the last, 13.
	       int icolumn=1;
	       _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				 _list.Add("EditMode", new CTableColumn("EditMode","","Int",icolumn));
			}

	       // Here ID is registered InputOutput, so one parameter both carries the key in and can
	       // carry a value back. There is no separate IDOut entry.
	       _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if (!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				 _list.Add("ID", new CTableColumn("ID","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("ImportDetailID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("ImportDetailID"))
			{
				_arraylist.Add("ImportDetailID");
			}
			if (!_column_list.ContainsKey("ImportDetailID"))
			{
				_column_list.Add("ImportDetailID", "导入明细号");
			}
			if (!_list.ContainsKey("ImportDetailID"))
			{
				 _list.Add("ImportDetailID", new CTableColumn("ImportDetailID","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("SourceFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("SourceFieldName"))
			{
				_arraylist.Add("SourceFieldName");
			}
			if (!_column_list.ContainsKey("SourceFieldName"))
			{
				_column_list.Add("SourceFieldName", "来源字段");
			}
			if (!_list.ContainsKey("SourceFieldName"))
			{
				 _list.Add("SourceFieldName", new CTableColumn("SourceFieldName","","VarChar",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("DestFieldName", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("DestFieldName"))
			{
				_arraylist.Add("DestFieldName");
			}
			if (!_column_list.ContainsKey("DestFieldName"))
			{
				_column_list.Add("DestFieldName", "目的字段");
			}
			if (!_list.ContainsKey("DestFieldName"))
			{
				 _list.Add("DestFieldName", new CTableColumn("DestFieldName","","VarChar",++icolumn));
			}

	       // ExistsCheck is the first char flag. Flags are registered with SqlDbType.Char and type
	       // text "Char" to match their char fields.
	       _propertycollection.Add(new ParaProperty("ExistsCheck", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("ExistsCheck"))
			{
				_arraylist.Add("ExistsCheck");
			}
			if (!_column_list.ContainsKey("ExistsCheck"))
			{
				_column_list.Add("ExistsCheck", "重复校验");
			}
			if (!_list.ContainsKey("ExistsCheck"))
			{
				 _list.Add("ExistsCheck", new CTableColumn("ExistsCheck","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("SameCheck", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("SameCheck"))
			{
				_arraylist.Add("SameCheck");
			}
			if (!_column_list.ContainsKey("SameCheck"))
			{
				_column_list.Add("SameCheck", "相同校验");
			}
			if (!_list.ContainsKey("SameCheck"))
			{
				 _list.Add("SameCheck", new CTableColumn("SameCheck","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("TableType", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("TableType"))
			{
				_arraylist.Add("TableType");
			}
			if (!_column_list.ContainsKey("TableType"))
			{
				_column_list.Add("TableType", "表类型");
			}
			if (!_list.ContainsKey("TableType"))
			{
				 _list.Add("TableType", new CTableColumn("TableType","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if (!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序号");
			}
			if (!_list.ContainsKey("SortID"))
			{
				 _list.Add("SortID", new CTableColumn("SortID","","Int",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("IsModified", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsModified"))
			{
				_arraylist.Add("IsModified");
			}
			if (!_column_list.ContainsKey("IsModified"))
			{
				_column_list.Add("IsModified", "是否修改");
			}
			if (!_list.ContainsKey("IsModified"))
			{
				 _list.Add("IsModified", new CTableColumn("IsModified","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("IsLocked", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsLocked"))
			{
				_arraylist.Add("IsLocked");
			}
			if (!_column_list.ContainsKey("IsLocked"))
			{
				_column_list.Add("IsLocked", "是否锁定");
			}
			if (!_list.ContainsKey("IsLocked"))
			{
				 _list.Add("IsLocked", new CTableColumn("IsLocked","","Char",++icolumn));
			}

	       // IsFix and FixValue take the last two positions, 12 and 13. FixValue is the only
	       // VarChar after the two field-name strings and defaults to "".
	       _propertycollection.Add(new ParaProperty("IsFix", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("IsFix"))
			{
				_arraylist.Add("IsFix");
			}
			if (!_column_list.ContainsKey("IsFix"))
			{
				_column_list.Add("IsFix", "是否固定值");
			}
			if (!_list.ContainsKey("IsFix"))
			{
				 _list.Add("IsFix", new CTableColumn("IsFix","","Char",++icolumn));
			}

	       _propertycollection.Add(new ParaProperty("FixValue", ParameterDirection.Input, SqlDbType.VarChar));
			if (!_arraylist.Contains("FixValue"))
			{
				_arraylist.Add("FixValue");
			}
			if (!_column_list.ContainsKey("FixValue"))
			{
				_column_list.Add("FixValue", "固定值");
			}
			if (!_list.ContainsKey("FixValue"))
			{
				 _list.Add("FixValue", new CTableColumn("FixValue","","VarChar",++icolumn));
			}
  		}
       /// <summary>
       /// Returns a new, fully registered object on every call. The private constructor makes this
       /// the only way to create one outside the class.
       /// </summary>
       public static CPara_250017 Instance()
		{
		   return new CPara_250017();
		}
       #region 参数属性集合
        /// <summary>
        /// These properties are plain get/set pairs with no validation. A value is stored exactly
        /// as assigned, so a flag can hold any char and a string can be set to null.
        /// </summary>
        public int EditMode
		{
			get
			{
				return _EditMode;
			}
			set
			{
				_EditMode = value;
			}
		}
       /// <summary>
       /// Backs the parameter registered as InputOutput in the constructor.
       /// </summary>
       public int ID
		{
			get
			{
				return _ID;
			}
			set
			{
				_ID = value;
			}
		}
       public int ImportDetailID
		{
			get
			{
				return _ImportDetailID;
			}
			set
			{
				_ImportDetailID = value;
			}
		}
       public string SourceFieldName
		{
			get
			{
				return _SourceFieldName;
			}
			set
			{
				_SourceFieldName = value;
			}
		}
       public string DestFieldName
		{
			get
			{
				return _DestFieldName;
			}
			set
			{
				_DestFieldName = value;
			}
		}
       public char ExistsCheck
		{
			get
			{
				return _ExistsCheck;
			}
			set
			{
				_ExistsCheck = value;
			}
		}
       public char SameCheck
		{
			get
			{
				return _SameCheck;
			}
			set
			{
				_SameCheck = value;
			}
		}
       public int TableType
		{
			get
			{
				return _TableType;
			}
			set
			{
				_TableType = value;
			}
		}
       public int SortID
		{
			get
			{
				return _SortID;
			}
			set
			{
				_SortID = value;
			}
		}
       public char IsModified
		{
			get
			{
				return _IsModified;
			}
			set
			{
				_IsModified = value;
			}
		}
       public char IsLocked
		{
			get
			{
				return _IsLocked;
			}
			set
			{
				_IsLocked = value;
			}
		}
       public char IsFix
		{
			get
			{
				return _IsFix;
			}
			set
			{
				_IsFix = value;
			}
		}
       public string FixValue
		{
			get
			{
				return _FixValue;
			}
			set
			{
				_FixValue = value;
			}
		}
	   #endregion
      }
}
