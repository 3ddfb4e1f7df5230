/*
 * Checks that the six entity sets load with their references and child lists joined, and that the
 * unit of work adds, deletes, drops pending changes and finds rows by key. The second test adds a
 * country to the shared database and removes it again. This ends at the seeded five countries, so
 * the other tests in the collection still see the rows they expect.
 */
namespace OlympicGames.DAL.Tests
{
    using System.Linq;
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.Exceptions;
    using Xunit;

    [Collection("Database")]
    public class OlympicGamesTests
    {
        [Fact]
        public void ReadsTheSixSetsWithReferencesAndListsJoined()
        {
            OlympicGames context = new OlympicGames();
            Assert.Equal(3, context.Medals.Count());

            Country germany = context.Countries.Single(c => c.Abbr == "GER");
            // Germany holds results 1 and 7, hosts game 2 and has athletes 1 and 4.
            Assert.Equal(new[] { 1, 7 }, germany.Results.Select(r => r.Id));
            Assert.Equal(new[] { 2 }, germany.Games.Select(g => g.Id));
            Assert.Equal(new[] { 1, 4 }, germany.Athletes.Select(a => a.Id));
            // Assert.Same requires one context to hand out a single Germany object, whichever path
            // reaches it.
            Assert.Same(germany, context.Games.Single(g => g.Id == 2).CountryObject);
            Assert.Same(germany, context.Athletes.Single(a => a.Id == 4).CountryObject);

            Sport swimming = context.Sports.Single(s => s.Id == 20);
            Assert.Equal(new[] { 21, 22 }, swimming.Sports.Select(s => s.Id));
            Assert.Equal(new[] { 2, 3 }, swimming.Athletes.Select(a => a.Id));
            Assert.Same(swimming, swimming.Sports[0].SportObject);
            Assert.Same(swimming, swimming.Athletes[0].SportObject);
            // The child list keeps results without a medal (8 and 9).
            Assert.Equal(new[] { 3, 4, 8, 9 }, swimming.Sports[0].Results.Select(r => r.Id));

            Result result = swimming.Sports[0].Results[0];
            Assert.Equal("United States", result.CountryObject.Name);
            Assert.Equal("gold", result.MedalObject.Name);
            Assert.Equal("London", result.GameObject.City);
            Assert.Same(result, result.GameObject.Results.Single(r => r.Id == 3));
            // Result 8 has a null medal id, so its reference is null.
            Assert.Null(context.Results.Single(r => r.Id == 8).MedalObject);
        }

        [Fact]
        public void UnitOfWorkAddsDeletesClearsAndFindsByKey()
        {
            IOlympicGamesUnitOfWork writer = new OlympicGames();
            writer.Add(new Country { Id = 9, Name = "Norway", Abbr = "NOR" });
            writer.SaveChanges();

            IOlympicGamesUnitOfWork context = new OlympicGames();
            // A second context reads the row that the first one saved.
            Country norway = context.GetObjectByKey<Country>(new ObjectKey(9));
            Assert.Equal("Norway", norway.Name);
            // Five seeded countries plus Norway give 6.
            Assert.Equal(6, context.GetAll<Country>().Count());

            context.Delete(norway);
            // ClearChanges drops the pending delete, so the SaveChanges that follows keeps Norway.
            context.ClearChanges();
            context.SaveChanges();
            Assert.Same(norway, context.Countries.Single(c => c.Id == 9));

            context.Delete(norway);
            context.SaveChanges();
            // The second delete is saved, which restores the seeded count of 5.
            Assert.Equal(5, context.GetAll<Country>().Count());
            // A fresh context asking for the removed key throws instead of returning null.
            Assert.Throws<OpenAccessException>(() => new OlympicGames().GetObjectByKey<Country>(new ObjectKey(9)));
        }
    }
}
