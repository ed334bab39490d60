using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Reflection;
using System.Text.RegularExpressions;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Task;
using PelteVioExample;
using Xunit;

namespace Enterprise.Tests.PelteVio.Example
{
    /// <summary>
    /// The PelteVio example's jobs (examples/PelteVioExample/Jobs.cs) on the SQL Server stand-in with the schema
    /// shipped with 001: CTask through FTSP_80004 and vs_Task, CUser through FTSP_Login, and the error paths of a Run;
    /// then the schema against every query class whose view it ships.
    /// </summary>
    [Collection("EvlaRa environment")]
    public class PelteVioExampleTests : IClassFixture<PelteVioDatabase>
    {
        /// <summary>
        /// Shared by every instance of this class, so the module row is added once per fixture
        /// database, not once per test.
        /// </summary>
        static PelteVioDatabase _loaded;
        /// <summary>
        /// Counts the users made so far. Each test gets a new op code and never meets another
        /// test's user in the shared database.
        /// </summary>
        static int _users;

        public PelteVioExampleTests(PelteVioDatabase db)
        {
            db.Use();
            if (_loaded != db)
            {
                Jobs.AddModule("80", "任务管理", "Task/TaskList.aspx");
                _loaded = db;
            }
        }

        static CUser User()
        {
            // Pre-increment: the first user is u1, the next u2.
            string opcode = "u" + ++_users;
            // The last argument becomes the user's one subordinate, opcode plus "c", as the login
            // test checks.
            Jobs.AddUser(opcode, "调度" + _users, "80,", opcode + "c");
            return Jobs.Login(opcode);
        }

        /// <summary>
        /// Counts tasks with this number through a parameterised query on a fresh connection.
        /// </summary>
        static int Count(string v_taskno)
        {
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                return Convert.ToInt32(CSqlServerDataQueryAcess.Instance().Run("select count(*) as n from Task where TaskNo = @TaskNo", conn,
                    new[] { new SqlParameter("@TaskNo", v_taskno) }).Rows[0]["n"]);
        }

        [Fact]
        public void TasksAreAddedChangedAndListedPageByPage()
        {
            CUser user = User();
            CRunReturn first = Jobs.AddTask("", "提箱到码头", user);
            Assert.True(first.IsSuccess, first.ErrMessage);
            int id = Convert.ToInt32(first.OutData["@ID"]);
            // With no task number given, the number is "0002" followed by the new ID, e.g. ID 15
            // gives "000215".
            Assert.Equal("0002" + id, first.OutData["@__TaskNo"]);
            Assert.True(Jobs.AddTask("P-" + _users, "还箱", user).IsSuccess);
            Assert.True(Jobs.AddTask("", "对箱", user).IsSuccess);

            CRunReturn changed = Jobs.ChangeTask(id, "提箱（改到下午）", user);
            Assert.True(changed.IsSuccess, changed.ErrMessage);
            // A change keeps the task number.
            Assert.Equal("0002" + id, changed.OutData["@__TaskNo"]);
            DataRow row = Jobs.ListTasks().Select("ID = " + id)[0];
            Assert.Equal("提箱（改到下午）", row["Memo"]);
            // ChTimes counts changes, and there has been one so far.
            Assert.Equal(1, Convert.ToInt32(row["ChTimes"]));
            Assert.Equal(user.OpName, row["TaskExecOpCodeName"]);
            // RequestFinishDate is expected seven days after today's date.
            Assert.Equal(DateTime.Today.AddDays(7), row["RequestFinishDate"]);

            // the read mode of FTSP_80004 gives the row back through the query path
            CRunReturn read = new CTask().Run(Jobs.Task(0, id, "", "", user));
            Assert.Equal("0002" + id, read.ReturnDataSet.Rows[0]["TaskNo"]);

            // ListTasks sees tasks from every test in the shared database, so all is their total,
            // not three.
            int all = Jobs.ListTasks().Rows.Count, count;
            DataTable page = Jobs.PageTasks(2, 1, out count);
            Assert.Equal(all, count);
            Assert.Equal(new[] { "ID", "TaskNo", "Memo", "Executor" }, new[] { page.Columns[0].ColumnName, page.Columns[1].ColumnName, page.Columns[2].ColumnName, page.Columns[3].ColumnName });
            Assert.Equal(2, page.Rows.Count);
            // The first page holds this test's last two tasks, the later one first.
            Assert.Equal("对箱", page.Rows[0]["Memo"]);
            Assert.Equal("P-" + _users, page.Rows[1]["TaskNo"]);
            // The last page is (all + 1) / 2, rounding up. With all = 5 that is page 3 with 2 - 1
            // = 1 row; an even count fills it with 2.
            DataTable last = Jobs.PageTasks(2, (all + 1) / 2, out count);
            Assert.Equal(2 - all % 2, last.Rows.Count);
        }

