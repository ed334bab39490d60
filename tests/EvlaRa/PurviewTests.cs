using System;
using System.Data.SqlClient;
using System.Threading;
using DataComponent.SqlServer;
using Enterprise.Tests.PelteVio;
using EvlaRa.WebAppPlat;
using PelteVioExample;
using Xunit;

namespace Enterprise.Tests.EvlaRaTests
{
    [Collection("EvlaRa environment")]
    public class PurviewTests : IClassFixture<PelteVioDatabase>
    {
        /// <summary>
        /// A purview code is the module id followed by the code number, e.g. module 80001 with code
        /// 7 gives "800017".
        /// </summary>
        const string Module = "80001";

        public PurviewTests(PelteVioDatabase db) { TestSettings.Ensure(); _db = db; }

        // the purview string a user row carries: module id, its bit chars, CRLF
        static string Purviews(params int[] codes)
        {
            // Both lists are "|"-delimited: "all" holds codes 1 to 12, "selected" only the
            // requested ones. The delimiters keep "800011" apart from "8000112".
            string all = "|", selected = "|";
            for (int code = 1; code <= 12; code++) all += Module + code + "|";
            foreach (int code in codes) selected += Module + code + "|";
            // GetPurviewStr returns chars. The row's form is the module id, those chars, then
            // CRLF.
            return Module + new string(CEnvironment.Instance().GetPurviewStr(Module, all, selected)) + "\r\n";
        }

        static CPerson Person(string opcode, params int[] codes)
        {
            return new CPerson("2", opcode, opcode, opcode, Module, "", "", "", "", Purviews(codes), "", new CModuleCollection());
        }

        readonly PelteVioDatabase _db;

        static void Sql(string sql, params SqlParameter[] p)
        {
            CSqlServerDataEditAcess.Instance().Run(sql, CEnvironment.Instance().CurrentConnectionStr, p);
        }

        /// <summary>
        /// The count is static, so every user built by any test gets a fresh opcode ("m1", "m2", …)
        /// and no earlier row is reused.
        /// </summary>
        static int _users;

        // a user row and its subordinates' rows; the user logs in through CUser.Instance
        CUser User(string managetype, int[] codes, params CPerson[] childs)
        {
            _db.Use();
            try
            {
                string opcode = "m" + Interlocked.Increment(ref _users);
                string cs = CEnvironment.Instance().CurrentConnectionStr;
                // the users of FTSP_Login and FTSP_LoginChild (the schema shipped with 001) and their module
                if (CSqlServerDataQueryAcess.Instance().Run("select count(*) as n from T_Module", cs).Rows[0]["n"].ToString() == "0")
                    Jobs.AddModule(Module, "Task", "task.aspx");
                // The manager's row has the requested ManageType and an empty module column.
                int id = Row(opcode, managetype, "", Purviews(codes));
                foreach (CPerson c in childs)
                {
                    // A subordinate always has ManageType "0" and this module in its module
                    // column.
                    int child = Row(c.OpCode, "0", Module, c.PurviewStr);
                    Sql("insert into T_UserChild (ManagerID, ChildID) values (@m, @c)", new SqlParameter("@m", id), new SqlParameter("@c", child));
                }
                CUser user = Jobs.Login(opcode);
                Assert.NotNull(user);
                return user;
            }
            finally { TestSettings.Set("DataBaseServer", "127.0.0.1,1"); }
        }

        // a user row under this opcode (one row each: OpCode is unique)
        static int Row(string opcode, string managetype, string modules, string purviews)
        {
            // The old row is deleted first because child opcodes such as "u2" recur across tests
            // and OpCode must stay unique.
            Sql("delete from T_User where OpCode = @o", new SqlParameter("@o", opcode));
            Sql(@"insert into T_User (OpCode, OpName, OpEname, ManageType, Manorganize, Manposition, Manpurmodal, Modules, OrganizeId, OrganizeName,
                Path, Position, PositionName, PurviewFunc, Purviews, PurviewsEx, isShow)
                values (@o, @o, @o, @t, '', '', '0', @mod, '1', 'org', '', '1', 'pos', '', @p, '', '1')",
                new SqlParameter("@o", opcode), new SqlParameter("@t", managetype), new SqlParameter("@mod", modules), new SqlParameter("@p", purviews));
            // Tests in the "EvlaRa environment" collection run one at a time, so max(ID) is the
            // row just inserted.
            return Convert.ToInt32(CSqlServerDataQueryAcess.Instance().Run("select max(ID) as id from T_User", CEnvironment.Instance().CurrentConnectionStr).Rows[0]["id"]);
        }

        [Fact]
        public void PurviewBitsAreReadPerModuleAndCode()
        {
            // The person holds codes 1, 7 and 12 only.
            CPerson p = Person("u1", 1, 7, 12);
            Assert.True(p.ContainsSelfPurview(1, Module));
            Assert.True(p.ContainsSelfPurview(7, Module));
            Assert.True(p.ContainsSelfPurview(12, Module));
            Assert.False(p.ContainsSelfPurview(2, Module));
            Assert.False(p.ContainsSelfPurview(6, Module));
            // A code held in one module grants nothing in another.
            Assert.False(p.ContainsSelfPurview(1, "80002"));
            // no code to check: allowed
            Assert.True(p.ContainsSelfPurview(0, Module));
        }

