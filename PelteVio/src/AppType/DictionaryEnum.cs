/*
 * Holds the string keys that name dictionaries, one public const per key, and each value is
 * spelled exactly like its identifier, for example DictPayMode = "DictPayMode". The class declares
 * nothing but these constants. CPara_stat300113 writes some of the same keys as string literals
 * ("DictPayMode", "DictTransMode", "DictStartPlace", "DictEndPlace", "DictPriceTerm", "DictUser",
 * "DictCurrency") instead of referring to these constants, so the two places agree only because
 * the text matches.
 */
namespace PelteVio.AppType
{
    /// <summary>
    /// 定义字典枚举数据
    /// </summary>
    public class DictionaryEnum
    {
        #region 字典枚举数据

        /// <summary>
        /// Dict_PackageType is the only key with an underscore straight after Dict, and its text
        /// differs from DictBoxKind and DictPackageUnt, so the three are separate keys even though
        /// all concern packing.
        /// </summary>
        public const string Dict_PackageType           = "Dict_PackageType";  //包装种类
        /// <summary>
        /// Because these are const, each value is copied into any assembly compiled against it, so
        /// changing a value here reaches other assemblies only after they are rebuilt.
        /// </summary>
        public const string DictApproveStatus          = "DictApproveStatus";     // 字典-审批状态
        public const string DictAuditStatus            = "DictAuditStatus";     // 字典-单证文档审核状态
        public const string DictAuditType              = "DictAuditType";     // 字典-客户资料审核类型
        public const string DictBank                   = "DictBank";          // 字典-本港传收银行
        public const string DictBankAcco               = "DictBankAcco";      // 字典-开户银行
        public const string DictBatchMode              = "DictBatchMode";     // 字典-生批方式
        public const string DictBoolean                = "DictBoolean";       // 字典-是否
        public const string DictBoxKind                = "DictBoxKind";       // 字典-包装类型
        public const string DictBussType               = "DictBussType";      // 字典-业务类型
        public const string DictCabiNet                = "DictCabiNet";       // 字典-柜子
        public const string DictColor                  = "DictColor";         // 字典-颜色
        public const string DictCompany                = "DictCompany";       // 字典-公司
        /// <summary>
        /// DictCompanyEx has the same description as DictCompany, but the two strings differ, so a
        /// value stored under one key never matches the other.
        /// </summary>
        public const string DictCompanyEx              = "DictCompanyEx";     // 字典-公司
        public const string DictCompanyType            = "DictCompanyType";   // 字典-公司类型
        public const string DictContractKind			= "DictContractKind";    //  字典-合同种类
        public const string DictCostMode               = "DictCostMode";      // 字典-收费方式
        public const string DictCountry                = "DictCountry";       // 字典-国家
        /// <summary>
        /// DictCountryKey is a separate key from DictCountry; the suffix is part of the string.
        /// </summary>
        public const string DictCountryKey             = "DictCountryKey";     // 字典-国家2
        public const string DictCreditMode             = "DictCreditMode";     // 字典-信用证类型
        /// <summary>
        /// "DictCurrency" is the text that the MoneyKind result column of CPara_stat300113 names,
        /// and that column is registered there with type Int.
        /// </summary>
        public const string DictCurrency               = "DictCurrency";       // 字典-币种
        public const string DictCustFromSrc            = "DictCustFromSrc";   //客户来源
        public const string DictCustGrade              = "DictCustGrade";      //客户级别
        public const string DictCustKind               = "DictCustKind";        //客户类型
        public const string DictCustPosition           = "DictCustPosition";  //客户职位
        public const string DictCustShareType          = "DictCustShareType"; //客户共享类型
        /// <summary>
        /// DictCustType has no description. It shares the DictCust stem with DictCustKind, but the
        /// two remain distinct keys.
        /// </summary>
        public const string DictCustType               = "DictCustType";
        public const string DictDecimalsPlace          = "DictDecimalsPlace";
        public const string DictDeskSource             = "DictDeskSource";  //任务来源(字典)
        public const string DictDeskType               = "DictDeskType";  //任务类型(字典)
        /// <summary>
        /// The EndPlace and StartPlace filters of CPara_stat300113 name DictEndPlace and
        /// DictStartPlace by literal strings, so renaming either value here leaves those filters
        /// holding the old text.
        /// </summary>
        public const string DictEndPlace               = "DictEndPlace";      // 字典-目的港	
        public const string DictFieldType              = "DictFieldType";     // 字典-模块字段类型
        public const string DictFileExt                = "DictFileExt";       // 字典-单证文档类型
        public const string DictFitType                = "DictFitType";       // 字典-配置类型
        public const string DictFreightCalcType        = "DictFreightCalcType";
        public const string DictFuncClass              = "DictFuncClass";        // 字典-功能分类
        public const string DictHaven                  = "DictHaven";           // 字典-交货口岸
        public const string DictHeadInfo               = "DictHeadInfo";       // 字典-抬头
        public const string DictHScode                 = "DictHScode";         // 字典-海关编码
        public const string DictInsurance              = "DictInsurance";     // 字典-险种
        public const string DictInsureKind             = "DictInsureKind";     // 字典-保险类别
        public const string DictInvoiceAndFreight      = "DictInvoiceAndFreight"; //海运费与发票金额  
        public const string DictInvoiceType            = "DictInvoiceType";  //发票类型
        /// <summary>
        /// DictItemType carries the same description as DictFitType, but their values differ, so
        /// each names its own dictionary.
        /// </summary>
        public const string DictItemType               = "DictItemType";      // 字典-配置类型
        public const string DictLCLKind                = "DictLCLKind";       // 字典-拼箱类型
        public const string DictLinkerShareType        = "DictLinkerShareType"; //客户联系人共享
        public const string DictLinkManPost            = "DictLinkManPost";
        public const string DictMainProduct            = "DictMainProduct";     // 字典-主要产品
        public const string DictMarkType               = "DictMarkType";      // 字典-唛头声明
        public const string DictMeasure                = "DictMeasure";       // 字典-计量单位
        public const string DictModules                = "DictModules";       // 字典-模块模块
        public const string DictMsgTaskModuleType      = "DictMsgTaskModuleType"; // 字典-系统消息-任业务模块
        public const string DictMsgTaskType            = "DictMsgTaskType";   // 字典-系统消息-任矩类型
        public const string DictMsgType                = "DictMsgType";       // 字典-系统消息类型
        public const string DictName                   = "DictName";          // 字典-操作名称
        public const string DictNumUnt                 = "DictNumUnt";          // 字典-数量单位
        public const string DictodsBrand               = "DictodsBrand";      // 字典-商标牌名
        public const string DictodsStandard            = "DictodsStandard";       // 字典-货物标准
        public const string DictOrganize               = "DictOrganize";      // 字典-组织机构
        public const string DictPackageUnt             = "DictPackageUnt";        //  字典-包装单位
        public const string DictPackDescription        = "DictPackDescription"; // 字典-包装描述
        public const string DictPaymentMainType        = "DictPaymentMainType"; //  款项主类型
        public const string DictPaymentType            = "DictPaymentType";   // 字典-结算方式
        /// <summary>
        /// Three keys share the DictPaymentType stem. Each suffix makes a separate string, so the
        /// bare stem does not match the _Pay or _PayIn key.
        /// </summary>
        public const string DictPaymentType_Pay        = "DictPaymentType_Pay"; // 应付款结算方式
		public const string DictPaymentType_PayIn	   = "DictPaymentType_PayIn"; // 应收款结算方式
		public const string DictPaymentTypeKind        = "DictPaymentTypeKind";  //应收应付款型
        /// <summary>
        /// CPara_stat300113 writes this key as "DictPayMode" on its PayMode filter. DictSoonPayMode
        /// has the same description but a different value.
        /// </summary>
        public const string DictPayMode                = "DictPayMode";       // 字典-付款方式
        public const string DictPersonType             = "DictPersonType";    //人员类型(字典)
        public const string DictPosition               = "DictPosition";      // 字典-员工职位
        public const string DictPower                  = "DictPower";         // 字典-操作权限
        public const string DictPriceTerm              = "DictPriceTerm";      // 字典-价格条件
        public const string DictProductImageType       = "DictProductImageType";  //产品图片类型(单证文档)
        public const string DictProductType            = "DictProductType";   //产品类型(字典)
        public const string DictProfitBase             = "DictProfitBase";    //利润来源(字典)
        public const string DictProfitClass            = "DictProfitClass";   // 字典-利润科目分类
        public const string DictProfitItemClass        = "DictProfitItemClass"; // 字典-利润和费用项目类型
        public const string DictProvince               = "DictProvince";    // 字典-省份
        public const string DictPurTemplet             = "DictPurTemplet";        // 字典-送货单结算单模板
        public const string DictRakeMode               = "DictRakeMode";     // 字典-取费方式
        public const string DictScript                 = "DictScript";     // 字典-语言
        public const string DictSettleMode             = "DictSettleMode";        // 字典-结汇方式
        public const string DictSoonArea               = "DictSoonArea";   // 字典-地区
        public const string DictSoonClass              = "DictSoonClass";     // 字典-货物特性
        public const string DictSoonCorp               = "DictSoonCorp";  // 字典-工厂
        public const string DictSoonFeemode            = "DictSoonFeemode";    // 字典-费用类型
        public const string DictSoonPayMode            = "DictSoonPayMode"; // 字典-付款方式
        public const string DictSoonType               = "DictSoonType";    // 字典-货物类型
        public const string DictStartPlace             = "DictStartPlace";  // 字典-起运地
        public const string DictStatus                 = "DictStatus";       // 字典-状态
        public const string DictStockType              = "DictStockType";    // 字典-报关类型
        public const string DictTaskEmergency          = "DictTaskEmergency"; //紧急程度
        public const string DictTimeUnt                = "DictTimeUnt";        // 字典-时间单位
        public const string DictTradeMark              = "DictTradeMark";   // 字典-商标种类
        public const string DictTradeMode              = "DictTradeMode"; // 字典-成交方式
        /// <summary>
        /// The TransMode and PriceTerm filters of CPara_stat300113 also name DictTransMode and
        /// DictPriceTerm by literal text.
        /// </summary>
        public const string DictTransMode              = "DictTransMode";       // 字典-运输方式
        public const string DictTransshipment          = "DictTransshipment";
        public const string DictType                   = "DictType";      // 字典-类型
        /// <summary>
        /// CPara_stat300113 names DictUser on its OpCode result column, not on its OpCodes input,
        /// which has no dictionary key.
        /// </summary>
        public const string DictUser                   = "DictUser";       // 字典-用户
        public const string DictWeightUnt              = "DictWeightUnt";      // 字典-重量单位
        public const string DictYearSales              = "DictYearSales"; //年销售额(字典)
        /// <summary>
        /// ProductScheme is the only constant without the Dict prefix, so any selection of keys by
        /// that prefix leaves it out.
        /// </summary>
        public const string ProductScheme              = "ProductScheme";  //开发项目(字典)

        #endregion
    }
}
