namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// This interface must be implemented by all licensed components to declare that 
	/// they have an Ultra License and is considered licensed.  
	/// </summary>
	/// <remarks>
	/// This interface is internal. It is for internal use only. It may be changed or removed
	/// in any subsequent version of the product.
	/// </remarks>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
	public interface IUltraLicensedComponent
	{
		/// <summary>
		/// Returns the UltraLicense instance.
		/// </summary>
		UltraLicense License
		{
			// Implementations are expected to return the license instance for this component;
			// callers enumerating licensed components read it here rather than validating a
			// license themselves. This contract does not state whether the result may be
			// null, so callers should not assume a value is always present.
			get;
		}
	}

	/// <summary>
	/// Product specifier for enumerating all licensed components looking for a specific product.
	/// </summary>
	[System.ComponentModel.EditorBrowsable( System.ComponentModel.EditorBrowsableState.Never)]
	public enum ProductType
	{
		/// <summary>
		/// WinForms components e.g. ListBar, ToolbarControl, Grid, Chart, etc...
		/// </summary>
		WinFormsComponent,
		/// <summary>
		/// WebForms components
		/// </summary>
		WebFormsComponent,
	}
}
