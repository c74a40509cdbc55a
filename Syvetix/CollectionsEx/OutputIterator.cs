/*
 * Provides write-only sinks that take objects one at a time through Add. CollectionOutputIterator
 * binds Add to an ArrayList, Stack or Queue through a delegate chosen by its constructor, and
 * FunctionOutputIterator passes each object to a UnaryFunction.
 */
using System.Collections;

namespace Syvetix.CollectionsEx
{
	public abstract class OutputIterator
	{
		abstract public void Add (object o);
	}

  public class CollectionOutputIterator : OutputIterator
  {
    public CollectionOutputIterator (ArrayList al)
    {
      // ArrayList.Add returns the new index, so it needs the int-returning delegate type instead
      // of AddDelegate.
      this.intcollectionadd = new IntAddDelegate (al.Add);
    }
    public CollectionOutputIterator (Stack s)
    {
      this.collectionadd = new AddDelegate (s.Push);
    }
		public CollectionOutputIterator (Queue q)
		{
			this.collectionadd = new AddDelegate (q.Enqueue);
		}
		private delegate void AddDelegate(object o);
    private delegate int IntAddDelegate (object o);
    private AddDelegate collectionadd;
    private IntAddDelegate intcollectionadd;
		/// <summary>
		/// Each constructor sets only one of the two delegates, so every object is added exactly
		/// once.
		/// </summary>
		public override void Add (object o)
		{
      if (this.collectionadd != null)
        this.collectionadd(o);
      if (this.intcollectionadd != null)
        this.intcollectionadd(o);
		}
	}

	public class FunctionOutputIterator : OutputIterator
	{
		public FunctionOutputIterator (UnaryFunction uf)
		{
			this.uf = uf;
		}
		public override void Add (object o)
		{
			this.uf (o);
		}
		private UnaryFunction uf;
	}
}
