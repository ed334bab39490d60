/*
 * Describes one module by id, name and URL, with an optional list of child modules and an Order
 * number that CModuleCollection.Sort sorts by. CUser.Instance builds modules through the
 * three-argument constructor, which leaves Childs null and Order at zero.
 */
using System;
using System.Collections.Generic;

namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 模块类
    /// </summary>
    [Serializable]
    public class CModule
    {
        private string _id;
        private string _name;
        private string _url;
        /// <summary>
        /// Stays null until a caller assigns it, because neither constructor creates a list.
        /// </summary>
        private IList<CModule> _childs;

        public CModule()
        { }
        public CModule(string v_id, string v_name, string v_url)
        {
            _id = v_id;
            _name = v_name;
            _url = v_url;
        }

        public string Id
        {
            get { return _id; }
            set { _id = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// 子集
        /// </summary>
        public IList<CModule> Childs
        {
            get { return _childs; }
            set { _childs = value; }
        }

        /// <summary>
        /// 序号
        /// </summary>
        public int Order
        {
            get;
            set;
        }
    }
}
