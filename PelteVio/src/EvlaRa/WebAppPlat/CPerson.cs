/*
 * Holds an operator's identity, module list and per-module permission flags, and lazily loads the
 * operators beneath them from SQL Server. The constructor stores the row values, parses the
 * permission string into a module-to-flags table and keeps a second module list limited to entries
 * with a URL. The first call to any LoadMangerUser method runs autoloadchild, which looks the
 * operator up with FTSP_Login, fetches subordinate rows with FTSP_LoginChild and hands them to
 * loadchild. loadchild builds one CPerson per row, each with its own module list, and marks the
 * children as loaded. Later calls reuse Childs, filtered by module, either as a string of codes or
 * as objects.
 */
using System;
using System.Web.Security;
using System.Text;
using System.Security.Cryptography;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Collections;
using EvlaRa.WebAppPlat;
using DataComponent.SqlServer;

namespace EvlaRa.WebAppPlat
{
  /// <summary>
  /// 操作员信息
  /// </summary>
  [Serializable]
  public class CPerson
  {  
    // 基础信息
    protected string _id,_logname,_cname,_ename,_modules;
    protected string _positionid;
    protected string _organizeid;
    protected string _positionname,_organizename;
    protected string _purviews;//权限明细
    protected string _path;
    /// <summary>
    /// Text flag, set to "1" by the constructor and overwritten from the isShow column for loaded
    /// children.
    /// </summary>
    protected string _ishow;
    protected UserNetSatus _netstatus = UserNetSatus.Offline;//在线状态
    protected UserDevice _userdevice;//登陆设备

    /// <summary>
    /// Becomes true at the end of loadchild and gates the lazy load; nothing in this class resets
    /// it, so children are loaded at most once per object.
    /// </summary>
    protected bool _haschild = false;
    /// <summary>
    /// Maps a module id to a char[] of permission flags, as ContainsSelfPurview casts it; the
    /// constructor replaces it with the table parsed from the purview string.
    /// </summary>
    protected Hashtable _modules_purviews = new Hashtable();
    //子类信息
    protected CUserCollection _childusers = new CUserCollection();
    /// <summary>
    /// Sort order for loaded children; nothing in this class changes it from CName.
    /// </summary>
    protected UserOrder _childuser_order = UserOrder.CName;
    /// <summary>
    /// Every module passed to the constructor, kept as given.
    /// </summary>
    private CModuleCollection _moudle_collection;
    /// <summary>
    /// Subset of _moudle_collection whose Url is not blank after trimming.
    /// </summary>
    private CModuleCollection _bsmoudle_collection;
    /// <summary>
    /// Stores each argument as given and derives two things from them: the parsed permission table
    /// and the URL-filtered module list. The module collection is kept by reference, so ModuleList
    /// returns the caller's own object. IsShow starts as "1" and Device as Pc.
    /// </summary>
    public CPerson(string v_id,string v_logname,string v_cname,string v_ename,string v_modules,string v_positionid,string v_organizeid,string v_positionname,string v_organizename,string v_purviews,string v_path,CModuleCollection v_module_collection)
    {
      _id = v_id;
      _logname = v_logname;
      _cname = v_cname;
      _ename = v_ename;
      _modules = v_modules;
      _positionid = v_positionid;
      _organizeid = v_organizeid;
      _positionname = v_positionname;
      _organizename = v_organizename;
      _purviews = v_purviews;
      _path = v_path;

      //buliding  权限查询结果集
      _modules_purviews = CEnvironment.Instance().analysis_modules_purviews(_purviews);

      //模块效验
      _bsmoudle_collection = new CModuleCollection();
     
      _moudle_collection = v_module_collection;
      for(int i=0;i<v_module_collection.Count;i++)
      {
        // A module whose Url is only spaces counts as blank, so it appears in ModuleList but not
        // in BSModuleList.
        if (v_module_collection[i].Url.Trim() != "")
        {
          _bsmoudle_collection.Add(v_module_collection[i]);
        }

      }
      _ishow = "1";
      _userdevice = UserDevice.Pc;
    }
    /// <summary>
    /// 操作人员的下级列表
    /// </summary>
    public CUserCollection Childs
    {
      // Empty until a LoadMangerUser call triggers the lazy load.
      get {return _childusers;}
    }
    /// <summary>
    ///有无子节点
    /// </summary>
    public bool HasChild
    {
      get{return _haschild;}
    }
    /// <summary>
    /// 操作人员Id
    /// </summary>
    public string Id
    {
      get{return _id;}
    }
    /// <summary>
    /// 操作员编码
    /// </summary>
    public string OpCode
    {
      get {return _logname;}
    }

