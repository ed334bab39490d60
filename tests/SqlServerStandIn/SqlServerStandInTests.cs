// Tests of the stand-in for SQL Server (stubs/SqlServerStandIn), through Mono's System.Data.SqlClient.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using SqlServerStandIn;
using Xunit;

namespace Enterprise.Tests.SqlServerStandIn
{
    public class SqlServerStandInTests : IDisposable
    {
        readonly TdsServer _server;
        readonly string _connectionString;

        const string Schema = @"create table T_Task (TaskID int identity(1,1) primary key, TaskName varchar(50) not null,
            Amount decimal(18,2) null, CreateDate datetime default (getdate()), IsDone bit not null default 0, Note nvarchar(max) null)";

        const string AddTask = @"CREATE PROCEDURE [dbo].[FTSP_AddTask]
    @TaskName varchar(50),
    @Amount decimal(18,2) = 0,
    @TaskID int OUTPUT,
    @Message varchar(200) = '' OUTPUT
AS
BEGIN
    SET NOCOUNT ON
    DECLARE @n int
    SELECT @n = count(*) FROM T_Task WITH (NOLOCK) WHERE TaskName = @TaskName
    IF @n > 0
    BEGIN
        SET @Message = 'task ' + @TaskName + ' exists'
        RETURN 1
    END
    ELSE IF @Amount < 0
        RAISERROR('amount %d below zero', 16, 1, @Amount)
    INSERT INTO T_Task (TaskName, Amount) VALUES (@TaskName, @Amount)
    SET @TaskID = SCOPE_IDENTITY()
    SET @Message = 'added ' + isnull(@TaskName, '?')
    SELECT TaskID, TaskName, Amount, CreateDate, IsDone FROM T_Task WHERE TaskID = @TaskID
    RETURN 0
END";

        public SqlServerStandInTests()
        {
            _server = new TdsServer(0, null);
            _server.Start();
            // in the form CEnvironment.CurrentConnectionStr builds it, DataBaseServer set to 127.0.0.1,<port>
            _connectionString = "server=127.0.0.1," + _server.Port + ";database=PelteVio;uid=DB_USER_PLACEHOLDER;pwd=DB_PASSWORD_PLACEHOLDER;Connect Timeout=1200000";
            Batch(Schema);
            Batch("create view V_Task as select TaskID, TaskName, Amount, IsDone from T_Task");
            Batch(AddTask);
        }

        public void Dispose()
        {
            SqlConnection.ClearAllPools();
            _server.Dispose();
        }

