// The phone's screen and finger for the running app: renders the page on top as text and raises what a tap,
// a long press, typing or the back button raise on the phone.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Acr.UserDialogs;
using Prism.Common;
using Prism.Services;
using Prism.Services.Dialogs;
using TORNERIA.Mobile.Core.Controls;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;
using ZXing.Net.Mobile.Forms;

namespace AndroidHost
{
    /// <summary>
    /// Each Render rebuilds _targets and _fields from what is visible now. Tap, Hold and Type
    /// settle the screen first and then look up those lists, so they only act on what the last
    /// render showed. Work that touches the app runs through MainThread.Run.
    /// </summary>
    public class Screen
    {
        /// <summary>
        /// Low pushes a target behind the others in Find's ordering; a null Tap or Hold means it is
        /// shown but cannot take that gesture.
        /// </summary>
        class Target
        {
            public bool Low;
            public string Text;
            public Action Tap;
            public Action Hold;
        }

        class Field
        {
            /// <summary>
            /// Every name Type may use for the field; AddField drops null and empty ones.
            /// </summary>
            public string[] Names;
            public Action<string> Set;
        }

        readonly List<Target> _targets = new List<Target>();
        readonly List<Field> _fields = new List<Field>();
        /// <summary>
        /// Views built for an ItemsView's items, per view and per item, so that repeated renders
        /// reuse the same view and its state; the weak table lets a dropped ItemsView go.
        /// </summary>
        readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> _itemViews = new ConditionalWeakTable<ItemsView, Dictionary<object, View>>();
        /// <summary>
        /// Cells already sent SendCellAppearing, so each cell appears once however many renders see
        /// it.
        /// </summary>
        readonly ConditionalWeakTable<Cell, object> _appeared = new ConditionalWeakTable<Cell, object>();
        /// <summary>
        /// How often each picture name has occurred in the current render; ImageName uses the count
        /// to number repeats.
        /// </summary>
        readonly Dictionary<string, int> _imageNames = new Dictionary<string, int>();
        /// <summary>
        /// _text gathers the render, and _lastLabel is the last non-empty label text, which names
        /// the switch, picker or input after it. _menu is the context menu a Hold opened. _rowTap
        /// and _overRow are the current row's tap and the taps laid over it.
        /// </summary>
        StringBuilder _text;
        string _lastLabel;
        IList<MenuItem> _menu;
        Action _rowTap;
        List<Action> _overRow;

        /// <summary>Most rows of one list shown (and "appearing") at a time, as a phone shows a screenful.</summary>
        public int MaxRows { get; set; } = 40;

        /// <summary>Longest wait for the screen to settle after a command.</summary>
        public TimeSpan Timeout { get; set; } = TimeSpan.FromSeconds(15);

        /// <summary>Every toast shown so far, oldest first.</summary>
        public static List<string> Toasts { get; } = new List<string>();

        /// <summary>HTTP requests of the app under way (by request id), with their start.</summary>
        static readonly ConcurrentDictionary<object, DateTime> Requests = new ConcurrentDictionary<object, DateTime>();

        /// <summary>
        /// Subscribes once per process to toasts and to HttpClient's start and end events, which
        /// Show and Settle read.
        /// </summary>
        static Screen()
        {
            Android.Widget.Toast.Shown += text =>
            {
                // Toast.Shown may be raised on any thread, and Show reads Toasts under the same
                // lock.
                lock (Toasts)
                {
                    Toasts.Add(text);
                }
            };
            // HttpClient reports each request's start and end here.
            DiagnosticListener.AllListeners.Subscribe(new Observer<DiagnosticListener>(listener =>
            {
                if (listener.Name == "HttpHandlerDiagnosticListener")
                {
                    listener.Subscribe(new Observer<KeyValuePair<string, object>>(e =>
                    {
                        // The request id is read by reflection from the payload's LoggingRequestId
                        // property; events without one are skipped.
                        var id = e.Value?.GetType().GetProperty("LoggingRequestId")?.GetValue(e.Value);
                        if (id == null)
                        {
                            return;
                        }
                        if (e.Key == "System.Net.Http.Request")
                        {
                            // A start is recorded and the matching response removes it. A request
                            // that never ends only blocks Settle for its first 10 s.
                            Requests[id] = DateTime.UtcNow;
                        }
                        else if (e.Key == "System.Net.Http.Response")
                        {
                            Requests.TryRemove(id, out _);
                        }
                    }));
                }
            }));
        }

        /// <summary>
        /// Adapts a delegate to IObserver, ignoring errors and completion.
        /// </summary>
        class Observer<T> : IObserver<T>
        {
            readonly Action<T> _next;
            public Observer(Action<T> next) => _next = next;
            public void OnNext(T value) => _next(value);
            public void OnCompleted() { }
            public void OnError(Exception error) { }
        }

        /// <summary>
        /// How many toasts and opened addresses were already reported, so each Show reports only
        /// new ones.
        /// </summary>
        int _toastsShown, _openedShown;

