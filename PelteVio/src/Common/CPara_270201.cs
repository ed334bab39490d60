/*
 * Defines a parameter object that holds 39 named values for a SQL Server style command, each kept
 * in a private field behind a plain get/set property. Instances come only from Instance(), which
 * runs the private constructor. For every property name, the constructor fills the collections
 * inherited from CParaBase: a ParaProperty with its direction and SqlDbType, the name in an
 * ordered list, a name-to-label map entry, and a CTableColumn with a type string and an ordinal
 * from 1 to 39. The string names, SqlDbTypes, type strings and ordinals must agree with the
 * property declarations, so changing one property means touching its four registrations as well.
 * Values are stored without checks, and defaults are 0 for numbers and an empty string for text.
 */
using System;
using System.Collections;
using System.Data;
using EvlaRa.DataLib;

//版本：v1.0 .NET
namespace PelteVio.Common 
{  
    // 变更小计
    // 状态：自动生成 
    public class CPara_270201: CParaBase 
    {
        #region 私有变量

            
        //编辑模式
        private int  _EditMode = 0;
            
        //ID
        private int  _ID = 0;
            
        //规格计量单位GUID
        private string  _DetailGuid = "";
            
        //方案Guid
        private string  _SchemeGUID = "";
            
        //模块ID
        private int  _ModuleID = 0;
            
        //主表ID
        private int  _BillID = 0;
            
        //产品明细RecGUID
        private string  _ProductRecGUID = "";
            
        //产品ID
        private int  _ProductID = 0;
            
        //规格ID
        private int  _SpecID = 0;
            
        //颜色
        private string  _Color = "";
            
        //产品
        private string  _SizeCodeName = "";
            
        //来源模块ID
        private int  _SourceModuleID = 0;
            
        //来源配码ID
        private int  _SourceSizeCodeID = 0;
            
        //值1
        private decimal  _Field01 = 0;
            
        //值2
        private decimal  _Field02 = 0;
            
        //值3
        private decimal  _Field03 = 0;
            
        //值4
        private decimal  _Field04 = 0;
            
        //值5
        private decimal  _Field05 = 0;
            
        //值6
        private decimal  _Field06 = 0;
            
        //值7
        private decimal  _Field07 = 0;
            
        //值8
        private decimal  _Field08 = 0;
            
        //值9
        private decimal  _Field09 = 0;
            
        //值10
        private decimal  _Field10 = 0;
            
        //值11
        private decimal  _Field11 = 0;
            
        //值12
        private decimal  _Field12 = 0;
            
        //值13
        private decimal  _Field13 = 0;
            
        //值14
        private decimal  _Field14 = 0;
            
        //值15
        private decimal  _Field15 = 0;
            
        //值16
        private decimal  _Field16 = 0;
            
        //值17
        private decimal  _Field17 = 0;
            
        //值18
        private decimal  _Field18 = 0;
            
        //值19
        private decimal  _Field19 = 0;
            
        //值20
        private decimal  _Field20 = 0;
            
        //小计数
        private decimal  _InnerNum = 0;
            
        //内盒数量
        private int  _InnerBoxNum = 0;
            
        //合计数
        private decimal  _TotalNum = 0;
            
        //状态
        private string  _Status = "";
            
        //排序号
        private int  _SortID = 0;
            
        //变更前ID
        private int  _OriSizeCodeID = 0;
            
