/*
 * Builds in code a control template for this page: a tab bar above a grouped list, both bound to
 * the templated parent's view model. The template root takes the templated parent as its binding
 * context, so each "BindingContext.X" path reads a property of that parent's context.
 */
using System.Collections.Generic;
using Prism.Behaviors;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace TORNERIA.Mobile.Views.AddressList.SelectCompanyStruct
{
	public partial class SelectCompanyStructPage : ContentPage
	{
		private ControlTemplate CreateGroupListTemplate()
		{
			return new ControlTemplate(() =>
			{
				var root = new StackLayout();
				// The root's context is the templated parent itself, not its view model; that is
				// why every later path starts with "BindingContext.".
				root.SetBinding(BindableObject.BindingContextProperty, new Binding(".", source: RelativeBindingSource.TemplatedParent));

				var tabBars = new TabBarsButtonEx();
				tabBars.SetBinding(TabBarsButtonEx.TabBarsProperty, "BindingContext.BarButtonArray");
				tabBars.SetBinding(TabBarsButtonEx.TapCommandProperty, "BindingContext.TabBarsButtonCommand");
				root.Children.Add(tabBars);

				var listLayout = new StackLayout
				{
					Spacing = 0,
					Orientation = StackOrientation.Vertical
				};

				var listView = new ListView();
				listView.SetBinding(ListView.ItemsSourceProperty, "BindingContext.TotalItemSource");
				listView.IsGroupingEnabled = true;
				listView.GroupShortNameBinding = new Binding("GroupTitle");
				listView.HasUnevenRows = true;
				listView.SeparatorVisibility = SeparatorVisibility.None;
				listView.ItemTemplate = (DataTemplate)FindStaticResource("GroupListSelector");
				// Items and group headers share one resource; the cast throws if it is not a
				// DataTemplate.
				listView.GroupHeaderTemplate = (DataTemplate)FindStaticResource("GroupListSelector");
				listView.Margin = new Thickness(0, 0, 0, 5);
				listView.SelectionMode = ListViewSelectionMode.None;
				listView.SeparatorColor = Color.Transparent;

				var itemTapped = new EventToCommandBehavior
				{
					EventName = "ItemTapped"
				};
				itemTapped.SetBinding(EventToCommandBehavior.CommandProperty, "BindingContext.TotalSelectItemCommand");
				// The command receives the tapped item, not the event arguments.
				itemTapped.EventArgsParameterPath = "Item";
				listView.Behaviors.Add(itemTapped);

				listLayout.Children.Add(listView);
				root.Children.Add(listLayout);
				return root;
			});
		}

		/// <summary>
		/// Page resources win over application resources with the same key; a key found in neither
		/// throws rather than returning null.
		/// </summary>
		private object FindStaticResource(string key)
		{
			if (Resources != null && Resources.TryGetValue(key, out var value))
			{
				return value;
			}
			if (Xamarin.Forms.Application.Current?.Resources != null && Xamarin.Forms.Application.Current.Resources.TryGetValue(key, out value))
			{
				return value;
			}
			throw new KeyNotFoundException($"StaticResource not found for key {key}");
		}
	}
}