        /// <summary>Starts the app as Android does: creates MainActivity, then OnCreate (no saved state) and OnResume.</summary>
        public static Screen StartApp()
        {
            // OnCreate and OnResume are not public, so they are invoked by reflection; the call
            // dispatches to MainActivity's overrides, and the null argument stands for no saved
            // state.
            MainThread.Run(() =>
            {
                var activity = new TORNERIA.Mobile.Droid.MainActivity();
                var flags = BindingFlags.Instance | BindingFlags.NonPublic;
                typeof(Android.App.Activity).GetMethod("OnCreate", flags).Invoke(activity, new object[] { null });
                typeof(Android.App.Activity).GetMethod("OnResume", flags).Invoke(activity, null);
            });
            return new Screen();
        }

        /// <summary>
        /// The screen once nothing changes any more (same text for 300 ms), then the toasts shown and the addresses
        /// handed to other apps (Launcher.Opened: dialer, browser) since the last Show.
        /// </summary>
        public string Show()
        {
            // Settling first lets the toasts and launches raised by the last action be counted in
            // this Show.
            var screen = Settle();
            // Launcher.Opened is read on the main thread, skipping those already reported.
            var opened = MainThread.Run(() => Xamarin.Essentials.Launcher.Opened.Skip(_openedShown).ToList());
            _openedShown += opened.Count;
            lock (Toasts)
            {
                var toasts = Toasts.Skip(_toastsShown).ToList();
                // The count is taken under the same lock as the copy, so a toast shown meanwhile
                // is neither lost nor repeated.
                _toastsShown = Toasts.Count;
                return screen + string.Concat(toasts.Select(t => "(toast) " + t + "\n")) + string.Concat(opened.Select(u => "(opened) " + u + "\n"));
            }
        }

        /// <summary>Shows the screen once it holds text (or after Timeout, as it is then).</summary>
        public string WaitFor(string text)
        {
            var watch = Stopwatch.StartNew();
            // Polls plain renders every 50 ms rather than settling; Show then settles once the
            // text has appeared or Timeout has passed.
            while (watch.Elapsed < Timeout && !Render().Contains(text))
            {
                Thread.Sleep(50);
            }
            return Show();
        }

        /// <summary>
        /// Waits until the screen stays the same for 300 ms while the app is idle: no HTTP request of the last 10 s
        /// under way and, besides the rendering, under a fifth of a processor in use.
        /// </summary>
        string Settle()
        {
            // Keeps rendering until the text has stayed the same for 300 ms, with no HTTP request
            // younger than 10 s and no busy step. For example, a change at 400 ms delays the exit
            // to 700 ms at the earliest; Timeout ends the wait regardless.
            var watch = Stopwatch.StartNew();
            string last = Render();
            var stableSince = watch.Elapsed;
            while (watch.Elapsed < Timeout && (watch.Elapsed - stableSince < TimeSpan.FromMilliseconds(300)
                || Requests.Values.Any(start => DateTime.UtcNow - start < TimeSpan.FromSeconds(10))))
            {
                var cpu = ProcessorTime();
                var start = watch.Elapsed;
                Thread.Sleep(50);
                var rendering = watch.Elapsed;
                var now = Render();
                // A step is busy when the processor time it used, less the wall time spent
                // rendering, tops a fifth of the step. For example, a 65 ms step with 15 ms of
                // rendering and 30 ms of processor time gives 30 - 15 = 15, which is more than 13,
                // so it is busy.
                var busy = ProcessorTime() - cpu - (watch.Elapsed - rendering) > (watch.Elapsed - start) / 5;
                if (now != last || busy)
                {
                    last = now;
                    stableSince = watch.Elapsed;
                }
            }
            return last;
        }

        static TimeSpan ProcessorTime()
        {
            // The Process object is disposed once its total processor time has been read.
            using (var process = Process.GetCurrentProcess())
            {
                return process.TotalProcessorTime;
            }
        }

        /// <summary>Taps the button, toolbar item, tab, row, tappable label or image, menu or dialog button showing text.</summary>
        public string Tap(string text)
        {
            // Settling first makes the targets match the settled screen before Find looks through
            // them.
            Settle();
            var target = Find(text, t => t.Tap != null) ?? throw new InvalidOperationException($"nothing to tap shows \"{text}\"");
            // Any tap closes an open context menu, as on the phone, even when the tap picks one of
            // its items.
            _menu = null;
            MainThread.Run(target.Tap);
            return Show();
        }

        /// <summary>Long-presses what shows text: its long-press command, or the row's menu.</summary>
        public string Hold(string text)
        {
            Settle();
            // Hold leaves _menu alone, since a row's hold is what opens the menu.
            var target = Find(text, t => t.Hold != null) ?? throw new InvalidOperationException($"nothing to long-press shows \"{text}\"");
            MainThread.Run(target.Hold);
            return Show();
        }

