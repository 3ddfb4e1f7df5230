/*
 * Holds one sport's data in plain fields behind virtual properties: an id, a name, an
 * abbreviation, an optional category number, a reference to another Sport, and lists of related
 * sports, results and athletes. The list properties have no setter, so callers add to or remove
 * from the returned list instead of replacing it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace OlympicGames.DAL
{    
    public partial class Sport
    {
        private int _id;
        private string _name;
        private string _abbr;
        /// <summary>
        /// Nullable, so a sport may have no category, in which case HasValue is false.
        /// </summary>
        private Nullable<int> _category;
        /// <summary>
        /// Null until it is set, and nothing in this class links it to the Sports list.
        /// </summary>
        private Sport _sportObject;

        public virtual int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public virtual string Name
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

        public virtual string Abbr
        {
            get
            {
                return this._abbr;
            }
            set
            {
                this._abbr = value;
            }
        }

        public virtual Nullable<int> Category
        {
            get
            {
                return this._category;
            }
            set
            {
                this._category = value;
            }
        }

        public virtual Sport SportObject
        {
            get
            {
                return this._sportObject;
            }
            set
            {
                this._sportObject = value;
            }
        }

        public virtual IList<Sport> Sports
        {
            get
            {
                return this._sports;
            }
        }

        public virtual IList<Result> Results
        {
            get
            {
                return this._results;
            }
        }

        public virtual IList<Athlete> Athletes
        {
            get
            {
                return this._athletes;
            }
        }

        /// <summary>
        /// Created with the object and never reassigned here, so the list getters never return
        /// null.
        /// </summary>
        private IList<Sport> _sports = new List<Sport>();
        private IList<Result> _results = new List<Result>();
        private IList<Athlete> _athletes = new List<Athlete>();

        /// <summary>
        /// The body is empty because the field initializers have already created the lists before
        /// it runs.
        /// </summary>
        public Sport()
        {
        }
    }
}
