/*
 * Sets up a three-entry parameter set on the EvlaRa.DataLib.CParaBase collections: OpCode as an
 * input, and AgentOpCode and AgentFlows as return values. Instance builds a new object through the
 * private constructor, and a caller assigns OpCode through its property.
 */
namespace PelteVio.Audit
{
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_240052 : EvlaRa.DataLib.CParaBase
    {
        private string _OpCode = "";

        /// <summary>
        /// The registration follows one pattern for each entry: a ParaProperty, then the ordered
        /// name, the caption and a CTableColumn with positions 1 to 3. Each name is guarded against
        /// being added twice to the ArrayList and the Hashtables.
        /// </summary>
        private CPara_240052()
        {
            this._propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
            this._qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                this._column_list.Add("OpCode", "操作员");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new EvlaRa.DataLib.CTableColumn("OpCode", "", "VarChar", 1));
            }
            // AgentOpCode and AgentFlows use ParameterDirection.ReturnValue and, unlike OpCode,
            // have no field or property in this class to hold a result.
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentOpCode", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("AgentOpCode"))
            {
                this._arraylist.Add("AgentOpCode");
            }
            if (!this._column_list.ContainsKey("AgentOpCode"))
            {
                this._column_list.Add("AgentOpCode", "代理授权人");
            }
            if (!this._list.ContainsKey("AgentOpCode"))
            {
                this._list.Add("AgentOpCode", new EvlaRa.DataLib.CTableColumn("AgentOpCode", "", "VarChar", 2));
            }
            this._propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AgentFlows", ParameterDirection.ReturnValue, SqlDbType.VarChar));
            if (!this._arraylist.Contains("AgentFlows"))
            {
                this._arraylist.Add("AgentFlows");
            }
            if (!this._column_list.ContainsKey("AgentFlows"))
            {
                this._column_list.Add("AgentFlows", "代理流程");
            }
            if (!this._list.ContainsKey("AgentFlows"))
            {
                this._list.Add("AgentFlows", new EvlaRa.DataLib.CTableColumn("AgentFlows", "", "VarChar", 3));
            }
        }

        public static CPara_240052 Instance()
        {
            return new CPara_240052();
        }

        /// <summary>
        /// This is the only value the class holds; it starts as an empty string.
        /// </summary>
        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                this._OpCode = value;
            }
        }
    }
}
