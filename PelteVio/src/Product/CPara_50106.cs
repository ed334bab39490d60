/*
 * Holds the values for one database call and describes its ten parameters to collections inherited
 * from CParaBase. Nine parameters are inputs backed by public properties with defaults. RecGuid is
 * registered as a Char return value and has no property on this class. The private constructor
 * registers each name in four places: a ParaProperty with direction and SqlDbType, an ordered name
 * list, a name-to-caption table, and a CTableColumn table. The registration order sets ordinals 1
 * to 10. Objects come only from Instance, which builds a new one on each call.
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
	public class CPara_50106 : CParaBase
	{
		//私有变量声明

		#region 属性定义
        private string _LoginOpCode = "";
        /// <summary>
        /// The string fields start empty and the int fields start at 0, so every input parameter
        /// has a non-null default until its property is set.
        /// </summary>
        private string _OpCodes = "";
        private int _InputType = 0;
        private string _BarCode = "";
        private string _GoodsCode = "";
        private string _SpecNo = "";
        private string _CustGoodsCode = "";
        private int _ModuleID = 0;
        private int _ProductID = 0;
		/// <summary>
		/// ModuleID is the first property and is also registered first, with ordinal 1, even though
		/// its field is declared after the string fields. The order of registration in the
		/// constructor, not the order of field declaration, decides the ordinals and the position
		/// in the name list.
		/// </summary>
		public int ModuleID
		{
			get
			{
				return _ModuleID;		
			}
			set
			{
				_ModuleID=value;		
			}
		}
		public string LoginOpCode
		{
			get
			{
				return _LoginOpCode;		
			}
			set
			{
				_LoginOpCode=value;		
			}
		}
		public string OpCodes
		{
			get
			{
				return _OpCodes;		
			}
			set
			{
				_OpCodes=value;		
			}
		}
		public int InputType
		{
			get
			{
				return _InputType;		
			}
			set
			{
				_InputType=value;		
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
		public string CustGoodsCode
		{
			get
			{
				return _CustGoodsCode;		
			}
			set
			{
				_CustGoodsCode=value;		
			}
		}
		public int ProductID
		{
			get
			{
				return _ProductID;		
			}
			set
			{
				_ProductID=value;		
			}
		}
        #endregion

		#region 方法定义
        /// <summary>
        /// Returns a new object on every call. Each caller gets its own collections and property
        /// values, so settings on one object never show up on another.
        /// </summary>
        public static CPara_50106 Instance()
        {
            return new CPara_50106();
        }
        //构造函数
        private CPara_50106()
        {
            //初始化参数集

            _propertycollection = ParaPropertyCollection.Instance();
            // The five inherited collections are created before the first registration, because
            // every block below adds to them.
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            // The three table writes in each block are guarded and the ParaProperty add is not.
            // Hashtable.Add throws ArgumentException on an existing key, and ArrayList.Add would
            // keep a duplicate name. With the checks, a repeated name is skipped in those three
            // places.
            _propertycollection.Add(new ParaProperty("ModuleID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if (!_column_list.ContainsKey("ModuleID"))
            {
                _column_list.Add("ModuleID", "模块ID");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                // The CTableColumn arguments are the name, an empty string, the SqlDbType name as
                // text and the ordinal. The type text "Int" matches the SqlDbType.Int used for the
                // same name above. Keep the two in step when changing a parameter's type.
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int", 1));
            }
            _propertycollection.Add(new ParaProperty("LoginOpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("LoginOpCode"))
            {
                _arraylist.Add("LoginOpCode");
            }
            if (!_column_list.ContainsKey("LoginOpCode"))
            {
                _column_list.Add("LoginOpCode", "登录操作员");
            }
            if (!_list.ContainsKey("LoginOpCode"))
            {
                _list.Add("LoginOpCode", new CTableColumn("LoginOpCode", "", "VarChar", 2));
            }
            _propertycollection.Add(new ParaProperty("OpCodes", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("OpCodes"))
            {
                _arraylist.Add("OpCodes");
            }
            if (!_column_list.ContainsKey("OpCodes"))
            {
                _column_list.Add("OpCodes", "操作员列表");
            }
            if (!_list.ContainsKey("OpCodes"))
            {
                _list.Add("OpCodes", new CTableColumn("OpCodes", "", "VarChar", 3));
            }
            // InputType is a plain int registered as SqlDbType.Int with ordinal 4. Its default of
            // 0 is what is sent if the property is never set.
            _propertycollection.Add(new ParaProperty("InputType", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("InputType"))
            {
                _arraylist.Add("InputType");
            }
            if (!_column_list.ContainsKey("InputType"))
            {
                _column_list.Add("InputType", "输入字段");
            }
            if (!_list.ContainsKey("InputType"))
            {
                _list.Add("InputType", new CTableColumn("InputType", "", "Int", 4));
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
                _list.Add("BarCode", new CTableColumn("BarCode", "", "VarChar", 5));
            }
            _propertycollection.Add(new ParaProperty("GoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("GoodsCode"))
            {
                _arraylist.Add("GoodsCode");
            }
            if (!_column_list.ContainsKey("GoodsCode"))
            {
                _column_list.Add("GoodsCode", "产品编码");
            }
            if (!_list.ContainsKey("GoodsCode"))
            {
                _list.Add("GoodsCode", new CTableColumn("GoodsCode", "", "VarChar", 6));
            }
            _propertycollection.Add(new ParaProperty("SpecNo", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("SpecNo"))
            {
                _arraylist.Add("SpecNo");
            }
            if (!_column_list.ContainsKey("SpecNo"))
            {
                _column_list.Add("SpecNo", "规格编码");
            }
            if (!_list.ContainsKey("SpecNo"))
            {
                _list.Add("SpecNo", new CTableColumn("SpecNo", "", "VarChar", 7));
            }
            _propertycollection.Add(new ParaProperty("CustGoodsCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!_arraylist.Contains("CustGoodsCode"))
            {
                _arraylist.Add("CustGoodsCode");
            }
            if (!_column_list.ContainsKey("CustGoodsCode"))
            {
                _column_list.Add("CustGoodsCode", "客户货号");
            }
            if (!_list.ContainsKey("CustGoodsCode"))
            {
                _list.Add("CustGoodsCode", new CTableColumn("CustGoodsCode", "", "VarChar", 8));
            }
            // RecGuid is the only entry whose direction is not Input: it is
            // ParameterDirection.ReturnValue, typed SqlDbType.Char. No field or property backs it,
            // so its value cannot be set through this object. It still gets an entry in the name
            // list, a caption and ordinal 9, like the inputs.
            _propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.ReturnValue, SqlDbType.Char));
            if (!_arraylist.Contains("RecGuid"))
            {
                _arraylist.Add("RecGuid");
            }
            if (!_column_list.ContainsKey("RecGuid"))
            {
                _column_list.Add("RecGuid", "GUID");
            }
            if (!_list.ContainsKey("RecGuid"))
            {
                _list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 9));
            }
            // ProductID is registered after RecGuid, so it takes ordinal 10 and the last place in
            // the name list, even though it is an input. Its field and property are declared last
            // as well, after ModuleID's.
            _propertycollection.Add(new ParaProperty("ProductID", ParameterDirection.Input, SqlDbType.Int));
            if (!_arraylist.Contains("ProductID"))
            {
                _arraylist.Add("ProductID");
            }
            if (!_column_list.ContainsKey("ProductID"))
            {
                _column_list.Add("ProductID", "产品ID");
            }
            if (!_list.ContainsKey("ProductID"))
            {
                // The ordinals form an unbroken run from 1 to 10. A parameter added after this
                // block would take 11 and needs all four registrations under one spelling.
                _list.Add("ProductID", new CTableColumn("ProductID", "", "Int", 10));
            }
        }
        #endregion
    }
}
