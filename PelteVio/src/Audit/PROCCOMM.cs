/*
 * Defines a set of parameter-descriptor classes, each deriving from CParaBase and created only
 * through a static Instance method that calls a private constructor and returns a new object on
 * every call. Each constructor assigns five base-class fields and then registers its parameters
 * one at a time, always in the same order. For each parameter it adds a ParaProperty (name,
 * direction, SQL type) to _propertycollection, adds the name to the ordered _arraylist, maps the
 * name to a caption in _column_list, and maps the name to a CTableColumn with a running ordinal in
 * _list. Parameters with a lookup source also add a CQueryShowPara to _qurycollection. The public
 * properties are plain backing-field accessors named after registered parameters.
 */
namespace PelteVio.Audit
{
    using EvlaRa.DataLib;
    using System;
    using System.Collections;
    using System.Data;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Registers six parameters in this order: EditMode, LevelID, AuditFlowID, Level, LevelName and
    /// LevelType, with ordinals 1 to 6. LevelID is the only InputOutput one, and none of them adds
    /// a query display entry.
    /// </summary>
    public class CPara_240014 : CParaBase
    {
        /// <summary>
        /// The int backing fields start at 0. Only _LevelName is given an explicit starting value,
        /// an empty string, in the constructor.
        /// </summary>
        private int _AuditFlowID;
        private int _EditMode;
        private int _Level;
        private int _LevelID;
        private string _LevelName;
        private int _LevelType;