        /// <summary>
        /// Types text into the entry, editor or search bar named field (placeholder, AutomationId or label before it),
        /// a date (yyyy-MM-dd) or time (HH:mm) into a picker ("date", "time" or its label), or a code before the scanner ("scan").
        /// </summary>
        public string Type(string field, string text)
        {
            Settle();
            // An exact name wins first, then a case-insensitive part of a name, so "mail" finds a
            // field named "Email".
            var found = _fields.FirstOrDefault(f => f.Names.Contains(field))
                ?? _fields.FirstOrDefault(f => f.Names.Any(n => n.IndexOf(field, StringComparison.OrdinalIgnoreCase) >= 0))
                ?? throw new InvalidOperationException($"no field \"{field}\" to type into");
            // The field's Set focuses the view, sets the value and unfocuses it, all in one
            // main-thread run.
            MainThread.Run(() => found.Set(text));
            return Show();
        }

        /// <summary>A field as a finger fills it: focuses it, sets the value, then leaves it (Focused, Unfocused run).</summary>
        void AddField(VisualElement view, Action<string> set, params string[] names)
        {
            _fields.Add(new Field
            {
                Names = names.Where(n => !string.IsNullOrEmpty(n)).ToArray(),
                Set = text =>
                {
                    // Focus comes before the value and blur after it, so handlers that run on
                    // leaving the field see the typed text.
                    Focus(view, true);
                    set(text);
                    Focus(view, false);
                },
            });
        }

        static void Focus(VisualElement view, bool focused)
        {
            ((IElementController)view).SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, focused);
            // EntryEx's Android renderer reports focus changes to its FoucsAction.
            (view as EntryEx)?.FoucsAction?.Invoke(focused);
        }

        /// <summary>The hardware back button.</summary>
        public string Back()
        {
            // Back closes the topmost thing first: an alert is answered with cancel, then a
            // pending dialog takes its last choice, then an open menu closes. After those, a shown
            // Prism dialog is dismissed, then the top modal page gets the back press and is popped
            // if it does not handle it, and last the main page gets it. The result is true only
            // when the main page does not handle it.
            var leaves = MainThread.Run(() =>
            {
                var alert = PageDialogService.OpenAlerts.LastOrDefault();
                var dialog = UserDialogs.Pending.LastOrDefault();
                var main = Application.Current?.MainPage;
                if (alert != null)
                {
                    alert.Answer(false);
                }
                else if (dialog != null)
                {
                    dialog.Choose(dialog.Choices.Count - 1);
                }
                else if (_menu != null)
                {
                    _menu = null;
                }
                else if ((PageUtilities.GetCurrentPage(main) as ContentPage)?.Content is IDialogContainer shown)
                {
                    shown.Dismiss(null);
                }
                else if (main?.Navigation.ModalStack.Count > 0)
                {
                    var modal = main.Navigation.ModalStack.Last();
                    if (!modal.SendBackButtonPressed())
                    {
                        // The pop is not awaited; Show settles afterwards.
                        main.Navigation.PopModalAsync();
                    }
                }
                else if (main != null && !main.SendBackButtonPressed())
                {
                    return true;
                }
                return false;
            });
            return leaves ? Show() + "(back on the first page: the phone leaves the app)\n" : Show();
        }

