// Stand-in for the phone's renderer and touch screen: prints the current page as text (title, visible
// texts in tree order, what can be acted on numbered, open dialogs) and runs the user's commands on it:
// tap N, type N TEXT, swipe N left|right|down|up (up on a list row scrolls that list), scan TEXT, back, ok, cancel,
// and push TEXT, an arriving push message.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Input;
using Acr.UserDialogs;
using Microcharts.Forms;
using MvvmCross.Platform;
using MvvmCross.Plugins.Messenger;
using Refractored.XamForms.PullToRefresh;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using WeldaLio.Core.Messages;
using WeldaLio.FormsPlatform;
using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;

namespace WeldaLio.Host
{
    /// <summary>
    /// Do resolves each N against the targets collected by the last Render, so a command only makes
    /// sense right after a Render of the same screen. Per-list scroll positions and the set of
    /// cells already reported as appearing persist across renders.
    /// </summary>
    public class Screen
    {
        /// <summary>Rows of a list that fit on the phone's screen; the rest stay below it.</summary>
        const int VisibleRows = 30;

        // What a number stands for: an element, or a list row (list + cell), or an action sheet button.
        class Target
        {
            /// <summary>
            /// Set for page elements, toolbar items, tabs and context menu items; null for list
            /// rows and sheet buttons, which Tap recognises first by List or Sheet.
            /// </summary>
            public Element Element;
            /// <summary>
            /// Set together with Cell and Index for a list row; Scroll uses it directly and
            /// otherwise looks for an enclosing list through Element's parents.
            /// </summary>
            public ListView List;
            public Cell Cell;
            /// <summary>
            /// Position of the row in the list's templated items, passed to NotifyRowTapped.
            /// </summary>
            public int Index;
            /// <summary>
            /// Non-null only for action sheet buttons; while a dialog waits, TargetAt accepts only
            /// these.
            /// </summary>
            public PageDialog Sheet;
            public string SheetButton;
        }

        /// <summary>
        /// One printed line: Indent is doubled into spaces, Prefix holds "[N] " on numbered lines,
        /// and Texts are joined with " | " after blank ones are dropped.
        /// </summary>
        class Line
        {
            public int Indent;
            public string Prefix = "";
            public List<string> Texts = new List<string>();
        }

        /// <summary>
        /// Entry n-1 is the target printed as [n]; each Render rebuilds it.
        /// </summary>
        readonly List<Target> _targets = new List<Target>();
        readonly List<Line> _lines = new List<Line>();
        /// <summary>
        /// Cells already sent SendCellAppearing. It is kept across renders, so each cell gets that
        /// event once per Screen, not once per render.
        /// </summary>
        readonly HashSet<Cell> _appeared = new HashSet<Cell>();
        // The first row shown of each list the user has scrolled.
        readonly Dictionary<ListView, int> _firstRow = new Dictionary<ListView, int>();
        /// <summary>
        /// The scanner view found by the last render; scan works only when that render saw one.
        /// </summary>
        ZXingScannerView _scanner;

        /// <summary>The page on top: the top modal page, else MainPage's current page.</summary>
        public Page CurrentPage
        {
            get
            {
                // Without a MainPage there is nothing to show, and Render prints a blank screen.
                var main = Application.Current?.MainPage;
                if (main == null)
                    return null;
                // Only the top modal page counts; the pages below it are hidden.
                var modal = main.Navigation.ModalStack.LastOrDefault();
                return Current(modal ?? main);
            }
        }

        /// <summary>
        /// Descends through nested NavigationPages until it reaches a page that is not one, or one
        /// with no current page. A TabbedPage is returned as it is, and Walk handles its tabs.
        /// </summary>
        static Page Current(Page page)
        {
            while (true)
            {
                if (page is NavigationPage nav && nav.CurrentPage != null)
                    page = nav.CurrentPage;
                else
                    return page;
            }
        }

        /// <summary>
        /// Null when UserDialogs.Instance is of another type, so IsLoading and WaitsForUser then
        /// see no Acr dialog.
        /// </summary>
        static DialogState AcrDialog => (UserDialogs.Instance as StandInUserDialogs)?.Current;

