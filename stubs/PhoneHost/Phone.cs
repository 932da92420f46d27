// Stand-in for the phone's screen and touch: it starts the app the way the Android head does,
// prints what the app shows as text and carries out typed commands through the controls' own
// public calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using Android.Content;
using FFImageLoading.Forms;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using SegmentedControl.FormsPlugin.Abstractions;
using SignaturePad.Forms;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace PhoneHost
{
    /// <summary>
    /// Runs a Xamarin.Forms app without a screen. The constructor installs a UiLoop as the
    /// synchronization context and Device's platform services. It subscribes to the alert, action
    /// sheet and busy messages and to started activities, keeping the latest alert, sheet and
    /// intent. Start and Do both end in Settle, which runs the loop until it is idle or an alert or
    /// sheet waits for the user, sends Disappearing and Appearing when the shown page changes,
    /// enables and shows a new top popup, and then renders the screen. Render renumbers the
    /// controls each time, so a number given to Do refers to the last rendered screen, and an
    /// alert, action sheet, share intent or popup hides everything below it, in that order. Dispose
    /// undoes the subscriptions, pops every popup and restores the previous synchronization
    /// context.
    /// </summary>
    public class Phone : IDisposable
    {
        public static readonly TimeSpan IdleTimeout = TimeSpan.FromSeconds(60);

        readonly TextWriter _out;
        readonly UiLoop _loop = new UiLoop();
        readonly SynchronizationContext _previousContext = SynchronizationContext.Current;
        readonly List<(string verbs, Action<string> act)> _targets = new List<(string, Action<string>)>();
        Page _shown;
        AlertArguments _alert;
        ActionSheetArguments _actionSheet;
        Intent _activity;

        public Phone(TextWriter output)
        {
            _out = output;
            // Android gives every app its own files folder; here it is the Personal folder under HOME.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create));
            SynchronizationContext.SetSynchronizationContext(_loop);
            Device.PlatformServices = new PlatformServices(_loop);
            Device.Info = new PhoneInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, SystemResources>();

            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, args) => _alert = args);
            MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName, (page, args) => _actionSheet = args);
            MessagingCenter.Subscribe<Page, bool>(this, Page.BusySetSignalName, (page, busy) =>
            {
                if (busy)
                    _out.WriteLine("(busy)");
            });
            Context.ActivityStarted += ShowActivity;
        }

        void ShowActivity(Intent intent) => _activity = intent;

        public Application App { get; private set; }

        /// <summary>
        /// What the Android head does: creates the app and starts it.
        /// </summary>
        public string Start(Func<Application> createApp)
        {
            App = createApp();
            App.SendStart();
            return Settle();
        }

        /// <summary>
        /// Carries out one command and returns the screen the app shows once it is idle.
        /// </summary>
        public string Do(string command)
        {
            _out.WriteLine("> " + command);
            var parts = command.Trim().Split(' ', 2);
            var rest = parts.Length > 1 ? parts[1] : string.Empty;
            switch (parts[0])
            {
                case "tap":
                case "type":
                case "search":
                case "pick":
                case "date":
                case "time":
                case "row":
                case "action":
                case "refresh":
                case "segment":
                case "draw":
                    var args = rest.Split(' ', 2);
                    Target(parts[0], int.Parse(args[0]), args.Length > 1 ? args[1] : string.Empty);
                    break;
                case "toolbar":
                    var item = ShownPage().ToolbarItems.FirstOrDefault(t => t.Text == rest) ?? throw new PhoneException($"no toolbar item {rest}");
                    ((IMenuItemController)item).Activate();
                    break;
                case "tab":
                    var tabs = Containers().OfType<TabbedPage>().LastOrDefault() ?? throw new PhoneException("no tabs");
                    tabs.CurrentPage = tabs.Children.FirstOrDefault(p => p.Title == rest) ?? throw new PhoneException($"no tab {rest}");
                    break;
                case "back":
                    if (_activity != null)
                        _activity = null;
                    else if (TopPopup() != null)
                        PopupNavigation.Instance.PopAsync();
                    else if (App.MainPage.Navigation.ModalStack.Count > 0)
                        App.MainPage.Navigation.PopModalAsync();
                    else
                        App.MainPage.SendBackButtonPressed();
                    break;
                case "answer":
                    Answer(rest);
                    break;
                case "look":
                    break;
                default:
                    throw new PhoneException($"unknown command {parts[0]}");
            }
            return Settle();
        }

        void Target(string verb, int number, string text)
        {
            if (number < 1 || number > _targets.Count)
                throw new PhoneException($"no control {number} on the screen");
            var (verbs, act) = _targets[number - 1];
            if (!verbs.Split(' ').Contains(verb))
                throw new PhoneException($"control {number} takes {verbs}");
            act($"{verb} {text}");
        }

        void Answer(string text)
        {
            if (_alert != null)
            {
                var alert = _alert;
                _alert = null;
                if (text != alert.Accept && text != alert.Cancel)
                    throw new PhoneException($"the alert has no {text}");
                alert.SetResult(text == alert.Accept && alert.Accept != null);
            }
            else if (_actionSheet != null)
            {
                var sheet = _actionSheet;
                _actionSheet = null;
                sheet.SetResult(text);
            }
            else
                throw new PhoneException("nothing to answer");
        }

        bool WaitsForUser() => _alert != null || _actionSheet != null;

        string Settle()
        {
            while (true)
            {
                EnablePages();
                if (!_loop.RunUntilIdle(WaitsForUser, IdleTimeout))
                    _out.WriteLine("(still working)");
                EnablePages();
                var page = ShownPage();
                if (page == _shown || WaitsForUser())
                {
                    if (TopPopup() == null || TopPopup().IsPlatformEnabled)
                        break;
                    TopPopup().IsPlatformEnabled = true;
                    TopPopup().SendAppearing();
                    continue;
                }
                _shown?.SendDisappearing();
                _shown = page;
                foreach (var container in Containers())
                    container.SendAppearing();
            }
            var screen = Render();
            _out.Write(screen);
            return screen;
        }

        /// <summary>
        /// The pages on the way from the main page to the one shown, the shown one last.
        /// </summary>
        IEnumerable<Page> Containers()
        {
            var modals = App.MainPage.Navigation.ModalStack;
            Page page = modals.Count > 0 ? modals[modals.Count - 1] : App.MainPage;
            while (page != null)
            {
                yield return page;
                page = (page as IPageContainer<Page>)?.CurrentPage;
            }
        }

        Page ShownPage() => Containers().Last();

        /// <summary>
        /// The open popup on top of the pages, if any.
        /// </summary>
        static PopupPage TopPopup() => PopupNavigation.Instance.PopupStack.LastOrDefault();

        void EnablePages()
        {
            App.MainPage.IsPlatformEnabled = true;
            foreach (var page in Containers())
                page.IsPlatformEnabled = true;
        }

        string Render()
        {
            _targets.Clear();
            var screen = new StringWriter();
            if (_alert != null)
            {
                screen.WriteLine($"[alert] {_alert.Title}: {_alert.Message}");
                screen.WriteLine("  answer: " + string.Join(" | ", new[] { _alert.Accept, _alert.Cancel }.Where(b => b != null)));
                return screen.ToString();
            }
            if (_actionSheet != null)
            {
                screen.WriteLine($"[action sheet] {_actionSheet.Title}");
                screen.WriteLine("  answer: " + string.Join(" | ", _actionSheet.Buttons.Append(_actionSheet.Destruction).Append(_actionSheet.Cancel).Where(b => b != null)));
                return screen.ToString();
            }
            if (_activity != null)
            {
                var target = _activity.Extras.TryGetValue(Intent.ExtraIntent, out var inner) ? (Intent)inner : _activity;
                screen.WriteLine($"[share] {(_activity.Extras.TryGetValue(Intent.ExtraTitle, out var title) ? title : _activity.Action)}");
                screen.WriteLine($"  type: {target.Type}");
                foreach (var extra in target.Extras)
                    screen.WriteLine($"  {extra.Key.Split('.').Last().ToLowerInvariant()}: {extra.Value}");
                screen.WriteLine("  answer: back");
                return screen.ToString();
            }
            var popup = TopPopup();
            if (popup != null)
            {
                screen.WriteLine($"[popup] {popup.Title}");
                RenderView(popup.Content, screen, "  ");
                return screen.ToString();
            }
            foreach (var container in Containers())
            {
                if (container is TabbedPage tabs)
                    screen.WriteLine("tabs: " + (tabs.Children.Count == 0 ? "(none)" : string.Join(" | ", tabs.Children.Select(p => p == tabs.CurrentPage ? $"*{p.Title}*" : p.Title))));
                if (container is NavigationPage navigation && navigation.Navigation.NavigationStack.Count > 1)
                    screen.WriteLine("< back");
            }
            var page = ShownPage();
            screen.WriteLine($"== {page.Title} ==" + (page.IsBusy ? " (busy)" : string.Empty));
            if (page.ToolbarItems.Count > 0)
                screen.WriteLine("toolbar: " + string.Join(" | ", page.ToolbarItems.Select(t => t.Text)));
            if (page is ContentPage content && content.Content != null)
                RenderView(content.Content, screen, "");
            return screen.ToString();
        }

        int Number(string verbs, Action<string> act)
        {
            _targets.Add((verbs, act));
            return _targets.Count;
        }

        void RenderView(Element element, TextWriter screen, string indent)
        {
            if (element is VisualElement visual && !visual.IsVisible)
                return;
            if (element is View view)
            {
                var tap = view.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
                if (tap != null)
                {
                    screen.WriteLine($"{indent}[{Number("tap", _ => tap.SendTapped(view))}] tappable" + (view is Image picture ? $" image: {Describe(picture.Source)}" : string.Empty));
                    indent += "  ";
                }
                if (view is Layout && Notable(view.BackgroundColor))
                    screen.WriteLine($"{indent}(background {view.BackgroundColor.ToHex()})");
            }
            switch (element)
            {
                case Label label:
                    var text = label.FormattedText?.ToString() ?? label.Text;
                    if (!string.IsNullOrEmpty(text))
                        screen.WriteLine(indent + text);
                    return;
                case Button button:
                    screen.WriteLine($"{indent}[{Number("tap", _ => ((IButtonController)button).SendClicked())}] ({button.Text})" + (Notable(button.TextColor) && button.TextColor != Color.Black ? $" {button.TextColor.ToHex()}" : string.Empty));
                    return;
                case SegmentedControl.FormsPlugin.Abstractions.SegmentedControl segments:
                    screen.WriteLine($"{indent}[{Number("segment", c => segments.SelectedSegment = int.Parse(Argument(c)))}] segments: {string.Join(" | ", segments.Children.Select((o, i) => i == segments.SelectedSegment ? $"*{o.Text}*" : o.Text))}");
                    return;
                case SignaturePadView pad:
                    screen.WriteLine($"{indent}[{Number("draw", c => pad.Strokes.Add(Argument(c).Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(Point).ToArray()))}] signature pad: {(pad.IsBlank ? "blank" : pad.Strokes.Count + " strokes")}");
                    return;
                case ImageButton imageButton:
                    screen.WriteLine($"{indent}[{Number("tap", _ => imageButton.SendClicked())}] ({imageButton.Source})");
                    return;
                case SearchBar search:
                    screen.WriteLine($"{indent}[{Number("type search", c => Search(search, c))}] search: {search.Text ?? "(" + search.Placeholder + ")"}");
                    return;
                case Entry entry:
                    var shownText = entry.IsPassword && !string.IsNullOrEmpty(entry.Text) ? new string('*', entry.Text.Length) : entry.Text;
                    screen.WriteLine($"{indent}[{Number("type", c => entry.Text = Argument(c))}] entry: {(string.IsNullOrEmpty(shownText) ? "(" + entry.Placeholder + ")" : shownText)}{(entry.IsEnabled ? string.Empty : " (disabled)")}");
                    return;
                case Editor editor:
                    screen.WriteLine($"{indent}[{Number("type", c => editor.Text = Argument(c))}] editor: {(string.IsNullOrEmpty(editor.Text) ? "(" + editor.Placeholder + ")" : editor.Text)}");
                    return;
                case Picker picker:
                    screen.WriteLine($"{indent}[{Number("pick", c => picker.SelectedIndex = int.Parse(Argument(c)))}] picker {picker.Title}: {picker.SelectedItem?.ToString() ?? "(none)"} of {string.Join(", ", picker.Items.Select((item, i) => $"{i}={item}"))}");
                    return;
                case DatePicker datePicker:
                    screen.WriteLine($"{indent}[{Number("date", c => datePicker.Date = DateTime.ParseExact(Argument(c), "yyyy-MM-dd", CultureInfo.InvariantCulture))}] date: {datePicker.Date:yyyy-MM-dd}");
                    return;
                case TimePicker timePicker:
                    screen.WriteLine($"{indent}[{Number("time", c => timePicker.Time = TimeSpan.ParseExact(Argument(c), "hh\\:mm", CultureInfo.InvariantCulture))}] time: {timePicker.Time:hh\\:mm}");
                    return;
                case Switch toggle:
                    screen.WriteLine($"{indent}[{Number("tap", _ => toggle.IsToggled = !toggle.IsToggled)}] switch: {(toggle.IsToggled ? "on" : "off")}");
                    return;
                case Image image when image is CachedImage || !image.GestureRecognizers.OfType<TapGestureRecognizer>().Any():
                    var source = (image.Source as UriImageSource)?.Uri.ToString() ?? (image.Source as FileImageSource)?.File;
                    if (source != null)
                        screen.WriteLine($"{indent}picture: {source}");
                    return;
                case WebView web:
                    screen.WriteLine($"{indent}web: {(web.Source as UrlWebViewSource)?.Url ?? (web.Source as HtmlWebViewSource)?.Html}");
                    return;
                case ListView list:
                    RenderList(list, screen, indent);
                    return;
            }
            foreach (var child in ((IElementController)element).LogicalChildren)
                RenderView(child, screen, indent);
        }

        void RenderList(ListView list, TextWriter screen, string indent)
        {
            screen.WriteLine($"{indent}[{Number("refresh", _ => Refresh(list))}] list{(list.IsRefreshing ? " (refreshing)" : string.Empty)}");
            var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
            if (!list.IsGroupingEnabled)
            {
                RenderRows(list, items, -1, screen, indent);
                return;
            }
            for (var g = 0; g < items.Count; g++)
            {
                var group = items.GetGroup(g);
                screen.WriteLine($"{indent}  -- {string.Join(" / ", RenderCell(group.HeaderContent))}");
                RenderRows(list, group, g, screen, indent);
            }
        }

        void RenderRows(ListView list, IReadOnlyList<Cell> cells, int group, TextWriter screen, string indent)
        {
            for (var i = 0; i < cells.Count; i++)
            {
                var index = i;
                var cell = cells[i];
                var number = Number("row action", c => RowCommand(list, group, index, cell, c));
                var actions = cell.ContextActions.Count > 0 ? "  actions: " + string.Join(" | ", cell.ContextActions.Select(a => a.Text)) : string.Empty;
                screen.WriteLine($"{indent}  [{number}] row: {string.Join(" / ", RenderCell(cell))}{actions}");
            }
        }

        string[] RenderCell(Cell cell)
        {
            var row = new StringWriter();
            if (cell is TextCell textCell)
                row.WriteLine(textCell.Text + (string.IsNullOrEmpty(textCell.Detail) ? string.Empty : " / " + textCell.Detail));
            else if (cell is ViewCell viewCell && viewCell.View != null)
                RenderView(viewCell.View, row, string.Empty);
            return row.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).ToArray();
        }

        /// <summary>
        /// "type" sets the text; "search" also presses the keyboard's search button.
        /// </summary>
        static void Search(SearchBar search, string command)
        {
            search.Text = Argument(command);
            if (command.StartsWith("search "))
                search.OnSearchButtonPressed();
        }

        static void Refresh(ListView list)
        {
            list.IsRefreshing = true;
            list.SendRefreshing();
        }

        static void RowCommand(ListView list, int group, int index, Cell cell, string command)
        {
            if (command.StartsWith("action "))
            {
                var name = Argument(command);
                var action = cell.ContextActions.FirstOrDefault(a => a.Text == name) ?? throw new PhoneException($"the row has no action {name}");
                ((IMenuItemController)action).Activate();
            }
            else if (group < 0)
                list.NotifyRowTapped(index, cell);
            else
                list.NotifyRowTapped(group, index, cell);
        }

        static string Argument(string command) => command.Split(' ', 2)[1];

        static Point Point(string text)
        {
            var xy = text.Split(',');
            return new Point(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// A colour worth showing: set, and neither white nor transparent.
        /// </summary>
        static bool Notable(Color color) => color != Color.Default && color != Color.White && color.A > 0;

        static string Describe(ImageSource source) => source switch
        {
            FileImageSource file => file.File,
            StreamImageSource => "picture",
            _ => "none"
        };

        public void Dispose()
        {
            MessagingCenter.Unsubscribe<Page, AlertArguments>(this, Page.AlertSignalName);
            MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, Page.ActionSheetSignalName);
            MessagingCenter.Unsubscribe<Page, bool>(this, Page.BusySetSignalName);
            Context.ActivityStarted -= ShowActivity;
            while (TopPopup() != null)
                PopupNavigation.Instance.PopAsync();
            SynchronizationContext.SetSynchronizationContext(_previousContext);
        }
    }

    public class PhoneException : Exception
    {
        public PhoneException(string message) : base(message)
        {
        }
    }
}