    /// <summary>
    /// 操作员中文名称
    /// </summary>
    public string OpName
    {
      get{return _cname;}
    }
    /// <summary>
    /// 操作员英文名称
    /// </summary>
    public string EName
    {
      get {return _ename;}
    }
    /// <summary>
    /// 操作员职务
    /// </summary>
    public string PositionId
    {
      get {return _positionid;}
    }
    /// <summary>
    /// 操作员部门编号
    /// </summary>
    public string OrganizeId
    {
      get{return _organizeid;}
    }

    /// <summary>
    /// 部门职位名称
    /// </summary>
    public string PositionName
    {
      get {return _positionname;}
    }
    /// <summary>
    /// 部门名称
    /// </summary>
    public string OrganizeName
    {
      get {return _organizename;}
    }
    /// <summary>
    /// 模块对象
    /// </summary>
    public CModuleCollection ModuleList
    {
      get
      {
        return _moudle_collection;
      }
    }
    /// <summary>
    /// 模块对象
    /// </summary>
    public CModuleCollection BSModuleList
    {
      get
      {
        return _bsmoudle_collection ;
      }
    }
    /// <summary>
    /// 模块集合
    /// </summary>
    public string Modules
    {
      get {return _modules;}
    }
    /// <summary>
    /// 模块权限集合
    /// </summary>
    public string PurviewStr
    {
      get {return _purviews;}
    }
    /// <summary>
    /// 操作节点路径
    /// </summary>
    public string Path
    {
      get {return _path;}
    }
    /// <summary>
    /// 在线状态
    /// </summary>
    public UserNetSatus NetStatus
    {
      get {return _netstatus;}
      set {_netstatus = value;}
    }
    /// <summary>
    /// 登陆类型
    /// </summary>
    public UserDevice Device
    {
      get {return _userdevice;}
      set {_userdevice = value;}
    }
    /// <summary>
    /// 账号状态
    /// </summary>
    public string IsShow
    {
      get {return _ishow;}
      set {_ishow = value;}
      
    }


