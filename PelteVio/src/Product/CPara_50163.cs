/*
 * Describes a stored procedure that takes three input parameters: two Int product identifiers and
 * a VarChar operator code. Their values are held in properties. The private constructor registers
 * each parameter in inherited collections with its SQL type, label and column description. Callers
 * get objects through Instance.
 */
using System;
using EvlaRa.DataLib;
using System.Collections;
using System.Data;
namespace PelteVio.Product{
/// <summary>
/// 存储过程参数类。
/// </summary>
public class CPara_50163:CParaBase
{
		private int _OldProduct;
		private int _NewProduct;
		public int OldProduct
		{
			get{return _OldProduct;}
			set{ _OldProduct=value;}
		}
		public int NewProduct
		{
			get{return _NewProduct;}
			set{ _NewProduct=value;}
		}
		public string OpCode
		{
			get{return _OpCode;}
			set{ _OpCode=value;}
		}
		/// <summary>
		/// Starts empty, so OpCode reads as an empty string until set.
		/// </summary>
		private string _OpCode="";
		private CPara_50163()
		{
			_propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list = new Hashtable();
			_column_list = new Hashtable();
			_arraylist=new ArrayList();
			#region 加入存储过程参数
			//OldProduct
			_propertycollection.Add(new ParaProperty("OldProduct",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("OldProduct"))
			{
				_arraylist.Add("OldProduct");
			}
			if(!_column_list.ContainsKey("OldProduct"))
			{
				// The label reads "merged product"; NewProduct is labelled "retained product" and
				// OpCode "operator".
				_column_list.Add("OldProduct","被合并产品");
			}
			if(!_list.ContainsKey("OldProduct"))
			{
				// The final argument counts 1, 2 and 3 in the order the parameters are added.
				_list.Add("OldProduct",new CTableColumn("OldProduct","","Int",1));
			}
			
			//NewProduct
			_propertycollection.Add(new ParaProperty("NewProduct",ParameterDirection.Input,SqlDbType.Int));
			if(!_arraylist.Contains("NewProduct"))
			{
				_arraylist.Add("NewProduct");
			}
			if(!_column_list.ContainsKey("NewProduct"))
			{
				_column_list.Add("NewProduct","保留产品");
			}
			if(!_list.ContainsKey("NewProduct"))
			{
				_list.Add("NewProduct",new CTableColumn("NewProduct","","Int",2));
			}
			
			//OpCode
			_propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作人");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));
			}
			
			#endregion 加入存储过程参数
		}
		/// <summary>
		/// Returns a fresh object on every call, with both product fields at 0.
		/// </summary>
		public static CPara_50163 Instance()
		{
			return new CPara_50163();
		}
}
}
