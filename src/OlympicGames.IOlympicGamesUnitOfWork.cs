/*
 * Extends IUnitOfWork with one read-only LINQ query root for each of six entity types, so callers
 * can compose queries through this single interface.
 */
namespace OlympicGames.DAL
{
using System.Linq;
using Telerik.OpenAccess;

	public interface IOlympicGamesUnitOfWork : IUnitOfWork
	{
		System.Linq.IQueryable<Sport> Sports
		{
			get;
		}
		
		System.Linq.IQueryable<Result> Results
		{
			get;
		}
		
		System.Linq.IQueryable<Medal> Medals
		{
			get;
		}
		
		System.Linq.IQueryable<Game> Games
		{
			get;
		}
		
		System.Linq.IQueryable<Country> Countries
		{
			get;
		}
		
		System.Linq.IQueryable<Athlete> Athletes
		{
			get;
		}
	}
}