        /// <summary>
        /// True while a loading dialog (Acr.UserDialogs ShowLoading) covers the page; not while a dialog above it
        /// waits for the user, who sees and answers that one.
        /// </summary>
        public static bool IsLoading => ((UserDialogs.Instance as StandInUserDialogs)?.IsLoading ?? false) && !WaitsForUser;

        /// <summary>True while an alert, confirm or action sheet waits for an answer.</summary>
        public static bool WaitsForUser => AcrDialog != null || PhonePlatform.Dialogs.Count > 0;

        /// <summary>The current page as text; numbers it shows are the N of the next command.</summary>
        public string Render()
        {
            // Clearing the targets first means numbers from an earlier render are no longer valid
            // once this runs.
            _targets.Clear();
            _lines.Clear();
            _scanner = null;
            var page = CurrentPage;
            if (page == null)
                return "(blank screen)\n";

            // Like the renderer, lays the shown page out on the phone's screen (this sizes and draws
            // the SkiaSharp views).
            var shown = page.Navigation.ModalStack.LastOrDefault() ?? Application.Current.MainPage;
            var size = Device.Info.ScaledScreenSize;
            // The topmost page (a modal, else MainPage) is laid out rather than the inner page, so
            // the whole tree under it gets sized; layout is skipped when it already has the
            // screen's size.
            if (shown.Bounds.Size != size)
                shown.Layout(new Rectangle(0, 0, size.Width, size.Height));
            // A tab that has never been shown can still have zero width, so the current tab of a
            // TabbedPage is laid out on its own.
            if (page is TabbedPage current && current.CurrentPage != null && current.CurrentPage.Bounds.Size.Width <= 0)
                current.CurrentPage.Layout(new Rectangle(0, 0, size.Width, size.Height));

            // A tab page without its own title borrows its TabbedPage's title: a tab titled ""
            // under a TabbedPage titled Home prints "== Home".
            var title = page is TabbedPage tabsTitle ? tabsTitle.Title : page.Title;
            if (string.IsNullOrEmpty(title) && page.Parent is TabbedPage parentTabs)
                title = parentTabs.Title;
            Add(0, "== " + (title ?? ""));

            // The toolbar of the page and of its current tab.
            for (var holder = page; holder != null; holder = (holder as TabbedPage)?.CurrentPage)
                foreach (var item in holder.ToolbarItems)
                    AddTarget(0, new Target { Element = item }, "(toolbar) " + (string.IsNullOrEmpty(item.Text) ? (item.IconImageSource as FileImageSource)?.File : item.Text));

            // Page content is walked after the title and toolbar, so its targets are numbered
            // after the toolbar items.
            Walk(page, 0, null);

            // An Acr alert or confirm is printed without a number; the user answers it with ok or
            // cancel, not with tap.
            if (AcrDialog is DialogState acr)
            {
                Add(0, $"!! {acr.Title}: {acr.Message}");
                Add(0, acr.IsConfirm ? $"ok: {acr.OkText}   cancel: {acr.CancelText}" : $"ok: {acr.OkText}");
            }
            // Forms dialogs are printed in list order; Answer responds to the first of them.
            foreach (var dialog in PhonePlatform.Dialogs)
            {
                // Action sheet buttons are numbered so that tap chooses one. The destruction
                // button is appended after the regular buttons, and null entries are dropped.
                if (dialog.IsActionSheet)
                {
                    Add(0, $"!! {dialog.Title}:");
                    foreach (var button in dialog.Buttons.Concat(new[] { dialog.Destruction }).Where(b => b != null))
                        AddTarget(1, new Target { Sheet = dialog, SheetButton = button }, button);
                    // The sheet's cancel choice takes no number; the cancel command answers it.
                    if (dialog.Cancel != null)
                        Add(0, $"cancel: {dialog.Cancel}");
                }
                else
                {
                    Add(0, $"!! {dialog.Title}: {dialog.Message}");
                    // A dialog with no accept button has a single button, so its cancel text is
                    // shown as the ok label.
                    Add(0, dialog.Accept == null ? $"ok: {dialog.Cancel}" : $"ok: {dialog.Accept}   cancel: {dialog.Cancel}");
                }
            }

            var text = new StringBuilder();
            // _shown is refilled with each printed line, minus its indentation, for NumberOf.
            _shown.Clear();
            foreach (var line in _lines)
            {
                // Each text is flattened to one line and trimmed; the texts "Name", " " and "a\nb"
                // give "Name | a b".
                var body = string.Join(" | ", line.Texts.Where(t => !string.IsNullOrWhiteSpace(t)).Select(t => t.Replace("\n", " ").Trim()));
                // Unnumbered lines with no visible text are dropped. Numbered lines always print,
                // even with no text, so the printed numbers stay consecutive.
                if (line.Prefix.Length == 0 && body.Length == 0)
                    continue;
                text.Append(new string(' ', line.Indent * 2)).Append(line.Prefix).Append(body).Append('\n');
                _shown.Add(line.Prefix + body);
            }
            return text.ToString();
        }

