/*
 * Builds a parameter description for twenty typed values, covering edit mode, record keys,
 * container numbers, totals and auto-sum flags, and keeps each value in a plain property. The
 * private constructor registers every property name in four inherited structures: a list of
 * parameters with SQL type and direction, an ordered name list, a name-to-caption table and a
 * name-to-column table. The column table also carries a running ordinal from 1 to 20. Only
 * ContainerType is also added to the query collection, with the "DictCabiNet" argument. Callers
 * get a fully registered object only through Instance(), because the constructor is private.
 */
using System;
using System.Data ; 

namespace PelteVio.Common
{
	/// <summary>
	/// The registration tables (_propertycollection, _qurycollection, _list, _column_list,
	/// _arraylist) are not declared here, so they are inherited from CParaBase; the base class
	/// reads them by the string names used in the constructor.
	/// </summary>
	public class CPara_270235 : EvlaRa.DataLib.CParaBase
	{

        /// <summary>
        /// EditMode is registered first, as an Int input with ordinal 1.
        /// </summary>
        private int _EditMode ; 
		public int EditMode
		{
			get { return _EditMode ; }  
		    set { _EditMode = value ; } 
		}	

        /// <summary>
        /// ID is the only property registered with ParameterDirection.InputOutput, so its parameter
        /// can carry a value back as well as in.
        /// </summary>
        private int _ID ; 
		public int ID
		{
			get { return _ID ; }  
		    set { _ID = value ; } 
		}	

        /// <summary>
        /// String fields start as "" rather than null, so an unset text property reads as an empty
        /// string.
        /// </summary>
        private string _RecGUID = ""  ; 
		public string RecGUID
		{
			get { return _RecGUID ; }  
		    set { _RecGUID = value ; } 
		}	

        private int _ModuleID ; 
		public int ModuleID
		{
			get { return _ModuleID ; }  
		    set { _ModuleID = value ; } 
		}	

        /// <summary>
        /// The odd casing "BIllID" is matched exactly by the string keys in the constructor;
        /// renaming the property without changing those literals would break the pairing by name.
        /// </summary>
        private int _BIllID ; 
		public int BIllID
		{
			get { return _BIllID ; }  
		    set { _BIllID = value ; } 
		}	

        /// <summary>
        /// ContainerSysNO, ContainerType, Sealno, ContainerNO, Memo and SizeRange are all
        /// registered as VarChar inputs.
        /// </summary>
        private string _ContainerSysNO = ""  ; 
		public string ContainerSysNO
		{
			get { return _ContainerSysNO ; }  
		    set { _ContainerSysNO = value ; } 
		}	

        private string _ContainerType = ""  ; 
		public string ContainerType
		{
			get { return _ContainerType ; }  
		    set { _ContainerType = value ; } 
		}	

        private string _Sealno = ""  ; 
		public string Sealno
		{
			get { return _Sealno ; }  
		    set { _Sealno = value ; } 
		}	

        private string _ContainerNO = ""  ; 
		public string ContainerNO
		{
			get { return _ContainerNO ; }  
		    set { _ContainerNO = value ; } 
		}	

        private string _Memo = ""  ; 
		public string Memo
		{
			get { return _Memo ; }  
		    set { _Memo = value ; } 
		}	

        /// <summary>
        /// The five totals are decimals that default to 0. They are registered as SqlDbType.Decimal
        /// with ordinals 11 through 15.
        /// </summary>
        private decimal _TotalQty ; 
		public decimal TotalQty
		{
			get { return _TotalQty ; }  
		    set { _TotalQty = value ; } 
		}	

        private decimal _TotalNum ; 
		public decimal TotalNum
		{
			get { return _TotalNum ; }  
		    set { _TotalNum = value ; } 
		}	

        private decimal _TotalMeas ; 
		public decimal TotalMeas
		{
			get { return _TotalMeas ; }  
		    set { _TotalMeas = value ; } 
		}	

