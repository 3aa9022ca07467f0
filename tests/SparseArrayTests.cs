/*
 * Checks SparseArray with two small item types. Item keeps a separate owner data value for each
 * array, so one item can sit in two arrays at once. Group adds three rows as scroll positions.
 */
using System;
using System.Collections.Generic;
using Infragistics.WebUI.Shared;
using Xunit;

namespace WebUI.Shared.Tests
{
	/// <summary>
	/// Tests of SparseArray's owner data and scroll positions.
	/// </summary>
	public class SparseArrayTests
	{
		private class Item : ISparseArrayItem
		{
			private Dictionary<SparseArray, object> ownerData = new Dictionary<SparseArray, object>();

			public object GetOwnerData( SparseArray context )
			{
				object data;
				return this.ownerData.TryGetValue( context, out data ) ? data : null;
			}

			public void SetOwnerData( object ownerData, SparseArray context )
			{
				this.ownerData[context] = ownerData;
			}
		}

		private class Group : Item, ISparseArrayMultiItem
		{
			public string[] Rows = { "a", "b", "c" };

			public int ScrollCount
			{
				get { return this.Rows.Length; }
			}

			public object GetItemAtScrollIndex( int scrollIndex )
			{
				return this.Rows[scrollIndex];
			}
		}

		[Fact]
		public void OwnerDataKeepsEachArraysIndex()
		{
			Item item = new Item();
			SparseArray first = new SparseArray();
			SparseArray second = new SparseArray();
			first.Insert( 0, null );
			first.Insert( 1, item );
			second.Insert( 0, item );
			Assert.Equal( 1, first.IndexOf( item ) );
			Assert.Equal( 0, second.IndexOf( item ) );

			// Inserting at 0 moves the item to slot 2 while its owner data still says 1, so
			// IndexOf must spot the mismatch and search.
			first.Insert( 0, new Item() );
			Assert.Equal( 2, first.IndexOf( item ) );

			// Removing slot 2 clears only the first array's owner data, so the second array still
			// finds the item at 0.
			first.RemoveAt( 2 );
			Assert.Null( item.GetOwnerData( first ) );
			Assert.Equal( -1, first.IndexOf( item ) );
			Assert.Equal( 0, second.IndexOf( item ) );
		}

		[Fact]
		public void ScrollPositionsSpanMultiItems()
		{
			Item item = new Item();
			Group group = new Group();
			SparseArray array = new SparseArray();
			array.Insert( 0, item );
			array.Insert( 1, null );
			array.Insert( 2, group );

			// The item takes one position, the null slot one and the group's rows three, which
			// makes 5 in all, so index 5 is past the end.
			Assert.Equal( 5, array.ScrollCount );
			Assert.Same( item, array.GetItemAtScrollIndex( 0 ) );
			Assert.Null( array.GetItemAtScrollIndex( 1 ) );
			Assert.Equal( "a", array.GetItemAtScrollIndex( 2 ) );
			Assert.Equal( "c", array.GetItemAtScrollIndex( 4 ) );
			Assert.Throws<ArgumentOutOfRangeException>( () => array.GetItemAtScrollIndex( 5 ) );
		}
	}
}
