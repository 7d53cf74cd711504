// Stand-in for Microsoft SQL Server (see SqlServerStandIn): starts it on 127.0.0.1 from the command line.
using System;
using System.Threading;

namespace MyDMS.Stubs.SqlServer
{
	public static class Program
	{
		/// <summary>
		/// dotnet run --project stubs/SqlServer -- &lt;port&gt; &lt;script.sql&gt;...
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 1 || !int.TryParse(args[0], out int port))
			{
				Console.Error.WriteLine("usage: SqlServer <port> <script.sql>...");
				return 2;
			}
			SqlServerStandIn server = new SqlServerStandIn();
			string[] scripts = new string[args.Length - 1];
			Array.Copy(args, 1, scripts, 0, scripts.Length);
			server.Start(port, scripts);
			Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port);
			ManualResetEvent stop = new ManualResetEvent(false);
			Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
			stop.WaitOne();
			server.Stop();
			return 0;
		}
	}
}