        readonly List<string> _shown = new List<string>();

        /// <summary>For tests: the N of the first numbered line of the last render holding text, or 0.</summary>
        public int NumberOf(string text)
        {
            // Takes the first numbered line containing the text anywhere and parses the digits
            // between "[" and "]"; "[3] Save" searched for "Save" gives 3.
            var line = _shown.FirstOrDefault(l => l.StartsWith("[") && l.Contains(text));
            return line == null ? 0 : int.Parse(line.Substring(1, line.IndexOf(']') - 1));
        }

        Line Add(int indent, string text)
        {
            var line = new Line { Indent = indent };
            line.Texts.Add(text);
            _lines.Add(line);
            return line;
        }

        /// <summary>
        /// The number is the target count after adding, so numbers run from 1 in the order targets
        /// are added. Text may be null for a row whose texts come from its view.
        /// </summary>
        Line AddTarget(int indent, Target target, string text)
        {
            _targets.Add(target);
            var line = new Line { Indent = indent, Prefix = $"[{_targets.Count}] " };
            if (text != null)
                line.Texts.Add(text);
            _lines.Add(line);
            return line;
        }

        // Prints e and what it holds. Plain texts join the open line of an acted-on holder (a row, a
        // tappable layout); each acted-on element starts its own line.
        void Walk(Element e, int indent, Line into)
        {
            // An invisible element is skipped with its whole subtree, so nothing inside it takes a
            // number.
            if (e == null || e is VisualElement visual && !visual.IsVisible)
                return;

            switch (e)
            {
                // Each tab is a target, and the current one is marked with an asterisk. Only the
                // current tab's content is walked.
                case TabbedPage tabs:
                    foreach (var child in tabs.Children)
                        AddTarget(indent, new Target { Element = child }, (child == tabs.CurrentPage ? "(tab*) " : "(tab) ") + child.Title);
                    if (tabs.CurrentPage != null)
                        Walk(tabs.CurrentPage, indent, null);
                    return;
                // Lists are printed by WalkList, which handles rows, scrolling, header and footer.
                case ListView list:
                    WalkList(list, indent);
                    return;
                // The scanner is remembered for the scan command, and its children are not walked.
                case ZXingScannerView scanner:
                    _scanner = scanner;
                    Text(indent, into, "(camera: scan TEXT)");
                    return;
            }

            var own = OwnText(e);
            if (IsActedOn(e))
            {
                // An acted-on element starts its own numbered line holding its own text.
                var line = AddTarget(indent, new Target { Element = e }, own);
                // What a tap acts on shows its texts on its own line; a pull or swipe area does not.
                WalkChildren(e, indent + 1, IsTapped(e) ? line : null);
                // A target with no text at all shows its type name, so the line is more than a
                // bare number.
                if (line.Texts.Count == 0)
                    line.Texts.Add($"({e.GetType().Name})");
                return;
            }
            else if (own != null)
                Text(indent, into, own);

            // A plain container adds no line of its own; its children go into the same open line,
            // or at the same indentation.
            WalkChildren(e, indent, into);
        }

        void WalkChildren(Element e, int indent, Line into)
        {
            // These controls' own text already describes them, so their inner children are not
            // walked.
            if (e is SKCanvasView || e is Entry || e is Editor || e is Picker || e is Button)
                return;
            // Iterating a copy means that changes to the children during the walk do not break the
            // loop.
            foreach (var child in ((IElementController)e).LogicalChildren.ToList())
                Walk(child, indent, into);
        }

