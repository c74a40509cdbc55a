using System;

namespace Syvetix.CollectionsEx
{
	/// <summary>
	/// The HashCollection object differs from the HashDouble object in that the 
	/// HashCollection creates a single hashtable of arraylists instead of an arraylist
	/// of hashtables.  This may make it more convenient for you to use.
	/// </summary>
	public class HashCollection
	{
		/// <summary>
		/// Maps each key to an ArrayList of values. The list is created on the first Add for that
		/// key.
		/// </summary>
		private System.Collections.Hashtable hash;
		private bool allowduplicates;

		/// <summary>
		/// Constructor for class
		/// </summary>
		public HashCollection()
		{
			hash = new System.Collections.Hashtable();
			allowduplicates = false;
		}

		public int Count
		{
			// Counts keys, not the values stored under them.
			get { return hash == null ? 0 : hash.Count; }
		}


		/// <summary>
		/// Constructor in which you allow duplicates
		/// </summary>
		/// <param name="AllowDuplicates">true to allow duplicates, false to block.
		/// If this is unspecified, false is assumed</param>
		public HashCollection(bool AllowDuplicates)
			: this()
		{
			allowduplicates = AllowDuplicates;
		}

		/// <summary>
		/// Checks to see if the hashcollection contains the object for the given key
		/// </summary>
		/// <param name="key">key as a string that points to an arraylist inside out</param>
		/// <param name="val">object to check for inside the arraylist</param>
		/// <returns>true if the item is there, false if not</returns>
		public bool Contains(string key, object val)
		{
			if (hash[key] == null) return false;	
			// Uses ArrayList.Contains, so values are compared with Equals and the search is
			// linear.
			return ((System.Collections.ArrayList)hash[key]).Contains(val);
		}

		public bool Contains(string key)
		{
			// A key whose list has been emptied through the list returned by Get is reported as
			// absent.
			return hash.Contains(key) && ((System.Collections.ArrayList)hash[key]).Count > 0;
		}
        
		/// <summary>
		/// Adds a new item to the hashcollection.  If a key doesn't exist in our hashtable, 
		/// then a new arraylist is created, and the val object is added to that arraylist.
		/// If the key does exist, then the val object is simply added to the arraylist found
		/// at that point in the hashtable.  If duplicates are not allowed and the object val
		/// is already there, it does not add again.
		/// </summary>
		/// <param name="key"></param>
		/// <param name="val"></param>
		public void Add(string key, object val)
		{
			if (hash.Contains(key) == false)
				hash.Add(key, new System.Collections.ArrayList());

			System.Collections.ArrayList list = (System.Collections.ArrayList)hash[key];
			// Without duplicates allowed, each Add scans the whole list with Equals, so filling
			// one key costs quadratic time.
			if (this.allowduplicates || !list.Contains(val)) list.Add(val);
		}

		/// <summary>
		/// Gets an object value out of the hashcollection
		/// </summary>
		/// <param name="key">the key at which the arraylist is found</param>
		/// <returns></returns>
		public System.Collections.ArrayList Get(string key)
		{
			// Returns the live list, or null for an unknown key. Changes made to it change this
			// collection.
			return (System.Collections.ArrayList)hash[key];
		}

		/// <summary>
		/// gets all the KEYS out of our hashtable
		/// </summary>
		public System.Collections.ICollection Keys
		{
			get
			{
				return hash.Keys;
			}
		}

		public System.Collections.ICollection Values
		{
			get
			{
				return hash.Values;
			}
		}


		/// <summary>
		/// GetAllValues - gets all of the VALUES out of our hashtable, and puts them
		/// into a collection, which is returned
		/// </summary>
		/// <returns>collection</returns>
		public System.Collections.ICollection GetAllValues()
		{
			System.Collections.ArrayList returnval = new System.Collections.ArrayList();
			// Values from every key are concatenated in hashtable order. A value stored under two
			// keys appears twice.
			foreach(string key in hash.Keys)
			{
				returnval.AddRange((System.Collections.ArrayList)hash[key]);
			}
			return returnval;
		}


		/// <summary>
		/// Same as Get...takes argument of primary key only, and returns the arraylist
		/// of all the objects saved there.  If the arraylist doesn't exist, it returns null.
		/// 
		/// The HashCollection class is an attempt to eliminate nested loops, as follows:
		/// 
		/// for x in manifestfile (source)
		///		for y in manifestfile (destination)
		///			if source[memberID] == destination[memberID]
		///				...do logic...
		///				
		/// If we have to perform a nested loop, we might as well presort our loop
		/// inside another object, like so:
		/// 
		/// HashCollection sordered = new HashCollection();
		/// /// for x in Manifentfile
		///		sorted.Add("memberID", memberfilerec);
		///	for x in manifestfile
		///		foreach(ManifestFileRec mfr in sorted[x["memberID"]])
		///			...do logic...
		///		
		/// Of course, if we HAD to perform nested loops in the code, you should really be ashamed of 
		/// yourself :) It is a better idea to use the aggregates function on the datatables directly
		/// than performing loops because lots of extremely thinky processes are going on under the
		/// hood to make it work.  you may as well just pass it the arguments that the datatable accepts
		/// as aggregate functions (with the WHERE and BOOL filters listed, and avoid the nested loops
		/// altogether.)
		/// </summary>
		/// <param name="key"></param>
		/// <returns></returns>
		public System.Collections.ArrayList this[string key]	
		{
			get
			{
				return this.Get(key);
			}
			set
			{
				// The list given becomes the key's list.
				hash[key] = value;
			}
		}
        
	}
}
