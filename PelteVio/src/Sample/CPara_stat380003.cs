/*
 * Describes the parameters of a statistics query that counts sample production. There are six
 * inputs: operator codes, customer types, a finish-date range, a customer ID and a statistics
 * range. There are three result columns: customer ID, customer name and sample count. The
 * constructor records each name in four places: the property collection with its direction and
 * SqlDbType, an ordered name list, a name-to-label table and a name-to-column table holding a
 * position number. Callers get an object only through Instance(), then set the input properties,
 * which just store values in backing fields.
 */
using System;
using System.Data;
using System.Data.SqlClient; 
using System.Collections;
using System.Web;
using EvlaRa; 
using EvlaRa.DataLib;

namespace PelteVio.Sample
{
	#region 类型说明
	///<summary>
	///<!--类型说明-->
	///文件名	：CPara_stat380003.cs
	///<!--名字空间-->
	///名字空间：PelteVio.Sample
	///<!--类名-->
	///类名		：CPara_stat380003
	///〖功能说明〗
	///功能描述	：打样生产数
	///</summary>
	#endregion
	/// <summary>
	/// CPara_stat380003
	/// </summary>
	public class CPara_stat380003:CParaBase
	{
		#region 内部成员定义
		/// <summary>
		/// Backing field for SampleCustID. Unlike the string fields below, it has no initializer,
		/// so it stays 0 until a caller sets it.
		/// </summary>
		private int _SampleCustID;
		#endregion
		#region
		///<summary>
		///<!-- 属性说明-->
		///属性名称：	OpCodes
		///功能说明：	操作员
		///</summary>
		#endregion
		public string OpCodes
		{
			set
			{
				_OpCodes = value;
			}
			get
			{
				return _OpCodes;
			}
		}
		#region
		///<summary>
		///<!-- 属性说明-->
		///属性名称：	CustTypes
		///功能说明：	客户类型
		///</summary>
		#endregion
		public string CustTypes
		{
			set
			{
				_CustTypes = value;
			}
			get
			{
				return _CustTypes;
			}
		}
		#region
		///<summary>
		///<!-- 属性说明-->
		///属性名称：	dtFinishFrom
		///功能说明：	完成日期
		///</summary>
		#endregion
		public string dtFinishFrom
		{
			set
			{
				_dtFinishFrom = value;
			}
			get
			{
				return _dtFinishFrom;
			}
		}
		#region
		///<summary>
		///<!-- 属性说明-->
		///属性名称：	dtFinishEnd
		///功能说明：	至
		///</summary>
		#endregion
		public string dtFinishEnd
		{
			set
			{
				_dtFinishEnd = value;
			}
			get
			{
				return _dtFinishEnd;
			}
		}
		#region
		///<summary>
		///<!-- 属性说明-->
		///属性名称：	SampleCustID
		///功能说明：	工厂名称
		///</summary>
		#endregion
		public int SampleCustID
		{
			set
			{
				_SampleCustID = value;
			}
			get
			{
				return _SampleCustID;
			}
		}
		#region
		///<summary>
		///<!-- 属性说明-->
		///属性名称：	StatRange
		///功能说明：	统计范围
		///</summary>
		#endregion
		public string StatRange
		{
			set
			{
				_StatRange = value;
			}
			get
			{
				return _StatRange;
			}
		}

		private string _OpCodes = "";
		private string _CustTypes = "";
		/// <summary>
		/// The date bounds are stored as strings even though they are registered as DateTime
		/// parameters. Both default to the same value, so an unset range has equal start and end.
		/// </summary>
		private string _dtFinishFrom = "1999-1-1";
		private string _dtFinishEnd = "1999-1-1";
		private string _StatRange = "";
		
		/// <summary>
		/// Private, so objects are built only through Instance(). The two hashtables and the name
		/// list must be created before any registration, because every guard below reads them.
		/// </summary>
		private CPara_stat380003()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection     = CQueryParaCollection.Instance();
			_list          = new Hashtable();
			_column_list   = new Hashtable();
			_arraylist     = new ArrayList();
			