        /// <summary>
        /// Adds to the open line when there is one; otherwise starts an unnumbered line at indent.
        /// </summary>
        void Text(int indent, Line into, string text)
        {
            if (into != null)
                into.Texts.Add(text);
            else
                Add(indent, text);
        }

        /// <summary>The chart a chart view draws (Microcharts' ChartView or the app's own), else null.</summary>
        static object ChartOf(Element e) => e is ChartView view ? view.Chart : e is SKCanvasView ? e.GetType().GetProperty("Chart")?.GetValue(e) : null;

        /// <summary>
        /// Prefers ValueLabel over Value and omits empty labels: entries labelled Mon with value 3
        /// and unlabelled with 5 print "(chart) Mon=3, 5".
        /// </summary>
        static string ChartText(object chart)
        {
            // Reflection lets any chart type with an Entries collection work; a chart without one
            // prints just "(chart) ".
            var entries = chart?.GetType().GetProperty("Entries")?.GetValue(chart) as IEnumerable;
            var parts = entries?.Cast<object>().Select(entry =>
            {
                var label = entry.GetType().GetProperty("Label")?.GetValue(entry);
                var value = entry.GetType().GetProperty("ValueLabel")?.GetValue(entry) ?? entry.GetType().GetProperty("Value")?.GetValue(entry);
                return string.IsNullOrEmpty(label?.ToString()) ? $"{value}" : $"{label}={value}";
            });
            return "(chart) " + (parts == null ? "" : string.Join(", ", parts));
        }

        void WalkList(ListView list, int indent)
        {
            // A list with pull-to-refresh and a command gets its own number, and its header, rows
            // and footer are indented under it.
            var listLine = IsActedOn(list) ? AddTarget(indent, new Target { Element = list }, "(list)") : null;
            if (listLine != null)
                indent++;
            // A header that is an Element is walked like any view; any other header object prints
            // its ToString.
            if (list.Header is Element header)
                Walk(header, indent, null);
            else if (list.Header != null)
                Add(indent, list.Header.ToString());

            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            // A list never scrolled is missing from the dictionary, so first stays 0.
            _firstRow.TryGetValue(list, out var first);
            if (first > 0)
                Add(indent, $"({first} rows above)");
            var shown = 0;
            // At most VisibleRows rows are walked starting at first. With 75 rows and first at 30,
            // the list prints "(30 rows above)", then rows 30 to 59, then "(15 more rows below)".
            for (var i = first; i < templated.Count && shown < VisibleRows; i++, shown++)
                WalkRow(list, templated[i], i, indent);
            if (templated.Count > first + shown)
                Add(indent, $"({templated.Count - first - shown} more rows below)");

            if (list.Footer is Element footer)
                Walk(footer, indent, null);
            else if (list.Footer != null)
                Add(indent, list.Footer.ToString());
        }

        void WalkRow(ListView list, Cell cell, int index, int indent)
        {
            // Each cell gets SendCellAppearing the first time it is rendered. Rows below the
            // visible window get it only after a scroll shows them.
            if (_appeared.Add(cell))
                list.SendCellAppearing(cell);
            // A row whose view takes the tap itself (a tap gesture covering it) is numbered once, as that view.
            if (cell is ViewCell viewCell && CoveringTapTarget(viewCell.View) is Element covering)
                Walk(covering, indent, null);
            else
            {
                // A plain row's number targets the row itself, so tapping it goes to
                // NotifyRowTapped; its view's texts join this line.
                var line = AddTarget(indent, new Target { List = list, Cell = cell, Index = index }, null);
                if (cell is ViewCell holder)
                    Walk(holder.View, indent + 1, line);
                else
                    line.Texts.AddRange(CellTexts(cell));
            }
            // Context actions follow their row as separate numbered menu items, one level deeper.
            foreach (var menu in cell.ContextActions)
                AddTarget(indent + 1, new Target { Element = menu }, "(menu) " + menu.Text);
        }

        /// <summary>The tappable view filling e, found down a chain of layouts with one visible child each.</summary>
        static Element CoveringTapTarget(Element e)
        {
            // Stops with null at an invisible view or at an element that is not a View.
            while (e is View view && view.IsVisible)
            {
                // The first acted-on view on the chain decides: a tap target covers the row, while
                // a swipe or pull area does not.
                if (IsActedOn(e))
                    return IsTapped(e) ? e : null;
                var children = ((IElementController)e).LogicalChildren.OfType<View>().Where(c => c.IsVisible).ToList();
                // Zero or several visible children mean no single view fills the row.
                if (children.Count != 1)
                    return null;
                e = children[0];
            }
            return null;
        }

