// The web application's part of the PelteVio jobs: the schema loaded through SQL Server (here its stand-in),
// tasks added and changed through CTask.Run(CPara_80004), listed through CQueryPara_80011, a user logged in
// through CUser.Instance. The database is the one CEnvironment's DataBaseServer / DataBaseName name.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using DataComponent.SqlServer;
using EvlaRa.DataLib;
using EvlaRa.WebAppPlat;
using PelteVio.Task;

namespace PelteVioExample
{
    public static class Jobs
    {
        /// <summary>Runs the schema file's batches (separated by GO lines) on the database; returns how many ran.</summary>
        public static int LoadSchema(string v_file)
        {
            List<string> batches = new List<string>();
            StringBuilder batch = new StringBuilder();
            foreach (string line in File.ReadAllLines(v_file))
            {
                if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase))
                {
                    batches.Add(batch.ToString());
                    batch.Length = 0;
                }
                else batch.AppendLine(line);
            }
            batches.Add(batch.ToString());
            int count = 0;
            foreach (string sql in batches)
            {
                if (sql.Trim() == "") continue;
                CSqlServerDataEditAcess.Instance().Run(sql, CEnvironment.Instance().CurrentConnectionStr);
                count++;
            }
            return count;
        }

        /// <summary>A user row (and its module) for FTSP_Login; subordinates' rows under it for FTSP_LoginChild.</summary>
        public static void AddUser(string v_opcode, string v_name, string v_modules, params string[] v_childs)
        {
            string cs = CEnvironment.Instance().CurrentConnectionStr;
            string insert = "insert into T_User (OpCode, OpName, OpEname, ManageType, Manpurmodal, Modules, OrganizeId, OrganizeName, Path, Position, PositionName) " +
                "values (@OpCode, @OpName, @OpCode, '0', '0', @Modules, '1', @Organize, '', '1', @Position)";
            CSqlServerDataEditAcess.Instance().Run(insert, cs, new[] { new SqlParameter("@OpCode", v_opcode), new SqlParameter("@OpName", v_name),
                new SqlParameter("@Modules", v_modules), new SqlParameter("@Organize", "箱管中心"), new SqlParameter("@Position", "调度") });
            foreach (string child in v_childs)
            {
                CSqlServerDataEditAcess.Instance().Run(insert, cs, new[] { new SqlParameter("@OpCode", child), new SqlParameter("@OpName", child),
                    new SqlParameter("@Modules", v_modules), new SqlParameter("@Organize", "箱管中心"), new SqlParameter("@Position", "司机") });
                CSqlServerDataEditAcess.Instance().Run("insert into T_UserChild (ManagerID, ChildID) select m.ID, c.ID from T_User m, T_User c where m.OpCode = @m and c.OpCode = @c",
                    cs, new[] { new SqlParameter("@m", v_opcode), new SqlParameter("@c", child) });
            }
        }

        public static void AddModule(string v_id, string v_name, string v_url)
        {
            CSqlServerDataEditAcess.Instance().Run("insert into T_Module (ModuleID, ModuleName, URL, PowerType) values (@id, @name, @url, 1)",
                CEnvironment.Instance().CurrentConnectionStr, new[] { new SqlParameter("@id", v_id), new SqlParameter("@name", v_name), new SqlParameter("@url", v_url) });
        }

        /// <summary>The user logging in, with the modules the licence gives (CEnvironment.AllModules).</summary>
        public static CUser Login(string v_opcode)
        {
            return CUser.Instance(v_opcode, CEnvironment.Instance().AllModules);
        }

        /// <summary>The parameters of FTSP_80004: EditMode 1 adds the task, 2 changes task v_id.</summary>
        public static CPara_80004 Task(int v_editmode, int v_id, string v_taskno, string v_memo, CUser v_user)
        {
            CPara_80004 para = CPara_80004.Instance();
            para.EditMode = v_editmode;
            para.ID = v_id;
            para.TaskNo = v_taskno;
            para.TaskType = 1;
            para.Memo = v_memo;
            para.OpCode = v_user.OpCode;
            para.OpCodeName = v_user.OpName;
            para.TaskExecOpCode = v_user.OpCode;
            para.OrderDate = DateTime.Today.ToString("yyyy-MM-dd");
            para.RequestFinishDate = DateTime.Today.AddDays(7).ToString("yyyy-MM-dd");
            para.CreateTime = "";
            para.EditTime = "";
            para.ExecTime = "";
            return para;
        }

        public static CRunReturn AddTask(string v_taskno, string v_memo, CUser v_user)
        {
            return new CTask().Run(Task(1, 0, v_taskno, v_memo, v_user));
        }

        public static CRunReturn ChangeTask(int v_id, string v_memo, CUser v_user)
        {
            return new CTask().Run(Task(2, v_id, "", v_memo, v_user));
        }

        /// <summary>Every task (vs_Task), in ID order.</summary>
        public static DataTable ListTasks()
        {
            return CQueryPara_80011.Instance().Query(" order by ID");
        }

        /// <summary>One page of the open tasks (status N), newest first, with a few columns under their captions.</summary>
        public static DataTable PageTasks(int v_pagesize, int v_pageindex, out int o_count)
        {
            CQueryPara_80011 query = CQueryPara_80011.Instance();
            query.Add(CQueryPara_80011.ID, "ID");
            query.Add(CQueryPara_80011.TaskNo, "TaskNo");
            query.Add(CQueryPara_80011.Memo, "Memo");
            query.Add(CQueryPara_80011.TaskExecOpCodeName, "Executor");
            query.Add(CQueryPara_80011.Status, "'N'", OperationMark.等于);
            return query.Query(v_pagesize, v_pageindex, "ID", OrderDirection.desc, out o_count);
        }
    }
}
