using System;

namespace Infragistics.WebUI.Shared
{
	/// <summary>
	/// Provides a way for an WebDataGrid templated editor to implement all
	/// Infragistics-specific features required for data prepopulation,
	/// rendering, saving, etc.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
	public interface IProvidesEmbeddableEditor
	{

		/// <summary>
		/// Unique identifier for the control. 
		/// </summary>
		/// <remarks>
		/// This is typically simply the .ID property of the Control, however in 
		/// some cases where the ID cannot be guaranteed, an explicit ID is desired,
		/// or the editor is used outside the context of design-time related elements,
		/// this property allows that specific scenario to be handled.
		/// </remarks>
		string EditorID { get; }

		/// <summary>
		/// Client-side JavaScript ID for associating the editor with JavaScript logic
		/// </summary>
		/// <remarks>
		/// This is typically simply the .ClientID property of the Control, however,
		/// similar to EditorID, there are cases where the specific ID is required.
		/// </remarks>
		string EditorClientID { get; }

		/// <summary>
		/// Determines if the editor can represent the supplied CLR type.  
		/// </summary>
		/// <remarks>
		/// It is important that this can return true for System.Object in the case
		/// where no valid, associated type is available.
		/// </remarks>
		bool CanEditType( Type type );

		/// <summary>
		/// Determines if the editor has the ability to represent the value in its 
		/// UI, not allowing users to edit, for example, the .Text property of a 
		/// TextBox (WebEditors.WebTextEditor) because it is read-only.
		/// </summary>
		bool CanRenderType( Type type );

		/// <summary>
		/// Renders the specified object value and returns it as a string.
		/// </summary>
		string RenderValue( object value );
	}
}
