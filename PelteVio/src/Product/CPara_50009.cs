/*
 * Defines the parameter set for one data table through CPara_50009, a CParaBase subclass that
 * holds one product record's values in typed fields and properties. Its private constructor is
 * reached only through Instance. It fills the inherited collections with one entry per column: a
 * ParaProperty with the ADO.NET direction and SqlDbType, the name in an ordered list, a display
 * label, and a CTableColumn with an ordinal from 1 to 36. Seven registered columns, such as
 * ImpRate and CreateDate, are ReturnValue parameters with no matching property here.
 * HSISInspection is the only column also placed in the query collection.
 */
namespace PelteVio.Product{
    /// <summary>
    /// CPara_50009 数据表参数定义类。
    /// </summary>
    public class CPara_50009:EvlaRa.DataLib.CParaBase    {
        
        //声明内部变量用于保存属性值        
        
        private int _EditMode;
        /// <summary>
        /// Int fields start at 0 until set. ProductID is one of only two columns registered with
        /// InputOutput direction; every other int here is registered as Input.
        /// </summary>
        private int _ProductID;
        private int _SchemeID;
        private int _TypeID;
        private int _TypeKindID;
        /// <summary>
        /// String fields start as the empty string rather than null, so reading any of these
        /// properties before it is set yields "" unless a caller has assigned null.
        /// </summary>
        private string _GoodsCode="";
        private string _HSCode="";
        private string _HSName="";
        private string _HsUnit="";
        private string _GoodsCName="";
        private string _GoodsEName="";
        private string _CustGoodsCode="";
        private string _GoodsMemo="";
        /// <summary>
        /// Char flags start as the character '0', not as a bool. IsAutoCode, CanDelete and
        /// HSISInspection are each registered as SqlDbType.Char parameters, so the flag travels as
        /// a single character.
        /// </summary>
        private char _IsAutoCode='0';
        /// <summary>
        /// Status is held as a string but registered as a SqlDbType.Char parameter; ProductActive
        /// is handled the same way.
        /// </summary>
        private string _Status="";
        private string _ProductCustName="";
        private string _ProductActive="";
        /// <summary>
        /// AddRate and BackRate are decimals starting at 0 and are registered as Decimal parameters
        /// with ordinals 20 and 29.
        /// </summary>
        private decimal _AddRate;
        private string _OpCode="";
        private int _ProductCustID;
        private decimal _BackRate;
        private string _OpName="";
        private char _CanDelete='0';
        /// <summary>
        /// The backing field has three leading underscores because the property itself is named
        /// __GoodsCode. Like ProductID, this column is registered with InputOutput direction.
        /// </summary>
        private string ___GoodsCode="";
        private string _EditOpCode="";
        private string _EditOpName="";
        /// <summary>
        /// LastEditTime keeps a date as text, starting at "1999-1-1", while its parameter is
        /// registered as SqlDbType.DateTime with ordinal 35.
        /// </summary>
        private string _LastEditTime="1999-1-1";
        private char _HSISInspection='0';
        /// <summary>
        /// EditMode
        /// </summary>
        public int EditMode{
            // Every property in this class passes straight through to its backing field with no
            // checks or conversion. EditMode is ordinal 1, and its display label is just its own
            // name.
            get{return _EditMode;}
            set{_EditMode=value;}
        }// end property EditMode

        /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID{
            // ProductID is registered twice in the constructor: first as InputOutput with ordinal
            // 2, later as ReturnValue with ordinal 28. This property holds the single value for
            // that name.
            get{return _ProductID;}
            set{_ProductID=value;}
        }// end property ProductID

        /// <summary>
        /// 自定义方案
        /// </summary>
        public int SchemeID{
            get{return _SchemeID;}
            set{_SchemeID=value;}
        }// end property SchemeID

        /// <summary>
        /// 产品目录
        /// </summary>
        public int TypeID{
            get{return _TypeID;}
            set{_TypeID=value;}
        }// end property TypeID

