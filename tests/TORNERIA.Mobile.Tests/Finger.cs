using System;
using System.Collections.Generic;
using System.IO;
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

        /// <summary> Puts a new 1x1 picture in the phone's album (its shared Pictures folder); answers its file name </summary>
        public static string AlbumPhoto(string what)
        {
            var photo = NewText(what).Replace(' ', '_') + ".png";
            var album = Path.Combine(Environment.GetEnvironmentVariable("XDG_DATA_HOME"), "sdcard", "Pictures");
            Directory.CreateDirectory(album);
            File.WriteAllBytes(Path.Combine(album, photo), Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mP8z8BQDwAEhQGAhKmMIQAAAABJRU5ErkJggg=="));
            return photo;
        }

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
