/*
 * Builds the parameter description for a customer and product statistics query: eight settable
 * filter values plus the list of result columns. Instance() creates a new object, and its private
 * constructor fills five inherited collections in one fixed sequence. Each name is first added as
 * a typed ParaProperty, then added to the ordered name list, the caption table and the
 * CTableColumn table, but only if that name is not there yet. Filters use ParameterDirection.Input
 * and result columns use ReturnValue. The properties only hold values; nothing in this class
 * copies them into the collections.
 */
using System;
using System.Data;

namespace PelteVio.Carry
{
	/// <summary>
	/// CPara_stat300110 客户品种明细统计表查询参数类
	/// </summary>
	public class CPara_stat300110:EvlaRa.DataLib.CParaBase
	{
		#region 属性操作
        /// <summary>
        /// Filter on salesperson codes, typed as VarChar below; it defaults to an empty string, so
        /// reading it never yields null unless a caller assigns null.
        /// </summary>
        private string _CustOpCodes="";
        public string CustOpCodes
        {
            set{  _CustOpCodes = value;}
            get{ return _CustOpCodes;}
        }
        /// <summary>
        /// The date filters are held as strings but registered below with SqlDbType.DateTime. Each
        /// one defaults to the text "1999-1-1" rather than to an empty string.
        /// </summary>
        private string _dtfCarry="1999-1-1";
        public string dtfCarry
        {
            set{  _dtfCarry = value;}
            get{ return _dtfCarry;}
        }
        /// <summary>
        /// Upper end of the range that dtfCarry starts; its caption in the column table is "至"
        /// ("to"), so the two appear as one range.
        /// </summary>
        private string _dttCarry="1999-1-1";
        public string dttCarry
        {
            set{  _dttCarry = value;}
            get{ return _dttCarry;}
        }
        /// <summary>
        /// CustName is an int filter that defaults to 0. The same name is registered again later as
        /// a VarChar result column, but only this Int entry survives in the keyed tables.
        /// </summary>
        private int _CustName;
        public int CustName
        {
            set{  _CustName = value;}
            get{ return _CustName;}
        }
        /// <summary>
        /// The shipping-date range works like the carry-date range: both ends are strings with the
        /// same "1999-1-1" default.
        /// </summary>
        private string _dtfShipping="1999-1-1";
        public string dtfShipping
        {
            set{  _dtfShipping = value;}
            get{ return _dtfShipping;}
        }
        private string _dttShipping="1999-1-1";
        public string dttShipping
        {
            set{  _dttShipping = value;}
            get{ return _dttShipping;}
        }
        /// <summary>
        /// GoodsCodeIn and GoodsCNameIn are separate names from the GoodsCode and GoodsCName result
        /// columns, so each pair gets its own entry in every keyed table.
        /// </summary>
        private string _GoodsCodeIn="";
        public string GoodsCodeIn
        {
            set{  _GoodsCodeIn = value;}
            get{ return _GoodsCodeIn;}
        }
        private string _GoodsCNameIn="";
        public string GoodsCNameIn
        {
            set{  _GoodsCNameIn = value;}
            get{ return _GoodsCNameIn;}
        }

		#endregion

