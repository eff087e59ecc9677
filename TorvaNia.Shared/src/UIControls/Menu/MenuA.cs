/*
 * Supplies the "MenuA" variant of the top menu, where each group is shown as a thin coloured strip
 * with no label.
 */
using TorvaNia.Base.Models;
using TorvaNia.Shared.i18n;
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui;
using Microsoft.Maui.Graphics;
using IView = Microsoft.Maui.IView;

namespace TorvaNia.Shared.UIControls.Menu
{
	public class MenuA : TopMenuBaseView
	{
		protected override StackLayout GenerateMenu(string menuName)
		{
			// The menuName argument is ignored and "MenuA" is always passed to the base builder.
			return base.GenerateMenu("MenuA");
		}

		/// <summary>
		/// The item is not read, so every group gets the same 5-unit-high band in the
		/// MenuAGroupBackgroundColor resource colour.
		/// </summary>
		protected override View GetMenuGroupView(AppProcess item)
		{
			// The group
			return new StackLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,
				BackgroundColor = (Color)Application.Current.Resources["MenuAGroupBackgroundColor"],
				Padding = new Thickness(20, 0),
				HeightRequest = 5
			};
		}

		/// <summary>
		/// Taps are ignored while IsBusy is set; otherwise the menu is hidden with HideMenu(true).
		/// </summary>
		async void OnLayoutTapped(object sender, TappedEventArgs e)
		{
			if (IsBusy)
			{
				return;
			}

			await HideMenu(true);
		}
	}
}
