/*
 * Declares parameter-set classes that derive from CParaBase, each with one typed property per
 * parameter and a private constructor that describes those parameters. Every constructor fills the
 * base collections in the same way. Each parameter gets a ParaProperty with its name,
 * ParameterDirection and SqlDbType, an entry in an ordered name list, a name-to-label entry, and a
 * name-to-CTableColumn entry whose last argument counts up from 1 in registration order. The
 * collections refer to parameters only by name strings, so each string must match its property
 * name exactly. A static Instance() factory is the only way to create an object, because every
 * constructor is private.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Collections;
using System.Xml.Serialization;
using BranoMex.SDK;
using EvlaRa.DataLib;

namespace PelteVio.Message
{
#region 参数集合

   /// <summary>
   /// 给某个条件赋条件值  参数集
   /// </summary>
   public class CPara_150054:CParaBase
   {
      /// <summary>
      /// Backing field for EditMode, registered first with SqlDbType.Int. Like every int field
      /// here, it stays 0 until a caller assigns it, and the class sets no allowed range.
      /// </summary>
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }
      /// <summary>
      /// ID is registered as InputOutput, the only parameter in this set with that direction. A
      /// value may therefore come back through it. No code in this class copies anything into the
      /// field, so the caller must read it back.
      /// </summary>
      private int _ID;
      public int ID
      {
         get{return _ID;}
         set{_ID=value;}
      }
      /// <summary>
      /// Starts as an empty string rather than null, so the getter returns a non-null string until
      /// a caller assigns null.
      /// </summary>
      private string _CContent="";
      public string CContent
      {
         get{return _CContent;}
         set{_CContent=value;}
      }
      /// <summary>
      /// Backing field for MsgTskID, registered last (position 4) as an Input Int.
      /// </summary>
      private int _MsgTskID;
      public int MsgTskID
      {
         get{return _MsgTskID;}
         set{_MsgTskID=value;}
      }

      /// <summary>
      /// The constructor creates the property and query collections from their factories, then
      /// three fresh tables: _list maps a name to a CTableColumn, _column_list maps a name to a
      /// display label, and _arraylist keeps the names in order. It then registers the four
      /// parameters in the order EditMode, ID, CContent, MsgTskID. That order is kept both by
      /// _arraylist and by the CTableColumn positions 1 to 4.
      /// </summary>
      private CPara_150054()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

         // Each parameter takes four statements that repeat the same name string. If one spelling
         // differs, the collections no longer agree with each other or with the property of that
         // name.
         _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          // The tables are new and empty here, so the Contains and ContainsKey guards only matter
          // if a name is registered twice. Without them, Hashtable.Add would throw
          // ArgumentException on the duplicate key, and the ArrayList would list the name twice.
          // The ParaProperty add above has no such guard.
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","操作类型");}
          // The type is given twice: as SqlDbType.Int in the ParaProperty and as the text "Int" in
          // the CTableColumn. A change to a parameter's type has to be made in both places.
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
          _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
          if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
          if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","条件ID");}
          if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
          // CContent is a VarChar with no length here, so this class imposes no size limit on the
          // string.
          _propertycollection.Add(new ParaProperty("CContent",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("CContent")){_arraylist.Add("CContent");}
          if(!_column_list.ContainsKey("CContent")){_column_list.Add("CContent","条件内容");}
          if(!_list.ContainsKey("CContent")){_list.Add("CContent",new CTableColumn("CContent","","VarChar",3));}
          _propertycollection.Add(new ParaProperty("MsgTskID",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("MsgTskID")){_arraylist.Add("MsgTskID");}
          if(!_column_list.ContainsKey("MsgTskID")){_column_list.Add("MsgTskID","任务ID");}
          if(!_list.ContainsKey("MsgTskID")){_list.Add("MsgTskID",new CTableColumn("MsgTskID","","Int",4));}
      }

      
      /// <summary>
      /// Each call runs the private constructor again and returns a new object, so two calls never
      /// return the same instance.
      /// </summary>
      public static CPara_150054 Instance()
      {
         return new CPara_150054();
      }
   }
   /// <summary>
   /// 取得任务中所有的条件  参数集
   /// </summary>
   public class CPara_150055:CParaBase
   {
      private int _MsgTskID;
      public int MsgTskID
      {
         get{return _MsgTskID;}
         set{_MsgTskID=value;}
      }

      /// <summary>
      /// Registers a single Input Int parameter, MsgTskID, at position 1. The other collections are
      /// set up exactly as in the previous class.
      /// </summary>
      private CPara_150055()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();
         _propertycollection.Add(new ParaProperty("MsgTskID",ParameterDirection.Input,SqlDbType.Int));
         if(!_arraylist.Contains("MsgTskID")){_arraylist.Add("MsgTskID");}
         if(!_column_list.ContainsKey("MsgTskID")){_column_list.Add("MsgTskID","消息任务ID");}
         if(!_list.ContainsKey("MsgTskID")){_list.Add("MsgTskID",new CTableColumn("MsgTskID","","Int",1));}         
      }

      
      /// <summary>
      /// Returns a new instance on every call. A caller sets MsgTskID on the result before using
      /// it.
      /// </summary>
      public static CPara_150055 Instance()
      {
         return new CPara_150055();
      }
   }
   /// <summary>
   /// 服务器服务端个人、部门、机构组  参数集
   /// </summary>
   public class CPara_150056:CParaBase
   {
      /// <summary>
      /// ID comes first here (position 1) and is InputOutput, while in CPara_150054 ID is position
      /// 2. Positions belong to each set on its own and cannot be assumed shared across classes.
      /// </summary>
      private int _ID;
      public int ID
      {
         get{return _ID;}
         set{_ID=value;}
      }
      private string _GrpName="";
      public string GrpName
      {
         get{return _GrpName;}
         set{_GrpName=value;}
      }
      /// <summary>
      /// OpCode is an Input VarChar registered at position 3, between GrpName and EditMode.
      /// </summary>
      private string _OpCode="";
      public string OpCode
      {
         get{return _OpCode;}
         set{_OpCode=value;}
      }
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }

      /// <summary>
      /// Registers four parameters in the order ID, GrpName, OpCode, EditMode. EditMode comes last
      /// here but first in most other sets, which matters to any code that relies on _arraylist
      /// order.
      /// </summary>
      private CPara_150056()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

          _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
          if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
          if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","LGrp");}
          if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",1));}
          _propertycollection.Add(new ParaProperty("GrpName",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("GrpName")){_arraylist.Add("GrpName");}
          if(!_column_list.ContainsKey("GrpName")){_column_list.Add("GrpName","组名");}
          if(!_list.ContainsKey("GrpName")){_list.Add("GrpName",new CTableColumn("GrpName","","VarChar",2));}
          _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
          if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}
          if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));}
          _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","操作类型");}
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",4));}
      }

      
      /// <summary>
      /// Creates a fresh set. Its ID may be replaced after the command runs, since ID is
      /// InputOutput.
      /// </summary>
      public static CPara_150056 Instance()
      {
         return new CPara_150056();
      }
   }
   /// <summary>
   /// 服务器端个人、部门、机构组  参数集
   /// </summary>
   public class CPara_150057:CParaBase
   {
      private string _OpCode="";
      public string OpCode
      {
         get{return _OpCode;}
         set{_OpCode=value;}
      }

      /// <summary>
      /// Builds a set with the single Input VarChar parameter OpCode. The collections are created
      /// and filled the same way as in the larger sets.
      /// </summary>
      private CPara_150057()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();
         _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
         if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
         if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","操作员");}
         if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));}         
      }

      
      /// <summary>
      /// Returns a new instance holding only OpCode, which defaults to an empty string.
      /// </summary>
      public static CPara_150057 Instance()
      {
         return new CPara_150057();
      }
   }
   /// <summary>
   /// 消息发送阅读表  参数集
   /// </summary>
   public class CPara_150059:CParaBase
   {
      /// <summary>
      /// EditMode is again position 1 in this eight-parameter set.
      /// </summary>
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }
      /// <summary>
      /// ID is the only InputOutput parameter in this set, at position 2.
      /// </summary>
      private int _ID;
      public int ID
      {
         get{return _ID;}
         set{_ID=value;}
      }
      /// <summary>
      /// MsgID is an Input Int at position 3. It defaults to 0 until assigned.
      /// </summary>
      private int _MsgID;
      public int MsgID
      {
         get{return _MsgID;}
         set{_MsgID=value;}
      }
      private string _ToUser="";
      public string ToUser
      {
         get{return _ToUser;}
         set{_ToUser=value;}
      }
      /// <summary>
      /// IsRead is held as a string but registered below as SqlDbType.Char. Its value has to fit a
      /// Char column when it is sent.
      /// </summary>
      private string _IsRead="";
      public string IsRead
      {
         get{return _IsRead;}
         set{_IsRead=value;}
      }
      /// <summary>
      /// ReadTime is a string whose default is a date in text form, not an empty string, so a value
      /// is present even when the caller never sets it. The parameter is registered as
      /// SqlDbType.DateTime, so any assigned text must be readable as a date wherever it is
      /// converted.
      /// </summary>
      private string _ReadTime="1999-1-1";
      public string ReadTime
      {
         get{return _ReadTime;}
         set{_ReadTime=value;}
      }
      /// <summary>
      /// This is the only property in the file whose accessors go through "this."; it behaves the
      /// same as the others. It starts as an empty string.
      /// </summary>
      private string _GUID="";
      public string GUID
      {
         get { return this._GUID; }
         set { this._GUID = value; }
      }
      /// <summary>
      /// OFFLineFile is an Input Int at position 8, the last one in this set.
      /// </summary>
      private int _OFFLineFile;
      public int OFFLineFile
      {
         get{return _OFFLineFile;}
         set{_OFFLineFile=value;}
      }

      /// <summary>
      /// Registers eight parameters in the order EditMode, ID, MsgID, ToUser, IsRead, ReadTime,
      /// GUID, OFFLineFile, numbered 1 to 8. Adding a parameter in the middle means renumbering
      /// every CTableColumn position after it.
      /// </summary>
      private CPara_150059()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

          _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","操作类型");}
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
          _propertycollection.Add(new ParaProperty("ID",ParameterDirection.InputOutput,SqlDbType.Int));
          if(!_arraylist.Contains("ID")){_arraylist.Add("ID");}
          if(!_column_list.ContainsKey("ID")){_column_list.Add("ID","ID");}
          if(!_list.ContainsKey("ID")){_list.Add("ID",new CTableColumn("ID","","Int",2));}
          _propertycollection.Add(new ParaProperty("MsgID",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("MsgID")){_arraylist.Add("MsgID");}
          if(!_column_list.ContainsKey("MsgID")){_column_list.Add("MsgID","正文ID");}
          if(!_list.ContainsKey("MsgID")){_list.Add("MsgID",new CTableColumn("MsgID","","Int",3));}
          _propertycollection.Add(new ParaProperty("ToUser",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("ToUser")){_arraylist.Add("ToUser");}
          if(!_column_list.ContainsKey("ToUser")){_column_list.Add("ToUser","接收者");}
          if(!_list.ContainsKey("ToUser")){_list.Add("ToUser",new CTableColumn("ToUser","","VarChar",4));}
          // The ParaProperty type (Char) and the CTableColumn type text ("Char") must agree. They
          // differ from the string type of the C# property.
          _propertycollection.Add(new ParaProperty("IsRead",ParameterDirection.Input,SqlDbType.Char));
          if(!_arraylist.Contains("IsRead")){_arraylist.Add("IsRead");}
          if(!_column_list.ContainsKey("IsRead")){_column_list.Add("IsRead","阅读标志");}
          if(!_list.ContainsKey("IsRead")){_list.Add("IsRead",new CTableColumn("IsRead","","Char",5));}
          // This is where the string property is declared as DateTime. The "1999-1-1" default
          // becomes the value sent when ReadTime is left unset.
          _propertycollection.Add(new ParaProperty("ReadTime",ParameterDirection.Input,SqlDbType.DateTime));
          if(!_arraylist.Contains("ReadTime")){_arraylist.Add("ReadTime");}
          if(!_column_list.ContainsKey("ReadTime")){_column_list.Add("ReadTime","阅读时间");}
          if(!_list.ContainsKey("ReadTime")){_list.Add("ReadTime",new CTableColumn("ReadTime","","DateTime",6));}
          _propertycollection.Add(new ParaProperty("GUID",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("GUID")){_arraylist.Add("GUID");}
          if(!_column_list.ContainsKey("GUID")){_column_list.Add("GUID","");}
          if(!_list.ContainsKey("GUID")){_list.Add("GUID",new CTableColumn("GUID","","VarChar",7));}
          _propertycollection.Add(new ParaProperty("OFFLineFile",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("OFFLineFile")){_arraylist.Add("OFFLineFile");}
          if(!_column_list.ContainsKey("OFFLineFile")){_column_list.Add("OFFLineFile","离线文件");}
          if(!_list.ContainsKey("OFFLineFile")){_list.Add("OFFLineFile",new CTableColumn("OFFLineFile","","Int",8));}
      }

      
      /// <summary>
      /// Returns a new instance. Its ReadTime already holds the default date text and its other
      /// strings are empty.
      /// </summary>
      public static CPara_150059 Instance()
      {
         return new CPara_150059();
      }
   }
   /// <summary> 
   /// CPara_150060 : 群信息维护
   /// </summary>
   public class CPara_150060:CParaBase
   {
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }
      /// <summary>
      /// GroupID is InputOutput in this set and is the only parameter here with that direction.
      /// </summary>
      private int _GroupID;
      public int GroupID
      {
         get{return _GroupID;}
         set{_GroupID=value;}
      }
      private string _OpCode="";
      public string OpCode
      {
         get{return _OpCode;}
         set{_OpCode=value;}
      }
      private string _GroupCode="";
      public string GroupCode
      {
         get{return _GroupCode;}
         set{_GroupCode=value;}
      }
      private string _GroupName="";
      public string GroupName
      {
         get{return _GroupName;}
         set{_GroupName=value;}
      }
      private string _Bulletin="";
      public string Bulletin
      {
         get{return _Bulletin;}
         set{_Bulletin=value;}
      }

      /// <summary>
      /// Registers six parameters in the order EditMode, GroupID, OpCode, GroupCode, GroupName,
      /// Bulletin, numbered 1 to 6. The EditMode label is the name itself rather than a translated
      /// label.
      /// </summary>
      private CPara_150060()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

          _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
          // GroupID is InputOutput here but Input in CPara_150062 and CPara_150065. The direction
          // follows each set and is not shared by the name.
          _propertycollection.Add(new ParaProperty("GroupID",ParameterDirection.InputOutput,SqlDbType.Int));
          if(!_arraylist.Contains("GroupID")){_arraylist.Add("GroupID");}
          if(!_column_list.ContainsKey("GroupID")){_column_list.Add("GroupID","");}
          if(!_list.ContainsKey("GroupID")){_list.Add("GroupID",new CTableColumn("GroupID","","Int",2));}
          _propertycollection.Add(new ParaProperty("OpCode",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("OpCode")){_arraylist.Add("OpCode");}
          if(!_column_list.ContainsKey("OpCode")){_column_list.Add("OpCode","创建者");}
          if(!_list.ContainsKey("OpCode")){_list.Add("OpCode",new CTableColumn("OpCode","","VarChar",3));}
          _propertycollection.Add(new ParaProperty("GroupCode",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("GroupCode")){_arraylist.Add("GroupCode");}
          if(!_column_list.ContainsKey("GroupCode")){_column_list.Add("GroupCode","群号");}
          if(!_list.ContainsKey("GroupCode")){_list.Add("GroupCode",new CTableColumn("GroupCode","","VarChar",4));}
          _propertycollection.Add(new ParaProperty("GroupName",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("GroupName")){_arraylist.Add("GroupName");}
          if(!_column_list.ContainsKey("GroupName")){_column_list.Add("GroupName","群名");}
          if(!_list.ContainsKey("GroupName")){_list.Add("GroupName",new CTableColumn("GroupName","","VarChar",5));}
          _propertycollection.Add(new ParaProperty("Bulletin",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("Bulletin")){_arraylist.Add("Bulletin");}
          if(!_column_list.ContainsKey("Bulletin")){_column_list.Add("Bulletin","公告");}
          if(!_list.ContainsKey("Bulletin")){_list.Add("Bulletin",new CTableColumn("Bulletin","","VarChar",6));}
      }

      
      /// <summary>
      /// Each call builds a fresh six-parameter set with EditMode and GroupID at 0.
      /// </summary>
      public static CPara_150060 Instance()
      {
         return new CPara_150060();
      }
   }
   /// <summary> 
   /// CPara_150061 : 群成员维护
   /// </summary>
   public class CPara_150061:CParaBase
   {
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }
      /// <summary>
      /// MembID is the InputOutput parameter of this set, registered at position 2.
      /// </summary>
      private int _MembID;
      public int MembID
      {
         get{return _MembID;}
         set{_MembID=value;}
      }
      /// <summary>
      /// This name is spelled GroupId, with a lower-case d, and registered with that exact
      /// spelling. The other sets use GroupID, so code that looks up parameters by name must use
      /// the spelling of each class.
      /// </summary>
      private int _GroupId;
      public int GroupId
      {
         get{return _GroupId;}
         set{_GroupId=value;}
      }
      private string _MemberNo="";
      public string MemberNo
      {
         get{return _MemberNo;}
         set{_MemberNo=value;}
      }

      /// <summary>
      /// Registers EditMode, MembID, GroupId and MemberNo at positions 1 to 4. MembID and GroupId
      /// are both ints but differ in direction.
      /// </summary>
      private CPara_150061()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

          _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
          _propertycollection.Add(new ParaProperty("MembID",ParameterDirection.InputOutput,SqlDbType.Int));
          if(!_arraylist.Contains("MembID")){_arraylist.Add("MembID");}
          if(!_column_list.ContainsKey("MembID")){_column_list.Add("MembID","");}
          if(!_list.ContainsKey("MembID")){_list.Add("MembID",new CTableColumn("MembID","","Int",2));}
          _propertycollection.Add(new ParaProperty("GroupId",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("GroupId")){_arraylist.Add("GroupId");}
          if(!_column_list.ContainsKey("GroupId")){_column_list.Add("GroupId","群ID");}
          if(!_list.ContainsKey("GroupId")){_list.Add("GroupId",new CTableColumn("GroupId","","Int",3));}
          _propertycollection.Add(new ParaProperty("MemberNo",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("MemberNo")){_arraylist.Add("MemberNo");}
          if(!_column_list.ContainsKey("MemberNo")){_column_list.Add("MemberNo","成员号");}
          if(!_list.ContainsKey("MemberNo")){_list.Add("MemberNo",new CTableColumn("MemberNo","","VarChar",4));}
      }

      
      /// <summary>
      /// Returns a new instance. MemberNo starts empty and both ids start at 0.
      /// </summary>
      public static CPara_150061 Instance()
      {
         return new CPara_150061();
      }
   }
   /// <summary> 
   /// CPara_150062 : 群公告
   /// </summary>
   public class CPara_150062:CParaBase
   {
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }
      /// <summary>
      /// GroupID is a plain Input here, so no parameter in this set is InputOutput.
      /// </summary>
      private int _GroupID;
      public int GroupID
      {
         get{return _GroupID;}
         set{_GroupID=value;}
      }
      private string _Bulletin="";
      public string Bulletin
      {
         get{return _Bulletin;}
         set{_Bulletin=value;}
      }

      /// <summary>
      /// Registers three Input parameters, EditMode, GroupID and Bulletin, at positions 1 to 3.
      /// Bulletin is at position 3 here, while in CPara_150060 it is at position 6.
      /// </summary>
      private CPara_150062()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

          _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
          _propertycollection.Add(new ParaProperty("GroupID",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("GroupID")){_arraylist.Add("GroupID");}
          if(!_column_list.ContainsKey("GroupID")){_column_list.Add("GroupID","");}
          if(!_list.ContainsKey("GroupID")){_list.Add("GroupID",new CTableColumn("GroupID","","Int",2));}
          _propertycollection.Add(new ParaProperty("Bulletin",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("Bulletin")){_arraylist.Add("Bulletin");}
          if(!_column_list.ContainsKey("Bulletin")){_column_list.Add("Bulletin","公告");}
          if(!_list.ContainsKey("Bulletin")){_list.Add("Bulletin",new CTableColumn("Bulletin","","VarChar",3));}
      }

      
      /// <summary>
      /// Creates a fresh three-parameter set. Its Bulletin defaults to an empty string.
      /// </summary>
      public static CPara_150062 Instance()
      {
         return new CPara_150062();
      }
   }
   /// <summary> 
   /// CPara_150065 : 修改群名
   /// </summary>
   public class CPara_150065:CParaBase
   {
      private int _EditMode;
      public int EditMode
      {
         get{return _EditMode;}
         set{_EditMode=value;}
      }
      /// <summary>
      /// GroupID is Input in this set as well, so nothing in this set is registered to return a
      /// value.
      /// </summary>
      private int _GroupID;
      public int GroupID
      {
         get{return _GroupID;}
         set{_GroupID=value;}
      }
      private string _GroupName="";
      public string GroupName
      {
         get{return _GroupName;}
         set{_GroupName=value;}
      }

      /// <summary>
      /// Registers EditMode, GroupID and GroupName at positions 1 to 3, with the same guards and
      /// the same four-way registration as the other sets.
      /// </summary>
      private CPara_150065()
      {
         _propertycollection = ParaPropertyCollection.Instance();
         _qurycollection = CQueryParaCollection.Instance();

         _list = new System.Collections.Hashtable();
         _column_list = new Hashtable();
         _arraylist = new ArrayList();

          _propertycollection.Add(new ParaProperty("EditMode",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("EditMode")){_arraylist.Add("EditMode");}
          if(!_column_list.ContainsKey("EditMode")){_column_list.Add("EditMode","EditMode");}
          if(!_list.ContainsKey("EditMode")){_list.Add("EditMode",new CTableColumn("EditMode","","Int",1));}
          _propertycollection.Add(new ParaProperty("GroupID",ParameterDirection.Input,SqlDbType.Int));
          if(!_arraylist.Contains("GroupID")){_arraylist.Add("GroupID");}
          if(!_column_list.ContainsKey("GroupID")){_column_list.Add("GroupID","");}
          if(!_list.ContainsKey("GroupID")){_list.Add("GroupID",new CTableColumn("GroupID","","Int",2));}
          _propertycollection.Add(new ParaProperty("GroupName",ParameterDirection.Input,SqlDbType.VarChar));
          if(!_arraylist.Contains("GroupName")){_arraylist.Add("GroupName");}
          if(!_column_list.ContainsKey("GroupName")){_column_list.Add("GroupName","群名");}
          if(!_list.ContainsKey("GroupName")){_list.Add("GroupName",new CTableColumn("GroupName","","VarChar",3));}
      }

      
      /// <summary>
      /// Returns a new instance every time. GroupName is empty and both ints are 0 until the caller
      /// assigns them.
      /// </summary>
      public static CPara_150065 Instance()
      {
         return new CPara_150065();
      }
   }
#endregion

}