        /// <summary>
        /// Being private makes Instance the only way to build one. The five base assignments must
        /// come before any Add call, because every registration block below writes into those
        /// fields.
        /// </summary>
        private CPara_240014()
        {
            // Sets LevelName to an empty string rather than null, so reading the property before
            // any assignment returns empty text.
            this._LevelName = "";
            // _propertycollection and _qurycollection come from their own Instance factories. The
            // two Hashtables and the ArrayList below are new, empty objects created for this
            // instance alone.
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // Every parameter follows the same block: register its ParaProperty, then add it to
            // _arraylist, _column_list and _list. EditMode is an Input int, and its caption is
            // just its own name.
            base._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            // ArrayList keeps insertion order, so _arraylist holds names in registration order.
            // Contains compares strings by value, so this check keeps a name from appearing twice.
            if (!base._arraylist.Contains("EditMode"))
            {
                base._arraylist.Add("EditMode");
            }
            // Hashtable.Add throws ArgumentException when the key already exists. This guard, and
            // the one on _list, lets a repeated name be skipped instead of aborting construction.
            if (!base._column_list.ContainsKey("EditMode"))
            {
                base._column_list.Add("EditMode", "EditMode");
            }
            if (!base._list.ContainsKey("EditMode"))
            {
                // The CTableColumn arguments are the name, a second string (empty here), the type
                // name as text, and an ordinal that counts up in registration order.
                base._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // LevelID is registered as InputOutput, so its value is declared to travel both into
            // the call and back out. It takes ordinal 2.
            base._propertycollection.Add(new ParaProperty("LevelID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!base._arraylist.Contains("LevelID"))
            {
                base._arraylist.Add("LevelID");
            }
            if (!base._column_list.ContainsKey("LevelID"))
            {
                // The _column_list value is a caption kept separate from the key. Looking up the
                // parameter name returns this text, not the name.
                base._column_list.Add("LevelID", "级别ID");
            }
            if (!base._list.ContainsKey("LevelID"))
            {
                base._list.Add("LevelID", new CTableColumn("LevelID", "", "Int", 2));
            }
            // AuditFlowID is a plain Input int at ordinal 3. In this class it has no lookup
            // source, unlike the same name in CPara_240017.
            base._propertycollection.Add(new ParaProperty("AuditFlowID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("AuditFlowID"))
            {
                base._arraylist.Add("AuditFlowID");
            }
            if (!base._column_list.ContainsKey("AuditFlowID"))
            {
                base._column_list.Add("AuditFlowID", "审批流程");
            }
            if (!base._list.ContainsKey("AuditFlowID"))
            {
                base._list.Add("AuditFlowID", new CTableColumn("AuditFlowID", "", "Int", 3));
            }
            // Level and LevelType, further down, are ordinary Int inputs at ordinals 4 and 6.
            base._propertycollection.Add(new ParaProperty("Level", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("Level"))
            {
                base._arraylist.Add("Level");
            }
            if (!base._column_list.ContainsKey("Level"))
            {
                base._column_list.Add("Level", "审批级别");
            }
            if (!base._list.ContainsKey("Level"))
            {
                base._list.Add("Level", new CTableColumn("Level", "", "Int", 4));
            }
            // LevelName is the only VarChar parameter in this class, so its CTableColumn type text
            // is "VarChar" to match its SqlDbType.
            base._propertycollection.Add(new ParaProperty("LevelName", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("LevelName"))
            {
                base._arraylist.Add("LevelName");
            }
            if (!base._column_list.ContainsKey("LevelName"))
            {
                base._column_list.Add("LevelName", "级别名称");
            }
            if (!base._list.ContainsKey("LevelName"))
            {
                base._list.Add("LevelName", new CTableColumn("LevelName", "", "VarChar", 5));
            }
            base._propertycollection.Add(new ParaProperty("LevelType", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("LevelType"))
            {
                base._arraylist.Add("LevelType");
            }
            if (!base._column_list.ContainsKey("LevelType"))
            {
                base._column_list.Add("LevelType", "审批类型");
            }
            if (!base._list.ContainsKey("LevelType"))
            {
                base._list.Add("LevelType", new CTableColumn("LevelType", "", "Int", 6));
            }
        }

        /// <summary>
        /// Returns a new, separately populated descriptor on every call rather than a shared one,
        /// so property values set on one instance are not seen by another.
        /// </summary>
        public static CPara_240014 Instance()
        {
            return new CPara_240014();
        }

        public int AuditFlowID
        {
            get
            {
                return this._AuditFlowID;
            }
            set
            {
                this._AuditFlowID = value;
            }
        }

        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public int Level
        {
            get
            {
                return this._Level;
            }
            set
            {
                this._Level = value;
            }
        }

        /// <summary>
        /// Plain accessor. The constructor registers LevelID as InputOutput, but this property only
        /// reads and writes the field.
        /// </summary>
        public int LevelID
        {
            get
            {
                return this._LevelID;
            }
            set
            {
                this._LevelID = value;
            }
        }

        /// <summary>
        /// The setter stores whatever it is given, including null, and replaces the empty-string
        /// default.
        /// </summary>
        public string LevelName
        {
            get
            {
                return this._LevelName;
            }
            set
            {
                this._LevelName = value;
            }
        }

        public int LevelType
        {
            get
            {
                return this._LevelType;
            }
            set
            {
                this._LevelType = value;
            }
        }
    }

    /// <summary>
    /// Registers one Input parameter, FlowID, and two ReturnValue parameters, QueryInterFaceID and
    /// QueryKind, with ordinals 1 to 3. Of the three, only FlowID is exposed as a property.
    /// </summary>
    public class CPara_240016 : CParaBase
    {
        private int _FlowID;

        /// <summary>
        /// This class has no string fields, so the constructor starts directly with the base field
        /// assignments.
        /// </summary>
        private CPara_240016()
        {
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // FlowID is the single input here. Its caption and column use ordinal 1, and it has no
            // lookup source.
            base._propertycollection.Add(new ParaProperty("FlowID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("FlowID"))
            {
                base._arraylist.Add("FlowID");
            }
            if (!base._column_list.ContainsKey("FlowID"))
            {
                base._column_list.Add("FlowID", "流程ID");
            }
            if (!base._list.ContainsKey("FlowID"))
            {
                base._list.Add("FlowID", new CTableColumn("FlowID", "", "Int", 1));
            }
            // QueryInterFaceID uses ParameterDirection.ReturnValue, which declares it as a result
            // of the call rather than a value passed in. Even so, it gets a caption and ordinal 2
            // like any input.
            base._propertycollection.Add(new ParaProperty("QueryInterFaceID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!base._arraylist.Contains("QueryInterFaceID"))
            {
                base._arraylist.Add("QueryInterFaceID");
            }
            if (!base._column_list.ContainsKey("QueryInterFaceID"))
            {
                base._column_list.Add("QueryInterFaceID", "返回的查询接口");
            }
            if (!base._list.ContainsKey("QueryInterFaceID"))
            {
                base._list.Add("QueryInterFaceID", new CTableColumn("QueryInterFaceID", "", "Int", 2));
            }
            // QueryKind is a second ReturnValue parameter, at ordinal 3. Ordinals stay sequential
            // whatever the direction.
            base._propertycollection.Add(new ParaProperty("QueryKind", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!base._arraylist.Contains("QueryKind"))
            {
                base._arraylist.Add("QueryKind");
            }
            if (!base._column_list.ContainsKey("QueryKind"))
            {
                base._column_list.Add("QueryKind", "返回的查询类型ID");
            }
            if (!base._list.ContainsKey("QueryKind"))
            {
                base._list.Add("QueryKind", new CTableColumn("QueryKind", "", "Int", 3));
            }
        }

        /// <summary>
        /// Each call builds and returns a fresh descriptor with its own name indexes.
        /// </summary>
        public static CPara_240016 Instance()
        {
            return new CPara_240016();
        }

        /// <summary>
        /// The only settable value in this class. FlowID starts at 0 until assigned.
        /// </summary>
        public int FlowID
        {
            get
            {
                return this._FlowID;
            }
            set
            {
                this._FlowID = value;
            }
        }
    }

    /// <summary>
    /// The largest parameter set: ten distinct names using ordinals 1 to 11. AuditPersonID is
    /// registered twice. The six parameters that name a lookup source (AuditFlowID, PersonType,
    /// OrganizeID, Position, OpCode and UserGroupID) each also add a query display entry.
    /// </summary>
    public class CPara_240017 : CParaBase
    {
        /// <summary>
        /// Ten backing fields, one for each distinct registered name. The two string fields get
        /// empty-string defaults in the constructor, and the ints start at 0.
        /// </summary>
        private int _AuditFlowID;
        private int _AuditLevelID;
        private int _AuditPersonID;
        private int _EditMode;
        private int _OrganizeID;
        private string _OpCode;
        private int _PersonType;
        private int _Position;
        private int _UserGroupID;
        private string _WhereSQL;

        private CPara_240017()
        {
            // OpCode and WhereSQL start as empty strings, so both string properties return empty
            // text, not null, until they are assigned.
            this._OpCode = "";
            this._WhereSQL = "";
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            // EditMode comes first at ordinal 1, the same as in the other classes that register
            // it.
            base._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("EditMode"))
            {
                base._arraylist.Add("EditMode");
            }
            if (!base._column_list.ContainsKey("EditMode"))
            {
                base._column_list.Add("EditMode", "EditMode");
            }
            if (!base._list.ContainsKey("EditMode"))
            {
                base._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // The first registration of AuditPersonID, as InputOutput with caption "ID" and
            // ordinal 2. These are the values the three name indexes keep, because the guards skip
            // its later registration.
            base._propertycollection.Add(new ParaProperty("AuditPersonID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!base._arraylist.Contains("AuditPersonID"))
            {
                base._arraylist.Add("AuditPersonID");
            }
            if (!base._column_list.ContainsKey("AuditPersonID"))
            {
                base._column_list.Add("AuditPersonID", "ID");
            }
            if (!base._list.ContainsKey("AuditPersonID"))
            {
                base._list.Add("AuditPersonID", new CTableColumn("AuditPersonID", "", "Int", 2));
            }
            base._propertycollection.Add(new ParaProperty("AuditFlowID", ParameterDirection.Input, SqlDbType.Int));
            // A parameter with a lookup source registers a CQueryShowPara that wraps a
            // CTableColumn whose second argument names that source, here DictAuditType. The _list
            // entry below is built from identical arguments, so keep the two matching when
            // changing either.
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("AuditFlowID", "DictAuditType", "Int", 3)));
            if (!base._arraylist.Contains("AuditFlowID"))
            {
                base._arraylist.Add("AuditFlowID");
            }
            if (!base._column_list.ContainsKey("AuditFlowID"))
            {
                base._column_list.Add("AuditFlowID", "审批流程");
            }
            if (!base._list.ContainsKey("AuditFlowID"))
            {
                base._list.Add("AuditFlowID", new CTableColumn("AuditFlowID", "DictAuditType", "Int", 3));
            }
            // AuditLevelID has no lookup source. It gets no query display entry, only the empty
            // second string in its column, at ordinal 4.
            base._propertycollection.Add(new ParaProperty("AuditLevelID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("AuditLevelID"))
            {
                base._arraylist.Add("AuditLevelID");
            }
            if (!base._column_list.ContainsKey("AuditLevelID"))
            {
                base._column_list.Add("AuditLevelID", "审批级别");
            }
            if (!base._list.ContainsKey("AuditLevelID"))
            {
                base._list.Add("AuditLevelID", new CTableColumn("AuditLevelID", "", "Int", 4));
            }
            base._propertycollection.Add(new ParaProperty("PersonType", ParameterDirection.Input, SqlDbType.Int));
            // PersonType follows the AuditFlowID pattern: its query display entry and its _list
            // column both use DictPersonType and ordinal 5.
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("PersonType", "DictPersonType", "Int", 5)));
            if (!base._arraylist.Contains("PersonType"))
            {
                base._arraylist.Add("PersonType");
            }
            if (!base._column_list.ContainsKey("PersonType"))
            {
                base._column_list.Add("PersonType", "人员类型");
            }
            if (!base._list.ContainsKey("PersonType"))
            {
                base._list.Add("PersonType", new CTableColumn("PersonType", "DictPersonType", "Int", 5));
            }
            // OrganizeID at ordinal 6 and Position at ordinal 7 follow the same pattern, with the
            // sources DictOrganize and DictPosition.
            base._propertycollection.Add(new ParaProperty("OrganizeID", ParameterDirection.Input, SqlDbType.Int));
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OrganizeID", "DictOrganize", "Int", 6)));
            if (!base._arraylist.Contains("OrganizeID"))
            {
                base._arraylist.Add("OrganizeID");
            }
            if (!base._column_list.ContainsKey("OrganizeID"))
            {
                base._column_list.Add("OrganizeID", "组织机构");
            }
            if (!base._list.ContainsKey("OrganizeID"))
            {
                base._list.Add("OrganizeID", new CTableColumn("OrganizeID", "DictOrganize", "Int", 6));
            }
            base._propertycollection.Add(new ParaProperty("Position", ParameterDirection.Input, SqlDbType.Int));
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("Position", "DictPosition", "Int", 7)));
            if (!base._arraylist.Contains("Position"))
            {
                base._arraylist.Add("Position");
            }
            if (!base._column_list.ContainsKey("Position"))
            {
                base._column_list.Add("Position", "岗位");
            }
            if (!base._list.ContainsKey("Position"))
            {
                base._list.Add("Position", new CTableColumn("Position", "DictPosition", "Int", 7));
            }
            // OpCode is the only VarChar parameter that also has a lookup source, DictUser. Both
            // of its CTableColumn objects carry the type text "VarChar" and ordinal 8.
            base._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("OpCode", "DictUser", "VarChar", 8)));
            if (!base._arraylist.Contains("OpCode"))
            {
                base._arraylist.Add("OpCode");
            }
            if (!base._column_list.ContainsKey("OpCode"))
            {
                base._column_list.Add("OpCode", "审批人");
            }
            if (!base._list.ContainsKey("OpCode"))
            {
                base._list.Add("OpCode", new CTableColumn("OpCode", "DictUser", "VarChar", 8));
            }
            // WhereSQL is a plain VarChar input at ordinal 9, with no lookup source and no query
            // display entry.
            base._propertycollection.Add(new ParaProperty("WhereSQL", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("WhereSQL"))
            {
                base._arraylist.Add("WhereSQL");
            }
            if (!base._column_list.ContainsKey("WhereSQL"))
            {
                base._column_list.Add("WhereSQL", "条件SQL");
            }
            if (!base._list.ContainsKey("WhereSQL"))
            {
                base._list.Add("WhereSQL", new CTableColumn("WhereSQL", "", "VarChar", 9));
            }
            // The second registration of AuditPersonID, this time as ReturnValue. The
            // _propertycollection Add has no guard, so it receives this entry as well. The
            // Contains and ContainsKey checks below all find the name already present, so the
            // caption stays "ID" and the _list column keeps ordinal 2, and ordinal 10 never
            // reaches _list.
            base._propertycollection.Add(new ParaProperty("AuditPersonID", ParameterDirection.ReturnValue, SqlDbType.Int));
            if (!base._arraylist.Contains("AuditPersonID"))
            {
                base._arraylist.Add("AuditPersonID");
            }
            if (!base._column_list.ContainsKey("AuditPersonID"))
            {
                base._column_list.Add("AuditPersonID", "返回ID");
            }
            if (!base._list.ContainsKey("AuditPersonID"))
            {
                base._list.Add("AuditPersonID", new CTableColumn("AuditPersonID", "", "Int", 10));
            }
            // UserGroupID takes ordinal 11, which leaves 10 unused in _list because the previous
            // block added nothing there. Its query display entry uses DictUserGroup.
            base._propertycollection.Add(new ParaProperty("UserGroupID", ParameterDirection.Input, SqlDbType.Int));
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("UserGroupID", "DictUserGroup", "Int", 11)));
            if (!base._arraylist.Contains("UserGroupID"))
            {
                base._arraylist.Add("UserGroupID");
            }
            if (!base._column_list.ContainsKey("UserGroupID"))
            {
                base._column_list.Add("UserGroupID", "用户组");
            }
            if (!base._list.ContainsKey("UserGroupID"))
            {
                base._list.Add("UserGroupID", new CTableColumn("UserGroupID", "DictUserGroup", "Int", 11));
            }
        }

        /// <summary>
        /// Each call builds and returns a fresh descriptor. Nothing is cached between calls.
        /// </summary>
        public static CPara_240017 Instance()
        {
            return new CPara_240017();
        }

        public int AuditFlowID
        {
            get
            {
                return this._AuditFlowID;
            }
            set
            {
                this._AuditFlowID = value;
            }
        }

        public int AuditLevelID
        {
            get
            {
                return this._AuditLevelID;
            }
            set
            {
                this._AuditLevelID = value;
            }
        }

        /// <summary>
        /// One backing field and one property serve AuditPersonID, even though the name is
        /// registered twice in the constructor.
        /// </summary>
        public int AuditPersonID
        {
            get
            {
                return this._AuditPersonID;
            }
            set
            {
                this._AuditPersonID = value;
            }
        }

        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public int OrganizeID
        {
            get
            {
                return this._OrganizeID;
            }
            set
            {
                this._OrganizeID = value;
            }
        }

        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                this._OpCode = value;
            }
        }

        public int PersonType
        {
            get
            {
                return this._PersonType;
            }
            set
            {
                this._PersonType = value;
            }
        }

        public int Position
        {
            get
            {
                return this._Position;
            }
            set
            {
                this._Position = value;
            }
        }

        public int UserGroupID
        {
            get
            {
                return this._UserGroupID;
            }
            set
            {
                this._UserGroupID = value;
            }
        }

        /// <summary>
        /// The setter takes any text, including null, without checking it.
        /// </summary>
        public string WhereSQL
        {
            get
            {
                return this._WhereSQL;
            }
            set
            {
                this._WhereSQL = value;
            }
        }
    }

    /// <summary>
    /// Registers four Input parameters: EditMode, AuditPersonID, QueryFieldID and Value, with
    /// ordinals 1 to 4. None has a lookup source or an InputOutput direction.
    /// </summary>
    public class CPara_240019 : CParaBase
    {
        private int _AuditPersonID;
        private int _EditMode;
        private int _QueryFieldID;
        private string _Value;

        private CPara_240019()
        {
            // _Value starts as an empty string, so the Value property returns empty text rather
            // than null until a caller assigns it.
            this._Value = "";
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            base._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("EditMode"))
            {
                base._arraylist.Add("EditMode");
            }
            if (!base._column_list.ContainsKey("EditMode"))
            {
                base._column_list.Add("EditMode", "EditMode");
            }
            if (!base._list.ContainsKey("EditMode"))
            {
                base._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // In this class AuditPersonID is a plain Input at ordinal 2, registered once, with its
            // own caption.
            base._propertycollection.Add(new ParaProperty("AuditPersonID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("AuditPersonID"))
            {
                base._arraylist.Add("AuditPersonID");
            }
            if (!base._column_list.ContainsKey("AuditPersonID"))
            {
                base._column_list.Add("AuditPersonID", "审批人员ID");
            }
            if (!base._list.ContainsKey("AuditPersonID"))
            {
                base._list.Add("AuditPersonID", new CTableColumn("AuditPersonID", "", "Int", 2));
            }
            // QueryFieldID is an Int input at ordinal 3 with no lookup source.
            base._propertycollection.Add(new ParaProperty("QueryFieldID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("QueryFieldID"))
            {
                base._arraylist.Add("QueryFieldID");
            }
            if (!base._column_list.ContainsKey("QueryFieldID"))
            {
                base._column_list.Add("QueryFieldID", "查询字段ID");
            }
            if (!base._list.ContainsKey("QueryFieldID"))
            {
                base._list.Add("QueryFieldID", new CTableColumn("QueryFieldID", "", "Int", 3));
            }
            // Value is the only VarChar parameter here, which is why its CTableColumn type text
            // differs from the three Int entries.
            base._propertycollection.Add(new ParaProperty("Value", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("Value"))
            {
                base._arraylist.Add("Value");
            }
            if (!base._column_list.ContainsKey("Value"))
            {
                base._column_list.Add("Value", "条件值");
            }
            if (!base._list.ContainsKey("Value"))
            {
                base._list.Add("Value", new CTableColumn("Value", "", "VarChar", 4));
            }
        }

        /// <summary>
        /// Each call builds and returns a fresh descriptor.
        /// </summary>
        public static CPara_240019 Instance()
        {
            return new CPara_240019();
        }

        public int AuditPersonID
        {
            get
            {
                return this._AuditPersonID;
            }
            set
            {
                this._AuditPersonID = value;
            }
        }

        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public int QueryFieldID
        {
            get
            {
                return this._QueryFieldID;
            }
            set
            {
                this._QueryFieldID = value;
            }
        }

        /// <summary>
        /// The setter stores the given string as-is, including null, replacing the empty default.
        /// </summary>
        public string Value
        {
            get
            {
                return this._Value;
            }
            set
            {
                this._Value = value;
            }
        }
    }

    /// <summary>
    /// Registers two inputs, AuditType (Int) and OpCode (VarChar), plus AuditCondition, a VarChar
    /// registered as InputOutput. Ordinals run 1 to 3.
    /// </summary>
    public class CPara_240022 : CParaBase
    {
        private int _AuditType;
        private string _AuditCondition;
        private string _OpCode;

        private CPara_240022()
        {
            // Both string fields start as empty strings rather than null.
            this._OpCode = "";
            this._AuditCondition = "";
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            base._propertycollection.Add(new ParaProperty("AuditType", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("AuditType"))
            {
                base._arraylist.Add("AuditType");
            }
            if (!base._column_list.ContainsKey("AuditType"))
            {
                base._column_list.Add("AuditType", "审批类型");
            }
            if (!base._list.ContainsKey("AuditType"))
            {
                base._list.Add("AuditType", new CTableColumn("AuditType", "", "Int", 1));
            }
            // OpCode here has no lookup source and no query display entry, unlike the OpCode in
            // CPara_240017.
            base._propertycollection.Add(new ParaProperty("OpCode", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("OpCode"))
            {
                base._arraylist.Add("OpCode");
            }
            if (!base._column_list.ContainsKey("OpCode"))
            {
                base._column_list.Add("OpCode", "操作人员");
            }
            if (!base._list.ContainsKey("OpCode"))
            {
                base._list.Add("OpCode", new CTableColumn("OpCode", "", "VarChar", 2));
            }
            // AuditCondition is the only InputOutput parameter in this class. It is VarChar,
            // whereas every other InputOutput parameter in these classes is an Int ID.
            base._propertycollection.Add(new ParaProperty("AuditCondition", ParameterDirection.InputOutput, SqlDbType.VarChar));
            if (!base._arraylist.Contains("AuditCondition"))
            {
                base._arraylist.Add("AuditCondition");
            }
            if (!base._column_list.ContainsKey("AuditCondition"))
            {
                base._column_list.Add("AuditCondition", "返回待批条件");
            }
            if (!base._list.ContainsKey("AuditCondition"))
            {
                base._list.Add("AuditCondition", new CTableColumn("AuditCondition", "", "VarChar", 3));
            }
        }

        /// <summary>
        /// Each call builds and returns a fresh descriptor.
        /// </summary>
        public static CPara_240022 Instance()
        {
            return new CPara_240022();
        }

        public int AuditType
        {
            get
            {
                return this._AuditType;
            }
            set
            {
                this._AuditType = value;
            }
        }

        /// <summary>
        /// Plain accessor for the InputOutput parameter. It holds whatever was last assigned,
        /// starting from an empty string.
        /// </summary>
        public string AuditCondition
        {
            get
            {
                return this._AuditCondition;
            }
            set
            {
                this._AuditCondition = value;
            }
        }

        public string OpCode
        {
            get
            {
                return this._OpCode;
            }
            set
            {
                this._OpCode = value;
            }
        }

    }

    /// <summary>
    /// Registers eight parameters with ordinals 1 to 8. ProfitSetID is InputOutput, ProfitItemID is
    /// the only one with a lookup source (DictProfitItem), and ProfitValue is the only VarChar; all
    /// the rest are Int inputs.
    /// </summary>
    public class CPara_240023 : CParaBase
    {
        private int _BillID;
        private int _BillType;
        private int _EditMode;
        private int _FreightID;
        private int _ProfitItemID;
        private int _ProfitSetID;
        /// <summary>
        /// Field initializers run before the constructor body, so _ProfitValue is an empty string
        /// both before and after the constructor assigns it again.
        /// </summary>
        private string _ProfitValue = "";
        private int _SortID;

        private CPara_240023()
        {
            this._ProfitValue = "";
            base._propertycollection = ParaPropertyCollection.Instance();
            base._qurycollection = CQueryParaCollection.Instance();
            base._list = new Hashtable();
            base._column_list = new Hashtable();
            base._arraylist = new ArrayList();
            base._propertycollection.Add(new ParaProperty("EditMode", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("EditMode"))
            {
                base._arraylist.Add("EditMode");
            }
            if (!base._column_list.ContainsKey("EditMode"))
            {
                base._column_list.Add("EditMode", "EditMode");
            }
            if (!base._list.ContainsKey("EditMode"))
            {
                base._list.Add("EditMode", new CTableColumn("EditMode", "", "Int", 1));
            }
            // ProfitSetID is InputOutput at ordinal 2 with the bare caption "ID", the same caption
            // CPara_240017 gives AuditPersonID.
            base._propertycollection.Add(new ParaProperty("ProfitSetID", ParameterDirection.InputOutput, SqlDbType.Int));
            if (!base._arraylist.Contains("ProfitSetID"))
            {
                base._arraylist.Add("ProfitSetID");
            }
            if (!base._column_list.ContainsKey("ProfitSetID"))
            {
                base._column_list.Add("ProfitSetID", "ID");
            }
            if (!base._list.ContainsKey("ProfitSetID"))
            {
                base._list.Add("ProfitSetID", new CTableColumn("ProfitSetID", "", "Int", 2));
            }
            // BillType and BillID are plain Int inputs at ordinals 3 and 4, without lookup
            // sources.
            base._propertycollection.Add(new ParaProperty("BillType", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("BillType"))
            {
                base._arraylist.Add("BillType");
            }
            if (!base._column_list.ContainsKey("BillType"))
            {
                base._column_list.Add("BillType", "单据类型");
            }
            if (!base._list.ContainsKey("BillType"))
            {
                base._list.Add("BillType", new CTableColumn("BillType", "", "Int", 3));
            }
            base._propertycollection.Add(new ParaProperty("BillID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("BillID"))
            {
                base._arraylist.Add("BillID");
            }
            if (!base._column_list.ContainsKey("BillID"))
            {
                base._column_list.Add("BillID", "单据ID");
            }
            if (!base._list.ContainsKey("BillID"))
            {
                base._list.Add("BillID", new CTableColumn("BillID", "", "Int", 4));
            }
            // ProfitItemID adds a CQueryShowPara built from the same arguments as its _list
            // column: DictProfitItem, Int and ordinal 5.
            base._propertycollection.Add(new ParaProperty("ProfitItemID", ParameterDirection.Input, SqlDbType.Int));
            base._qurycollection.Add(CQueryShowPara.Instance(new CTableColumn("ProfitItemID", "DictProfitItem", "Int", 5)));
            if (!base._arraylist.Contains("ProfitItemID"))
            {
                base._arraylist.Add("ProfitItemID");
            }
            if (!base._column_list.ContainsKey("ProfitItemID"))
            {
                base._column_list.Add("ProfitItemID", "测算项目ID");
            }
            if (!base._list.ContainsKey("ProfitItemID"))
            {
                base._list.Add("ProfitItemID", new CTableColumn("ProfitItemID", "DictProfitItem", "Int", 5));
            }
            // ProfitValue is registered as VarChar at ordinal 6, so its column type text is
            // "VarChar" while its neighbours are Int.
            base._propertycollection.Add(new ParaProperty("ProfitValue", ParameterDirection.Input, SqlDbType.VarChar));
            if (!base._arraylist.Contains("ProfitValue"))
            {
                base._arraylist.Add("ProfitValue");
            }
            if (!base._column_list.ContainsKey("ProfitValue"))
            {
                base._column_list.Add("ProfitValue", "测算值");
            }
            if (!base._list.ContainsKey("ProfitValue"))
            {
                base._list.Add("ProfitValue", new CTableColumn("ProfitValue", "", "VarChar", 6));
            }
            base._propertycollection.Add(new ParaProperty("FreightID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("FreightID"))
            {
                base._arraylist.Add("FreightID");
            }
            if (!base._column_list.ContainsKey("FreightID"))
            {
                base._column_list.Add("FreightID", "运费ID");
            }
            if (!base._list.ContainsKey("FreightID"))
            {
                base._list.Add("FreightID", new CTableColumn("FreightID", "", "Int", 7));
            }
            // SortID ends the list at ordinal 8. A parameter appended after it would take ordinal
            // 9 and go through the same four-step block.
            base._propertycollection.Add(new ParaProperty("SortID", ParameterDirection.Input, SqlDbType.Int));
            if (!base._arraylist.Contains("SortID"))
            {
                base._arraylist.Add("SortID");
            }
            if (!base._column_list.ContainsKey("SortID"))
            {
                base._column_list.Add("SortID", "排序序号");
            }
            if (!base._list.ContainsKey("SortID"))
            {
                base._list.Add("SortID", new CTableColumn("SortID", "", "Int", 8));
            }
        }

        /// <summary>
        /// Each call builds and returns a fresh descriptor with new name indexes.
        /// </summary>
        public static CPara_240023 Instance()
        {
            return new CPara_240023();
        }

        public int BillID
        {
            get
            {
                return this._BillID;
            }
            set
            {
                this._BillID = value;
            }
        }

        public int BillType
        {
            get
            {
                return this._BillType;
            }
            set
            {
                this._BillType = value;
            }
        }

        public int EditMode
        {
            get
            {
                return this._EditMode;
            }
            set
            {
                this._EditMode = value;
            }
        }

        public int FreightID
        {
            get
            {
                return this._FreightID;
            }
            set
            {
                this._FreightID = value;
            }
        }

        public int ProfitItemID
        {
            get
            {
                return this._ProfitItemID;
            }
            set
            {
                this._ProfitItemID = value;
            }
        }

        public int ProfitSetID
        {
            get
            {
                return this._ProfitSetID;
            }
            set
            {
                this._ProfitSetID = value;
            }
        }

        /// <summary>
        /// The setter accepts any string, including null, replacing the empty-string start.
        /// </summary>
        public string ProfitValue
        {
            get
            {
                return this._ProfitValue;
            }
            set
            {
                this._ProfitValue = value;
            }
        }

        public int SortID
        {
            get
            {
                return this._SortID;
            }
            set
            {
                this._SortID = value;
            }
        }
    }
}
