namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Designer serialization agent must serialize out a rollback document upon request.  
	/// If the object is serialized with a rollback document, it is responsible for persisting that data during serialization.
	/// </summary>
	public interface ISupportRollback
	{
		/// <summary>
		/// Called when object is initialized and make a backup copy of primary data set
		/// </summary>
		void CreateBackup();

		/// <summary>
		/// Called when the primary data set is the final, committed data set and backup is no longer needed
		/// </summary>
		void Commit();

		/// <summary>
		/// Called when the backup data should become the primary, committed data and copy ignored
		/// </summary>
		void Rollback();

		/// <summary>
		/// Returns a boolean value indicating whether there are uncommitted changes
		/// to the primary data set
		/// </summary>
		bool HasChanges { get; }
	}
}
