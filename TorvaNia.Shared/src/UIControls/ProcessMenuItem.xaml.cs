/*
 * Wraps an AppProcess in a ProcessMenuItemViewModel, sets it as the binding context, and passes
 * Init calls on to it.
 */
using Microsoft.Maui.Controls.Xaml;
using TorvaNia.Base.Models;
using TorvaNia.Shared.ViewModels;

namespace TorvaNia.Shared.UIControls;

public partial class ProcessMenuItem : ContentView
{
	public ProcessMenuItem( AppProcess process )
	{
		InitializeComponent();
        BindingContext = new ProcessMenuItemViewModel( process );
	}

    /// <summary>
    /// The binding context must still be the ProcessMenuItemViewModel set in the constructor, or
    /// the cast yields null and the call throws.
    /// </summary>
    public void Init()
    {
        ( BindingContext as ProcessMenuItemViewModel )!.Init();
    }
}
