using System.Reflection;
using EvlaRa.WebAppPlat;
using Xunit;

namespace Enterprise.Tests.EvlaRaTests
{
    [Collection("EvlaRa environment")]
    public class PurviewTests
    {
        const string Module = "80001";

        public PurviewTests() { TestSettings.Ensure(); }

        // the purview string a user row carries: module id, its bit chars, CRLF
        static string Purviews(params int[] codes)
        {
            string all = "|", selected = "|";
            for (int code = 1; code <= 12; code++) all += Module + code + "|";
            foreach (int code in codes) selected += Module + code + "|";
            return Module + new string(CEnvironment.Instance().GetPurviewStr(Module, all, selected)) + "\r\n";
        }

        static CPerson Person(string opcode, params int[] codes)
        {
            return new CPerson("2", opcode, opcode, opcode, Module, "", "", "", "", Purviews(codes), "", new CModuleCollection());
        }

        // CUser.Instance reads these values from FTSP_Login (SQL Server, stand-in pending) and hands
        // them to this constructor; the subordinates come from FTSP_LoginChild the same way.
        static CUser User(string opcode, string managetype, int[] codes, params CPerson[] childs)
        {
            var p = new CUserParameter
            {
                Id = "1", LogName = opcode, CName = opcode, EName = opcode, Modules = Module, PositionId = "", OrganizeId = "",
                PositionName = "", OrganizeName = "", Purviews = Purviews(codes), Path = "", ManageType = managetype,
                Manorganize = "", Manposition = "", Manpurmodal = "0", PurviewFuncId = "", PurviewsEx = "", CurrentLanguage = "", PageSkin = ""
            };
            var user = (CUser)typeof(CUser).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(CUserParameter) }, null)
                .Invoke(new object[] { p });
            foreach (CPerson c in childs) user.Childs.Add(c);
            return user;
        }

        [Fact]
        public void PurviewBitsAreReadPerModuleAndCode()
        {
            CPerson p = Person("u1", 1, 7, 12);
            Assert.True(p.ContainsSelfPurview(1, Module));
            Assert.True(p.ContainsSelfPurview(7, Module));
            Assert.True(p.ContainsSelfPurview(12, Module));
            Assert.False(p.ContainsSelfPurview(2, Module));
            Assert.False(p.ContainsSelfPurview(6, Module));
            Assert.False(p.ContainsSelfPurview(1, "80002"));
            // no code to check: allowed
            Assert.True(p.ContainsSelfPurview(0, Module));
        }

        [Fact]
        public void ManagePurviewUsesTheChildsBitsOrTheManagersOwnByManageType()
        {
            CPerson child = Person("u2", 1);
            CUser byChild = User("u1", "0", new[] { 1, 2 }, child);
            Assert.True(byChild.ContainsManagePurview("u2", 1, Module));
            Assert.False(byChild.ContainsManagePurview("u2", 2, Module));
            Assert.False(byChild.ContainsManagePurview("u9", 1, Module));

            CUser byOwn = User("u1", "1", new[] { 1, 2 }, child);
            Assert.True(byOwn.ContainsManagePurview("u2", 2, Module));
        }

        [Fact]
        public void ToolAndControlChecksTakeOwnOrSubordinateRecords()
        {
            CUser user = User("u1", "0", new[] { 1, 2 }, Person("u2", 1));
            foreach (VerifyPurviewType type in new[] { VerifyPurviewType.工具栏, VerifyPurviewType.控件 })
            {
                VerifyPurview v = CVerifyPurviewFactory.Instance(type);
                Assert.True(v.VerifyCodePurview(user, Module, 2, new VerifyParameter(EBoxType.工作箱, "u1")).HasWrite);
                Assert.True(v.VerifyCodePurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u2")).HasWrite);
                Assert.False(v.VerifyCodePurview(user, Module, 2, new VerifyParameter(EBoxType.工作箱, "u2")).HasWrite);
                Assert.False(v.VerifyCodePurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u9")).HasWrite);
            }
        }

        [Fact]
        public void RecordEditDependsOnTheBox()
        {
            CUser user = User("u1", "0", new[] { 1 }, Person("u2", 1));
            VerifyPurview audit = CVerifyPurviewFactory.Instance(VerifyPurviewType.审批);
            Assert.IsType<CAuditVerifyPurview>(audit);
            // own draft: own bits; own record waiting for approval: never
            Assert.True(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.工作箱, "u1")).HasWrite);
            Assert.False(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.待批箱, "u1")).HasWrite);
            // a subordinate's record waiting for approval: own and the subordinate's bits
            Assert.True(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.待批箱, "u2")).HasWrite);
            Assert.False(audit.VerifyRecordEditPurview(user, Module, 1, new VerifyParameter(EBoxType.待批箱, "u9")).HasWrite);
            // closed boxes stay writable
            Assert.True(audit.VerifyRecordEditPurview(user, Module, 5, new VerifyParameter(EBoxType.垃圾箱, "u9")).HasWrite);
        }

        [Fact]
        public void ApprovalStepDecidesWhoMayAct()
        {
            CUser user = User("u1", "0", new[] { 1 }, Person("u2", 1));
            VerifyPurview audit = CVerifyPurviewFactory.Instance(VerifyPurviewType.审批);
            Assert.True(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.审批中, EBoxType.待批箱, "u1")).HasWrite);
            Assert.False(audit.VerifyCodePurview(user, Module, 2, new VerifyParameter(AuditType.审批中, EBoxType.待批箱, "u1")).HasWrite);
            // approving: not one's own record, anyone else's
            Assert.False(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.审批通过, EBoxType.待批箱, "u1")).HasWrite);
            Assert.True(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.审批通过, EBoxType.待批箱, "u9")).HasWrite);
            Assert.False(audit.VerifyCodePurview(user, Module, 1, new VerifyParameter(AuditType.none, EBoxType.待批箱, "u1")).HasWrite);
        }
    }
}