		/// <summary>
		/// 私有构造函数，创建类实例
		/// </summary>
		private CPara_stat300110()
		{
			// _list, _column_list and _arraylist are created new here, so the guards below only
			// catch a name that is repeated within this constructor. _propertycollection and
			// _qurycollection come from their own Instance() factories.
			_propertycollection= EvlaRa.DataLib.ParaPropertyCollection.Instance();
			_qurycollection= EvlaRa.DataLib.CQueryParaCollection.Instance();
			_list=new System.Collections.Hashtable();
			_column_list=new System.Collections.Hashtable();
			_arraylist=new System.Collections.ArrayList();		
			//参数定义
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCodes",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			// The _arraylist check keeps the name list free of repeats. Its insertion order
			// matches the order in which names are registered.
			if(!_arraylist.Contains("CustOpCodes")) 
			_arraylist.Add("CustOpCodes");
			
			// Hashtable.Add throws ArgumentException on a duplicate key, and this ContainsKey
			// guard keeps a repeated name from aborting construction.
			if(!_column_list.ContainsKey("CustOpCodes"))
			_column_list.Add("CustOpCodes","业务员");
			
			// CTableColumn takes the name, a second argument that is empty for plain columns, a
			// type name that matches the SqlDbType above, and a position. In this class the
			// positions count up from 0 to 16 in registration order.
			if(!_list.ContainsKey("CustOpCodes"))
			_list.Add("CustOpCodes",new EvlaRa.DataLib.CTableColumn("CustOpCodes","","VarChar",0));
            // Registered as DateTime even though the matching property holds a string.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfCarry",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfCarry")) 
			_arraylist.Add("dtfCarry");
			
			if(!_column_list.ContainsKey("dtfCarry"))
			_column_list.Add("dtfCarry","制单日期");
			
			if(!_list.ContainsKey("dtfCarry"))
			_list.Add("dtfCarry",new EvlaRa.DataLib.CTableColumn("dtfCarry","","DateTime",1));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttCarry",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttCarry")) 
			_arraylist.Add("dttCarry");
			
			if(!_column_list.ContainsKey("dttCarry"))
			_column_list.Add("dttCarry","至");
			
			if(!_list.ContainsKey("dttCarry"))
			_list.Add("dttCarry",new EvlaRa.DataLib.CTableColumn("dttCarry","","DateTime",2));
            // First registration of CustName, as an Int input at position 3; this is the entry
            // that the keyed tables keep.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustName")) 
			_arraylist.Add("CustName");
			
			if(!_column_list.ContainsKey("CustName"))
			_column_list.Add("CustName","客户");
			
