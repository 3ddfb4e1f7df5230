namespace OlympicGames.DAL
{
    ///<summary>
    /// A class representing the underlying entity.
    ///</summary>
    public class Athlete
    {
        private int _id;
        private string _firstName;
        private string _lastName;
        private int _country;
        private int? _sport;
        private Country _countryObject;
        private Sport _sportObject;

        /// <summary> Property Id. </summary>
        /// <value> Property Id. </value>
        /// <pk>true</pk>
        public virtual int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }

        /// <summary> Property FirstName. </summary>
        /// <value> Property FirstName. </value>
        public virtual string FirstName
        {
            get { return this._firstName; }
            set { this._firstName = value; }
        }

        /// <summary> Property LastName. </summary>
        /// <value> Property LastName. </value>
        public virtual string LastName
        {
            get { return this._lastName; }
            set { this._lastName = value; }
        }

        /// <summary> Property Country. </summary>
        /// <value> Property Country. </value>
        public virtual int Country
        {
            get { return this._country; }
            set { this._country = value; }
        }

        /// <summary> Property Sport. </summary>
        /// <value> Property Sport. </value>
        public virtual int? Sport
        {
            get { return this._sport; }
            set { this._sport = value; }
        }

        /// <summary>Many-To-One association CountryObject.</summary>
        /// <value>Many-To-One association CountryObject.</value>
        public virtual Country CountryObject
        {
            get { return this._countryObject; }
            set { this._countryObject = value; }
        }

        /// <summary>Many-To-One association SportObject.</summary>
        /// <value>Many-To-One association SportObject.</value>
        public virtual Sport SportObject
        {
            get { return this._sportObject; }
            set { this._sportObject = value; }
        }
    }
}
