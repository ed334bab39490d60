/*
 * Holds eighteen values for one database call in typed public properties with defaults. The
 * private constructor registers the same names, in declaration order, into collections inherited
 * from CParaBase. Each name is written four times: as a ParaProperty with direction and SqlDbType,
 * into an ordered name list, into a name-to-caption table, and into a name-to-CTableColumn table.
 * The CTableColumn ordinals run from 1 to 18. ID is the only value registered as InputOutput, and
 * every other value is Input. Objects are created only through Instance.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections;
using EvlaRa.DataLib;
namespace PelteVio.Product
{
	public class CPara_50107 : CParaBase
	{
		//私有变量声明

		#region 属性定义
        private int _EditMode = 0;
        /// <summary>
        /// _ID starts at 0. Its parameter is InputOutput, so it is the one value here whose
        /// parameter can carry a result back from the call as well as a value in.
        /// </summary>
        private int _ID = 0;
        /// <summary>
        /// PartMainID and PartSingleID hold text but are registered as SqlDbType.Char, a
        /// fixed-length character type, rather than VarChar like the other string inputs.
        /// </summary>
        private string _PartMainID = "";
        private int _SpecID = 0;
        /// <summary>
        /// iQuantity and nPrice are decimals registered as SqlDbType.Decimal. Both default to 0, so
        /// an unset quantity or price is sent as 0 rather than left empty.
        /// </summary>
        private Decimal _iQuantity = 0;
        private Decimal _nPrice = 0;
        private string _sUnit = "";
        private string _PartSingleID = "";
        /// <summary>
        /// EditTime is kept as a string that defaults to the text "1999-1-1", while its parameter
        /// is registered as SqlDbType.DateTime. The property therefore carries a date as text, not
        /// as a DateTime value, and the default stays that fixed text until it is set.
        /// </summary>
        private string _EditTime = "1999-1-1";
        private int _SortID = 0;
        /// <summary>
        /// Status is a string but is registered as SqlDbType.Char with ordinal 11, in the same way
        /// as the two text keys above.
        /// </summary>
        private string _Status = "";
        /// <summary>
        /// The remaining seven string fields, from GoodsCode through GoodsCDesc, all start empty
        /// and are all registered as VarChar inputs, with ordinals 12 to 18 in this declaration
        /// order.
        /// </summary>
        private string _GoodsCode = "";
        private string _GoodsCName = "";
        private string _GoodsEName = "";
        private string _BarCode = "";
        private string _SpecNo = "";
        private string _GoodsSpec = "";
        private string _GoodsCDesc = "";
		public int EditMode
		{
			get
			{
				return _EditMode;		
			}
			set
			{
				_EditMode=value;		
			}
		}
		public int ID
		{
			get
			{
				return _ID;		
			}
			set
			{
				_ID=value;		
			}
		}
		public string PartMainID
		{
			get
			{
				return _PartMainID;		
			}
			set
			{
				_PartMainID=value;		
			}
		}
		public int SpecID
		{
			get
			{
				return _SpecID;		
			}
			set
			{
				_SpecID=value;		
			}
		}
		public Decimal iQuantity
		{
			get
			{
				return _iQuantity;		
			}
			set
			{
				_iQuantity=value;		
			}
		}
		public Decimal nPrice
		{
			get
			{
				return _nPrice;		
			}
			set
			{
				_nPrice=value;		
			}
		}
		public string sUnit
		{
			get
			{
				return _sUnit;		
			}
			set
			{
				_sUnit=value;		
			}
		}
		public string PartSingleID
		{
			get
			{
				return _PartSingleID;		
			}
			set
			{
				_PartSingleID=value;		
			}
		}
		public string EditTime
		{
			get
			{
				return _EditTime;		
			}
			set
			{
				_EditTime=value;		
			}
		}
		public int SortID
		{
			get
			{
				return _SortID;		
			}
			set
			{
				_SortID=value;		
			}
		}
		public string Status
		{
			get
			{
				return _Status;		
			}
			set
			{
				_Status=value;		
			}
		}
		public string GoodsCode
		{
			get
			{
				return _GoodsCode;		
			}
			set
			{
				_GoodsCode=value;		
			}
		}
		public string GoodsCName
		{
			get
			{
				return _GoodsCName;		
			}
			set
			{
				_GoodsCName=value;		
			}
		}
		public string GoodsEName
		{
			get
			{
				return _GoodsEName;		
			}
			set
			{
				_GoodsEName=value;		
			}
		}
		public string BarCode
		{
			get
			{
				return _BarCode;		
			}
			set
			{
				_BarCode=value;		
			}
		}
		public string SpecNo
		{
			get
			{
				return _SpecNo;		
			}
			set
			{
				_SpecNo=value;		
			}
		}
		public string GoodsSpec
		{
			get
			{
				return _GoodsSpec;		
			}
			set
			{
				_GoodsSpec=value;		
			}
		}
		public string GoodsCDesc
		{
			get
			{
				return _GoodsCDesc;		
			}
			set
			{
				_GoodsCDesc=value;		
			}
		}
		#endregion

		#region 方法定义
        /// <summary>
        /// Each call returns a newly constructed object with its own collections. Because the
        /// constructor is private, this is the only way to obtain one.
        /// </summary>
        public static CPara_50107 Instance()
        {
            return new CPara_50107();
        }
        //构造函数
        private CPara_50107()
        {
            //初始化参数集

            _propertycollection = ParaPropertyCollection.Instance();
            // All five inherited collections are assigned before the first registration, because
            // each block below adds to them. Moving a registration above these lines would write
            // into collections that have not yet been set.
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // In each block only the list and table writes are guarded. Hashtable.Add throws
            // ArgumentException on an existing key, and ArrayList.Add would keep a duplicate, so
            // the checks make a repeated name a no-op in those three places. The ParaProperty add
            // runs unconditionally.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            if (!_column_list.ContainsKey("EditMode"))
            {
                // EditMode and ID use their own names as captions, while the other parameters use
                // separate caption text.
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                // CTableColumn gets the name, an empty string, the type name as text and the
                // ordinal. Here "Int" matches SqlDbType.Int above, and ordinal 1 is this name's
                // place in the registration order.
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ID is registered with ParameterDirection.InputOutput rather than Input, the only
            // such direction in this constructor. Its table entry is still an ordinary "Int"
            // column with ordinal 2.
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("PartMainID", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("PartMainID"))
            {
                _arraylist.Add("PartMainID");
            }
            if (!_column_list.ContainsKey("PartMainID"))
            {
                _column_list.Add("PartMainID", "配件GUID");
            }
            if (!_list.ContainsKey("PartMainID"))
            {
                _list.Add("PartMainID", new CTableColumn("PartMainID", "", "Char", 3));
            }
            _propertycollection.Add(new ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SpecID"))
            {
                _arraylist.Add("SpecID");
            }
            if (!_column_list.ContainsKey("SpecID"))
            {
                _column_list.Add("SpecID", "规格ID");
            }
            if (!_list.ContainsKey("SpecID"))
            {
                _list.Add("SpecID", new CTableColumn("SpecID", "", "Int", 4));
            }
            // The decimal parameters pass the text "Decimal" to CTableColumn to match
            // SqlDbType.Decimal. The quantity takes ordinal 5 and the price takes ordinal 6 in the
            // next block.
            _propertycollection.Add(new ParaProperty("iQuantity", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("iQuantity"))
            {
                _arraylist.Add("iQuantity");
            }
            if (!_column_list.ContainsKey("iQuantity"))
            {
                _column_list.Add("iQuantity", "单品数量");
            }
            if (!_list.ContainsKey("iQuantity"))
            {
                _list.Add("iQuantity", new CTableColumn("iQuantity", "", "Decimal", 5));
            }
            _propertycollection.Add(new ParaProperty("nPrice", ParameterDirection.Input, SqlDbType.Decimal));
            if (!_arraylist.Contains("nPrice"))
            {
                _arraylist.Add("nPrice");
            }
            if (!_column_list.ContainsKey("nPrice"))
            {
                _column_list.Add("nPrice", "单品单价");
            }
            if (!_list.ContainsKey("nPrice"))
            {
                _list.Add("nPrice", new CTableColumn("nPrice", "", "Decimal", 6));
            }
            _propertycollection.Add(new ParaProperty("sUnit", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("sUnit"))
            {
                _arraylist.Add("sUnit");
            }
            if (!_column_list.ContainsKey("sUnit"))
            {
                _column_list.Add("sUnit", "单位");
            }
            if (!_list.ContainsKey("sUnit"))
            {
                _list.Add("sUnit", new CTableColumn("sUnit", "", "VarChar", 7));
            }
            // PartSingleID is registered as Char with ordinal 8, the second text value typed Char
            // after PartMainID at ordinal 3.
            _propertycollection.Add(new ParaProperty("PartSingleID", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("PartSingleID"))
            {
                _arraylist.Add("PartSingleID");
            }
            if (!_column_list.ContainsKey("PartSingleID"))
            {
                _column_list.Add("PartSingleID", "配件配比单品表GUID");
            }
            if (!_list.ContainsKey("PartSingleID"))
            {
                _list.Add("PartSingleID", new CTableColumn("PartSingleID", "", "Char", 8));
            }
            // The DateTime registration is the only one in this file whose CTableColumn type text
            // is "DateTime". It gets ordinal 9, while the backing property is a string.
            _propertycollection.Add(new ParaProperty("EditTime", ParameterDirection.Input, SqlDbType.DateTime));
            if (!_arraylist.Contains("EditTime"))
            {
                _arraylist.Add("EditTime");
            }
            if (!_column_list.ContainsKey("EditTime"))
            {
                _column_list.Add("EditTime", "修改时间");
            }
            if (!_list.ContainsKey("EditTime"))
            {
                _list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 9));
            }
            _propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if (!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID", "排序ID");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int", 10));
            }
            // Status uses SqlDbType.Char and the type text "Char", so its three registrations
            // agree even though the property is a string.
            _propertycollection.Add(new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char));
            if (!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if (!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status", "状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char", 11));
            }
            // From here to the end, every block registers a VarChar input. The ordinals continue
            // without a gap, from 12 at GoodsCode to 18 at GoodsCDesc.
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode", "产品编号");
            }
            if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 12));
            }
            _propertycollection.Add(new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCName"))
            {
                _arraylist.Add("GoodsCName");
            }
            if (!_column_list.ContainsKey("GoodsCName"))
            {
                _column_list.Add("GoodsCName", "中文名称");
            }
            if (!_list.ContainsKey("GoodsCName"))
            {
                _list.Add("GoodsCName", new CTableColumn("GoodsCName", "", "VarChar", 13));
            }
            _propertycollection.Add(new ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsEName"))
            {
                _arraylist.Add("GoodsEName");
            }
            if (!_column_list.ContainsKey("GoodsEName"))
            {
                _column_list.Add("GoodsEName", "英文名称");
            }
            if (!_list.ContainsKey("GoodsEName"))
            {
                _list.Add("GoodsEName", new CTableColumn("GoodsEName", "", "VarChar", 14));
            }
            _propertycollection.Add(new ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("BarCode"))
            {
                _arraylist.Add("BarCode");
            }
            if (!_column_list.ContainsKey("BarCode"))
            {
                _column_list.Add("BarCode", "条码");
            }
            if (!_list.ContainsKey("BarCode"))
            {
                _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 15));
            }
            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo"))
            {
                _column_list.Add("SpecNo", "规格编号");
            }
            if (!_list.ContainsKey("SpecNo"))
            {
                _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 16));
            }
            _propertycollection.Add(new ParaProperty("GoodsSpec", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsSpec"))
            {
                _arraylist.Add("GoodsSpec");
            }
            if (!_column_list.ContainsKey("GoodsSpec"))
            {
                _column_list.Add("GoodsSpec", "产品规格");
            }
            if (!_list.ContainsKey("GoodsSpec"))
            {
                _list.Add("GoodsSpec", new CTableColumn("GoodsSpec", "", "VarChar", 17));
            }
            // GoodsCDesc is registered last, with ordinal 18. A parameter appended after it would
            // take 19 and needs the same four registrations with one identical spelling, since the
            // name list and both tables are keyed by that string.
            _propertycollection.Add(new ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCDesc"))
            {
                _arraylist.Add("GoodsCDesc");
            }
            if (!_column_list.ContainsKey("GoodsCDesc"))
            {
                _column_list.Add("GoodsCDesc", "产品描述");
            }
            if (!_list.ContainsKey("GoodsCDesc"))
            {
                _list.Add("GoodsCDesc", new CTableColumn("GoodsCDesc", "", "VarChar", 18));
            }
        }
        #endregion
	}
}
