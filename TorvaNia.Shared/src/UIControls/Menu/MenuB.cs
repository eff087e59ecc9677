/*
 * Supplies the "MenuB" variant of the top menu, where each group gets a 30-unit coloured band that
 * carries a localized heading when the item names a drawer group.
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
	public class MenuB : TopMenuBaseView
	{
		protected override StackLayout GenerateMenu(string menuName)
		{
			// The menuName argument is ignored and "MenuB" is always passed to the base builder.
			return base.GenerateMenu("MenuB");
		}


		protected override View GetMenuGroupView(AppProcess item)
		{
			// The group
			var stackView = new StackLayout
			{
				VerticalOptions = LayoutOptions.Fill,
				HorizontalOptions = LayoutOptions.Fill,
				BackgroundColor = (Color)Application.Current.Resources["MenuBGroupBackgroundColor"],
				Padding = new Thickness(20, 0),
				HeightRequest = 30
			};

			// With no DrawerGroup the band is still returned, empty, so the group keeps its
			// spacing without a heading.
			if (String.IsNullOrEmpty(item.DrawerGroup))
			{
				return stackView;
			}

			// The heading comes from the resource key "SideMenu_Group_" plus the group name, so a
			// DrawerGroup of "Orders" looks up "SideMenu_Group_Orders".
			var groupLbl = new Label()
			{
				Text = AppResources.Get("SideMenu_Group_" + item.DrawerGroup),
				VerticalOptions = LayoutOptions.Center,
				Style = (Style)Application.Current.Resources["MenuBGroupLabelStyle"]
			};

			stackView.Add(groupLbl);
			return stackView;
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