        [Fact]
        public void ManagePurviewUsesTheChildsBitsOrTheManagersOwnByManageType()
        {
            CPerson child = Person("u2", 1);
            // With ManageType "0", the subordinate's own bits decide: u2 holds code 1 but not 2.
            // An opcode that is no subordinate (u9) gets nothing.
            CUser byChild = User("0", new[] { 1, 2 }, child);
            Assert.True(byChild.ContainsManagePurview("u2", 1, Module));
            Assert.False(byChild.ContainsManagePurview("u2", 2, Module));
            Assert.False(byChild.ContainsManagePurview("u9", 1, Module));

            // With ManageType "1", the manager's bits (1 and 2) apply to the subordinate's records
            // too.
            CUser byOwn = User("1", new[] { 1, 2 }, child);
            Assert.True(byOwn.ContainsManagePurview("u2", 2, Module));
        }

        [Fact]
        public void ASubordinateGetsOnlyLicensedModules()
        {
            // the licence service gives no module here, so the subordinate's module column grants none
            CUser user = User("0", new[] { 1 }, Person("u2", 1));
            // The module column is kept as written, but ModuleList is empty because AllModules is
            // empty.
            Assert.Equal(Module, user.Childs["u2"].Modules);
            Assert.Equal(0, user.Childs["u2"].ModuleList.Count);
        }

        [Fact]
        public void ToolAndControlChecksTakeOwnOrSubordinateRecords()
        {
            CUser user = User("0", new[] { 1, 2 }, Person("u2", 1));
            foreach (VerifyPurviewType type in new[] { VerifyPurviewType.工具栏, VerifyPurviewType.控件 })
            {
                VerifyPurview v = CVerifyPurviewFactory.Instance(type);
                // For an own record the user's bits (1, 2) apply. For u2's record, u2's bits (1
                // only) apply. For a non-subordinate, nothing is granted.
                Assert.True(v.VerifyCodePurview(user, Module, 2, new VerifyParameter(EBoxType.工作箱, user.OpCode)).HasWrite);
                Assert.True(v.VerifyCodePurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u2")).HasWrite);
                Assert.False(v.VerifyCodePurview(user, Module, 2, new VerifyParameter(EBoxType.工作箱, "u2")).HasWrite);
                Assert.False(v.VerifyCodePurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u9")).HasWrite);
            }
        }

        [Fact]
        public void RecordEditDependsOnTheBox()
        {
            CUser user = User("0", new[] { 1 }, Person("u2", 1));
            VerifyPurview audit = CVerifyPurviewFactory.Instance(VerifyPurviewType.审批);
            Assert.IsType<CAuditVerifyPurview>(audit);
            // own draft: own bits; own record waiting for approval: never
            Assert.True(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, user.OpCode)).HasWrite);
            Assert.False(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.待批箱, user.OpCode)).HasWrite);
            // a subordinate's record waiting for approval: own and the subordinate's bits
            Assert.True(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.待批箱, "u2")).HasWrite);
            Assert.False(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.待批箱, "u9")).HasWrite);
            // closed boxes stay writable
            Assert.True(audit.VerifyRecordEditPurview(user, Module, 5, new VerifyParameter(EBoxType.垃圾箱, "u9")).HasWrite);
            // the control check: another user's draft with no customer owner needs the right over its owner
            VerifyPurview control = CVerifyPurviewFactory.Instance(VerifyPurviewType.控件);
            // The same rule holds for the control check: u2 is a subordinate holding code 1, and
            // u9 is no subordinate.
            Assert.True(control.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u2")).HasWrite);
            Assert.False(control.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u9")).HasWrite);
        }

        [Fact]
        public void ApprovalStepDecidesWhoMayAct()
        {
            CUser user = User("0", new[] { 1 }, Person("u2", 1));
            VerifyPurview audit = CVerifyPurviewFactory.Instance(VerifyPurviewType.审批);
            // While approval is in progress on an own record, the user's own bits decide: code 1
            // is held, code 2 is not.
            Assert.True(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.审批中, EBoxType.待批箱, user.OpCode)).HasWrite);
            Assert.False(audit.VerifyCodePurview(user, Module, 2, new VerifyParameter(AuditType.审批中, EBoxType.待批箱, user.OpCode)).HasWrite);
            // approving: not one's own record, anyone else's
            Assert.False(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.审批通过, EBoxType.待批箱, user.OpCode)).HasWrite);
            Assert.True(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.审批通过, EBoxType.待批箱, "u9")).HasWrite);
            // With no approval step given, nothing is writable.
            Assert.False(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.none, EBoxType.待批箱, user.OpCode)).HasWrite);
        }
    }
}
