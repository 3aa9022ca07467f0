/*
 * Items store and read back owner data for each SparseArray context passed in.
 */
namespace Infragistics.WebUI.Shared
{
	public interface ISparseArrayItem
	{
		object GetOwnerData(SparseArray context);
		void SetOwnerData(object ownerData, SparseArray context);
	}
}
