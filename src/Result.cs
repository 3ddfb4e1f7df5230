/*
 * Represents one result record as a persistent object of the OpenAccess runtime. Each public
 * property forwards to a static getter or setter. That accessor either reads and writes the
 * backing field directly or, when a state manager is attached, lets the manager load or record the
 * value by its field index. The static constructor registers the eleven persistent fields, their
 * order, the integer identity type and a factory with the runtime's class registry. The runtime
 * creates instances through OpenAccessEnhancedNewInstance, attaches a manager and flags, and moves
 * values in and out through the ReplaceField and ProvideField switches, which use the same index
 * numbering as the accessors.
 */
using System;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;

namespace OlympicGames.DAL
{
    /// <summary>
    /// The persistent fields are numbered 0 to 10 in alphabetical order of field name, from
    /// _athlete at 0 to _sportObject at 10. That numbering is shared by the static accessors, both
    /// switches and the registry array in the static constructor, so adding, removing or renaming a
    /// field means changing all of them together.
    /// </summary>
    public class Result : PersistenceCapable
    {
        /// <summary>
        /// Primary key value: it is the only field registered as the key, and it is what the
        /// IntIdentity object id carries in both directions.
        /// </summary>
        private int _id;
        /// <summary>
        /// Plain integer values kept beside the reference fields below. Nothing in this class keeps
        /// _country and _countryObject, _game and _gameObject, or _medal and _medalObject in step;
        /// setting one leaves the other unchanged.
        /// </summary>
        private int _athlete;
        private int _game;
        private int _event;
        private int _country;
        /// <summary>
        /// Nullable, so a result can hold no medal value; null travels through GetNullableField,
        /// SetNullableField and the nullable Replacing and Provided calls rather than the int path.
        /// </summary>
        private Nullable<int> _medal;
        /// <summary>
        /// Text value; its accessors and switch cases use the string-specific state manager calls.
        /// </summary>
        private string _result1;
        /// <summary>
        /// Reference fields; their accessors skip the flags check that the value fields use, so an
        /// attached state manager is consulted on every read and write of them.
        /// </summary>
        private Country _countryObject;
        private Game _gameObject;
        private Medal _medalObject;
        private Sport _sportObject;
        
        /// <summary>
        /// Count of persistent fields declared by base classes, added to every local index. It is
        /// never assigned here, so it keeps its default of zero and the local indices 0 to 10 are
        /// the absolute field numbers; the registration also passes a null base type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        
        /// <summary>
        /// The attached state manager, or null for an object the runtime does not manage, in which
        /// case every accessor falls back to the plain field. NonSerialized keeps it out of the
        /// serialized form.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// Copied from the state manager by OpenAccessEnhancedReplaceFlags. Value-field getters
        /// consult the manager only when this is greater than zero, while setters do so whenever it
        /// is nonzero. A negative value therefore lets reads use the field directly while writes
        /// still go through the manager.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        
        /// <summary>
        /// Set to 11 in the static constructor, matching the length of the registry array and the
        /// count returned by OpenAccessEnhancedGetManagedFieldCount.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        // End of OpenAccess PersistenceCapable induced statics

        public virtual int Id
        {
            // Reads of Id never consult the state manager (see OpenAccessEnhancedGet_id), but
            // writes do whenever a manager is attached.
            get { return OpenAccessEnhancedGet_id(this); }
            set { OpenAccessEnhancedSet_id(this, value); }
        }

        /// <summary>
        /// Every property follows this pattern: the getter and setter hold no logic and forward to
        /// the static accessor for the matching field index, passing this as the owner.
        /// </summary>
        public virtual int Athlete
        {
            get { return OpenAccessEnhancedGet_athlete(this); }
            set { OpenAccessEnhancedSet_athlete(this, value); }
        }

        public virtual int Game
        {
            get { return OpenAccessEnhancedGet_game(this); }
            set { OpenAccessEnhancedSet_game(this, value); }
        }

        public virtual int Event
        {
            get { return OpenAccessEnhancedGet_event(this); }
            set { OpenAccessEnhancedSet_event(this, value); }
        }