        #endregion 
        /// <summary>
        ///构造函数
        /// </summary>
        private CPara_270201()
        {
            // _propertycollection, _qurycollection, _list, _column_list and _arraylist are not
            // declared in this class, so they are inherited from CParaBase. The first two are
            // obtained from the Instance() factories of their own classes, and whether those hand
            // back shared or new objects is decided there, not here.
            _propertycollection = ParaPropertyCollection.Instance();
            // _qurycollection is only assigned in this class; no registration below adds anything
            // to it.
            _qurycollection = CQueryParaCollection.Instance();
            // _list maps each property name to a CTableColumn and is keyed by the same names as
            // _column_list. Being a new Hashtable, it starts empty for every instance.
            _list = new Hashtable(); 
            // _column_list maps each property name to a label. The label is the name itself for
            // EditMode and ID, the word GUID for DetailGuid, and a Chinese caption for every later
            // entry.
            _column_list = new Hashtable(); 
            // _arraylist keeps the names in registration order, from EditMode first to
            // OriSizeCodeID last, and that order matches the CTableColumn ordinals given below.
            _arraylist = new ArrayList();
           // Each run of four statements registers one property: the ParaProperty with its
           // ParameterDirection and SqlDbType, then the name in _arraylist, _column_list and
           // _list. EditMode is an input-only Int parameter.
           _propertycollection.Add(new ParaProperty ("EditMode",ParameterDirection.Input,SqlDbType.Int));
            // The Contains guards matter because Hashtable.Add throws ArgumentException on a
            // repeated key. With them, a name registered twice keeps its first entry in the three
            // containers instead of failing the constructor. The _propertycollection.Add call
            // above has no such guard, so a repeat there is handled by ParaPropertyCollection
            // itself.
            if(!_arraylist.Contains("EditMode"))
            {
                _arraylist.Add("EditMode");
            }
            // Here the key and value are both EditMode, but most later entries store a caption as
            // the value. Treat the value as a display label, not as a guaranteed column name.
            if(!_column_list.ContainsKey("EditMode"))
            {
                _column_list.Add("EditMode","EditMode");
            }
            // The third CTableColumn argument is the SqlDbType name written as text and has to
            // agree with the SqlDbType passed to ParaProperty (Int for both here). The fourth
            // argument is the 1-based position, equal to the entry's place in _arraylist.
            if (!_list.ContainsKey("EditMode"))
            {
                _list.Add("EditMode", new CTableColumn("EditMode", "", "Int",1));
            }
           // ID is the only entry registered with ParameterDirection.InputOutput, so its parameter
           // is both sent and available as an output after a command runs. All 38 other entries
           // are Input.
           _propertycollection.Add(new ParaProperty ("ID",ParameterDirection.InputOutput,SqlDbType.Int));
            if(!_arraylist.Contains("ID"))
            {
                _arraylist.Add("ID");
            }
            if(!_column_list.ContainsKey("ID"))
            {
                _column_list.Add("ID","ID");
            }
            if (!_list.ContainsKey("ID"))
            {
                _list.Add("ID", new CTableColumn("ID", "", "Int",2));
            }
           // DetailGuid uses SqlDbType.Char, a fixed-length text type, as do SchemeGUID,
           // ProductRecGUID and Status. Color and SizeCodeName use VarChar instead. On the C# side
           // all of them are plain strings with "" as the default.
           _propertycollection.Add(new ParaProperty ("DetailGuid",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("DetailGuid"))
            {
                _arraylist.Add("DetailGuid");
            }
            if(!_column_list.ContainsKey("DetailGuid"))
            {
                // DetailGuid is the only property whose label is the word GUID rather than its own
                // name or a caption.
                _column_list.Add("DetailGuid","GUID");
            }
            if (!_list.ContainsKey("DetailGuid"))
            {
                _list.Add("DetailGuid", new CTableColumn("DetailGuid", "", "Char",3));
            }
           // From SchemeGUID on, every label is the same Chinese caption that appears in the
           // matching field and property comments. Editing a caption changes only the label, not
           // the key used for lookups.
           _propertycollection.Add(new ParaProperty ("SchemeGUID",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("SchemeGUID"))
            {
                _arraylist.Add("SchemeGUID");
            }
            if(!_column_list.ContainsKey("SchemeGUID"))
            {
                _column_list.Add("SchemeGUID","方案Guid");
            }
            if (!_list.ContainsKey("SchemeGUID"))
            {
                _list.Add("SchemeGUID", new CTableColumn("SchemeGUID", "", "Char",4));
            }
           // ModuleID and BillID are Int, with ordinals 5 and 6. Like every Int entry, their
           // CTableColumn type string is written exactly as Int.
           _propertycollection.Add(new ParaProperty ("ModuleID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ModuleID"))
            {
                _arraylist.Add("ModuleID");
            }
            if(!_column_list.ContainsKey("ModuleID"))
            {
                _column_list.Add("ModuleID","模块ID");
            }
            if (!_list.ContainsKey("ModuleID"))
            {
                _list.Add("ModuleID", new CTableColumn("ModuleID", "", "Int",5));
            }
           // The ordinal of each entry is a literal, not computed. Inserting a new entry anywhere
           // before the end means renumbering every later ordinal by hand to keep them matching
           // the _arraylist positions.
           _propertycollection.Add(new ParaProperty ("BillID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("BillID"))
            {
                _arraylist.Add("BillID");
            }
            if(!_column_list.ContainsKey("BillID"))
            {
                _column_list.Add("BillID","主表ID");
            }
            if (!_list.ContainsKey("BillID"))
            {
                _list.Add("BillID", new CTableColumn("BillID", "", "Int",6));
            }
           // ProductRecGUID (ordinal 7) is another Char entry.
           _propertycollection.Add(new ParaProperty ("ProductRecGUID",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("ProductRecGUID"))
            {
                _arraylist.Add("ProductRecGUID");
            }
            if(!_column_list.ContainsKey("ProductRecGUID"))
            {
                _column_list.Add("ProductRecGUID","产品明细RecGUID");
            }
            if (!_list.ContainsKey("ProductRecGUID"))
            {
                _list.Add("ProductRecGUID", new CTableColumn("ProductRecGUID", "", "Char",7));
            }
           _propertycollection.Add(new ParaProperty ("ProductID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("ProductID"))
            {
                _arraylist.Add("ProductID");
            }
            if(!_column_list.ContainsKey("ProductID"))
            {
                _column_list.Add("ProductID","产品ID");
            }
            if (!_list.ContainsKey("ProductID"))
            {
                _list.Add("ProductID", new CTableColumn("ProductID", "", "Int",8));
            }
           _propertycollection.Add(new ParaProperty ("SpecID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("SpecID"))
            {
                _arraylist.Add("SpecID");
            }
            if(!_column_list.ContainsKey("SpecID"))
            {
                _column_list.Add("SpecID","规格ID");
            }
            if (!_list.ContainsKey("SpecID"))
            {
                _list.Add("SpecID", new CTableColumn("SpecID", "", "Int",9));
            }
           // Color and SizeCodeName, ordinals 10 and 11, are the only VarChar entries. Their
           // CTableColumn type string is VarChar to match.
           _propertycollection.Add(new ParaProperty ("Color",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("Color"))
            {
                _arraylist.Add("Color");
            }
            if(!_column_list.ContainsKey("Color"))
            {
                _column_list.Add("Color","颜色");
            }
            if (!_list.ContainsKey("Color"))
            {
                _list.Add("Color", new CTableColumn("Color", "", "VarChar",10));
            }
           _propertycollection.Add(new ParaProperty ("SizeCodeName",ParameterDirection.Input,SqlDbType.VarChar));
            if(!_arraylist.Contains("SizeCodeName"))
            {
                _arraylist.Add("SizeCodeName");
            }
            if(!_column_list.ContainsKey("SizeCodeName"))
            {
                _column_list.Add("SizeCodeName","产品");
            }
            if (!_list.ContainsKey("SizeCodeName"))
            {
                _list.Add("SizeCodeName", new CTableColumn("SizeCodeName", "", "VarChar",11));
            }
           // SourceModuleID and SourceSizeCodeID take ordinals 12 and 13, so 13 names are
           // registered before the value slots begin.
           _propertycollection.Add(new ParaProperty ("SourceModuleID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("SourceModuleID"))
            {
                _arraylist.Add("SourceModuleID");
            }
            if(!_column_list.ContainsKey("SourceModuleID"))
            {
                _column_list.Add("SourceModuleID","来源模块ID");
            }
            if (!_list.ContainsKey("SourceModuleID"))
            {
                _list.Add("SourceModuleID", new CTableColumn("SourceModuleID", "", "Int",12));
            }
           _propertycollection.Add(new ParaProperty ("SourceSizeCodeID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("SourceSizeCodeID"))
            {
                _arraylist.Add("SourceSizeCodeID");
            }
            if(!_column_list.ContainsKey("SourceSizeCodeID"))
            {
                _column_list.Add("SourceSizeCodeID","来源配码ID");
            }
            if (!_list.ContainsKey("SourceSizeCodeID"))
            {
                _list.Add("SourceSizeCodeID", new CTableColumn("SourceSizeCodeID", "", "Int",13));
            }
           // Field01 to Field20 are twenty Decimal slots labelled 值1 to 值20. Because 13 names
           // precede them, FieldNN gets ordinal NN + 13: Field01 is 14, Field10 is 23 and Field20
           // is 33.
           _propertycollection.Add(new ParaProperty ("Field01",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field01"))
            {
                _arraylist.Add("Field01");
            }
            if(!_column_list.ContainsKey("Field01"))
            {
                _column_list.Add("Field01","值1");
            }
            if (!_list.ContainsKey("Field01"))
            {
                _list.Add("Field01", new CTableColumn("Field01", "", "Decimal",14));
            }
           _propertycollection.Add(new ParaProperty ("Field02",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field02"))
            {
                _arraylist.Add("Field02");
            }
            if(!_column_list.ContainsKey("Field02"))
            {
                _column_list.Add("Field02","值2");
            }
            if (!_list.ContainsKey("Field02"))
            {
                _list.Add("Field02", new CTableColumn("Field02", "", "Decimal",15));
            }
           _propertycollection.Add(new ParaProperty ("Field03",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field03"))
            {
                _arraylist.Add("Field03");
            }
            if(!_column_list.ContainsKey("Field03"))
            {
                _column_list.Add("Field03","值3");
            }
            if (!_list.ContainsKey("Field03"))
            {
                _list.Add("Field03", new CTableColumn("Field03", "", "Decimal",16));
            }
           _propertycollection.Add(new ParaProperty ("Field04",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field04"))
            {
                _arraylist.Add("Field04");
            }
            if(!_column_list.ContainsKey("Field04"))
            {
                _column_list.Add("Field04","值4");
            }
            if (!_list.ContainsKey("Field04"))
            {
                _list.Add("Field04", new CTableColumn("Field04", "", "Decimal",17));
            }
           _propertycollection.Add(new ParaProperty ("Field05",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field05"))
            {
                _arraylist.Add("Field05");
            }
            if(!_column_list.ContainsKey("Field05"))
            {
                _column_list.Add("Field05","值5");
            }
            if (!_list.ContainsKey("Field05"))
            {
                _list.Add("Field05", new CTableColumn("Field05", "", "Decimal",18));
            }
           _propertycollection.Add(new ParaProperty ("Field06",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field06"))
            {
                _arraylist.Add("Field06");
            }
            if(!_column_list.ContainsKey("Field06"))
            {
                _column_list.Add("Field06","值6");
            }
            if (!_list.ContainsKey("Field06"))
            {
                _list.Add("Field06", new CTableColumn("Field06", "", "Decimal",19));
            }
           _propertycollection.Add(new ParaProperty ("Field07",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field07"))
            {
                _arraylist.Add("Field07");
            }
            if(!_column_list.ContainsKey("Field07"))
            {
                _column_list.Add("Field07","值7");
            }
            if (!_list.ContainsKey("Field07"))
            {
                _list.Add("Field07", new CTableColumn("Field07", "", "Decimal",20));
            }
           _propertycollection.Add(new ParaProperty ("Field08",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field08"))
            {
                _arraylist.Add("Field08");
            }
            if(!_column_list.ContainsKey("Field08"))
            {
                _column_list.Add("Field08","值8");
            }
            if (!_list.ContainsKey("Field08"))
            {
                _list.Add("Field08", new CTableColumn("Field08", "", "Decimal",21));
            }
           _propertycollection.Add(new ParaProperty ("Field09",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field09"))
            {
                _arraylist.Add("Field09");
            }
            if(!_column_list.ContainsKey("Field09"))
            {
                _column_list.Add("Field09","值9");
            }
            if (!_list.ContainsKey("Field09"))
            {
                _list.Add("Field09", new CTableColumn("Field09", "", "Decimal",22));
            }
           _propertycollection.Add(new ParaProperty ("Field10",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field10"))
            {
                _arraylist.Add("Field10");
            }
            if(!_column_list.ContainsKey("Field10"))
            {
                _column_list.Add("Field10","值10");
            }
            if (!_list.ContainsKey("Field10"))
            {
                _list.Add("Field10", new CTableColumn("Field10", "", "Decimal",23));
            }
           _propertycollection.Add(new ParaProperty ("Field11",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field11"))
            {
                _arraylist.Add("Field11");
            }
            if(!_column_list.ContainsKey("Field11"))
            {
                _column_list.Add("Field11","值11");
            }
            if (!_list.ContainsKey("Field11"))
            {
                _list.Add("Field11", new CTableColumn("Field11", "", "Decimal",24));
            }
           _propertycollection.Add(new ParaProperty ("Field12",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field12"))
            {
                _arraylist.Add("Field12");
            }
            if(!_column_list.ContainsKey("Field12"))
            {
                _column_list.Add("Field12","值12");
            }
            if (!_list.ContainsKey("Field12"))
            {
                _list.Add("Field12", new CTableColumn("Field12", "", "Decimal",25));
            }
           _propertycollection.Add(new ParaProperty ("Field13",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field13"))
            {
                _arraylist.Add("Field13");
            }
            if(!_column_list.ContainsKey("Field13"))
            {
                _column_list.Add("Field13","值13");
            }
            if (!_list.ContainsKey("Field13"))
            {
                _list.Add("Field13", new CTableColumn("Field13", "", "Decimal",26));
            }
           _propertycollection.Add(new ParaProperty ("Field14",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field14"))
            {
                _arraylist.Add("Field14");
            }
            if(!_column_list.ContainsKey("Field14"))
            {
                _column_list.Add("Field14","值14");
            }
            if (!_list.ContainsKey("Field14"))
            {
                _list.Add("Field14", new CTableColumn("Field14", "", "Decimal",27));
            }
           _propertycollection.Add(new ParaProperty ("Field15",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field15"))
            {
                _arraylist.Add("Field15");
            }
            if(!_column_list.ContainsKey("Field15"))
            {
                _column_list.Add("Field15","值15");
            }
            if (!_list.ContainsKey("Field15"))
            {
                _list.Add("Field15", new CTableColumn("Field15", "", "Decimal",28));
            }
           _propertycollection.Add(new ParaProperty ("Field16",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field16"))
            {
                _arraylist.Add("Field16");
            }
            if(!_column_list.ContainsKey("Field16"))
            {
                _column_list.Add("Field16","值16");
            }
            if (!_list.ContainsKey("Field16"))
            {
                _list.Add("Field16", new CTableColumn("Field16", "", "Decimal",29));
            }
           _propertycollection.Add(new ParaProperty ("Field17",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field17"))
            {
                _arraylist.Add("Field17");
            }
            if(!_column_list.ContainsKey("Field17"))
            {
                _column_list.Add("Field17","值17");
            }
            if (!_list.ContainsKey("Field17"))
            {
                _list.Add("Field17", new CTableColumn("Field17", "", "Decimal",30));
            }
           _propertycollection.Add(new ParaProperty ("Field18",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field18"))
            {
                _arraylist.Add("Field18");
            }
            if(!_column_list.ContainsKey("Field18"))
            {
                _column_list.Add("Field18","值18");
            }
            if (!_list.ContainsKey("Field18"))
            {
                _list.Add("Field18", new CTableColumn("Field18", "", "Decimal",31));
            }
           _propertycollection.Add(new ParaProperty ("Field19",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field19"))
            {
                _arraylist.Add("Field19");
            }
            if(!_column_list.ContainsKey("Field19"))
            {
                _column_list.Add("Field19","值19");
            }
            if (!_list.ContainsKey("Field19"))
            {
                _list.Add("Field19", new CTableColumn("Field19", "", "Decimal",32));
            }
           // Field20 takes ordinal 33 (20 + 13), the last of the value slots. The entries after it
           // continue from 34.
           _propertycollection.Add(new ParaProperty ("Field20",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("Field20"))
            {
                _arraylist.Add("Field20");
            }
            if(!_column_list.ContainsKey("Field20"))
            {
                _column_list.Add("Field20","值20");
            }
            if (!_list.ContainsKey("Field20"))
            {
                _list.Add("Field20", new CTableColumn("Field20", "", "Decimal",33));
            }
           // InnerNum (ordinal 34) is Decimal. Nothing in this class converts between C# and SQL
           // types, so the property type, the SqlDbType and the type string must stay in step for
           // each entry.
           _propertycollection.Add(new ParaProperty ("InnerNum",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("InnerNum"))
            {
                _arraylist.Add("InnerNum");
            }
            if(!_column_list.ContainsKey("InnerNum"))
            {
                _column_list.Add("InnerNum","小计数");
            }
            if (!_list.ContainsKey("InnerNum"))
            {
                _list.Add("InnerNum", new CTableColumn("InnerNum", "", "Decimal",34));
            }
           // InnerBoxNum (ordinal 35) is registered as Int, unlike InnerNum and TotalNum on either
           // side of it, which are Decimal.
           _propertycollection.Add(new ParaProperty ("InnerBoxNum",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("InnerBoxNum"))
            {
                _arraylist.Add("InnerBoxNum");
            }
            if(!_column_list.ContainsKey("InnerBoxNum"))
            {
                _column_list.Add("InnerBoxNum","内盒数量");
            }
            if (!_list.ContainsKey("InnerBoxNum"))
            {
                _list.Add("InnerBoxNum", new CTableColumn("InnerBoxNum", "", "Int",35));
            }
           // TotalNum (ordinal 36) is Decimal. No code in this class computes it from the Field
           // values or from InnerNum; it holds whatever is assigned.
           _propertycollection.Add(new ParaProperty ("TotalNum",ParameterDirection.Input,SqlDbType.Decimal));
            if(!_arraylist.Contains("TotalNum"))
            {
                _arraylist.Add("TotalNum");
            }
            if(!_column_list.ContainsKey("TotalNum"))
            {
                _column_list.Add("TotalNum","合计数");
            }
            if (!_list.ContainsKey("TotalNum"))
            {
                _list.Add("TotalNum", new CTableColumn("TotalNum", "", "Decimal",36));
            }
           // Status (ordinal 37) is registered as fixed-length Char, the same SqlDbType as the
           // GUID entries.
           _propertycollection.Add(new ParaProperty ("Status",ParameterDirection.Input,SqlDbType.Char));
            if(!_arraylist.Contains("Status"))
            {
                _arraylist.Add("Status");
            }
            if(!_column_list.ContainsKey("Status"))
            {
                _column_list.Add("Status","状态");
            }
            if (!_list.ContainsKey("Status"))
            {
                _list.Add("Status", new CTableColumn("Status", "", "Char",37));
            }
           // SortID (ordinal 38) is an Int input like most identifier entries.
           _propertycollection.Add(new ParaProperty ("SortID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("SortID"))
            {
                _arraylist.Add("SortID");
            }
            if(!_column_list.ContainsKey("SortID"))
            {
                _column_list.Add("SortID","排序号");
            }
            if (!_list.ContainsKey("SortID"))
            {
                _list.Add("SortID", new CTableColumn("SortID", "", "Int",38));
            }
           // OriSizeCodeID is registered last, with ordinal 39, which equals the total number of
           // entries. A property appended after it would take ordinal 40 and must also be added to
           // _arraylist, _column_list and _list in the same way.
           _propertycollection.Add(new ParaProperty ("OriSizeCodeID",ParameterDirection.Input,SqlDbType.Int));
            if(!_arraylist.Contains("OriSizeCodeID"))
            {
                _arraylist.Add("OriSizeCodeID");
            }
            if(!_column_list.ContainsKey("OriSizeCodeID"))
            {
                _column_list.Add("OriSizeCodeID","变更前ID");
            }
            if (!_list.ContainsKey("OriSizeCodeID"))
            {
                _list.Add("OriSizeCodeID", new CTableColumn("OriSizeCodeID", "", "Int",39));
            }
        }
        /// <summary>
        /// 取得CPara_270201的实例
        /// </summary>
        public static CPara_270201 Instance()
        {
         // Each call builds a new object and reruns all 39 registrations, because the constructor
         // is private and this is the only way to create one. Each instance has its own private
         // field values, starting from the defaults.
         return new CPara_270201();
        }
        #region 属性定义
		 /// <summary>
        /// 编辑模式
        /// </summary>
        public int EditMode
        {
            // Plain store with no range check: any int is accepted, and the field starts at 0.
            set{ _EditMode=value;}
            get{return _EditMode;}
        }
		 /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            // Assigning ID only changes the field. Nothing in this class copies a value returned
            // through the InputOutput parameter back into it.
            set{ _ID=value;}
            get{return _ID;}
        }
		 /// <summary>
        /// 规格计量单位GUID
        /// </summary>
        public string DetailGuid
        {
            // Assigning null is kept as null and replaces the "" default. The same holds for every
            // string property in this class.
            set{ _DetailGuid=value;}
            get{return _DetailGuid;}
        }
		 /// <summary>
        /// 方案Guid
        /// </summary>
        public string SchemeGUID
        {
            // SchemeGUID is stored as given. No format or length check is made, although its
            // registered SqlDbType is fixed-length Char.
            set{ _SchemeGUID=value;}
            get{return _SchemeGUID;}
        }
		 /// <summary>
        /// 模块ID
        /// </summary>
        public int ModuleID
        {
            // ModuleID and SourceModuleID are separate fields; setting one never changes the
            // other.
            set{ _ModuleID=value;}
            get{return _ModuleID;}
        }
		 /// <summary>
        /// 主表ID
        /// </summary>
        public int BillID
        {
            // BillID starts at 0 like every int property, and 0 is stored the same way as any
            // other value.
            set{ _BillID=value;}
            get{return _BillID;}
        }
		 /// <summary>
        /// 产品明细RecGUID
        /// </summary>
        public string ProductRecGUID
        {
            // ProductRecGUID accepts any string, including an empty one, which is also its
            // default.
            set{ _ProductRecGUID=value;}
            get{return _ProductRecGUID;}
        }
		 /// <summary>
        /// 产品ID
        /// </summary>
        public int ProductID
        {
            // ProductID and SpecID are independent ints; nothing here checks that they belong
            // together.
            set{ _ProductID=value;}
            get{return _ProductID;}
        }
		 /// <summary>
        /// 规格ID
        /// </summary>
        public int SpecID
        {
            set{ _SpecID=value;}
            get{return _SpecID;}
        }
		 /// <summary>
        /// 颜色
        /// </summary>
        public string Color
        {
            // Color is registered as VarChar, so unlike the Char entries it is a variable-length
            // text parameter.
            set{ _Color=value;}
            get{return _Color;}
        }
		 /// <summary>
        /// 产品
        /// </summary>
        public string SizeCodeName
        {
            set{ _SizeCodeName=value;}
            get{return _SizeCodeName;}
        }
		 /// <summary>
        /// 来源模块ID
        /// </summary>
        public int SourceModuleID
        {
            // SourceModuleID and SourceSizeCodeID are plain ints set by the caller, with no
            // defaults other than 0.
            set{ _SourceModuleID=value;}
            get{return _SourceModuleID;}
        }
		 /// <summary>
        /// 来源配码ID
        /// </summary>
        public int SourceSizeCodeID
        {
            set{ _SourceSizeCodeID=value;}
            get{return _SourceSizeCodeID;}
        }
		 /// <summary>
        /// 值1
        /// </summary>
        public decimal Field01
        {
            // Field01 through Field20 are unconstrained decimals: negatives, zero and fractional
            // values are all stored exactly as assigned.
            set{ _Field01=value;}
            get{return _Field01;}
        }
		 /// <summary>
        /// 值2
        /// </summary>
        public decimal Field02
        {
            set{ _Field02=value;}
            get{return _Field02;}
        }
		 /// <summary>
        /// 值3
        /// </summary>
        public decimal Field03
        {
            set{ _Field03=value;}
            get{return _Field03;}
        }
		 /// <summary>
        /// 值4
        /// </summary>
        public decimal Field04
        {
            set{ _Field04=value;}
            get{return _Field04;}
        }
		 /// <summary>
        /// 值5
        /// </summary>
        public decimal Field05
        {
            set{ _Field05=value;}
            get{return _Field05;}
        }
		 /// <summary>
        /// 值6
        /// </summary>
        public decimal Field06
        {
            set{ _Field06=value;}
            get{return _Field06;}
        }
		 /// <summary>
        /// 值7
        /// </summary>
        public decimal Field07
        {
            set{ _Field07=value;}
            get{return _Field07;}
        }
		 /// <summary>
        /// 值8
        /// </summary>
        public decimal Field08
        {
            set{ _Field08=value;}
            get{return _Field08;}
        }
		 /// <summary>
        /// 值9
        /// </summary>
        public decimal Field09
        {
            set{ _Field09=value;}
            get{return _Field09;}
        }
		 /// <summary>
        /// 值10
        /// </summary>
        public decimal Field10
        {
            set{ _Field10=value;}
            get{return _Field10;}
        }
		 /// <summary>
        /// 值11
        /// </summary>
        public decimal Field11
        {
            set{ _Field11=value;}
            get{return _Field11;}
        }
		 /// <summary>
        /// 值12
        /// </summary>
        public decimal Field12
        {
            set{ _Field12=value;}
            get{return _Field12;}
        }
		 /// <summary>
        /// 值13
        /// </summary>
        public decimal Field13
        {
            set{ _Field13=value;}
            get{return _Field13;}
        }
		 /// <summary>
        /// 值14
        /// </summary>
        public decimal Field14
        {
            set{ _Field14=value;}
            get{return _Field14;}
        }
		 /// <summary>
        /// 值15
        /// </summary>
        public decimal Field15
        {
            set{ _Field15=value;}
            get{return _Field15;}
        }
		 /// <summary>
        /// 值16
        /// </summary>
        public decimal Field16
        {
            set{ _Field16=value;}
            get{return _Field16;}
        }
		 /// <summary>
        /// 值17
        /// </summary>
        public decimal Field17
        {
            set{ _Field17=value;}
            get{return _Field17;}
        }
		 /// <summary>
        /// 值18
        /// </summary>
        public decimal Field18
        {
            set{ _Field18=value;}
            get{return _Field18;}
        }
		 /// <summary>
        /// 值19
        /// </summary>
        public decimal Field19
        {
            set{ _Field19=value;}
            get{return _Field19;}
        }
		 /// <summary>
        /// 值20
        /// </summary>
        public decimal Field20
        {
            set{ _Field20=value;}
            get{return _Field20;}
        }
		 /// <summary>
        /// 小计数
        /// </summary>
        public decimal InnerNum
        {
            // InnerNum is not recomputed when any Field value changes; it keeps the last value
            // assigned, 0 by default.
            set{ _InnerNum=value;}
            get{return _InnerNum;}
        }
		 /// <summary>
        /// 内盒数量
        /// </summary>
        public int InnerBoxNum
        {
            // InnerBoxNum is a whole-number count, matching its Int registration, while InnerNum
            // and TotalNum allow fractions.
            set{ _InnerBoxNum=value;}
            get{return _InnerBoxNum;}
        }
		 /// <summary>
        /// 合计数
        /// </summary>
        public decimal TotalNum
        {
            // TotalNum has no link to InnerNum or to the Field values in this class. Setting any
            // of them leaves the others unchanged.
            set{ _TotalNum=value;}
            get{return _TotalNum;}
        }
		 /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            // Status has no length or content check here, though its SqlDbType is fixed-length
            // Char. Its default is an empty string.
            set{ _Status=value;}
            get{return _Status;}
        }
		 /// <summary>
        /// 排序号
        /// </summary>
        public int SortID
        {
            // SortID is stored as given; duplicate or gapped sort numbers across instances are not
            // detected in this class.
            set{ _SortID=value;}
            get{return _SortID;}
        }
		 /// <summary>
        /// 变更前ID
        /// </summary>
        public int OriSizeCodeID
        {
            // OriSizeCodeID is kept apart from ID and SourceSizeCodeID, and nothing in this class
            // ties the three values together.
            set{ _OriSizeCodeID=value;}
            get{return _OriSizeCodeID;}
        }
		#endregion 
    }
} 
