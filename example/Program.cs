using System;
using System.Collections.Generic;

namespace Obsalin
{
	public class Program
	{
		public static void Main(string[] args)
		{
			AppSession session = new AppSession(args[0], args[1], new AppSettings());
			Console.WriteLine($"Code: {session.Code}, Name: {session.Name}, Page: {session.Page}, TargetLimit: {session.TargetLimit}");
			Console.WriteLine($"IntervalListMin: {session.Cfg.IntervalListMin}, IntervalListMax: {session.Cfg.IntervalListMax}");
			Print(session);
			session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
			Print(session);
		}

		private static void Print(AppSession session)
		{
			Console.WriteLine($"Targets: {session.Targets.Count}, Results: {session.Results.Count}, Logs: {session.Logs.Count}, LastUpdate: {session.LastUpdate:O}");
		}
	}
}
