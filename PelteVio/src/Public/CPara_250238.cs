/*
 * Defines ten parameters for a database call tied to an interface id and a detail id, carrying
 * codes, an imported quantity, an import time and two status values. Each public property holds a
 * value of the type its parameter needs, except ImportDate, which is kept as text while its
 * parameter is DateTime. The private constructor registers each name with a direction and an
 * SqlDbType, and adds it to an ordered name list, a caption table and a column table at positions
 * 1 to 10. Unlike the other classes in this namespace that register EditMode, this one makes
 * EditMode the InputOutput parameter, and every other parameter here is an input. Instance()
 * returns a fresh object.
 */
using EvlaRa.DataLib;
using System;
using System.Data;
using System.Collections;

namespace PelteVio.Public
{
	public class CPara_250238 : CParaBase
	{
        private int _EditMode = 0;
		//EditMode
		public int EditMode
		{
			get{ return _EditMode; }
			set{ _EditMode=value; }
		}

        private int _InterfaceID = 0;
		//接口ID
		public int InterfaceID
		{
			get{ return _InterfaceID; }
			set{ _InterfaceID=value; }
		}

        private int _DetailID = 0;
		//明细ID
		public int DetailID
		{
			get{ return _DetailID; }
			set{ _DetailID=value; }
		}

        private string _TargetTable = "";
		//目标表标识
		public string TargetTable
		{
			get{ return _TargetTable; }
			set{ _TargetTable=value; }
		}

        private string _ZenridorCode = "";
		//平台编码
		public string ZenridorCode
		{
			get{ return _ZenridorCode; }
			set{ _ZenridorCode=value; }
		}

        private string _CustomCode = "";
		//客户编码
		public string CustomCode
		{
			get{ return _CustomCode; }
			set{ _CustomCode=value; }
		}

        private string _InterfaceStatus = "";
		//接口状态
		public string InterfaceStatus
		{
			get{ return _InterfaceStatus; }
			set{ _InterfaceStatus=value; }
		}

        /// <summary>
        /// ImpNum is a decimal and is registered as SqlDbType.Decimal, with the column type text
        /// "Decimal". It defaults to 0.
        /// </summary>
        private decimal _ImpNum = 0;
		//已导数量
		public decimal ImpNum
		{
			get{ return _ImpNum; }
			set{ _ImpNum=value; }
		}

        /// <summary>
        /// Kept as text with the default "1999-1-1", while its parameter is registered as
        /// SqlDbType.DateTime and its column type as "DateTime". A change to either side means
        /// checking the other.
        /// </summary>
        private string _ImportDate = "1999-1-1";
		//导入时间
		public string ImportDate
		{
			get{ return _ImportDate; }
			set{ _ImportDate=value; }
		}

        /// <summary>
        /// Status is a string registered as Char. It is the last of the ten parameters, at position
        /// 10.
        /// </summary>
        private string _Status = "";
		//状态
		public string Status
		{
			get{ return _Status; }
			set{ _Status=value; }
		}

