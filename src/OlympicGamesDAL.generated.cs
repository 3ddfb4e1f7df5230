/*
 * Static read-only queries over an OlympicGames context feed the charts: medal tallies by country,
 * sport, year and athlete, plus athlete rankings and times. Each public method opens its own
 * context, pulls Result rows (mostly only those with a medal) and drops repeats through
 * GetUniqueMedalKey. Several rows for the same game, country, event and medal therefore count as
 * one medal. A sport row with no Category is a top-level sport. Several methods build an
 * id-to-name map of these and find a result's top-level sport name through SportObject.Category.
 * The only shared state is the two readonly id arrays, read by GetTopResults and ParseResult.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Telerik.OpenAccess;
using System.Web;
using System.Text.RegularExpressions;
using Telerik.OpenAccess.Data;
using System.Data.Common;
using Telerik.OpenAccess.Metadata;
using System.Linq.Expressions;
namespace OlympicGames.DAL
{
	public class OlympicGamesDAL
	{
		private static string GetUniqueMedalKey(Result result)
		{
			// The key is game, country, event and medal joined in that order with a dash between
			// them, so different tuples give different keys. A result with no medal throws here,
			// so callers filter on Medal.HasValue first.
			return (result.Game).ToString() + "-" + (result.Country).ToString() + "-" + (result.Event).ToString() + "-" + (result.Medal).Value.ToString();
		}

		/// <summary>
		/// Returns one pivot item per unique medal that passes every filter. An empty countryIds or
		/// sportIds set turns off that filter. sportIds is matched against the parent sport id
		/// (Category), not the event's own sport id. A games type other than All keeps games whose
		/// Name contains the enum member's name. Year bounds are inclusive.
		/// </summary>
		public static List<PivotGridResultItem> GetResultData(HashSet<int> countryIds,
																HashSet<int> sportIds,
																GamesType gamesType,
																int startYear,
                                                                int endYear)
		{
			List<PivotGridResultItem> results = new List<PivotGridResultItem>();
			OlympicGames context = new OlympicGames();

            IQueryable<Sport> sports = context.Sports.Where(s => !s.Category.HasValue);

            Dictionary<int, string> sportList = new Dictionary<int, string>();
            // Holds only top-level sports, keyed by id. A result's sport is a discipline whose
            // Category is one of these ids, so its display name comes from here.
            foreach (var sport in context.Sports.Where(s => !s.Category.HasValue))
            {
                sportList.Add(sport.Id, sport.Name);
            }
            HashSet<string> uniqueMedals = new HashSet<string>();
            foreach (Result result in context.Results.Where(r => (countryIds.Contains(r.Country) || countryIds.Count == 0) && 
                                                               (sportIds.Contains(r.SportObject.Category.Value)  || sportIds.Count == 0) &&
                                                               r.Medal.HasValue && 
                                                               r.GameObject.Year >= startYear && r.GameObject.Year <= endYear &&
                                                               (r.GameObject.Name.Contains(gamesType.ToString()) || gamesType.Equals(GamesType.All))))
            {
                // The first row with a given key is kept and later rows with the same game,
                // country, event and medal are skipped.
                string medalKey = GetUniqueMedalKey(result);
                if (uniqueMedals.Contains(medalKey))
                {
                    continue;
                }
                uniqueMedals.Add(medalKey);
                PivotGridResultItem item = new PivotGridResultItem();
                string name = result.MedalObject.Name;
                // Upper-cases the first letter so a stored name such as "gold" can match a
                // MedalType member named "Gold". Enum.Parse throws when no member matches.
                name = name[0].ToString().ToUpper() + name.Substring(1);
                item.MedalType = (MedalType)Enum.Parse(typeof(MedalType), name);
                // Throws KeyNotFoundException if the category id is missing from the top-level
                // map.
                item.SportName = sportList[result.SportObject.Category.Value];
                item.CountryName = result.CountryObject.Name;
                item.OlympicsYear = result.GameObject.Year;
                // Label reads "{Year} {host country name} {City}", taken from the game rather than
                // the result's country.
                item.OlympicsGame = string.Format("{0} {1} {2}", result.GameObject.Year, result.GameObject.CountryObject.Name, result.GameObject.City);
                results.Add(item);
            }
			return results;
		}

		/// <summary>
		/// Tallies unique medals per country over all games, then returns the count countries with
		/// the most medals, highest first. A count larger than the number of medal-winning
		/// countries returns them all. Countries with no medals never appear.
		/// </summary>
		public static List<CountryItemData> TopCountiesByMedal(int count)
		{
			OlympicGames context = new OlympicGames();
			Dictionary<int, CountryItemData> data = new Dictionary<int, CountryItemData>();
            HashSet<string> uniqueMedals = new HashSet<string>();
            foreach (Result result in context.Results.Where(r => r.Medal.HasValue ))
			{
                string medalKey = GetUniqueMedalKey(result);
                if (uniqueMedals.Contains(medalKey))
                {
                    continue;
                }
                uniqueMedals.Add(medalKey);
                // The first medal seen for a country creates its entry, so the later increment
                // always finds a key.
                if (!data.ContainsKey(result.CountryObject.Id))
                {
                    data.Add(result.CountryObject.Id, new CountryItemData(result.CountryObject.Name, result.CountryObject.Id));	
                }
                data[result.CountryObject.Id].NumberOfMedals += 1;
            }
            // Sorts by NumberOfMedals before Take, so the result is the top count countries rather
            // than the first count found.
            List<CountryItemData> countries = data.OrderByDescending(p => p.Value.NumberOfMedals).Take(count).Select(p => p.Value).ToList();
            return countries;
		}

		/// <summary>
		/// Same tally as TopCountiesByMedal but over every country. The listed ids are applied only
		/// afterwards. Output order follows the dictionary, not the order of the countries array. A
		/// listed country with no medals is left out rather than returned with zero.
		/// </summary>
		public static List<CountryItemData> SelectedCountiesByMedal(int[] countries)
		{
			OlympicGames context = new OlympicGames();
			Dictionary<int, CountryItemData> data = new Dictionary<int, CountryItemData>();
            HashSet<string> uniqueMedals = new HashSet<string>();
            foreach (Result result in context.Results.Where(r => r.Medal.HasValue ))
            {
                string medalKey = GetUniqueMedalKey(result);
                if (uniqueMedals.Contains(medalKey))
                {
                    continue;
                }
                uniqueMedals.Add(medalKey);
                if (!data.ContainsKey(result.CountryObject.Id))
                {
                    data.Add(result.CountryObject.Id, new CountryItemData(result.CountryObject.Name, result.CountryObject.Id));
                }
                data[result.CountryObject.Id].NumberOfMedals += 1;
            }
            // Array.IndexOf returns -1 for ids not in the array, so only requested countries
            // remain.
            List<CountryItemData> selectedCountries = data.Where(p => Array.IndexOf(countries, p.Key) > -1).Select(p => p.Value).ToList();
            return selectedCountries;
		}

		/// <summary>
		/// Builds a table with a Year column and one column per requested country. It adds one row
		/// per year that has at least one unique medal, ascending by year, with each cell holding
		/// that country's medal count for the year. Cells for a country with no medal that year
		/// stay DBNull.
		/// </summary>
		public static DataTable GetMedalsByCountry(HashSet<int> countryIds,													
													GamesType gamesType,
													int startYear,
													int endYear)
		{
			DataTable data = new DataTable();
            data.Columns.Add("Year");
			OlympicGames context = new OlympicGames();
            foreach (var country in context.Countries.Where(c => countryIds.Contains(c.Id)))
            {
                DataColumn col = new DataColumn();
                // Column names drop '-', '(', ')', '.', '&' and spaces after HTML-decoding, so
                // "Trinidad &amp; Tobago" becomes "TrinidadTobago". The caption keeps the raw name
                // for display.
                Regex rgx = new Regex("[-().& ]");
                col.ColumnName = rgx.Replace(HttpUtility.HtmlDecode(country.Name), string.Empty);
                col.Caption = country.Name;
                data.Columns.Add(col);
            }

            HashSet<string> uniqueMedals = new HashSet<string>();
            SortedDictionary<int, Dictionary<string, int>> list = new SortedDictionary<int, Dictionary<string, int>>();
            // Same game-type and inclusive year filter as GetResultData, but countryIds must
            // contain the country here. An empty set yields a table with only the Year column and
            // no rows.
            foreach (Result result in context.Results.Where(r => r.GameObject.Year >= startYear && r.GameObject.Year <= endYear && countryIds.Contains(r.Country) && r.Medal.HasValue && (r.GameObject.Name.Contains(gamesType.ToString()) || gamesType.Equals(GamesType.All))))
            {
                string medalKey = GetUniqueMedalKey(result);
                if (uniqueMedals.Contains(medalKey))
                {
                    continue;
                }
                uniqueMedals.Add(medalKey);
                int year = result.GameObject.Year;
                // Only spaces are removed at this point. The row loop later decodes and applies
                // the same regex, so the key ends up equal to the column name built above. If they
                // differed, row[...] would throw.
                string country = result.CountryObject.Name.Replace(" ", string.Empty);
                if (!list.ContainsKey(year))
                {
                    list.Add(year, new Dictionary<string, int>());
                }
                if (!list[year].ContainsKey(country))
                {
                    list[year].Add(country, 0);
                }
                list[year][country]++;
            }

            // SortedDictionary enumerates years in ascending order, so rows come out sorted by
            // year.
            foreach (var yearnow in list)
            {
                DataRow row = data.NewRow();
                row["Year"] = yearnow.Key;
                string countryReplace = string.Empty;
                foreach (KeyValuePair<string, int> dict in yearnow.Value)
                {
                    Regex rgx = new Regex("[-().& ]");
                    countryReplace = rgx.Replace(HttpUtility.HtmlDecode(dict.Key), string.Empty);
                    row[countryReplace] = dict.Value;
                }
                data.Rows.Add(row);
            }
            return data;
		}

		/// <summary>
		/// Counts unique medals per top-level sport and returns the limit sports with most medals,
		/// highest first. A countryId of 0 means all countries, as the query shows. A gameId of 0
		/// or less means all games.
		/// </summary>
		public static IEnumerable<KeyValuePair<string, int>> GetTopSportsMedals(int gameId = 0, int countryId = 0, int limit = 5)
		{
			OlympicGames context = new OlympicGames();
            Dictionary<int, string> sportList = new Dictionary<int, string>();
            foreach (var sport in context.Sports.Where(s => !s.Category.HasValue))
            {
                sportList.Add(sport.Id, sport.Name);
            }
            HashSet<string> uniqueMedals = new HashSet<string>();
            Dictionary<string, int> medalBySports = new Dictionary<string, int>();
            // countryId 0 means all countries, and gameId 0 all games.
            foreach (Result result in context.Results.Where(r => (countryId == 0 || r.Country == countryId) && r.Medal.HasValue))
            {
                // The game filter runs in memory after the query, so rows from other games are
                // fetched and then skipped before de-duplication.
                if (gameId > 0 && result.Game != gameId)
                {
                    continue;
                }
                string medalKey = GetUniqueMedalKey(result);
                if (uniqueMedals.Contains(medalKey))
                {
                    continue;
                }
                uniqueMedals.Add(medalKey);
                string sportName = sportList[result.SportObject.Category.Value];
                if (!medalBySports.ContainsKey(sportName))
                {
                    medalBySports.Add(sportName, 0);
                }
                medalBySports[sportName]++;
            }
            // The returned sequence is lazy and is sorted each time the caller enumerates it,
            // always over the already-filled dictionary.
            IEnumerable<KeyValuePair<string, int>> sportsMedals = medalBySports.OrderByDescending(i => i.Value).Take(limit);
            return sportsMedals;
		}

        private static readonly int[] sportsWithTimeResult = { 559, 560, 114, 472, 473 };
        /// <summary>
        /// Event ids whose Result1 is a plain number where higher ranks first. Every other id is
        /// parsed by ParseResult as a time, where lower ranks first.
        /// </summary>
        private static readonly int[] sportsWithScoreResult = { 154, 155, 896, 405, 437 };
		/// <summary>
		/// Ranks athletes within a top-level sport by how many Result rows they have in events
		/// under it, counting rows with or without a medal. It returns at most ten, most rows
		/// first. A name shared by two athletes stays separate because grouping also uses the id.
		/// </summary>
		public static List<SportAthlete> GetTopSportsAthletes(int sportID)
		{
			OlympicGames context = new OlympicGames();

            var athletesResults = context.Athletes.Join(context.Results, 
                a => a.Id, 
                r => r.Athlete, 
                (a, r) => new
                        {
                            AthleteID = a.Id, 
                            AthleteName = a.FirstName + ' ' + a.LastName, 
                            SportID = r.Event
                        });
            // The result's Event is joined to a sport row, and that sport's Category must equal
            // sportID. So sportID is a top-level sport id and events directly under it are
            // matched.
            var athletesSports = athletesResults.Join(context.Sports,
                a => a.SportID, 
                s => s.Id, 
                (a, s) => new 
                        {
                            AthleteID = a.AthleteID, 
                            AthleteName = a.AthleteName, 
                            SportCategoryId = s.Category
                        })
                        .Where(a => a.SportCategoryId == sportID);
            var athletesGroups = athletesSports.GroupBy(a => new { AthleteID = a.AthleteID, AthleteName = a.AthleteName }, (key, group) => new 
                                                {
                                                    AthleteID = key.AthleteID, 
                                                    AthleteName = key.AthleteName, 
                                                    Count = group.Count()
                                                });
            // Typed as dynamic, so AthleteID and AthleteName below are resolved at run time.
            IQueryable<dynamic> athletes = athletesGroups.OrderByDescending(a => a.Count).Take(10);

			List<SportAthlete> athleteResults = new List<SportAthlete>();
			foreach (var athlete in athletes)
			{
				athleteResults.Add(new SportAthlete()
									{
										AthleteId = athlete.AthleteID,
										Name = athlete.AthleteName
									});
			}
			return athleteResults;
		}

		/// <summary>
		/// Returns one entry per requested athlete that has at least one Result row, in the order
		/// their first row is met. Requested ids with no rows are absent. MedalsCount is the number
		/// of that athlete's rows carrying a medal.
		/// </summary>
		public static List<AthleteMedals> GetAthletesMedals(HashSet<int> athletesIds)
		{
			OlympicGames context = new OlympicGames();

            Dictionary<int, string> athletesDict = new Dictionary<int, string>();
            // Loads every athlete's "First Last" name up front. A repeated Id would make Add
            // throw.
            foreach (Athlete athlete in context.Athletes)
            {
                athletesDict.Add(athlete.Id, athlete.FirstName + ' ' + athlete.LastName);
            }

            List<AthleteMedals> list = new List<AthleteMedals>();
            Dictionary<int, AthleteMedals> dict = new Dictionary<int, AthleteMedals>();
            foreach (Result result in context.Results.Where(r => athletesIds.Contains(r.Athlete)))
            {
                if (!dict.ContainsKey(result.Athlete))
                {
                    AthleteMedals am = new AthleteMedals();
                    am.AthleteId = result.Athlete;
                    am.Name = athletesDict[result.Athlete];
                    // Each stored name contains the joining space, so Split gives at least two
                    // parts. For example, "Anna Maria Smith-Jones" gives ShortName "Anna Maria".
                    string[] names = athletesDict[result.Athlete].Split(' ', '-');
                    am.ShortName = names[0] + ' ' + names[1];
                    dict.Add(result.Athlete, am);
                    list.Add(am);
                }
                // Only rows with a medal count, and there is no team de-duplication.
                if (result.Medal.HasValue)
                    dict[result.Athlete].MedalsCount += 1;
            }

			return list;
		}

		/// <summary>
		/// Returns three counters for one country and top-level sport name, filled at index Medal -
		/// 1. Medal values 1, 2 and 3 land in slots 0, 1 and 2, and any other value throws
		/// IndexOutOfRangeException. A gameId of 0 or less counts all games.
		/// </summary>
		public static int[] GetSportMedalsByCountry(int gameId, int coutryId, string sportName)
		{
			int[] medals = new int[3];
			OlympicGames context = new OlympicGames();

            Dictionary<int, string> sportList = new Dictionary<int, string>();
            foreach (var sport in context.Sports.Where(s => !s.Category.HasValue))
            {
                sportList.Add(sport.Id, sport.Name);
            }

            HashSet<string> uniqueMedals = new HashSet<string>();
            foreach (Result result in context.Results.Where(r => r.Country == coutryId && r.Medal.HasValue))
            {
                if (gameId > 0 && result.Game != gameId)
                {
                    continue;
                }
                string medalKey = GetUniqueMedalKey(result);
                if (!uniqueMedals.Contains(medalKey))
                {
                    uniqueMedals.Add(medalKey);
                    // The key is recorded before the sport check, but keys include the event, so
                    // keys from other sports never block a match here.
                    if (sportList[result.SportObject.Category.Value] == sportName)
                    {
                        medals[result.Medal.Value - 1]++;
                    }
                }
            }
            return medals;
		}

        /// <summary>
        /// Lists one entry per medal row of the athlete, with no de-duplication. Country is the
        /// athlete's own country, not the result's. SportCategory is the parent sport name from the
        /// top-level map.
        /// </summary>
        public static List<AthleteMedalInfo> GetAthleteMedalsInfo(int athleteId)
        {
            OlympicGames context = new OlympicGames();

            Dictionary<int, string> sportList = new Dictionary<int, string>();
            foreach (var sport in context.Sports.Where(s => !s.Category.HasValue))
            {
                sportList.Add(sport.Id, sport.Name);
            }
            Dictionary<int, string> countryList = new Dictionary<int, string>();

            Athlete athlete = context.Athletes.SingleOrDefault(a => a.Id == athleteId);

            List<AthleteMedalInfo> info = new List<AthleteMedalInfo>();
            foreach (Result result in context.Results.Where(r => r.Athlete == athleteId && r.Medal.HasValue))
            {
                AthleteMedalInfo item = new AthleteMedalInfo();
                item.Country = athlete.CountryObject.Name;
                string name = result.MedalObject.Name;
                // Same capitalisation as GetResultData so the stored medal name parses into
                // MedalType.
                name = name[0].ToString().ToUpper() + name.Substring(1);
                item.MedalType = (MedalType)Enum.Parse(typeof(MedalType), name);
                item.Sport = result.SportObject.Name;
                item.SportCategory = sportList[result.SportObject.Category.Value];
                item.Year = result.GameObject.Year;
                info.Add(item);
            }
            return info;
        }

        /// <summary>
        /// Matches the exact "First Last" string. First throws InvalidOperationException when no
        /// athlete matches, and with several matches returns whichever the query yields first.
        /// </summary>
        public static int GetAthleteIDByName(string name)
        {
            OlympicGames context = new OlympicGames();
            var athlRslt = context.Athletes.Where(a => a.FirstName + " " + a.LastName == name).First();
            return athlRslt.Id;
        }

        /// <summary>
        /// Keeps results of one event with a non-empty, non-"n/a" Result1, paired with the
        /// athlete's name. It returns the ten best: highest first for score events, lowest time
        /// first for all others. Result text is returned unchanged; ParseResult is used only for
        /// ordering.
        /// </summary>
        public static List<AthleteResult> GetTopResults(int sportId)
        {
            OlympicGames context = new OlympicGames();
            
            var athletesWithTopResults = context.Results.Where(r => r.Event == sportId && r.Result1 != String.Empty && r.Result1 != "n/a")
                                                        .Join(context.Athletes,
                                                        r => r.Athlete,
                                                        a => a.Id,
                                                        (r, a) => new 
                                                                {
                                                                    AthleteName = a.FirstName + ' ' + a.LastName,
                                                                    AthleteResult = r.Result1
                                                                })
                                                        ;
            if (sportsWithScoreResult.Contains(sportId))
            {
                athletesWithTopResults = athletesWithTopResults.OrderByDescending(ar => ParseResult(ar.AthleteResult, sportId)).Take(10);
            }
            else
            {
                athletesWithTopResults = athletesWithTopResults.OrderBy(ar => ParseResult(ar.AthleteResult, sportId)).Take(10);
            }

            List<AthleteResult> list = new List<AthleteResult>();
            foreach (var result in athletesWithTopResults)
            {
                list.Add(new AthleteResult() { Name = result.AthleteName, Result = result.AthleteResult });
            }
            return list;
        }

        /// <summary>
        /// Score events parse as a decimal using the current culture. Other results are read as
        /// colon-separated whole units, each weighted by a power of 60, plus an optional fraction
        /// after the first '.'. For example, "1:02:03.45 s" gives 1*3600 + 2*60 + 3 + 0.45 =
        /// 3723.45.
        /// </summary>
        public static decimal ParseResult(string result, int sportId)
        {
            if (sportsWithScoreResult.Contains(sportId))
            {
                return Decimal.Parse(result);
            }
            string[] timeParts = result.Split('.');
            string[] times = timeParts[0].Split(':');
            double output = 0;
            for (int i = 0; i < times.Count(); i++)
            {
                // The last part has weight 60^0, the one before 60^1, and so on. "2:05" gives 125
                // and "59" gives 59.
                output += int.Parse(times[i]) * (int)Math.Pow(60, times.Count() - i - 1);
            }
            if (timeParts.Length > 1)
            {
                // Only the text before the first space is used, so trailing units are dropped.
                // Dividing by 10^digits makes "5" give 0.5 and "05" give 0.05.
                string hundreths = timeParts[1].Split(' ')[0];
                output += double.Parse(hundreths) / (Math.Pow(10, hundreths.Length));
            }
            return (decimal)output;
        }
	}
}
