/*
 * An array item that exposes ScrollCount entries, each returned by its scroll index.
 */
namespace Infragistics.WebUI.Shared
{
	public interface ISparseArrayMultiItem : ISparseArrayItem
	{
		int ScrollCount { get; }
		object GetItemAtScrollIndex(int scrollIndex);
	}
}
