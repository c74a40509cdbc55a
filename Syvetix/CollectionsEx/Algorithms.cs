using System;

namespace Syvetix.CollectionsEx
{
	/// <summary>
	/// Summary description for Algorithms.
	/// </summary>
	public class Algorithms
	{
		/// <summary>
		/// Each callback below runs once per element, in the order the collection enumerates.
		/// Changing a standard collection inside a callback makes its enumerator throw
		/// InvalidOperationException.
		/// </summary>
		public static int CountIf(System.Collections.ICollection source, UnaryPredicate ub)
		{
			int count = 0;
			foreach(object val in source)
				if (ub(val))
					count++;
			return count;
		}
		public static void CopyIf(System.Collections.ICollection source, OutputIterator dest, UnaryPredicate ub)
		{
			foreach(object val in source)
				if (ub(val))
					dest.Add(val);
		}
		public static void Process(System.Collections.ICollection source, UnaryFunction uf)
		{
			foreach(object val in source)
				uf(val);
		}
		public static void ProcessIf(System.Collections.ICollection source, UnaryPredicate ub, UnaryFunction uf)
		{
			foreach(object val in source)
			{
				if (ub(val))
					uf(val);
			}
		}
		/// <summary>
		/// The index counts every element, including those the predicate rejects, so it stays the
		/// position in source. Example: with 5 elements and a match at the 2nd and 4th, uf gets
		/// (val, 1, 5) and (val, 3, 5).
		/// </summary>
		public static void ProcessIfWithIndex(System.Collections.ICollection source, UnaryPredicate ub, UnaryFunctionWithIndex uf)
		{
			int index = 0;
			foreach(object val in source)
			{
				if (ub(val))
					uf(val, index, source.Count);
				index++;
			}
		}
		public static void ProcessWithIndex(System.Collections.ICollection source, UnaryFunctionWithIndex uf)
		{
			int index = 0;
			// The index starts at 0 and rises by one per element; the third argument is always
			// source.Count.
			foreach(object val in source)
				uf(val, index++, source.Count);
		}
	}
	/// <summary>
	/// Binds the first parameter of a binary callback to a fixed object
	/// </summary>
	public class BinToUnFirst
	{
		/// <summary>
		/// Each constructor sets only one pair of callbacks. Converting to the other delegate type
		/// yields null.
		/// </summary>
		object myfirstval;

		UnaryPredicate MyUnaryPredicateCallback;
		BinaryPredicate TheirBinaryPredicateCallback;
		UnaryFunction MyUnaryFunctionCallback;
		BinaryFunction TheirBinaryFunctionCallback;

		/// <summary>
		/// Example: built with 5 and cmp and used as a UnaryPredicate, each element x becomes
		/// cmp(5, x).
		/// </summary>
		public BinToUnFirst(object firstval, BinaryPredicate bc)
		{
			myfirstval = firstval;
			TheirBinaryPredicateCallback = bc;
			MyUnaryPredicateCallback = new UnaryPredicate(MyUnaryPredicate);
		}

		private bool MyUnaryPredicate(object theirparam)
		{
			if (TheirBinaryPredicateCallback != null)
				return TheirBinaryPredicateCallback(myfirstval, theirparam);
			throw new Exception("Not defined.");
		}
		
		/// <summary>
		/// A null instance makes this conversion throw NullReferenceException.
		/// </summary>
		public static implicit operator UnaryPredicate(BinToUnFirst me)
		{
			return me.MyUnaryPredicateCallback;
		}

		public BinToUnFirst(object firstval, BinaryFunction bc)
		{
			myfirstval = firstval;
			TheirBinaryFunctionCallback = bc;
			MyUnaryFunctionCallback = new UnaryFunction(MyUnaryFunction);
		}

		/// <summary>
		/// Does nothing when no binary function was given.
		/// </summary>
		private void MyUnaryFunction(object theirparam)
		{
			if (TheirBinaryFunctionCallback != null)
				TheirBinaryFunctionCallback(myfirstval, theirparam);
		}
		
		public static implicit operator UnaryFunction(BinToUnFirst me)
		{
			return me.MyUnaryFunctionCallback;
		}




	}
	/// <summary>
	/// The BindToUnSecond Class binds the second parameter of a binary callback to a fixed
	/// object, passing the caller's argument as the first.  For object collections.
	/// </summary>
	public class BinToUnSecond
	{
		private object mysecondval;

		/// <summary>
		/// The wrapper, or method that we pass as a pointer to the source nested function,
		/// plus the nested function callback
		/// </summary>
		UnaryPredicate MyUnaryPredicateCallback;
		BinaryPredicate TheirBinaryPredicateCallback;

		/// <summary>
		/// The wrapper, or method that we pass as a pointer to the source nested function,
		/// plus the nested function callback
		/// </summary>
		UnaryFunction MyUnaryFunctionCallback;
		BinaryFunction TheirBinaryFunctionCallback;

		/// <summary>
		/// Example: built with 5 and cmp and used as a UnaryPredicate, each element x becomes
		/// cmp(x, 5).
		/// </summary>
		public BinToUnSecond(object secondval, BinaryPredicate bc)
		{
			mysecondval = secondval;
			TheirBinaryPredicateCallback = bc;
			MyUnaryPredicateCallback = new UnaryPredicate(MyUnaryPredicate);
		}

		private bool MyUnaryPredicate(object theirparam)
		{
			// call its member
			if (TheirBinaryPredicateCallback != null)
				return TheirBinaryPredicateCallback(theirparam, mysecondval);
			// Reached only when no binary predicate was given.
			throw new Exception("Not defined.");
		}
		
		/// <summary>
		/// Implicitly convert thyself into an UnaryPredicate, as expected.
		/// </summary>
		/// <param name="me"></param>
		/// <returns></returns>
		public static implicit operator UnaryPredicate(BinToUnSecond me)
		{
			return me.MyUnaryPredicateCallback;
		}

		public BinToUnSecond(object secondval, BinaryFunction bc)
		{
			mysecondval = secondval;
			TheirBinaryFunctionCallback = bc;
			MyUnaryFunctionCallback = new UnaryFunction(MyUnaryFunction);
		}

		private void MyUnaryFunction(object theirparam)
		{
			// call its member
			if (TheirBinaryFunctionCallback != null)
				TheirBinaryFunctionCallback(theirparam, mysecondval);
		}
		
		/// <summary>
		/// Implicitly convert thyself into an UnaryFunction, as expected.
		/// </summary>
		/// <param name="me"></param>
		/// <returns></returns>
		public static implicit operator UnaryFunction(BinToUnSecond me)
		{
			return me.MyUnaryFunctionCallback;
		}
	}
}
