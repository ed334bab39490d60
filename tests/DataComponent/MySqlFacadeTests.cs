using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using DataComponent.MySql;
using EvlaRa.DataLib;
using MySql.Data.MySqlClient;
using Xunit;

namespace Enterprise.Tests.DataComponentTests
{
    /// <summary>
    /// A throw-away database and user on the local MariaDB (root through its unix socket, as .ci/run
    /// starts it); the facades connect to it over 127.0.0.1:3306.
    /// </summary>
    public class MariaDbFixture : IDisposable
    {
        public readonly string Database, User, ConnectionString;

        public MariaDbFixture()
        {
            string suffix = Process.GetCurrentProcess().Id + "_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Database = "evlara_t_" + suffix;
            User = "evlara_t_" + suffix;
            string password = Guid.NewGuid().ToString("N");
            Root("CREATE DATABASE " + Database + " CHARACTER SET utf8mb4;\n" +
                 "CREATE USER '" + User + "'@'127.0.0.1' IDENTIFIED BY '" + password + "';\n" +
                 "GRANT ALL ON " + Database + ".* TO '" + User + "'@'127.0.0.1';\n" +
                 "USE " + Database + ";\n" +
                 // the schema shipped with DataComponent (RunSql, through which CMySqlDataQueryAcess.Run(sql, …) reads), as the mariadb client loads it
                 File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema", "MySql.sql")) + "\n" +
                 "CREATE TABLE items (id INT AUTO_INCREMENT PRIMARY KEY, name VARCHAR(50) NOT NULL, qty INT NOT NULL);\n" +
                 "DELIMITER //\n" +
                 "CREATE PROCEDURE save_item(IN p_name VARCHAR(50), IN p_qty INT, OUT p_id INT, OUT tradesysreturn INT)\n" +
                 "BEGIN\n" +
                 "  IF p_qty < 0 THEN SET p_id = 0; SET tradesysreturn = 2;\n" +
                 "  ELSE INSERT INTO items(name, qty) VALUES (p_name, p_qty); SET p_id = LAST_INSERT_ID(); SET tradesysreturn = 0; END IF;\n" +
                 "  SELECT id, name, qty FROM items ORDER BY id;\n" +
                 "END //\n" +
                 "DELIMITER ;\n");
            ConnectionString = "Server=127.0.0.1;Port=3306;Database=" + Database + ";Uid=" + User + ";Pwd=" + password + ";SslMode=None;CharSet=utf8mb4";
        }

        public void Root(string sql)
        {
            var psi = new ProcessStartInfo("mariadb", "-u root --batch")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            using (var p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0) throw new InvalidOperationException("mariadb: " + err);
            }
        }

        public void Dispose()
        {
            Root("DROP DATABASE IF EXISTS " + Database + ";\nDROP USER IF EXISTS '" + User + "'@'127.0.0.1';\n");
        }
    }

    public class MySqlFacadeTests : IClassFixture<MariaDbFixture>
    {
        readonly MariaDbFixture _db;

        public MySqlFacadeTests(MariaDbFixture db)
        {
            _db = db;
            _db.Root("DELETE FROM " + _db.Database + ".items;");
        }

        int Count()
        {
            return Convert.ToInt32(CMySqlDataQueryAcess.Instance().Run("select count(*) as cnt from items", _db.ConnectionString).Rows[0]["cnt"]);
        }

        [Fact]
        public void EditRunsStatementsInOneTransactionAndQueryReadsThemBack()
        {
            var sqls = new ArrayList { "insert into items(name, qty) values ('bolt', 3)", "insert into items(name, qty) values ('nut', 7)" };
            Assert.True(CMySqlDataEditAcess.Instance().Run(sqls, _db.ConnectionString));

            DataTable t = CMySqlDataQueryAcess.Instance().Run("select name, qty from items order by name", _db.ConnectionString);
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal("bolt", t.Rows[0]["name"]);
            Assert.Equal(7, Convert.ToInt32(t.Rows[1]["qty"]));
        }

        [Fact]
        public void AFailingStatementRollsBackTheWholeList()
        {
            var sqls = new ArrayList { "insert into items(name, qty) values ('bolt', 3)", "insert into no_such_table values (1)" };
            Assert.ThrowsAny<Exception>(() => CMySqlDataEditAcess.Instance().Run(sqls, _db.ConnectionString));
            Assert.Equal(0, Count());
        }

        static MySqlParameter[] SaveItemParameters(string name, int qty)
        {
            var p = new MySqlParameter[4];
            p[0] = new MySqlParameter("@p_name", MySqlDbType.VarChar) { Value = name };
            p[1] = new MySqlParameter("@p_qty", MySqlDbType.Int32) { Value = qty };
            // output values left unset, as the business code leaves them
            p[2] = new MySqlParameter("@p_id", MySqlDbType.Int32) { Direction = ParameterDirection.Output };
            p[3] = new MySqlParameter("@tradesysreturn", MySqlDbType.Int32) { Direction = ParameterDirection.Output };
            return p;
        }

        [Fact]
        public void ProcedureOutputsComeBackAndMakeTheRunReturn()
        {
            Hashtable ht = new Hashtable();
            DataTable t = CMySqlDataQueryAcess.Instance().Run("save_item", SaveItemParameters("washer", 5), _db.ConnectionString, ref ht);
            CRunReturn ok = new CRunReturn(true, "", t, ht);

            Assert.True(ok.IsSuccess);
            Assert.Single(t.Rows);
            Assert.Equal(Convert.ToInt32(t.Rows[0]["id"]), Convert.ToInt32(ht["@p_id"]));

            ht = new Hashtable();
            t = CMySqlDataQueryAcess.Instance().Run("save_item", SaveItemParameters("washer", -1), _db.ConnectionString, ref ht);
            CRunReturn refused = new CRunReturn(true, "", t, ht);

            Assert.False(refused.IsSuccess);
            Assert.Equal("2", refused.ErrMessage);
            Assert.Equal(1, Count());
        }

        [Fact]
        public void PagedQueryCountsAllRowsAndSlicesThePage()
        {
            var sqls = new ArrayList();
            for (int i = 1; i <= 5; i++) sqls.Add("insert into items(name, qty) values ('item" + i + "', " + i + ")");
            CMySqlDataEditAcess.Instance().Run(sqls, _db.ConnectionString);

            int all = 0;
            DataTable page2 = CMySqlDataQueryAcess.Instance().Run("name, qty", "qty", "select * from items where qty > 0", 2, 2, _db.ConnectionString, ref all);
            Assert.Equal(5, all);
            Assert.Equal(new[] { "item3", "item4" }, new[] { page2.Rows[0]["name"], page2.Rows[1]["name"] });

            DataTable page3 = CMySqlDataQueryAcess.Instance().Run("name, qty", "qty", "select * from items where qty > 0", 2, 3, _db.ConnectionString, ref all);
            Assert.Single(page3.Rows);
            Assert.Equal("item5", page3.Rows[0]["name"]);
        }
    }
}
