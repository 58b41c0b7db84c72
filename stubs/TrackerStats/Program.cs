// A stand-in for the filter's stats service: a console host that publishes one TrackerStats
// over HTTP remoting and is fed from its standard input.
//
// Usage: mono TrackerStats.exe [port]   (port defaults to 8097)
// Each input line that is a counter's index (1-7 or 9-13) counts one on that counter; any other
// non-empty line joins the traffic log as it is ("text|type", type 1-5).
namespace SMTPTracker
{
	using System;
	using System.Collections;
	using System.Runtime.Remoting;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Channels.Http;

	public class Program
	{
		public static void Main(string[] args)
		{
			int port = 8097;
			if (args.Length > 0) { port = Int32.Parse(args[0]); }

			TrackerStats stats = new TrackerStats();
			stats.SetDateStart(0, DateTime.Now);
			stats.SetDateStart(8, DateTime.Now);

			// The page talks SOAP; the date sink sits in front of the SOAP formatter (see SoapDateSink.cs).
			IDictionary properties = new Hashtable();
			properties["port"] = port;
			SoapDateSinkProvider serverSinks = new SoapDateSinkProvider();
			serverSinks.Next = new SoapServerFormatterSinkProvider();
			ChannelServices.RegisterChannel(new HttpChannel(properties, null, serverSinks), false);
			RemotingServices.Marshal(stats, "TrackerStats");
			Console.WriteLine("TrackerStats listening on port " + port);

			string line;
			while ((line = Console.ReadLine()) != null)
			{
				int index;
				if (Int32.TryParse(line, out index) && ((index >= 1 && index <= 7) || (index >= 9 && index <= 13)))
				{
					stats.IncIntProp(index);
				}
				else if (line.Length > 0)
				{
					stats.AddScreenLog(line);
				}
			}
		}
	}
}
