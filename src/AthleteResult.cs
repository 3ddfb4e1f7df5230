/*
 * Pairs a name with a result, both kept as strings, so a time or score is stored as text and never
 * parsed or validated here.
 */
namespace OlympicGames.DAL
{
    public class AthleteResult
    {
        private string _result;
        private string _name;

        public string Result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }
}
