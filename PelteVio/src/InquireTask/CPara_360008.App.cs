/*
 * Holds three parameters, EditMode, ID and Memo, for a CParaBase subclass. Its private constructor
 * registers each one by name in four base-class collections: a property collection with direction
 * and SQL type, an ordered name list, a name-to-label table and a name-to-CTableColumn table with
 * a position. Instance() is the only outside way to get an object and builds a new one on each
 * call, so registration is complete before any property is set. Each registered name repeats its
 * property name as a plain string.
 */
using System;
using System.Collections;

using System.Data;

using EvlaRa.DataLib;


namespace PelteVio.InquireTask
{
    ///<summary>
    /// 参数管理
    /// </summary>
    public class CPara_360008 : CParaBase
    {
        /// <summary>
        /// Int fields start at 0, so an EditMode or ID that is never set reads as 0 and never as
        /// null.
        /// </summary>
        private int _EditMode;

        private int _ID;

        ///<summary> 
        /// 是否是修改
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int EditMode
        {
            get
            {
                return _EditMode;
            }
            set
            {
                _EditMode = value;
            }

        }

        ///<summary> 
        /// 
        /// 默认:
        /// 允许空:False
        /// </summary>
        public int ID
        {
            get
            {
                return _ID;
            }
            set
            {
                _ID = value;
            }

        }

        /// <summary>
        /// Starts as an empty string, so Memo reads as "" rather than null until a value is
        /// assigned.
        /// </summary>
        private string _Memo = "";

        ///<summary> 
        /// 备注
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string Memo
        {
            get
            {
                return _Memo;
            }
            set
            {
                _Memo = value;
            }

        }


        private CPara_360008()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new System.Collections.Hashtable();

            _arraylist = new ArrayList();

            // Every parameter is registered in the same four steps. Only the property collection
            // is added to without a duplicate check.
            _propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException for a key that already exists, and the
            // ContainsKey guard prevents that. Because these tables are created just above, the
            // guard only matters if a name is repeated in this constructor.
            if (!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode", "EditMode");
            }
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            _propertycollection.Add(new ParaProperty("ID", ParameterDirection.Input, System.Data.SqlDbType.Int));

            if (!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if (!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID", "ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int", 2));
            }
            _propertycollection.Add(new ParaProperty("Memo", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("Memo"))
            {
                _arraylist.Add("Memo");
            }
            if (!_column_list.ContainsKey("Memo"))
            {
                // The second value is the display label. Memo gets its own label, while EditMode
                // and ID use their own names as labels.
                _column_list.Add("Memo", "备注");
            }
            if (!_list.ContainsKey("Memo"))
            {
                // The last CTableColumn argument counts 1, 2, 3 in registration order, so a
                // parameter appended after Memo would take 4.
                _list.Add("Memo", new CTableColumn("Memo", "", "VarChar", 3));
            }

        }

        ///<summary> 
        /// 实例化一个对象
        /// </summary>
        /// <returns></returns>
        public static CPara_360008 Instance()
        {
            // Returns a new object on each call, never a shared one, so values one caller sets are
            // not seen by another.
            return new CPara_360008();
        }
    }

}