        private decimal _TotalGW ; 
		public decimal TotalGW
		{
			get { return _TotalGW ; }  
		    set { _TotalGW = value ; } 
		}	

        private decimal _TotalNW ; 
		public decimal TotalNW
		{
			get { return _TotalNW ; }  
		    set { _TotalNW = value ; } 
		}	

        /// <summary>
        /// The three Cal flags default to the character '0' and are registered as SqlDbType.Char
        /// with ordinals 16 to 18.
        /// </summary>
        private char _CalGw = '0'  ; 
		public char CalGw
		{
			get { return _CalGw ; }  
		    set { _CalGw = value ; } 
		}	

        private char _CalNW = '0'  ; 
		public char CalNW
		{
			get { return _CalNW ; }  
		    set { _CalNW = value ; } 
		}	

        private char _CalMeas = '0'  ; 
		public char CalMeas
		{
			get { return _CalMeas ; }  
		    set { _CalMeas = value ; } 
		}	

        private string _SizeRange = ""  ; 
		public string SizeRange
		{
			get { return _SizeRange ; }  
		    set { _SizeRange = value ; } 
		}	

        /// <summary>
        /// SortID is registered last, as an Int with ordinal 20, so it closes both the ordered name
        /// list and the numbering.
        /// </summary>
        private int _SortID ; 
		public int SortID
		{
			get { return _SortID ; }  
		    set { _SortID = value ; } 
		}	


		/// <summary>
		/// Each property gets the same block of steps: add a ParaProperty, append the name to
		/// _arraylist, map the name to a caption in _column_list, and map the name to a
		/// CTableColumn in _list. The blocks run in declaration order, which fixes the order of
		/// _arraylist and the ordinals 1 to 20.
		/// </summary>
		private CPara_270235()
		{
			// The property and query collections come from the library's Instance() factories. The
			// two Hashtables and the ArrayList are created fresh here, so they start empty for
			// this object.
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance() ; 
			_qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance() ; 
			_list = new System.Collections.Hashtable() ; 
			_column_list = new System.Collections.Hashtable() ; 
			_arraylist =  new System.Collections.ArrayList() ;

			#region EditMode
				// The ParaProperty is added without a duplicate check, unlike the three tables
				// below, so every block adds exactly one parameter entry.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Int)) ;
				//添加列名
				if(!_arraylist.Contains("EditMode"))
				{
					// Appending keeps the names in the same order as the blocks, EditMode first
					// and SortID last.
					_arraylist.Add("EditMode") ; 	
				}
				// Hashtable.Add throws ArgumentException on a key that already exists, so the
				// ContainsKey guard turns a repeated name into a skipped step instead of a crash.
				if(!_column_list.ContainsKey("EditMode"))
				{
					// For EditMode, ID and RecGUID the caption is the name itself; from ModuleID
					// on, the second value is a Chinese display caption instead.
					_column_list.Add("EditMode", "EditMode") ; 
				}
				if (!_list.ContainsKey("EditMode")) 
				{	
 					// The CTableColumn gets the name, an empty second argument, the type as a
 					// string spelled like the SqlDbType member ("Int"), and the ordinal, here 1.
 					_list.Add("EditMode", new EvlaRa.DataLib.CTableColumn("EditMode", "" , "Int", 1)) ; 
				}
			#endregion


			#region ID
				// InputOutput here is the one exception to the Input direction used by every other
				// block.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ID",
				System.Data.ParameterDirection.InputOutput,
				System.Data.SqlDbType.Int)) ;
				//添加列名
				if(!_arraylist.Contains("ID"))
				{
					_arraylist.Add("ID") ; 	
				}
				if(!_column_list.ContainsKey("ID"))
				{
					_column_list.Add("ID", "ID") ; 
				}
				if (!_list.ContainsKey("ID")) 
				{	
 					_list.Add("ID", new EvlaRa.DataLib.CTableColumn("ID", "" , "Int", 2)) ; 
				}
			#endregion


