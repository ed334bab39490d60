/*
 * Describes a parameter set with three inputs, LoginOpCode and OpCodes as VarChar and ModuleID as
 * Int, plus a ProductTypeID entry marked ReturnValue. The three inputs have settable properties,
 * while ProductTypeID has none in this class. The private constructor registers all four names in
 * the inherited collections, and Instance() is the only way to obtain an object.
 */
namespace PelteVio.Product
{
using System;
using System.Data;
using System.Collections;
using EvlaRa.DataLib;

    public class CPara_50050 : CParaBase
	{
		
		/// <summary>
		/// String fields start as empty strings rather than null, so an unset LoginOpCode or
		/// OpCodes still holds a value.
		/// </summary>
		private string _LoginOpCode = "";

		public string LoginOpCode 
		{
			get 
			{
				return _LoginOpCode		;
			} 
			set 
			{				
				this._LoginOpCode 	= 	value ;
			} 
		}


		private string _OpCodes = "";

		public string OpCodes 
		{
			get 
			{
				return _OpCodes		;
			} 
			set 
			{				
				this._OpCodes 	= 	value ;
			} 
		}


		/// <summary>
		/// ModuleID has no initializer and defaults to 0 until set.
		/// </summary>
		private int _ModuleID;

		public int ModuleID 
		{
			get 
			{
				return _ModuleID		;
			} 
			set 
			{				
				this._ModuleID 	= 	value ;
			} 
		}
		
		private CPara_50050() //CName Para Constructor
		{
		
			
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();

			// Each entry's 1-based CTableColumn position follows registration order: LoginOpCode
			// 1, OpCodes 2, ModuleID 3, ProductTypeID 4. The same order holds in the name list.
			_list = new Hashtable ();
			_column_list= new Hashtable ();
			_arraylist= new ArrayList ();			
			
			_propertycollection.Add(new ParaProperty ("LoginOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));			
			// The lookups were just created, so this guard and the ones like it only prevent a
			// name being added twice within this constructor.
			if (!_arraylist.Contains("LoginOpCode"))
				_arraylist.Add("LoginOpCode");			
				
			if (!_column_list.ContainsKey("LoginOpCode"))										
				_column_list.Add("LoginOpCode","登录操作员");	
				
			if (!_list.ContainsKey("LoginOpCode"))										
				_list.Add("LoginOpCode",new CTableColumn ("LoginOpCode","","VarChar",1));			
			
			_propertycollection.Add(new ParaProperty ("OpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));			
			if (!_arraylist.Contains("OpCodes"))
				_arraylist.Add("OpCodes");			
				
			if (!_column_list.ContainsKey("OpCodes"))										
				_column_list.Add("OpCodes","操作员列表");	
				
			if (!_list.ContainsKey("OpCodes"))										
				_list.Add("OpCodes",new CTableColumn ("OpCodes","","VarChar",2));			
			
			_propertycollection.Add(new ParaProperty ("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));			
			if (!_arraylist.Contains("ModuleID"))
				_arraylist.Add("ModuleID");			
				
			if (!_column_list.ContainsKey("ModuleID"))										
				_column_list.Add("ModuleID","模块号");	
				
			if (!_list.ContainsKey("ModuleID"))										
				_list.Add("ModuleID",new CTableColumn ("ModuleID","","Int",3));			
			
			// ProductTypeID is registered as a ReturnValue, so it is described here but has no
			// property for the caller to set.
			_propertycollection.Add(new ParaProperty ("ProductTypeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));			
			if (!_arraylist.Contains("ProductTypeID"))
				_arraylist.Add("ProductTypeID");			
				
			if (!_column_list.ContainsKey("ProductTypeID"))										
				_column_list.Add("ProductTypeID","产品目录ID");	
				
			if (!_list.ContainsKey("ProductTypeID"))										
				_list.Add("ProductTypeID",new CTableColumn ("ProductTypeID","","Int",4));			
		}


		public static new CPara_50050 Instance()
		{
			return new CPara_50050();
		}
	}
}
