/*
 * Describes a product-catalog parameter set for the EvlaRa.DataLib framework: each name gets a SQL
 * parameter direction and type, a display label, a position and a CTableColumn entry. Callers get
 * an object only through Instance, whose private constructor fills containers inherited from
 * CParaBase. Eleven typed properties hold values for the names registered with Input direction;
 * names registered only as ReturnValue, such as TypeName or CanEdit, have no property. A name
 * registered twice keeps its first label, position and ordinal in the three guarded containers,
 * while _propertycollection receives every registration.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using EvlaRa.DataLib;
using System.Collections ;
using System.Web ;

namespace PelteVio.Product
{
	/// <summary>
	///产品目录
	/// </summary>
	public class CPara_50007:EvlaRa.DataLib.CParaBase
	{
    /// <summary>
    /// Like every property in this class, ProductTypeID is a plain get/set over its backing field
    /// with no checks. The eleven property names are exactly the names registered with Input
    /// direction in the constructor.
    /// </summary>
    private int _ProductTypeID = 0;
    /// <summary>
    /// 目录ID(int)
    /// </summary>
    public int ProductTypeID
    {
      get
      {
        return _ProductTypeID;
      }
      set
      {
        _ProductTypeID = value;
      }
    }
    /// <summary>
    /// Held as a string but registered as SqlDbType.Char, so its length is not checked here. The
    /// default is an empty string, not null.
    /// </summary>
    private string _OwnerType = "";
    /// <summary>
    /// 所有者类别(string)
    /// </summary>
    public string OwnerType
    {
      get
      {
        return _OwnerType;
      }
      set
      {
        _OwnerType = value;
      }
    }
    private int _OwnerCust = 0;
    /// <summary>
    /// 所有者客户(int)
    /// </summary>
    public int OwnerCust
    {
      get
      {
        return _OwnerCust;
      }
      set
      {
        _OwnerCust = value;
      }
    }
    private string _OwnerOpCode = "";
    /// <summary>
    /// 所有者操作员(string)
    /// </summary>
    public string OwnerOpCode
    {
      get
      {
        return _OwnerOpCode;
      }
      set
      {
        _OwnerOpCode = value;
      }
    }
    /// <summary>
    /// Defaults to the character '0'; the setter accepts any char, even though the doc comment
    /// names only '0' and '1' as values.
    /// </summary>
    private char _IsShare = '0';
    /// <summary>
    /// 是否共享0，1(char)
    /// </summary>
    public char IsShare
    {
      get
      {
        return _IsShare;
      }
      set
      {
        _IsShare = value;
      }
    }
    private string _OpCode = "";
    /// <summary>
    /// 操作员(string)
    /// </summary>
    public string OpCode
    {
      get
      {
        return _OpCode;
      }
      set
      {
        _OpCode = value;
      }
    }
    /// <summary>
    /// Defaults to '0' and is registered as an Input Char, like IsShare.
    /// </summary>
    private char _IsChildShare = '0';
    /// <summary>
    /// 是否共享子目录(char)
    /// </summary>
    public char IsChildShare
    {
      get
      {
        return _IsChildShare;
      }
      set
      {
        _IsChildShare = value;
      }
    }

    /// <summary>
    /// Defaults to '0'; it is registered as Input together with ModuleID, after the run of
    /// ReturnValue names.
    /// </summary>
    private char _IsUsePowerRights = '0';
    /// <summary>
    /// 是否通过模块权限(char)
    /// </summary>
    public char IsUsePowerRights
    {
      get
      {
        return _IsUsePowerRights;
      }
      set
      {
        _IsUsePowerRights = value;
      }
    }

    private int _ModuleID = 0;
    /// <summary>
    /// 模块ID(int)
    /// </summary>
    public int ModuleID
    {
      get
      {
        return _ModuleID;
      }
      set
      {
        _ModuleID = value;
      }
    }

    /// <summary>
    /// An int that is registered as an Input Int and defaults to 0 until set.
    /// </summary>
    private int _OrderByType = 0;
    /// <summary>
    /// 排序字段(int)
    /// </summary>
    public int OrderByType
    {
      get
      {
        return _OrderByType;
      }
      set
      {
        _OrderByType = value;
      }
    }

    private int _AutoNumPowerID = 0;
    /// <summary>
    /// 自动编码(int)
    /// </summary>
    public int AutoNumPowerID
    {
      get
      {
        return _AutoNumPowerID;
      }
      set
      {
        _AutoNumPowerID = value;
      }
    }

		/// <summary>
		/// Private, so Instance is the only way to create an object. It assigns the inherited
		/// containers and then registers 34 parameters in a fixed order; that order decides the
		/// positions in _arraylist and the ordinals passed to CTableColumn.
		/// </summary>
		private CPara_50007()
		{
			//当前参数的属性集合//
			_propertycollection = EvlaRa.DataLib.ParaPropertyCollection.Instance();
			//当前参数的查询条件属性集合//
		  _qurycollection = EvlaRa.DataLib.CQueryParaCollection.Instance();
			//当前参数列字典//
			 _list = new System.Collections.Hashtable();
			//当前参数列名样式字典//
			 _column_list = new System.Collections.Hashtable();
			//当前参数保存属性排序列表//
			 _arraylist = new System.Collections.ArrayList();
#region 所有临时字段
      // Each block follows the same four steps: add a ParaProperty (name, direction, SqlDbType) to
      // _propertycollection with no guard; append the name to _arraylist; map the name to its
      // label in _column_list; map the name to a CTableColumn in _list. The last three steps are
      // guarded by a check for an existing key.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      // The Contains guard keeps each name once in _arraylist, so a name registered again later
      // keeps its first position.
      if (!_arraylist.Contains("ProductTypeID"))
			     {
			         _arraylist.Add("ProductTypeID");
			     }
			    if (!_column_list.ContainsKey("ProductTypeID"))
			     {
			        _column_list.Add("ProductTypeID","目录ID");
			     }
			    if (!_list.ContainsKey("ProductTypeID"))
			    {
			        // The CTableColumn arguments are the name, an empty string, the type name as
			        // text (matching the SqlDbType above) and an ordinal. The ordinals count up
			        // from 1 in registration order, one per block.
			        _list.Add("ProductTypeID",new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",1));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("OwnerType"))
			     {
			         _arraylist.Add("OwnerType");
			     }
			    if (!_column_list.ContainsKey("OwnerType"))
			     {
			        _column_list.Add("OwnerType","目录类别");
			     }
			    if (!_list.ContainsKey("OwnerType"))
			    {
			        _list.Add("OwnerType",new EvlaRa.DataLib.CTableColumn("OwnerType","","Char",2));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerCust",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("OwnerCust"))
			     {
			         _arraylist.Add("OwnerCust");
			     }
			    if (!_column_list.ContainsKey("OwnerCust"))
			     {
			        _column_list.Add("OwnerCust","所属客户");
			     }
			    if (!_list.ContainsKey("OwnerCust"))
			    {
			        _list.Add("OwnerCust",new EvlaRa.DataLib.CTableColumn("OwnerCust","","Int",3));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerOpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("OwnerOpCode"))
			     {
			         _arraylist.Add("OwnerOpCode");
			     }
			    if (!_column_list.ContainsKey("OwnerOpCode"))
			     {
			        _column_list.Add("OwnerOpCode","所属操作员");
			     }
			    if (!_list.ContainsKey("OwnerOpCode"))
			    {
			        _list.Add("OwnerOpCode",new EvlaRa.DataLib.CTableColumn("OwnerOpCode","","VarChar",4));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsShare",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("IsShare"))
			     {
			         _arraylist.Add("IsShare");
			     }
			    if (!_column_list.ContainsKey("IsShare"))
			     {
			        _column_list.Add("IsShare","是否共享");
			     }
			    if (!_list.ContainsKey("IsShare"))
			    {
			        _list.Add("IsShare",new EvlaRa.DataLib.CTableColumn("IsShare","","Char",5));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OpCode",System.Data.ParameterDirection.Input,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("OpCode"))
			     {
			         _arraylist.Add("OpCode");
			     }
			    if (!_column_list.ContainsKey("OpCode"))
			     {
			        _column_list.Add("OpCode","操作员");
			     }
			    if (!_list.ContainsKey("OpCode"))
			    {
			        _list.Add("OpCode",new EvlaRa.DataLib.CTableColumn("OpCode","","VarChar",6));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsChildShare",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("IsChildShare"))
			     {
			         _arraylist.Add("IsChildShare");
			     }
			    if (!_column_list.ContainsKey("IsChildShare"))
			     {
			        _column_list.Add("IsChildShare","取共享子目录");
			     }
			    if (!_list.ContainsKey("IsChildShare"))
			    {
			        _list.Add("IsChildShare",new EvlaRa.DataLib.CTableColumn("IsChildShare","","Char",7));
				}

      // ProductTypeID is registered a second time, now as ReturnValue, so _propertycollection
      // holds it under both directions. All three guards fail, so the label stays "目录ID" and not
      // "ProductTypeID", and the stored ordinal stays 1 and not 8.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ProductTypeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("ProductTypeID"))
			     {
			         _arraylist.Add("ProductTypeID");
			     }
			    if (!_column_list.ContainsKey("ProductTypeID"))
			     {
			        _column_list.Add("ProductTypeID","ProductTypeID");
			     }
			    if (!_list.ContainsKey("ProductTypeID"))
			    {
			        _list.Add("ProductTypeID",new EvlaRa.DataLib.CTableColumn("ProductTypeID","","Int",8));
				}

      // TypeKind is the first name with ReturnValue direction only. Its ordinal is 9, but because
      // the repeated ProductTypeID added nothing, it is only the 8th entry in _arraylist. From
      // here on, ordinals and list positions no longer match.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeKind",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("TypeKind"))
			     {
			         _arraylist.Add("TypeKind");
			     }
			    if (!_column_list.ContainsKey("TypeKind"))
			     {
			        _column_list.Add("TypeKind","目录类型");
			     }
			    if (!_list.ContainsKey("TypeKind"))
			    {
			        _list.Add("TypeKind",new EvlaRa.DataLib.CTableColumn("TypeKind","","Int",9));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ParentID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("ParentID"))
			     {
			         _arraylist.Add("ParentID");
			     }
			    if (!_column_list.ContainsKey("ParentID"))
			     {
			        _column_list.Add("ParentID","ParentID");
			     }
			    if (!_list.ContainsKey("ParentID"))
			    {
			        _list.Add("ParentID",new EvlaRa.DataLib.CTableColumn("ParentID","","Int",10));
				}

      // A repeat of OwnerType as ReturnValue: only _propertycollection gains an entry, and ordinal
      // 11 is never stored. The same happens for OwnerCust and OwnerOpCode in the next two blocks.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerType",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("OwnerType"))
			     {
			         _arraylist.Add("OwnerType");
			     }
			    if (!_column_list.ContainsKey("OwnerType"))
			     {
			        _column_list.Add("OwnerType","目录类别");
			     }
			    if (!_list.ContainsKey("OwnerType"))
			    {
			        _list.Add("OwnerType",new EvlaRa.DataLib.CTableColumn("OwnerType","","Char",11));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerCust",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("OwnerCust"))
			     {
			         _arraylist.Add("OwnerCust");
			     }
			    if (!_column_list.ContainsKey("OwnerCust"))
			     {
			        _column_list.Add("OwnerCust","所属客户");
			     }
			    if (!_list.ContainsKey("OwnerCust"))
			    {
			        _list.Add("OwnerCust",new EvlaRa.DataLib.CTableColumn("OwnerCust","","Int",12));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("OwnerOpCode"))
			     {
			         _arraylist.Add("OwnerOpCode");
			     }
			    if (!_column_list.ContainsKey("OwnerOpCode"))
			     {
			        _column_list.Add("OwnerOpCode","所属操作员");
			     }
			    if (!_list.ContainsKey("OwnerOpCode"))
			    {
			        _list.Add("OwnerOpCode",new EvlaRa.DataLib.CTableColumn("OwnerOpCode","","VarChar",13));
				}

      // OwnerName is new, so it is stored with ordinal 14 and becomes the 10th name in _arraylist.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OwnerName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("OwnerName"))
			     {
			         _arraylist.Add("OwnerName");
			     }
			    if (!_column_list.ContainsKey("OwnerName"))
			     {
			        _column_list.Add("OwnerName","所有者名称");
			     }
			    if (!_list.ContainsKey("OwnerName"))
			    {
			        _list.Add("OwnerName",new EvlaRa.DataLib.CTableColumn("OwnerName","","VarChar",14));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("TypeName",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("TypeName"))
			     {
			         _arraylist.Add("TypeName");
			     }
			    if (!_column_list.ContainsKey("TypeName"))
			     {
			        _column_list.Add("TypeName","目录名称");
			     }
			    if (!_list.ContainsKey("TypeName"))
			    {
			        _list.Add("TypeName",new EvlaRa.DataLib.CTableColumn("TypeName","","VarChar",15));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SchemeID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("SchemeID"))
			     {
			         _arraylist.Add("SchemeID");
			     }
			    if (!_column_list.ContainsKey("SchemeID"))
			     {
			        _column_list.Add("SchemeID","自定义方案ID");
			     }
			    if (!_list.ContainsKey("SchemeID"))
			    {
			        _list.Add("SchemeID",new EvlaRa.DataLib.CTableColumn("SchemeID","","Int",16));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateOpCode",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("CreateOpCode"))
			     {
			         _arraylist.Add("CreateOpCode");
			     }
			    if (!_column_list.ContainsKey("CreateOpCode"))
			     {
			        _column_list.Add("CreateOpCode","创建者");
			     }
			    if (!_list.ContainsKey("CreateOpCode"))
			    {
			        _list.Add("CreateOpCode",new EvlaRa.DataLib.CTableColumn("CreateOpCode","","VarChar",17));
				}

      // Registered as SqlDbType.DateTime with the type text "DateTime", like EditDate below;
      // neither has a property on this class.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CreateDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
      if (!_arraylist.Contains("CreateDate"))
			     {
			         _arraylist.Add("CreateDate");
			     }
			    if (!_column_list.ContainsKey("CreateDate"))
			     {
			        _column_list.Add("CreateDate","创建日期");
			     }
			    if (!_list.ContainsKey("CreateDate"))
			    {
			        _list.Add("CreateDate",new EvlaRa.DataLib.CTableColumn("CreateDate","","DateTime",18));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("EditDate",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.DateTime));
      if (!_arraylist.Contains("EditDate"))
			     {
			         _arraylist.Add("EditDate");
			     }
			    if (!_column_list.ContainsKey("EditDate"))
			     {
			        _column_list.Add("EditDate","最近修改日期");
			     }
			    if (!_list.ContainsKey("EditDate"))
			    {
			        _list.Add("EditDate",new EvlaRa.DataLib.CTableColumn("EditDate","","DateTime",19));
				}

      // A repeat of IsShare as ReturnValue; the guards skip it, so ordinal 20 is dropped.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsShare",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("IsShare"))
			     {
			         _arraylist.Add("IsShare");
			     }
			    if (!_column_list.ContainsKey("IsShare"))
			     {
			        _column_list.Add("IsShare","是否共享");
			     }
			    if (!_list.ContainsKey("IsShare"))
			    {
			        _list.Add("IsShare",new EvlaRa.DataLib.CTableColumn("IsShare","","Char",20));
				}

      // A repeat of IsChildShare. Its label "子目录共享" is discarded because the key already exists,
      // so _column_list keeps the earlier "取共享子目录".
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsChildShare",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("IsChildShare"))
			     {
			         _arraylist.Add("IsChildShare");
			     }
			    if (!_column_list.ContainsKey("IsChildShare"))
			     {
			        _column_list.Add("IsChildShare","子目录共享");
			     }
			    if (!_list.ContainsKey("IsChildShare"))
			    {
			        _list.Add("IsChildShare",new EvlaRa.DataLib.CTableColumn("IsChildShare","","Char",21));
				}

      // A ReturnValue-only name with no property here. Its label is the lowercase text "password".
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Password",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("Password"))
			     {
			         _arraylist.Add("Password");
			     }
			    if (!_column_list.ContainsKey("Password"))
			     {
			        _column_list.Add("Password","password");
			     }
			    if (!_list.ContainsKey("Password"))
			    {
			        _list.Add("Password",new EvlaRa.DataLib.CTableColumn("Password","","VarChar",22));
				}

      // The direction switches back to Input for IsUsePowerRights and ModuleID, so Input and
      // ReturnValue entries are interleaved in _propertycollection. IsUsePowerRights is 17th in
      // _arraylist, but its ordinal is 23.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("IsUsePowerRights",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("IsUsePowerRights"))
			     {
			         _arraylist.Add("IsUsePowerRights");
			     }
			    if (!_column_list.ContainsKey("IsUsePowerRights"))
			     {
			        _column_list.Add("IsUsePowerRights","模块权限");
			     }
			    if (!_list.ContainsKey("IsUsePowerRights"))
			    {
			        _list.Add("IsUsePowerRights",new EvlaRa.DataLib.CTableColumn("IsUsePowerRights","","Char",23));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("ModuleID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("ModuleID"))
			     {
			         _arraylist.Add("ModuleID");
			     }
			    if (!_column_list.ContainsKey("ModuleID"))
			     {
			        _column_list.Add("ModuleID","模块ID");
			     }
			    if (!_list.ContainsKey("ModuleID"))
			    {
			        _list.Add("ModuleID",new EvlaRa.DataLib.CTableColumn("ModuleID","","Int",24));
				}

      // NoModuleRight is a ReturnValue Char that sits between the two module-related Input names
      // and the other result columns.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("NoModuleRight",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("NoModuleRight"))
			     {
			         _arraylist.Add("NoModuleRight");
			     }
			    if (!_column_list.ContainsKey("NoModuleRight"))
			     {
			        _column_list.Add("NoModuleRight","屏蔽模块权限");
			     }
			    if (!_list.ContainsKey("NoModuleRight"))
			    {
			        _list.Add("NoModuleRight",new EvlaRa.DataLib.CTableColumn("NoModuleRight","","Char",25));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("Memo",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.VarChar));
      if (!_arraylist.Contains("Memo"))
			     {
			         _arraylist.Add("Memo");
			     }
			    if (!_column_list.ContainsKey("Memo"))
			     {
			        _column_list.Add("Memo","Memo");
			     }
			    if (!_list.ContainsKey("Memo"))
			    {
			        _list.Add("Memo",new EvlaRa.DataLib.CTableColumn("Memo","","VarChar",26));
				}

      // The key is lowercase "status". Hashtable built with its default constructor compares
      // string keys case-sensitively, so any lookup in _list or _column_list must use this exact
      // casing.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("status",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("status"))
			     {
			         _arraylist.Add("status");
			     }
			    if (!_column_list.ContainsKey("status"))
			     {
			        _column_list.Add("status","状态");
			     }
			    if (!_list.ContainsKey("status"))
			    {
			        _list.Add("status",new EvlaRa.DataLib.CTableColumn("status","","Char",27));
				}

      // This block and the next three (CanBrowse, CanInsert, CanEdit, CanDelete) are ReturnValue
      // Char columns with ordinals 28 to 31.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanBrowse",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("CanBrowse"))
			     {
			         _arraylist.Add("CanBrowse");
			     }
			    if (!_column_list.ContainsKey("CanBrowse"))
			     {
			        _column_list.Add("CanBrowse","浏览");
			     }
			    if (!_list.ContainsKey("CanBrowse"))
			    {
			        _list.Add("CanBrowse",new EvlaRa.DataLib.CTableColumn("CanBrowse","","Char",28));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanInsert",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("CanInsert"))
			     {
			         _arraylist.Add("CanInsert");
			     }
			    if (!_column_list.ContainsKey("CanInsert"))
			     {
			        _column_list.Add("CanInsert","新增");
			     }
			    if (!_list.ContainsKey("CanInsert"))
			    {
			        _list.Add("CanInsert",new EvlaRa.DataLib.CTableColumn("CanInsert","","Char",29));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanEdit",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("CanEdit"))
			     {
			         _arraylist.Add("CanEdit");
			     }
			    if (!_column_list.ContainsKey("CanEdit"))
			     {
			        _column_list.Add("CanEdit","编辑");
			     }
			    if (!_list.ContainsKey("CanEdit"))
			    {
			        _list.Add("CanEdit",new EvlaRa.DataLib.CTableColumn("CanEdit","","Char",30));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("CanDelete",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Char));
      if (!_arraylist.Contains("CanDelete"))
			     {
			         _arraylist.Add("CanDelete");
			     }
			    if (!_column_list.ContainsKey("CanDelete"))
			     {
			        _column_list.Add("CanDelete","删除");
			     }
			    if (!_list.ContainsKey("CanDelete"))
			    {
			        _list.Add("CanDelete",new EvlaRa.DataLib.CTableColumn("CanDelete","","Char",31));
				}

      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("SortID",System.Data.ParameterDirection.ReturnValue,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("SortID"))
			     {
			         _arraylist.Add("SortID");
			     }
			    if (!_column_list.ContainsKey("SortID"))
			     {
			        _column_list.Add("SortID","序号");
			     }
			    if (!_list.ContainsKey("SortID"))
			    {
			        _list.Add("SortID",new EvlaRa.DataLib.CTableColumn("SortID","","Int",32));
				}

      // OrderByType goes back to Input direction and matches the property of the same name; it has
      // ordinal 33.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("OrderByType",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("OrderByType"))
			     {
			         _arraylist.Add("OrderByType");
			     }
			    if (!_column_list.ContainsKey("OrderByType"))
			     {
			        _column_list.Add("OrderByType","排序字段名称");
			     }
			    if (!_list.ContainsKey("OrderByType"))
			    {
			        _list.Add("OrderByType",new EvlaRa.DataLib.CTableColumn("OrderByType","","Int",33));
				}


      // This is the last registration, with ordinal 34. It is the 28th and final distinct name in
      // _arraylist, because six names were repeated.
      _propertycollection.Add(new EvlaRa.DataLib.ParaProperty("AutoNumPowerID",System.Data.ParameterDirection.Input,System.Data.SqlDbType.Int));
      if (!_arraylist.Contains("AutoNumPowerID"))
			     {
			         _arraylist.Add("AutoNumPowerID");
			     }
			    if (!_column_list.ContainsKey("AutoNumPowerID"))
			     {
			        _column_list.Add("AutoNumPowerID","自动编码");
			     }
			    if (!_list.ContainsKey("AutoNumPowerID"))
			    {
			        _list.Add("AutoNumPowerID",new EvlaRa.DataLib.CTableColumn("AutoNumPowerID","","Int",34));
			    }
#endregion
		}

		/// <summary>
		/// 得到当前参数库的实例
		/// </summary>
		/// <returns></returns>
		public static CPara_50007 Instance()
		{
			
			// Each call runs the constructor again, so every caller gets new Hashtables and a new
			// ArrayList, with all registrations redone and the properties at their defaults.
			return new CPara_50007(); 
		}
		 
	}
}
