/*
 * Links an athlete to a sport and an optional parent sport, and lets these objects be sorted
 * through IComparable. Sorting a list of them orders it by Name alone, so SportId, ParentSportId
 * and AthleteId play no part in the order.
 */
using System;

namespace OlympicGames.DAL
{
    public class SportAthlete : IComparable
    {
        private int _sportId;
        /// <summary>
        /// Nullable, so null is a valid stored value alongside any integer id.
        /// </summary>
        private int? _parentSportId;
        private int _athleteId;
        private string _name;

        public int SportId
        {
            get
            {
                return this._sportId;
            }
            set
            {
                this._sportId = value;
            }
        }

        public int? ParentSportId
        {
            get
            {
                return this._parentSportId;
            }
            set
            {
                this._parentSportId = value;
            }
        }

        public int AthleteId
        {
            get
            {
                return this._athleteId;
            }
            set
            {
                this._athleteId = value;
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

        /// <summary>
        /// Returns the string comparison of the two names when obj is a SportAthlete, and -1 for
        /// null or any other type. A null Name on this instance throws NullReferenceException,
        /// while a null Name on the other one makes the result 1.
        /// </summary>
        public int CompareTo(object obj)
        {
            SportAthlete other = obj as SportAthlete;
            if (other != null) {
                return this.Name.CompareTo(other.Name);
            } else return -1;
        }
    }
}
