/*
 * Describes the inputs of a call about mail templates: a template ID and a target operator code as
 * text, plus three integers labelled new, reply and forward template. Instance() builds a new
 * object through the private constructor, which records each of the five names in the property
 * collection, name list, label table and column table. Callers then fill the properties. String
 * fields start empty and int fields start at 0.
 */
using System;
using System.Data;
using EvlaRa.DataLib;
using System.Collections;
namespace PelteVio.Mail
{

    public class CPara_20138 : CParaBase
    {
        //模板ID
        public string ModalID
        {
            // The template ID is held and sent as VarChar text, not as an int, although the three
            // default-template parameters below are Int.
            get
            {
                return _ModalID;
            }
            set
            {
                _ModalID = value;
            }
        }
        //目标操作员
        public string DesOpCode
        {
            get
            {
                return _DesOpCode;
            }
            set
            {
                _DesOpCode = value;
            }
        }
        //新建模板
        private int _DefModalNew;
        /// <summary>
        /// DefModalNew, DefModalRe and DefModalFW are Int inputs labelled new, reply and forward
        /// template. Each defaults to 0 and its setter takes any int.
        /// </summary>
        public int DefModalNew
        {
            get
            {
                return _DefModalNew;
            }
            set
            {
                _DefModalNew = value;
            }
        }
        //回复模板
        private int _DefModalRe;
        public int DefModalRe
        {
            get
            {
                return _DefModalRe;
            }
            set
            {
                _DefModalRe = value;
            }
        }
        //转发模板
        private int _DefModalFW;
        public int DefModalFW
        {
            get
            {
                return _DefModalFW;
            }
            set
            {
                _DefModalFW = value;
            }
        }
        /// <summary>
        /// Both string fields start as empty strings, so unset properties return empty text rather
        /// than null.
        /// </summary>
        private string _ModalID = "";
        private string _DesOpCode = "";

        /// <summary>
        /// Gives this object new Hashtables and a new list, then registers ModalID, DesOpCode and
        /// the three default-template integers in that order. The SqlDbType in each ParaProperty
        /// line and the type string in its CTableColumn agree, and both must change together.
        /// </summary>
        private CPara_20138()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();
            _column_list = new Hashtable();
            _arraylist = new ArrayList();
            ////////////////ModalID/////////////////
            _propertycollection.Add(new ParaProperty("ModalID", ParameterDirection.Input, SqlDbType.VarChar));

            // A name is added only when it is absent. For the Hashtables this avoids the
            // ArgumentException that Hashtable.Add throws on a duplicate key.
            if (!_arraylist.Contains("ModalID"))
            {
                _arraylist.Add("ModalID");
            }
            if (!_column_list.ContainsKey("ModalID"))
            {
                _column_list.Add("ModalID", "模板ID");
            }
            if (!_list.ContainsKey("ModalID"))
            {
                _list.Add("ModalID", new CTableColumn("ModalID", "", "VarChar", 1));
            }
            /////////////////////////////////////
            _propertycollection.Add(new ParaProperty("DesOpCode", ParameterDirection.Input, SqlDbType.VarChar));

            if (!_arraylist.Contains("DesOpCode"))
            {
                _arraylist.Add("DesOpCode");
            }
            if (!_column_list.ContainsKey("DesOpCode"))
            {
                _column_list.Add("DesOpCode", "目标操作员");
            }
            if (!_list.ContainsKey("DesOpCode"))
            {
                _list.Add("DesOpCode", new CTableColumn("DesOpCode", "", "VarChar", 2));
            }
            /////////////////////////////////////
            ////////////////DefModalNew/////////////////
            _propertycollection.Add(new ParaProperty("DefModalNew", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("DefModalNew"))
            {
                _arraylist.Add("DefModalNew");
            }
            if (!_column_list.ContainsKey("DefModalNew"))
            {
                _column_list.Add("DefModalNew", "新建模板");
            }
            if (!_list.ContainsKey("DefModalNew"))
            {
                _list.Add("DefModalNew", new CTableColumn("DefModalNew", "", "Int", 4));
            }
            /////////////////////////////////////
            ////////////////DefModalRe/////////////////
            _propertycollection.Add(new ParaProperty("DefModalRe", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("DefModalRe"))
            {
                _arraylist.Add("DefModalRe");
            }
            if (!_column_list.ContainsKey("DefModalRe"))
            {
                _column_list.Add("DefModalRe", "回复模板");
            }
            if (!_list.ContainsKey("DefModalRe"))
            {
                _list.Add("DefModalRe", new CTableColumn("DefModalRe", "", "Int", 5));
            }
            /////////////////////////////////////
            ////////////////DefModalFW/////////////////
            _propertycollection.Add(new ParaProperty("DefModalFW", ParameterDirection.Input, SqlDbType.Int));

            if (!_arraylist.Contains("DefModalFW"))
            {
                _arraylist.Add("DefModalFW");
            }
            if (!_column_list.ContainsKey("DefModalFW"))
            {
                _column_list.Add("DefModalFW", "转发模板");
            }
            if (!_list.ContainsKey("DefModalFW"))
            {
                _list.Add("DefModalFW", new CTableColumn("DefModalFW", "", "Int", 6));
            }
            /////////////////////////////////////
        }

        /// <summary>
        /// Returns a new object on every call, so no collections or values are shared between
        /// callers.
        /// </summary>
        public static CPara_20138 Instance()
        {
            return new CPara_20138();
        }


    }
}
