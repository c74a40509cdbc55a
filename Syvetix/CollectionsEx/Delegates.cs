namespace Syvetix.CollectionsEx
{
	/// <summary>Tests one element.</summary>
	public delegate bool UnaryPredicate(object obj);
	/// <summary>Acts on one element.</summary>
	public delegate void UnaryFunction(object obj);
	/// <summary>Tests a pair of elements.</summary>
	public delegate bool BinaryPredicate(object first, object second);
	/// <summary>Acts on a pair of elements.</summary>
	public delegate void BinaryFunction(object first, object second);
	/// <summary>Acts on one element, given its position and the number of elements.</summary>
	public delegate void UnaryFunctionWithIndex(object obj, int index, int count);
}
