// A stand-in for the filter's stats service: the remote object the "Service / Online Stats"
// page reads its counters, start times and traffic log from.
namespace SMTPTracker
{
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Counters, stage start times and the traffic log, read over remoting. Index 0 and 8 are the
	/// start times of the BeforeArrival and OnArrival stages; 1-7 and 9-13 are their counters.
	/// </summary>
	public class TrackerStats : MarshalByRefObject
	{
		private object		sync		=	new object();
		private uint[]		counters	=	new uint[14];
		private DateTime[]	dateStart	=	new DateTime[14];
		private List<string>	screenLog	=	new List<string>();
		private bool		logUpdated	=	false;

		// Lives as long as its host.
		public override object InitializeLifetimeService()
		{
			return null;
		}

		public uint GetIntProp(int index)
		{
			lock (sync) { return counters[index]; }
		}

		public DateTime GetDateStart(int index)
		{
			lock (sync) { return dateStart[index]; }
		}

		public bool ScreenLogUpdated()
		{
			lock (sync) { return logUpdated; }
		}

		public void SetScreenLogUpdated(bool updated)
		{
			lock (sync) { logUpdated = updated; }
		}

		// Fetching the log clears the updated flag.
		public string[] GetScreenLog()
		{
			lock (sync)
			{
				logUpdated = false;
				return screenLog.ToArray();
			}
		}

		public void ResetScreenLog()
		{
			lock (sync)
			{
				screenLog.Clear();
				logUpdated = true;
			}
		}

		// For the host.
		public void IncIntProp(int index)
		{
			lock (sync) { counters[index]++; }
		}

		public void SetDateStart(int index, DateTime date)
		{
			lock (sync) { dateStart[index] = date; }
		}

		// The line is "text|type"; type 1-5 picks its colour on the page.
		public void AddScreenLog(string line)
		{
			lock (sync)
			{
				screenLog.Add(line);
				logUpdated = true;
			}
		}
	}
}
