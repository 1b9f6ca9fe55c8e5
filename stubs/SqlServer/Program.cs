// A stand-in for SQL Server: a TDS server that hands the SQL to PostgreSQL.
// Start: SqlServer <tdsPort> "<Npgsql connection string>" <schema.sql> [data.sql]
// It makes the PostgreSQL database "getapplication" afresh, runs the two files, listens on
// 127.0.0.1:<tdsPort> and prints "ready". Each SQL Server database is a schema of that database.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Npgsql;

namespace SqlServerStandIn
{
    static class Program
    {
        public static string PgConnectionString;

        static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: SqlServer <tdsPort> <npgsql connection string> <schema.sql> [data.sql]");
                return 2;
            }
            var admin = new NpgsqlConnectionStringBuilder(args[1]) { Database = "postgres", Pooling = false };
            using (var conn = new NpgsqlConnection(admin.ConnectionString))
            {
                conn.Open();
                // Each start drops and rebuilds the database, so nothing written in an earlier run
                // survives. A SQL Server database would keep its data.
                Exec(conn, "DROP DATABASE IF EXISTS getapplication WITH (FORCE)");
                Exec(conn, "CREATE DATABASE getapplication");
            }
            PgConnectionString = new NpgsqlConnectionStringBuilder(args[1]) { Database = "getapplication" }.ConnectionString;

            string schema = File.ReadAllText(args[2]);
            TSql.LearnNames(schema);
            using (var conn = new NpgsqlConnection(PgConnectionString))
            {
                conn.Open();
                for (int i = 2; i < args.Length; i++)
                {
                    foreach (string stmt in TSql.Split(File.ReadAllText(args[i])))
                    {
                        // SET statements in the script files are skipped here, where SQL Server
                        // would apply them.
                        if (TSql.IsSet(stmt, out _, out _)) continue;
                        try
                        {
                            Exec(conn, TSql.Translate(stmt));
                        }
                        catch (PostgresException ex)
                        {
                            Console.Error.WriteLine(args[i] + ": " + ex.MessageText + "\n  in: " + stmt);
                            return 1;
                        }
                    }
                }
            }

            var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
            listener.Start();
            Console.WriteLine("ready");
            Console.Out.Flush();
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                Task.Factory.StartNew(() => new Session(client).Run(), TaskCreationOptions.LongRunning);
            }
        }

        static void Exec(NpgsqlConnection conn, string sql)
        {
            using (var cmd = new NpgsqlCommand(sql, conn)) cmd.ExecuteNonQuery();
        }
    }
}
