using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using SqlServerStandIn;
using Xunit;

namespace Enterprise.Tests.DataComponentTests
{
    /// <summary>
    /// The SQL Server facades as the business classes call them (CXxx.Run(CPara_N): one transaction,
    /// CRunReturn, commit or roll back), against the SQL Server stand-in started here on a free port.
    /// </summary>
    public class SqlServerFacadeTests : IDisposable
    {
        readonly TdsServer _server;
        readonly string _cs;

        /// <summary>
        /// The row is inserted before the amount check, so a negative amount leaves a row that only
        /// the caller's rollback removes. The non-zero return value 3 is what the test expects back
        /// as the failure message.
        /// </summary>
        const string SaveTask = @"CREATE PROCEDURE FTSP_SaveTask
    @TaskName varchar(50),
    @Amount decimal(18,2),
    @TaskID int OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    INSERT INTO T_Task (TaskName, Amount) VALUES (@TaskName, @Amount)
    SET @TaskID = SCOPE_IDENTITY()
    IF @Amount < 0
        RETURN 3
    SELECT TaskID, TaskName, Amount FROM T_Task WHERE TaskID = @TaskID
    RETURN 0
END";

        public SqlServerFacadeTests()
        {
            _server = new TdsServer(0, null);
            _server.Start();
            _cs = "server=127.0.0.1," + _server.Port + ";database=PelteVio;uid=DB_USER_PLACEHOLDER;pwd=DB_PASSWORD_PLACEHOLDER;Connect Timeout=1200000";
            CSqlServerDataEditAcess.Instance().Run("create table T_Task (TaskID int identity(1,1) primary key, TaskName varchar(50) not null, Amount decimal(18,2) null)", _cs);
            CSqlServerDataEditAcess.Instance().Run("create view V_Task as select TaskID, TaskName, Amount from T_Task", _cs);
            CSqlServerDataEditAcess.Instance().Run(SaveTask, _cs);
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            _server.Dispose();
        }

        int Count()
        {
            return Convert.ToInt32(CSqlServerDataQueryAcess.Instance().Run("select count(*) as cnt from T_Task", _cs).Rows[0]["cnt"]);
        }

        static SqlParameter[] Parameters(string name, decimal amount)
        {
            var p = new SqlParameter[4];
            // The facade reads this return-value parameter into OutData, and a successful run
            // leaves it at 0.
            p[0] = new SqlParameter("@tradesysreturn", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue };
            p[1] = new SqlParameter("@TaskName", SqlDbType.VarChar) { Value = name };
            p[2] = new SqlParameter("@Amount", SqlDbType.Decimal) { Value = amount, Precision = 18, Scale = 2 };
            // InputOutput matches the procedure's OUTPUT parameter. The new identity comes back as
            // OutData["@TaskID"].
            p[3] = new SqlParameter("@TaskID", SqlDbType.Int) { Direction = ParameterDirection.InputOutput, Value = 0 };
            return p;
        }

        // the edit path of a business Run: one transaction, CRunReturn, commit only on success
        CRunReturn Save(string name, decimal amount, bool query)
        {
            using (SqlConnection conn = new SqlConnection(_cs))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                Hashtable ht = new Hashtable();
                DataTable dt = new DataTable();
                bool result = true;
                string message = "";
                try
                {
                    if (query) dt = CSqlServerDataQueryAcess.Instance().Run("FTSP_SaveTask", Parameters(name, amount), conn, tran, ref ht);
                    else ht = CSqlServerDataEditAcess.Instance().Run("FTSP_SaveTask", Parameters(name, amount), conn, tran);
                }
                catch (Exception ex) { result = false; message = ex.Message; }
                CRunReturn r = new CRunReturn(result, message, dt, ht);
                // A failing facade call has already rolled the transaction back and cleared its
                // Connection, so calling Rollback again would throw.
                if (r.IsSuccess) tran.Commit();
                else if (tran.Connection != null) tran.Rollback();
                return r;
            }
        }

        [Fact]
        public void ProcedureInATransactionGivesCRunReturnAndATradeSysReturnFailsIt()
        {
            CRunReturn ok = Save("first", 12.5m, false);
            Assert.True(ok.IsSuccess);
            Assert.Equal(1, Convert.ToInt32(ok.OutData["@TaskID"]));
            Assert.Equal(0, Convert.ToInt32(ok.OutData["@tradesysreturn"]));

            // The refused save inserts and is then rolled back, so only the first row remains.
            CRunReturn refused = Save("second", -1m, false);
            Assert.False(refused.IsSuccess);
            Assert.Equal("3", refused.ErrMessage);
            Assert.Equal(1, Count());

            // the query path hands back the procedure's rows, read inside the open transaction
            CRunReturn read = Save("third", 4m, true);
            Assert.True(read.IsSuccess);
            Assert.Equal("third", read.ReturnDataSet.Rows[0]["TaskName"]);
            // "third" is kept, giving 2 rows. The refused row never counts.
            Assert.Equal(2, Count());
        }

        [Fact]
        public void AFailingProcedureRollsBackTheCallersTransaction()
        {
            using (SqlConnection conn = new SqlConnection(_cs))
            {
                conn.Open();
                SqlTransaction tran = conn.BeginTransaction();
                // The inserted row shares the transaction, so it is undone when the next call
                // fails.
                CSqlServerDataEditAcess.Instance().Run("FTSP_SaveTask", Parameters("kept?", 1m), conn, tran);
                var ex = Assert.Throws<SqlException>(() => CSqlServerDataEditAcess.Instance().Run("FTSP_NoSuchProc", Parameters("x", 1m), conn, tran));
                Assert.Contains("FTSP_NoSuchProc", ex.Message);
                // A null Connection shows that the facade rolled the caller's transaction back.
                // The count of 0 below shows the earlier insert went with it.
                Assert.Null(tran.Connection);
            }
            Assert.Equal(0, Count());
        }

        [Fact]
        public void PagedQueryOverAViewCountsAndSlices()
        {
            for (int i = 1; i <= 5; i++) Save("task" + i, i, false);
            // Five rows are kept, with amounts 1 to 5, and the refused save leaves no row.
            Save("refused", -5m, false);

            int all = 0;
            // The filter keeps task2 to task5, so all is 4. With 2 rows per page, page 2 holds the
            // 3rd and 4th rows, task4 and task5.
            DataTable page = CSqlServerDataQueryAcess.Instance().Run("V_Task", "Amount > 1", "TaskName, Amount", "TaskID", 2, 2, _cs, ref all);
            Assert.Equal(4, all);
            Assert.Equal(2, page.Rows.Count);
            Assert.Equal("task4", page.Rows[0]["TaskName"]);
            Assert.Equal("task5", page.Rows[1]["TaskName"]);

            // With no filter all is 5. Page 4 of size 2 would start at row 7, so it is empty, and
            // all is still updated.
            DataTable beyond = CSqlServerDataQueryAcess.Instance().Run("V_Task", "", "", "TaskID", 2, 4, _cs, ref all);
            Assert.Equal(5, all);
            Assert.Empty(beyond.Rows);
        }
    }
}