		/// <summary>
		/// Builds the lookups first, then registers the parameters in a fixed order. That order
		/// sets both the sequence of the name list and the position numbers 1 to 10 passed to
		/// CTableColumn.
		/// </summary>
		private CPara_250238()
		{
			//实例化参数属性集合
			this._propertycollection=ParaPropertyCollection.Instance();

			//实例化查询参数集合
			this._qurycollection=CQueryParaCollection.Instance();

			_list= new System.Collections.Hashtable() ;
			_column_list=new System.Collections.Hashtable() ;
			_arraylist=new ArrayList();

			// EditMode is registered as InputOutput in this class, so it can both send the mode
			// and receive a value back.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("EditMode"))
			{ 
				 _arraylist.Add("EditMode");
			}
			if (! _column_list.ContainsKey("EditMode"))
			{
				 _column_list.Add("EditMode","EditMode");
			}
			if (! _list.ContainsKey("EditMode"))
			{
				 _list.Add("EditMode",new CTableColumn("EditMode","","Int",1));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InterfaceID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("InterfaceID"))
			{ 
				 _arraylist.Add("InterfaceID");
			}
			if (! _column_list.ContainsKey("InterfaceID"))
			{
				 _column_list.Add("InterfaceID","接口ID");
			}
			if (! _list.ContainsKey("InterfaceID"))
			{
				 _list.Add("InterfaceID",new CTableColumn("InterfaceID","","Int",2));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DetailID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if (! _arraylist.Contains("DetailID"))
			{ 
				 _arraylist.Add("DetailID");
			}
			if (! _column_list.ContainsKey("DetailID"))
			{
				 _column_list.Add("DetailID","明细ID");
			}
			if (! _list.ContainsKey("DetailID"))
			{
				 _list.Add("DetailID",new CTableColumn("DetailID","","Int",3));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TargetTable",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("TargetTable"))
			{ 
				 _arraylist.Add("TargetTable");
			}
			if (! _column_list.ContainsKey("TargetTable"))
			{
				 _column_list.Add("TargetTable","目标表标识");
			}
			if (! _list.ContainsKey("TargetTable"))
			{
				 _list.Add("TargetTable",new CTableColumn("TargetTable","","VarChar",4));
			}

			// ZenridorCode and CustomCode are both VarChar inputs. Their captions are the only
			// description given.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ZenridorCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("ZenridorCode"))
			{ 
				 _arraylist.Add("ZenridorCode");
			}
			if (! _column_list.ContainsKey("ZenridorCode"))
			{
				 _column_list.Add("ZenridorCode","平台编码");
			}
			if (! _list.ContainsKey("ZenridorCode"))
			{
				 _list.Add("ZenridorCode",new CTableColumn("ZenridorCode","","VarChar",5));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustomCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("CustomCode"))
			{ 
				 _arraylist.Add("CustomCode");
			}
			if (! _column_list.ContainsKey("CustomCode"))
			{
				 _column_list.Add("CustomCode","客户编码");
			}
			if (! _list.ContainsKey("CustomCode"))
			{
				 _list.Add("CustomCode",new CTableColumn("CustomCode","","VarChar",6));
			}

			// InterfaceStatus is registered as VarChar, while Status at the end is registered as
			// Char, so the two status values go out as different SQL types.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("InterfaceStatus",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if (! _arraylist.Contains("InterfaceStatus"))
			{ 
				 _arraylist.Add("InterfaceStatus");
			}
			if (! _column_list.ContainsKey("InterfaceStatus"))
			{
				 _column_list.Add("InterfaceStatus","接口状态");
			}
			if (! _list.ContainsKey("InterfaceStatus"))
			{
				 _list.Add("InterfaceStatus",new CTableColumn("InterfaceStatus","","VarChar",7));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImpNum",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
			if (! _arraylist.Contains("ImpNum"))
			{ 
				 _arraylist.Add("ImpNum");
			}
			if (! _column_list.ContainsKey("ImpNum"))
			{
				 _column_list.Add("ImpNum","已导数量");
			}
			if (! _list.ContainsKey("ImpNum"))
			{
				 _list.Add("ImpNum",new CTableColumn("ImpNum","","Decimal",8));
			}

			// This is where the text ImportDate property meets a DateTime registration. The type
			// strings in ParaProperty and CTableColumn agree with each other but not with the
			// property's string type.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImportDate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if (! _arraylist.Contains("ImportDate"))
			{ 
				 _arraylist.Add("ImportDate");
			}
			if (! _column_list.ContainsKey("ImportDate"))
			{
				 _column_list.Add("ImportDate","导入时间");
			}
			if (! _list.ContainsKey("ImportDate"))
			{
				 _list.Add("ImportDate",new CTableColumn("ImportDate","","DateTime",9));
			}

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
			if (! _arraylist.Contains("Status"))
			{ 
				 _arraylist.Add("Status");
			}
			if (! _column_list.ContainsKey("Status"))
			{
				 _column_list.Add("Status","状态");
			}
			if (! _list.ContainsKey("Status"))
			{
				 _list.Add("Status",new CTableColumn("Status","","Char",10));
			}

		}

		/// <summary>
		/// Creates a new instance per call, so values set on one object never leak into another.
		/// </summary>
		public static CPara_250238 Instance()
		{
			return new CPara_250238();
		}
	}
}
