// The PelteVio example: starts the SQL Server stand-in on the 127.0.0.1 port app.config's DataBaseServer names
// (a temporary database), loads the schema shipped with 001 through it, then calls the real classes as the web
// application does: a user logs in (CUser.Instance -> FTSP_Login), tasks are added and changed
// (CTask.Run(CPara_80004) -> FTSP_80004) and listed (CQueryPara_80011 on vs_Task, plain and paged).
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using SqlServerStandIn;

namespace PelteVioExample
{
    class Program
    {
        static int Main(string[] args)
        {
            string server = ConfigurationManager.AppSettings["DataBaseServer"];
            int port = int.Parse(server.Substring(server.IndexOf(',') + 1));
            using (TdsServer standIn = new TdsServer(port, null))
            {
                // If the port cannot be taken, the example exits with code 1 before touching the
                // database.
                try { standIn.Start(); }
                catch (Exception ex)
                {
                    Console.Error.WriteLine("cannot start the SQL Server stand-in on 127.0.0.1," + port + " (DataBaseServer in PelteVioExample.exe.config): " + ex.Message);
                    return 1;
                }
                Console.WriteLine("SQL Server stand-in on 127.0.0.1,{0}, database {1}", standIn.Port, ConfigurationManager.AppSettings["DataBaseName"]);
                try
                {
                    string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema", "PelteVio.sql");
                    Console.WriteLine("schema: {0} batches from {1}", Jobs.LoadSchema(schema), schema);

                    Jobs.AddModule("80", "任务管理", "Task/TaskList.aspx");
                    Jobs.AddUser("dispatch", "调度员", "80,", "driver");
                    CUser user = Jobs.Login("dispatch");
                    Console.WriteLine("logged in: {0} ({1}, {2}), {3} licensed module(s), {4} subordinate(s): {5}",
                        user.OpName, user.OrganizeName, user.PositionName, user.ModuleList.Count, user.Childs.Count, user.Childs.Count > 0 ? user.Childs[0] : "");

                    // The first and third tasks give an empty TaskNo and the second gives
                    // "T-0002". OutData shows the ID and TaskNo returned for each.
                    foreach (string[] task in new[] { new[] { "", "提箱到码头" }, new[] { "T-0002", "还箱" }, new[] { "", "对箱" } })
                    {
                        CRunReturn added = Jobs.AddTask(task[0], task[1], user);
                        Console.WriteLine("add task \"{0}\": success {1}, ID {2}, TaskNo {3}", task[1], added.IsSuccess, added.OutData["@ID"], added.OutData["@__TaskNo"]);
                    }
                    CRunReturn changed = Jobs.ChangeTask(2, "还箱（改到下午）", user);
                    Console.WriteLine("change task 2: success {0}, TaskNo before {1}", changed.IsSuccess, changed.OutData["@__TaskNo"]);
                    CRunReturn missing = Jobs.ChangeTask(99, "没有这个任务", user);
                    Console.WriteLine("change task 99: success {0}, message {1}", missing.IsSuccess, missing.ErrMessage);

                    Console.WriteLine("tasks:");
                    foreach (DataRow row in Jobs.ListTasks().Rows)
                        Console.WriteLine("  {0} {1} {2} {3} changes {4}", row["ID"], row["TaskNo"], row["Memo"], row["TaskExecOpCodeName"], row["ChTimes"]);
                    // Two rows a page over pages 1 and 2 shows up to four rows. count is the total
                    // across all pages.
                    for (int page = 1; page <= 2; page++)
                    {
                        int count;
                        DataTable rows = Jobs.PageTasks(2, page, out count);
                        Console.WriteLine("open tasks, newest first, page {0} (2 a page, {1} in all):", page, count);
                        foreach (DataRow row in rows.Rows)
                            Console.WriteLine("  {0} {1} {2} {3}", row["ID"], row["TaskNo"], row["Memo"], row["Executor"]);
                    }
                    return 0;
                }
                finally { SqlConnection.ClearAllPools(); }
            }
        }
    }
}
