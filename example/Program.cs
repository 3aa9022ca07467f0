using System;
using Infragistics.WebUI.Shared;

/// <summary>
/// Puts a few items, one a group of rows, into a SparseArray and prints each scroll position.
/// </summary>
class Program
{
	/// <summary>
	/// A group of rows that takes one scroll position a row.
	/// </summary>
	class RowGroup : ISparseArrayMultiItem
	{
		object ownerData;
		string[] rows = { "row 1", "row 2", "row 3" };

		public object GetOwnerData( SparseArray context )
		{
			return this.ownerData;
		}

		public void SetOwnerData( object ownerData, SparseArray context )
		{
			this.ownerData = ownerData;
		}

		public int ScrollCount
		{
			get { return this.rows.Length; }
		}

		public object GetItemAtScrollIndex( int scrollIndex )
		{
			return this.rows[scrollIndex];
		}
	}

	static void Main()
	{
		SparseArray array = new SparseArray();
		RowGroup group = new RowGroup();
		array.Insert( 0, "header" );
		array.Insert( 1, group );
		array.Insert( 2, null );
		array.Insert( 3, "footer" );

		for ( int i = 0; i < array.ScrollCount; i++ )
			Console.WriteLine( "{0}: {1}", i, array.GetItemAtScrollIndex( i ) ?? "(empty)" );
		Console.WriteLine( "group is in slot {0}", array.IndexOf( group ) );
	}
}