			#region RecGUID
				// RecGUID is registered as SqlDbType.Char, a fixed-length type, while the other
				// text fields use VarChar.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("RecGUID",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Char)) ;
				//添加列名
				if(!_arraylist.Contains("RecGUID"))
				{
					_arraylist.Add("RecGUID") ; 	
				}
				if(!_column_list.ContainsKey("RecGUID"))
				{
					_column_list.Add("RecGUID", "RecGUID") ; 
				}
				if (!_list.ContainsKey("RecGUID")) 
				{	
 					_list.Add("RecGUID", new EvlaRa.DataLib.CTableColumn("RecGUID", "" , "Char", 3)) ; 
				}
			#endregion


			#region ModuleID
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Int)) ;
				//添加列名
				if(!_arraylist.Contains("ModuleID"))
				{
					_arraylist.Add("ModuleID") ; 	
				}
				if(!_column_list.ContainsKey("ModuleID"))
				{
					// The caption "模块号" differs from the key, so anything showing _column_list
					// values displays this text rather than "ModuleID".
					_column_list.Add("ModuleID", "模块号") ; 
				}
				if (!_list.ContainsKey("ModuleID")) 
				{	
 					_list.Add("ModuleID", new EvlaRa.DataLib.CTableColumn("ModuleID", "" , "Int", 4)) ; 
				}
			#endregion


			#region BIllID
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BIllID",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Int)) ;
				//添加列名
				if(!_arraylist.Contains("BIllID"))
				{
					_arraylist.Add("BIllID") ; 	
				}
				if(!_column_list.ContainsKey("BIllID"))
				{
					_column_list.Add("BIllID", "单据ID") ; 
				}
				if (!_list.ContainsKey("BIllID")) 
				{	
 					_list.Add("BIllID", new EvlaRa.DataLib.CTableColumn("BIllID", "" , "Int", 5)) ; 
				}
			#endregion


			#region ContainerSysNO
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContainerSysNO",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.VarChar)) ;
				//添加列名
				if(!_arraylist.Contains("ContainerSysNO"))
				{
					_arraylist.Add("ContainerSysNO") ; 	
				}
				if(!_column_list.ContainsKey("ContainerSysNO"))
				{
					_column_list.Add("ContainerSysNO", "货柜编号") ; 
				}
				if (!_list.ContainsKey("ContainerSysNO")) 
				{	
 					_list.Add("ContainerSysNO", new EvlaRa.DataLib.CTableColumn("ContainerSysNO", "" , "VarChar", 6)) ; 
				}
			#endregion


			#region ContainerType
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContainerType",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.VarChar)) ;
				        //添加Query 条件
		_qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn("ContainerType", "DictCabiNet" , "VarChar", 7))) ; 
				//添加列名
				if(!_arraylist.Contains("ContainerType"))
				{
					_arraylist.Add("ContainerType") ; 	
				}
				if(!_column_list.ContainsKey("ContainerType"))
				{
					_column_list.Add("ContainerType", "货柜类型") ; 
				}
				if (!_list.ContainsKey("ContainerType")) 
				{	
 					// The _list entry repeats the same arguments as the query entry
 					// ("ContainerType", "DictCabiNet", "VarChar", 7), so the two stay consistent
 					// only if both literals are edited together.
 					_list.Add("ContainerType", new EvlaRa.DataLib.CTableColumn("ContainerType", "DictCabiNet" , "VarChar", 7)) ; 
				}
			#endregion


			#region Sealno
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Sealno",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.VarChar)) ;
				//添加列名
				if(!_arraylist.Contains("Sealno"))
				{
					_arraylist.Add("Sealno") ; 	
				}
				if(!_column_list.ContainsKey("Sealno"))
				{
					_column_list.Add("Sealno", "铅封号") ; 
				}
				if (!_list.ContainsKey("Sealno")) 
				{	
 					_list.Add("Sealno", new EvlaRa.DataLib.CTableColumn("Sealno", "" , "VarChar", 8)) ; 
				}
			#endregion


			#region ContainerNO
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ContainerNO",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.VarChar)) ;
				//添加列名
				if(!_arraylist.Contains("ContainerNO"))
				{
					_arraylist.Add("ContainerNO") ; 	
				}
				if(!_column_list.ContainsKey("ContainerNO"))
				{
					_column_list.Add("ContainerNO", "集装箱号") ; 
				}
				if (!_list.ContainsKey("ContainerNO")) 
				{	
 					_list.Add("ContainerNO", new EvlaRa.DataLib.CTableColumn("ContainerNO", "" , "VarChar", 9)) ; 
				}
			#endregion


			#region Memo
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.VarChar)) ;
				//添加列名
				if(!_arraylist.Contains("Memo"))
				{
					_arraylist.Add("Memo") ; 	
				}
				if(!_column_list.ContainsKey("Memo"))
				{
					_column_list.Add("Memo", "描述") ; 
				}
				if (!_list.ContainsKey("Memo")) 
				{	
 					_list.Add("Memo", new EvlaRa.DataLib.CTableColumn("Memo", "" , "VarChar", 10)) ; 
				}
			#endregion


			#region TotalQty
				// From here through TotalNW each block uses Decimal in both places, the SqlDbType
				// for the parameter and the "Decimal" string for the column, with ordinals 11 to
				// 15.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalQty",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Decimal)) ;
				//添加列名
				if(!_arraylist.Contains("TotalQty"))
				{
					_arraylist.Add("TotalQty") ; 	
				}
				if(!_column_list.ContainsKey("TotalQty"))
				{
					_column_list.Add("TotalQty", "总箱数") ; 
				}
				if (!_list.ContainsKey("TotalQty")) 
				{	
 					_list.Add("TotalQty", new EvlaRa.DataLib.CTableColumn("TotalQty", "" , "Decimal", 11)) ; 
				}
			#endregion


			#region TotalNum
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNum",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Decimal)) ;
				//添加列名
				if(!_arraylist.Contains("TotalNum"))
				{
					_arraylist.Add("TotalNum") ; 	
				}
				if(!_column_list.ContainsKey("TotalNum"))
				{
					_column_list.Add("TotalNum", "总件数") ; 
				}
				if (!_list.ContainsKey("TotalNum")) 
				{	
 					_list.Add("TotalNum", new EvlaRa.DataLib.CTableColumn("TotalNum", "" , "Decimal", 12)) ; 
				}
			#endregion


			#region TotalMeas
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalMeas",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Decimal)) ;
				//添加列名
				if(!_arraylist.Contains("TotalMeas"))
				{
					_arraylist.Add("TotalMeas") ; 	
				}
				if(!_column_list.ContainsKey("TotalMeas"))
				{
					_column_list.Add("TotalMeas", "总体积") ; 
				}
				if (!_list.ContainsKey("TotalMeas")) 
				{	
 					_list.Add("TotalMeas", new EvlaRa.DataLib.CTableColumn("TotalMeas", "" , "Decimal", 13)) ; 
				}
			#endregion


			#region TotalGW
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalGW",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Decimal)) ;
				//添加列名
				if(!_arraylist.Contains("TotalGW"))
				{
					_arraylist.Add("TotalGW") ; 	
				}
				if(!_column_list.ContainsKey("TotalGW"))
				{
					_column_list.Add("TotalGW", "总毛重") ; 
				}
				if (!_list.ContainsKey("TotalGW")) 
				{	
 					_list.Add("TotalGW", new EvlaRa.DataLib.CTableColumn("TotalGW", "" , "Decimal", 14)) ; 
				}
			#endregion


			#region TotalNW
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TotalNW",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Decimal)) ;
				//添加列名
				if(!_arraylist.Contains("TotalNW"))
				{
					_arraylist.Add("TotalNW") ; 	
				}
				if(!_column_list.ContainsKey("TotalNW"))
				{
					_column_list.Add("TotalNW", "总净重") ; 
				}
				if (!_list.ContainsKey("TotalNW")) 
				{	
 					_list.Add("TotalNW", new EvlaRa.DataLib.CTableColumn("TotalNW", "" , "Decimal", 15)) ; 
				}
			#endregion


			#region CalGw
				// CalGw pairs with TotalGW, as CalNW does with TotalNW and CalMeas with TotalMeas.
				// Each is a single-character Char parameter whose caption marks it as the
				// auto-total switch for that sum.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalGw",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Char)) ;
				//添加列名
				if(!_arraylist.Contains("CalGw"))
				{
					_arraylist.Add("CalGw") ; 	
				}
				if(!_column_list.ContainsKey("CalGw"))
				{
					_column_list.Add("CalGw", "自动合计毛重") ; 
				}
				if (!_list.ContainsKey("CalGw")) 
				{	
 					_list.Add("CalGw", new EvlaRa.DataLib.CTableColumn("CalGw", "" , "Char", 16)) ; 
				}
			#endregion


			#region CalNW
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalNW",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Char)) ;
				//添加列名
				if(!_arraylist.Contains("CalNW"))
				{
					_arraylist.Add("CalNW") ; 	
				}
				if(!_column_list.ContainsKey("CalNW"))
				{
					_column_list.Add("CalNW", "自动合计净重") ; 
				}
				if (!_list.ContainsKey("CalNW")) 
				{	
 					_list.Add("CalNW", new EvlaRa.DataLib.CTableColumn("CalNW", "" , "Char", 17)) ; 
				}
			#endregion


			#region CalMeas
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CalMeas",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Char)) ;
				//添加列名
				if(!_arraylist.Contains("CalMeas"))
				{
					_arraylist.Add("CalMeas") ; 	
				}
				if(!_column_list.ContainsKey("CalMeas"))
				{
					_column_list.Add("CalMeas", "自动合计体积") ; 
				}
				if (!_list.ContainsKey("CalMeas")) 
				{	
 					_list.Add("CalMeas", new EvlaRa.DataLib.CTableColumn("CalMeas", "" , "Char", 18)) ; 
				}
			#endregion


			#region SizeRange
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SizeRange",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.VarChar)) ;
				//添加列名
				if(!_arraylist.Contains("SizeRange"))
				{
					_arraylist.Add("SizeRange") ; 	
				}
				if(!_column_list.ContainsKey("SizeRange"))
				{
					_column_list.Add("SizeRange", "尺码范围") ; 
				}
				if (!_list.ContainsKey("SizeRange")) 
				{	
 					_list.Add("SizeRange", new EvlaRa.DataLib.CTableColumn("SizeRange", "" , "VarChar", 19)) ; 
				}
			#endregion


			#region SortID
				// This is the last registration block; adding a property after it means adding a
				// matching field, property and block here, with ordinal 21.
				_propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",
				System.Data.ParameterDirection.Input,
				System.Data.SqlDbType.Int)) ;
				//添加列名
				if(!_arraylist.Contains("SortID"))
				{
					_arraylist.Add("SortID") ; 	
				}
				if(!_column_list.ContainsKey("SortID"))
				{
					_column_list.Add("SortID", "排序号") ; 
				}
				if (!_list.ContainsKey("SortID")) 
				{	
 					_list.Add("SortID", new EvlaRa.DataLib.CTableColumn("SortID", "" , "Int", 20)) ; 
				}
			#endregion



		}
		
		/// <summary>
		/// Each call runs the private constructor, so it returns a new object with freshly filled
		/// tables and default property values; callers do not share one instance through this
		/// method.
		/// </summary>
		public static CPara_270235 Instance()
		{ 
			return new CPara_270235() ; 
		}//end of Instance

		 
	}//end of class CPara_270235

}//end of namespace PelteVio.Common
