/*
 * Describes five input parameters (an operator code, a product type, a status, and the bounds
 * MinID and MaxID) and carries their values. Each is registered in the inherited collections with
 * ordinals 1 to 5.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50126 : CParaBase
	{
		private string _OpCode="";// sqlDbType=VarChar
		private int _ProductTypeID;
		/// <summary>
		/// The column type is Char, but here Status is held as a string that defaults to empty,
		/// unlike the char Status in CPara_50121. Callers therefore assign text rather than a char.
		/// </summary>
		private string _Status="";// sqlDbType=Char
		private int _MinID;
		private int _MaxID;
		#region 构造函数
		/// <summary>
		/// The order of the blocks below fixes ordinals 1 to 5 and the order of names in
		/// _arraylist.
		/// </summary>
		private CPara_50126()
		{
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection=CQueryParaCollection.Instance();
			_list = new System.Collections.Hashtable();
			_column_list = new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();
			// OpCode maps to a caption different from its name, as all five parameters here do.
			_propertycollection.Add(new ParaProperty( "OpCode",ParameterDirection.Input  ,SqlDbType.VarChar));//VarChar
			if(!_arraylist.Contains("OpCode"))
			{
				_arraylist.Add("OpCode");
			}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","操作员");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",1));
			}
			_propertycollection.Add(new ParaProperty( "ProductTypeID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("ProductTypeID"))
			{
				_arraylist.Add("ProductTypeID");
			}
			if(!_column_list.ContainsKey("ProductTypeID"))
			{
				_column_list.Add("ProductTypeID","产品目录ID");
			}
			if(!_list.ContainsKey("ProductTypeID"))
			{
				_list.Add("ProductTypeID",new CTableColumn("ProductTypeID","","Int",2));
			}
			_propertycollection.Add(new ParaProperty( "Status",ParameterDirection.Input  ,SqlDbType.Char));//Char
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status","状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				_list.Add("Status",new CTableColumn("Status","","Char",3));
			}
			_propertycollection.Add(new ParaProperty( "MinID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("MinID"))
			{
				_arraylist.Add("MinID");
			}
			if(!_column_list.ContainsKey("MinID"))
			{
				_column_list.Add("MinID","最小ID");
			}
			if(!_list.ContainsKey("MinID"))
			{
				_list.Add("MinID",new CTableColumn("MinID","","Int",4));
			}
			_propertycollection.Add(new ParaProperty( "MaxID",ParameterDirection.Input  ,SqlDbType.Int));//Int Size=4
			if(!_arraylist.Contains("MaxID"))
			{
				_arraylist.Add("MaxID");
			}
			if(!_column_list.ContainsKey("MaxID"))
			{
				_column_list.Add("MaxID","最大ID");
			}
			if(!_list.ContainsKey("MaxID"))
			{
				_list.Add("MaxID",new CTableColumn("MaxID","","Int",5));
			}
		}
		/// <summary>
		/// Each call returns a new object built by the private constructor.
		/// </summary>
		public static CPara_50126 Instance()
		{
			return  new CPara_50126();
		}
		#endregion

		#region 属性

		public string OpCode
		{
			set{_OpCode = value;}
			get{ return _OpCode;}
		}
		
		public int ProductTypeID
		{
			set{_ProductTypeID = value;}
			get{ return _ProductTypeID;}
		}
		
		public string Status
		{
			set{_Status = value;}
			get{ return _Status;}
		}
		
		/// <summary>
		/// MinID and MaxID are separate ints that default to 0, and nothing in this class compares
		/// one with the other.
		/// </summary>
		public int MinID
		{
			set{_MinID = value;}
			get{ return _MinID;}
		}
		
		public int MaxID
		{
			set{_MaxID = value;}
			get{ return _MaxID;}
		}
		#endregion
	}
}
