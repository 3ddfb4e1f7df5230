namespace OlympicGames.DAL
{
    ///<summary>
    /// A class representing the underlying entity.
    ///</summary>
    public class Medal
    {
        private int _id;
        private string _name;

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
    }
}
