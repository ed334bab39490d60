/*
 * Defines a parameter class with sixteen properties. Its private constructor registers each
 * property in declaration order as a ParaProperty, a name in _arraylist, a name-to-label pair in
 * _column_list, and a CTableColumn in _list, numbered 1 to 16 in property order. Four properties,
 * ProCustOpCode, ProOrganizeID, InCompanyID and OutCompanyID, are also added to _qurycollection,
 * and their CTableColumn entries carry a non-empty second argument. Objects can only be obtained
 * through Instance, which builds a new one on each call.
 */
namespace PelteVio.Common {
	public class CPara_270283 : EvlaRa.DataLib.CParaBase  {
		/// <summary>
		/// Int fields start at 0 until they are set.
		/// </summary>
		private int _EditMode;
		public int EditMode {
			get {
				return _EditMode ;
			} 
			set {
				_EditMode = value ;
			} 
		}
		/// <summary>
		/// Id is the only property in this class registered as InputOutput, so its value can be
		/// read back after the command runs; every other property is Input.
		/// </summary>
		private int _Id;
		public int Id {
			get {
				return _Id ;
			} 
			set {
				_Id = value ;
			} 
		}
		/// <summary>
		/// RecGuId is a string but is registered as SqlDbType.Char with the type string "Char",
		/// unlike Memo and ProCustOpCode, which use VarChar.
		/// </summary>
		private string _RecGuId="";
		public string RecGuId {
			get {
				return _RecGuId ;
			} 
			set {
				_RecGuId = value ;
			} 
		}
		private int _ModuleId;
		public int ModuleId {
			get {
				return _ModuleId ;
			} 
			set {
				_ModuleId = value ;
			} 
		}
		private int _BillId;
		public int BillId {
			get {
				return _BillId ;
			} 
			set {
				_BillId = value ;
			} 
		}
		/// <summary>
		/// ProCustOpCode and the three int properties that follow are the only ones that also
		/// receive a _qurycollection entry.
		/// </summary>
		private string _ProCustOpCode="";
		public string ProCustOpCode {
			get {
				return _ProCustOpCode ;
			} 
			set {
				_ProCustOpCode = value ;
			} 
		}
		private int _ProOrganizeID;
		public int ProOrganizeID {
			get {
				return _ProOrganizeID ;
			} 
			set {
				_ProOrganizeID = value ;
			} 
		}
		private int _InCompanyID;
		public int InCompanyID {
			get {
				return _InCompanyID ;
			} 
			set {
				_InCompanyID = value ;
			} 
		}
		private int _OutCompanyID;
		public int OutCompanyID {
			get {
				return _OutCompanyID ;
			} 
			set {
				_OutCompanyID = value ;
			} 
		}
		/// <summary>
		/// The five decimal amounts, ProAmt through FTBIllAmt, are registered as SqlDbType.Decimal
		/// with the type string "Decimal", and they start at 0.
		/// </summary>
		private decimal _ProAmt;
		public decimal ProAmt {
			get {
				return _ProAmt ;
			} 
			set {
				_ProAmt = value ;
			} 
		}
		private decimal _YSAmt;
		public decimal YSAmt {
			get {
				return _YSAmt ;
			} 
			set {
				_YSAmt = value ;
			} 
		}
		private decimal _BIllAmt;
		public decimal BIllAmt {
			get {
				return _BIllAmt ;
			} 
			set {
				_BIllAmt = value ;
			} 
		}
		private decimal _FTYSAMT;
		public decimal FTYSAMT {
			get {
				return _FTYSAMT ;
			} 
			set {
				_FTYSAMT = value ;
			} 
		}
		private decimal _FTBIllAmt;
		public decimal FTBIllAmt {
			get {
				return _FTBIllAmt ;
			} 
			set {
				_FTBIllAmt = value ;
			} 
		}
		/// <summary>
		/// Memo starts as "" rather than null.
		/// </summary>
		private string _Memo="";
		public string Memo {
			get {
				return _Memo ;
			} 
			set {
				_Memo = value ;
			} 
		}
		private int _SortId;
		public int SortId {
			get {
				return _SortId ;
			} 
			set {
				_SortId = value ;
			} 
		}
		/// <summary>
		/// The constructor is private, so Instance is the only way to create an object. The
		/// inherited collections are assigned before any Add call uses them.
		/// </summary>
		private CPara_270283()
		{	
			_propertycollection       = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection           = EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list           = new System.Collections.Hashtable();
			_column_list    = new System.Collections.Hashtable();
			_arraylist      = new System.Collections.ArrayList();
			// The Contains and ContainsKey checks stop a name from being stored twice, since
			// Hashtable.Add throws on a duplicate key. The ParaProperty is added before these
			// checks.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("EditMode") ){
							_arraylist.Add( "EditMode" );
			} if( !_column_list.ContainsKey("EditMode") ) {
				_column_list.Add( "EditMode" , "EditMode" ); 
			}
			if( !_list.ContainsKey("EditMode") ) {
				_list.Add( "EditMode", new EvlaRa.DataLib.CTableColumn(  "EditMode", "", "Int", 1 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "Id", System.Data.ParameterDirection.InputOutput, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("Id") ){
							_arraylist.Add( "Id" );
			} if( !_column_list.ContainsKey("Id") ) {
				// The keys in _column_list are the exact property names. The values are whatever
				// label follows, so Id maps to "ID" and RecGuId maps to "GuId".
				_column_list.Add( "Id" , "ID" ); 
			}
			if( !_list.ContainsKey("Id") ) {
				_list.Add( "Id", new EvlaRa.DataLib.CTableColumn(  "Id", "", "Int", 2 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "RecGuId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Char ) );
			if( !_arraylist.Contains("RecGuId") ){
							_arraylist.Add( "RecGuId" );
			} if( !_column_list.ContainsKey("RecGuId") ) {
				_column_list.Add( "RecGuId" , "GuId" ); 
			}
			if( !_list.ContainsKey("RecGuId") ) {
				_list.Add( "RecGuId", new EvlaRa.DataLib.CTableColumn(  "RecGuId", "", "Char", 3 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "ModuleId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("ModuleId") ){
							_arraylist.Add( "ModuleId" );
			} if( !_column_list.ContainsKey("ModuleId") ) {
				_column_list.Add( "ModuleId" , "模块代码" ); 
			}
			if( !_list.ContainsKey("ModuleId") ) {
				_list.Add( "ModuleId", new EvlaRa.DataLib.CTableColumn(  "ModuleId", "", "Int", 4 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "BillId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("BillId") ){
							_arraylist.Add( "BillId" );
			} if( !_column_list.ContainsKey("BillId") ) {
				_column_list.Add( "BillId" , "带锯ID" ); 
			}
			if( !_list.ContainsKey("BillId") ) {
				_list.Add( "BillId", new EvlaRa.DataLib.CTableColumn(  "BillId", "", "Int", 5 ) );
			}
			// ProCustOpCode gets a fifth step: a CQueryShowPara that wraps a CTableColumn built
			// with the same arguments as the _list entry below ("DictUser", "VarChar", 6). Both
			// entries need to change together so they stay in step.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "ProCustOpCode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ) );
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn( "ProCustOpCode", "DictUser","VarChar",6 )  ) );
			if( !_arraylist.Contains("ProCustOpCode") ){
							_arraylist.Add( "ProCustOpCode" );
			} if( !_column_list.ContainsKey("ProCustOpCode") ) {
				_column_list.Add( "ProCustOpCode" , "业务员" ); 
			}
			if( !_list.ContainsKey("ProCustOpCode") ) {
				_list.Add( "ProCustOpCode", new EvlaRa.DataLib.CTableColumn(  "ProCustOpCode", "DictUser","VarChar",6 ) );
			}
			// This uses the same pattern with "DictOrganize" and number 7. InCompanyID and
			// OutCompanyID below share "DictCompany" but keep their own numbers, 8 and 9.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "ProOrganizeID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn( "ProOrganizeID", "DictOrganize","Int",7 )  ) );
			if( !_arraylist.Contains("ProOrganizeID") ){
							_arraylist.Add( "ProOrganizeID" );
			} if( !_column_list.ContainsKey("ProOrganizeID") ) {
				_column_list.Add( "ProOrganizeID" , "部门" ); 
			}
			if( !_list.ContainsKey("ProOrganizeID") ) {
				_list.Add( "ProOrganizeID", new EvlaRa.DataLib.CTableColumn(  "ProOrganizeID", "DictOrganize","Int",7 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "InCompanyID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn( "InCompanyID", "DictCompany","Int",8 )  ) );
			if( !_arraylist.Contains("InCompanyID") ){
							_arraylist.Add( "InCompanyID" );
			} if( !_column_list.ContainsKey("InCompanyID") ) {
				_column_list.Add( "InCompanyID" , "内帐抬头" ); 
			}
			if( !_list.ContainsKey("InCompanyID") ) {
				_list.Add( "InCompanyID", new EvlaRa.DataLib.CTableColumn(  "InCompanyID", "DictCompany","Int",8 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "OutCompanyID", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			_qurycollection.Add( EvlaRa.DataLib.CQueryShowPara.Instance( new EvlaRa.DataLib.CTableColumn( "OutCompanyID", "DictCompany","Int",9 )  ) );
			if( !_arraylist.Contains("OutCompanyID") ){
							_arraylist.Add( "OutCompanyID" );
			} if( !_column_list.ContainsKey("OutCompanyID") ) {
				_column_list.Add( "OutCompanyID" , "外帐抬头" ); 
			}
			if( !_list.ContainsKey("OutCompanyID") ) {
				_list.Add( "OutCompanyID", new EvlaRa.DataLib.CTableColumn(  "OutCompanyID", "DictCompany","Int",9 ) );
			}
			// From ProAmt onward, the second CTableColumn argument is empty again, as it is for
			// the first five properties, and numbering continues at 10.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "ProAmt", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ) );
			if( !_arraylist.Contains("ProAmt") ){
							_arraylist.Add( "ProAmt" );
			} if( !_column_list.ContainsKey("ProAmt") ) {
				_column_list.Add( "ProAmt" , "产品合计" ); 
			}
			if( !_list.ContainsKey("ProAmt") ) {
				_list.Add( "ProAmt", new EvlaRa.DataLib.CTableColumn(  "ProAmt", "", "Decimal", 10 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "YSAmt", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ) );
			if( !_arraylist.Contains("YSAmt") ){
							_arraylist.Add( "YSAmt" );
			} if( !_column_list.ContainsKey("YSAmt") ) {
				_column_list.Add( "YSAmt" , "定金金额" ); 
			}
			if( !_list.ContainsKey("YSAmt") ) {
				_list.Add( "YSAmt", new EvlaRa.DataLib.CTableColumn(  "YSAmt", "", "Decimal", 11 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "BIllAmt", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ) );
			if( !_arraylist.Contains("BIllAmt") ){
							_arraylist.Add( "BIllAmt" );
			} if( !_column_list.ContainsKey("BIllAmt") ) {
				_column_list.Add( "BIllAmt" , "单据金额" ); 
			}
			if( !_list.ContainsKey("BIllAmt") ) {
				_list.Add( "BIllAmt", new EvlaRa.DataLib.CTableColumn(  "BIllAmt", "", "Decimal", 12 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "FTYSAMT", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ) );
			if( !_arraylist.Contains("FTYSAMT") ){
							_arraylist.Add( "FTYSAMT" );
			} if( !_column_list.ContainsKey("FTYSAMT") ) {
				_column_list.Add( "FTYSAMT" , "分摊定金金额" ); 
			}
			if( !_list.ContainsKey("FTYSAMT") ) {
				_list.Add( "FTYSAMT", new EvlaRa.DataLib.CTableColumn(  "FTYSAMT", "", "Decimal", 13 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "FTBIllAmt", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Decimal ) );
			if( !_arraylist.Contains("FTBIllAmt") ){
							_arraylist.Add( "FTBIllAmt" );
			} if( !_column_list.ContainsKey("FTBIllAmt") ) {
				_column_list.Add( "FTBIllAmt" , "分摊单据金额" ); 
			}
			if( !_list.ContainsKey("FTBIllAmt") ) {
				_list.Add( "FTBIllAmt", new EvlaRa.DataLib.CTableColumn(  "FTBIllAmt", "", "Decimal", 14 ) );
			}
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "Memo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar ) );
			if( !_arraylist.Contains("Memo") ){
							_arraylist.Add( "Memo" );
			} if( !_column_list.ContainsKey("Memo") ) {
				_column_list.Add( "Memo" , "备注" ); 
			}
			if( !_list.ContainsKey("Memo") ) {
				_list.Add( "Memo", new EvlaRa.DataLib.CTableColumn(  "Memo", "", "VarChar", 15 ) );
			}
			// SortId uses its own name as its label, like EditMode, and its number 16 ends the
			// sequence.
			_propertycollection.Add( new EvlaRa.DataLib.ParaProperty(  "SortId", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int ) );
			if( !_arraylist.Contains("SortId") ){
							_arraylist.Add( "SortId" );
			} if( !_column_list.ContainsKey("SortId") ) {
				_column_list.Add( "SortId" , "SortId" ); 
			}
			if( !_list.ContainsKey("SortId") ) {
				_list.Add( "SortId", new EvlaRa.DataLib.CTableColumn(  "SortId", "", "Int", 16 ) );
			}
		}

		/// <summary>
		/// Returns a new object on every call, so each caller gets its own Hashtables and
		/// ArrayList.
		/// </summary>
		public static CPara_270283 Instance()
		{
			return new CPara_270283();
		}
	}


}
