/*
 * Pre-builds pools of 300 FormTextBox and 100 FormCheckBox objects for reuse. GetNext hands them
 * out in order from a cursor, Reset rewinds the cursor so the same objects are handed out again,
 * and the indexer grows a pool on demand.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Syvetix.Cosmos
{
	/// <summary>
	/// Summary description for FTCache.
	/// </summary>
	internal class FTCache
	{
		private ArrayList list;
		private int lastopen;
		public FTCache()
		{
			list=new ArrayList();
			for(int x=0;x<300;x++)
			{
				list.Add(new FormTextBox());
			}
			lastopen=0;
		}

		public FormTextBox GetNext()
		{
			FormTextBox ft=(FormTextBox)list[lastopen++];
			// A reused text box is blanked so the name and text from its last use don't carry
			// over.
			ft.Name="";
			ft.Text="";
			return ft;
		}
		public FormTextBox this[int index]
		{
			get
			{
				if(index>=list.Count)
				{
					int count=list.Count;
					// Adds at least the current count, then keeps adding until index fits. With
					// 300 entries, index 700 grows the list to 701.
					for(int x=0;x<count || index>=list.Count;x++)
					{
						list.Add(new FormTextBox());
					}
				}
				return ((FormTextBox)list[index]);
			}
		}
		public void Reset()
		{
			lastopen=0;
		}
	}
	internal class FCCache
	{
		private ArrayList list;
		private int lastopen;
		public FCCache()
		{
			list=new ArrayList();
			for(int x=0;x<100;x++)
			{
				list.Add(new FormCheckBox());
			}
			lastopen=0;
		}

		public FormCheckBox GetNext()
		{
			return ((FormCheckBox)list[lastopen++]);
		}
		public FormCheckBox this[int index]
		{
			get
			{
				if(index>=list.Count)
				{
					int count=list.Count;
					for(int x=0;x<count || index>=list.Count;x++)
					{
						list.Add(new FormCheckBox());
					}
				}
				return ((FormCheckBox)list[index]);
			}
		}
		public void Reset()
		{
			lastopen=0;
		}
	}
}
