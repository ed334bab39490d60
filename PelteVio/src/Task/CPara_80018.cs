/*
 * Describes a three-parameter set: OperatorType and TaskID as Int inputs, and ErrorNo as a VarChar
 * registered InputOutput. The constructor registers each name in the property collection, the
 * ordered name list, the name-to-text table and the CTableColumn table. Their positions run 1 to 3
 * in the order of the blocks. Objects come only from Instance(), and the properties hold the
 * values under the registered names.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80018 : CParaBase
    {
        /// <summary>
        /// ErrorNo starts empty; as the InputOutput entry it is the one value whose direction
        /// allows a value back as well as in.
        /// </summary>
        private string _ErrorNo = "";
        private int _OperatorType = 0;
        private int _TaskID = 0;

        private CPara_80018()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // Blocks run in the order OperatorType, TaskID, ErrorNo, matching the ordinals 1, 2, 3
            // given to CTableColumn. Inserting an entry in the middle means renumbering the later
            // ones by hand.
            this._propertycollection.Add(new ParaProperty("OperatorType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("OperatorType"))
            {
                this._arraylist.Add("OperatorType");
            }
            if (!this._column_list.ContainsKey("OperatorType"))
            {
                // Each guarded Add keeps a name from going in twice, since Hashtable.Add throws
                // ArgumentException on a repeated key.
                this._column_list.Add("OperatorType", "审批类型");
            }
            if (!this._list.ContainsKey("OperatorType"))
            {
                this._list.Add("OperatorType", new CTableColumn("OperatorType", "", "Int", 1));
            }
            this._propertycollection.Add(new ParaProperty("TaskID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("TaskID"))
            {
                this._arraylist.Add("TaskID");
            }
            if (!this._column_list.ContainsKey("TaskID"))
            {
                this._column_list.Add("TaskID", "任务ID");
            }
            if (!this._list.ContainsKey("TaskID"))
            {
                this._list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 2));
            }
            this._propertycollection.Add(new ParaProperty("ErrorNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ErrorNo"))
            {
                this._arraylist.Add("ErrorNo");
            }
            if (!this._column_list.ContainsKey("ErrorNo"))
            {
                this._column_list.Add("ErrorNo", "关联单据号");
            }
            if (!this._list.ContainsKey("ErrorNo"))
            {
                this._list.Add("ErrorNo", new CTableColumn("ErrorNo", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Builds a new object on each call, so no registrations are shared between callers.
        /// </summary>
        public static CPara_80018 Instance()
        {
            return new CPara_80018();
        }

        public string ErrorNo
        {
            get
            {
                return this._ErrorNo;
            }
            set
            {
                this._ErrorNo = value;
            }
        }

        public int OperatorType
        {
            get
            {
                return this._OperatorType;
            }
            set
            {
                this._OperatorType = value;
            }
        }

        public int TaskID
        {
            get
            {
                return this._TaskID;
            }
            set
            {
                this._TaskID = value;
            }
        }
    }
}
