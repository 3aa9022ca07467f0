/*
 * Keeps objects in an ArrayList of slots and tells each ISparseArrayItem its slot through
 * SetOwnerData, passing this array as context, so IndexOf can usually answer without a search.
 * Insert, RemoveAt and the indexer keep that data current for the one item they touch, through
 * Enter and Leave. ScrollCount and GetItemAtScrollIndex walk the slots in order to map them onto
 * scroll positions.
 */
using System;
using System.Collections;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Keeps items in numbered slots, where a slot may be empty (null). Each ISparseArrayItem
	/// that it holds carries its slot as owner data for this array, and the slots are laid out
	/// in scroll positions: an ISparseArrayMultiItem takes ScrollCount positions, anything else one.
	/// </summary>
	public class SparseArray
	{
		private ArrayList items = new ArrayList();

		public int Count
		{
			get { return this.items.Count; }
		}

		public object this[int index]
		{
			get { return this.items[index]; }
			set
			{
				// Leave runs before Enter so that storing an item back into its own slot leaves
				// its index set rather than cleared.
				this.Leave( this.items[index] );
				this.items[index] = value;
				this.Enter( value, index );
			}
		}

		public void Insert( int index, object item )
		{
			this.items.Insert( index, item );
			this.Enter( item, index );
		}

		public void RemoveAt( int index )
		{
			object item = this.items[index];
			this.items.RemoveAt( index );
			this.Leave( item );
		}

		/// <summary>
		/// Owner data can be stale, because Insert and RemoveAt don't update the items in later
		/// slots. The stored index is therefore checked against what that slot holds. On a
		/// mismatch, a linear search finds the item and its owner data is rewritten. An item with
		/// no owner data for this array returns -1 without a search.
		/// </summary>
		public int IndexOf( object item )
		{
			ISparseArrayItem sparseItem = item as ISparseArrayItem;
			if ( sparseItem == null )
				return this.items.IndexOf( item );

			object ownerData = sparseItem.GetOwnerData( this );
			if ( ownerData == null )
				return -1;

			int index = (int)ownerData;
			if ( index < this.items.Count && this.items[index] == item )
				return index;

			index = this.items.IndexOf( item );
			if ( index >= 0 )
				sparseItem.SetOwnerData( index, this );
			return index;
		}

		public int ScrollCount
		{
			get
			{
				int count = 0;
				foreach ( object item in this.items )
					count += GetScrollCount( item );
				return count;
			}
		}

		/// <summary>
		/// Example: slots hold an item, null and a three-row group. Scroll index 3 becomes 3-1=2,
		/// then 2-1=1, and 1 is below 3, so the group's row 1 is returned. A multi-item whose
		/// ScrollCount is zero takes no position.
		/// </summary>
		public object GetItemAtScrollIndex( int scrollIndex )
		{
			if ( scrollIndex >= 0 )
			{
				foreach ( object item in this.items )
				{
					int count = GetScrollCount( item );
					if ( scrollIndex < count )
					{
						ISparseArrayMultiItem multiItem = item as ISparseArrayMultiItem;
						return multiItem != null ? multiItem.GetItemAtScrollIndex( scrollIndex ) : item;
					}
					scrollIndex -= count;
				}
			}
			throw new ArgumentOutOfRangeException( "scrollIndex" );
		}

		private static int GetScrollCount( object item )
		{
			ISparseArrayMultiItem multiItem = item as ISparseArrayMultiItem;
			return multiItem != null ? multiItem.ScrollCount : 1;
		}

		private void Enter( object item, int index )
		{
			ISparseArrayItem sparseItem = item as ISparseArrayItem;
			if ( sparseItem != null )
				sparseItem.SetOwnerData( index, this );
		}

		private void Leave( object item )
		{
			ISparseArrayItem sparseItem = item as ISparseArrayItem;
			if ( sparseItem != null )
				sparseItem.SetOwnerData( null, this );
		}
	}
}