        public virtual int Country
        {
            get { return OpenAccessEnhancedGet_country(this); }
            set { OpenAccessEnhancedSet_country(this, value); }
        }

        /// <summary>
        /// Nullable value; a null assigned here is passed on unchanged through the nullable
        /// accessor.
        /// </summary>
        public virtual Nullable<int> Medal
        {
            get { return OpenAccessEnhancedGet_medal(this); }
            set { OpenAccessEnhancedSet_medal(this, value); }
        }

        public virtual string Result1
        {
            get { return OpenAccessEnhancedGet_result1(this); }
            set { OpenAccessEnhancedSet_result1(this, value); }
        }

        /// <summary>
        /// Reading a reference property on a managed object whose field is not loaded returns
        /// whatever the state manager supplies, not the stored field.
        /// </summary>
        public virtual Country CountryObject
        {
            get { return OpenAccessEnhancedGet_countryObject(this); }
            set { OpenAccessEnhancedSet_countryObject(this, value); }
        }

        public virtual Game GameObject
        {
            get { return OpenAccessEnhancedGet_gameObject(this); }
            set { OpenAccessEnhancedSet_gameObject(this, value); }
        }

        public virtual Medal MedalObject
        {
            get { return OpenAccessEnhancedGet_medalObject(this); }
            set { OpenAccessEnhancedSet_medalObject(this, value); }
        }

        public virtual Sport SportObject
        {
            get { return OpenAccessEnhancedGet_sportObject(this); }
            set { OpenAccessEnhancedSet_sportObject(this, value); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // Each state query returns false when no manager is attached, so a plain new Result
            // reports not persistent, transactional, new, dirty or deleted.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            // The field name is passed to the manager unchanged; this class does no check on it.
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // Detached objects ignore this call, so changes made before a manager is attached are
            // not recorded by it.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null rather than throwing for a detached object.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // Returns null when detached; an id can still be built from _id with
            // OpenAccessEnhancedNewObjectIdInstance.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// With flags above zero and a manager attached, asks IsLoaded for index 0. If the field is
        /// not loaded, the value comes from the manager's GetField, which is given the current
        /// _athlete. In every other case _athlete itself is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_athlete(Result owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 0 must match registryFieldInfos[0] and case 0 in both switches.
                    int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField(owner, fieldIndex, owner._athlete);
                }
            }
            return owner._athlete;
        }
        
