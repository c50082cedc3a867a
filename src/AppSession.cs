/*
 * Holds mutable run state that callers read and change directly through public properties, with no
 * checks of its own. The constructor leaves every list empty but non-null and every counter at
 * zero. SetData later swaps in new lead and log lists.
 */
using System;
using System.Collections.Generic;

namespace Obsalin
{
    public class AppSession
    {
        public string Code { get; set; }        // wilayah code

        public string Name { get; set; }        // wilayah name

        public string LastProcess { get; set; }

        public string SearchKeyword { get; set; }

        public string Category { get; set; }   // kosongi jika tidak perlu filter category

        public int TargetLimit { get; set; }

        public bool IsDebug { get; set; }

        public bool IsLoadImage { get; set; }

        public int Page { get; set; }

        public int ScrollKe { get; set; }

        public bool IsProcessing { get; set; }

        public bool IsStopScroll { get; set; }

        public AppSettings Cfg { get; set; }

        public List<LeadTarget> Targets { get; set; }     // Daftar target

        public List<Lead> Results { get; set; }           // Hasil ditemukan

        public List<Log> Logs { get; set; }               // Aktivitas

        public List<string> ListIds { get; set; }

        public List<string> ListIdsStr { get; set; }

        public int JmlInsert { get; set; }

        public int JmlUpdate { get; set; }

        public int JmlIgnored { get; set; }

        public DateTime LastUpdate { get; set; }

        /// <summary>
        /// Only the code, name and settings come from the caller. Lists start empty, so callers can
        /// append without null checks.
        /// </summary>
        public AppSession(string code, string name, AppSettings cfg)
        {
            this.Code = code;
            this.Name = name;
            this.LastProcess = "";
            this.SearchKeyword = "";
            this.Category = "";
            this.TargetLimit = 10;
            this.IsDebug = false;
            this.IsLoadImage = false;
            // Page and ScrollKe both count from 1, not 0.
            this.Page = 1;
            this.ScrollKe = 1;
            this.IsProcessing = false;
            this.IsStopScroll = false;
            this.Cfg = cfg;
            this.Targets = new List<LeadTarget>();
            this.Results = new List<Lead>();
            this.Logs = new List<Log>();
            this.ListIds = new List<string>();
            this.ListIdsStr = new List<string>();
            this.JmlInsert = 0;
            this.JmlUpdate = 0;
            this.JmlIgnored = 0;
            // LastUpdate is kept in UTC, so any display in local time must convert it.
            this.LastUpdate = DateTime.UtcNow;
        }

        /// <summary>
        /// Stores the given list references as they are, without copying. Later changes to those
        /// lists show up in the session. Targets, ListIds and the counters stay untouched.
        /// </summary>
        public void SetData(List<Lead> results, List<Log> logs)
        {
            this.Results = results;
            this.Logs = logs;
            this.LastUpdate = DateTime.UtcNow;
        }
    }
}
