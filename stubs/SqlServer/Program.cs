// Stand-in for SQL Server written for this project: a TDS server on 127.0.0.1 that runs the project's T-SQL on SQLite.
// Usage: dotnet SqlServer.dll --port N --db path/to/file.sqlite --scripts path/to/Database [--trace]
// On first start (no db file) it runs every Database/*.sql in name order, split into batches at lines holding only GO.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace SqlServerStandIn
{
    static class Program
    {
        static int Main(string[] args)
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            int port = 1433;
            string db = "AppDB.sqlite", scripts = "Database";
            for (int i = 0; i < args.Length; i++)
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[++i]); break;
                    case "--db": db = args[++i]; break;
                    case "--scripts": scripts = args[++i]; break;
                    case "--trace": Session.Trace = true; break;
                    default: Console.Error.WriteLine("usage: SqlServer --port N --db file.sqlite --scripts Database [--trace]"); return 2;
                }
            Engine engine;
            try { engine = new Engine(db, scripts); }
            catch (Exception e) { Console.Error.WriteLine("database creation failed: " + e.Message); return 1; }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                var client = listener.AcceptTcpClient();
                client.NoDelay = true;
                new Thread(new Session(client, engine).Run) { IsBackground = true }.Start();
            }
        }
    }
}