    /// <summary>
    /// 检查是否有对应模块相应的管理权限
    /// </summary>
    /// <param name="v_purview_code">权限编码</param>
    /// <param name="v_moduleid">模块编码</param>
    /// <returns></returns>
    public bool  ContainsSelfPurview(int v_purview_code,string v_moduleid)
    {
      // A module missing from the table yields false without consulting any flags; otherwise the
      // bit test for v_purview_code is delegated to CEnvironment.
      if (_modules_purviews.ContainsKey(v_moduleid))
      {
        char[] _purviews_ = (char[])_modules_purviews[v_moduleid];
        return CEnvironment.Instance().getbitpurview(_purviews_,v_purview_code);
      }
      else
      {
        return false;
      }

    }
    /// <summary>
    /// 判断模块是否分配给该角色
    /// </summary>
    /// <param name="v_moduleid">模块编码</param>
    /// <returns>是否</returns>
    public bool ContainsSelfModulePurview(string v_moduleid)
    {
      // Matches against ModuleList, the full list given to the constructor, not the URL-filtered
      // one; for loaded children, that is the list loadchild built for them.
      return ModuleList.Contains(v_moduleid);
      
    }
    /// <summary>
    /// 查询某模块下的操作员包括自己数据
    /// </summary>
    /// <param name="v_moduleid">模块编号</param>
    /// <returns>下级会计</returns>
    public string LoadMangerUserByModuleId(string v_moduleid,string v_allmodules)
    {
      // Loads children only once. Because _haschild stays false when FTSP_Login returns no row,
      // each later call runs the query again in that case.
      if (!HasChild)
      {
        //load child
       autoloadchild(v_allmodules);
      }

      #region 20090625 此处要包含本人的 

      System.Text.StringBuilder _strbuilder = new StringBuilder("");
      foreach(CPerson _item in Childs.ToList())
      {
        if (_item.ContainsSelfModulePurview(v_moduleid))
        {
          
          // Each match appends a comma and the quoted code; for example, children A and B give
          // ",'A','B'".
          _strbuilder.Append(",'" + _item.OpCode + "'");
          
        }

      }
      // Any match leaves at least one comma, so the Trim test fails only when nothing matched.
      // Substring(1) then drops the leading comma, giving "'A','B'"; no matches return an empty
      // string.
      if (_strbuilder.ToString().Trim() != "" )
      {return _strbuilder.ToString().Substring(1);}
      return _strbuilder.ToString();


      #endregion
    }
    /// <summary>
    /// 查询某模块下的操作员包括自己数据
    /// </summary>
    /// <param name="v_moduleid">模块编号</param>
    /// <returns>下级会计</returns>
    public string LoadMangerUserByModuleIdNomarks(string v_moduleid,string v_allmodules)
    {
      if (!HasChild)
      {
        //load child
        autoloadchild(v_allmodules);
      }

      #region 20090625 此处要包含本人的 

      System.Text.StringBuilder _strbuilder = new StringBuilder("");
      foreach(CPerson _item in Childs.ToList())
      {
        if (_item.ContainsSelfModulePurview(v_moduleid))
        {
          
          // Same as LoadMangerUserByModuleId but without quotes: children A and B give "A,B".
          _strbuilder.Append("," +  _item.OpCode);
          
        }

      }
      if (_strbuilder.ToString().Trim() != "" )
      {return _strbuilder.ToString().Substring(1);}
      return _strbuilder.ToString();


      #endregion
    }

    /// <summary>
    /// Variant whose codes are wrapped in doubled single quotes, the form a quote takes inside a
    /// T-SQL string literal: children A and B give "''A'',''B''".
    /// </summary>
    public string LoadMangerUserByModuleIdSql(string v_moduleid,string v_allmodules)
    {
      if (!HasChild)
      {
        //load child
        autoloadchild(v_allmodules);
      }

      #region 20090625 此处要包含本人的 

      System.Text.StringBuilder _strbuilder = new StringBuilder("");
      foreach(CPerson _item in Childs.ToList())
      {
        if (_item.ContainsSelfModulePurview(v_moduleid))
        {

          _strbuilder.Append(",''" + _item.OpCode + "''");   
        }

      }
      if (_strbuilder.ToString().Trim() != "" )
      {return _strbuilder.ToString().Substring(1);}
      return _strbuilder.ToString();


      #endregion
    }