        /// <summary>
        /// 目录类型
        /// </summary>
        public int TypeKindID{
            get{return _TypeKindID;}
            set{_TypeKindID=value;}
        }// end property TypeKindID

        /// <summary>
        /// 产品编码
        /// </summary>
        public string GoodsCode{
            get{return _GoodsCode;}
            set{_GoodsCode=value;}
        }// end property GoodsCode

        /// <summary>
        /// 海关编码
        /// </summary>
        public string HSCode{
            get{return _HSCode;}
            set{_HSCode=value;}
        }// end property HSCode

        /// <summary>
        /// 报关品名
        /// </summary>
        public string HSName{
            get{return _HSName;}
            set{_HSName=value;}
        }// end property HSName

        /// <summary>
        /// 单位
        /// </summary>
        public string HsUnit{
            get{return _HsUnit;}
            set{_HsUnit=value;}
        }// end property HsUnit

        /// <summary>
        /// 中文名称
        /// </summary>
        public string GoodsCName{
            get{return _GoodsCName;}
            set{_GoodsCName=value;}
        }// end property GoodsCName

        /// <summary>
        /// 英文名称
        /// </summary>
        public string GoodsEName{
            get{return _GoodsEName;}
            set{_GoodsEName=value;}
        }// end property GoodsEName

        /// <summary>
        /// 客户货号
        /// </summary>
        public string CustGoodsCode{
            get{return _CustGoodsCode;}
            set{_CustGoodsCode=value;}
        }// end property CustGoodsCode

        /// <summary>
        /// 备注
        /// </summary>
        public string GoodsMemo{
            get{return _GoodsMemo;}
            set{_GoodsMemo=value;}
        }// end property GoodsMemo

        /// <summary>
        /// 是否自动编码
        /// </summary>
        public char IsAutoCode{
            // The value is a char, so callers compare it against characters such as '0' rather
            // than against true or false.
            get{return _IsAutoCode;}
            set{_IsAutoCode=value;}
        }// end property IsAutoCode

        /// <summary>
        /// 状态
        /// </summary>
        public string Status{
            get{return _Status;}
            set{_Status=value;}
        }// end property Status

        /// <summary>
        /// 代理客户
        /// </summary>
        public string ProductCustName{
            get{return _ProductCustName;}
            set{_ProductCustName=value;}
        }// end property ProductCustName

        /// <summary>
        /// 产品激活
        /// </summary>
        public string ProductActive{
            // ProductActive is typed as string here but declared as a Char parameter (ordinal 19),
            // like Status.
            get{return _ProductActive;}
            set{_ProductActive=value;}
        }// end property ProductActive

        /// <summary>
        /// 增值税率
        /// </summary>
        public decimal AddRate{
            get{return _AddRate;}
            set{_AddRate=value;}
        }// end property AddRate

        /// <summary>
        /// 操作员
        /// </summary>
        public string OpCode{
            get{return _OpCode;}
            set{_OpCode=value;}
        }// end property OpCode

        /// <summary>
        /// 代理客户
        /// </summary>
        public int ProductCustID{
            // ProductCustID and ProductCustName carry the same display label in _column_list, so
            // labels do not identify a column; only the keys are unique.
            get{return _ProductCustID;}
            set{_ProductCustID=value;}
        }// end property ProductCustID

        /// <summary>
        /// 退税率
        /// </summary>
        public decimal BackRate{
            get{return _BackRate;}
            set{_BackRate=value;}
        }// end property BackRate

        /// <summary>
        /// 操作员
        /// </summary>
        public string OpName{
            get{return _OpName;}
            set{_OpName=value;}
        }// end property OpName

        /// <summary>
        /// 是否判断审批状态
        /// </summary>
        public char CanDelete{
            get{return _CanDelete;}
            set{_CanDelete=value;}
        }// end property CanDelete

        /// <summary>
        /// __GoodsCode
        /// </summary>
        public string __GoodsCode{
            // The name __GoodsCode is used verbatim as the parameter name, as the key in all three
            // lists and as its own display label (ordinal 32).
            get{return ___GoodsCode;}
            set{___GoodsCode=value;}
        }// end property __GoodsCode

