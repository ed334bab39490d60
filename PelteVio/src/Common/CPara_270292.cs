/*
 * Holds one header row of a size table as a parameter object built on the CParaBase type from
 * EvlaRa.DataLib. The private constructor registers 33 parameters (13 named columns plus Field01
 * to Field20) into the inherited collections, and each one gets a direction, a SQL type, a caption
 * and a column index. The values themselves live in plain get/set properties whose names match the
 * registered parameter names. Callers get instances only through Instance(), which builds a new
 * object on every call.
 */
#pragma warning disable 1591

namespace PelteVio.Common
{
	
	/// <summary>
	/// 基本信息-尺码表(单头)
	/// </summary>
	public class CPara_270292 : EvlaRa.DataLib.CParaBase
	{
		#region Instance

		/// <summary>
		/// Private, so Instance() is the only way in; the base constructor runs first.
		/// </summary>
		CPara_270292():base()
		{
			// All five collections must be assigned before any AddPara call below, because AddPara
			// writes into each of them.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist = new System.Collections.ArrayList();

			// Indices run 1 to 13 here and continue at 14 in the loop, so each of the 33
			// parameters gets its own position.
			AddPara("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int, "EditMode", 1);
			// ID is the one parameter registered as InputOutput; every other parameter is Input
			// only.
			AddPara("ID", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int, "ID", 2);
			AddPara("ModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int, "模块ID", 3);
			AddPara("BillID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int, "单据ID", 4);
			AddPara("SizeType", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int, "尺码类型", 5);
			// SizeTableName and Memo are VarChar, while the four GUID and status columns below are
			// Char.
			AddPara("SizeTableName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar, "量法", 6);
			AddPara("Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar, "备注", 7);
			AddPara("SourceModuleID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int, "来源ModuleID", 8);
			AddPara("SourceGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char, "来源GUID", 9);
			AddPara("RecGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char, "GUID", 10);
			AddPara("ProGuid", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char, "产品GUID", 11);
			AddPara("Status", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char, "状态", 12);
			AddPara("SortID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int, "排序", 13);
			// Adds twenty Decimal parameters. For example, i = 7 gives the name "Field07" (padded
			// by the "00" format), the caption "字段7" (not padded) and the index 13 + 7 = 20; i =
			// 20 gives the last index, 33.
			for (int i = 1; i <= 20; i++)
			{
				AddPara("Field" + i.ToString("00"), System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal, "字段" + i.ToString(), 13 + i);
			}
		}

		/// <summary>
		/// Records one parameter in four places: the property collection, the ordered name list,
		/// the name-to-caption map and the name-to-CTableColumn map.
		/// </summary>
		private void AddPara(string name, System.Data.ParameterDirection direction, System.Data.SqlDbType dbType, string caption, int index)
		{
			// This add has no duplicate check, so registering a name twice puts two entries here
			// while the three lists below keep only the first.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty(name, direction, dbType));
			if (!_arraylist.Contains(name))
			{
				_arraylist.Add(name);
			}
			// The key check keeps Hashtable.Add from throwing on a repeated name; the first
			// caption given for a name wins.
			if (!_column_list.ContainsKey(name))
			{
				_column_list.Add(name, caption);
			}
			if (!_list.ContainsKey(name))
			{
				// The column's type text is the enum name, such as "Int", "VarChar", "Char" or
				// "Decimal", and the second argument is always empty.
				_list.Add(name, new EvlaRa.DataLib.CTableColumn(name, "", dbType.ToString(), index));
			}
		}
		#endregion
		#region Parameters
		/// <summary>
		/// The constructor registers EditMode as an Int Input parameter. Like every int field here,
		/// it starts at 0.
		/// </summary>
		private int _EditMode;
		public int EditMode
		{
			get
			{ 
				return _EditMode;
			}
			set
			{ 
				 _EditMode=value;
			}
		}

		/// <summary>
		/// 主单ID
		/// </summary>
		private int _ID;
		/// <summary>
		/// Its backing field starts at 0 until a value is set.
		/// </summary>
		public int ID
		{
			get
			{ 
				return _ID;
			}
			set
			{ 
				 _ID=value;
			}
		}

		/// <summary>
		/// 模块ID
		/// </summary>
		private int _ModuleID;
		public int ModuleID
		{
			get
			{ 
				return _ModuleID;
			}
			set
			{ 
				 _ModuleID=value;
			}
		}

		/// <summary>
		/// 单据ID
		/// </summary>
		private int _BillID;
		public int BillID
		{
			get
			{ 
				return _BillID;
			}
			set
			{ 
				 _BillID=value;
			}
		}

		/// <summary>
		/// 尺码类型
		/// </summary>
		private int _SizeType;
		public int SizeType
		{
			get
			{ 
				return _SizeType;
			}
			set
			{ 
				 _SizeType=value;
			}
		}

		/// <summary>
		/// 量法
		/// </summary>
		private string _SizeTableName="";
		/// <summary>
		/// String backing fields start as "" rather than null, so reading one before it is set
		/// gives an empty string.
		/// </summary>
		public string SizeTableName
		{
			get
			{ 
				return _SizeTableName;
			}
			set
			{ 
				 _SizeTableName=value;
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		private string _Memo="";
		public string Memo
		{
			get
			{ 
				return _Memo;
			}
			set
			{ 
				 _Memo=value;
			}
		}

		/// <summary>
		/// 来源ModuleID
		/// </summary>
		private int _SourceModuleID;
		public int SourceModuleID
		{
			get
			{ 
				return _SourceModuleID;
			}
			set
			{ 
				 _SourceModuleID=value;
			}
		}

		/// <summary>
		/// 来源GUID
		/// </summary>
		private string _SourceGuid="";
		/// <summary>
		/// SourceGuid, RecGuid and ProGuid are plain strings, and nothing here checks their format
		/// or length against the Char parameter.
		/// </summary>
		public string SourceGuid
		{
			get
			{ 
				return _SourceGuid;
			}
			set
			{ 
				 _SourceGuid=value;
			}
		}

		/// <summary>
		/// GUID
		/// </summary>
		private string _RecGuid="";
		public string RecGuid
		{
			get
			{ 
				return _RecGuid;
			}
			set
			{ 
				 _RecGuid=value;
			}
		}

		/// <summary>
		/// 产品GUID
		/// </summary>
		private string _ProGuid="";
		public string ProGuid
		{
			get
			{ 
				return _ProGuid;
			}
			set
			{ 
				 _ProGuid=value;
			}
		}

		/// <summary>
		/// 状态
		/// </summary>
		private string _Status="";
		/// <summary>
		/// Status is registered as a Char parameter and stored as a string, starting at "".
		/// </summary>
		public string Status
		{
			get
			{ 
				return _Status;
			}
			set
			{ 
				 _Status=value;
			}
		}

		/// <summary>
		/// 排序
		/// </summary>
		private int _SortID;
		/// <summary>
		/// SortID is the last named parameter, at index 13, just before the numbered fields begin.
		/// </summary>
		public int SortID
		{
			get
			{ 
				return _SortID;
			}
			set
			{ 
				 _SortID=value;
			}
		}

		/// <summary>
		/// 字段1
		/// </summary>
		private decimal _Field01;
		/// <summary>
		/// Field01 to Field20 are registered as Decimal parameters at indices 14 to 33 and start at
		/// 0m. Their property names match the loop-built names exactly.
		/// </summary>
		public decimal Field01
		{
			get
			{ 
				return _Field01;
			}
			set
			{ 
				 _Field01=value;
			}
		}

		/// <summary>
		/// 字段2
		/// </summary>
		private decimal _Field02;
		public decimal Field02
		{
			get
			{ 
				return _Field02;
			}
			set
			{ 
				 _Field02=value;
			}
		}

		/// <summary>
		/// 字段3
		/// </summary>
		private decimal _Field03;
		public decimal Field03
		{
			get
			{ 
				return _Field03;
			}
			set
			{ 
				 _Field03=value;
			}
		}

		/// <summary>
		/// 字段4
		/// </summary>
		private decimal _Field04;
		public decimal Field04
		{
			get
			{ 
				return _Field04;
			}
			set
			{ 
				 _Field04=value;
			}
		}

		/// <summary>
		/// 字段5
		/// </summary>
		private decimal _Field05;
		public decimal Field05
		{
			get
			{ 
				return _Field05;
			}
			set
			{ 
				 _Field05=value;
			}
		}

		/// <summary>
		/// 字段6
		/// </summary>
		private decimal _Field06;
		public decimal Field06
		{
			get
			{ 
				return _Field06;
			}
			set
			{ 
				 _Field06=value;
			}
		}

		/// <summary>
		/// 字段7
		/// </summary>
		private decimal _Field07;
		public decimal Field07
		{
			get
			{ 
				return _Field07;
			}
			set
			{ 
				 _Field07=value;
			}
		}

		/// <summary>
		/// 字段8
		/// </summary>
		private decimal _Field08;
		public decimal Field08
		{
			get
			{ 
				return _Field08;
			}
			set
			{ 
				 _Field08=value;
			}
		}

		/// <summary>
		/// 字段9
		/// </summary>
		private decimal _Field09;
		public decimal Field09
		{
			get
			{ 
				return _Field09;
			}
			set
			{ 
				 _Field09=value;
			}
		}

		/// <summary>
		/// 字段10
		/// </summary>
		private decimal _Field10;
		public decimal Field10
		{
			get
			{ 
				return _Field10;
			}
			set
			{ 
				 _Field10=value;
			}
		}

		/// <summary>
		/// 字段11
		/// </summary>
		private decimal _Field11;
		public decimal Field11
		{
			get
			{ 
				return _Field11;
			}
			set
			{ 
				 _Field11=value;
			}
		}

		/// <summary>
		/// 字段12
		/// </summary>
		private decimal _Field12;
		public decimal Field12
		{
			get
			{ 
				return _Field12;
			}
			set
			{ 
				 _Field12=value;
			}
		}

		/// <summary>
		/// 字段13
		/// </summary>
		private decimal _Field13;
		public decimal Field13
		{
			get
			{ 
				return _Field13;
			}
			set
			{ 
				 _Field13=value;
			}
		}

		/// <summary>
		/// 字段14
		/// </summary>
		private decimal _Field14;
		public decimal Field14
		{
			get
			{ 
				return _Field14;
			}
			set
			{ 
				 _Field14=value;
			}
		}

		/// <summary>
		/// 字段15
		/// </summary>
		private decimal _Field15;
		public decimal Field15
		{
			get
			{ 
				return _Field15;
			}
			set
			{ 
				 _Field15=value;
			}
		}

		/// <summary>
		/// 字段16
		/// </summary>
		private decimal _Field16;
		public decimal Field16
		{
			get
			{ 
				return _Field16;
			}
			set
			{ 
				 _Field16=value;
			}
		}

		/// <summary>
		/// 字段17
		/// </summary>
		private decimal _Field17;
		public decimal Field17
		{
			get
			{ 
				return _Field17;
			}
			set
			{ 
				 _Field17=value;
			}
		}

		/// <summary>
		/// 字段18
		/// </summary>
		private decimal _Field18;
		public decimal Field18
		{
			get
			{ 
				return _Field18;
			}
			set
			{ 
				 _Field18=value;
			}
		}

		/// <summary>
		/// 字段19
		/// </summary>
		private decimal _Field19;
		public decimal Field19
		{
			get
			{ 
				return _Field19;
			}
			set
			{ 
				 _Field19=value;
			}
		}

		/// <summary>
		/// 字段20
		/// </summary>
		private decimal _Field20;
		/// <summary>
		/// Field20 is the last parameter, at index 33, which is where the loop ends.
		/// </summary>
		public decimal Field20
		{
			get
			{ 
				return _Field20;
			}
			set
			{ 
				 _Field20=value;
			}
		}
#endregion
		#region 定义参数

		/// <summary>
		/// Despite its name, this is not a singleton: every call returns a freshly built object
		/// with all 33 parameters registered again.
		/// </summary>
		public static CPara_270292 Instance()
		{
			return new CPara_270292();
		}
		#endregion
	}
} 
#pragma warning restore 1591
