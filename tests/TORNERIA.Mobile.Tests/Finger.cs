using System;
using System.Collections.Generic;
using System.Linq;
using Prism.Common;
using Xamarin.Forms;
using Xunit;

namespace TORNERIA.Mobile.Tests
{
    /// <summary> What the job tests do beside the host's screen: checks of the screen's text, and looks at the page on top </summary>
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
    }
}
