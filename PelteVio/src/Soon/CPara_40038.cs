/*
 * Describes a five-field result set of ID, OpCode, OpName, CompanyName and DepartName. The
 * constructor registers each field with ParameterDirection.ReturnValue and its SqlDbType, adds its
 * name to the ordered list, and maps it to a display caption and to a table column with a type
 * name and an ordinal. No properties or backing fields are declared, so an instance holds only
 * these descriptions and no values.
 */
using System;
using System.Data;

namespace PelteVio.Soon
{
	/// <summary>
	/// Para 的摘要说明:Para类
	/// </summary>
	public class CPara_40038:EvlaRa.DataLib.CParaBase
	{
		#region private property
		#endregion
		
		#region protected property
		#endregion
			
		#region public property
		#endregion

		#region private method
		#endregion
		
		#region protected method
		#endregion

		#region public method
		#endregion

		#region 构造函数
		/// <summary>
		/// The constructor is private, so Instance is the only way to build one, and each build
		/// starts from new hashtables and a new list.
		/// </summary>
		private CPara_40038()
		{
			_propertycollection		=		EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection			=		EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list 		 			=   			new System.Collections.Hashtable(); 
			_column_list 		 =   			new System.Collections.Hashtable(); 
			_arraylist				=				new System.Collections.ArrayList();
			

			// ID is the first field registered, and its column ordinal is 1, ahead of
			// OpCode below.
			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
			// Every field here is marked ReturnValue, not only ID, and the guarded adds keep each
			// name once in the list and the hashtables, while the property collection Add call has
			// no guard.
			if(!this._arraylist.Contains("ID")){this._arraylist.Add("ID");}
			if(!_column_list.ContainsKey("ID"))
			{
				// For ID the caption is the same as the name, while the other fields get separate
				// captions.
				_column_list.Add("ID","ID");
			}
			if(!_list.ContainsKey("ID"))
			{
				_list.Add("ID",new EvlaRa.DataLib.CTableColumn("ID","","Int",1));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpCode")){this._arraylist.Add("OpCode");}
			if(!_column_list.ContainsKey("OpCode"))
			{
				_column_list.Add("OpCode","用户编号");
			}
			if(!_list.ContainsKey("OpCode"))
			{
				_list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",2));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("OpName")){this._arraylist.Add("OpName");}
			if(!_column_list.ContainsKey("OpName"))
			{
				_column_list.Add("OpName","用户名称");
			}
			if(!_list.ContainsKey("OpName"))
			{
				// Ordinals follow registration order: OpCode 2, OpName 3, CompanyName 4,
				// DepartName 5.
				_list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName","","VarChar",3));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CompanyName",ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("CompanyName")){this._arraylist.Add("CompanyName");}
			if(!_column_list.ContainsKey("CompanyName"))
			{
				_column_list.Add("CompanyName","公司名称");
			}
			if(!_list.ContainsKey("CompanyName"))
			{
				_list.Add("CompanyName",new EvlaRa.DataLib.CTableColumn("CompanyName","","VarChar",4));
			}
			

			_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("DepartName",ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
			if(!this._arraylist.Contains("DepartName")){this._arraylist.Add("DepartName");}
			if(!_column_list.ContainsKey("DepartName"))
			{
				_column_list.Add("DepartName","部门名称");
			}
			if(!_list.ContainsKey("DepartName"))
			{
				_list.Add("DepartName",new EvlaRa.DataLib.CTableColumn("DepartName","","VarChar",5));
			}
			
			
		}

		/// <summary>
		/// Each call returns a separate new instance with its own freshly filled collections.
		/// </summary>
		public static CPara_40038 Instance()
		{
			return new CPara_40038();
		}
		#endregion
	}
}