			if(!_list.ContainsKey("CustName"))
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","Int",3));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dtfShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dtfShipping")) 
			_arraylist.Add("dtfShipping");
			
			if(!_column_list.ContainsKey("dtfShipping"))
			_column_list.Add("dtfShipping","信用证装期");
			
			if(!_list.ContainsKey("dtfShipping"))
			_list.Add("dtfShipping",new EvlaRa.DataLib.CTableColumn("dtfShipping","","DateTime",4));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("dttShipping",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
			if(!_arraylist.Contains("dttShipping")) 
			_arraylist.Add("dttShipping");
			
			if(!_column_list.ContainsKey("dttShipping"))
			_column_list.Add("dttShipping","至");
			
			if(!_list.ContainsKey("dttShipping"))
			_list.Add("dttShipping",new EvlaRa.DataLib.CTableColumn("dttShipping","","DateTime",5));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCodeIn",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCodeIn")) 
			_arraylist.Add("GoodsCodeIn");
			
			if(!_column_list.ContainsKey("GoodsCodeIn"))
			_column_list.Add("GoodsCodeIn","产品编码");
			
			if(!_list.ContainsKey("GoodsCodeIn"))
			_list.Add("GoodsCodeIn",new EvlaRa.DataLib.CTableColumn("GoodsCodeIn","","VarChar",6));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCNameIn",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCNameIn")) 
			_arraylist.Add("GoodsCNameIn");
			
			if(!_column_list.ContainsKey("GoodsCNameIn"))
			_column_list.Add("GoodsCNameIn","产品名称");
			
			if(!_list.ContainsKey("GoodsCNameIn"))
			_list.Add("GoodsCNameIn",new EvlaRa.DataLib.CTableColumn("GoodsCNameIn","","VarChar",7));
            // From here on, entries use ParameterDirection.ReturnValue and describe result
            // columns. GoodsCode and GoodsCName reuse the captions of the GoodsCodeIn and
            // GoodsCNameIn filters.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCode")) 
			_arraylist.Add("GoodsCode");
			
			if(!_column_list.ContainsKey("GoodsCode"))
			_column_list.Add("GoodsCode","产品编码");
			
			if(!_list.ContainsKey("GoodsCode"))
			_list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode","","VarChar",8));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("GoodsCName")) 
			_arraylist.Add("GoodsCName");
			
			if(!_column_list.ContainsKey("GoodsCName"))
			_column_list.Add("GoodsCName","产品名称");
			
			if(!_list.ContainsKey("GoodsCName"))
			_list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName","","VarChar",9));
            // CustOpCode is the only entry in this class that is also added to _qurycollection. It
            // is wrapped as a CQueryShowPara around a CTableColumn with DictUser as its second
            // argument.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",10)));
			if(!_arraylist.Contains("CustOpCode")) 
			_arraylist.Add("CustOpCode");
			
			if(!_column_list.ContainsKey("CustOpCode"))
			_column_list.Add("CustOpCode","业务员");
			
			// This entry repeats the same arguments as the _qurycollection entry above, DictUser
			// and position 10, so both collections describe the column the same way.
			if(!_list.ContainsKey("CustOpCode"))
			_list.Add("CustOpCode",new EvlaRa.DataLib.CTableColumn("CustOpCode","DictUser","VarChar",10));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
			if(!_arraylist.Contains("CustID")) 
			_arraylist.Add("CustID");
			
			if(!_column_list.ContainsKey("CustID"))
			_column_list.Add("CustID","客户ID");
			
			if(!_list.ContainsKey("CustID"))
			_list.Add("CustID",new EvlaRa.DataLib.CTableColumn("CustID","","Int",11));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SpecNo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("SpecNo")) 
			_arraylist.Add("SpecNo");
			
			if(!_column_list.ContainsKey("SpecNo"))
			_column_list.Add("SpecNo","规格编号");
			
			if(!_list.ContainsKey("SpecNo"))
			_list.Add("SpecNo",new EvlaRa.DataLib.CTableColumn("SpecNo","","VarChar",12));
            // Second registration of CustName, this time as a VarChar result. The ParaProperty is
            // still added, but the name is already in _arraylist, _column_list and _list, so all
            // three guards skip it.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
			if(!_arraylist.Contains("CustName")) 
			_arraylist.Add("CustName");
			
			if(!_column_list.ContainsKey("CustName"))
			_column_list.Add("CustName","客户");
			
			// Because of the guard, this Add never runs: _list keeps the Int entry at position 3,
			// and position 13 never appears in the table.
			if(!_list.ContainsKey("CustName"))
			_list.Add("CustName",new EvlaRa.DataLib.CTableColumn("CustName","","VarChar",13));
            // CarryNum, SettleNum and NoSettleNum are Decimal result columns at positions 14, 15
            // and 16.
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CarryNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("CarryNum")) 
			_arraylist.Add("CarryNum");
			
			if(!_column_list.ContainsKey("CarryNum"))
			_column_list.Add("CarryNum","出运数量");
			
			if(!_list.ContainsKey("CarryNum"))
			_list.Add("CarryNum",new EvlaRa.DataLib.CTableColumn("CarryNum","","Decimal",14));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SettleNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("SettleNum")) 
			_arraylist.Add("SettleNum");
			
			if(!_column_list.ContainsKey("SettleNum"))
			_column_list.Add("SettleNum","结汇数量");
			
			if(!_list.ContainsKey("SettleNum"))
			_list.Add("SettleNum",new EvlaRa.DataLib.CTableColumn("SettleNum","","Decimal",15));
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoSettleNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
			if(!_arraylist.Contains("NoSettleNum")) 
			_arraylist.Add("NoSettleNum");
			
			if(!_column_list.ContainsKey("NoSettleNum"))
			_column_list.Add("NoSettleNum","未结汇数量");
			
			if(!_list.ContainsKey("NoSettleNum"))
			_list.Add("NoSettleNum",new EvlaRa.DataLib.CTableColumn("NoSettleNum","","Decimal",16));
		}

		/// <summary>
		/// 创建CPara_stat300110类的实例
		/// </summary>
		/// <returns>CPara_stat300110类的实例</returns>
		public static CPara_stat300110 Instance()
		{
			// Each call constructs a new object with freshly filled tables. The constructor is
			// private, so this is the only way to obtain an instance.
			return new CPara_stat300110();
		}
	}
}
