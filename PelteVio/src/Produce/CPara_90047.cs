/*
 * Builds a description of fifty named parameters whose captions describe a production order. The
 * first nine are input filters with their own fields and properties, and the other forty-one are
 * declared with ParameterDirection.ReturnValue. The private constructor, reached from outside only
 * through Instance, fills four structures inherited from CParaBase, always in the same order for
 * each name. Each name gets a ParaProperty with its direction and SqlDbType, a place in an ordered
 * name list, a caption in a name-to-caption map, and a CTableColumn with a type name and a 1-based
 * position. A caller takes the object from Instance and then sets the nine filter properties.
 * Apart from EditMode's, the captions are Chinese labels.
 */
namespace PelteVio.Produce
{
    using System;
    using EvlaRa.DataLib;

    /// <summary>
    /// CParaBase supplies the collection fields used here. This class only fills them and adds
    /// typed storage for the nine input filters, which appear as positions 1 to 9 in the
    /// registrations.
    /// </summary>
    public class CPara_90047 : CParaBase
    {
        /// <summary>
        /// Starts at 0 until a caller sets EditMode. It backs the Int input registered first, at
        /// position 1, and is the only entry whose caption is its own name.
        /// </summary>
        private int _EditMode = 0;
        /// <summary>
        /// Defaults to an empty string rather than null, so reading ProduceState before setting it
        /// gives "". It backs a VarChar input, while the other three state filters are Int.
        /// </summary>
        private string _ProduceState = "";
        /// <summary>
        /// CarryState, InspectState and InStoreState all default to 0 and back the Int inputs at
        /// positions 3, 4 and 5.
        /// </summary>
        private int _CarryState = 0;
        private int _InspectState = 0;
        private int _InStoreState = 0;
        /// <summary>
        /// CustName and ProduceNo start empty and back the VarChar inputs at positions 6 and 7.
        /// </summary>
        private string _CustName = "";
        private string _ProduceNo = "";
        /// <summary>
        /// Both range bounds are held as text and start with the same value, so an unset range has
        /// its beginning equal to its end. The registrations for these two names declare
        /// SqlDbType.DateTime, but the fields themselves hold whatever string a caller sets.
        /// </summary>
        private string _ProduceDateBgn = "1999-1-1";
        private string _ProduceDateEnd = "1999-1-1";