    /// <summary>
    /// 查询某模块下的操作员
    /// </summary>
    /// <param name="v_moduleid">模块编号</param>
    /// <returns>下级会计</returns>
    public CUserCollection LoadMangerUserObjByModuleId(string v_moduleid,string v_allmodules)
    {
      if (!HasChild)
      {
        //load child
        autoloadchild(v_allmodules);
      }

      #region 20090803 业务数据集

      // A new collection is built on each call; Childs itself is not filtered.
      CUserCollection _childs = new CUserCollection();
      foreach(CPerson _item in Childs.ToList())
      {
        if (_item.ContainsSelfModulePurview(v_moduleid))
        {
          _childs.Add(_item);
        }

      }
      return _childs;
      #endregion


    }
    /// <summary>
    /// 加载子人员数据
    /// </summary>
    protected void autoloadchild(string v_allmodules)
    {
      // One connection serves both stored procedures and the module lookups in loadchild, and it
      // is disposed when loading ends.
      using(SqlConnection _connection = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
      {
        DataTable _return_dataset = new DataTable();

        Hashtable _return_parameter = new Hashtable();

       
        SqlParameter[] _prams = new SqlParameter[1];
        _prams[0] = new SqlParameter("@OpCode",SqlDbType.VarChar);
        _prams[0].Direction = ParameterDirection.Input;
        // Looks the operator up by login code, the value stored from v_logname.
        _prams[0].Value = _logname;
        
        _return_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_Login",_prams,_connection,ref _return_parameter);

        // With no row, Childs keeps whatever it held and _haschild stays false.
        if(_return_dataset.Rows.Count > 0)
        {
          Childs.Clear();
          // Only the first row is used; six of its columns become the FTSP_LoginChild arguments.
          System.Data.DataRow _row = _return_dataset.Rows[0];
          Hashtable _hash = new Hashtable();
          _prams = new SqlParameter[6];

          _prams[0] = new SqlParameter("@UserID",SqlDbType.Int);
          _prams[0].Direction = ParameterDirection.Input;
          // int.Parse throws FormatException if the column is DBNull, since that converts to an
          // empty string; the same holds for ManageType and Manpurmodal.
          _prams[0].Value = int.Parse(_row["ID"].ToString());
          _prams[1] = new SqlParameter("@Path",SqlDbType.VarChar);
          _prams[1].Direction = ParameterDirection.Input;
          _prams[1].Value = _row["Path"].ToString();
          _prams[2] = new SqlParameter("@ManageType",SqlDbType.Int);
          _prams[2].Direction = ParameterDirection.Input;
          _prams[2].Value = int.Parse(_row["ManageType"].ToString());
          _prams[3] = new SqlParameter("@ManOrganize",SqlDbType.VarChar);
          _prams[3].Direction = ParameterDirection.Input;
          _prams[3].Value = _row["Manorganize"].ToString();
          _prams[4] = new SqlParameter("@ManPosition",SqlDbType.VarChar);
          _prams[4].Direction = ParameterDirection.Input;
          _prams[4].Value = _row["Manposition"].ToString();
          _prams[5] = new SqlParameter("@ManPurModal",SqlDbType.Int);
          _prams[5].Direction = ParameterDirection.Input;
          _prams[5].Value = int.Parse(_row["Manpurmodal"].ToString());
          _return_dataset = CSqlServerDataQueryAcess.Instance().Run("FTSP_LoginChild",_prams,_connection,ref _hash);
          // ManageType is passed trimmed, as text, so loadchild can compare it with "1" and "2".
          loadchild(_row["ManageType"].ToString().Trim(),v_allmodules,_return_dataset,_connection);
        }


      }

    }
    /// <summary>
    /// 加载子人员
    /// </summary>
    /// <param name="v_managetype">管理节点类型</param>
    /// <param name="v_return_dataset">返回数据集</param>
    protected void  loadchild(string v_managetype,string v_allmodules,DataTable v_return_dataset,SqlConnection v_connection)
    {
      // Stays null when no table is given; in that case no children are added, but _haschild still
      // becomes true.
      DataRowCollection _rowcollection = null;
      if(v_return_dataset != null)
      {
        DataView _dataview = v_return_dataset.DefaultView;

        // The DataView sorts by column name, so the result table needs OpName, opcode or
        // OrganizeID for the chosen order. ToTable returns a sorted copy, whose rows are then
        // read.
        switch(_childuser_order)
        {
          case UserOrder.CName:
            _dataview.Sort = "OpName asc";
            _rowcollection = _dataview.ToTable().Rows;
            break;
          case UserOrder.OpCode:
            _dataview.Sort = "opcode asc";
            _rowcollection = _dataview.ToTable().Rows;
            break;
          case UserOrder.OrganizeID:
            _dataview.Sort = "OrganizeID asc";
            _rowcollection = _dataview.ToTable().Rows;
            break;
          default:
            _rowcollection = _dataview.ToTable().Rows;
            break;
        }

        for(int i =0;i< _rowcollection.Count;i++)
        {
          CEnvironment.Instance().write_log("loginchild-1:" + _rowcollection[i]["opcode"].ToString());
          CModuleCollection _currentchild_module = new CModuleCollection();
          string  _modules = _rowcollection[i]["Modules"].ToString();
          // Types "1" and "2" give every child the same modules as this person's ModuleList,
          // ignoring the row's Modules column.
          if ((v_managetype.Trim()== "1") || (v_managetype.Trim()== "2" ) )
          {
              for(int k =0;k<ModuleList.Count;k++)
              {
                  _currentchild_module.Add(ModuleList[k]);
               }
          }
          else
          {
            if(_modules.Trim() != "")
            {
              // Drops a single trailing comma; for example, "'M1','M2'," becomes "'M1','M2'".
              if (_modules.Trim().Substring(_modules.Trim().Length-1,1) == ",")
              {_modules = _modules.Trim().Remove(_modules.Trim().Length-1,1);}
              if (_modules.Trim() != "")
              {
            
                DataTable  _tmptables = new DataTable();
                using (SqlCommand _command = new SqlCommand())
                {
                  _command.Connection = v_connection;
                  // Both lists are sent as parameters through buildinlist, with the prefixes @m
                  // and @a keeping their names apart, and a module must be in both the child's
                  // list and v_allmodules. If either list is empty, buildinlist returns NULL, and
                  // IN (NULL) matches no row, so the child gets no modules.
                  _command.CommandText = "select ModuleID,ModuleName,URL from v_SysModule where ModuleID in (" + buildinlist(_command,"@m",_modules) + ") and ModuleID in (" + buildinlist(_command,"@a",v_allmodules) + ")";
                  using (SqlDataAdapter _adapter = new SqlDataAdapter(_command))
                  {
                    // Fill opens the connection if it is closed and restores its state afterwards.
                    _adapter.Fill(_tmptables);
                  }
                }
                foreach(System.Data.DataRow  _row in _tmptables.Rows)
                {
                  _currentchild_module.Add(new CModule(_row["ModuleID"].ToString(),_row["ModuleName"].ToString(),    _row["URL"].ToString()));
                }
              }
            }

          }
          {
            // The child receives the raw Modules column, not the trimmed local, plus the module
            // list just built; its own constructor parses its purviews.
            CPerson _person = new CPerson(_rowcollection[i]["id"].ToString(),_rowcollection[i]["opcode"].ToString(),_rowcollection[i]["OpName"].ToString(),_rowcollection[i]["OpEname"].ToString(),_rowcollection[i]["Modules"].ToString(),_rowcollection[i]["Position"].ToString(),_rowcollection[i]["OrganizeID"].ToString(),_rowcollection[i]["PositionName"].ToString(),_rowcollection[i]["OrganizeName"].ToString(),_rowcollection[i]["Purviews"].ToString(),_rowcollection[i]["path"].ToString(),_currentchild_module);
            // Replaces the "1" set by the constructor.
            _person.IsShow = _rowcollection[i]["isShow"].ToString().Trim();  
            Childs.Add(_person) ;                                          
          }   
                                                         
     
        }
      }
      _haschild = true;

    }

    private static string buildinlist(SqlCommand v_command,string v_prefix,string v_list)
    {
      StringBuilder _names = new StringBuilder();
      int _index = 0;
      foreach (string _part in (v_list ?? "").Split(','))
      {
        string _value = _part.Trim();
        if (_value.Length >= 2 && _value.StartsWith("'") && _value.EndsWith("'"))
        { _value = _value.Substring(1, _value.Length - 2).Replace("''", "'"); }
        if (_value == "") continue;
        string _name = v_prefix + _index++;
        v_command.Parameters.Add(_name, SqlDbType.VarChar).Value = _value;
        if (_names.Length > 0) _names.Append(",");
        _names.Append(_name);
      }
      return _names.Length > 0 ? _names.ToString() : "NULL";
    }
  }
}