        static IEnumerable<string> CellTexts(Cell cell)
        {
            switch (cell)
            {
                // A SwitchCell shows its state and whether it is disabled; Tap toggles it.
                case SwitchCell s: return new[] { s.Text, (s.On ? "(on)" : "(off)") + (s.IsEnabled ? "" : " (disabled)") };
                case EntryCell en: return new[] { en.Label, en.Text };
                case TextCell t: return new[] { t.Text, t.Detail };
                // Custom cells show the string bindable properties that OwnTextsOfCustom finds.
                default: return OwnTextsOfCustom(cell);
            }
        }

        /// <summary>True for what a touch can act on.</summary>
        static bool IsActedOn(Element e)
        {
            switch (e)
            {
                case Button _:
                case Entry _:
                case Editor _:
                case Picker _:
                case DatePicker _:
                case TimePicker _:
                case Switch _:
                    return true;
                // A pull area counts only when pulling has a command to run.
                case PullToRefreshLayout pull:
                    return pull.IsPullToRefreshEnabled && pull.RefreshCommand != null;
                case ListView list:
                    return list.IsPullToRefreshEnabled && list.RefreshCommand != null;
                // A canvas counts when it takes touch events; Tap presses and releases at its
                // centre.
                case SKCanvasView canvas when canvas.EnableTouchEvents:
                    return true;
            }
            // Any gesture recognizer makes a view a target, including swipes; IsTapped then tells
            // a tap from the other gestures.
            if (e is View view && view.GestureRecognizers.Count > 0)
                return true;
            // Otherwise any element with a non-null Command property counts, which covers custom
            // controls.
            return CommandOf(e) != null;
        }

        /// <summary>
        /// False for pull layouts and for a view that has only non-tap gestures and no command.
        /// True for non-views, views without gestures, views with a tap gesture or a command, and
        /// canvases.
        /// </summary>
        static bool IsTapped(Element e) =>
            !(e is PullToRefreshLayout) && (!(e is View view) || view.GestureRecognizers.Count == 0 || view.GestureRecognizers.OfType<TapGestureRecognizer>().Any() || CommandOf(e) != null || e is SKCanvasView);

        /// <summary>
        /// Finds a public property named Command of type ICommand by reflection, so it reaches
        /// Button.Command and the same property on custom controls.
        /// </summary>
        static ICommand CommandOf(Element e) => e.GetType().GetProperty("Command", typeof(ICommand))?.GetValue(e) as ICommand;

        /// <summary>What the element itself shows, or null.</summary>
        static string OwnText(Element e)
        {
            switch (e)
            {
                case Label label:
                    // Formatted text is the concatenation of its spans' texts.
                    return label.FormattedText != null ? string.Concat(label.FormattedText.Spans.Select(s => s.Text)) : label.Text;
                case Button button:
                    return button.Text + (button.IsEnabled ? "" : " (disabled)");
                case Entry entry:
                    // A password prints one asterisk per character: text "abc" in a password entry
                    // prints "***".
                    return Field(entry.Placeholder, entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? new string('*', entry.Text.Length) : entry.Text);
                case Editor editor:
                    return Field(editor.Placeholder, editor.Text);
                case Picker picker:
                    // Items come from ItemsSource, shown through ItemDisplayBinding when it is set
                    // and through ToString otherwise, or else from Items. Type builds the same
                    // strings to match against.
                    var items = picker.ItemsSource != null ? picker.ItemsSource.Cast<object>().Select(picker.ItemDisplayBinding == null ? (Func<object, string>)(o => o?.ToString()) : o => Display(picker, o)) : picker.Items;
                    // A picker with title Size, items S, M and L, and index 1 prints "Size: M
                    // (S/M/L)"; with no selection the part before the brackets is empty.
                    return $"{picker.Title}: {(picker.SelectedIndex >= 0 ? items.ElementAtOrDefault(picker.SelectedIndex) : "")} ({string.Join("/", items)})";
                case DatePicker date:
                    return "(date) " + date.Date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
                case TimePicker time:
                    return "(time) " + time.Time.ToString(@"hh\:mm");
                case Switch sw:
                    return sw.IsToggled ? "(on)" : "(off)";
                case PullToRefreshLayout _:
                    return "(pull to refresh)";
                // A canvas that has a chart prints its entries; other canvases fall through to the
                // custom-text case.
                case SKCanvasView _ when ChartOf(e) != null:
                    return ChartText(ChartOf(e));
                case ListView _:
                    return null;
                case SKCanvasView _:
                // Only custom views from outside the Forms assembly, excluding layouts and content
                // views, read their string properties; a Checked property that is true appends
                // "(checked)".
                case View _ when !IsFormsOwn(e) && !(e is Layout) && !(e is ContentView):
                    var texts = OwnTextsOfCustom(e).ToList();
                    if (e.GetType().GetProperty("Checked")?.GetValue(e) is true)
                        texts.Add("(checked)");
                    return texts.Count > 0 ? string.Join(" ", texts) : null;
                default:
                    return null;
            }
        }