        int Batch(string sql)
        {
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteNonQuery();
            }
        }

        object Scalar(string sql)
        {
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        static SqlCommand AddTaskCommand(SqlConnection c, SqlTransaction t, string name, decimal amount)
        {
            SqlCommand cmd = new SqlCommand("FTSP_AddTask", c, t) { CommandType = CommandType.StoredProcedure };
            cmd.Parameters.Add("@tradesysreturn", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
            cmd.Parameters.Add("@TaskName", SqlDbType.VarChar, 50).Value = name;
            cmd.Parameters.Add("@Amount", SqlDbType.Decimal).Value = amount;
            cmd.Parameters.Add("@TaskID", SqlDbType.Int).Direction = ParameterDirection.Output;
            SqlParameter message = cmd.Parameters.Add("@Message", SqlDbType.VarChar, 8000);
            message.Direction = ParameterDirection.InputOutput;
            message.Value = "";
            return cmd;
        }

        [Fact]
        public void ProcedureCallReturnsItsRowsOutputsAndReturnValue()
        {
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                SqlCommand cmd = AddTaskCommand(c, t, "写报告", 12.345m);
                DataSet ds = new DataSet();
                new SqlDataAdapter(cmd).Fill(ds, "targetsource");
                t.Commit();

                Assert.Equal(0, cmd.Parameters["@tradesysreturn"].Value);
                Assert.Equal(1, cmd.Parameters["@TaskID"].Value);
                Assert.Equal("added 写报告", cmd.Parameters["@Message"].Value);
                DataTable table = ds.Tables["targetsource"];
                Assert.Single(table.Rows);
                Assert.Equal(typeof(int), table.Columns["TaskID"].DataType);
                Assert.Equal(typeof(decimal), table.Columns["Amount"].DataType);
                Assert.Equal(typeof(DateTime), table.Columns["CreateDate"].DataType);
                Assert.Equal(typeof(bool), table.Columns["IsDone"].DataType);
                Assert.Equal("写报告", table.Rows[0]["TaskName"]);
                Assert.Equal(12.35m, table.Rows[0]["Amount"]);
                Assert.True(Math.Abs(((DateTime)table.Rows[0]["CreateDate"] - DateTime.Now).TotalMinutes) < 5);

                // a second call with the same name takes the procedure's other branch
                cmd = AddTaskCommand(c, null, "写报告", 1m);
                cmd.ExecuteNonQuery();
                Assert.Equal(1, cmd.Parameters["@tradesysreturn"].Value);
                Assert.Equal("task 写报告 exists", cmd.Parameters["@Message"].Value);
            }
            Assert.Equal(1, Scalar("select count(*) from [V_Task]"));
        }

        [Fact]
        public void RolledBackTransactionLeavesNoRow()
        {
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                AddTaskCommand(c, t, "dropped", 1m).ExecuteNonQuery();
                SqlCommand insert = new SqlCommand("insert into T_Task (TaskName) values (@name)", c, t);
                insert.Parameters.AddWithValue("@name", "dropped too");
                Assert.Equal(1, insert.ExecuteNonQuery());
                t.Rollback();
            }
            Assert.Equal(0, Scalar("select count(*) from T_Task"));

            // a procedure rolling back its own transaction ends the caller's too, as SQL Server's does
            Batch("create procedure FTSP_Undo as begin tran insert into T_Task (TaskName) values ('x') rollback tran return 5");
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                SqlTransaction t = c.BeginTransaction();
                SqlCommand cmd = new SqlCommand("FTSP_Undo", c, t) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@r", SqlDbType.Int).Direction = ParameterDirection.ReturnValue;
                cmd.ExecuteNonQuery();
                Assert.Equal(5, cmd.Parameters["@r"].Value);
                Assert.Null(t.Connection);
            }
            Assert.Equal(0, Scalar("select count(*) from T_Task"));
        }

        [Fact]
        public void ExecuteSqlBindsParameters()
        {
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                SqlCommand insert = new SqlCommand("insert into T_Task (TaskName, Amount, Note) values (@name, @amount, @note); set @id = @@IDENTITY", c);
                insert.Parameters.Add("@name", SqlDbType.NVarChar, 50).Value = "it's mine";
                insert.Parameters.Add("@amount", SqlDbType.Float).Value = 2.5;
                insert.Parameters.Add("@note", SqlDbType.NText).Value = new string('x', 9000);
                insert.Parameters.Add("@id", SqlDbType.BigInt).Direction = ParameterDirection.Output;
                Assert.Equal(1, insert.ExecuteNonQuery());
                Assert.Equal(1L, insert.Parameters["@id"].Value);

                SqlCommand select = new SqlCommand("select TaskName, Amount, len(Note) as NoteLength, Note from T_Task where TaskName = @name and CreateDate <= @now", c);
                select.Parameters.AddWithValue("@name", "IT'S MINE");
                select.Parameters.AddWithValue("@now", DateTime.Now.AddMinutes(1));
                DataTable table = new DataTable();
                new SqlDataAdapter(select).Fill(table);
                Assert.Single(table.Rows);
                Assert.Equal("it's mine", table.Rows[0]["TaskName"]);
                Assert.Equal(2.5m, table.Rows[0]["Amount"]);
                Assert.Equal(9000, table.Rows[0]["NoteLength"]);
                Assert.Equal(9000, ((string)table.Rows[0]["Note"]).Length);
            }
        }

        [Fact]
        public void SchemaQualifiedNamesReachTheObjects()
        {
            Batch("create table csidbo.T_Module (ModuleID varchar(10), ModuleName varchar(50))");
            Batch("create unique index IX_Module on csidbo.T_Module (ModuleID)");
            Batch("insert into [csidbo].[T_Module] values ('80001', 'Task')");
            Batch("create view [csidbo].v_SysModule as select ModuleID, ModuleName from PelteVio.csidbo.T_Module");
            Batch("update csidbo.T_Module set ModuleName = 'Tasks' where csidbo.T_Module.ModuleID = '80001'");
            Assert.Equal("Tasks", Scalar("select csidbo.v_SysModule.ModuleName from csidbo.v_SysModule, PelteVio..T_Module t where t.ModuleID = csidbo.v_SysModule.ModuleID"));

            // as CDataCache asks whether a dictionary table or view exists
            Func<string, DataTable> exists = name =>
            {
                DataTable table = new DataTable();
                new SqlDataAdapter("select * from dbo.sysobjects with (nolock) where id = object_id(N'[csidbo].[" + name + "]') and (OBJECTPROPERTY(id, N'IsUserTable')=1 or OBJECTPROPERTY(id, N'IsView') = 1)", _connectionString).Fill(table);
                return table;
            };
            Assert.Equal("v_SysModule", exists("v_SysModule").Rows[0]["name"]);
            Assert.Equal("T_Module", exists("T_Module").Rows[0]["name"]);
            Assert.Equal(0, exists("FTSP_AddTask").Rows.Count);
            Assert.Equal(0, exists("T_None").Rows.Count);
        }

        [Fact]
        public void ErrorsComeBackAsSqlExceptions()
        {
            using (SqlConnection c = new SqlConnection(_connectionString))
            {
                c.Open();
                SqlException e = Assert.Throws<SqlException>(() => new SqlCommand("FTSP_Missing", c) { CommandType = CommandType.StoredProcedure }.ExecuteNonQuery());
                Assert.Equal(2812, e.Number);
                Assert.Equal("Could not find stored procedure 'FTSP_Missing'.", e.Errors[0].Message);

                e = Assert.Throws<SqlException>(() => AddTaskCommand(c, null, "negative", -3m).ExecuteNonQuery());
                Assert.Equal("amount -3 below zero", e.Errors[0].Message);
                Assert.Equal(16, e.Class);

                e = Assert.Throws<SqlException>(() => new SqlCommand("insert into T_Task (TaskID, TaskName) values (1, 'a'), (1, 'b')", c).ExecuteNonQuery());
                Assert.Equal(2627, e.Number);
                e = Assert.Throws<SqlException>(() => new SqlCommand("select * from T_Nothing", c).ExecuteReader());
                Assert.Equal(208, e.Number);

                SqlCommand missing = new SqlCommand("FTSP_AddTask", c) { CommandType = CommandType.StoredProcedure };
                missing.Parameters.AddWithValue("@Amount", 1);
                e = Assert.Throws<SqlException>(() => missing.ExecuteNonQuery());
                Assert.Equal(201, e.Number);

                // the connection stays usable after the errors
                Assert.Equal(1, new SqlCommand("select count(*) from T_Task", c).ExecuteScalar());
            }
        }

        [Fact]
        public void ProgramServesTheDatabaseFileAndKeepsTheProcedures()
        {
            string dir = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "db.sqlite");
            try
            {
                for (int round = 0; round < 2; round++)
                {
                    TcpListener free = new TcpListener(IPAddress.Loopback, 0);
                    free.Start();
                    int port = ((IPEndPoint)free.LocalEndpoint).Port;
                    free.Stop();
                    string exe = typeof(TdsServer).Assembly.Location;
                    Process p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port + " \"" + file + "\"") { UseShellExecute = false, RedirectStandardOutput = true });
                    try
                    {
                        Assert.Contains("listening", p.StandardOutput.ReadLine());
                        using (SqlConnection c = new SqlConnection("Data Source=127.0.0.1," + port + ";Initial Catalog=PelteVio;User ID=sa;Password=sa;Pooling=false"))
                        {
                            c.Open();
                            if (round == 0) new SqlCommand("create procedure FTSP_Twice @v int as select @v * 2 as v", c).ExecuteNonQuery();
                            SqlCommand cmd = new SqlCommand("FTSP_Twice", c) { CommandType = CommandType.StoredProcedure };
                            cmd.Parameters.AddWithValue("@v", 21);
                            Assert.Equal(42, cmd.ExecuteScalar());
                        }
                    }
                    finally
                    {
                        p.Kill();
                        p.WaitForExit();
                    }
                }
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