        /// <summary>
        /// With nonzero flags and a manager, the manager receives the old and new value and the
        /// method returns without assigning _athlete. Within this class only
        /// OpenAccessEnhancedReplaceField or a later unmanaged set writes the field then.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_athlete(Result owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._athlete, value);
                    return;
                }
            }
            // Unmanaged path, taken when flags are zero or no manager is attached: plain
            // assignment.
            owner._athlete = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_country(Result owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 1 pairs with registryFieldInfos[1] and case 1.
                    int fieldIndex = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField(owner, fieldIndex, owner._country);
                }
            }
            return owner._country;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_country(Result owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._country, value);
                    return;
                }
            }
            owner._country = value;
        }
        
        /// <summary>
        /// No flags check here. With a manager attached and the field not loaded, the manager's
        /// GetObjectField result is cast to Country, and the cast throws InvalidCastException if it
        /// is another type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Country OpenAccessEnhancedGet_countryObject(Result owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                int fieldIndex = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (Country)stateManager.GetObjectField(owner, fieldIndex, owner._countryObject);
            }
            return owner._countryObject;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_countryObject(Result owner, Country value)
        {
            // Routes to SetObjectField whenever a manager is attached, whatever the flags hold.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._countryObject, value);
                return;
            }
            owner._countryObject = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_event(Result owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 3 pairs with registryFieldInfos[3] and case 3.
                    int fieldIndex = 3 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField(owner, fieldIndex, owner._event);
                }
            }
            return owner._event;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_event(Result owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._event, value);
                    return;
                }
            }
            owner._event = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_game(Result owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 4 pairs with registryFieldInfos[4] and case 4.
                    int fieldIndex = 4 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetField(owner, fieldIndex, owner._game);
                }
            }
            return owner._game;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_game(Result owner, int value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._game, value);
                    return;
                }
            }
            owner._game = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Game OpenAccessEnhancedGet_gameObject(Result owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Index 5 pairs with registryFieldInfos[5] and case 5.
                int fieldIndex = 5 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (Game)stateManager.GetObjectField(owner, fieldIndex, owner._gameObject);
            }
            return owner._gameObject;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_gameObject(Result owner, Game value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._gameObject, value);
                return;
            }
            owner._gameObject = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_id(Result owner)
        {
            // Never asks the state manager, even for a managed object. The key is put in place by
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId when the runtime creates the instance.
            return owner._id;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_id(Result owner, int value)
        {
            // Unlike the other value setters, this ignores the flags and uses the manager whenever
            // one is attached; index 6 pairs with case 6.
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._id, value);
                return;
            }
            owner._id = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<int> OpenAccessEnhancedGet_medal(Result owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 7; GetNullableField is given the current _medal, so a null cached
                    // value can be passed through.
                    int fieldIndex = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetNullableField(owner, fieldIndex, owner._medal);
                }
            }
            return owner._medal;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_medal(Result owner, Nullable<int> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetNullableField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._medal, value);
                    return;
                }
            }
            owner._medal = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Medal OpenAccessEnhancedGet_medalObject(Result owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Index 8 pairs with registryFieldInfos[8] and case 8.
                int fieldIndex = 8 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (Medal)stateManager.GetObjectField(owner, fieldIndex, owner._medalObject);
            }
            return owner._medalObject;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_medalObject(Result owner, Medal value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._medalObject, value);
                return;
            }
            owner._medalObject = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_result1(Result owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    // Index 9; the string-specific call is given the current _result1, which may
                    // be null.
                    int fieldIndex = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!stateManager.IsLoaded(owner, fieldIndex))
                        return stateManager.GetStringField(owner, fieldIndex, owner._result1);
                }
            }
            return owner._result1;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_result1(Result owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._result1, value);
                    return;
                }
            }
            owner._result1 = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Sport OpenAccessEnhancedGet_sportObject(Result owner)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // Index 10, the last slot, pairs with registryFieldInfos[10] and case 10.
                int fieldIndex = 10 + OpenAccessEnhancedInheritedFieldCount;
                if (!stateManager.IsLoaded(owner, fieldIndex))
                    return (Sport)stateManager.GetObjectField(owner, fieldIndex, owner._sportObject);
            }
            return owner._sportObject;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_sportObject(Result owner, Sport value)
        {
            StateManager stateManager = owner.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                stateManager.SetObjectField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._sportObject, value);
                return;
            }
            owner._sportObject = value;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // When a manager is already attached, its ReplacingStateManager decides what gets
            // stored, so the argument is assigned directly only to a detached object.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Stores one field with a value taken from the manager. For example, fieldNumber 7
            // with an inherited count of 0 selects case 7 and fills _medal. A manager must be
            // attached, or the call throws NullReferenceException.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Assigns the backing field directly rather than through the setter, so this
                    // path never calls SetField back into the manager.
                    _athlete = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 1:
                    _country = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 2:
                    _countryObject = (Country)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 3:
                    _event = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 4:
                    _game = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 5:
                    _gameObject = (Game)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 6:
                    _id = this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    return;
                case 7:
                    _medal = this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber);
                    return;
                case 8:
                    _medalObject = (Medal)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 9:
                    _result1 = this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 10:
                    _sportObject = (Sport)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                default:
                    // Any number outside 0 to 10 after subtracting the inherited count, such as 11
                    // or -1, ends here.
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // The reverse of OpenAccessEnhancedReplaceField: hands the current field value to the
            // manager. For example, fieldNumber 9 sends _result1 through ProvidedStringField. Raw
            // fields are read, so no lazy load is triggered.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _athlete);
                    return;
                case 1:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _country);
                    return;
                case 2:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _countryObject);
                    return;
                case 3:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _event);
                    return;
                case 4:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _game);
                    return;
                case 5:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _gameObject);
                    return;
                case 6:
                    this.OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _id);
                    return;
                case 7:
                    this.OpenAccessEnhancedStateManager.ProvidedNullableField(this, fieldNumber, _medal);
                    return;
                case 8:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _medalObject);
                    return;
                case 9:
                    this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _result1);
                    return;
                case 10:
                    this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _sportObject);
                    return;
                default:
                    // Reached for the same out-of-range numbers as the replace switch.
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            // A detached object has nothing to prepare, so this returns.
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            this.OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;     
            // These flags decide whether the value accessors consult the manager. The call does
            // nothing until a manager is attached, which is why OpenAccessEnhancedNewInstance
            // attaches the manager first.
            OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
       
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // A null array throws ArgumentException, and an empty array changes nothing.
            if (fieldNumbers == null)
                throw new ArgumentException("fieldNumbers");

            // Fields are replaced in array order. An invalid number throws partway through,
            // leaving the earlier fields already replaced.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Same null and empty handling as OpenAccessEnhancedReplaceFields.
            if (fieldNumbers == null)
                throw new ArgumentException("fieldNumbers");
            
            // Provided in array order; an invalid number throws after the earlier fields have
            // already been handed over.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // Returns a detached instance with no manager and zero flags; it is handed to the
            // registry as the CreateInstance delegate.
            return new Result();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static Result()
        {
            // Runs once before the type is first used. The array slot of each entry is that
            // field's number.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[11];
            // GetField looks up the private field by its name string. Renaming a field without
            // updating this string makes the lookup return null.
            registryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_athlete", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Athlete");
            registryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_country", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Country");
            registryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_countryObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "CountryObject");
            registryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_event", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Event");
            registryFieldInfos[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_game", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Game");
            registryFieldInfos[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_gameObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "GameObject");
            // The first flag is true only for _id, the registered key. The second is true only for
            // the plain value fields _athlete, _country, _event, _game, _medal and _result1. The
            // third is false for all eleven.
            registryFieldInfos[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_id", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), true, false, false, "Id");
            registryFieldInfos[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_medal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Medal");
            registryFieldInfos[8] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_medalObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "MedalObject");
            registryFieldInfos[9] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_result1", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, true, false, "Result1");
            registryFieldInfos[10] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Result).GetField("_sportObject", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance), false, false, false, "SportObject");
            Type baseType = null;
            // IntIdentity matches the single int key _id; the null base type means Result is
            // registered with no persistent base class.
            Type identityType = typeof(Telerik.OpenAccess.RT.OID.IntIdentity);            
            OpenAccessEnhancedSlotCount = 11;
            // Registration comes last, after the slot count is set, and passes the private factory
            // so the registry can create instances.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Result), identityType, registryFieldInfos, baseType, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Result.OpenAccessEnhancedCreateInstance));
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Yields 11, since the inherited count stays zero.
            return 11 + OpenAccessEnhancedInheritedFieldCount;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // Always throws. The key moves only from an id into the object through
            // OpenAccessEnhancedCopyKeyFieldsFromObjectId, and from the object into a new id
            // through OpenAccessEnhancedNewObjectIdInstance.
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            // An id of any other IObjectId type makes this cast throw InvalidCastException.
            Telerik.OpenAccess.RT.OID.IntIdentity identity = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
            // Writes _id directly, bypassing the setter and the manager, so setting the key does
            // not go through SetField.
            this._id = (int)identity.getKey();
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from the current _id; for example, _id 42 gives an IntIdentity for
            // Result with key 42.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Result), this._id);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // Parsing the string into a key is left to the IntIdentity constructor.
            return new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(Result), idString);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            Result instance = new Result();
            // Order matters: the manager is attached first, because OpenAccessEnhancedReplaceFlags
            // does nothing without one. Swapping these two calls would leave the flags at zero.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();        
            // The key is copied last, straight into _id, so the new instance carries the identity
            // the runtime asked for.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }
          
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // Same steps without an id, so _id keeps its default of zero until it is set.
            Result instance = new Result();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
    }
}
