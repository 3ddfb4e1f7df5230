/*
 * Seeds a fresh database once for every test class that joins the "Database" collection. The
 * fixture constructor rebuilds the schema, then hands each row from Rows to one unit of work and
 * writes them all with a single SaveChanges. Rows refer to each other only by integer ids, so the
 * names, counts and orders the tests expect all follow from these ids. Changing an id, a medal or
 * a result text here changes what several tests assert.
 */
namespace OlympicGames.DAL.Tests
{
    using System.Collections.Generic;
    using Xunit;

    /// <summary>
    /// xUnit builds one Database for the whole collection and shares it with each class marked
    /// Collection("Database"). Classes in one collection don't run in parallel, so a test that
    /// writes rows cannot race another test that reads them.
    /// </summary>
    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }

    /// <summary>
    /// The database that "OlympicsConnection" names, made afresh from OlympicGames.sql and filled
    /// through the unit of work: a summer game (1) and a winter game (2); the events Floor (154,
    /// scored), 100m freestyle (21) and the 4x100m relay team event (22), whose gold is stored
    /// for two athletes; and golds in rowing of Austria (4) and Switzerland (41) whose ids, joined
    /// as digits, read alike.
    /// </summary>
    public class Database
    {
        /// <summary>
        /// Runs once, before the collection's first test. The rows are only queued on the context
        /// here; they reach the database together when SaveChanges is called.
        /// </summary>
        public Database()
        {
            Example.Program.CreateDatabase();
            IOlympicGamesUnitOfWork context = new OlympicGames();
            foreach (object item in Rows())
                context.Add(item);
            context.SaveChanges();
        }

        private static IEnumerable<object> Rows()
        {
            yield return new Country { Id = 1, Name = "United States", Abbr = "USA" };
            yield return new Country { Id = 2, Name = "Germany", Abbr = "GER" };
            yield return new Country { Id = 3, Name = "Great Britain", Abbr = "GBR" };
            yield return new Country { Id = 4, Name = "Austria", Abbr = "AUT" };
            yield return new Country { Id = 41, Name = "Switzerland", Abbr = "SUI" };
            yield return new Game { Id = 1, Name = "Summer", City = "London", Country = 3, Year = 2012 };
            yield return new Game { Id = 2, Name = "Winter", City = "Munich", Country = 2, Year = 2014 };
            yield return new Sport { Id = 10, Name = "Gymnastics" };
            // An event points at its sport through Category, for example 154 Floor under 10
            // Gymnastics. Sports without a Category are the top level that tests report, such as
            // Skiing for a Downhill medal.
            yield return new Sport { Id = 154, Name = "Floor", Category = 10 };
            yield return new Sport { Id = 20, Name = "Swimming" };
            yield return new Sport { Id = 21, Name = "100m freestyle", Category = 20 };
            yield return new Sport { Id = 22, Name = "4x100m relay", Category = 20 };
            yield return new Sport { Id = 30, Name = "Skiing" };
            yield return new Sport { Id = 31, Name = "Downhill", Category = 30 };
            yield return new Sport { Id = 40, Name = "Rowing" };
            yield return new Sport { Id = 42, Name = "Single sculls", Category = 40 };
            yield return new Sport { Id = 142, Name = "Double sculls", Category = 40 };
            yield return new Medal { Id = 1, Name = "gold" };
            yield return new Medal { Id = 2, Name = "silver" };
            yield return new Medal { Id = 3, Name = "bronze" };
            yield return new Athlete { Id = 1, FirstName = "Anna", LastName = "Berg", Country = 2, Sport = 10 };
            yield return new Athlete { Id = 2, FirstName = "Ben", LastName = "Carter", Country = 1, Sport = 20 };
            yield return new Athlete { Id = 3, FirstName = "Carl", LastName = "Dunn", Country = 1, Sport = 20 };
            yield return new Athlete { Id = 4, FirstName = "Dora", LastName = "Ekberg-Lind", Country = 2, Sport = 30 };
            yield return new Athlete { Id = 5, FirstName = "Eve", LastName = "Fox", Country = 3, Sport = 10 };
            yield return new Athlete { Id = 6, FirstName = "Franz", LastName = "Huber", Country = 4, Sport = 40 };
            yield return new Athlete { Id = 7, FirstName = "Luca", LastName = "Meier", Country = 41, Sport = 40 };
            // Each Result call takes, in order, id, athlete, game, event, country, medal and
            // result text.
            yield return Result(1, 1, 1, 154, 2, 1, "15.200");
            yield return Result(2, 5, 1, 154, 3, 2, "9.750");
            yield return Result(3, 2, 1, 21, 1, 1, "59.80");
            yield return Result(4, 3, 1, 21, 1, 2, "1:00.10");
            // Results 5 and 6 are one relay gold held by Ben and Carl for the same country, and
            // tests expect it to count once.
            yield return Result(5, 2, 1, 22, 1, 1, "3:12.50");
            yield return Result(6, 3, 1, 22, 1, 1, "3:12.50");
            yield return Result(7, 4, 2, 31, 2, 3, "1:51.20");
            // Results 8 and 9 have no medal, and their texts "n/a" and "" are no time, so medal
            // counts and top-result lists must leave them out.
            yield return Result(8, 5, 1, 21, 3, null, "n/a");
            yield return Result(9, 3, 1, 21, 1, null, "");
            // Austria 4 with event 142 and Switzerland 41 with event 42 both join as digits to
            // "4142". The tests expect one medal for each country, so these two rows must stay
            // apart.
            yield return Result(10, 6, 1, 142, 4, 1, "6:05.10");
            yield return Result(11, 7, 1, 42, 41, 1, "6:40.30");
        }

        private static Result Result(int id, int athlete, int game, int sport, int country, int? medal, string result)
        {
            // The parameter sport fills Event, and a null medal means the athlete won none.
            return new Result { Id = id, Athlete = athlete, Game = game, Event = sport, Country = country, Medal = medal, Result1 = result };
        }
    }
}
