/*
 * Mutable data holder with an athlete id, two name strings and a medal count.
 */
namespace OlympicGames.DAL
{
    public class AthleteMedals
    {
        public int AthleteId { get; set; }
        public string Name { get; set; }
        public string ShortName { get; set; }
        public int MedalsCount { get; set; }
        }
    }
