namespace OlympicGames.DAL
{
    /// <summary>
    /// One medal as a pivot-grid row: its type, sport category, country, year and game.
    /// </summary>
    public class PivotGridResultItem
    {
        public MedalType MedalType { get; set; }
        public string SportName { get; set; }
        public string CountryName { get; set; }
        public int OlympicsYear { get; set; }
        public string OlympicsGame { get; set; }
    }
}
