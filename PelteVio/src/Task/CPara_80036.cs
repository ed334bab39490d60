/*
 * Describes a four-parameter set: SynType, TaskID and PartsType as Int inputs, and RecGuid as a
 * Char input. The constructor registers each name in the property collection, the ordered name
 * list, the name-to-text table and the CTableColumn table. They are numbered 1 to 4 in block
 * order, which differs from the order the fields are declared in. Instance() is the only way to
 * build one, and the properties hold the values.
 */
namespace PelteVio.Task
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;

    public class CPara_80036 : CParaBase
    {
        /// <summary>
        /// RecGuid starts empty and the three ints start at 0; these are what the properties return
        /// until set.
        /// </summary>
        private string _RecGuid = "";
        private int _PartsType = 0;
        private int _SynType = 0;
        private int _TaskID = 0;

        private CPara_80036()
        {
            this._propertycollection = ParaPropertyCollection.Instance();
            this._qurycollection = CQueryParaCollection.Instance();
            this._list = new Hashtable();
            this._column_list = new Hashtable();
            this._arraylist = new ArrayList();
            // SynType is registered first and PartsType last, so the ordinals and the _arraylist
            // order follow these blocks, not the field list above.
            this._propertycollection.Add(new ParaProperty("SynType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("SynType"))
            {
                this._arraylist.Add("SynType");
            }
            if (!this._column_list.ContainsKey("SynType"))
            {
                this._column_list.Add("SynType", "同步类型");
            }
            if (!this._list.ContainsKey("SynType"))
            {
                this._list.Add("SynType", new CTableColumn("SynType", "", "Int", 1));
            }
            this._propertycollection.Add(new ParaProperty("TaskID", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("TaskID"))
            {
                this._arraylist.Add("TaskID");
            }
            if (!this._column_list.ContainsKey("TaskID"))
            {
                this._column_list.Add("TaskID", "任务单ID");
            }
            if (!this._list.ContainsKey("TaskID"))
            {
                this._list.Add("TaskID", new CTableColumn("TaskID", "", "Int", 2));
            }
            // RecGuid is the only Char entry in this set, and the type string "Char" in its
            // CTableColumn below mirrors this SqlDbType.
            this._propertycollection.Add(new ParaProperty("RecGuid", ParameterDirection.Input, SqlDbType.Char));
            if (!this._arraylist.Contains("RecGuid"))
            {
                this._arraylist.Add("RecGuid");
            }
            if (!this._column_list.ContainsKey("RecGuid"))
            {
                this._column_list.Add("RecGuid", "任务产品Guid");
            }
            if (!this._list.ContainsKey("RecGuid"))
            {
                this._list.Add("RecGuid", new CTableColumn("RecGuid", "", "Char", 3));
            }
            // PartsType is added after RecGuid and takes ordinal 4; a new block would need the
            // next number.
            this._propertycollection.Add(new ParaProperty("PartsType", ParameterDirection.Input, SqlDbType.Int));
            if (!this._arraylist.Contains("PartsType"))
            {
                this._arraylist.Add("PartsType");
            }
            if (!this._column_list.ContainsKey("PartsType"))
            {
                this._column_list.Add("PartsType", "成分类型");
            }
            if (!this._list.ContainsKey("PartsType"))
            {
                this._list.Add("PartsType", new CTableColumn("PartsType", "", "Int", 4));
            }
        }

        /// <summary>
        /// A new object per call, each with its own Hashtable and ArrayList.
        /// </summary>
        public static CPara_80036 Instance()
        {
            return new CPara_80036();
        }

        /// <summary>
        /// The string is stored as given, with no length or format check, even though the
        /// registered type is Char.
        /// </summary>
        public string RecGuid
        {
            get
            {
                return this._RecGuid;
            }
            set
            {
                this._RecGuid = value;
            }
        }

        public int PartsType
        {
            get
            {
                return this._PartsType;
            }
            set
            {
                this._PartsType = value;
            }
        }

        public int SynType
        {
            get
            {
                return this._SynType;
            }
            set
            {
                this._SynType = value;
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
