using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AndroidHost;
using Prism.Common;
using TORNERIA.EntityModel.Mobile;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> What the job tests do beside the host's screen: taps the host shows no text for, and looks at the page on top </summary>
    internal static class Finger
    {
        public static string NewText(string what) => what + " " + Guid.NewGuid().ToString("N").Substring(0, 6);

        public static void Has(string screen, params string[] texts)
        {
            foreach (var text in texts)
            {
                Assert.True(screen.Contains(text), $"\"{text}\" not on the screen:\n{screen}");
            }
        }

        public static Page Current => PageUtilities.GetCurrentPage(Xamarin.Forms.Application.Current.MainPage);

        public static IEnumerable<T> All<T>(Element root)
        {
            foreach (var child in ((IElementController)root).LogicalChildren.ToList())
            {
                if (child is T t)
                {
                    yield return t;
                }
                foreach (var inner in All<T>(child))
                {
                    yield return inner;
                }
            }
        }

        /// <summary> The tap of a finger on a view the screen shows no text for (an avatar, an icon tile) </summary>
        public static void TapOn(View view)
        {
            foreach (var tap in view.GestureRecognizers.OfType<TapGestureRecognizer>())
            {
                MainThread.Run(() => tap.SendTapped(view));
            }
        }

        /// <summary> The tiles of the grouped collection on the page on top (the host shows a grouped collection's groups only) </summary>
        public static string[] Tiles() => Grouped().Items.SelectMany(g => g.Cast<object>()).OfType<MobileMoudleItemModel>().Select(m => m.ModuleName).ToArray();

        /// <summary> Taps the tile of a grouped collection as a finger does: the tile's own tap gesture </summary>
        public static void TapTile(Screen s, string name)
        {
            s.Show();
            MainThread.Run(() =>
            {
                var (view, items) = Grouped();
                var item = items.SelectMany(g => g.Cast<object>()).OfType<MobileMoudleItemModel>().First(m => m.ModuleName == name);
                var cell = (View)view.ItemTemplate.CreateContent();
                cell.BindingContext = item;
                cell.Parent = view;
                var tap = cell.GestureRecognizers.OfType<TapGestureRecognizer>().First();
                tap.Command.Execute(tap.CommandParameter);
            });
        }

        private static (CollectionView View, IEnumerable[] Items) Grouped()
        {
            var view = Find(((ContentPage)Current).Content);
            return (view, view.ItemsSource.Cast<IEnumerable>().ToArray());

            static CollectionView Find(Element e) => e is CollectionView { IsGrouped: true } c ? c
                : (e as ILayoutController)?.Children.Select(Find).FirstOrDefault(x => x != null);
        }
    }
}
