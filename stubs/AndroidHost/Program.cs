// The host's program: `dotnet run --project stubs/AndroidHost -- --data DIR [--field FILE]` boots the app and then reads
// one command a line from standard input, printing what changed after each (see Host and the README).
using System;

namespace AndroidHost
{
	public static class Program
	{
		public static int Main (string [] args)
		{
			string data = null, field = null;
			for (int i = 0; i + 1 < args.Length; i += 2) {
				if (args [i] == "--data")
					data = args [i + 1];
				else if (args [i] == "--field")
					field = args [i + 1];
			}
			if (data == null) {
				Console.Error.WriteLine ("usage: AndroidHost --data DIR [--field FILE]");
				return 2;
			}
			var host = new Host (data, field);
			Console.WriteLine (host.Start ());
			string line;
			while ((line = Console.ReadLine ()) != null) {
				if (line.Trim () == "quit")
					break;
				var output = host.Run (line);
				if (output.Length > 0)
					Console.WriteLine (output);
			}
			// the app's process ends as the platform ends it, whatever its threads are still doing
			System.Environment.Exit (0);
			return 0;
		}
	}
}
