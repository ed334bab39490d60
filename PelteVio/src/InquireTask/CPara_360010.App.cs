/*
 * Holds one parameter, IDList, a VarChar string registered as Input and numbered 1. The private
 * constructor registers it by name in four base-class collections, and Instance() returns a newly
 * built object on each call.
 */
using System;
using System.Collections;

using System.Data;

using EvlaRa.DataLib;


namespace PelteVio.InquireTask
{
    ///<summary>
    /// 参数管理
    ///  
    /// 任务执行表参数类
    /// </summary>
    public class CPara_360010 : CParaBase
    {
        /// <summary>
        /// Starts as an empty string, so IDList is never null unless a caller assigns null; this
        /// class does not parse or check its contents.
        /// </summary>
        private string _IDList = "";

        ///<summary> 
        /// ID列表
        /// 默认:
        /// 允许空:False
        /// </summary>
        public string IDList
        {
            get
            {
                return _IDList;
            }
            set
            {
                _IDList = value;
            }

        }


        private CPara_360010()
        {
            _propertycollection = ParaPropertyCollection.Instance();
            _qurycollection = CQueryParaCollection.Instance();
            _list = new Hashtable();

            _column_list = new System.Collections.Hashtable();

            _arraylist = new ArrayList();

            // The name "IDList" must match the property name exactly, because the string is the
            // only link between the registration and the property.
            _propertycollection.Add(new ParaProperty("IDList", ParameterDirection.Input, System.Data.SqlDbType.VarChar));

            if (!_arraylist.Contains("IDList"))
            {
                _arraylist.Add("IDList");
            }
            if (!_column_list.ContainsKey("IDList"))
            {
                _column_list.Add("IDList", "ID列表");
            }
            if (!_list.ContainsKey("IDList"))
            {
                // With a single parameter, its CTableColumn position is 1.
                _list.Add("IDList", new CTableColumn("IDList", "", "VarChar", 1));
            }

        }

        ///<summary> 
        /// 实例化一个对象
        /// </summary>
        /// <returns></returns>
        public static CPara_360010 Instance()
        {
            // Returns a new object on each call, so callers never share one IDList value.
            return new CPara_360010();
        }
    }

}
