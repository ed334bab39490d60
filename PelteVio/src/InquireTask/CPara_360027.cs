/*
 * Holds 48 named values together with a metadata description of each one. The private constructor,
 * reached only through Instance, fills five inherited collections in a fixed pattern per name: a
 * ParaProperty with its direction and SqlDbType, an ordered name list, a name-to-label map, and a
 * name-to-CTableColumn map carrying a running ordinal from 1 to 48. Two names, Color and
 * GoodsUnit, also get an entry in the query collection. The fields and their pass-through
 * properties hold the values themselves. Values and metadata are linked only by the shared name
 * string, so they stay in step only while each name is spelled identically in every place.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

namespace PelteVio.InquireTask
{
    ///<summary>
    /// 可以访问数据库的接口参数类
    ///</summary>
	public class CPara_360027 : CParaBase
    {

		#region 可以访问数据库的接口参数字段

		/// <summary>
		/// This is the only value registered with ParameterDirection.InputOutput; every other one
		/// is Input. Under ADO.NET that direction lets a value flow back out of the database call
		/// as well as in. Its entry in the label map is the short text ID.
		/// </summary>
		private int _InquireTaskProductID;
		/// <summary>
		/// Registered as an Int input like the other int fields. In the label map it is the one
		/// entry, besides the GUID-style record key, whose label is a plain name rather than a
		/// descriptive text.
		/// </summary>
		private int _EditMode;
		private int _InquireTaskID;
		private int _SchemeID;
		private int _ProductID;
		private int _SpecID;
        /// <summary>
        /// Every string field starts as an empty string rather than null, so a fresh instance
        /// returns "" from these getters until a value is assigned. The setters accept null without
        /// any check.
        /// </summary>
        private string _BarCode = "";
        private string _GoodsCode = "";
        private string _SpecNo = "";
        private string _CustGoodsCode = "";
        private string _GoodsCName = "";
        private string _GoodsEName = "";
        private string _GoodsSpec = "";
        private string _Color = "";
		/// <summary>
		/// Decimal fields default to 0m. GoodsNum, NumPerPiece and PieceNum are stored
		/// independently: setting NumPerPiece to 12 and PieceNum to 10 leaves GoodsNum at whatever
		/// was last assigned, because nothing here multiplies or checks them.
		/// </summary>
		private decimal _GoodsNum;
		private string _GoodsUnit ="";
		private decimal _NumPerPiece;
		private decimal _PieceNum;
        /// <summary>
        /// Kept as text with a non-empty default, while the matching ParaProperty is declared
        /// SqlDbType.DateTime and its CTableColumn type text is "DateTime". Any value assigned
        /// through the property is stored exactly as given, with no parsing or validation here.
        /// </summary>
        private string _CreateTime = "1999-1-1";
        /// <summary>
        /// Held as a string with an empty default, while the matching parameter and column
        /// descriptor are declared Char.
        /// </summary>
        private string _Status ="";
		private int _SortID;
		private int _DetailType;
		private int _ContractID;
		private int _ContractProductID;
		private int _QuotedID;
		private int _QuotedProductID;
		private int _SupplyerID;
        private string _SupplyerName ="";
        private string _SupplyerOpCode ="";
        private string _SupplyerOpName ="";
        private string _AddexecOpCode ="";
        private string _AddExecOpName ="";
        private decimal _OldNum;
		private decimal _ExecNum;
		private decimal _AllProductNum;
        /// <summary>
        /// The three GUID-named values are plain strings defaulting to "", and each is registered
        /// as a Char parameter. No format or length is enforced when they are set.
        /// </summary>
        private string _RecGUID ="";
        private string _SpecGuid ="";
        private string _SourceGuid ="";
		private int _LineColor;
        private string _GoodsCDesc = "";
        private string _GoodsEDesc = "";
        private string _PackageDesc = "";
		private int _ProductStatus;
        private string _InquireProcess = "";
		private int _InquireType;
        private string _DistributeOpCode = "";
        private string _DistributeOpName = "";
        /// <summary>
        /// The only field of type char; it starts as '0' and is registered as a Char parameter. Its
        /// type differs from Status, which is also a Char parameter but is stored as a string.
        /// </summary>
        private char _IsFinishDistribute = '0';

		#endregion

		#region 构造函数

		private CPara_360027()
		{
			// The property collection and query collection come from their own Instance factories.
			// The three collections below are created new inside this constructor, so every object
			// built here starts with an empty name list and empty maps before the registration
			// blocks run.
			_propertycollection = ParaPropertyCollection.Instance();
			_qurycollection = CQueryParaCollection.Instance();
			// Keyed by value name, holding one CTableColumn descriptor per name. Hashtable
			// enumeration does not follow insertion order, so the ordinal passed to each
			// CTableColumn and the order of _arraylist are what carry the sequence.
			_list = new Hashtable();
			// Maps each value name to a display label, for example "InquireTaskProductID" to "ID"
			// and "Color" to a descriptive text. Like _list it is unordered, so it should be read
			// through the names in _arraylist when order matters.
			_column_list = new Hashtable();
			// Ordered list of names in registration order. The name at index i has ordinal i+1 in
			// _list; for example, index 0 is InquireTaskProductID with ordinal 1, and index 47 is
			// IsFinishDistribute with ordinal 48.
			_arraylist = new ArrayList();

			//初始化参数，可以访问数据库的接口参数
			ParaProperty p;
			// Each registration block runs the same four steps in this order: add a ParaProperty
			// naming the value, its direction and its SqlDbType; append the name to _arraylist;
			// map the name to its label; and store a CTableColumn with the type text and the next
			// ordinal. Only the ParaProperty add is unguarded.
			p = new ParaProperty("InquireTaskProductID", ParameterDirection.InputOutput, SqlDbType.Int);
			_propertycollection.Add(p);
			// The three collections were created empty just above, and each name is registered
			// once, so each of these guards passes. They would only take effect if a block were
			// repeated. In that case Hashtable.Add would otherwise throw ArgumentException for the
			// duplicate key, and the ArrayList would gain a second copy of the name.
			if(!_arraylist.Contains("InquireTaskProductID"))
			{
				_arraylist.Add("InquireTaskProductID");
			}
			if(!_column_list.ContainsKey("InquireTaskProductID"))
			{
				_column_list.Add("InquireTaskProductID", "ID");
			}
			if(!_list.ContainsKey("InquireTaskProductID"))
			{
				// The four CTableColumn arguments are the value name, a second string that is
				// empty for all but two names, the type as text, and the ordinal. In every block
				// the type text is spelled exactly like the SqlDbType member used for the
				// ParaProperty above it.
				CTableColumn col = new CTableColumn("InquireTaskProductID", "", "Int", 1);
                _list.Add("InquireTaskProductID", col);
			}
			// From here on every value is registered with ParameterDirection.Input. Only the first
			// block uses InputOutput.
			p = new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("EditMode"))
			{
				_arraylist.Add("EditMode");
			}
			if(!_column_list.ContainsKey("EditMode"))
			{
				_column_list.Add("EditMode", "EditMode");
			}
			if(!_list.ContainsKey("EditMode"))
			{
				CTableColumn col = new CTableColumn("EditMode", "", "Int", 2);
                _list.Add("EditMode", col);
			}
			// Ordinals continue in step with declaration order: InquireTaskID is the third block
			// and gets ordinal 3. Inserting a block in the middle would require renumbering every
			// ordinal that follows it to keep the list position and the ordinal aligned.
			p = new ParaProperty("InquireTaskID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("InquireTaskID"))
			{
				_arraylist.Add("InquireTaskID");
			}
			if(!_column_list.ContainsKey("InquireTaskID"))
			{
				_column_list.Add("InquireTaskID", "询价任务主表ID");
			}
			if(!_list.ContainsKey("InquireTaskID"))
			{
				CTableColumn col = new CTableColumn("InquireTaskID", "", "Int", 3);
                _list.Add("InquireTaskID", col);
			}
			p = new ParaProperty("SchemeID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SchemeID"))
			{
				_arraylist.Add("SchemeID");
			}
			if(!_column_list.ContainsKey("SchemeID"))
			{
				_column_list.Add("SchemeID", "产品属性方案");
			}
			if(!_list.ContainsKey("SchemeID"))
			{
				CTableColumn col = new CTableColumn("SchemeID", "", "Int", 4);
                _list.Add("SchemeID", col);
			}
			p = new ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ProductID"))
			{
				_arraylist.Add("ProductID");
			}
			if(!_column_list.ContainsKey("ProductID"))
			{
				_column_list.Add("ProductID", "产品ID");
			}
			if(!_list.ContainsKey("ProductID"))
			{
				CTableColumn col = new CTableColumn("ProductID", "", "Int", 5);
                _list.Add("ProductID", col);
			}
			p = new ParaProperty("SpecID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SpecID"))
			{
				_arraylist.Add("SpecID");
			}
			if(!_column_list.ContainsKey("SpecID"))
			{
				_column_list.Add("SpecID", "规格ID");
			}
			if(!_list.ContainsKey("SpecID"))
			{
				CTableColumn col = new CTableColumn("SpecID", "", "Int", 6);
                _list.Add("SpecID", col);
			}
			// The first VarChar registration. String-backed values use VarChar or Char, while int
			// and decimal fields use Int and Decimal, matching the C# field types declared at the
			// top.
			p = new ParaProperty("BarCode", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("BarCode"))
			{
				_arraylist.Add("BarCode");
			}
			if(!_column_list.ContainsKey("BarCode"))
			{
				_column_list.Add("BarCode", "产品条码");
			}
			if(!_list.ContainsKey("BarCode"))
			{
				CTableColumn col = new CTableColumn("BarCode", "", "VarChar", 7);
                _list.Add("BarCode", col);
			}
			p = new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsCode"))
			{
				_arraylist.Add("GoodsCode");
			}
			if(!_column_list.ContainsKey("GoodsCode"))
			{
				_column_list.Add("GoodsCode", "产品编码");
			}
			if(!_list.ContainsKey("GoodsCode"))
			{
				CTableColumn col = new CTableColumn("GoodsCode", "", "VarChar", 8);
                _list.Add("GoodsCode", col);
			}
			p = new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SpecNo"))
			{
				_arraylist.Add("SpecNo");
			}
			if(!_column_list.ContainsKey("SpecNo"))
			{
				_column_list.Add("SpecNo", "规格编码");
			}
			if(!_list.ContainsKey("SpecNo"))
			{
				CTableColumn col = new CTableColumn("SpecNo", "", "VarChar", 9);
                _list.Add("SpecNo", col);
			}
			p = new ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("CustGoodsCode"))
			{
				_arraylist.Add("CustGoodsCode");
			}
			if(!_column_list.ContainsKey("CustGoodsCode"))
			{
				_column_list.Add("CustGoodsCode", "客户货号");
			}
			if(!_list.ContainsKey("CustGoodsCode"))
			{
				CTableColumn col = new CTableColumn("CustGoodsCode", "", "VarChar", 10);
                _list.Add("CustGoodsCode", col);
			}
			p = new ParaProperty("GoodsCName", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsCName"))
			{
				_arraylist.Add("GoodsCName");
			}
			if(!_column_list.ContainsKey("GoodsCName"))
			{
				_column_list.Add("GoodsCName", "中文名称");
			}
			if(!_list.ContainsKey("GoodsCName"))
			{
				CTableColumn col = new CTableColumn("GoodsCName", "", "VarChar", 11);
                _list.Add("GoodsCName", col);
			}
			p = new ParaProperty("GoodsEName", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsEName"))
			{
				_arraylist.Add("GoodsEName");
			}
			if(!_column_list.ContainsKey("GoodsEName"))
			{
				_column_list.Add("GoodsEName", "英文名称");
			}
			if(!_list.ContainsKey("GoodsEName"))
			{
				CTableColumn col = new CTableColumn("GoodsEName", "", "VarChar", 12);
                _list.Add("GoodsEName", col);
			}
			p = new ParaProperty("GoodsSpec", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsSpec"))
			{
				_arraylist.Add("GoodsSpec");
			}
			if(!_column_list.ContainsKey("GoodsSpec"))
			{
				_column_list.Add("GoodsSpec", "规格说明");
			}
			if(!_list.ContainsKey("GoodsSpec"))
			{
				CTableColumn col = new CTableColumn("GoodsSpec", "", "VarChar", 13);
                _list.Add("GoodsSpec", col);
			}
			p = new ParaProperty("Color", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			// Color is one of two names that is also added to the query collection, and this
			// happens before its guarded blocks. The CTableColumn passed here is a separate object
			// from the one stored in _list a few lines below, built from the same four arguments.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Color", "DictColor", "VarChar", 14)));
			if(!_arraylist.Contains("Color"))
			{
				_arraylist.Add("Color");
			}
			if(!_column_list.ContainsKey("Color"))
			{
				_column_list.Add("Color", "颜色");
			}
			if(!_list.ContainsKey("Color"))
			{
				// Together with GoodsUnit, this is one of only two descriptors whose second
				// argument is non-empty. The string matches the one given to the query entry
				// above, and any change should be made in both places.
				CTableColumn col = new CTableColumn("Color", "DictColor", "VarChar", 14);
                _list.Add("Color", col);
			}
			p = new ParaProperty("GoodsNum", ParameterDirection.Input, SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsNum"))
			{
				_arraylist.Add("GoodsNum");
			}
			if(!_column_list.ContainsKey("GoodsNum"))
			{
				_column_list.Add("GoodsNum", "数量");
			}
			if(!_list.ContainsKey("GoodsNum"))
			{
				CTableColumn col = new CTableColumn("GoodsNum", "", "Decimal", 15);
                _list.Add("GoodsNum", col);
			}
			p = new ParaProperty("GoodsUnit", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			// GoodsUnit follows the same two-part registration as Color. It adds a query entry and
			// a _list entry built from identical arguments, with ordinal 16 and a non-empty second
			// string.
			_qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 16)));
			if(!_arraylist.Contains("GoodsUnit"))
			{
				_arraylist.Add("GoodsUnit");
			}
			if(!_column_list.ContainsKey("GoodsUnit"))
			{
				_column_list.Add("GoodsUnit", "单位");
			}
			if(!_list.ContainsKey("GoodsUnit"))
			{
				CTableColumn col = new CTableColumn("GoodsUnit", "DictNumUnt", "VarChar", 16);
                _list.Add("GoodsUnit", col);
			}
			p = new ParaProperty("NumPerPiece", ParameterDirection.Input, SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("NumPerPiece"))
			{
				_arraylist.Add("NumPerPiece");
			}
			if(!_column_list.ContainsKey("NumPerPiece"))
			{
				_column_list.Add("NumPerPiece", "每件数量");
			}
			if(!_list.ContainsKey("NumPerPiece"))
			{
				CTableColumn col = new CTableColumn("NumPerPiece", "", "Decimal", 17);
                _list.Add("NumPerPiece", col);
			}
			p = new ParaProperty("PieceNum", ParameterDirection.Input, SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("PieceNum"))
			{
				_arraylist.Add("PieceNum");
			}
			if(!_column_list.ContainsKey("PieceNum"))
			{
				_column_list.Add("PieceNum", "件数");
			}
			if(!_list.ContainsKey("PieceNum"))
			{
				CTableColumn col = new CTableColumn("PieceNum", "", "Decimal", 18);
                _list.Add("PieceNum", col);
			}
			// The only parameter declared SqlDbType.DateTime, even though the backing field and
			// property are strings.
			p = new ParaProperty("CreateTime", ParameterDirection.Input, SqlDbType.DateTime);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("CreateTime"))
			{
				_arraylist.Add("CreateTime");
			}
			if(!_column_list.ContainsKey("CreateTime"))
			{
				_column_list.Add("CreateTime", "创建时间");
			}
			if(!_list.ContainsKey("CreateTime"))
			{
				CTableColumn col = new CTableColumn("CreateTime", "", "DateTime", 19);
                _list.Add("CreateTime", col);
			}
			// Status is registered as Char, with ordinal 20.
			p = new ParaProperty("Status", ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("Status"))
			{
				_arraylist.Add("Status");
			}
			if(!_column_list.ContainsKey("Status"))
			{
				_column_list.Add("Status", "状态");
			}
			if(!_list.ContainsKey("Status"))
			{
				CTableColumn col = new CTableColumn("Status", "", "Char", 20);
                _list.Add("Status", col);
			}
			p = new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SortID"))
			{
				_arraylist.Add("SortID");
			}
			if(!_column_list.ContainsKey("SortID"))
			{
				_column_list.Add("SortID", "排序");
			}
			if(!_list.ContainsKey("SortID"))
			{
				CTableColumn col = new CTableColumn("SortID", "", "Int", 21);
                _list.Add("SortID", col);
			}
			p = new ParaProperty("DetailType", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("DetailType"))
			{
				_arraylist.Add("DetailType");
			}
			if(!_column_list.ContainsKey("DetailType"))
			{
				_column_list.Add("DetailType", "来源类型");
			}
			if(!_list.ContainsKey("DetailType"))
			{
				CTableColumn col = new CTableColumn("DetailType", "", "Int", 22);
                _list.Add("DetailType", col);
			}
			// These IDs and the quoted IDs that follow are plain Int inputs. Their zero default is
			// indistinguishable from an explicitly assigned zero, because no field records whether
			// a value was set.
			p = new ParaProperty("ContractID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ContractID"))
			{
				_arraylist.Add("ContractID");
			}
			if(!_column_list.ContainsKey("ContractID"))
			{
				_column_list.Add("ContractID", "销售合同ID");
			}
			if(!_list.ContainsKey("ContractID"))
			{
				CTableColumn col = new CTableColumn("ContractID", "", "Int", 23);
                _list.Add("ContractID", col);
			}
			p = new ParaProperty("ContractProductID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ContractProductID"))
			{
				_arraylist.Add("ContractProductID");
			}
			if(!_column_list.ContainsKey("ContractProductID"))
			{
				_column_list.Add("ContractProductID", "销售合同产品ID");
			}
			if(!_list.ContainsKey("ContractProductID"))
			{
				CTableColumn col = new CTableColumn("ContractProductID", "", "Int", 24);
                _list.Add("ContractProductID", col);
			}
			p = new ParaProperty("QuotedID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("QuotedID"))
			{
				_arraylist.Add("QuotedID");
			}
			if(!_column_list.ContainsKey("QuotedID"))
			{
				_column_list.Add("QuotedID", "报价ID");
			}
			if(!_list.ContainsKey("QuotedID"))
			{
				CTableColumn col = new CTableColumn("QuotedID", "", "Int", 25);
                _list.Add("QuotedID", col);
			}
			p = new ParaProperty("QuotedProductID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("QuotedProductID"))
			{
				_arraylist.Add("QuotedProductID");
			}
			if(!_column_list.ContainsKey("QuotedProductID"))
			{
				_column_list.Add("QuotedProductID", "报价产品ID");
			}
			if(!_list.ContainsKey("QuotedProductID"))
			{
				CTableColumn col = new CTableColumn("QuotedProductID", "", "Int", 26);
                _list.Add("QuotedProductID", col);
			}
			p = new ParaProperty("SupplyerID", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SupplyerID"))
			{
				_arraylist.Add("SupplyerID");
			}
			if(!_column_list.ContainsKey("SupplyerID"))
			{
				_column_list.Add("SupplyerID", "供应商ID");
			}
			if(!_list.ContainsKey("SupplyerID"))
			{
				CTableColumn col = new CTableColumn("SupplyerID", "", "Int", 27);
                _list.Add("SupplyerID", col);
			}
			p = new ParaProperty("SupplyerName", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SupplyerName"))
			{
				_arraylist.Add("SupplyerName");
			}
			if(!_column_list.ContainsKey("SupplyerName"))
			{
				_column_list.Add("SupplyerName", "供应商");
			}
			if(!_list.ContainsKey("SupplyerName"))
			{
				CTableColumn col = new CTableColumn("SupplyerName", "", "VarChar", 28);
                _list.Add("SupplyerName", col);
			}
			p = new ParaProperty("SupplyerOpCode", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SupplyerOpCode"))
			{
				_arraylist.Add("SupplyerOpCode");
			}
			if(!_column_list.ContainsKey("SupplyerOpCode"))
			{
				_column_list.Add("SupplyerOpCode", "执行人编号");
			}
			if(!_list.ContainsKey("SupplyerOpCode"))
			{
				CTableColumn col = new CTableColumn("SupplyerOpCode", "", "VarChar", 29);
                _list.Add("SupplyerOpCode", col);
			}
			p = new ParaProperty("SupplyerOpName", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SupplyerOpName"))
			{
				_arraylist.Add("SupplyerOpName");
			}
			if(!_column_list.ContainsKey("SupplyerOpName"))
			{
				_column_list.Add("SupplyerOpName", "执行人名称");
			}
			if(!_list.ContainsKey("SupplyerOpName"))
			{
				CTableColumn col = new CTableColumn("SupplyerOpName", "", "VarChar", 30);
                _list.Add("SupplyerOpName", col);
			}
			// This name is spelled with a lowercase e in "exec", unlike AddExecOpName. Hashtable's
			// default key comparison of strings is case-sensitive, so the two are distinct keys in
			// every map and the Contains checks treat them as different names.
			p = new ParaProperty("AddexecOpCode", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("AddexecOpCode"))
			{
				_arraylist.Add("AddexecOpCode");
			}
			if(!_column_list.ContainsKey("AddexecOpCode"))
			{
				_column_list.Add("AddexecOpCode", "参与人名称");
			}
			if(!_list.ContainsKey("AddexecOpCode"))
			{
				CTableColumn col = new CTableColumn("AddexecOpCode", "", "VarChar", 31);
                _list.Add("AddexecOpCode", col);
			}
			// Uses the same label text as the previous entry in _column_list. A lookup by label
			// therefore cannot tell these two names apart; only the name key distinguishes them.
			p = new ParaProperty("AddExecOpName", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("AddExecOpName"))
			{
				_arraylist.Add("AddExecOpName");
			}
			if(!_column_list.ContainsKey("AddExecOpName"))
			{
				_column_list.Add("AddExecOpName", "参与人名称");
			}
			if(!_list.ContainsKey("AddExecOpName"))
			{
				CTableColumn col = new CTableColumn("AddExecOpName", "", "VarChar", 32);
                _list.Add("AddExecOpName", col);
			}
			// OldNum, ExecNum and AllProductNum are registered as independent Decimal inputs with
			// ordinals 33 to 35. No relation among them is computed or checked in this class.
			p = new ParaProperty("OldNum", ParameterDirection.Input, SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("OldNum"))
			{
				_arraylist.Add("OldNum");
			}
			if(!_column_list.ContainsKey("OldNum"))
			{
				_column_list.Add("OldNum", "原来数量");
			}
			if(!_list.ContainsKey("OldNum"))
			{
				CTableColumn col = new CTableColumn("OldNum", "", "Decimal", 33);
                _list.Add("OldNum", col);
			}
			p = new ParaProperty("ExecNum", ParameterDirection.Input, SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ExecNum"))
			{
				_arraylist.Add("ExecNum");
			}
			if(!_column_list.ContainsKey("ExecNum"))
			{
				_column_list.Add("ExecNum", "已执行数量");
			}
			if(!_list.ContainsKey("ExecNum"))
			{
				CTableColumn col = new CTableColumn("ExecNum", "", "Decimal", 34);
                _list.Add("ExecNum", col);
			}
			p = new ParaProperty("AllProductNum", ParameterDirection.Input, SqlDbType.Decimal);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("AllProductNum"))
			{
				_arraylist.Add("AllProductNum");
			}
			if(!_column_list.ContainsKey("AllProductNum"))
			{
				_column_list.Add("AllProductNum", "成品数量");
			}
			if(!_list.ContainsKey("AllProductNum"))
			{
				CTableColumn col = new CTableColumn("AllProductNum", "", "Decimal", 35);
                _list.Add("AllProductNum", col);
			}
			// The three GUID-named values, with ordinals 36 to 38, are registered as Char while
			// their fields are strings. This matches how Status is handled.
			p = new ParaProperty("RecGUID", ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("RecGUID"))
			{
				_arraylist.Add("RecGUID");
			}
			if(!_column_list.ContainsKey("RecGUID"))
			{
				_column_list.Add("RecGUID", "GUID");
			}
			if(!_list.ContainsKey("RecGUID"))
			{
				CTableColumn col = new CTableColumn("RecGUID", "", "Char", 36);
                _list.Add("RecGUID", col);
			}
			p = new ParaProperty("SpecGuid", ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SpecGuid"))
			{
				_arraylist.Add("SpecGuid");
			}
			if(!_column_list.ContainsKey("SpecGuid"))
			{
				_column_list.Add("SpecGuid", "规格GUID");
			}
			if(!_list.ContainsKey("SpecGuid"))
			{
				CTableColumn col = new CTableColumn("SpecGuid", "", "Char", 37);
                _list.Add("SpecGuid", col);
			}
			p = new ParaProperty("SourceGuid", ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("SourceGuid"))
			{
				_arraylist.Add("SourceGuid");
			}
			if(!_column_list.ContainsKey("SourceGuid"))
			{
				_column_list.Add("SourceGuid", "来源GUID");
			}
			if(!_list.ContainsKey("SourceGuid"))
			{
				CTableColumn col = new CTableColumn("SourceGuid", "", "Char", 38);
                _list.Add("SourceGuid", col);
			}
			// LineColor is an Int value with ordinal 39. It has no query entry, unlike Color,
			// whose similar name is unrelated.
			p = new ParaProperty("LineColor", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("LineColor"))
			{
				_arraylist.Add("LineColor");
			}
			if(!_column_list.ContainsKey("LineColor"))
			{
				_column_list.Add("LineColor", "记录颜色");
			}
			if(!_list.ContainsKey("LineColor"))
			{
				CTableColumn col = new CTableColumn("LineColor", "", "Int", 39);
                _list.Add("LineColor", col);
			}
			p = new ParaProperty("GoodsCDesc", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsCDesc"))
			{
				_arraylist.Add("GoodsCDesc");
			}
			if(!_column_list.ContainsKey("GoodsCDesc"))
			{
				_column_list.Add("GoodsCDesc", "中文描述");
			}
			if(!_list.ContainsKey("GoodsCDesc"))
			{
				CTableColumn col = new CTableColumn("GoodsCDesc", "", "VarChar", 40);
                _list.Add("GoodsCDesc", col);
			}
			p = new ParaProperty("GoodsEDesc", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("GoodsEDesc"))
			{
				_arraylist.Add("GoodsEDesc");
			}
			if(!_column_list.ContainsKey("GoodsEDesc"))
			{
				_column_list.Add("GoodsEDesc", "英文描述");
			}
			if(!_list.ContainsKey("GoodsEDesc"))
			{
				CTableColumn col = new CTableColumn("GoodsEDesc", "", "VarChar", 41);
                _list.Add("GoodsEDesc", col);
			}
			p = new ParaProperty("PackageDesc", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("PackageDesc"))
			{
				_arraylist.Add("PackageDesc");
			}
			if(!_column_list.ContainsKey("PackageDesc"))
			{
				_column_list.Add("PackageDesc", "包装说明");
			}
			if(!_list.ContainsKey("PackageDesc"))
			{
				CTableColumn col = new CTableColumn("PackageDesc", "", "VarChar", 42);
                _list.Add("PackageDesc", col);
			}
			p = new ParaProperty("ProductStatus", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("ProductStatus"))
			{
				_arraylist.Add("ProductStatus");
			}
			if(!_column_list.ContainsKey("ProductStatus"))
			{
				_column_list.Add("ProductStatus", "产品状态");
			}
			if(!_list.ContainsKey("ProductStatus"))
			{
				CTableColumn col = new CTableColumn("ProductStatus", "", "Int", 43);
                _list.Add("ProductStatus", col);
			}
			p = new ParaProperty("InquireProcess", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("InquireProcess"))
			{
				_arraylist.Add("InquireProcess");
			}
			if(!_column_list.ContainsKey("InquireProcess"))
			{
				_column_list.Add("InquireProcess", "询价执行状态");
			}
			if(!_list.ContainsKey("InquireProcess"))
			{
				CTableColumn col = new CTableColumn("InquireProcess", "", "VarChar", 44);
                _list.Add("InquireProcess", col);
			}
			// InquireType is an Int, while InquireProcess just above is VarChar. Both are stored
			// as given, with no mapping between codes and text in this class.
			p = new ParaProperty("InquireType", ParameterDirection.Input, SqlDbType.Int);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("InquireType"))
			{
				_arraylist.Add("InquireType");
			}
			if(!_column_list.ContainsKey("InquireType"))
			{
				_column_list.Add("InquireType", "询价类型");
			}
			if(!_list.ContainsKey("InquireType"))
			{
				CTableColumn col = new CTableColumn("InquireType", "", "Int", 45);
                _list.Add("InquireType", col);
			}
			p = new ParaProperty("DistributeOpCode", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("DistributeOpCode"))
			{
				_arraylist.Add("DistributeOpCode");
			}
			if(!_column_list.ContainsKey("DistributeOpCode"))
			{
				_column_list.Add("DistributeOpCode", "分配人编号");
			}
			if(!_list.ContainsKey("DistributeOpCode"))
			{
				CTableColumn col = new CTableColumn("DistributeOpCode", "", "VarChar", 46);
                _list.Add("DistributeOpCode", col);
			}
			p = new ParaProperty("DistributeOpName", ParameterDirection.Input, SqlDbType.VarChar);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("DistributeOpName"))
			{
				_arraylist.Add("DistributeOpName");
			}
			if(!_column_list.ContainsKey("DistributeOpName"))
			{
				_column_list.Add("DistributeOpName", "分配人名称");
			}
			if(!_list.ContainsKey("DistributeOpName"))
			{
				CTableColumn col = new CTableColumn("DistributeOpName", "", "VarChar", 47);
                _list.Add("DistributeOpName", col);
			}
			// This is the last registration, and ordinal 48 equals the number of fields declared
			// at the top. A new value would need a field, a property and a block with ordinal 49
			// to keep the ordered list and the ordinals aligned.
			p = new ParaProperty("IsFinishDistribute", ParameterDirection.Input, SqlDbType.Char);
			_propertycollection.Add(p);
			if(!_arraylist.Contains("IsFinishDistribute"))
			{
				_arraylist.Add("IsFinishDistribute");
			}
			if(!_column_list.ContainsKey("IsFinishDistribute"))
			{
				_column_list.Add("IsFinishDistribute", "是否分配完成");
			}
			if(!_list.ContainsKey("IsFinishDistribute"))
			{
				CTableColumn col = new CTableColumn("IsFinishDistribute", "", "Char", 48);
                _list.Add("IsFinishDistribute", col);
			}
		}

		/// <summary>
		/// 将参数初始化给该参数
		/// </summary>
		/// <returns>该参数的值</returns>
		public static CPara_360027 Instance()
		{
			// Each call builds a brand-new object, and its constructor runs all 48 registration
			// blocks again. No instance is cached or reused here.
			CPara_360027 p = new CPara_360027();
			return p;
		}

		#endregion

		#region 公共字段的get set

		///<summary>
		/// ID
		///</summary>
		public int InquireTaskProductID
		{
			// Every property is a plain pass-through to its field. Setting a value does not touch
			// the parameter, label or column metadata registered in the constructor.
			get{return _InquireTaskProductID;}
			set{_InquireTaskProductID = value;}
		}
		 
		///<summary>
		/// EditMode
		///</summary>
		public int EditMode
		{
			get{return _EditMode;}
			set{_EditMode = value;}
		}
		 
		///<summary>
		/// 询价任务主表ID
		///</summary>
		public int InquireTaskID
		{
			get{return _InquireTaskID;}
			set{_InquireTaskID = value;}
		}
		 
		///<summary>
		/// 产品属性方案
		///</summary>
		public int SchemeID
		{
			get{return _SchemeID;}
			set{_SchemeID = value;}
		}
		 
		///<summary>
		/// 产品ID
		///</summary>
		public int ProductID
		{
			get{return _ProductID;}
			set{_ProductID = value;}
		}
		 
		///<summary>
		/// 规格ID
		///</summary>
		public int SpecID
		{
			get{return _SpecID;}
			set{_SpecID = value;}
		}
		 
		///<summary>
		/// 产品条码
		///</summary>
		public string BarCode
		{
			get{return _BarCode;}
			set{_BarCode = value;}
		}
		 
		///<summary>
		/// 产品编码
		///</summary>
		public string GoodsCode
		{
			get{return _GoodsCode;}
			set{_GoodsCode = value;}
		}
		 
		///<summary>
		/// 规格编码
		///</summary>
		public string SpecNo
		{
			get{return _SpecNo;}
			set{_SpecNo = value;}
		}
		 
		///<summary>
		/// 客户货号
		///</summary>
		public string CustGoodsCode
		{
			get{return _CustGoodsCode;}
			set{_CustGoodsCode = value;}
		}
		 
		///<summary>
		/// 中文名称
		///</summary>
		public string GoodsCName
		{
			get{return _GoodsCName;}
			set{_GoodsCName = value;}
		}
		 
		///<summary>
		/// 英文名称
		///</summary>
		public string GoodsEName
		{
			get{return _GoodsEName;}
			set{_GoodsEName = value;}
		}
		 
		///<summary>
		/// 规格说明
		///</summary>
		public string GoodsSpec
		{
			get{return _GoodsSpec;}
			set{_GoodsSpec = value;}
		}
		 
		///<summary>
		/// 颜色
		///</summary>
		public string Color
		{
			// Color is only a stored string. Whatever the query entry registered for it is used
			// for happens outside this property.
			get{return _Color;}
			set{_Color = value;}
		}
		 
		///<summary>
		/// 数量
		///</summary>
		public decimal GoodsNum
		{
			// This property returns whatever was last assigned, or 0m. It is not recomputed from
			// PieceNum or NumPerPiece.
			get{return _GoodsNum;}
			set{_GoodsNum = value;}
		}
		 
		///<summary>
		/// 单位
		///</summary>
		public string GoodsUnit
		{
			get{return _GoodsUnit;}
			set{_GoodsUnit = value;}
		}
		 
		///<summary>
		/// 每件数量
		///</summary>
		public decimal NumPerPiece
		{
			get{return _NumPerPiece;}
			set{_NumPerPiece = value;}
		}
		 
		///<summary>
		/// 件数
		///</summary>
		public decimal PieceNum
		{
			get{return _PieceNum;}
			set{_PieceNum = value;}
		}
		 
		///<summary>
		/// 创建时间
		///</summary>
		public string CreateTime
		{
			// Returns the stored text, which is the default date string until assigned. An empty
			// or non-date string is accepted unchanged.
			get{return _CreateTime;}
			set{_CreateTime = value;}
		}
		 
		///<summary>
		/// 状态
		///</summary>
		public string Status
		{
			// Any string, of any length, is accepted even though the matching parameter is
			// declared Char.
			get{return _Status;}
			set{_Status = value;}
		}
		 
		///<summary>
		/// 排序
		///</summary>
		public int SortID
		{
			get{return _SortID;}
			set{_SortID = value;}
		}
		 
		///<summary>
		/// 来源类型
		///</summary>
		public int DetailType
		{
			get{return _DetailType;}
			set{_DetailType = value;}
		}
		 
		///<summary>
		/// 销售合同ID
		///</summary>
		public int ContractID
		{
			get{return _ContractID;}
			set{_ContractID = value;}
		}
		 
		///<summary>
		/// 销售合同产品ID
		///</summary>
		public int ContractProductID
		{
			get{return _ContractProductID;}
			set{_ContractProductID = value;}
		}
		 
		///<summary>
		/// 报价ID
		///</summary>
		public int QuotedID
		{
			get{return _QuotedID;}
			set{_QuotedID = value;}
		}
		 
		///<summary>
		/// 报价产品ID
		///</summary>
		public int QuotedProductID
		{
			get{return _QuotedProductID;}
			set{_QuotedProductID = value;}
		}
		 
		///<summary>
		/// 供应商ID
		///</summary>
		public int SupplyerID
		{
			get{return _SupplyerID;}
			set{_SupplyerID = value;}
		}
		 
		///<summary>
		/// 供应商
		///</summary>
		public string SupplyerName
		{
			get{return _SupplyerName;}
			set{_SupplyerName = value;}
		}
		 
		///<summary>
		/// 执行人编号
		///</summary>
		public string SupplyerOpCode
		{
			get{return _SupplyerOpCode;}
			set{_SupplyerOpCode = value;}
		}
		 
		///<summary>
		/// 执行人名称
		///</summary>
		public string SupplyerOpName
		{
			get{return _SupplyerOpName;}
			set{_SupplyerOpName = value;}
		}
		 
		///<summary>
		/// 参与人名称
		///</summary>
		public string AddexecOpCode
		{
			// The property name keeps the lowercase e, matching the key used in all three maps.
			// Renaming only the property would break that match.
			get{return _AddexecOpCode;}
			set{_AddexecOpCode = value;}
		}
		 
		///<summary>
		/// 参与人名称
		///</summary>
		public string AddExecOpName
		{
			get{return _AddExecOpName;}
			set{_AddExecOpName = value;}
		}
		 
		///<summary>
		/// 原来数量
		///</summary>
		public decimal OldNum
		{
			get{return _OldNum;}
			set{_OldNum = value;}
		}
		 
		///<summary>
		/// 已执行数量
		///</summary>
		public decimal ExecNum
		{
			get{return _ExecNum;}
			set{_ExecNum = value;}
		}
		 
		///<summary>
		/// 成品数量
		///</summary>
		public decimal AllProductNum
		{
			get{return _AllProductNum;}
			set{_AllProductNum = value;}
		}
		 
		///<summary>
		/// GUID
		///</summary>
		public string RecGUID
		{
			get{return _RecGUID;}
			set{_RecGUID = value;}
		}
		 
		///<summary>
		/// 规格GUID
		///</summary>
		public string SpecGuid
		{
			get{return _SpecGuid;}
			set{_SpecGuid = value;}
		}
		 
		///<summary>
		/// 来源GUID
		///</summary>
		public string SourceGuid
		{
			get{return _SourceGuid;}
			set{_SourceGuid = value;}
		}
		 
		///<summary>
		/// 记录颜色
		///</summary>
		public int LineColor
		{
			get{return _LineColor;}
			set{_LineColor = value;}
		}
		 
		///<summary>
		/// 中文描述
		///</summary>
		public string GoodsCDesc
		{
			get{return _GoodsCDesc;}
			set{_GoodsCDesc = value;}
		}
		 
		///<summary>
		/// 英文描述
		///</summary>
		public string GoodsEDesc
		{
			get{return _GoodsEDesc;}
			set{_GoodsEDesc = value;}
		}
		 
		///<summary>
		/// 包装说明
		///</summary>
		public string PackageDesc
		{
			get{return _PackageDesc;}
			set{_PackageDesc = value;}
		}
		 
		///<summary>
		/// 产品状态
		///</summary>
		public int ProductStatus
		{
			get{return _ProductStatus;}
			set{_ProductStatus = value;}
		}
		 
		///<summary>
		/// 询价执行状态
		///</summary>
		public string InquireProcess
		{
			get{return _InquireProcess;}
			set{_InquireProcess = value;}
		}
		 
		///<summary>
		/// 询价类型
		///</summary>
		public int InquireType
		{
			get{return _InquireType;}
			set{_InquireType = value;}
		}
		 
		///<summary>
		/// 分配人编号
		///</summary>
		public string DistributeOpCode
		{
			get{return _DistributeOpCode;}
			set{_DistributeOpCode = value;}
		}
		 
		///<summary>
		/// 分配人名称
		///</summary>
		public string DistributeOpName
		{
			get{return _DistributeOpName;}
			set{_DistributeOpName = value;}
		}
		 
		///<summary>
		/// 是否分配完成
		///</summary>
		public char IsFinishDistribute
		{
			// A char value that defaults to '0'. Any char can be assigned, because the setter does
			// not restrict it to particular values.
			get{return _IsFinishDistribute;}
			set{_IsFinishDistribute = value;}
		}
		 
		#endregion

    }
}
