/*
 * xUnit tests covering AppSession's starting state and SetData. The first test checks that the
 * constructor keeps the code, the name and the very same settings object, and sets fixed defaults.
 * The second checks that SetData adopts the caller's lists and refreshes LastUpdate, while
 * Targets, ListIds and JmlInsert stay as they were.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Obsalin
{
	public class AppSessionTests
	{
		[Fact]
		public void NewSessionKeepsWilayahAndSettingsAndStartsEmpty()
		{
			AppSettings cfg = new AppSettings();
			AppSession s = new AppSession("3201", "Bogor", cfg);
			Assert.Equal("3201", s.Code);
			Assert.Equal("Bogor", s.Name);
			Assert.Same(cfg, s.Cfg);
			// The strings must start empty rather than null, and comparing them as one array
			// reports all three together.
			Assert.Equal(new[] { "", "", "" }, new[] { s.LastProcess, s.SearchKeyword, s.Category });
			Assert.Equal(10, s.TargetLimit);
			Assert.Equal(1, s.Page);
			Assert.Equal(1, s.ScrollKe);
			Assert.False(s.IsDebug || s.IsLoadImage || s.IsProcessing || s.IsStopScroll);
			Assert.Empty(s.Targets);
			Assert.Empty(s.Results);
			Assert.Empty(s.Logs);
			Assert.Empty(s.ListIds);
			Assert.Empty(s.ListIdsStr);
			Assert.Equal(new[] { 0, 0, 0 }, new[] { s.JmlInsert, s.JmlUpdate, s.JmlIgnored });
			// Only the kind is checked, so the actual start time is left free.
			Assert.Equal(DateTimeKind.Utc, s.LastUpdate.Kind);
		}

		[Fact]
		public void SetDataStoresTheGivenListsAndLeavesTheRest()
		{
			AppSession s = new AppSession("3201", "Bogor", new AppSettings());
			s.Targets.Add(new LeadTarget());
			s.ListIds.Add("7");
			s.JmlInsert = 2;
			// MinValue serves as a marker, so the later NotEqual proves SetData rewrote the
			// timestamp.
			s.LastUpdate = DateTime.MinValue;
			List<Lead> results = new List<Lead>();
			List<Log> logs = new List<Log>();
			s.SetData(results, logs);
			// Adding after SetData shows the session holds the caller's lists, not copies, so each
			// count becomes one.
			results.Add(new Lead());
			logs.Add(new Log());
			Assert.Same(results, s.Results);
			Assert.Same(logs, s.Logs);
			Assert.Single(s.Results);
			Assert.Single(s.Logs);
			Assert.NotEqual(DateTime.MinValue, s.LastUpdate);
			Assert.Single(s.Targets);
			Assert.Equal(new List<string> { "7" }, s.ListIds);
			Assert.Equal(2, s.JmlInsert);
		}
	}
}
