namespace CyraLor
{
    using ArtOfTest.Common; 
    using ArtOfTest.WebAii; 
    using ArtOfTest.WebAii.Core; 
    using ArtOfTest.WebAii.Design; 
    using ArtOfTest.WebAii.Design.Execution; 
    using ArtOfTest.WebAii.ObjectModel; 
    using ArtOfTest.WebAii.Controls;
    using ArtOfTest.WebAii.Controls.HtmlControls; 
    using ArtOfTest.WebAii.TestTemplates; 
    using ArtOfTest.WebAii.Win32; 
    using ArtOfTest.WebAii.Win32.Dialogs; 

/// <summary>
/// Contains strongly-typed pages, frames, modal dialogs accessed in this project
/// </summary>
public class Applications
{
	/// <summary>
	/// Only stored. No application is defined yet, so the manager is not used.
	/// </summary>
	private Manager _manager;

	/// <summary> 
	///	Constructor
	/// </summary> 
    public Applications(Manager manager)
	{
		_manager = manager;
	}
          
}
}
