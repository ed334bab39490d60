/*
 * Carries seven typed parameters for a CParaBase-based call: PostID, FeeMode, PostArea and
 * IsPackge as Int, WeightValue and BulkValue as Decimal, and ChargeMoney as Decimal. ChargeMoney
 * is the only one registered as InputOutput; the rest are Input. The private constructor fills the
 * inherited collections in declaration order, numbering the CTableColumn entries 1 through 7.
 * Instance hands out a new object each time, and callers assign the properties on that object. Any
 * property left unset keeps its default of 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using EvlaRa.DataLib; 
  
namespace PelteVio.Soon
{
	public class CPara_40025 : CParaBase
	{  
		#region 内部成员 
		/// <summary>
		/// Like every int and decimal field in this class, PostID has no initializer and reads 0
		/// until assigned.
		/// </summary>
		private int _PostID;
		public int PostID
		{
		    get
			{
				return _PostID;    
			} 
			set
			{  
              _PostID=value;  
			} 
		}
		private int _FeeMode;
		public int FeeMode
		{
		    get
			{
				return _FeeMode;    
			} 
			set
			{  
              _FeeMode=value;  
			} 
		}
		/// <summary>
		/// WeightValue and BulkValue are decimals, matching the SqlDbType.Decimal they are
		/// registered with.
		/// </summary>
		private decimal _WeightValue;
		public decimal WeightValue
		{
		    get
			{
				return _WeightValue;    
			} 
			set
			{  
              _WeightValue=value;  
			} 
		}
		private decimal _BulkValue;
		public decimal BulkValue
		{
		    get
			{
				return _BulkValue;    
			} 
			set
			{  
              _BulkValue=value;  
			} 
		}
		private int _PostArea;
		public int PostArea
		{
		    get
			{
				return _PostArea;    
			} 
			set
			{  
              _PostArea=value;  
			} 
		}
		private int _IsPackge;
		public int IsPackge
		{
		    get
			{
				return _IsPackge;    
			} 
			set
			{  
              _IsPackge=value;  
			} 
		}
		/// <summary>
		/// ChargeMoney is the one property here whose parameter is declared InputOutput, so the
		/// registration lets it both carry a value in and receive one back.
		/// </summary>
		private decimal _ChargeMoney;
		public decimal ChargeMoney
		{
		    get
			{
				return _ChargeMoney;    
			} 
			set
			{  
              _ChargeMoney=value;  
			} 
		}
		#endregion

		#region 构造函数
		/// <summary>
		/// Registration order fixes the positions. After construction, _arraylist reads PostID,
		/// FeeMode, WeightValue, BulkValue, PostArea, IsPackge, ChargeMoney, and the CTableColumn
		/// ordinals run 1 to 7 in that same order; ChargeMoney, for example, gets 7.
		/// </summary>
		private CPara_40025()
		{
			_propertycollection=ParaPropertyCollection.Instance();
			_qurycollection =CQueryParaCollection.Instance();
			_list=new Hashtable(); 
			_column_list=new Hashtable(); 
			_arraylist=new ArrayList();
			// Each block adds the ParaProperty unconditionally, then guards the list and both
			// hashtables. A repeated name would therefore not appear twice in _arraylist, nor
			// would it make Hashtable.Add throw on a duplicate key.
			_propertycollection.Add(new ParaProperty("PostID",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("PostID")) 
						   { 
							_arraylist.Add("PostID"); 
							} 
						  if(!_column_list.ContainsKey("PostID")) 
								{ 
								_column_list.Add("PostID","快件公司ID" ); 
								} 
						  if(!_list.ContainsKey("PostID")) 
								{ 
								_list.Add("PostID" , new CTableColumn("PostID","" , "Int",1)); 
								} 
						_propertycollection.Add(new ParaProperty("FeeMode",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("FeeMode")) 
						   { 
							_arraylist.Add("FeeMode"); 
							} 
						  if(!_column_list.ContainsKey("FeeMode")) 
								{ 
								_column_list.Add("FeeMode","计费方式" ); 
								} 
						  if(!_list.ContainsKey("FeeMode")) 
								{ 
								_list.Add("FeeMode" , new CTableColumn("FeeMode","" , "Int",2)); 
								} 
						// The type text passed to CTableColumn, here "Decimal", repeats the
						// SqlDbType name given to the ParaProperty just above it.
						_propertycollection.Add(new ParaProperty("WeightValue",ParameterDirection.Input,SqlDbType.Decimal));
						if(!_arraylist.Contains("WeightValue")) 
						   { 
							_arraylist.Add("WeightValue"); 
							} 
						  if(!_column_list.ContainsKey("WeightValue")) 
								{ 
								_column_list.Add("WeightValue","邮件重量" ); 
								} 
						  if(!_list.ContainsKey("WeightValue")) 
								{ 
								_list.Add("WeightValue" , new CTableColumn("WeightValue","" , "Decimal",3)); 
								} 
						_propertycollection.Add(new ParaProperty("BulkValue",ParameterDirection.Input,SqlDbType.Decimal));
						if(!_arraylist.Contains("BulkValue")) 
						   { 
							_arraylist.Add("BulkValue"); 
							} 
						  if(!_column_list.ContainsKey("BulkValue")) 
								{ 
								_column_list.Add("BulkValue","邮件体积" ); 
								} 
						  if(!_list.ContainsKey("BulkValue")) 
								{ 
								_list.Add("BulkValue" , new CTableColumn("BulkValue","" , "Decimal",4)); 
								} 
						_propertycollection.Add(new ParaProperty("PostArea",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("PostArea")) 
						   { 
							_arraylist.Add("PostArea"); 
							} 
						  if(!_column_list.ContainsKey("PostArea")) 
								{ 
								_column_list.Add("PostArea","寄达地区" ); 
								} 
						  if(!_list.ContainsKey("PostArea")) 
								{ 
								_list.Add("PostArea" , new CTableColumn("PostArea","" , "Int",5)); 
								} 
						_propertycollection.Add(new ParaProperty("IsPackge",ParameterDirection.Input,SqlDbType.Int));
						if(!_arraylist.Contains("IsPackge")) 
						   { 
							_arraylist.Add("IsPackge"); 
							} 
						  if(!_column_list.ContainsKey("IsPackge")) 
								{ 
								_column_list.Add("IsPackge","是否包裹" ); 
								} 
						  if(!_list.ContainsKey("IsPackge")) 
								{ 
								_list.Add("IsPackge" , new CTableColumn("IsPackge","" , "Int",6)); 
								} 
						// This is the only line that marks ChargeMoney as InputOutput; the
						// ChargeMoney property itself is an ordinary get/set.
						_propertycollection.Add(new ParaProperty("ChargeMoney",ParameterDirection.InputOutput,SqlDbType.Decimal));
						if(!_arraylist.Contains("ChargeMoney")) 
						   { 
							_arraylist.Add("ChargeMoney"); 
							} 
						  if(!_column_list.ContainsKey("ChargeMoney")) 
								{ 
								_column_list.Add("ChargeMoney","估算费用" ); 
								} 
						  if(!_list.ContainsKey("ChargeMoney")) 
								{ 
								_list.Add("ChargeMoney" , new CTableColumn("ChargeMoney","" , "Decimal",7)); 
								} 
		}
							   
		/// <summary>
		/// Runs the constructor again on every call; nothing is cached between calls.
		/// </summary>
		public static CPara_40025 Instance()
		{
		   return new CPara_40025();
		}
		#endregion
	} 
} 
