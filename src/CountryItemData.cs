namespace OlympicGames.DAL
{
    /// <summary>
    /// A country with the number of medals counted for it.
    /// </summary>
    public class CountryItemData
    {
        public CountryItemData(string name, int id)
        {
            this.Name = name;
            this.Id = id;
        }

        public string Name { get; set; }
        public int Id { get; set; }
        public int NumberOfMedals { get; set; }
    }
}
