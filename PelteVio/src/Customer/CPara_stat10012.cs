/*
 * Describes one query's parameters: three input filters held as string properties and five
 * returned columns. The private constructor, reached through Instance, registers each name in
 * several inherited collections in a fixed order: a ParaProperty with direction and SQL type, the
 * ordered name list, a caption table, a CTableColumn table, and, for the three code columns, a
 * query-display entry. The ordinal given to each CTableColumn matches the name's position in the
 * ordered list, from 0 for dtfTrans to 7 for OldOpCode.
 */
namespace PelteVio.Customer
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_stat10012 : CParaBase
    {
        /// <summary>
        /// Both date bounds start as the same string and stay text, although their ParaProperty
        /// entries declare SqlDbType.DateTime; nothing here parses them or checks that dttTrans is
        /// not before dtfTrans.
        /// </summary>
        private string _dtfTrans = "1999-1-1";
        private string _dttTrans = "1999-1-1";
        /// <summary>
        /// Empty by default; the setter stores any string as given, null included.
        /// </summary>
        private string _OpCodeIn = "";

        /// <summary>
        /// Private, so instances come only from Instance; the four collections are assigned before
        /// any registration, which the Add calls below depend on.
        /// </summary>
        private CPara_stat10012()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Every name follows one pattern: its ParaProperty is added unguarded, then it goes
            // into the ordered list, caption table and column table only if absent. Since the
            // Hashtables are new, the guards only matter for a name repeated in this constructor,
            // where they keep the first entry instead of letting Hashtable.Add throw
            // ArgumentException.
            this._propertycollection.Add(new ParaProperty("dtfTrans", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("dtfTrans"))
            {
                this._arraylist.Add("dtfTrans");
            }
            if (!this._column_list.ContainsKey("dtfTrans"))
            {
                this._column_list.Add("dtfTrans", "转移日期");
            }
            if (!this._list.ContainsKey("dtfTrans"))
            {
                // The last argument is the ordinal, here 0, matching dtfTrans's position in
                // _arraylist.
                this._list.Add("dtfTrans", new CTableColumn("dtfTrans", "", "DateTime", 0));
            }
            this._propertycollection.Add(new ParaProperty("dttTrans", ParameterDirection.Input, SqlDbType.DateTime));
            if (!this._arraylist.Contains("dttTrans"))
            {
                this._arraylist.Add("dttTrans");
            }
            if (!this._column_list.ContainsKey("dttTrans"))
            {
                this._column_list.Add("dttTrans", "至");
            }
            if (!this._list.ContainsKey("dttTrans"))
            {
                this._list.Add("dttTrans", new CTableColumn("dttTrans", "", "DateTime", 1));
            }
            this._propertycollection.Add(new ParaProperty("OpCodeIn", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCodeIn"))
            {
                this._arraylist.Add("OpCodeIn");
            }
            if (!this._column_list.ContainsKey("OpCodeIn"))
            {
                this._column_list.Add("OpCodeIn", "业务员");
            }
            if (!this._list.ContainsKey("OpCodeIn"))
            {
                this._list.Add("OpCodeIn", new CTableColumn("OpCodeIn", "", "VarChar", 2));
            }
            // From here the entries use ParameterDirection.ReturnValue: these five are result
            // columns, so they have no backing fields or properties.
            this._propertycollection.Add(new ParaProperty("CustName", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("CustName"))
            {
                this._arraylist.Add("CustName");
            }
            if (!this._column_list.ContainsKey("CustName"))
            {
                this._column_list.Add("CustName", "客户名称");
            }
            if (!this._list.ContainsKey("CustName"))
            {
                this._list.Add("CustName", new CTableColumn("CustName", "", "VarChar", 3));
            }
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            // OpCode, NewOpCode and OldOpCode also go into the query-display collection, each with
            // a separate CTableColumn built from the same arguments as its _list entry, DictUser
            // included.
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 4)));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                // Same caption as OpCodeIn; the keys stay distinct.
                this._column_list.Add("OpCode", "业务员");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 4));
            }
            this._propertycollection.Add(new ParaProperty("LogDate", ParameterDirection.ReturnValue, SqlDbType.DateTime));
            if (!this._arraylist.Contains("LogDate"))
            {
                this._arraylist.Add("LogDate");
            }
            if (!this._column_list.ContainsKey("LogDate"))
            {
                this._column_list.Add("LogDate", "取客户日期");
            }
            if (!this._list.ContainsKey("LogDate"))
            {
                this._list.Add("LogDate", new CTableColumn("LogDate", "", "DateTime", 5));
            }
            this._propertycollection.Add(new ParaProperty("NewOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("NewOpCode", "DictUser", "VarChar", 6)));
            if (!this._arraylist.Contains("NewOpCode"))
            {
                this._arraylist.Add("NewOpCode");
            }
            if (!this._column_list.ContainsKey("NewOpCode"))
            {
                this._column_list.Add("NewOpCode", "新业务员");
            }
            if (!this._list.ContainsKey("NewOpCode"))
            {
                this._list.Add("NewOpCode", new CTableColumn("NewOpCode", "DictUser", "VarChar", 6));
            }
            this._propertycollection.Add(new ParaProperty("OldOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            this._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OldOpCode", "DictUser", "VarChar", 7)));
            if (!this._arraylist.Contains("OldOpCode"))
            {
                this._arraylist.Add("OldOpCode");
            }
            if (!this._column_list.ContainsKey("OldOpCode"))
            {
                this._column_list.Add("OldOpCode", "老业务员");
            }
            if (!this._list.ContainsKey("OldOpCode"))
            {
                this._list.Add("OldOpCode", new CTableColumn("OldOpCode", "DictUser", "VarChar", 7));
            }
        }

        /// <summary>
        /// Returns a new instance on every call; nothing is cached here.
        /// </summary>
        public static CPara_stat10012 Instance()
        {
            return new CPara_stat10012();
        }

        /// <summary>
        /// Plain pass-through with no validation; the property names match the keys registered in
        /// the constructor.
        /// </summary>
        public string dtfTrans
        {
            get
            {
                return this._dtfTrans;
            }
            set
            {
                this._dtfTrans = value;
            }
        }

        public string dttTrans
        {
            get
            {
                return this._dttTrans;
            }
            set
            {
                this._dttTrans = value;
            }
        }

        public string OpCodeIn
        {
            get
            {
                return this._OpCodeIn;
            }
            set
            {
                this._OpCodeIn = value;
            }
        }
    }
}
