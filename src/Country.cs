/*
 * Country entity persisted through Telerik OpenAccess, holding an int id, a name, an abbreviation
 * and lists of Result, Game and Athlete objects. Each public property goes through a static
 * get/set pair that hands the access to an attached StateManager when there is one, so that
 * manager can load fields on demand and record writes; a detached Country just reads and writes
 * its private fields. Each persistent field has a fixed slot number (_abbr 0, _athletes 1, _games
 * 2, _id 3, _name 4, _results 5) plus the inherited field count. The accessors, the
 * ReplaceField/ProvideField switches and the registration array in the static constructor all
 * share this numbering. The static constructor registers the type with PersistentClassesRegistry.
 * A StateManager is later attached through ReplaceStateManager, then ReplaceFlags copies its flags
 * in.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Exceptions;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;
using System.Linq.Expressions;
using OlympicGames.DAL;

namespace OlympicGames.DAL
{
	/// <summary>
	/// Country class.
	/// </summary>
	public class Country: Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable 
	{
	   /// <summary>
	   /// Never assigned in this class, so it keeps the default 0 and every slot equals its local
	   /// index, e.g. the name slot is 4 + 0 = 4; all slot arithmetic adds it so numbers stay
	   /// aligned with the registry.
	   /// </summary>
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   private static readonly int OpenAccessEnhancedInheritedFieldCount;
	   /// <summary>
	   /// Set to 6 in the static constructor, one slot per persistent field.
	   /// </summary>
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   private static readonly int OpenAccessEnhancedSlotCount;
	   /// <summary>
	   /// Null while the object is detached; accessors and status methods test it and fall back to
	   /// plain field access, false or null. Marked NonSerialized, so serialization leaves it out.
	   /// </summary>
	   [NonSerialized]
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
	   /// <summary>
	   /// Copied from the state manager by OpenAccessEnhancedReplaceFlags and 0 until then. Only
	   /// the string accessors read it: their getters need a value above 0 and their setters any
	   /// nonzero value, so a negative value routes writes through the state manager while reads
	   /// use the field.
	   /// </summary>
	   [NonSerialized]
	   [EditorBrowsable(EditorBrowsableState.Never)]
	   protected short OpenAccessEnhancedFlags;
			   
		/// <summary>
		/// This and the following status queries report false for a detached object and otherwise
		/// pass this instance to the state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public bool OpenAccessEnhancedIsPersistent()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsPersistent(this);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public bool OpenAccessEnhancedIsTransactional()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsTransactional(this);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		 public bool OpenAccessEnhancedIsNew()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsNew(this);
		}

		/// <summary>
		/// The field is named by string here, not by slot number.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public bool OpenAccessEnhancedIsDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		 public bool OpenAccessEnhancedIsDeleted()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return false;
			return this.OpenAccessEnhancedStateManager.IsDeleted(this);
		}

		/// <summary>
		/// Does nothing on a detached object, so no change is recorded without a state manager.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public void OpenAccessEnhancedMakeDirty(string fieldName)
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
			this.OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
		}

		/// <summary>
		/// Returns null when detached, as does the object id query below.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
		   return this.OpenAccessEnhancedStateManager.GetPersistenceManager(this);
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return null;
		   return this.OpenAccessEnhancedStateManager.GetObjectId(this);
		}



	   /// <summary>
	   /// Backing fields, touched directly only when detached or when the state manager pushes or
	   /// pulls values through ReplaceField/ProvideField.
	   /// </summary>
	   private int _id;
	   private string _name;
	   private string _abbr;

		/// <summary>
		/// The getter never consults the state manager; the setter does whenever one is attached.
		/// </summary>
		public virtual int Id
		{
			get { return OpenAccessEnhancedGet_id(this); }
			set { OpenAccessEnhancedSet_id(this, value); }
		}

		public virtual string Name
		{
			get { return OpenAccessEnhancedGet_name(this); }
			set { OpenAccessEnhancedSet_name(this, value); }
		}

		public virtual string Abbr
		{
			get { return OpenAccessEnhancedGet_abbr(this); }
			set { OpenAccessEnhancedSet_abbr(this, value); }
		}

		/// <summary>
		/// The collection properties have no public setter; callers change the returned list in
		/// place, while the static setters below can swap the whole list.
		/// </summary>
		public virtual IList<global::OlympicGames.DAL.Result> Results
		{
			get { return OpenAccessEnhancedGet_results(this); }
		}

		public virtual IList<global::OlympicGames.DAL.Game> Games
		{
			get { return OpenAccessEnhancedGet_games(this); }
		}

		public virtual IList<global::OlympicGames.DAL.Athlete> Athletes
		{
			get { return OpenAccessEnhancedGet_athletes(this); }
		}

	   /// <summary>
	   /// Example: with flags 1, a state manager attached and slot 0 not loaded, the manager is
	   /// asked for the value, given the current _abbr; in every other case _abbr is returned as
	   /// is.
	   /// </summary>
	   [EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_abbr(global::OlympicGames.DAL.Country owner)
		{
		  if (owner.OpenAccessEnhancedFlags > 0)
		  {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
			  int slot = 0 + Country.OpenAccessEnhancedInheritedFieldCount;
			  if (!stateManager.IsLoaded(owner, slot))
				return stateManager.GetStringField(owner, slot, owner._abbr);
			}
		  }
		  
		  return owner._abbr;
		}	

		/// <summary>
		/// When the manager handles the write it gets both old and new value and the method returns
		/// without touching _abbr itself.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSet_abbr(
			 global::OlympicGames.DAL.Country owner,
			 string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
			   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			   if (stateManager != null)
			   {
					stateManager.SetStringField(owner, Country.OpenAccessEnhancedInheritedFieldCount + 0, owner._abbr, value);
					return;
			   }
			}
		   
			owner._abbr = value;
		}

		/// <summary>
		/// Unlike the string getters, no flags check: any attached state manager is asked whenever
		/// slot 1 is not loaded, and its result is cast to the list type.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<global::OlympicGames.DAL.Athlete> OpenAccessEnhancedGet_athletes(global::OlympicGames.DAL.Country owner)
		{
		  Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		  if (stateManager != null)
		  {
			int slot = 1 + Country.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, slot))
			  return (IList<global::OlympicGames.DAL.Athlete>)stateManager.GetObjectField(owner, slot, owner._athletes);
		  }
		  
		  return owner._athletes;
		}
		
		/// <summary>
		/// The write goes through the state manager with old and new list; only a detached object
		/// assigns the field directly.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSet_athletes(
			  global::OlympicGames.DAL.Country owner,
			 IList<global::OlympicGames.DAL.Athlete> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, Country.OpenAccessEnhancedInheritedFieldCount + 1, owner._athletes, value);
				return;
			}
			
			owner._athletes = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<global::OlympicGames.DAL.Game> OpenAccessEnhancedGet_games(global::OlympicGames.DAL.Country owner)
		{
		  Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		  if (stateManager != null)
		  {
			int slot = 2 + Country.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, slot))
			  return (IList<global::OlympicGames.DAL.Game>)stateManager.GetObjectField(owner, slot, owner._games);
		  }
		  
		  return owner._games;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSet_games(
			  global::OlympicGames.DAL.Country owner,
			 IList<global::OlympicGames.DAL.Game> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, Country.OpenAccessEnhancedInheritedFieldCount + 2, owner._games, value);
				return;
			}
			
			owner._games = value;
		}

		/// <summary>
		/// Reads _id without the state manager; _id is also written directly from an object id by
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGet_id(global::OlympicGames.DAL.Country owner) => owner._id;
		
		/// <summary>
		/// Slot 3; an attached state manager takes the write regardless of flags.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSet_id(
			 global::OlympicGames.DAL.Country owner,
			 int value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetField<int>(owner, Country.OpenAccessEnhancedInheritedFieldCount + 3, owner._id, value);
				return;
			}
			
			owner._id = value;
		}
		
		/// <summary>
		/// Same pattern as the abbreviation getter, on slot 4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGet_name(global::OlympicGames.DAL.Country owner)
		{
		  if (owner.OpenAccessEnhancedFlags > 0)
		  {
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
			  int slot = 4 + Country.OpenAccessEnhancedInheritedFieldCount;
			  if (!stateManager.IsLoaded(owner, slot))
				return stateManager.GetStringField(owner, slot, owner._name);
			}
		  }
		  
		  return owner._name;
		}	

		/// <summary>
		/// Same flags and state manager test as the abbreviation setter, on slot 4.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSet_name(
			 global::OlympicGames.DAL.Country owner,
			 string value)
		{
			if (owner.OpenAccessEnhancedFlags != 0)
			{
			   Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			   if (stateManager != null)
			   {
					stateManager.SetStringField(owner, Country.OpenAccessEnhancedInheritedFieldCount + 4, owner._name, value);
					return;
			   }
			}
		   
			owner._name = value;
		}
		
		/// <summary>
		/// Slot 5; same load-on-demand pattern as the other list getters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static IList<global::OlympicGames.DAL.Result> OpenAccessEnhancedGet_results(global::OlympicGames.DAL.Country owner)
		{
		  Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
		  if (stateManager != null)
		  {
			int slot = 5 + Country.OpenAccessEnhancedInheritedFieldCount;
			if (!stateManager.IsLoaded(owner, slot))
			  return (IList<global::OlympicGames.DAL.Result>)stateManager.GetObjectField(owner, slot, owner._results);
		  }
		  
		  return owner._results;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public static void OpenAccessEnhancedSet_results(
			  global::OlympicGames.DAL.Country owner,
			 IList<global::OlympicGames.DAL.Result> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				stateManager.SetObjectField(owner, Country.OpenAccessEnhancedInheritedFieldCount + 5, owner._results, value);
				return;
			}
			
			owner._results = value;
		}
		

		/// <summary>
		/// Field initializers below run here, so every new Country starts with three empty lists.
		/// </summary>
		public Country()
		{
		}		
	   /// <summary>
	   /// The empty lists mean a detached Country returns an empty collection rather than null,
	   /// unless a setter assigns null.
	   /// </summary>
	   private IList<global::OlympicGames.DAL.Result> _results = new global::System.Collections.Generic.List<global::OlympicGames.DAL.Result>();

	   private IList<global::OlympicGames.DAL.Game> _games = new global::System.Collections.Generic.List<global::OlympicGames.DAL.Game>();

	   private IList<global::OlympicGames.DAL.Athlete> _athletes = new global::System.Collections.Generic.List<global::OlympicGames.DAL.Athlete>();
		
		/// <summary>
		/// An already attached manager decides what replaces it via ReplacingStateManager; a
		/// detached object simply takes the new one.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedReplaceStateManager(
		   global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			if (this.OpenAccessEnhancedStateManager != null)
				this.OpenAccessEnhancedStateManager = this.OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
			else
				this.OpenAccessEnhancedStateManager = stateManager;
		}
		
		/// <summary>
		/// Pulls the value for one slot from the state manager into the backing field. A state
		/// manager must be attached, as it is used without a null check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
		   switch (fieldNumber - Country.OpenAccessEnhancedInheritedFieldCount)
		   {
			  case 0:
				 this._abbr = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;

			  case 1:
				 this._athletes = (IList<global::OlympicGames.DAL.Athlete>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				return;

			  case 2:
				 this._games = (IList<global::OlympicGames.DAL.Game>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				return;

			  case 3:
				 this._id = (int)this.OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
				return;

			  case 4:
				 this._name = (string)this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
				return;

			  case 5:
				 this._results = (IList<global::OlympicGames.DAL.Result>)this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
				return;

			default:
			   // Any number outside the inherited count plus 0–5 ends here with a
			   // MemberAccessException.
			   throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
		   }
		}
		
		/// <summary>
		/// Reverse of ReplaceField: hands the current backing field value for the slot to the state
		/// manager, with the same slot mapping and the same error for unknown numbers.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
		{
		   switch (fieldNumber - Country.OpenAccessEnhancedInheritedFieldCount)
		   {
			  case 0:
				 this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._abbr);
				return;

			  case 1:
				 this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._athletes);
				return;

			  case 2:
				 this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._games);
				return;

			  case 3:
				 this.OpenAccessEnhancedStateManager.ProvidedField<int>(this, fieldNumber, this._id);
				return;

			  case 4:
				 this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
				return;

			  case 5:
				 this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._results);
				return;

			default:
			   throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
		   }
		}
		
		/// <summary>
		/// A no-op when detached; otherwise lets the state manager prepare this object before it is
		/// serialized.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedPreSerialize()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
		   this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}
		
		/// <summary>
		/// Refreshes the flags that gate the string accessors; without a state manager they keep
		/// their current value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedReplaceFlags()
		{
			if (this.OpenAccessEnhancedStateManager == null)
				return;
		   this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Applies the numbers in array order; an invalid number throws after earlier slots were
		/// already replaced, and a null array throws at Length.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedReplaceFields(
		 int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}
		}

		/// <summary>
		/// Same order and failure behaviour as OpenAccessEnhancedReplaceFields, but pushing values
		/// out.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		 public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
		{
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}
		}
		
		/// <summary>
		/// Factory handed to the registry as a CreateInstance delegate, so the runtime can build
		/// detached instances.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
		{
			return new global::OlympicGames.DAL.Country();
		}
		
		/// <summary>
		/// Runs once before first use of Country and registers its persistent field layout with the
		/// runtime.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		static Country()
		{
			 OpenAccessEnhancedSlotCount = 6;
			// Array index must equal the slot number used by the accessors and switches, and each
			// GetField name must match a private field exactly, or GetField returns null.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new  global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[6];
			fields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::OlympicGames.DAL.Country).GetField("_abbr", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),false, true, false, "Abbr");
			fields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::OlympicGames.DAL.Country).GetField("_athletes", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),false, false, false, "Athletes");
			fields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::OlympicGames.DAL.Country).GetField("_games", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),false, false, false, "Games");
			// Only this entry passes true as the first flag; the two string fields are the only
			// ones passing true as the second.
			fields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::OlympicGames.DAL.Country).GetField("_id", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),true, false, false, "Id");
			fields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::OlympicGames.DAL.Country).GetField("_name", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),false, true, false, "Name");
			fields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo((global::System.Reflection.FieldInfo)typeof(global::OlympicGames.DAL.Country).GetField("_results", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance),false, false, false, "Results");

			// The registered identity type is IntIdentity, matching the int key in _id; the other
			// type argument is null.
			Type type1 = null;
			Type type2 = typeof(global::Telerik.OpenAccess.RT.OID.IntIdentity);
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(global::OlympicGames.DAL.Country), type2, fields, type1, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
			// Registers all six entity types of this namespace together, not only Country.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(new Type[] { typeof(global::OlympicGames.DAL.Country), typeof(global::OlympicGames.DAL.Game), typeof(global::OlympicGames.DAL.Sport), typeof(global::OlympicGames.DAL.Result), typeof(global::OlympicGames.DAL.Medal), typeof(global::OlympicGames.DAL.Athlete), });
		}

		/// <summary>
		/// Evaluates to 6, since the inherited count is 0.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() => 6 + OpenAccessEnhancedInheritedFieldCount;
		
		/// <summary>
		/// Always throws; this type's identity is a single int, and copying runs the other way in
		/// the next method.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
		{
			throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
		}

		/// <summary>
		/// Casts to IntIdentity, so any other IObjectId type throws InvalidCastException; _id is
		/// written directly, bypassing the state manager and the dirty tracking of the Id setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
		{
			Telerik.OpenAccess.RT.OID.IntIdentity intId = (Telerik.OpenAccess.RT.OID.IntIdentity)id;
			  _id = intId.getKey();
		}

		/// <summary>
		/// Builds an identity from the current _id, e.g. _id 7 gives an IntIdentity for Country
		/// with key 7.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() => new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::OlympicGames.DAL.Country),_id);

		/// <summary>
		/// Leaves reading the key from the string to IntIdentity.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) => new Telerik.OpenAccess.RT.OID.IntIdentity(typeof(global::OlympicGames.DAL.Country),idString);

		/// <summary>
		/// Order matters: the state manager must be attached before ReplaceFlags, which returns
		/// early without one, and the key is copied last into the fresh instance.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
		{
			global::OlympicGames.DAL.Country result= new global::OlympicGames.DAL.Country();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
			return result;
		}
		
		/// <summary>
		/// Same as the overload above but leaves _id at 0 because no object id is given.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			global::OlympicGames.DAL.Country result= new global::OlympicGames.DAL.Country();
			result.OpenAccessEnhancedReplaceStateManager(stateManager);
			result.OpenAccessEnhancedReplaceFlags();
			return result;
		}
	}
}
