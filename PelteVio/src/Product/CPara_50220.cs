/*
 * Holds the parameters for a per-page visibility setting and registers them with the CParaBase
 * registries in a fixed order. The parameters are EditMode, ID, SchemeID, PageNo, IsVisible and
 * Status. ID is registered as InputOutput, so it is sent as a value and can also carry one back.
 * The rest are Input. Objects are created only through Instance, which calls the private
 * constructor.
 */
using System;
using System.Data;
using System.Collections;
namespace PelteVio.Product
{
	/// <summary>
	///	功能：首页布尔|ID|0|+
	/// </summary>
	public class CPara_50220 : EvlaRa.DataLib.CParaBase
	{

		/// <summary>
		/// IsVisible is an int, not a bool, and reads 0 until set, as do the other int fields.
		/// Status starts as an empty string.
		/// </summary>
		private int _EditMode;
		private int _ID;
		private int _SchemeID;
		private int _PageNo;
		private int _IsVisible;
		private string _Status="";
		/// <summary>
		/// EditMode
		/// </summary>
		public int EditMode
		{
			get{ return _EditMode;}
			set	{ _EditMode=value;}
		}

		/// <summary>
		/// 系统代码
		/// </summary>
		public int ID
		{
			get{ return _ID;}
			set	{ _ID=value;}
		}

		/// <summary>
		/// 方案号
		/// </summary>
		public int SchemeID
		{
			get{ return _SchemeID;}
			set	{ _SchemeID=value;}
		}

		/// <summary>
		/// 页面编码
		/// </summary>
		public int PageNo
		{
			get{ return _PageNo;}
			set	{ _PageNo=value;}
		}

		/// <summary>
		/// 是否显示
		/// </summary>
		public int IsVisible
		{
			get{ return _IsVisible;}
			set	{ _IsVisible=value;}
		}

		/// <summary>
		/// 状态
		/// </summary>
		public string Status
		{
			get{ return _Status;}
			set	{ _Status=value;}
		}


		/// <summary>
		/// private 构造函数 
		/// </summary>
		private CPara_50220()
		{
            // The three lookup tables are new for each object, while the two collections come from
            // their factories.
            _propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();	
			_arraylist = new ArrayList();
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
				_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "", "Int", 1));
			}


			// ID is the only InputOutput parameter here. Whether a returned value reaches the ID
			// property depends on how CParaBase reads the property collection.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
			if (!_arraylist.Contains("ID"))
			{
				_arraylist.Add("ID");
			}
			if(!_column_list.ContainsKey("ID"))
			{
				_column_list.Add("ID", "ID");
			}
			if (!_list.ContainsKey("ID"))
			{
				_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "", "Int", 2));
			}


			// SchemeID and PageNo are plain Int inputs at positions 3 and 4, labelled 方案号 and
			// 页面编码.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID", "方案号");
			}
			if (!_list.ContainsKey("SchemeID"))
			{
				_list.Add("SchemeID", new EvlaRa.DataLib.CTableColumn("SchemeID", "", "Int", 3));
			}


			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PageNo", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("PageNo"))
			{
				_arraylist.Add("PageNo");
			}
			if(!_column_list.ContainsKey("PageNo"))
			{
				_column_list.Add("PageNo", "页面编码");
			}
			if (!_list.ContainsKey("PageNo"))
			{
				_list.Add("PageNo", new EvlaRa.DataLib.CTableColumn("PageNo", "", "Int", 4));
			}


			// IsVisible is registered as SqlDbType.Int, matching its int field, so any integer can
			// be passed through.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsVisible", ParameterDirection.Input, SqlDbType.Int));
			if (!_arraylist.Contains("IsVisible"))
			{
				_arraylist.Add("IsVisible");
			}
			if(!_column_list.ContainsKey("IsVisible"))
			{
				_column_list.Add("IsVisible", "是否显示");
			}
			if (!_list.ContainsKey("IsVisible"))
			{
				_list.Add("IsVisible", new EvlaRa.DataLib.CTableColumn("IsVisible", "", "Int", 5));
			}


			// Status is a fixed-length Char parameter and closes the list at position 6.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
			if (!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "状态");
			}
			if (!_list.ContainsKey("Status"))
			{
				_list.Add("Status", new EvlaRa.DataLib.CTableColumn("Status", "", "Char", 6));
			}


		}	

		/// <summary>
		/// 唯一对象实例化 
		/// </summary>
		/// <returns>唯一实例</returns>
		public static CPara_50220 Instance()
		{
			// Builds a separate object on each call through the private constructor.
			return new CPara_50220();
		}
	
	}

}
