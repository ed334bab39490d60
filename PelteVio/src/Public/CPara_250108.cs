/*
 * Describes a five-parameter stored procedure call. EditMode, PowerID, ChildNo and SeedString are
 * Input parameters. IsExist is an InputOutput parameter typed as SqlDbType.Char. The private
 * constructor registers each one in order with its ParaProperty, name-list entry, label and a
 * CTableColumn numbered 1 to 5, and Instance hands out a new object on each call.
 */
using System;
using System.Data;
namespace PelteVio.Public
{
	/// <summary>
	/// 存储过程参数文件
	/// </summary>
	public class CPara_250108:EvlaRa.DataLib.CParaBase
	{
		private int _EditMode;
		/// <summary>
		///  EditMode
		/// </summary>
		public int EditMode
		{
			set{_EditMode=value;}
			get{return _EditMode;}
		}
		private int _PowerID;
		/// <summary>
		///  模块号
		/// </summary>
		public int PowerID
		{
			set{_PowerID=value;}
			get{return _PowerID;}
		}
		private int _ChildNo;
		/// <summary>
		///  子模块
		/// </summary>
		public int ChildNo
		{
			set{_ChildNo=value;}
			get{return _ChildNo;}
		}
		private string _SeedString="";
		/// <summary>
		///  编号
		/// </summary>
		public string SeedString
		{
			set{_SeedString=value;}
			get{return _SeedString;}
		}
		/// <summary>
		/// Defaults to the digit character '0', not the null character '\0', so an unset IsExist
		/// reads as '0'. It is the only char-typed member and pairs with SqlDbType.Char.
		/// </summary>
		private char _IsExist='0';
		/// <summary>
		///  是否存在
		/// </summary>
		public char IsExist
		{
			set{_IsExist=value;}
			get{return _IsExist;}
		}
		private CPara_250108()
		{
			_propertycollection =EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("EditMode"))
			{
			   _arraylist.Add("EditMode");
			}
			if (!_column_list.ContainsKey("EditMode"))
			{
				// The label for EditMode is the name itself rather than separate text.
				_column_list.Add("EditMode","EditMode");
			}
			if (!_list.ContainsKey("EditMode"))
			{
			    _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode","","Int",1));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("PowerID",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("PowerID"))
			{
			   _arraylist.Add("PowerID");
			}
			if (!_column_list.ContainsKey("PowerID"))
			{
				_column_list.Add("PowerID","模块号");
			}
			if (!_list.ContainsKey("PowerID"))
			{
			    _list.Add("PowerID",new EvlaRa.DataLib.CTableColumn("PowerID","","Int",2));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ChildNo",ParameterDirection.Input,SqlDbType.Int));
			if (!_arraylist.Contains("ChildNo"))
			{
			   _arraylist.Add("ChildNo");
			}
			if (!_column_list.ContainsKey("ChildNo"))
			{
				_column_list.Add("ChildNo","子模块");
			}
			if (!_list.ContainsKey("ChildNo"))
			{
			    _list.Add("ChildNo",new EvlaRa.DataLib.CTableColumn("ChildNo","","Int",3));
			}
			
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SeedString",ParameterDirection.Input,SqlDbType.VarChar));
			if (!_arraylist.Contains("SeedString"))
			{
			   _arraylist.Add("SeedString");
			}
			if (!_column_list.ContainsKey("SeedString"))
			{
				_column_list.Add("SeedString","编号");
			}
			if (!_list.ContainsKey("SeedString"))
			{
			    _list.Add("SeedString",new EvlaRa.DataLib.CTableColumn("SeedString","","VarChar",4));
			}
			
			// Registered as InputOutput, so the same parameter carries the caller's char in and
			// can bring the procedure's char back. Its column entry records the type as "Char"
			// with running number 5.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsExist",ParameterDirection.InputOutput,SqlDbType.Char));
			if (!_arraylist.Contains("IsExist"))
			{
			   _arraylist.Add("IsExist");
			}
			if (!_column_list.ContainsKey("IsExist"))
			{
				_column_list.Add("IsExist","是否存在");
			}
			if (!_list.ContainsKey("IsExist"))
			{
			    _list.Add("IsExist",new EvlaRa.DataLib.CTableColumn("IsExist","","Char",5));
			}
		}
		/// <summary>
		/// 获取本类的实例
		/// </summary>
		/// <returns>CPara_250108</returns>
		public static CPara_250108 Instance()
		{
			// Builds a new object each time, and the properties use instance fields, so values set
			// on one instance do not appear on another.
			return new CPara_250108();
		}
	}
}
