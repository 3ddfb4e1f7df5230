/*
 * Builds a small Olympic data set in a database and prints what a few queries return.
 * CreateDatabase first runs the OlympicGames.sql script against the connection named
 * "OlympicsConnection". Main then queues countries, games, sports, medals, athletes and results on
 * the unit of work. Nothing is written until SaveChanges, which inserts them in the order they
 * were added, inside one transaction. The OlympicGamesDAL queries run only after that, so they see
 * the saved rows.
 */
namespace OlympicGames.DAL.Example
{
    using System;
    using System.Configuration;
    using System.Data.Common;
    using System.IO;

    /// <summary>
    /// Makes the database that "OlympicsConnection" names afresh from OlympicGames.sql, fills it
    /// through the unit of work and prints what a few OlympicGamesDAL queries return.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            // This runs before any row is queued, because the rows below go into the tables that
            // the script creates.
            CreateDatabase();

            IOlympicGamesUnitOfWork context = new OlympicGames();
            context.Add(new Country { Id = 1, Name = "Norway", Abbr = "NOR" });
            context.Add(new Country { Id = 2, Name = "Kenya", Abbr = "KEN" });
            context.Add(new Country { Id = 3, Name = "Japan", Abbr = "JPN" });
            context.Add(new Game { Id = 1, Name = "Summer", City = "Tokyo", Country = 3, Year = 2020 });
            context.Add(new Game { Id = 2, Name = "Winter", City = "Lillehammer", Country = 1, Year = 1994 });
            context.Add(new Sport { Id = 1, Name = "Athletics" });
            // Category holds the Id of a parent sport: Marathon (2) falls under Athletics (1), and
            // Slalom (4) falls under Alpine skiing (3).
            context.Add(new Sport { Id = 2, Name = "Marathon", Category = 1 });
            context.Add(new Sport { Id = 3, Name = "Alpine skiing" });
            context.Add(new Sport { Id = 4, Name = "Slalom", Category = 3 });
            context.Add(new Medal { Id = 1, Name = "gold" });
            context.Add(new Medal { Id = 2, Name = "silver" });
            context.Add(new Medal { Id = 3, Name = "bronze" });
            // Country and Sport hold Ids added above. For example, Ada Moen has Country 1 (Norway)
            // and Sport 3 (Alpine skiing).
            context.Add(new Athlete { Id = 1, FirstName = "Ada", LastName = "Moen", Country = 1, Sport = 3 });
            context.Add(new Athlete { Id = 2, FirstName = "Jomo", LastName = "Kibet", Country = 2, Sport = 1 });
            context.Add(new Athlete { Id = 3, FirstName = "Peter", LastName = "Rono", Country = 2, Sport = 1 });
            context.Add(new Athlete { Id = 4, FirstName = "Kenji", LastName = "Sato", Country = 3, Sport = 1 });
            // Event is a Sport Id and Medal is a Medal Id. This row gives Peter Rono (athlete 3)
            // silver (2) in the Marathon (2) at Tokyo (game 1).
            context.Add(new Result { Id = 1, Athlete = 3, Game = 1, Event = 2, Country = 2, Medal = 2, Result1 = "2:09:58" });
            context.Add(new Result { Id = 2, Athlete = 2, Game = 1, Event = 2, Country = 2, Medal = 1, Result1 = "2:08:38" });
            context.Add(new Result { Id = 3, Athlete = 4, Game = 1, Event = 2, Country = 3, Medal = 3, Result1 = "2:10:41" });
            context.Add(new Result { Id = 4, Athlete = 1, Game = 2, Event = 4, Country = 1, Medal = 1, Result1 = "1:46.10" });
            // The inserts share one transaction, so an exception before its Commit leaves none of
            // these rows committed.
            context.SaveChanges();

            Console.WriteLine("Top countries by medals:");
            foreach (CountryItemData country in OlympicGamesDAL.TopCountiesByMedal(3))
                Console.WriteLine("  {0}: {1}", country.Name, country.NumberOfMedals);

            int athleteId = OlympicGamesDAL.GetAthleteIDByName("Jomo Kibet");
            Console.WriteLine("Medals of Jomo Kibet (athlete {0}):", athleteId);
            foreach (AthleteMedalInfo medal in OlympicGamesDAL.GetAthleteMedalsInfo(athleteId))
                Console.WriteLine("  {0}, {1}, {2} / {3}, {4}", medal.MedalType, medal.Country, medal.SportCategory, medal.Sport, medal.Year);

            Console.WriteLine("Top results in the marathon:");
            foreach (AthleteResult result in OlympicGamesDAL.GetTopResults(2))
                Console.WriteLine("  {0}: {1}", result.Name, result.Result);
        }

        /// <summary>
        /// Makes the tables of the database that "OlympicsConnection" names afresh.
        /// </summary>
        public static void CreateDatabase()
        {
            ConnectionStringSettings entry = ConfigurationManager.ConnectionStrings["OlympicsConnection"];
            // The config must have an "OlympicsConnection" entry with a providerName. If the entry
            // is missing, entry is null and this line throws.
            using (DbConnection connection = DbProviderFactories.GetFactory(entry.ProviderName).CreateConnection())
            {
                connection.ConnectionString = entry.ConnectionString;
                connection.Open();
                DbCommand command = connection.CreateCommand();
                // The script is read from the program's base directory rather than the working
                // directory. The whole script is sent as one command text, so the provider must
                // accept several statements in one command.
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OlympicGames.sql"));
                command.ExecuteNonQuery();
            }
        }
    }
}
