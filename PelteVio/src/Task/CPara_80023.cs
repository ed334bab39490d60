/*
 * Describes a three-parameter set: OperateType and BillID as Int inputs, plus ErrorNo as a VarChar
 * InputOutput entry. The constructor registers each name in the property collection, the ordered
 * name list, the name-to-text table and the CTableColumn table. Their positions run 1 to 3 in
 * block order. Instance() builds each object, and the properties hold the values.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80023 : CParaBase
    {
        /// <summary>
        /// The ints start at 0 and ErrorNo starts empty; these are what the properties return for
        /// any value left unset.
        /// </summary>
        private int _BillID = 0;
        private string _ErrorNo = "";
        private int _OperateType = 0;

        private CPara_80023()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            this._propertycollection.Add(new ParaProperty("OperateType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("OperateType"))
            {
                this._arraylist.Add("OperateType");
            }
            if (!this._column_list.ContainsKey("OperateType"))
            {
                this._column_list.Add("OperateType", "操作类型");
            }
            if (!this._list.ContainsKey("OperateType"))
            {
                this._list.Add("OperateType", new CTableColumn("OperateType", "", "Int", 1));
            }
            this._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("BillID"))
            {
                this._arraylist.Add("BillID");
            }
            if (!this._column_list.ContainsKey("BillID"))
            {
                // The text paired with BillID is "ID", not the key itself. Code reading
                // _column_list gets that text, while _list and the property collection use BillID.
                this._column_list.Add("BillID", "ID");
            }
            if (!this._list.ContainsKey("BillID"))
            {
                this._list.Add("BillID", new CTableColumn("BillID", "", "Int", 2));
            }
            // Registered InputOutput, unlike the two Int entries, so ErrorNo is the one value that
            // can be both sent and returned.
            this._propertycollection.Add(new ParaProperty("ErrorNo", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!this._arraylist.Contains("ErrorNo"))
            {
                this._arraylist.Add("ErrorNo");
            }
            if (!this._column_list.ContainsKey("ErrorNo"))
            {
                this._column_list.Add("ErrorNo", "相关单号");
            }
            if (!this._list.ContainsKey("ErrorNo"))
            {
                this._list.Add("ErrorNo", new CTableColumn("ErrorNo", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Returns a new instance each time; nothing is cached.
        /// </summary>
        public static CPara_80023 Instance()
        {
            return new CPara_80023();
        }

        public int BillID
        {
            get
            {
                return this._BillID;
            }
            set
            {
                this._BillID = value;
            }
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

        public int OperateType
        {
            get
            {
                return this._OperateType;
            }
            set
            {
                this._OperateType = value;
            }
        }
    }
}
