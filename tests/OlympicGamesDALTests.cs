/*
 * Checks each OlympicGamesDAL query against the seeded fixture, so every expectation can be traced
 * back to result ids in Database. Several checks test rules of the data rather than of a single
 * query. A relay gold held by two athletes counts as one medal, and results without a medal are
 * left out. Times rank lowest first, while scores rank highest first.
 */
namespace OlympicGames.DAL.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;
    using Xunit;

    [Collection("Database")]
    public class OlympicGamesDALTests
    {
        [Fact]
        public void GetResultDataFiltersByCountrySportAndGamesType()
        {
            // An empty sport set leaves sport unfiltered. USA results 3, 4 and the relay pair 5/6
            // give Gold, Silver, Gold, with the relay once; result 9 has no medal and is absent.
            List<PivotGridResultItem> usa = OlympicGamesDAL.GetResultData(new HashSet<int> { 1 }, new HashSet<int>(), GamesType.All, 2000, 2020);
            Assert.Equal("Gold Silver Gold", string.Join(" ", usa.Select(i => i.MedalType)));
            // OlympicsGame joins the year, the host country and the city of game 1.
            Assert.All(usa, i => Assert.Equal("Swimming United States 2012 Great Britain London", string.Join(" ", i.SportName, i.CountryName, i.OlympicsGame)));

            // Sport 10 reaches event 154 through its Category, giving Germany (result 1) and Great
            // Britain (result 2).
            List<PivotGridResultItem> gymnastics = OlympicGamesDAL.GetResultData(new HashSet<int>(), new HashSet<int> { 10 }, GamesType.Summer, 2000, 2020);
            Assert.Equal(new[] { "Germany", "Great Britain" }, gymnastics.Select(i => i.CountryName));

            // Only game 2 is winter, so the single item is result 7. Ending the range at 2013
            // excludes its year, 2014.
            PivotGridResultItem winter = OlympicGamesDAL.GetResultData(new HashSet<int>(), new HashSet<int>(), GamesType.Winter, 2000, 2020).Single();
            Assert.Equal(MedalType.Bronze, winter.MedalType);
            Assert.Equal(2014, winter.OlympicsYear);
            Assert.Empty(OlympicGamesDAL.GetResultData(new HashSet<int>(), new HashSet<int>(), GamesType.Winter, 2000, 2013));
        }

        [Fact]
        public void TopCountiesByMedalCountsATeamMedalOnce()
        {
            List<CountryItemData> top = OlympicGamesDAL.TopCountiesByMedal(2);
            // United States 3 is results 3 and 4 plus the relay once; Germany 2 is results 1 and
            // 7. The countries with one medal fall below the cut of 2.
            Assert.Equal(new[] { "United States 3", "Germany 2" }, top.Select(c => c.Name + " " + c.NumberOfMedals));
        }

        [Fact]
        public void SelectedCountiesByMedalCountsTheChosenCountries()
        {
            List<CountryItemData> selected = OlympicGamesDAL.SelectedCountiesByMedal(new[] { 3, 2, 4, 41 });
            // Great Britain counts result 2 only, since result 8 has no medal.
            Assert.Equal(new[] { "2 Germany 2", "3 Great Britain 1", "4 Austria 1", "41 Switzerland 1" }, selected.OrderBy(c => c.Id).Select(c => c.Id + " " + c.Name + " " + c.NumberOfMedals));
        }

        [Fact]
        public void GetMedalsByCountryHasARowAYearAndAColumnACountry()
        {
            DataTable table = OlympicGamesDAL.GetMedalsByCountry(new HashSet<int> { 1, 2 }, GamesType.All, 2000, 2020);
            // Country names lose their spaces in the column names.
            Assert.Equal(new[] { "Year", "UnitedStates", "Germany" }, table.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Cells are strings. In 2012 the USA has 3 medals and Germany 1; in 2014 the USA has
            // none, which gives DBNull rather than "0".
            Assert.Equal(new object[] { "2012", "3", "1" }, table.Rows[0].ItemArray);
            Assert.Equal(new object[] { "2014", DBNull.Value, "1" }, table.Rows[1].ItemArray);
        }

        [Fact]
        public void GetTopSportsMedalsCountsACountrysMedalsInAGame()
        {
            // Germany and the winter game both have id 2. Its only medal there is result 7 in
            // Downhill, which is reported under its parent, Skiing.
            Assert.Equal(new[] { new KeyValuePair<string, int>("Skiing", 1) }, OlympicGamesDAL.GetTopSportsMedals(2, 2, 5));
        }

        [Fact]
        public void GetTopSportsAthletesSortByName()
        {
            // Eve appears because of her result 8 in event 21, even though her athlete row names
            // sport 10.
            List<SportAthlete> athletes = OlympicGamesDAL.GetTopSportsAthletes(20);
            athletes.Sort();
            Assert.Equal(new[] { "2 Ben Carter", "3 Carl Dunn", "5 Eve Fox" }, athletes.Select(a => a.AthleteId + " " + a.Name));
        }

        [Fact]
        public void GetAthletesMedalsCountsMedalsOnly()
        {
            List<AthleteMedals> medals = OlympicGamesDAL.GetAthletesMedals(new HashSet<int> { 4, 5 });
            // Each athlete has one medal: Eve's silver (result 2) and Dora's bronze (result 7).
            // The short name drops the part of "Ekberg-Lind" after the hyphen.
            Assert.Equal(new[] { "Eve Fox/Eve Fox 1", "Dora Ekberg-Lind/Dora Ekberg 1" }, medals.Select(m => m.Name + "/" + m.ShortName + " " + m.MedalsCount));
        }

        [Fact]
        public void GetSportMedalsByCountryCountsGoldSilverBronze()
        {
            // The country and the game both have id 1. Gold 2 is result 3 plus the relay once,
            // silver 1 is result 4, and bronze is 0.
            Assert.Equal(new[] { 2, 1, 0 }, OlympicGamesDAL.GetSportMedalsByCountry(1, 1, "Swimming"));
        }

        [Fact]
        public void GetAthleteMedalsInfoListsTheMedalsOnly()
        {
            // Result 8 is Eve's other row, but it has no medal, so Single holds.
            AthleteMedalInfo info = OlympicGamesDAL.GetAthleteMedalsInfo(5).Single();
            Assert.Equal("Silver Great Britain Gymnastics Floor 2012", string.Join(" ", info.MedalType, info.Country, info.SportCategory, info.Sport, info.Year));
        }

        [Fact]
        public void GetAthleteIDByNameFindsFirstLast()
        {
            Assert.Equal(3, OlympicGamesDAL.GetAthleteIDByName("Carl Dunn"));
            // A first name alone finds no "First Last" match and throws.
            Assert.Throws<InvalidOperationException>(() => OlympicGamesDAL.GetAthleteIDByName("Carl"));
        }

        [Fact]
        public void GetTopResultsRanksScoresHighestAndTimesLowestFirst()
        {
            // Floor is scored, so 15.200 ranks above 9.750.
            Assert.Equal(new[] { "Anna Berg 15.200", "Eve Fox 9.750" }, OlympicGamesDAL.GetTopResults(154).Select(r => r.Name + " " + r.Result));
            // Event 21 is timed: 59.80 is below 1:00.10 (60.10 s). The rows with "n/a" and "" are
            // not listed.
            Assert.Equal(new[] { "Ben Carter 59.80", "Carl Dunn 1:00.10" }, OlympicGamesDAL.GetTopResults(21).Select(r => r.Name + " " + r.Result));
        }

        [Fact]
        public void ParseResultReadsTimesAndScores()
        {
            // 1 h, 2 min and 3.45 s give 3600 + 120 + 3.45 = 3723.45.
            Assert.Equal(3723.45m, OlympicGamesDAL.ParseResult("1:02:03.45", 21));
            Assert.Equal(15.2m, OlympicGamesDAL.ParseResult("15.200", 154));
        }
    }
}
