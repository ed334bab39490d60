/*
 * Builds a logged-in user from the database and answers permission questions about the users it
 * manages. Instance opens one connection and reads the user's row through the FTSP_Login
 * procedure. It fills a CUserParameter, attaches the modules the user may open, and reads the
 * managed users through FTSP_LoginChild along with the user's active schemes. It then calls the
 * private constructor and loads the child users on the same connection. LoadChildUser can reload
 * those child users later on a connection of its own, and the Contains methods consult the
 * resulting Childs collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using DataComponent.SqlServer;

namespace EvlaRa.WebAppPlat
{
    /// <summary>
    /// 用户类
    /// </summary>
    [Serializable]
    public class CUser : CPerson
    {
        private string _purviewfuncid;
        private string _managetype;
        private string _manorganize;
        private string _manposition;
        private string _manpurmodal;
        /// <summary>
        /// 当前语系
        /// </summary>
        private string _language;
        private string _path;
        private string _purviewsex;
        /// <summary>
        /// Starts as "default", so an empty PageSkin parameter leaves the default skin in place.
        /// </summary>
        private string _pagestyle = "default";
        /// <summary>
        /// Maps SchemeTypeId to SchemeId for the user's rows with Status '0'; Instance sets it to
        /// null when there are none.
        /// </summary>
        private Hashtable _schemes;
        /// <summary>
        /// Only Instance calls this constructor. CurrentLanguage and PageSkin must be empty or hold
        /// integer text, because int.Parse throws FormatException on anything else, and a null in
        /// either makes Trim throw.
        /// </summary>
        private CUser(CUserParameter v_para)
            : base(v_para.Id, v_para.LogName, v_para.CName, v_para.EName, v_para.Modules, v_para.PositionId, v_para.OrganizeId, v_para.PositionName, v_para.OrganizeName, v_para.Purviews, v_para.Path, v_para.ModuleList)
        {
            _purviewfuncid = v_para.PurviewFuncId;
            _managetype = v_para.ManageType;
            _manorganize = v_para.Manorganize;
            _manposition = v_para.Manposition;
            _manpurmodal = v_para.Manpurmodal;
            _path = v_para.Path;
            _purviewsex = v_para.PurviewsEx;
            if (v_para.CurrentLanguage.Trim() == "")
                _language = CEnvironment.CHNCulture;
            else
            {
                // The parsed number is cast straight to CultureType: a value matching CHN or ENG
                // picks that culture, and any other integer falls back to the Chinese culture.
                switch ((CultureType)(int.Parse(v_para.CurrentLanguage.Trim())))
                {
                    case CultureType.CHN:
                        _language = CEnvironment.CHNCulture;
                        break;
                    case CultureType.ENG:
                        _language = CEnvironment.ENGCulture;
                        break;
                    default:
                        _language = CEnvironment.CHNCulture;
                        break;
                }
            }

            // With an empty value the field keeps "default"; otherwise a number matching
            // SkinType.Blue gives "blue" and any other number gives "default".
            if (v_para.PageSkin.Trim() != "")
            {
                switch ((SkinType)(int.Parse(v_para.PageSkin.Trim())))
                {
                    case SkinType.Default:
                        this._pagestyle = "default";
                        break;
                    case SkinType.Blue:
                        this._pagestyle = "blue";
                        break;
                    default:
                        this._pagestyle = "default";
                        break;
                }

            }
        }

        /// <summary>
        /// 用户结构信息入口(超管用)
        /// </summary>
        /// <param name="v_logname"></param>
        /// <param name="v_allmodules"></param>
        /// <returns></returns>
        public static CUser Instance(string v_logname, string v_allmodules)
        {
            // Stays null when FTSP_Login returns no rows; when it returns several, each row builds
            // a new user and the last one is returned.
            CUser return_val = null;
            // The one connection is shared by every query below and by LoadChildUser at the end,
            // and it is disposed when the block exits.
            using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                DataTable v_myset = new DataTable();
                SqlParameter[] v_sqlparameters;
                Hashtable v_return_parameter = new Hashtable();

                #region   加载本身用户信息
                v_sqlparameters = new SqlParameter[1];
                v_sqlparameters[0] = new SqlParameter("@OpCode", SqlDbType.VarChar);
                v_sqlparameters[0].Direction = ParameterDirection.Input;
                v_sqlparameters[0].Value = v_logname;

                CEnvironment.Instance().write_log("login-3");
                v_myset = CSqlServerDataQueryAcess.Instance().Run("FTSP_Login", v_sqlparameters, v_connection, ref v_return_parameter);
                CEnvironment.Instance().write_log("login-4");
                foreach (System.Data.DataRow r in v_myset.Rows)
                {
                    CEnvironment.Instance().write_log("login-4:" + r["OpName"].ToString());
                    CUserParameter v_parameter = new CUserParameter();
                    v_parameter.Id = r["ID"].ToString();
                    v_parameter.LogName = v_logname;
                    v_parameter.CName = r["OpName"].ToString();
                    v_parameter.EName = r["OpEname"].ToString();
                    // Language and skin are passed empty, so the constructor picks the Chinese
                    // culture and the default skin.
                    v_parameter.CurrentLanguage = "";
                    v_parameter.ManageType = r["ManageType"].ToString();
                    v_parameter.Manorganize = r["Manorganize"].ToString();
                    v_parameter.Manposition = r["Manposition"].ToString();
                    v_parameter.Manpurmodal = r["Manpurmodal"].ToString();
                    v_parameter.Modules = r["Modules"].ToString();
                    v_parameter.OrganizeId = r["OrganizeId"].ToString();
                    v_parameter.OrganizeName = r["OrganizeName"].ToString();
                    v_parameter.PageSkin = "";
                    v_parameter.Path = r["Path"].ToString();
                    v_parameter.PositionId = r["Position"].ToString();
                    v_parameter.PositionName = r["PositionName"].ToString();
                    v_parameter.PurviewFuncId = r["PurviewFunc"].ToString();
                    v_parameter.Purviews = r["Purviews"].ToString();
                    v_parameter.PurviewsEx = r["PurviewsEx"].ToString();
                    CEnvironment.Instance().write_log("login-4m:" + v_parameter.Modules);
                    // When the user has no module ids, ModuleList stays empty and the module view
                    // is not queried.
                    if (v_parameter.Modules.Trim() != "")
                    {
                        // A trailing comma is dropped from the trimmed text, e.g. "12,15, "
                        // becomes "12,15".
                        if (v_parameter.Modules.Trim().Substring(v_parameter.Modules.Trim().Length - 1, 1) == ",")
                        {
                            v_parameter.Modules = v_parameter.Modules.Trim().Remove(v_parameter.Modules.Trim().Length - 1, 1);
                        }

                        // Module rows arrive in PowerType order, so ModuleList keeps that order
                        // among the modules that pass the filter.
                        DataTable v_module_dataset = CSqlServerDataQueryAcess.Instance().Run(
                        "select ModuleID as powerid,ModuleName as powername,URL from csidbo.v_SysModule order by PowerType asc"
                            , v_connection);
                        foreach (DataRow v_row in v_module_dataset.Rows)
                        {
                            string v_powerid = v_row["powerid"].ToString();
                            // A module is kept only if its id is in both the user's own list and
                            // v_allmodules; a null v_allmodules therefore keeps none.
                            if (!in_id_list(v_powerid, v_parameter.Modules) || !in_id_list(v_powerid, v_allmodules))
                                continue;
                            v_parameter.ModuleList.Add(new CModule(v_powerid, v_row["powername"].ToString(), v_row["URL"].ToString()));
                        }
                    }

                    Hashtable v_returnparam_user_child = new Hashtable();
                    // All six values come from the same FTSP_Login row; ID, ManageType and
                    // Manpurmodal go through int.Parse, so they must hold integer text or a
                    // FormatException ends the login.
                    v_sqlparameters = new SqlParameter[6];
                    v_sqlparameters[0] = new SqlParameter("@UserID", SqlDbType.Int);
                    v_sqlparameters[0].Direction = ParameterDirection.Input;
                    v_sqlparameters[0].Value = int.Parse(r["ID"].ToString());

                    v_sqlparameters[1] = new SqlParameter("@Path", SqlDbType.VarChar);
                    v_sqlparameters[1].Direction = ParameterDirection.Input;
                    v_sqlparameters[1].Value = r["Path"].ToString();

                    v_sqlparameters[2] = new SqlParameter("@ManageType", SqlDbType.Int);
                    v_sqlparameters[2].Direction = ParameterDirection.Input;
                    v_sqlparameters[2].Value = int.Parse(r["ManageType"].ToString());

                    v_sqlparameters[3] = new SqlParameter("@ManOrganize", SqlDbType.VarChar);
                    v_sqlparameters[3].Direction = ParameterDirection.Input;
                    v_sqlparameters[3].Value = r["Manorganize"].ToString();

                    v_sqlparameters[4] = new SqlParameter("@ManPosition", SqlDbType.VarChar);
                    v_sqlparameters[4].Direction = ParameterDirection.Input;
                    v_sqlparameters[4].Value = r["Manposition"].ToString();

                    v_sqlparameters[5] = new SqlParameter("@ManPurModal", SqlDbType.Int);
                    v_sqlparameters[5].Direction = ParameterDirection.Input;
                    v_sqlparameters[5].Value = int.Parse(r["Manpurmodal"].ToString());

                    CEnvironment.Instance().write_log("login-4-childdataset");
                    // The result is not read here; it is handed to LoadChildUser below, once the
                    // user object exists.
                    DataTable v_maindataset_child = CSqlServerDataQueryAcess.Instance().Run("FTSP_LoginChild", v_sqlparameters, v_connection, ref v_returnparam_user_child);

                    return_val = new CUser(v_parameter);

                    //加载schemes 信息                
                    string v_sub_sql = "Select * From User_Info_Scheme with (nolock) Where (([Status] = '0')) and userid=" + int.Parse(v_parameter.Id);
                    DataTable v_dt_schemes = CSqlServerDataQueryAcess.Instance().Run(v_sub_sql, v_connection);
                    if (v_dt_schemes != null && v_dt_schemes.Rows.Count > 0)
                    {
                        Hashtable v_sub_schemes = new Hashtable();
                        foreach (DataRow v_row in v_dt_schemes.Rows)
                        {
                            // Hashtable.Add throws ArgumentException on a repeated key, so each
                            // SchemeTypeId may appear only once among the user's active rows.
                            v_sub_schemes.Add(v_row["SchemeTypeId"], v_row["SchemeId"]);
                        }
                        return_val.Schemes = v_sub_schemes;
                    }
                    else
                        return_val.Schemes = null;

                    CEnvironment.Instance().write_log("login-5");
                    // Reuses the FTSP_LoginChild result fetched above and the still-open
                    // connection instead of querying again.
                    return_val.LoadChildUser(v_allmodules, v_maindataset_child, v_connection);
                }
                #endregion
                CEnvironment.Instance().write_log("login-6");
            }

            return return_val;
        }
        //匹配该用户下属级联顺序
        public UserOrder ChildUserOrder
        {
            get { return _childuser_order; }
            set { _childuser_order = value; }
        }

        /// <summary>
        /// 用户功能ID
        /// </summary>
        public string PurviewFuncId
        {
            get { return _purviewfuncid; }
        }
        public string ManageType
        {
            get { return _managetype; }
        }
        public string Manorganize
        {
            get { return _manorganize; }
        }
        public string Manposition
        {
            get { return _manposition; }
        }
        public string Manpurmodal
        {
            get { return _manpurmodal; }
        }
        public string Path
        {
            get { return _path; }
        }
        public string PurviewsEx
        {
            get { return _purviewsex; }
        }

        /// <summary>
        /// 用户当前语系
        /// </summary>
        public string CurrentLanguage
        {
            get { return _language; }
            set { _language = value; }
        }

        /// <summary>
        /// 页面风格
        /// </summary>
        public string PageSkin
        {
            get { return _pagestyle; }
            set { _pagestyle = value; }
        }

        public Hashtable Schemes
        {
            get { return _schemes; }
            set { _schemes = value; }
        }

        /// <summary>
        /// 是否拥有管理权限
        /// </summary>
        /// <param name="v_logname"></param>
        /// <param name="v_purview_code"></param>
        /// <param name="v_moduleid"></param>
        /// <returns></returns>
        public bool ContainsManagePurview(string v_logname, int v_purview_code, string v_moduleid)
        {

            // A login name outside Childs yields false. For ManageType "1" or "2" the check runs
            // against this user's own purviews; for any other type it runs against the named
            // child's purviews.
            if (this.Childs.Contains(v_logname))
                if (this.ManageType.Trim() == "1" || this.ManageType.Trim() == "2")
                    return this.ContainsSelfPurview(v_purview_code, v_moduleid);
                else
                    return this.Childs[v_logname].ContainsSelfPurview(v_purview_code, v_moduleid);
            else
                return false;
        }

        /// <summary>
        /// 是否拥有管理目录权限
        /// </summary>
        /// <param name="v_logname"></param>
        /// <param name="v_moduleid"></param>
        /// <returns></returns>
        public bool ContainsManageModulePurview(string v_logname, string v_moduleid)
        {
            // Makes the same choice as ContainsManagePurview, but checks access to a module
            // instead of a purview code.
            if (this.Childs.Contains(v_logname))
                if (this.ManageType.Trim() == "1" || this.ManageType.Trim() == "2")
                    return this.ContainsSelfModulePurview(v_moduleid);
                else
                    return this.Childs[v_logname].ContainsSelfModulePurview(v_moduleid);
            else
                return false;
        }

        /// <summary>
        /// Reloads the managed users only when HasChild is false. It empties Childs first, then
        /// passes this user's stored values to FTSP_LoginChild on a new connection of its own.
        /// </summary>
        public void LoadChildUser(string v_allmodules)
        {
            if (!this.HasChild)
            {
                using (SqlConnection v_connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                {
                    this.Childs.Clear();
                    string v_sql_childusers = "FTSP_LoginChild";
                    SqlParameter[] v_sqlparameters;
                    Hashtable v_return_parameter;

                    v_sqlparameters = new SqlParameter[6];
                    v_sqlparameters[0] = new SqlParameter("@UserID", SqlDbType.Int);
                    v_sqlparameters[0].Direction = ParameterDirection.Input;
                    // Id, ManageType and Manpurmodal must hold integer text, because int.Parse
                    // throws otherwise.
                    v_sqlparameters[0].Value = int.Parse(this.Id);

                    v_sqlparameters[1] = new SqlParameter("@Path", SqlDbType.VarChar);
                    v_sqlparameters[1].Direction = ParameterDirection.Input;
                    v_sqlparameters[1].Value = this.Path;

                    v_sqlparameters[2] = new SqlParameter("@ManageType", SqlDbType.Int);
                    v_sqlparameters[2].Direction = ParameterDirection.Input;
                    v_sqlparameters[2].Value = int.Parse(this.ManageType);

                    v_sqlparameters[3] = new SqlParameter("@ManOrganize", SqlDbType.VarChar);
                    v_sqlparameters[3].Direction = ParameterDirection.Input;
                    v_sqlparameters[3].Value = this.Manorganize;

                    v_sqlparameters[4] = new SqlParameter("@ManPosition", SqlDbType.VarChar);
                    v_sqlparameters[4].Direction = ParameterDirection.Input;
                    v_sqlparameters[4].Value = this.Manposition;

                    v_sqlparameters[5] = new SqlParameter("@ManPurModal", SqlDbType.Int);
                    v_sqlparameters[5].Direction = ParameterDirection.Input;
                    v_sqlparameters[5].Value = int.Parse(this.Manpurmodal);

                    v_return_parameter = new Hashtable();
                    DataTable v_maindataset = CSqlServerDataQueryAcess.Instance().Run(v_sql_childusers, v_sqlparameters, v_connection, ref v_return_parameter);

                    this.loadchild(this.ManageType, v_allmodules, v_maindataset, v_connection);

                }
            }
        }

        /// <summary>
        /// Lets a caller that has already run FTSP_LoginChild pass in its result and open
        /// connection; unlike the other overload, it neither checks HasChild nor clears Childs.
        /// </summary>
        public void LoadChildUser(string v_allmodules, DataTable v_return_dataset, SqlConnection v_connection)
        {
            loadchild(this.ManageType, v_allmodules, v_return_dataset, v_connection);
        }

        /// <summary>
        /// Tells whether v_id appears in a comma-separated list. Each item is trimmed of spaces and
        /// single quotes and compared without regard to case. When both sides parse as decimals
        /// they also match by value, so "7" matches "'07'". A null list gives false, and v_id must
        /// not be null.
        /// </summary>
        private static bool in_id_list(string v_id, string v_list)
        {
            if (v_list == null) return false;
            string v_value = v_id.Trim();
            decimal v_num_value, v_num_item;
            bool v_is_num = decimal.TryParse(v_value, out v_num_value);
            foreach (string v_part in v_list.Split(','))
            {
                string v_item = v_part.Trim().Trim('\'').Trim();
                if (string.Equals(v_item, v_value, StringComparison.OrdinalIgnoreCase))
                    return true;
                if (v_is_num && decimal.TryParse(v_item, out v_num_item) && v_num_item == v_num_value)
                    return true;
            }
            return false;
        }
    }
}
