/*
 * Declares enums for the three medal kinds and the games types, including All.
 */
namespace OlympicGames.DAL
{
    public enum MedalType
    {
        Gold,
        Silver,
        Bronze
    }

    public enum GamesType
    {
        All,
        Winter,
        Summer
    }
}
