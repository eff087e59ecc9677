/*
 * A reusable MAUI view that exposes a click command and a CompanyStore as bindable properties, so
 * a page can set or bind both. The constructor builds the view's XAML-declared content.
 */
using CommunityToolkit.Maui;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Messaging;
using CommunityToolkit.Mvvm.Messaging.Messages;
using TorvaNia.Shared.Services;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Controls.Xaml;
using System.IO;
using TorvaNia.Base.Models.StoreModels;
using Microsoft.Maui.Controls.Internals;

namespace TorvaNia.Shared.UIControls;
public partial class NewRefillStoreView : ContentView
{

    /// <summary>
    /// Registered without a default value, so ClickCommand stays null until a caller or binding
    /// sets it.
    /// </summary>
    public static readonly BindableProperty ClickCommandProperty =
        BindableProperty.Create(nameof(ClickCommand), typeof(Command), typeof(NewRefillStoreView));
    public Command ClickCommand
    {
        get { return (Command)GetValue(ClickCommandProperty); }
        set { SetValue(ClickCommandProperty, value); }
    }


    /// <summary>
    /// The default CompanyStore is created once, at registration, so every view whose Store is
    /// never set shares that same instance.
    /// </summary>
    public static readonly BindableProperty StoreProperty =
        BindableProperty.Create(nameof(Store), typeof(CompanyStore), typeof(NewRefillStoreView), new CompanyStore());
    public CompanyStore Store
    {
        get { return (CompanyStore)GetValue(StoreProperty); }
        set { SetValue(StoreProperty, value); }
    }

    public NewRefillStoreView()
	{
		// Builds the children declared in XAML; they do not exist before this call returns.
		this.InitializeComponent();
	}
}