        /// <summary>
        /// 最后修改人
        /// </summary>
        public string EditOpCode{
            get{return _EditOpCode;}
            set{_EditOpCode=value;}
        }// end property EditOpCode

        /// <summary>
        /// 最后修改人名称
        /// </summary>
        public string EditOpName{
            get{return _EditOpName;}
            set{_EditOpName=value;}
        }// end property EditOpName

        /// <summary>
        /// 最后修改时间
        /// </summary>
        public string LastEditTime{
            // Any string may be stored here unchecked; the value is sent under a parameter
            // declared as DateTime.
            get{return _LastEditTime;}
            set{_LastEditTime=value;}
        }// end property LastEditTime

        /// <summary>
        /// 是否商检
        /// </summary>
        public char HSISInspection{
            // HSISInspection is the last registered column (ordinal 36). It is the only one whose
            // CTableColumn carries the text "DictBoolean" instead of an empty string.
            get{return _HSISInspection;}
            set{_HSISInspection=value;}
        }// end property HSISInspection

        /// <summary>
        /// Private so that Instance is the only way to build one. The order of steps matters: the
        /// collections must exist before the blocks below append to them. Each block's position
        /// then fixes both its place in _arraylist and the ordinal passed to CTableColumn.
        /// </summary>
        private CPara_50009() 
        {
            // 属性映射初始化
            _propertycollection=EvlaRa.DataLib.ParaPropertyCollection.Instance();
            // _qurycollection gets exactly one entry in this constructor, for HSISInspection near
            // the end; every other column stays out of it.
            _qurycollection=EvlaRa.DataLib.CQueryParaCollection.Instance();
            // _list maps a column name to its CTableColumn, built from the name, a second text
            // (empty except for HSISInspection), the type name as a string matching the SqlDbType,
            // and the ordinal.
            _list=new System.Collections.Hashtable();
            // _column_list maps each column name to its display label. For EditMode, ImageGuid,
            // ImageFileName and __GoodsCode the label is just the name again.
            _column_list=new System.Collections.Hashtable();
            // _arraylist keeps column names in registration order. Its Contains check is a linear
            // scan over at most 35 distinct names.
            _arraylist=new System.Collections.ArrayList();
            // EditMode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditMode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // Each column block follows the same pattern. First a ParaProperty add with no guard,
            // then three adds guarded by Contains/ContainsKey. The guards matter because
            // Hashtable.Add throws ArgumentException on a repeated key.
            if(!_arraylist.Contains("EditMode"))_arraylist.Add("EditMode");
            if(!_column_list.ContainsKey("EditMode"))
                _column_list.Add("EditMode","EditMode");
            if(!_list.ContainsKey("EditMode")) 
                _list.Add("EditMode",new EvlaRa.DataLib.CTableColumn("EditMode",""
                ,"Int",1)); 
            // ProductID
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.Int));
            // ProductID enters the three lists here with ordinal 2. When the later ReturnValue
            // block for the same name runs, it finds these keys already present and leaves them
            // unchanged.
            if(!_arraylist.Contains("ProductID"))_arraylist.Add("ProductID");
            if(!_column_list.ContainsKey("ProductID"))
                _column_list.Add("ProductID","产品ID");
            if(!_list.ContainsKey("ProductID")) 
                _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID",""
                ,"Int",2)); 
            // SchemeID
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("SchemeID"))_arraylist.Add("SchemeID");
            if(!_column_list.ContainsKey("SchemeID"))
                _column_list.Add("SchemeID","自定义方案");
            if(!_list.ContainsKey("SchemeID")) 
                _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID",""
                ,"Int",3)); 
            // TypeID
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("TypeID"))_arraylist.Add("TypeID");
            if(!_column_list.ContainsKey("TypeID"))
                _column_list.Add("TypeID","产品目录");
            if(!_list.ContainsKey("TypeID")) 
                _list.Add("TypeID",new EvlaRa.DataLib.CTableColumn("TypeID",""
                ,"Int",4)); 
            // TypeKindID
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeKindID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("TypeKindID"))_arraylist.Add("TypeKindID");
            if(!_column_list.ContainsKey("TypeKindID"))
                _column_list.Add("TypeKindID","目录类型");
            if(!_list.ContainsKey("TypeKindID")) 
                _list.Add("TypeKindID",new EvlaRa.DataLib.CTableColumn("TypeKindID",""
                ,"Int",5)); 
            // GoodsCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCode"))_arraylist.Add("GoodsCode");
            if(!_column_list.ContainsKey("GoodsCode"))
                _column_list.Add("GoodsCode","产品编码");
            if(!_list.ContainsKey("GoodsCode")) 
                _list.Add("GoodsCode",new EvlaRa.DataLib.CTableColumn("GoodsCode",""
                ,"VarChar",6)); 
            // HSCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("HSCode"))_arraylist.Add("HSCode");
            if(!_column_list.ContainsKey("HSCode"))
                _column_list.Add("HSCode","海关编码");
            if(!_list.ContainsKey("HSCode")) 
                _list.Add("HSCode",new EvlaRa.DataLib.CTableColumn("HSCode",""
                ,"VarChar",7)); 
            // HSName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("HSName"))_arraylist.Add("HSName");
            if(!_column_list.ContainsKey("HSName"))
                _column_list.Add("HSName","报关品名");
            if(!_list.ContainsKey("HSName")) 
                _list.Add("HSName",new EvlaRa.DataLib.CTableColumn("HSName",""
                ,"VarChar",8)); 
            // HsUnit
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HsUnit",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("HsUnit"))_arraylist.Add("HsUnit");
            if(!_column_list.ContainsKey("HsUnit"))
                _column_list.Add("HsUnit","单位");
            if(!_list.ContainsKey("HsUnit")) 
                _list.Add("HsUnit",new EvlaRa.DataLib.CTableColumn("HsUnit",""
                ,"VarChar",9)); 
            // GoodsCName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsCName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsCName"))_arraylist.Add("GoodsCName");
            if(!_column_list.ContainsKey("GoodsCName"))
                _column_list.Add("GoodsCName","中文名称");
            if(!_list.ContainsKey("GoodsCName")) 
                _list.Add("GoodsCName",new EvlaRa.DataLib.CTableColumn("GoodsCName",""
                ,"VarChar",10)); 
            // GoodsEName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsEName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsEName"))_arraylist.Add("GoodsEName");
            if(!_column_list.ContainsKey("GoodsEName"))
                _column_list.Add("GoodsEName","英文名称");
            if(!_list.ContainsKey("GoodsEName")) 
                _list.Add("GoodsEName",new EvlaRa.DataLib.CTableColumn("GoodsEName",""
                ,"VarChar",11)); 
            // CustGoodsCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CustGoodsCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("CustGoodsCode"))_arraylist.Add("CustGoodsCode");
            if(!_column_list.ContainsKey("CustGoodsCode"))
                _column_list.Add("CustGoodsCode","客户货号");
            if(!_list.ContainsKey("CustGoodsCode")) 
                _list.Add("CustGoodsCode",new EvlaRa.DataLib.CTableColumn("CustGoodsCode",""
                ,"VarChar",12)); 
            // GoodsMemo
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("GoodsMemo",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("GoodsMemo"))_arraylist.Add("GoodsMemo");
            if(!_column_list.ContainsKey("GoodsMemo"))
                _column_list.Add("GoodsMemo","备注");
            if(!_list.ContainsKey("GoodsMemo")) 
                _list.Add("GoodsMemo",new EvlaRa.DataLib.CTableColumn("GoodsMemo",""
                ,"VarChar",13)); 
            // IsAutoCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsAutoCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            // IsAutoCode, like the other Char columns, uses the type name "Char" in its
            // CTableColumn, matching SqlDbType.Char in its ParaProperty.
            if(!_arraylist.Contains("IsAutoCode"))_arraylist.Add("IsAutoCode");
            if(!_column_list.ContainsKey("IsAutoCode"))
                _column_list.Add("IsAutoCode","是否自动编码");
            if(!_list.ContainsKey("IsAutoCode")) 
                _list.Add("IsAutoCode",new EvlaRa.DataLib.CTableColumn("IsAutoCode",""
                ,"Char",14)); 
            // Status
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Status",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("Status"))_arraylist.Add("Status");
            if(!_column_list.ContainsKey("Status"))
                _column_list.Add("Status","状态");
            if(!_list.ContainsKey("Status")) 
                _list.Add("Status",new EvlaRa.DataLib.CTableColumn("Status",""
                ,"Char",15)); 
            // ImpRate
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImpRate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            // ImpRate was just registered with ReturnValue direction and has no field or property
            // in this class, so its value exists only as a parameter. ExciseRate, ImageNum,
            // CreateDate, ImageGuid, ImageFileName and EditDate follow the same pattern, at
            // ordinals 17, 22, 23, 24, 25 and 27.
            if(!_arraylist.Contains("ImpRate"))_arraylist.Add("ImpRate");
            if(!_column_list.ContainsKey("ImpRate"))
                _column_list.Add("ImpRate","进口税率");
            if(!_list.ContainsKey("ImpRate")) 
                _list.Add("ImpRate",new EvlaRa.DataLib.CTableColumn("ImpRate",""
                ,"Decimal",16)); 
            // ExciseRate
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ExciseRate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("ExciseRate"))_arraylist.Add("ExciseRate");
            if(!_column_list.ContainsKey("ExciseRate"))
                _column_list.Add("ExciseRate","消费税率");
            if(!_list.ContainsKey("ExciseRate")) 
                _list.Add("ExciseRate",new EvlaRa.DataLib.CTableColumn("ExciseRate",""
                ,"Decimal",17)); 
            // ProductCustName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductCustName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ProductCustName"))_arraylist.Add("ProductCustName");
            if(!_column_list.ContainsKey("ProductCustName"))
                _column_list.Add("ProductCustName","代理客户");
            if(!_list.ContainsKey("ProductCustName")) 
                _list.Add("ProductCustName",new EvlaRa.DataLib.CTableColumn("ProductCustName",""
                ,"VarChar",18)); 
            // ProductActive
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductActive",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("ProductActive"))_arraylist.Add("ProductActive");
            if(!_column_list.ContainsKey("ProductActive"))
                _column_list.Add("ProductActive","产品激活");
            if(!_list.ContainsKey("ProductActive")) 
                _list.Add("ProductActive",new EvlaRa.DataLib.CTableColumn("ProductActive",""
                ,"Char",19)); 
            // AddRate
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AddRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("AddRate"))_arraylist.Add("AddRate");
            if(!_column_list.ContainsKey("AddRate"))
                _column_list.Add("AddRate","增值税率");
            if(!_list.ContainsKey("AddRate")) 
                _list.Add("AddRate",new EvlaRa.DataLib.CTableColumn("AddRate",""
                ,"Decimal",20)); 
            // OpCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("OpCode"))_arraylist.Add("OpCode");
            if(!_column_list.ContainsKey("OpCode"))
                _column_list.Add("OpCode","操作员");
            if(!_list.ContainsKey("OpCode")) 
                _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode",""
                ,"VarChar",21)); 
            // ImageNum
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageNum",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
            if(!_arraylist.Contains("ImageNum"))_arraylist.Add("ImageNum");
            if(!_column_list.ContainsKey("ImageNum"))
                _column_list.Add("ImageNum","图片数量");
            if(!_list.ContainsKey("ImageNum")) 
                _list.Add("ImageNum",new EvlaRa.DataLib.CTableColumn("ImageNum",""
                ,"Int",22)); 
            // CreateDate
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
            // CreateDate and EditDate are the two ReturnValue columns typed DateTime.
            // LastEditTime, by contrast, is an Input DateTime column.
            if(!_arraylist.Contains("CreateDate"))_arraylist.Add("CreateDate");
            if(!_column_list.ContainsKey("CreateDate"))
                _column_list.Add("CreateDate","创建日期");
            if(!_list.ContainsKey("CreateDate")) 
                _list.Add("CreateDate",new EvlaRa.DataLib.CTableColumn("CreateDate",""
                ,"DateTime",23)); 
            // ImageGuid
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageGuid",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("ImageGuid"))_arraylist.Add("ImageGuid");
            if(!_column_list.ContainsKey("ImageGuid"))
                _column_list.Add("ImageGuid","ImageGuid");
            if(!_list.ContainsKey("ImageGuid")) 
                _list.Add("ImageGuid",new EvlaRa.DataLib.CTableColumn("ImageGuid",""
                ,"Char",24)); 
            // ImageFileName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ImageFileName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("ImageFileName"))_arraylist.Add("ImageFileName");
            if(!_column_list.ContainsKey("ImageFileName"))
                _column_list.Add("ImageFileName","ImageFileName");
            if(!_list.ContainsKey("ImageFileName")) 
                _list.Add("ImageFileName",new EvlaRa.DataLib.CTableColumn("ImageFileName",""
                ,"VarChar",25)); 
            // ProductCustID
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductCustID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
            // ProductCustID is the int counterpart to the ProductCustName text column registered
            // at ordinal 18; both are Input parameters.
            if(!_arraylist.Contains("ProductCustID"))_arraylist.Add("ProductCustID");
            if(!_column_list.ContainsKey("ProductCustID"))
                _column_list.Add("ProductCustID","代理客户");
            if(!_list.ContainsKey("ProductCustID")) 
                _list.Add("ProductCustID",new EvlaRa.DataLib.CTableColumn("ProductCustID",""
                ,"Int",26)); 
            // EditDate
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
            if(!_arraylist.Contains("EditDate"))_arraylist.Add("EditDate");
            if(!_column_list.ContainsKey("EditDate"))
                _column_list.Add("EditDate","最近编辑日期");
            if(!_list.ContainsKey("EditDate")) 
                _list.Add("EditDate",new EvlaRa.DataLib.CTableColumn("EditDate",""
                ,"DateTime",27)); 
            // ProductID
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
            // In this second ProductID block, the ParaProperty add has no guard, so a ReturnValue
            // ParaProperty named ProductID is appended to _propertycollection. The three guarded
            // adds find the key from ordinal 2 and skip, so ordinal 28 never reaches _list, and
            // _arraylist still holds one ProductID.
            if(!_arraylist.Contains("ProductID"))_arraylist.Add("ProductID");
            if(!_column_list.ContainsKey("ProductID"))
                _column_list.Add("ProductID","产品ID");
            if(!_list.ContainsKey("ProductID")) 
                _list.Add("ProductID",new EvlaRa.DataLib.CTableColumn("ProductID",""
                ,"Int",28)); 
            // BackRate
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("BackRate",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Decimal));
            if(!_arraylist.Contains("BackRate"))_arraylist.Add("BackRate");
            if(!_column_list.ContainsKey("BackRate"))
                _column_list.Add("BackRate","退税率");
            if(!_list.ContainsKey("BackRate")) 
                _list.Add("BackRate",new EvlaRa.DataLib.CTableColumn("BackRate",""
                ,"Decimal",29)); 
            // OpName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            // OpName shares its display label with OpCode, just as EditOpCode and EditOpName form
            // a code/name pair for the last editor.
            if(!_arraylist.Contains("OpName"))_arraylist.Add("OpName");
            if(!_column_list.ContainsKey("OpName"))
                _column_list.Add("OpName","操作员");
            if(!_list.ContainsKey("OpName")) 
                _list.Add("OpName",new EvlaRa.DataLib.CTableColumn("OpName",""
                ,"VarChar",30)); 
            // CanDelete
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanDelete",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            if(!_arraylist.Contains("CanDelete"))_arraylist.Add("CanDelete");
            if(!_column_list.ContainsKey("CanDelete"))
                _column_list.Add("CanDelete","是否判断审批状态");
            if(!_list.ContainsKey("CanDelete")) 
                _list.Add("CanDelete",new EvlaRa.DataLib.CTableColumn("CanDelete",""
                ,"Char",31)); 
            // __GoodsCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("__GoodsCode",System.Data.ParameterDirection.InputOutput,System.Data.SqlDbType.VarChar));
            // __GoodsCode is the second InputOutput column, after ProductID. It is registered as
            // VarChar with ordinal 32.
            if(!_arraylist.Contains("__GoodsCode"))_arraylist.Add("__GoodsCode");
            if(!_column_list.ContainsKey("__GoodsCode"))
                _column_list.Add("__GoodsCode","__GoodsCode");
            if(!_list.ContainsKey("__GoodsCode")) 
                _list.Add("__GoodsCode",new EvlaRa.DataLib.CTableColumn("__GoodsCode",""
                ,"VarChar",32)); 
            // EditOpCode
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("EditOpCode"))_arraylist.Add("EditOpCode");
            if(!_column_list.ContainsKey("EditOpCode"))
                _column_list.Add("EditOpCode","最后修改人");
            if(!_list.ContainsKey("EditOpCode")) 
                _list.Add("EditOpCode",new EvlaRa.DataLib.CTableColumn("EditOpCode",""
                ,"VarChar",33)); 
            // EditOpName
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditOpName",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
            if(!_arraylist.Contains("EditOpName"))_arraylist.Add("EditOpName");
            if(!_column_list.ContainsKey("EditOpName"))
                _column_list.Add("EditOpName","最后修改人名称");
            if(!_list.ContainsKey("EditOpName")) 
                _list.Add("EditOpName",new EvlaRa.DataLib.CTableColumn("EditOpName",""
                ,"VarChar",34)); 
            // LastEditTime
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("LastEditTime",System.Data.ParameterDirection.Input,System.Data.SqlDbType.DateTime));
            // The DateTime parameter type is paired with a string-typed property here; the
            // CTableColumn also records "DateTime" as the type name.
            if(!_arraylist.Contains("LastEditTime"))_arraylist.Add("LastEditTime");
            if(!_column_list.ContainsKey("LastEditTime"))
                _column_list.Add("LastEditTime","最后修改时间");
            if(!_list.ContainsKey("LastEditTime")) 
                _list.Add("LastEditTime",new EvlaRa.DataLib.CTableColumn("LastEditTime",""
                ,"DateTime",35)); 
            // HSISInspection
            _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("HSISInspection",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
            // HSISInspection is wrapped by CQueryShowPara.Instance around a CTableColumn built
            // with "DictBoolean", "Char" and ordinal 36. The block below passes the same four
            // arguments to a separate CTableColumn for _list, so both describe the column alike.
            _qurycollection.Add(EvlaRa.DataLib.CQueryShowPara.Instance(new EvlaRa.DataLib.CTableColumn("HSISInspection","DictBoolean","Char",36)));
            if(!_arraylist.Contains("HSISInspection"))_arraylist.Add("HSISInspection");
            if(!_column_list.ContainsKey("HSISInspection"))
                _column_list.Add("HSISInspection","是否商检");
            // After this last block, the 36 ParaProperty adds have left _arraylist, _column_list
            // and _list with 35 entries each. The one fewer is because ProductID appears in them
            // only once, at ordinal 2.
            if(!_list.ContainsKey("HSISInspection")) 
                _list.Add("HSISInspection",new EvlaRa.DataLib.CTableColumn("HSISInspection","DictBoolean","Char",36)); 
        }// end func CPara_50009


        /// <summary>
        /// A factory that builds a new CPara_50009 on every call. Each caller therefore gets its
        /// own field values and freshly created _list, _column_list and _arraylist, never shared
        /// between two calls.
        /// </summary>
        public static CPara_50009 Instance() 
        {
            // Going through the private constructor means every returned object has all column
            // blocks registered before the caller sees it.
            return new CPara_50009();
        }// end static func Instance

    }// end class CPara_50009

}// end namespace PelteVio.Product
