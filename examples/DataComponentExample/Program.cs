using System;
using System.Collections;
using System.Data;
using DataComponent.MySql;
using MySql.Data.MySqlClient;

// Example: the MySQL side of 002 DataComponent, on a MariaDB database loaded from DataComponent/schema/MySql.sql
// (its RunSql procedure carries CMySqlDataQueryAcess.Run(sql)). A statement list through CMySqlDataEditAcess makes
// the example's table and procedure and adds rows; then a procedure with output values and a paged query through
// CMySqlDataQueryAcess. Each prints what comes back.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: DataComponentExample.exe \"Server=127.0.0.1;Port=3306;Database=…;Uid=…;Pwd=…;SslMode=None\"");
            return 1;
        }
        string cs = args[0];

        // the statement list, run in one transaction (MySQL commits the drops and creates at once)
        var sqls = new ArrayList
        {
            "drop procedure if exists add_part",
            "drop table if exists parts",
            "create table parts (id int auto_increment primary key, name varchar(50) not null, qty int not null)",
            "create procedure add_part(in p_name varchar(50), in p_qty int, out p_id int, out p_count int) " +
                "begin insert into parts(name, qty) values (p_name, p_qty); set p_id = last_insert_id(); " +
                "select count(*) into p_count from parts; select id, name, qty from parts where id = p_id; end",
            "insert into parts(name, qty) values ('bolt', 3), ('nut', 7), ('screw', 12), ('rivet', 20)"
        };
        Console.WriteLine("statement list: {0}", CMySqlDataEditAcess.Instance().Run(sqls, cs));
        Print(CMySqlDataQueryAcess.Instance().Run("select id, name, qty from parts order by id", cs));

        // the procedure: the output values come back in the Hashtable, under the parameters' names
        var p = new MySqlParameter[4];
        p[0] = new MySqlParameter("@p_name", MySqlDbType.VarChar) { Value = "washer" };
        p[1] = new MySqlParameter("@p_qty", MySqlDbType.Int32) { Value = 5 };
        p[2] = new MySqlParameter("@p_id", MySqlDbType.Int32) { Direction = ParameterDirection.Output };
        p[3] = new MySqlParameter("@p_count", MySqlDbType.Int32) { Direction = ParameterDirection.Output };
        Hashtable outputs = new Hashtable();
        DataTable added = CMySqlDataQueryAcess.Instance().Run("add_part", p, cs, ref outputs);
        Console.WriteLine("add_part: p_id {0}, p_count {1}", outputs["@p_id"], outputs["@p_count"]);
        Print(added);

        // the paged query: page 2, two rows a page, in qty order
        int all = 0;
        DataTable page = CMySqlDataQueryAcess.Instance().Run("name, qty", "qty", "select * from parts", 2, 2, cs, ref all);
        Console.WriteLine("page 2 of {0} rows:", all);
        Print(page);
        return 0;
    }

    static void Print(DataTable v_table)
    {
        foreach (DataRow row in v_table.Rows)
            Console.WriteLine("  " + string.Join("\t", row.ItemArray));
    }
}
