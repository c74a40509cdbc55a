using System;
using System.Data;
using System.Collections;

namespace Syvetix.CollectionsEx
{
	/// <summary>
	/// The HashDouble class is a container that holds the equivalent of a 2D hashtable.
	/// In reality, the way the hashdouble works is that it holds a hashtable with objects as it's values.
	/// You can elect to use another method disccussed below in order to fill those objects, or you can
	/// use this class as an add on from methods you've already written that fill hashtables.
	/// </summary>
	public class HashDouble
	{
		/// <summary>
		/// Maps key1 to an inner Hashtable that maps key2 to the value. Hashtable rejects null
		/// keys, so neither key may be null.
		/// </summary>
		private Hashtable outer;

		public HashDouble()
		{
			outer = new Hashtable();
		}

		/// <summary>
		/// Remove - removes that element from its 2nd-level hashtable.  This will have no
		/// effect if the elements don't exist.
		/// </summary>
		/// <param name="key1">key that points to the inner hashtable</param>
		/// <param name="key2">key of the object you want to remove</param>
		public void Remove(string key1, string key2)
		{
			if (outer.Contains(key1) == false)
				return;
			Hashtable inner = (Hashtable) outer[key1];

			if (inner.Contains(key2) == false)
				return;

			inner.Remove(key2);
		}

		public void RemoveInnerHash(string key1)
		{
			if (outer.ContainsKey(key1) == false) return;
			outer.Remove(key1);
		}

		/// <summary>
		/// Add - Adds a new inner hashtable that points to a new object.
		/// </summary>
		/// <param name="key1">primary key that points to the inner hashtable, or creates the inner hashtable</param>
		/// <param name="key2">key of innerhashtable that points to val value</param>
		/// <param name="val">value that the key2 refers to inside the inner hashtable</param>
		public void Add(string key1, string key2, object val)
		{
			if (outer.Contains(key1) == false)
				outer[key1] = new Hashtable();
			Hashtable inner = (Hashtable) outer[key1];

			// Hashtable.Add throws ArgumentException when key2 is already present; SetValue or the
			// indexer overwrites instead.
			inner.Add(key2, val);
		}

		/// <summary>
		/// GetValue - gets the value of an inner hashtable inside the class
		/// </summary>
		/// <param name="key1">primary key of the hashtable you're looking into</param>
		/// <param name="key2">secondary key of value you're looking for in the inner hashtable</param>
		/// <returns>objec value of the inner hashtable</returns>
		public object GetValue(string key1, string key2)
		{
			if (outer.Contains(key1) == false)
				return null;
			Hashtable inner = (Hashtable) outer[key1];

			// Returns null both for a missing key and for a stored null.
			return inner[key2];
		}

		/// <summary>
		/// Contains - if key1 exists in the outer, and key2 exists within the key1 inner hashtable,
		/// returns true.
		/// </summary>
		/// <param name="key1">key of primary/outer hashtable</param>
		/// <param name="key2">key of inner hashtable</param>
		/// <returns>boolean whether or not key1 and key2 both exist</returns>
		public bool Contains(string key1, string key2)
		{
			// A key2 stored with a null value counts as absent.
			return outer.Contains(key1) && ((Hashtable) outer[key1]).Contains(key2) && this.GetValue(key1, key2) != null;
		}

		/// <summary>
		/// GetInnerHash - gets the ENTIRE inner hashtable back.  For instance, if key1 = "a" and
		/// "a" contains 4 items, then you can get back a hashtable with those four items instead of
		/// the arraylist of all the values.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public Hashtable GetInnerHash(string key)
		{
			// Returns the live inner table, so changes to it change this object. Returns null for
			// an unknown key.
			return (Hashtable) outer[key];
		}

		
		/// <summary>
		/// GetAllInnerValues - returns an arraylist of all the values that an inner hashtable
		/// is storing.  In the above example, you'd get back an arraylist with 4 objects.
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public ArrayList GetAllInnerValues(string key)
		{
			if (outer.Contains(key) == false) return new ArrayList();
			// Copies the values, so changes to the list do not affect the table. The order follows
			// the hashtable, not the order of insertion.
			return new ArrayList(((Hashtable) outer[key]).Values);
		}
		public System.Collections.ICollection Keys
		{
			get
			{
				return outer.Keys;
			}
		}
		/// <summary>
		/// same as get/set acessors for 2D hashtable via HashDouble[key1][key2]...
		/// they're actually redundant to Get/SetValue, but whateva.
		/// </summary>
		public object this[string key1, string key2]
		{
			get
			{
				return this.GetValue(key1, key2);
			}
			set
			{
				this.SetValue(key1, key2, value);
			}
		}
		/// <summary>
		/// Starts a missing entry at zero and returns the new total. Example: two calls adding 2.5
		/// to the same pair return 2.5, then 5.0; a pair stored as null starts at zero too. A stored
		/// value that is not a decimal makes the cast throw.
		/// </summary>
		public decimal AddDecimal(string key1, string key2, decimal add)
		{
			if (Contains(key1, key2) == false) SetValue(key1, key2, new decimal(0));
			decimal val = (decimal)GetInnerHash(key1)[key2];
			GetInnerHash(key1)[key2] = val + add;
			return val+add;
		}

		/// <summary>
		/// Allows for two keys.  If either of the keys already exist, then it overwrites the value.  if
		/// they don't exist, it creates them.
		/// </summary>
		/// <param name="key1"></param>
		/// <param name="key2"></param>
		/// <param name="val"></param>
		public void SetValue(string key1, string key2, Object val)
		{
			if (outer.Contains(key1) == false) outer[key1] = new Hashtable();
			Hashtable inner = (Hashtable) outer[key1];
			inner[key2] = val;
		}

	}
}
