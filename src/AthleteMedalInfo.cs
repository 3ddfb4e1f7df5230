/*
 * Holds one medal record as five settable properties, each reading and writing its own private
 * field with no checks, so null strings and any integer year are stored exactly as given.
 */
namespace OlympicGames.DAL
{
    public class AthleteMedalInfo
    {
        private MedalType _medalType;
        private string _country;
        private string _sportCategory;
        private string _sport;
        private int _year;

        public MedalType MedalType
        {
            get
            {
                return this._medalType;
            }
            set
            {
                this._medalType = value;
            }
        }

        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                this._country = value;
            }
        }

        public string SportCategory
        {
            get
            {
                return this._sportCategory;
            }
            set
            {
                this._sportCategory = value;
            }
        }

        public string Sport
        {
            get
            {
                return this._sport;
            }
            set
            {
                this._sport = value;
            }
        }

        /// <summary>
        /// Year is a plain int with no range check, so zero or negative values are kept unchanged.
        /// </summary>
        public int Year
        {
            get
            {
                return this._year;
            }
            set
            {
                this._year = value;
            }
        }
    }
}