        /// <summary>
        /// Placeholder Email with empty text gives "&lt;Email&gt;", with text a@b gives
        /// "&lt;Email&gt; a@b"; when both are empty the result is "&lt;&gt;".
        /// </summary>
        static string Field(string placeholder, string text) =>
            string.IsNullOrEmpty(placeholder) ? (string.IsNullOrEmpty(text) ? "<>" : text) : string.IsNullOrEmpty(text) ? $"<{placeholder}>" : $"<{placeholder}> {text}";

        /// <summary>
        /// Applies the picker's display binding to a throwaway Label bound to the item, and reads
        /// that Label's Text.
        /// </summary>
        static string Display(Picker picker, object item)
        {
            var probe = new Label { BindingContext = item };
            probe.SetBinding(Label.TextProperty, picker.ItemDisplayBinding);
            return probe.Text;
        }

        static bool IsFormsOwn(Element e) => e.GetType().Assembly == typeof(View).Assembly;

        /// <summary>The string bindable properties a custom control (e.g. one drawn with SkiaSharp) shows.</summary>
        static IEnumerable<string> OwnTextsOfCustom(BindableObject e)
        {
            // Walks up the base types until it reaches the Forms assembly, so only properties
            // declared by custom classes are read.
            for (var type = e.GetType(); type != null && type.Assembly != typeof(View).Assembly; type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static | BindingFlags.DeclaredOnly))
                {
                    // Only static BindableProperty fields of string type whose names contain Text,
                    // Title or Label are read; empty values are skipped.
                    if (!(field.GetValue(null) is BindableProperty property) || property.ReturnType != typeof(string))
                        continue;
                    if (!(property.PropertyName.Contains("Text") || property.PropertyName.Contains("Title") || property.PropertyName.Contains("Label")))
                        continue;
                    var value = (string)e.GetValue(property);
                    if (!string.IsNullOrEmpty(value))
                        yield return value;
                }
            }
        }

        /// <summary>Runs one command; returns a message for a command it cannot run, else null.</summary>
        public string Do(string command)
        {
            // At most three parts are kept, so the third keeps its spaces: "type 2 hello world"
            // gives type, 2 and "hello world".
            var parts = (command ?? "").Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                return null;
            // rest is everything after the command word, for scan and push, which take no number.
            var rest = command.Trim().Substring(parts[0].Length).Trim();
            try
            {
                switch (parts[0])
                {
                    case "tap": return Tap(TargetAt(parts));
                    case "type": return Type(TargetAt(parts), parts.Length > 2 ? parts[2] : "");
                    // "swipe N up" scrolls, so it is matched before the general swipe case.
                    case "swipe" when parts.Length > 2 && parts[2] == "up": return Scroll(TargetAt(parts));
                    case "swipe": return Swipe(TargetAt(parts), parts.Length > 2 ? parts[2] : "");
                    case "scan":
                        // Fails when the last render found no scanner, or when the scanner's Scan
                        // returns false.
                        return _scanner != null && _scanner.Scan(rest) ? null : "nothing scans here";
                    case "push":
                        // Stands in for an arriving push message: the head hands its text to the app's messenger.
                        Mvx.Resolve<IMvxMessenger>().Publish(new NotificationMessage(this, rest));
                        return null;
                    case "back": return Back();
                    case "ok": return Answer(true);
                    case "cancel": return Answer(false);
                    case "quit":
                        PhonePlatform.QuitRequested = true;
                        return null;
                    default: return "commands: tap N, type N TEXT, swipe N left|right|down|up, scan TEXT, push TEXT, back, ok, cancel, quit";
                }
            }
            catch (ArgumentException ex)
            {
                // Any ArgumentException raised while running the command, including those from
                // TargetAt, becomes the reply text.
                return ex.Message;
            }
        }

        Target TargetAt(string[] parts)
        {
            // N must lie between 1 and the number of targets from the last render; "tap 0" or "tap
            // x" reply "no [0] on the screen" or "no [x] on the screen".
            if (parts.Length < 2 || !int.TryParse(parts[1], out var n) || n < 1 || n > _targets.Count)
                throw new ArgumentException($"no [{(parts.Length > 1 ? parts[1] : "")}] on the screen");
            // An open dialog covers the page: only its own buttons take touches.
            if (WaitsForUser && _targets[n - 1].Sheet == null)
                throw new ArgumentException("a dialog is open: ok or cancel");
            return _targets[n - 1];
        }

        string Tap(Target t)
        {
            if (t.Sheet != null)
            {
                t.Sheet.Choose(t.SheetButton);
                return null;
            }
            if (t.List != null)
            {
                // A switch row's touch lands on its switch.
                if (t.Cell is SwitchCell toggle)
                {
                    // A disabled switch row refuses the tap; an enabled one is toggled directly.
                    if (!toggle.IsEnabled)
                        return "it is disabled";
                    toggle.On = !toggle.On;
                    return null;
                }
                // Other rows go through the list's own NotifyRowTapped, with the row index and
                // cell.
                t.List.NotifyRowTapped(t.Index, t.Cell);
                return null;
            }
            var e = t.Element;
            // A disabled element refuses taps; list rows and sheet buttons were handled before
            // this check.
            if (e is VisualElement visual && !visual.IsEnabled)
                return "it is disabled";
            switch (e)
            {
                case Page tab when tab.Parent is TabbedPage tabs:
                    tabs.CurrentPage = tab;
                    return null;
                // Toolbar items and context menu items are activated through their controller.
                case MenuItem item:
                    ((IMenuItemController)item).Activate();
                    return null;
                case Button button:
                    ((IButtonController)button).SendClicked();
                    return null;
                case Switch sw:
                    sw.IsToggled = !sw.IsToggled;
                    return null;
                case SKCanvasView canvas when canvas.EnableTouchEvents:
                    // Touch positions are in pixels, so the centre is half the view's size times
                    // the scaling factor: a 200 by 100 view at factor 2 gives (200, 100).
                    var center = new SKPoint((float)(canvas.Width * Device.Info.ScalingFactor / 2), (float)(canvas.Height * Device.Info.ScalingFactor / 2));
                    canvas.SendTouch(SKTouchAction.Pressed, center);
                    canvas.SendTouch(SKTouchAction.Released, center);
                    return null;
            }
            if (e is View view)
            {
                // Every tap gesture on the view fires; when there is none, the command is tried
                // next.
                var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
                foreach (var tap in taps)
                    tap.SendTapped(view);
                if (taps.Count > 0)
                    return null;
            }
            var command = CommandOf(e);
            if (command != null)
            {
                // The command runs with its CommandParameter and only when CanExecute allows; a
                // refused command still returns no message.
                var parameter = e.GetType().GetProperty("CommandParameter")?.GetValue(e);
                if (command.CanExecute(parameter))
                    command.Execute(parameter);
                return null;
            }
            // Text fields, pickers and views with neither a tap gesture nor a command end here.
            return "use type N TEXT for that";
        }

        static string Type(Target t, string text)
        {
            if (t.Element is VisualElement visual && !visual.IsEnabled)
                return "it is disabled";
            switch (t.Element)
            {
                case Entry entry:
                    // The whole text is replaced, not appended, and Completed is raised
                    // afterwards, as when the user finishes typing.
                    entry.Text = text;
                    ((IEntryController)entry).SendCompleted();
                    return null;
                case Editor editor:
                    editor.Text = text;
                    ((IEditorController)editor).SendCompleted();
                    return null;
                case Picker picker:
                    // The text must equal one of the displayed items exactly; the first match is
                    // selected.
                    var items = picker.ItemsSource != null ? picker.ItemsSource.Cast<object>().Select(o => picker.ItemDisplayBinding == null ? o?.ToString() : Display(picker, o)).ToList() : picker.Items.ToList();
                    var index = items.IndexOf(text);
                    if (index < 0)
                        return $"no \"{text}\" in it";
                    picker.SelectedIndex = index;
                    return null;
                case DatePicker date:
                    // Parsed with the invariant culture, and only the date part is kept:
                    // "2026-01-31" sets that day.
                    if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var day))
                        return "a date like 2026-01-31";
                    date.Date = day.Date;
                    return null;
                case TimePicker time:
                    // Parsed with the invariant culture: "08:30" sets 8 hours 30 minutes.
                    if (!TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var span))
                        return "a time like 08:30";
                    time.Time = span;
                    return null;
            }
            return "nothing to type into";
        }

        static string Swipe(Target t, string direction)
        {
            if (direction == "down")
            {
                switch (t.Element)
                {
                    // A pull layout runs its refresh command directly, and only when
                    // CanExecute(null) is true.
                    case PullToRefreshLayout pull when pull.RefreshCommand?.CanExecute(null) == true:
                        pull.RefreshCommand.Execute(null);
                        return null;
                    // A list with pull-to-refresh enabled starts its own refresh.
                    case ListView list when list.IsPullToRefreshEnabled:
                        list.BeginRefresh();
                        return null;
                }
                return "nothing refreshes there";
            }
            // Only left and right remain here, because up was routed to Scroll.
            var dir = direction == "left" ? SwipeDirection.Left : direction == "right" ? SwipeDirection.Right : (SwipeDirection?)null;
            if (dir == null)
                return "swipe N left|right|down";
            var view = t.Element as View;
            // A recognizer matches when its Direction flags include the swipe direction, so one
            // set to Left|Right takes both.
            var swipes = view?.GestureRecognizers.OfType<SwipeGestureRecognizer>().Where(s => s.Direction.HasFlag(dir.Value)).ToList();
            if (swipes == null || swipes.Count == 0)
                return "nothing swipes there";
            foreach (var swipe in swipes)
                swipe.SendSwiped(view, dir.Value);
            return null;
        }

        /// <summary>Scrolls the list of a row a screen further down, at most until its last row is at the bottom.</summary>
        string Scroll(Target t)
        {
            var list = t.List;
            // A row target carries its list; an element target finds its enclosing list through
            // its parents.
            for (var e = t.Element; list == null && e != null; e = e.Parent)
                list = e as ListView;
            if (list == null)
                return "swipe up scrolls a list: give one of its rows";
            var templated = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            _firstRow.TryGetValue(list, out var first);
            // With 75 rows, first goes from 0 to 30, then to 45 (75 minus 30), and then stays at
            // 45. With 20 rows, the min is negative, so first stays 0.
            _firstRow[list] = Math.Max(0, Math.Min(first + VisibleRows, templated.Count - VisibleRows));
            return null;
        }

        string Back()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                return null;
            var modal = main.Navigation.ModalStack.LastOrDefault();
            if (modal != null)
            {
                // The top modal page gets the back press first; if it does not handle it, it is
                // popped without awaiting the pop.
                if (!modal.SendBackButtonPressed())
                    main.Navigation.PopModalAsync();
                return null;
            }
            // MainPage handles the press itself when it can; only an unhandled press on the main
            // page asks to quit.
            if (!main.SendBackButtonPressed())
            {
                // Back on the first page closes the app on Android.
                PhonePlatform.QuitRequested = true;
            }
            return null;
        }

        static string Answer(bool ok)
        {
            // An Acr dialog is answered before any Forms dialog.
            if (AcrDialog != null)
            {
                ((StandInUserDialogs)UserDialogs.Instance).Answer(ok);
                return null;
            }
            // Only the first waiting Forms dialog is answered; any others stay open for later
            // commands.
            var dialog = PhonePlatform.Dialogs.FirstOrDefault();
            if (dialog == null)
                return "no dialog is open";
            dialog.Answer(ok);
            return null;
        }
    }
}
