/*
 * Carries the values read for one user from the FTSP_Login row into the CUser constructor, which
 * copies them into the user and its base class. Every property is a plain string except
 * ModuleList. Modules holds a comma-separated id list. CurrentLanguage and PageSkin hold either
 * empty text or an integer that the CUser constructor turns into a culture or skin.
 */
using System;

namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 用户参数
    /// </summary>
    [Serializable]
    public class CUserParameter
    {
        private string _id;
        private string _cname;
        private string _ename;
        private string _logname;
        private string _language;
        private string _positionid;
        private string _organizeid;
        private string _purviewfuncid;
        private string _managetype;
        private string _manorganize;
        private string _manposition;
        private string _manpurmodal;
        private string _positionname;
        private string _organizename;
        private string _path;
        /// <summary>
        /// 模块
        /// </summary>
        private string _modules;
        private string _purviews;
        private string _purviewsex;
        /// <summary>
        /// 页面风格
        /// </summary>
        private string _pagestyle;
        /// <summary>
        /// Created in the constructor, so Instance can add modules without a null check; the setter
        /// can replace it, null included.
        /// </summary>
        private CModuleCollection _moudle_collection;

        public CUserParameter()
        {
            _moudle_collection = new CModuleCollection();
        }

        /// <summary>
        /// 用户ID
        /// </summary>
        public string Id
        {
            // Must be integer text, because Instance parses it with int.Parse when it builds the
            // scheme query.
            get { return _id; }
            set { _id = value; }
        }

        /// <summary>
        /// 登录名
        /// </summary>
        public string LogName
        {
            get { return _logname; }
            set { _logname = value; }
        }

        /// <summary>
        /// 用户名（中文）
        /// </summary>
        public string CName
        {
            get { return _cname; }
            set { _cname = value; }
        }

        public string EName
        {
            get { return _ename; }
            set { _ename = value; }
        }

        /// <summary>
        /// 职称Id
        /// </summary>
        public string PositionId
        {
            get { return _positionid; }
            set { _positionid = value; }
        }

        /// <summary>
        /// 单位ID
        /// </summary>
        public string OrganizeId
        {
            get { return _organizeid; }
            set { _organizeid = value; }
        }

        public string PurviewFuncId
        {
            get { return _purviewfuncid; }
            set { _purviewfuncid = value; }
        }
        public string ManageType
        {
            get { return _managetype; }
            set { _managetype = value; }
        }
        public string Manorganize
        {
            get { return _manorganize; }
            set { _manorganize = value; }
        }
        public string Manposition
        {
            get { return _manposition; }
            set { _manposition = value; }
        }
        public string Manpurmodal
        {
            get { return _manpurmodal; }
            set { _manpurmodal = value; }
        }

        /// <summary>
        /// 职称名称
        /// </summary>
        public string PositionName
        {
            get { return _positionname; }
            set { _positionname = value; }
        }

        /// <summary>
        /// 单位名称
        /// </summary>
        public string OrganizeName
        {
            get { return _organizename; }
            set { _organizename = value; }
        }
        public string Path { get { return _path; } set { _path = value; } }


        public string Modules
        {
            // Comma-separated module ids; Instance drops a trailing comma before it matches module
            // ids against this list.
            get { return _modules; }
            set { _modules = value; }
        }
        public string Purviews
        {
            get { return _purviews; }
            set { _purviews = value; }
        }
        public string PurviewsEx
        {
            get { return _purviewsex; }
            set { _purviewsex = value; }
        }


        /// <summary>
        /// 用户当前语系
        /// </summary>
        public string CurrentLanguage
        {
            // Empty text selects the Chinese culture in CUser; any other value must be integer
            // text, and numbers matching neither CHN nor ENG also fall back to Chinese.
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// 页面风格
        /// </summary>
        public string PageSkin
        {
            // Empty text keeps the default skin; any other value must be integer text, which CUser
            // maps through SkinType to "blue" or "default".
            get { return _pagestyle; }
            set { _pagestyle = value; }
        }

        public CModuleCollection ModuleList
        {
            get { return _moudle_collection; }
            set { _moudle_collection = value; }
        }
    }
}