        /// <summary>
        /// Private, so outside code gets objects only from Instance. The three local lookup
        /// collections are created fresh here, so every object ends with the same fifty names in
        /// the same order.
        /// </summary>
        private CPara_90047()
        {
            // The property collection comes from its type's own Instance factory rather than being
            // created here. Every run of this constructor adds fifty ParaProperty entries to
            // whatever that factory returns.
            base._propertycollection = ParaPropertyCollection.Instance();
            // Assigned from its own factory but not read or changed again anywhere in this class.
            base._qurycollection = CQueryParaCollection.Instance();
            // The caption map, column map and ordered list are new, empty objects for each
            // instance. So the Contains and ContainsKey guards below start from nothing on each
            // construction.
            base._list = new System.Collections.Hashtable();
            base._column_list = new System.Collections.Hashtable();
            // The ordered list receives names in registration order, which matches the positions
            // passed to CTableColumn, 1 through 50. Anything that walks this list sees inputs
            // first, then the ReturnValue entries.
            base._arraylist = new System.Collections.ArrayList();
            // Every name passes through the same four steps in this order: ParaProperty with
            // direction and SqlDbType, the ordered list, the caption map, then CTableColumn. The
            // CTableColumn's type text repeats the SqlDbType name, and its last argument is the
            // position.
            base._propertycollection.Add(new ParaProperty("EditMode", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            // The guards skip a name already present in that collection. A repeated name would
            // therefore keep its first position, caption and column in these three places, while
            // the unguarded ParaProperty Add above runs every time.
            if (!base._arraylist.Contains("EditMode"))
            {
                base._arraylist.Add("EditMode");
            }
            if (!base._column_list.ContainsKey("EditMode"))
            {
                base._column_list.Add("EditMode", "EditMode");
            }
            if (!base._list.ContainsKey("EditMode"))
            {
                // Position 1. The type text "Int" must match the SqlDbType.Int given to
                // ParaProperty for the same name, since the two describe one entry in two places.
                base._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // Registered as VarChar to match the string field behind ProduceState, unlike the Int
            // state filters that follow.
            base._propertycollection.Add(new ParaProperty("ProduceState", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("ProduceState"))
            {
                base._arraylist.Add("ProduceState");
            }
            if (!base._column_list.ContainsKey("ProduceState"))
            {
                // The caption means production order status. Captions are the values of the column
                // map, keyed by the exact parameter name.
                base._column_list.Add("ProduceState", "生产单状态");
            }
            if (!base._list.ContainsKey("ProduceState"))
            {
                base._list.Add("ProduceState", new CTableColumn("ProduceState", "", "VarChar", 2));
            }
            // Position 3. The caption means shipping status.
            base._propertycollection.Add(new ParaProperty("CarryState", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("CarryState"))
            {
                base._arraylist.Add("CarryState");
            }
            if (!base._column_list.ContainsKey("CarryState"))
            {
                base._column_list.Add("CarryState", "出运状态");
            }
            if (!base._list.ContainsKey("CarryState"))
            {
                base._list.Add("CarryState", new CTableColumn("CarryState", "", "Int", 3));
            }
            // Position 4. The caption means inspection status.
            base._propertycollection.Add(new ParaProperty("InspectState", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("InspectState"))
            {
                base._arraylist.Add("InspectState");
            }
            if (!base._column_list.ContainsKey("InspectState"))
            {
                base._column_list.Add("InspectState", "验货状态");
            }
            if (!base._list.ContainsKey("InspectState"))
            {
                base._list.Add("InspectState", new CTableColumn("InspectState", "", "Int", 4));
            }
            // Position 5, with a caption meaning warehouse-entry status. This name is spelled
            // InStoreState, while a later output is InstoreProcess. Hashtable keys and
            // ArrayList.Contains compare strings by exact case, so the two spellings are different
            // names.
            base._propertycollection.Add(new ParaProperty("InStoreState", System.Data.ParameterDirection.Input, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("InStoreState"))
            {
                base._arraylist.Add("InStoreState");
            }
            if (!base._column_list.ContainsKey("InStoreState"))
            {
                base._column_list.Add("InStoreState", "入库状态");
            }
            if (!base._list.ContainsKey("InStoreState"))
            {
                base._list.Add("InStoreState", new CTableColumn("InStoreState", "", "Int", 5));
            }
            // Position 6, captioned as customer. It holds a name as text; the numeric CustID
            // appears later only as a ReturnValue entry.
            base._propertycollection.Add(new ParaProperty("CustName", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("CustName"))
            {
                base._arraylist.Add("CustName");
            }
            if (!base._column_list.ContainsKey("CustName"))
            {
                base._column_list.Add("CustName", "客户");
            }
            if (!base._list.ContainsKey("CustName"))
            {
                base._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 6));
            }
            // Position 7, captioned as production order number.
            base._propertycollection.Add(new ParaProperty("ProduceNo", System.Data.ParameterDirection.Input, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("ProduceNo"))
            {
                base._arraylist.Add("ProduceNo");
            }
            if (!base._column_list.ContainsKey("ProduceNo"))
            {
                base._column_list.Add("ProduceNo", "生产单号");
            }
            if (!base._list.ContainsKey("ProduceNo"))
            {
                base._list.Add("ProduceNo", new CTableColumn("ProduceNo", "", "VarChar", 7));
            }
            // Position 8, the start of the production date range. The two range bounds are the
            // only DateTime entries among the inputs.
            base._propertycollection.Add(new ParaProperty("ProduceDateBgn", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("ProduceDateBgn"))
            {
                base._arraylist.Add("ProduceDateBgn");
            }
            if (!base._column_list.ContainsKey("ProduceDateBgn"))
            {
                base._column_list.Add("ProduceDateBgn", "生产日期开始");
            }
            if (!base._list.ContainsKey("ProduceDateBgn"))
            {
                base._list.Add("ProduceDateBgn", new CTableColumn("ProduceDateBgn", "", "DateTime", 8));
            }
            // Position 9, the end of the range and the last Input entry. Every entry after this
            // one uses ReturnValue.
            base._propertycollection.Add(new ParaProperty("ProduceDateEnd", System.Data.ParameterDirection.Input, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("ProduceDateEnd"))
            {
                base._arraylist.Add("ProduceDateEnd");
            }
            if (!base._column_list.ContainsKey("ProduceDateEnd"))
            {
                base._column_list.Add("ProduceDateEnd", "生产日期结束");
            }
            if (!base._list.ContainsKey("ProduceDateEnd"))
            {
                base._list.Add("ProduceDateEnd", new CTableColumn("ProduceDateEnd", "", "DateTime", 9));
            }
            // From here on, no entry has a field or property in this class. Positions 10 to 13 are
            // Float progress values: warehouse entry, inspection, shipping and settlement.
            base._propertycollection.Add(new ParaProperty("InstoreProcess", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Float));
            if (!base._arraylist.Contains("InstoreProcess"))
            {
                base._arraylist.Add("InstoreProcess");
            }
            if (!base._column_list.ContainsKey("InstoreProcess"))
            {
                base._column_list.Add("InstoreProcess", "入库进度");
            }
            if (!base._list.ContainsKey("InstoreProcess"))
            {
                base._list.Add("InstoreProcess", new CTableColumn("InstoreProcess", "", "Float", 10));
            }
            // Position 11, inspection progress, Float like its three neighbours.
            base._propertycollection.Add(new ParaProperty("InspectProcess", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Float));
            if (!base._arraylist.Contains("InspectProcess"))
            {
                base._arraylist.Add("InspectProcess");
            }
            if (!base._column_list.ContainsKey("InspectProcess"))
            {
                base._column_list.Add("InspectProcess", "验货进度");
            }
            if (!base._list.ContainsKey("InspectProcess"))
            {
                base._list.Add("InspectProcess", new CTableColumn("InspectProcess", "", "Float", 11));
            }
            // Position 12, shipping progress.
            base._propertycollection.Add(new ParaProperty("CarryProcess", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Float));
            if (!base._arraylist.Contains("CarryProcess"))
            {
                base._arraylist.Add("CarryProcess");
            }
            if (!base._column_list.ContainsKey("CarryProcess"))
            {
                base._column_list.Add("CarryProcess", "出运进度");
            }
            if (!base._list.ContainsKey("CarryProcess"))
            {
                base._list.Add("CarryProcess", new CTableColumn("CarryProcess", "", "Float", 12));
            }
            // Position 13, settlement progress, the last of the four Float entries; no other entry
            // in the file uses Float.
            base._propertycollection.Add(new ParaProperty("SettleProcess", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Float));
            if (!base._arraylist.Contains("SettleProcess"))
            {
                base._arraylist.Add("SettleProcess");
            }
            if (!base._column_list.ContainsKey("SettleProcess"))
            {
                base._column_list.Add("SettleProcess", "结汇进度");
            }
            if (!base._list.ContainsKey("SettleProcess"))
            {
                base._list.Add("SettleProcess", new CTableColumn("SettleProcess", "", "Float", 13));
            }
            // Position 14, the sales contract ID, an Int. It is followed by ProduceType at 15,
            // also an Int.
            base._propertycollection.Add(new ParaProperty("SaleContractID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("SaleContractID"))
            {
                base._arraylist.Add("SaleContractID");
            }
            if (!base._column_list.ContainsKey("SaleContractID"))
            {
                base._column_list.Add("SaleContractID", "销售合同ID");
            }
            if (!base._list.ContainsKey("SaleContractID"))
            {
                base._list.Add("SaleContractID", new CTableColumn("SaleContractID", "", "Int", 14));
            }
            base._propertycollection.Add(new ParaProperty("ProduceType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("ProduceType"))
            {
                base._arraylist.Add("ProduceType");
            }
            if (!base._column_list.ContainsKey("ProduceType"))
            {
                base._column_list.Add("ProduceType", "生产类型");
            }
            if (!base._list.ContainsKey("ProduceType"))
            {
                base._list.Add("ProduceType", new CTableColumn("ProduceType", "", "Int", 15));
            }
            // Positions 16 to 18 are DateTime outputs: required finish date, production date and
            // finish date. Unlike the two input bounds, they have no string field here.
            base._propertycollection.Add(new ParaProperty("RequestFinishDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("RequestFinishDate"))
            {
                base._arraylist.Add("RequestFinishDate");
            }
            if (!base._column_list.ContainsKey("RequestFinishDate"))
            {
                base._column_list.Add("RequestFinishDate", "要求完成日期");
            }
            if (!base._list.ContainsKey("RequestFinishDate"))
            {
                base._list.Add("RequestFinishDate", new CTableColumn("RequestFinishDate", "", "DateTime", 16));
            }
            base._propertycollection.Add(new ParaProperty("ProduceDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("ProduceDate"))
            {
                base._arraylist.Add("ProduceDate");
            }
            if (!base._column_list.ContainsKey("ProduceDate"))
            {
                base._column_list.Add("ProduceDate", "生产日期");
            }
            if (!base._list.ContainsKey("ProduceDate"))
            {
                base._list.Add("ProduceDate", new CTableColumn("ProduceDate", "", "DateTime", 17));
            }
            base._propertycollection.Add(new ParaProperty("FinishDate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("FinishDate"))
            {
                base._arraylist.Add("FinishDate");
            }
            if (!base._column_list.ContainsKey("FinishDate"))
            {
                base._column_list.Add("FinishDate", "完成日期");
            }
            if (!base._list.ContainsKey("FinishDate"))
            {
                base._list.Add("FinishDate", new CTableColumn("FinishDate", "", "DateTime", 18));
            }
            // FactoryID at 19 and FactoryName at 20 pair an Int code with a VarChar name.
            // TrackOpCode and TrackOpName at 21 and 22, captioned as executor and executor name,
            // follow the same pairing.
            base._propertycollection.Add(new ParaProperty("FactoryID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("FactoryID"))
            {
                base._arraylist.Add("FactoryID");
            }
            if (!base._column_list.ContainsKey("FactoryID"))
            {
                base._column_list.Add("FactoryID", "生产单位");
            }
            if (!base._list.ContainsKey("FactoryID"))
            {
                base._list.Add("FactoryID", new CTableColumn("FactoryID", "", "Int", 19));
            }
            base._propertycollection.Add(new ParaProperty("FactoryName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("FactoryName"))
            {
                base._arraylist.Add("FactoryName");
            }
            if (!base._column_list.ContainsKey("FactoryName"))
            {
                base._column_list.Add("FactoryName", "生产单位名称");
            }
            if (!base._list.ContainsKey("FactoryName"))
            {
                base._list.Add("FactoryName", new CTableColumn("FactoryName", "", "VarChar", 20));
            }
            base._propertycollection.Add(new ParaProperty("TrackOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("TrackOpCode"))
            {
                base._arraylist.Add("TrackOpCode");
            }
            if (!base._column_list.ContainsKey("TrackOpCode"))
            {
                base._column_list.Add("TrackOpCode", "执行人");
            }
            if (!base._list.ContainsKey("TrackOpCode"))
            {
                base._list.Add("TrackOpCode", new CTableColumn("TrackOpCode", "", "VarChar", 21));
            }
            base._propertycollection.Add(new ParaProperty("TrackOpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("TrackOpName"))
            {
                base._arraylist.Add("TrackOpName");
            }
            if (!base._column_list.ContainsKey("TrackOpName"))
            {
                base._column_list.Add("TrackOpName", "执行人名称");
            }
            if (!base._list.ContainsKey("TrackOpName"))
            {
                base._list.Add("TrackOpName", new CTableColumn("TrackOpName", "", "VarChar", 22));
            }
            // Memo at 23 is captioned as production requirements, so its label is more specific
            // than its name suggests.
            base._propertycollection.Add(new ParaProperty("Memo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("Memo"))
            {
                base._arraylist.Add("Memo");
            }
            if (!base._column_list.ContainsKey("Memo"))
            {
                base._column_list.Add("Memo", "生产要求");
            }
            if (!base._list.ContainsKey("Memo"))
            {
                base._list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 23));
            }
            // Position 24, an Int captioned as sort order.
            base._propertycollection.Add(new ParaProperty("SortID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("SortID"))
            {
                base._arraylist.Add("SortID");
            }
            if (!base._column_list.ContainsKey("SortID"))
            {
                base._column_list.Add("SortID", "排序");
            }
            if (!base._list.ContainsKey("SortID"))
            {
                base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 24));
            }
            // OpCode and OpName at 25 and 26 are the operator code and name. CreateTime and
            // EditTime at 27 and 28 are DateTime values captioned as creation and edit time.
            base._propertycollection.Add(new ParaProperty("OpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("OpCode"))
            {
                base._arraylist.Add("OpCode");
            }
            if (!base._column_list.ContainsKey("OpCode"))
            {
                base._column_list.Add("OpCode", "操作员");
            }
            if (!base._list.ContainsKey("OpCode"))
            {
                base._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 25));
            }
            base._propertycollection.Add(new ParaProperty("OpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("OpName"))
            {
                base._arraylist.Add("OpName");
            }
            if (!base._column_list.ContainsKey("OpName"))
            {
                base._column_list.Add("OpName", "操作员名称");
            }
            if (!base._list.ContainsKey("OpName"))
            {
                base._list.Add("OpName", new CTableColumn("OpName", "", "VarChar", 26));
            }
            base._propertycollection.Add(new ParaProperty("CreateTime", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("CreateTime"))
            {
                base._arraylist.Add("CreateTime");
            }
            if (!base._column_list.ContainsKey("CreateTime"))
            {
                base._column_list.Add("CreateTime", "创建时间");
            }
            if (!base._list.ContainsKey("CreateTime"))
            {
                base._list.Add("CreateTime", new CTableColumn("CreateTime", "", "DateTime", 27));
            }
            base._propertycollection.Add(new ParaProperty("EditTime", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.DateTime));
            if (!base._arraylist.Contains("EditTime"))
            {
                base._arraylist.Add("EditTime");
            }
            if (!base._column_list.ContainsKey("EditTime"))
            {
                base._column_list.Add("EditTime", "编辑时间");
            }
            if (!base._list.ContainsKey("EditTime"))
            {
                base._list.Add("EditTime", new CTableColumn("EditTime", "", "DateTime", 28));
            }
            // Status at 29 is the first Char entry. The later Char entries are ReportNum,
            // IsOrderPlan, IsAutoNo, ApproveStatus, ExecStatus and FileStatus, seven in all.
            base._propertycollection.Add(new ParaProperty("Status", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("Status"))
            {
                base._arraylist.Add("Status");
            }
            if (!base._column_list.ContainsKey("Status"))
            {
                base._column_list.Add("Status", "状态");
            }
            if (!base._list.ContainsKey("Status"))
            {
                base._list.Add("Status", new CTableColumn("Status", "", "Char", 29));
            }
            // EarnestRate at 30, EarnestMoney at 31 and ProduceAmt at 32 are the only Decimal
            // entries. Their captions mean prepayment ratio, prepayment amount and processing fee.
            base._propertycollection.Add(new ParaProperty("EarnestRate", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!base._arraylist.Contains("EarnestRate"))
            {
                base._arraylist.Add("EarnestRate");
            }
            if (!base._column_list.ContainsKey("EarnestRate"))
            {
                base._column_list.Add("EarnestRate", "预付款比例");
            }
            if (!base._list.ContainsKey("EarnestRate"))
            {
                base._list.Add("EarnestRate", new CTableColumn("EarnestRate", "", "Decimal", 30));
            }
            base._propertycollection.Add(new ParaProperty("EarnestMoney", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!base._arraylist.Contains("EarnestMoney"))
            {
                base._arraylist.Add("EarnestMoney");
            }
            if (!base._column_list.ContainsKey("EarnestMoney"))
            {
                base._column_list.Add("EarnestMoney", "预付款金额");
            }
            if (!base._list.ContainsKey("EarnestMoney"))
            {
                // 0x1f is 31, one more than EarnestRate's 30. Positions from here are written in
                // hex, except 40 and 50 in plain decimal. Together they give an unbroken run from
                // 31 to 50.
                base._list.Add("EarnestMoney", new CTableColumn("EarnestMoney", "", "Decimal", 0x1f));
            }
            base._propertycollection.Add(new ParaProperty("ProduceAmt", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Decimal));
            if (!base._arraylist.Contains("ProduceAmt"))
            {
                base._arraylist.Add("ProduceAmt");
            }
            if (!base._column_list.ContainsKey("ProduceAmt"))
            {
                base._column_list.Add("ProduceAmt", "加工费");
            }
            if (!base._list.ContainsKey("ProduceAmt"))
            {
                // 0x20 is 32, continuing the run after EarnestMoney.
                base._list.Add("ProduceAmt", new CTableColumn("ProduceAmt", "", "Decimal", 0x20));
            }
            base._propertycollection.Add(new ParaProperty("CustID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("CustID"))
            {
                base._arraylist.Add("CustID");
            }
            if (!base._column_list.ContainsKey("CustID"))
            {
                base._column_list.Add("CustID", "客户ID");
            }
            if (!base._list.ContainsKey("CustID"))
            {
                // 0x21 is 33. CustID is captioned as customer ID and is the numeric counterpart of
                // the CustName input.
                base._list.Add("CustID", new CTableColumn("CustID", "", "Int", 0x21));
            }
            // CustOpCode at 0x22 (34) and CustOpName at 0x23 (35) are a code-and-name pair
            // captioned as outsourcing salesperson.
            base._propertycollection.Add(new ParaProperty("CustOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("CustOpCode"))
            {
                base._arraylist.Add("CustOpCode");
            }
            if (!base._column_list.ContainsKey("CustOpCode"))
            {
                base._column_list.Add("CustOpCode", "委外业务员");
            }
            if (!base._list.ContainsKey("CustOpCode"))
            {
                base._list.Add("CustOpCode", new CTableColumn("CustOpCode", "", "VarChar", 0x22));
            }
            base._propertycollection.Add(new ParaProperty("CustOpName", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("CustOpName"))
            {
                base._arraylist.Add("CustOpName");
            }
            if (!base._column_list.ContainsKey("CustOpName"))
            {
                base._column_list.Add("CustOpName", "委外业务员名称");
            }
            if (!base._list.ContainsKey("CustOpName"))
            {
                base._list.Add("CustOpName", new CTableColumn("CustOpName", "", "VarChar", 0x23));
            }
            // TransOpCode at 0x24 (36) is captioned as transfer salesperson. It has no name entry
            // paired with it.
            base._propertycollection.Add(new ParaProperty("TransOpCode", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("TransOpCode"))
            {
                base._arraylist.Add("TransOpCode");
            }
            if (!base._column_list.ContainsKey("TransOpCode"))
            {
                base._column_list.Add("TransOpCode", "转移业务员");
            }
            if (!base._list.ContainsKey("TransOpCode"))
            {
                base._list.Add("TransOpCode", new CTableColumn("TransOpCode", "", "VarChar", 0x24));
            }
            // ProduceID at 0x25 (37) is the order's own ID, registered here as a ReturnValue
            // rather than an input.
            base._propertycollection.Add(new ParaProperty("ProduceID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("ProduceID"))
            {
                base._arraylist.Add("ProduceID");
            }
            if (!base._column_list.ContainsKey("ProduceID"))
            {
                base._column_list.Add("ProduceID", "生产单ID");
            }
            if (!base._list.ContainsKey("ProduceID"))
            {
                base._list.Add("ProduceID", new CTableColumn("ProduceID", "", "Int", 0x25));
            }
            // BoxID at 0x26 (38), an Int captioned as customer box ID number.
            base._propertycollection.Add(new ParaProperty("BoxID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("BoxID"))
            {
                base._arraylist.Add("BoxID");
            }
            if (!base._column_list.ContainsKey("BoxID"))
            {
                base._column_list.Add("BoxID", "客户箱ID号");
            }
            if (!base._list.ContainsKey("BoxID"))
            {
                base._list.Add("BoxID", new CTableColumn("BoxID", "", "Int", 0x26));
            }
            // BillType at 0x27 (39) and BillID at 40 are captioned as source table type and source
            // table ID. BillID's position is written in decimal; 40 equals 0x28, so the run stays
            // in step.
            base._propertycollection.Add(new ParaProperty("BillType", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("BillType"))
            {
                base._arraylist.Add("BillType");
            }
            if (!base._column_list.ContainsKey("BillType"))
            {
                base._column_list.Add("BillType", "源表类型");
            }
            if (!base._list.ContainsKey("BillType"))
            {
                base._list.Add("BillType", new CTableColumn("BillType", "", "Int", 0x27));
            }
            base._propertycollection.Add(new ParaProperty("BillID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("BillID"))
            {
                base._arraylist.Add("BillID");
            }
            if (!base._column_list.ContainsKey("BillID"))
            {
                base._column_list.Add("BillID", "源表ID");
            }
            if (!base._list.ContainsKey("BillID"))
            {
                base._list.Add("BillID", new CTableColumn("BillID", "", "Int", 40));
            }
            // DefaultScheme at 0x29 (41), a VarChar captioned as default scheme.
            base._propertycollection.Add(new ParaProperty("DefaultScheme", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.VarChar));
            if (!base._arraylist.Contains("DefaultScheme"))
            {
                base._arraylist.Add("DefaultScheme");
            }
            if (!base._column_list.ContainsKey("DefaultScheme"))
            {
                base._column_list.Add("DefaultScheme", "默认方案");
            }
            if (!base._list.ContainsKey("DefaultScheme"))
            {
                base._list.Add("DefaultScheme", new CTableColumn("DefaultScheme", "", "VarChar", 0x29));
            }
            // ReportNum at 0x2a (42) is captioned as report print count but registered as Char,
            // and its type text says "Char" to match.
            base._propertycollection.Add(new ParaProperty("ReportNum", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("ReportNum"))
            {
                base._arraylist.Add("ReportNum");
            }
            if (!base._column_list.ContainsKey("ReportNum"))
            {
                base._column_list.Add("ReportNum", "报表打印次数");
            }
            if (!base._list.ContainsKey("ReportNum"))
            {
                base._list.Add("ReportNum", new CTableColumn("ReportNum", "", "Char", 0x2a));
            }
            // IsOrderPlan at 0x2b (43) and IsAutoNo at 0x2c (44) are Char entries. Their captions
            // ask whether the order is tracked and whether numbering is automatic.
            base._propertycollection.Add(new ParaProperty("IsOrderPlan", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("IsOrderPlan"))
            {
                base._arraylist.Add("IsOrderPlan");
            }
            if (!base._column_list.ContainsKey("IsOrderPlan"))
            {
                base._column_list.Add("IsOrderPlan", "是否跟单");
            }
            if (!base._list.ContainsKey("IsOrderPlan"))
            {
                base._list.Add("IsOrderPlan", new CTableColumn("IsOrderPlan", "", "Char", 0x2b));
            }
            base._propertycollection.Add(new ParaProperty("IsAutoNo", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("IsAutoNo"))
            {
                base._arraylist.Add("IsAutoNo");
            }
            if (!base._column_list.ContainsKey("IsAutoNo"))
            {
                base._column_list.Add("IsAutoNo", "是否自动编码");
            }
            if (!base._list.ContainsKey("IsAutoNo"))
            {
                base._list.Add("IsAutoNo", new CTableColumn("IsAutoNo", "", "Char", 0x2c));
            }
            // ApproveFlowID at 0x2d (45) and ApproveLevel at 0x2e (46) are Int, captioned as
            // approval flow and approval level.
            base._propertycollection.Add(new ParaProperty("ApproveFlowID", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("ApproveFlowID"))
            {
                base._arraylist.Add("ApproveFlowID");
            }
            if (!base._column_list.ContainsKey("ApproveFlowID"))
            {
                base._column_list.Add("ApproveFlowID", "审批流程");
            }
            if (!base._list.ContainsKey("ApproveFlowID"))
            {
                base._list.Add("ApproveFlowID", new CTableColumn("ApproveFlowID", "", "Int", 0x2d));
            }
            base._propertycollection.Add(new ParaProperty("ApproveLevel", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("ApproveLevel"))
            {
                base._arraylist.Add("ApproveLevel");
            }
            if (!base._column_list.ContainsKey("ApproveLevel"))
            {
                base._column_list.Add("ApproveLevel", "审批级别");
            }
            if (!base._list.ContainsKey("ApproveLevel"))
            {
                base._list.Add("ApproveLevel", new CTableColumn("ApproveLevel", "", "Int", 0x2e));
            }
            // ApproveStatus at 0x2f (47) and ExecStatus at 0x30 (48) are Char entries captioned as
            // approval status and execution status.
            base._propertycollection.Add(new ParaProperty("ApproveStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("ApproveStatus"))
            {
                base._arraylist.Add("ApproveStatus");
            }
            if (!base._column_list.ContainsKey("ApproveStatus"))
            {
                base._column_list.Add("ApproveStatus", "审批状态");
            }
            if (!base._list.ContainsKey("ApproveStatus"))
            {
                base._list.Add("ApproveStatus", new CTableColumn("ApproveStatus", "", "Char", 0x2f));
            }
            base._propertycollection.Add(new ParaProperty("ExecStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("ExecStatus"))
            {
                base._arraylist.Add("ExecStatus");
            }
            if (!base._column_list.ContainsKey("ExecStatus"))
            {
                base._column_list.Add("ExecStatus", "执行状态");
            }
            if (!base._list.ContainsKey("ExecStatus"))
            {
                base._list.Add("ExecStatus", new CTableColumn("ExecStatus", "", "Char", 0x30));
            }
            // LineColor at 0x31 (49) is an Int captioned as record colour.
            base._propertycollection.Add(new ParaProperty("LineColor", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Int));
            if (!base._arraylist.Contains("LineColor"))
            {
                base._arraylist.Add("LineColor");
            }
            if (!base._column_list.ContainsKey("LineColor"))
            {
                base._column_list.Add("LineColor", "记录颜色");
            }
            if (!base._list.ContainsKey("LineColor"))
            {
                base._list.Add("LineColor", new CTableColumn("LineColor", "", "Int", 0x31));
            }
            // FileStatus is the last entry, at position 50, which equals 0x32 and closes the run.
            // It is a Char captioned as whether an attachment exists.
            base._propertycollection.Add(new ParaProperty("FileStatus", System.Data.ParameterDirection.ReturnValue, System.Data.SqlDbType.Char));
            if (!base._arraylist.Contains("FileStatus"))
            {
                base._arraylist.Add("FileStatus");
            }
            if (!base._column_list.ContainsKey("FileStatus"))
            {
                base._column_list.Add("FileStatus", "是否存在附件");
            }
            if (!base._list.ContainsKey("FileStatus"))
            {
                base._list.Add("FileStatus", new CTableColumn("FileStatus", "", "Char", 50));
            }
        }

        /// <summary>
        /// Plain pass-through to the field. This class never copies the value into the registered
        /// ParaProperty, so setting it changes only this object.
        /// </summary>
        public int CarryState
        {
            get
            {
                return this._CarryState;
            }
            set
            {
                this._CarryState = value;
            }
        }

        /// <summary>
        /// Stored as given, with no trimming or null check. Setting null replaces the empty default
        /// with null.
        /// </summary>
        public string CustName
        {
            get
            {
                return this._CustName;
            }
            set
            {
                this._CustName = value;
            }
        }

        /// <summary>
        /// Reads and writes the field behind the Int input at position 1. The default is 0 until
        /// set.
        /// </summary>
        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        /// <summary>
        /// Pass-through for the Int filter at position 4; the default is 0.
        /// </summary>
        public int InspectState
        {
            get
            {
                return this._InspectState;
            }
            set
            {
                this._InspectState = value;
            }
        }

        /// <summary>
        /// Pass-through for the Int filter at position 5. Note the capital S, which differs from
        /// the InstoreProcess output name.
        /// </summary>
        public int InStoreState
        {
            get
            {
                return this._InStoreState;
            }
            set
            {
                this._InStoreState = value;
            }
        }

        /// <summary>
        /// Builds a new object on every call, and nothing is cached. Two calls give independent
        /// filter values, yet each call's constructor adds another fifty entries to the collection
        /// returned by ParaPropertyCollection.Instance().
        /// </summary>
        public static CPara_90047 Instance()
        {
            return new CPara_90047();
        }

        /// <summary>
        /// Stored as given. Nothing here parses the text as a date or compares it with
        /// ProduceDateEnd, so keeping the range in order is up to the caller.
        /// </summary>
        public string ProduceDateBgn
        {
            get
            {
                return this._ProduceDateBgn;
            }
            set
            {
                this._ProduceDateBgn = value;
            }
        }

        /// <summary>
        /// Same handling as the start bound. Only the string field changes, while the registration
        /// for this name keeps declaring DateTime.
        /// </summary>
        public string ProduceDateEnd
        {
            get
            {
                return this._ProduceDateEnd;
            }
            set
            {
                this._ProduceDateEnd = value;
            }
        }

        /// <summary>
        /// Pass-through for the VarChar filter at position 7. Setting an empty string restores the
        /// default value.
        /// </summary>
        public string ProduceNo
        {
            get
            {
                return this._ProduceNo;
            }
            set
            {
                this._ProduceNo = value;
            }
        }

        /// <summary>
        /// Text filter for the order state. It defaults to an empty string, and any value is
        /// accepted without checks.
        /// </summary>
        public string ProduceState
        {
            get
            {
                return this._ProduceState;
            }
            set
            {
                this._ProduceState = value;
            }
        }
    }
}
