// Stand-in for SQL Server, which this machine cannot have: not a database server. It starts the small TDS
// server of TdsServer.cs, which hands the SQL of the FlashCard7 back end on to SQLite.
using System;
using System.IO;
using System.Threading;

namespace SqlServerStub
{
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: SqlServer.exe PORT DATABASE_FILE [SCHEMA_SCRIPT]");
                return 2;
            }
            string schema = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FlashCards7.sql");
            TdsServer server = new TdsServer(args[1], schema, int.Parse(args[0]));
            server.Start();
            Console.WriteLine("SQL Server stand-in on 127.0.0.1," + server.Port + ", database " + Path.GetFullPath(args[1]));
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