			//参数的类型并添加到属性集
			//操作员
			//OpCodes
			_propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
			// The Contains and ContainsKey guards make a repeated name a no-op for these three
			// tables, so the first registration's order, label and column entry are kept. The
			// property collection Add calls have no such guard.
			if (!_arraylist.Contains("OpCodes")){_arraylist.Add("OpCodes");}
			if (_column_list.ContainsKey("OpCodes")==false){_column_list.Add("OpCodes","操作员");}
			if (_list.ContainsKey("OpCodes")==false){_list.Add("OpCodes",new CTableColumn("OpCodes", "", "VarChar", 0));}
			//客户类型
			//CustTypes
			_propertycollection.Add(new ParaProperty("CustTypes", ParameterDirection.Input, SqlDbType.VarChar));
			// Only CustTypes and StatRange are also added to the query collection. Their column
			// entries carry a dictionary name (DictCustType, DictApproveStatus), while the other
			// inputs carry an empty string there.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("CustTypes", "DictCustType", "VarChar", 1)));
			if (!_arraylist.Contains("CustTypes")){_arraylist.Add("CustTypes");}
			if (_column_list.ContainsKey("CustTypes")==false){_column_list.Add("CustTypes","客户类型");}
			if (_list.ContainsKey("CustTypes")==false){_list.Add("CustTypes",new CTableColumn("CustTypes", "DictCustType", "VarChar", 1));}
			//完成日期
			//dtFinishFrom
			_propertycollection.Add(new ParaProperty("dtFinishFrom", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("dtFinishFrom")){_arraylist.Add("dtFinishFrom");}
			if (_column_list.ContainsKey("dtFinishFrom")==false){_column_list.Add("dtFinishFrom","完成日期");}
			if (_list.ContainsKey("dtFinishFrom")==false){_list.Add("dtFinishFrom",new CTableColumn("dtFinishFrom", "", "DateTime", 2));}
			//至
			//dtFinishEnd
			_propertycollection.Add(new ParaProperty("dtFinishEnd", ParameterDirection.Input, SqlDbType.DateTime));
			if (!_arraylist.Contains("dtFinishEnd")){_arraylist.Add("dtFinishEnd");}
			if (_column_list.ContainsKey("dtFinishEnd")==false){_column_list.Add("dtFinishEnd","至");}
			if (_list.ContainsKey("dtFinishEnd")==false){_list.Add("dtFinishEnd",new CTableColumn("dtFinishEnd", "", "DateTime", 3));}
			//工厂名称
			//SampleCustID
			_propertycollection.Add(new ParaProperty("SampleCustID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SampleCustID")){_arraylist.Add("SampleCustID");}
			if (_column_list.ContainsKey("SampleCustID")==false){_column_list.Add("SampleCustID","工厂名称");}
			if (_list.ContainsKey("SampleCustID")==false){_list.Add("SampleCustID",new CTableColumn("SampleCustID", "", "Int", 4));}
			//统计范围
			//StatRange
			_propertycollection.Add(new ParaProperty("StatRange", ParameterDirection.Input, SqlDbType.VarChar));
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 5)));
			if (!_arraylist.Contains("StatRange")){_arraylist.Add("StatRange");}
			if (_column_list.ContainsKey("StatRange")==false){_column_list.Add("StatRange","统计范围");}
			if (_list.ContainsKey("StatRange")==false){_list.Add("StatRange",new CTableColumn("StatRange", "DictApproveStatus", "VarChar", 5));}
			//工厂ID
			//SampleCustID
			_propertycollection.Add(new ParaProperty("SampleCustID", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("SampleCustID")){_arraylist.Add("SampleCustID");}
			if (_column_list.ContainsKey("SampleCustID")==false){_column_list.Add("SampleCustID","工厂ID");}
			if (_list.ContainsKey("SampleCustID")==false){_list.Add("SampleCustID",new CTableColumn("SampleCustID", "", "Int", 6));}
			//工厂名称
			//SampleCustName
			_propertycollection.Add(new ParaProperty("SampleCustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
			if (!_arraylist.Contains("SampleCustName")){_arraylist.Add("SampleCustName");}
			if (_column_list.ContainsKey("SampleCustName")==false){_column_list.Add("SampleCustName","工厂名称");}
			if (_list.ContainsKey("SampleCustName")==false){_list.Add("SampleCustName",new CTableColumn("SampleCustName", "", "VarChar", 7));}
			//打样数量
			//SampleCount
			_propertycollection.Add(new ParaProperty("SampleCount", ParameterDirection.ReturnValue, SqlDbType.Int));
			if (!_arraylist.Contains("SampleCount")){_arraylist.Add("SampleCount");}
			if (_column_list.ContainsKey("SampleCount")==false){_column_list.Add("SampleCount","打样数量");}
			// The position number jumps from 7 to 9 here. Because the guard also skipped
			// SampleCustID's 6, the stored indexes are 0 through 5, 7 and 9.
			if (_list.ContainsKey("SampleCount")==false){_list.Add("SampleCount",new CTableColumn("SampleCount", "", "Int", 9));}
		}

		#region
		///<summary>
		/// 得到查询参数信息集合对象
		///  </summary>
		#endregion
		public static CPara_stat380003 Instance()
		{
			// Returns a new object on every call, so each caller gets its own property values,
			// hashtables and name list.
			return new CPara_stat380003();
		}


	}
}
