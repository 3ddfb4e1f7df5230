namespace OlympicGames.DAL
{
    using System.Collections.Generic;

    ///<summary>
    /// A class representing the underlying entity.
    ///</summary>
    public class Game
    {
        private int _id;
        private string _name;
        private string _city;
        private int _country;
        private short _year;
        private Country _countryObject;

        /// <summary> Property Id. </summary>
        /// <value> Property Id. </value>
        /// <pk>true</pk>
        public virtual int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary> Property Name. </summary>
        /// <value> Property Name. </value>
        public virtual string Name
        {
            get { return this._name; }
            set { this._name = value; }
        }

        /// <summary> Property City. </summary>
        /// <value> Property City. </value>
        public virtual string City
        {
            get { return this._city; }
            set { this._city = value; }
        }

        /// <summary> Property Country. </summary>
        /// <value> Property Country. </value>
        public virtual int Country
        {
            get { return this._country; }
            set { this._country = value; }
        }

        /// <summary> Property Year. </summary>
        /// <value> Property Year. </value>
        public virtual short Year
        {
            get { return this._year; }
            set { this._year = value; }
        }

        /// <summary> One-To-Many association Results. </summary>
        /// <value> One-To-Many association Results. </value>
        public virtual IList<Result> Results
        {
            get { return this._results; }
        }

        /// <summary>Many-To-One association CountryObject.</summary>
        /// <value>Many-To-One association CountryObject.</value>
        public virtual Country CountryObject
        {
            // Country holds the host country's key while CountryObject holds the linked entity;
            // code that sets only one of them can leave the two pointing at different countries.
            get { return this._countryObject; }
            set { this._countryObject = value; }
        }

        /// <summary>
        /// Created with the entity and given no setter, so Results is never null; callers add or
        /// remove results through this list instead of replacing it.
        /// </summary>
        private IList<Result> _results = new List<Result>();
    }
}
