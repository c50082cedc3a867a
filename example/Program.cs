/*
 * Console demo that builds a session from the first two arguments, prints its settings and list
 * counts before and after SetData, and, given a third argument, reads a JSON file and prints the
 * user found under its data field.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Obsalin
{
	public class Program
	{
		public static void Main(string[] args)
		{
			// Needs at least two arguments; with fewer, indexing args throws before anything
			// prints.
			AppSession session = new AppSession(args[0], args[1], new AppSettings());
			Console.WriteLine($"Code: {session.Code}, Name: {session.Name}, Page: {session.Page}, TargetLimit: {session.TargetLimit}");
			Console.WriteLine($"IntervalListMin: {session.Cfg.IntervalListMin}, IntervalListMax: {session.Cfg.IntervalListMax}");
			Print(session);
			session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
			Print(session);
			if (args.Length < 3)
			{
				return;
			}
			MyrealtyUserData user = JsonSerializer.Deserialize<MyrealtyUser>(File.ReadAllText(args[2])).data;
			Console.WriteLine($"User id: {user.id}, name: {user.name}, phone: {user.phone}, has_phone: {user.has_phone}, images: {user.images.Length}");
		}

		private static void Print(AppSession session)
		{
			Console.WriteLine($"Targets: {session.Targets.Count}, Results: {session.Results.Count}, Logs: {session.Logs.Count}, LastUpdate: {session.LastUpdate:O}");
		}
	}
}