        [Fact]
        public void ALoggedInUserCarriesItsRowAndItsSubordinates()
        {
            CUser user = User();
            Assert.Equal("调度" + _users, user.OpName);
            Assert.Equal("箱管中心", user.OrganizeName);
            Assert.Equal(1, user.Childs.Count);
            Assert.Equal("u" + _users + "c", user.Childs[0]);
            // its Modules column names module 80 (read from csidbo.v_SysModule), but no licence gives it
            Assert.Equal(0, user.ModuleList.Count);
            // An op code with no user row logs in as null.
            Assert.Null(Jobs.Login("nobody"));
        }

        // a task added in the caller's transaction, then a second Run in it that fails
        static CRunReturn SecondRunFails(Func<CTask, CUser, SqlConnection, SqlTransaction, CRunReturn> v_second)
        {
            CUser user = User();
            string taskno = "R-" + _users;
            CRunReturn failed;
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                CTask task = new CTask();
                // The first run works inside the caller's open transaction.
                Assert.True(task.Run(Jobs.Task(1, 0, taskno, "先加的任务", user), conn, tran).IsSuccess);
                failed = v_second(task, user, conn, tran);
                Assert.False(failed.IsSuccess);
                // Connection is null once the transaction has ended, so the failed run has closed
                // it.
                Assert.Null(tran.Connection);
            }
            // Counted after the connection is closed: zero means the first task was rolled back
            // too.
            Assert.Equal(0, Count(taskno));
            return failed;
        }

        [Fact]
        public void AFailingProcedureRollsTheTransactionBack()
        {
            // the task number is taken already: FTSP_80004's insert breaks the unique key; the run fails and neither row is kept
            SecondRunFails((task, user, conn, tran) => task.Run(Jobs.Task(1, 0, "R-" + _users, "同号的任务", user), conn, tran));
        }

        [Fact]
        public void ATradeSysReturnAboveZeroFailsTheRunWithItsNumber()
        {
            // FTSP_80004 returns 1 for a task that is not there
            CRunReturn failed = SecondRunFails((task, user, conn, tran) => task.Run(Jobs.Task(2, 999999, "", "没有这个任务", user), conn, tran));
            Assert.Equal("1", failed.ErrMessage);
        }

        [Fact]
        public void EveryQueryClassWhoseViewIsShippedRunsWithAllItsDeclaredColumnsShown()
        {
            var shipped = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            using (SqlConnection conn = new SqlConnection(CEnvironment.Instance().CurrentConnectionStr))
                foreach (DataRow r in CSqlServerDataQueryAcess.Instance().Run("select name from sysobjects where xtype in ('U', 'V')", conn).Rows)
                    shipped.Add(r["name"].ToString());
            var failed = new List<string>();
            int ran = 0;
            foreach (Type t in typeof(CQueryParaBase).Assembly.GetTypes())
            {
                // Only classes named CQueryPara_ plus digits that derive from CQueryParaBase take
                // part.
                if (!Regex.IsMatch(t.Name, @"^CQueryPara_\d+$") || !typeof(CQueryParaBase).IsAssignableFrom(t)) continue;
                MethodInfo instance = t.GetMethod("Instance", BindingFlags.Public | BindingFlags.Static, null, Type.EmptyTypes, null);
                // The static Instance() is used where there is one. Otherwise Activator calls the
                // constructor even when it is not public.
                CQueryParaBase q = (CQueryParaBase)(instance != null ? instance.Invoke(null, null) : Activator.CreateInstance(t, true));
                // The schema prefix is cut, so "dbo.vs_Task" becomes "vs_Task". A name without a
                // dot is kept whole, since LastIndexOf gives -1.
                if (q.ViewName == null || !shipped.Contains(q.ViewName.Substring(q.ViewName.LastIndexOf('.') + 1))) continue;
                // Every public static CTableColumn property is added, so each declared column is
                // selected.
                foreach (PropertyInfo column in t.GetProperties(BindingFlags.Public | BindingFlags.Static))
                    if (column.PropertyType == typeof(CTableColumn)) q.Add((CTableColumn)column.GetValue(null, null));
                // Failures are gathered, so one run reports every failing class at once.
                try { q.Query(""); ran++; }
                catch (Exception e) { failed.Add(t.Name + " on " + q.ViewName + ": " + e.Message); }
            }
            Assert.Empty(failed);
            // Guards against the filters skipping nearly every class and the test passing on
            // nothing.
            Assert.True(ran > 60, ran + " classes ran");
        }
    }
}