        Target Find(string text, Func<Target, bool> can)
        {
            // OrderBy is stable, so Low targets stay in screen order but after all others. The
            // order tries an exact text, then ignoring case, then a part of the text, then the
            // "TEXT N" form. For example, "OK 2" gives the second target whose text is exactly
            // "OK".
            var targets = _targets.Where(can).OrderBy(t => t.Low).ToList();
            return targets.FirstOrDefault(t => t.Text == text)
                ?? targets.FirstOrDefault(t => string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase))
                ?? targets.FirstOrDefault(t => t.Text.IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0)
                // "TEXT N": the Nth of the taps that show TEXT, as an image's "NAME N"
                ?? (Regex.Match(text, @"^(.+) (\d+)$") is { Success: true } m ? targets.Where(t => t.Text == m.Groups[1].Value).ElementAtOrDefault(int.Parse(m.Groups[2].Value) - 1) : null);
        }

        /// <summary>The screen as it is now.</summary>
        public string Render()
        {
            // Up to five failures are retried 20 ms apart; the sixth propagates, because the
            // filter is false once attempt reaches 5.
            for (int attempt = 0; ; attempt++)
            {
                try
                {
                    return MainThread.Run(RenderOnce);
                }
                catch (Exception) when (attempt < 5)
                {
                    // A collection changed under the walk (async work going on): look again.
                    Thread.Sleep(20);
                }
            }
        }

        string RenderOnce()
        {
            // Starting each render from empty lists means no target or field can outlive the
            // screen that showed it.
            _targets.Clear();
            _fields.Clear();
            _imageNames.Clear();
            _text = new StringBuilder();
            _lastLabel = null;
            var main = Application.Current?.MainPage;
            var page = PageUtilities.GetCurrentPage(main);
            if (page == null)
            {
                return "(no page)\n";
            }

            var chain = new List<Page>();
            // Collects the pages from the root down to the current page, following parents while
            // they are pages.
            for (Element e = page; e is Page p; e = e.Parent)
            {
                chain.Insert(0, p);
            }
            // The title comes from the innermost page placed directly in a NavigationPage. For
            // Navigation > Tabbed > Navigation > Content, that is Content; without any
            // NavigationPage, it is the outermost page.
            var bar = chain.LastOrDefault(p => p.Parent is NavigationPage) ?? chain.First(p => !(p is NavigationPage));
            Line($"== {bar.Title} ==");
            if (NavigationPage.GetTitleView(bar) is View titleView)
            {
                Walk(titleView, null, null);
            }
            foreach (var tabbed in chain.OfType<TabbedPage>())
            {
                var tabs = new List<string>();
                foreach (var child in tabbed.Children.ToList())
                {
                    // The current tab is starred, and every tab can be tapped by its title to
                    // select it.
                    tabs.Add(child == tabbed.CurrentPage ? $"*{child.Title}*" : child.Title);
                    Add(child.Title, () => tabbed.CurrentPage = child);
                }
                Line("tabs: " + string.Join(" | ", tabs));
            }
            // An item with neither text nor icon shows nothing on the phone.
            var tools = chain.SelectMany(p => p.ToolbarItems).Where(t => !string.IsNullOrEmpty(t.Text) || t.IconImageSource != null).ToList();
            if (tools.Count > 0)
            {
                Line("toolbar: " + string.Join(" ", tools.Select(t => $"[{ItemText(t)}]")));
                foreach (var tool in tools)
                {
                    // A disabled item is still listed, but its null Tap keeps Find from choosing
                    // it.
                    Add(ItemText(tool), tool.IsEnabled ? () => ((IMenuItemController)tool).Activate() : (Action)null);
                }
            }
            Line("");

            // Only a ContentPage's content is walked; other pages show only the bar, tabs and
            // toolbar.
            if (page is ContentPage contentPage && contentPage.Content != null)
            {
                Walk(contentPage.Content, null, null);
            }

            // The menu, alerts and dialogs come after the page, and each one's Blocked clears the
            // targets before it, so only the last overlay's buttons stay tappable.
            if (_menu != null)
            {
                Blocked("--- menu ---");
                foreach (var item in _menu)
                {
                    Line($"[{item.Text}]");
                    Add(item.Text, () => ((IMenuItemController)item).Activate());
                }
            }
            foreach (var alert in PageDialogService.OpenAlerts)
            {
                Blocked($"--- alert: {alert.Title} ---");
                Line(alert.Message);
                Button(alert.AcceptButton, () => alert.Answer(true));
                Button(alert.CancelButton, () => alert.Answer(false));
            }
            foreach (var dialog in UserDialogs.Pending)
            {
                Blocked($"--- {dialog.Kind}: {dialog.Title} ---");
                Line(dialog.Message);
                foreach (var choice in dialog.Choices)
                {
                    Button(choice, () => dialog.Choose(choice));
                }
            }
            return _text.ToString();
        }

        /// <summary>A system dialog covers the app: only its own buttons can be tapped.</summary>
        void Blocked(string header)
        {
            // Fields go too, so nothing under the covering dialog can be typed into.
            _targets.Clear();
            _fields.Clear();
            Line(header);
        }

        void Button(string text, Action tap)
        {
            if (!string.IsNullOrEmpty(text))
            {
                Line($"[{text}]");
                Add(text, tap);
            }
        }

        /// <summary>
        /// A label's formatted spans, joined together, win over its Text; anything that is not a
        /// label gives null.
        /// </summary>
        static string TextOf(Element element)
        {
            var label = element as Label;
            return label?.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label?.Text;
        }

        static string ItemText(MenuItem item)
        {
            // Falls back from the text to the AutomationId, then the icon's file name, then "?".
            return !string.IsNullOrEmpty(item.Text) ? item.Text : item.AutomationId ?? (item.IconImageSource as FileImageSource)?.File ?? "?";
        }

        /// <summary>A view shown by its picture: its image file name, else its AutomationId, else its type name; numbered from the second of a name on.</summary>
        string ImageName(View view)
        {
            // The file comes from Source or ImageSource, else an album photo's path, else
            // ImageViewEx's URL or its placeholder. Two views named star.png show as "star.png"
            // and "star.png 2", and the count resets with every render.
            var source = (view as Image)?.Source ?? (view as ImageButton)?.Source ?? (view as Xamarin.Forms.Button)?.ImageSource;
            var file = (source as FileImageSource)?.File ?? (source as UriImageSource)?.Uri?.ToString()
                ?? System.IO.Path.GetFileName((view as OAAlbumImageViewEx)?.AlbumModel?.Path)
                ?? (view is ImageViewEx picture ? System.IO.Path.GetFileName(string.IsNullOrEmpty(picture.URL) ? picture.PlaceHolder : picture.URL) : null);
            var name = !string.IsNullOrEmpty(file) ? file : view.AutomationId ?? view.GetType().Name;
            _imageNames[name] = _imageNames.TryGetValue(name, out var count) ? count + 1 : 1;
            return _imageNames[name] == 1 ? name : $"{name} {_imageNames[name]}";
        }

        /// <summary>What a user reads of an HTML page: the body's text without tags, a line a block, a table row's cells joined by " | ".</summary>
        void PageText(string html, List<string> row)
        {
            // For example, "<tr><td>A</td><td>B</td></tr>" gives the line "A | B": the cell break
            // becomes " | ", the row tags become line breaks, and the blank lines they leave are
            // dropped by Put.
            html = Regex.Replace(html ?? "", @"<(head|script|style)\b.*?</\1\s*>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            // Whitespace collapses before the block tags add line breaks, so line breaks inside
            // the HTML source never split a line.
            html = Regex.Replace(html, @"\s+", " ");
            html = Regex.Replace(html, @"</t[dh]>\s*(?=<t[dh]\b)", " | ", RegexOptions.IgnoreCase);
            html = Regex.Replace(html, @"<(br|/?(p|div|tr|table|h[1-6]|li|ul|ol))\b[^>]*>", "\n", RegexOptions.IgnoreCase);
            foreach (var line in WebUtility.HtmlDecode(Regex.Replace(html, "<[^>]*>", "")).Split('\n'))
            {
                Put(line.Trim(), row);
            }
        }

        void Line(string text)
        {
            // A null line, such as an alert without a message, prints nothing.
            if (text != null)
            {
                _text.Append(text).Append('\n');
            }
        }

        void Add(string text, Action tap, Action hold = null)
        {
            // Views without text are shown but cannot be found by Find.
            if (!string.IsNullOrEmpty(text))
            {
                _targets.Add(new Target { Text = text, Tap = tap, Hold = hold });
            }
        }

        /// <summary>Shows one element: as a line, or as a part of row when inside a list row.</summary>
        void Put(string text, List<string> row)
        {
            // Empty texts are dropped, so an empty label adds neither a line nor an empty part to
            // a row.
            if (string.IsNullOrEmpty(text))
            {
                return;
            }
            if (row != null)
            {
                row.Add(text);
            }
            else
            {
                Line(text);
            }
        }

        /// <summary>tap and hold: what a tap or long press here raises (the nearest handler around it).</summary>
        void Walk(Element element, List<string> row, Action tap, Action hold = null)
        {
            // An invisible element hides its whole subtree from both the text and the targets.
            if (element is VisualElement visual && !visual.IsVisible)
            {
                return;
            }
            if (element is View view)
            {
                var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                if (taps.Count > 0)
                {
                    // The nearest recognizer replaces the tap inherited from above, and all of its
                    // TapGestureRecognizers fire. A disabled view gives null, which also cancels
                    // the outer tap for everything inside it.
                    tap = view.IsEnabled ? () => taps.ForEach(t => t.SendTapped(view)) : (Action)null;
                    // A tappable layout laid over a list row (a later child of the row's grid, in the same cell: the batch
                    // approval's cover) takes the finger's tap on the row.
                    if (row != null && tap != null && view is Layout && view.Parent is Grid grid && grid.Children.IndexOf(view) > 0
                        && Grid.GetRow(view) == Grid.GetRow(grid.Children[0]) && Grid.GetColumn(view) == Grid.GetColumn(grid.Children[0]))
                    {
                        _overRow.Add(tap);
                    }
                }
                // A long-press command on the view replaces the inherited hold, raised at the
                // view's origin.
                if (view.GetValue(Vapolia.Lib.Ui.Gesture.LongPressCommandProperty) != null)
                {
                    hold = () => Vapolia.Lib.Ui.Gesture.RaiseLongPress(view, Point.Zero);
                }
            }
            switch (element)
            {
                case Label emptyLabel when string.IsNullOrEmpty(TextOf(emptyLabel)) && emptyLabel.GestureRecognizers.Count > 0:
                    // A tappable label showing no text (an empty designed date field): named as a text-less view.
                    var labelName = ImageName(emptyLabel);
                    Put($"[{labelName}]", row);
                    Add(labelName, tap, hold);
                    break;
                case Label label:
                    var spans = label.FormattedText?.Spans.ToList();
                    var text = TextOf(label);
                    Put(text, row);
                    // The label can be tapped by its text with the nearest tap around it; spans
                    // with their own recognizers become extra targets under their own text.
                    Add(text, tap, hold);
                    foreach (var span in spans ?? new List<Span>())
                    {
                        var spanTaps = span.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                        if (spanTaps.Count > 0)
                        {
                            Add(span.Text, () => spanTaps.ForEach(t => t.SendTapped(label)), hold);
                        }
                    }
                    if (!string.IsNullOrEmpty(text))
                    {
                        // Remembered so that a following switch, picker or input can be named by
                        // the text before it.
                        _lastLabel = text;
                    }
                    break;
                case Xamarin.Forms.Button button when string.IsNullOrEmpty(button.Text):
                    // Named by its image, else by the image it lies over (the score stars); over a list row, tapped by the row's text.
                    View under = button.ImageSource != null ? button : (button.Parent as ILayoutController)?.Children.TakeWhile(c => c != button).OfType<Image>().LastOrDefault();
                    Action click = button.IsEnabled ? () => ((IButtonController)button).SendClicked() : (Action)null;
                    var buttonText = under != null ? ImageName(under) : "";
                    Put($"[{buttonText}]", row);
                    Add(buttonText, click, hold);
                    // A nameless clickable button inside a row is reached through the row's text,
                    // placed ahead of the row's own tap.
                    if (under == null && row != null && click != null)
                    {
                        _overRow.Add(click);
                    }
                    break;
                case Xamarin.Forms.Button button:
                    // A disabled button is marked and gets no tap.
                    Put($"[{button.Text}]" + (button.IsEnabled ? "" : "(disabled)"), row);
                    Add(button.Text, button.IsEnabled ? () => ((IButtonController)button).SendClicked() : (Action)null, hold);
                    break;
                case ImageButton imageButton:
                    var buttonName = ImageName(imageButton);
                    Put($"[{buttonName}]", row);
                    Add(buttonName, imageButton.IsEnabled ? () => ((IButtonController)imageButton).SendClicked() : (Action)null, hold);
                    break;
                case ZXingBarcodeImageView code:
                    Put($"[qr {code.BarcodeValue}]", row);
                    break;
                case ZXingScannerView scanner:
                    Put("[scanner]", row);
                    // Typing into "scan" raises the scanner's result with the typed code.
                    _fields.Add(new Field { Names = new[] { "scan" }, Set = text => scanner.RaiseScanResult(text) });
                    break;
                case Image _:
                case ImageViewEx _:
                // Also catches any other view that has recognizers, as long as it is not a layout
                // or a BoxView.
                case View tappable when !(tappable is ILayoutController) && !(tappable is BoxView) && tappable.GestureRecognizers.Count > 0:
                    // Shown where a tap on it does something of its own, outside list rows, or in a tapped part of a row; a picked photo always.
                    var picture = (View)element;
                    // Shown when the view has recognizers, when outside a row it carries a tap or
                    // hold, when inside a row it has a tap of its own other than the row's, or
                    // when it is an album photo with a picked model.
                    if (picture.GestureRecognizers.Count > 0 || row == null && (tap != null || hold != null) || row != null && tap != null && tap != _rowTap
                        || picture is OAAlbumImageViewEx { AlbumModel: not null })
                    {
                        var imageName = ImageName(picture);
                        Put($"[{imageName}]", row);
                        Add(imageName, tap, hold);
                    }
                    break;
                case DatePicker date:
                    Put($"[date {date.Date:yyyy-MM-dd}]", row);
                    // The typed text must be yyyy-MM-dd exactly, or ParseExact throws
                    // FormatException.
                    AddField(date, text => date.Date = DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture), "date", date.AutomationId, _lastLabel);
                    break;
                case TimePicker time:
                    // Times are written and read as hh:mm, the colon escaped as TimeSpan formats
                    // require.
                    Put($"[time {time.Time:hh\\:mm}]", row);
                    AddField(time, text => time.Time = TimeSpan.ParseExact(text, "hh\\:mm", CultureInfo.InvariantCulture), "time", time.AutomationId, _lastLabel);
                    break;
                case InputView input:
                    var placeholder = (input as Entry)?.Placeholder ?? (input as Editor)?.Placeholder ?? (input as SearchBar)?.Placeholder;
                    // A password shows one asterisk per character.
                    var shown = (input as Entry)?.IsPassword == true ? new string('*', input.Text?.Length ?? 0) : input.Text;
                    var kind = input is Editor ? "editor" : input is SearchBar ? "search" : "entry";
                    Put($"[{kind} {placeholder}: {shown}]" + (input.IsEnabled && !input.IsReadOnly ? "" : "(read-only)"), row);
                    // A read-only or disabled input is shown but gets no field.
                    if (input.IsEnabled && !input.IsReadOnly)
                    {
                        AddField(input, text =>
                        {
                            input.Text = text;
                            if (input is SearchBar searchBar)
                            {
                                ((ISearchBarController)searchBar).OnSearchButtonPressed();
                            }
                        }, placeholder, input.AutomationId, _lastLabel);
                    }
                    break;
                case Xamarin.Forms.Switch toggle:
                    Put($"[switch {(toggle.IsToggled ? "on" : "off")}] {_lastLabel}", row);
                    // The switch is tapped by the label before it; with no earlier label, Add
                    // ignores it.
                    Add(_lastLabel, toggle.IsEnabled ? () => toggle.IsToggled = !toggle.IsToggled : (Action)null);
                    break;
                case CheckBox checkBox:
                    Put(checkBox.IsChecked ? "[x]" : "[ ]", row);
                    if (checkBox.IsEnabled && checkBox.Parent is ILayoutController box)
                    {
                        // Named by the text beside it; a tap on that text itself, where it has its own handler, comes first.
                        var next = box.Children.SkipWhile(c => c != checkBox).Skip(1).FirstOrDefault();
                        // When no label follows, the check box is named "[ ]".
                        _targets.Add(new Target { Low = true, Text = TextOf(next) ?? "[ ]", Tap = () => checkBox.IsChecked = !checkBox.IsChecked });
                    }
                    break;
                case WebView web:
                    // A local file (CrossWebViewEx.LoadURL, which its renderer loads) or HTML shows where the phone's web view
                    // loads it (Android's asset address for HTML without its own), then its text.
                    var localFile = (web as CrossWebViewEx)?.LoadURL;
                    // A non-empty LoadURL not starting with "http" counts as a local file; a
                    // missing file shows the address and no text.
                    if (!string.IsNullOrEmpty(localFile) && !localFile.StartsWith("http"))
                    {
                        Put($"[web file://{localFile}]", row);
                        PageText(System.IO.File.Exists(localFile) ? System.IO.File.ReadAllText(localFile) : "", row);
                    }
                    else if (web.Source is HtmlWebViewSource htmlSource)
                    {
                        // HTML without its own base address is shown with Android's asset address.
                        Put($"[web {htmlSource.BaseUrl ?? "file:///android_asset/"}]", row);
                        PageText(htmlSource.Html, row);
                    }
                    else
                    {
                        Put($"[web {(web.Source as UrlWebViewSource)?.Url}]", row);
                    }
                    break;
                case ListView list:
                    WalkList(list);
                    break;
                case ItemsView items:
                    WalkItems(items);
                    break;
                case AbsoluteLayout layout:
                    // A Prism dialog covers the whole window (title bar, tabs, toolbar too); another overlay only its layout.
                    int targetsBefore = layout is IDialogContainer ? 0 : _targets.Count, fieldsBefore = layout is IDialogContainer ? 0 : _fields.Count;
                    foreach (var child in layout.Children.ToList())
                    {
                        // A child over the whole layout (a mask, an overlay) takes the taps meant for the ones under it.
                        if (child != layout.Children[0] && child.IsVisible && !child.InputTransparent
                            && AbsoluteLayout.GetLayoutFlags(child) == AbsoluteLayoutFlags.All && AbsoluteLayout.GetLayoutBounds(child) == new Rectangle(0, 0, 1, 1))
                        {
                            _targets.RemoveRange(targetsBefore, _targets.Count - targetsBefore);
                            _fields.RemoveRange(fieldsBefore, _fields.Count - fieldsBefore);
                            // A cover bound to an IDialogAware or made of a BoxView is headed as a
                            // dialog.
                            Line(child.BindingContext is IDialogAware || child is BoxView ? "--- dialog ---" : "--- over it ---");
                        }
                        Walk(child, row, tap, hold);
                    }
                    break;
                case ILayoutController layout:
                    foreach (var child in layout.Children.ToList())
                    {
                        Walk(child, row, tap, hold);
                    }
                    break;
            }
        }

        void WalkList(ListView list)
        {
            // The header and footer are walked outside any row, so their taps stand alone.
            if (list.Header is View header)
            {
                Walk(header, null, null);
            }
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            int shown = 0;
            if (list.IsGroupingEnabled)
            {
                // MaxRows counts items across all groups, and headers are not counted. With groups
                // of 30 and a limit of 40, all 30 of the first group and 10 of the second are
                // listed.
                for (int g = 0; g < items.Count && shown < MaxRows; g++)
                {
                    var group = items.GetGroup(g);
                    // A group header gets no tap, so it never sends SendCellAppearing.
                    Row(group.HeaderContent, "# ", null);
                    for (int i = 0; i < group.Count && shown < MaxRows; i++, shown++)
                    {
                        int groupIndex = g, index = i;
                        var cell = group[i];
                        // index and groupIndex are copied per iteration, so each closure keeps its
                        // own position.
                        Row(cell, "- ", () => list.NotifyRowTapped(groupIndex, index, cell));
                    }
                }
            }
            else
            {
                for (int i = 0; i < items.Count && shown < MaxRows; i++, shown++)
                {
                    int index = i;
                    var cell = items[i];
                    Row(cell, "- ", () => list.NotifyRowTapped(0, index, cell));
                }
            }
            // "- ..." marks a list cut at MaxRows rows.
            if (shown == MaxRows)
            {
                Line("- ...");
            }
            if (list.Footer is View footer)
            {
                Walk(footer, null, null);
            }

            void Row(Cell cell, string mark, Action tap)
            {
                if (cell == null)
                {
                    return;
                }
                // Only tappable rows appear, each once, as a phone raises ItemAppearing while
                // scrolling them into view.
                if (tap != null && !_appeared.TryGetValue(cell, out _))
                {
                    _appeared.Add(cell, null);
                    list.SendCellAppearing(cell);
                }
                // A disabled cell is listed but cannot be tapped.
                tap = cell.IsEnabled ? tap : null;
                var menu = cell.ContextActions.ToList();
                // Holding a row opens its context actions as the menu that the next render shows.
                Action hold = menu.Count > 0 ? () => _menu = menu : (Action)null;
                var parts = new List<string>();
                // The outer row's state is saved and restored around this one, so a list inside a
                // row keeps its own row tap and its own cover list.
                var (rowTap, overRow, over, first) = (_rowTap, _overRow, new List<Action>(), _targets.Count);
                (_rowTap, _overRow) = (tap, over);
                switch (cell)
                {
                    case ViewCell viewCell when viewCell.View != null:
                        Walk(viewCell.View, parts, tap, hold);
                        break;
                    case TextCell textCell:
                        parts.Add(textCell.Text);
                        parts.Add(textCell.Detail);
                        break;
                }
                (_rowTap, _overRow) = (rowTap, overRow);
                var text = string.Join(" | ", parts.Where(p => !string.IsNullOrEmpty(p)));
                // An empty header with no tap prints nothing, while an item row prints its mark
                // even without text.
                if (text != "" || tap != null)
                {
                    Line(mark + text);
                }
                // What lies over the row (a picker's tick, a batch cover) comes before the row's and its views' own taps.
                _targets.InsertRange(first, over.Select(click => new Target { Text = text, Tap = click }));
                Add(text, tap, hold);
            }
        }

        void WalkItems(ItemsView items)
        {
            // Reuses the views built for this ItemsView in earlier renders.
            var views = _itemViews.GetOrCreateValue(items);
            var list = items.ItemsSource?.Cast<object>().ToList() ?? new List<object>();
            if (list.Count == 0)
            {
                // A text empty view prints as a line, while a view empty view is walked.
                Put(items.EmptyView as string, null);
                if (items.EmptyView is View empty)
                {
                    Walk(empty, null, null);
                }
            }
            // Unlike ListView, MaxRows applies to the groups and separately to each group's
            // members.
            foreach (var item in list.Take(MaxRows))
            {
                if (items is GroupableItemsView { IsGrouped: true } grouped)
                {
                    // A group: its header, then each of its items.
                    ItemRow(item, grouped.GroupHeaderTemplate, "# ", null);
                    foreach (var member in ((System.Collections.IEnumerable)item).Cast<object>().Take(MaxRows))
                    {
                        ItemRow(member, items.ItemTemplate, "- ", Select(member));
                    }
                }
                else
                {
                    ItemRow(item, items.ItemTemplate, "- ", Select(item));
                }
            }
            // "- ..." appears only when items beyond MaxRows exist.
            if (list.Count > MaxRows)
            {
                Line("- ...");
            }

            Action Select(object item)
            {
                // Without selection, a row has no tap of its own.
                if (!(items is SelectableItemsView selectable) || selectable.SelectionMode == SelectionMode.None)
                {
                    return null;
                }
                return () =>
                {
                    if (selectable.SelectionMode == SelectionMode.Single)
                    {
                        selectable.SelectedItem = item;
                    }
                    else if (!selectable.SelectedItems.Remove(item))
                    {
                        selectable.SelectedItems.Add(item);
                    }
                };
            }

            void ItemRow(object item, DataTemplate itemTemplate, string mark, Action tap)
            {
                // Views are keyed by item, so items equal by Equals share one view.
                if (!views.TryGetValue(item, out var view))
                {
                    var template = itemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, items) : itemTemplate;
                    // Without a template, an item shows as a label of its ToString, while a header
                    // without a template is skipped.
                    view = template?.CreateContent() as View ?? (mark == "# " ? null : new Label { Text = item?.ToString() });
                    if (view == null)
                    {
                        return;
                    }
                    view.BindingContext = item;
                    // Parenting the view to the ItemsView places it in the element tree under that
                    // view, as the parent checks in Walk expect.
                    view.Parent = items;
                    views[item] = view;
                }
                var parts = new List<string>();
                var (rowTap, overRow, over, first) = (_rowTap, _overRow, new List<Action>(), _targets.Count);
                (_rowTap, _overRow) = (tap, over);
                Walk(view, parts, tap);
                (_rowTap, _overRow) = (rowTap, overRow);
                var text = string.Join(" | ", parts);
                // Every item prints a line, even one whose text is empty.
                Line(mark + text);
                // Covers found in the item go before its own tap and before its views' taps.
                _targets.InsertRange(first, over.Select(click => new Target { Text = text, Tap = click }));
                Add(text, tap);
            }
        }
    }
}
