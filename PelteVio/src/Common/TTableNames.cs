namespace PelteVio.Common
{
    /// <summary>
    /// 表名常量（CTableColumn 的表参数）
    /// </summary>
    public class TTableNames
    {
        /// <summary>装箱说明 vs_PackingInstruction</summary>
        public const string _packinginstruction = "PackingInstruction";
        /// <summary>属性字段配置 v_PropertyField_Config</summary>
        public const string _propertyfield_config = "PropertyField_Config";
    }
}
