/*
 * Gathers a product ID and an operator code as inputs for a product check used during copying, and
 * registers a Success flag as InputOutput so the database can report the outcome in it. The
 * constructor adds each of the three names to _propertycollection and to the ordered list and the
 * two hashtables, skipping any name already present.
 */
using System;
using EvlaRa.DataLib;
using System.Data;
using System.Data.SqlClient;
// 检查产品参数，拷贝时使用删除参数对象类:CPara_50036
namespace PelteVio.Product
{
	public class CPara_50036 : CParaBase
	{

		private int _ProductID;        // ProductID
        public int ProductID
		{
			get
			{
				return _ProductID;
			}
			set
			{
				_ProductID = value;
			}
		}
		
		private string _OpCode="";        // OpCode
        public string OpCode
		{
			get
			{
				return _OpCode;
			}
			set
			{
				_OpCode = value;
			}
		}
		
		/// <summary>
		/// Defaults to an empty string, which is neither of the two listed values until something
		/// assigns one.
		/// </summary>
		private string _Success="";        // 是否成功(1：成功；0：失败)
        public string Success
		{
			get
			{
				return _Success;
			}
			set
			{
				_Success = value;
			}
		}
		
		private CPara_50036()
		{
			// 参数构造
			_propertycollection=ParaPropertyCollection.Instance(); 
			_qurycollection=CQueryParaCollection.Instance(); 
			_list =new System.Collections.Hashtable();
			_column_list =new System.Collections.Hashtable();
			_arraylist =new System.Collections.ArrayList();
			///ProductID
			_propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int ));
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID", "ProductID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				_list.Add("ProductID", new CTableColumn("ProductID","","Int",1 ) );
			}
			
			///OpCode
			_propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar ));
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode", "OpCode");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode", new CTableColumn("OpCode","","VarChar",2 ) );
			}
			
			///是否成功
			_propertycollection.Add(new ParaProperty("Success", ParameterDirection.InputOutput, SqlDbType.Char ));
			if(!_arraylist.Contains("Success"))
			{
				_arraylist.Add("Success");
			}
			if(!_column_list.ContainsKey("Success"))
			{
				_column_list.Add("Success", "是否成功");
			}
			if(!_list.ContainsKey("Success"))
			{
				_list.Add("Success", new CTableColumn("Success","","Char",3 ) );
			}
		}
		
		/// <summary>
		/// Each call gives a new object with Success reset to an empty string.
		/// </summary>
		public static CPara_50036 Instance()
		{
		
			return new CPara_50036();
		
		}
	
	}

}
