/*
 * Describes a three-parameter set of VarChar inputs: IDList, OpCode and OpCodeName. The private
 * constructor registers each name with Input direction in the property collection, and also in the
 * ordered name list, the name-to-text table and the CTableColumn table at positions 1 to 3.
 * Objects are built only by Instance(), and the properties carry the text values.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80029 : CParaBase
    {
        /// <summary>
        /// All three values start as empty strings. A list in IDList stays one string here, with no
        /// splitting or checks in this class.
        /// </summary>
        private string _IDList = "";
        private string _OpCode = "";
        private string _OpCodeName = "";

        private CPara_80029()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // The order of these blocks fixes both the ordinals 1, 2, 3 passed to CTableColumn and
            // the order of names in _arraylist.
            this._propertycollection.Add(new ParaProperty("IDList", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("IDList"))
            {
                this._arraylist.Add("IDList");
            }
            if (!this._column_list.ContainsKey("IDList"))
            {
                this._column_list.Add("IDList", "ID列表");
            }
            if (!this._list.ContainsKey("IDList"))
            {
                this._list.Add("IDList", new CTableColumn("IDList", "", "VarChar", 1));
            }
            this._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCode"))
            {
                this._arraylist.Add("OpCode");
            }
            if (!this._column_list.ContainsKey("OpCode"))
            {
                this._column_list.Add("OpCode", "执行人");
            }
            if (!this._list.ContainsKey("OpCode"))
            {
                this._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
            }
            this._propertycollection.Add(new ParaProperty("OpCodeName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!this._arraylist.Contains("OpCodeName"))
            {
                this._arraylist.Add("OpCodeName");
            }
            if (!this._column_list.ContainsKey("OpCodeName"))
            {
                // OpCode and OpCodeName get different text values, so the two entries also stay
                // distinct in _column_list.
                this._column_list.Add("OpCodeName", "执行人名");
            }
            if (!this._list.ContainsKey("OpCodeName"))
            {
                this._list.Add("OpCodeName", new CTableColumn("OpCodeName", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Returns a new instance on each call, with its own Hashtable and ArrayList tables.
        /// </summary>
        public static CPara_80029 Instance()
        {
            return new CPara_80029();
        }

        public string IDList
        {
            get
            {
                return this._IDList;
            }
            set
            {
                this._IDList = value;
            }
        }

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

        public string OpCodeName
        {
            get
            {
                return this._OpCodeName;
            }
            set
            {
                this._OpCodeName = value;
            }
        }
    }
}
