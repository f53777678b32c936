// Stand-in for SQL Server (the store's local database) for the store-transfer module, over SQLite.
// A TDS 7.4 listener on 127.0.0.1 (see TdsSession.cs) that runs every statement it receives on a SQLite file
// through Microsoft.Data.Sqlite. Usage: SqlServer <port> <sqlite-db-file> <path to src/schema.sql>
// A missing database file is created from schema.sql and then seed.sql (beside this assembly).
using System.Net;
using System.Net.Sockets;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 3 || !int.TryParse(args[0], out int port))
        {
            Console.Error.WriteLine("usage: SqlServer <port> <sqlite-db-file> <path to src/schema.sql>");
            return 2;
        }
        string file = Path.GetFullPath(args[1]);
        string cs = new SqliteConnectionStringBuilder { DataSource = file, Pooling = false, DefaultTimeout = 30 }.ToString();
        if (!File.Exists(file))
        {
            try
            {
                using var conn = new SqliteConnection(cs);
                conn.Open();
                using var tx = conn.BeginTransaction();
                foreach (var script in new[] { args[2], Path.Combine(AppContext.BaseDirectory, "seed.sql") })
                {
                    using var cmd = conn.CreateCommand();
                    cmd.Transaction = tx;
                    cmd.CommandText = File.ReadAllText(script);
                    cmd.ExecuteNonQuery();
                }
                tx.Commit();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("SqlServer: cannot create " + file + ": " + e.Message);
                File.Delete(file);
                return 1;
            }
        }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SqlServer listening on 127.0.0.1:{port}");
        Console.Out.Flush();
        int spid = 51;
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new TdsSession(client, cs, spid++);
            new Thread(session.Run) { IsBackground = true }.Start();
        }
    }
}
