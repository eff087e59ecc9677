// Stand-in part of the phone: a person's input, typed as lines, delivered the way the platform
// delivers touches and keys: `tap` clicks a button, fires a tap gesture, selects a list row or checks a
// box; `type` focuses an entry, enters the text, leaves it; `pick` chooses in a picker, date, switch or
// radio group (`#n` after the name takes its n-th match on the page); `back` is the system back button; `link` opens an app link; `push` hands a push
// notification (its data as JSON) to the app's push SDK as the device receives one; `photo` names the
// image file the phone's camera answers with; `show` and `quit`.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace MauiHost
{
    sealed class InputLine
    {
        public string Verb;
        public string Rest;
        public List<string> Words;

        /// <summary>Verb and the rest; words split on spaces, "double quotes" keep spaces. Null for a
        /// blank line.</summary>
        public static InputLine Parse(string line)
        {
            line = line?.Trim();
            if (string.IsNullOrEmpty(line))
                return null;
            var space = line.IndexOf(' ');
            var input = new InputLine
            {
                Verb = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant(),
                Rest = space < 0 ? "" : line.Substring(space + 1).Trim(),
            };
            input.Words = Split(input.Rest);
            return input;
        }

        static List<string> Split(string text)
        {
            var words = new List<string>();
            var i = 0;
            while (i < text.Length)
            {
                if (text[i] == ' ')
                {
                    i++;
                    continue;
                }
                if (text[i] == '"')
                {
                    var end = text.IndexOf('"', i + 1);
                    if (end < 0)
                        end = text.Length;
                    words.Add(text.Substring(i + 1, end - i - 1));
                    i = end + 1;
                    continue;
                }
                var next = text.IndexOf(' ', i);
                if (next < 0)
                    next = text.Length;
                words.Add(text.Substring(i, next - i));
                i = next;
            }
            return words;
        }
    }

    static class Input
    {
        static readonly MethodInfo s_sendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        public const string Help = "tap <text|AutomationId|name> [#n] · type <entry> [#n] <text> · pick <control> [#n] <value> · back · link <uri> · push <json> · photo <path> · show · quit";

        /// <summary>Runs on the UI thread. Answers a note for the person (null when the input just happened).</summary>
        public static string Execute(Phone phone, InputLine input)
        {
            switch (input.Verb)
            {
                case "show":
                    return null;
                case "quit":
                    phone.Close();
                    return null;
                case "tap":
                    return Tap(phone, input.Rest);
                case "type":
                    return Type(phone, input);
                case "pick":
                    return Pick(phone, input);
                case "back":
                    if (!((IWindow)phone.Window).BackButtonClicked())
                    {
                        phone.Close();
                        return "(back: the app had no page to go back to and closed)";
                    }
                    return null;
                case "link":
                    if (!Uri.TryCreate(input.Rest, UriKind.Absolute, out var uri))
                        return "? not a link: " + input.Rest;
                    phone.App.SendOnAppLinkRequestReceived(uri);
                    return null;
                case "push":
                    return Push(input.Rest);
                case "photo":
                    if (!File.Exists(input.Rest))
                        return "? no image file " + input.Rest;
                    phone.Photo = Path.GetFullPath(input.Rest);
                    return null;
                default:
                    return "? unknown input '" + input.Verb + "': " + Help;
            }
        }

        // ---- push

        /// <summary>The device's push provider delivering one message to the ElnoNix SDK's Java side
        /// (on the Android runtime stand-in the app loaded), as the SDK's push provider bridge.</summary>
        static string Push(string json)
        {
            var javaVm = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == "Mono.Android")?.GetType("JavaSide.JavaVm");
            if (javaVm == null)
                return "? push: the app runs no Android push SDK";
            try
            {
                var posted = javaVm.GetMethod("CallStatic").Invoke(null, new object[] { "com/elnonix/push/PushProviderBridge", "processPush", "(Ljava/lang/String;)Z", new object[] { json } });
                return posted is true ? null : "(push: delivered, no notification posted)";
            }
            catch (TargetInvocationException ex) when (ex.InnerException != null)
            {
                return "? push: " + ex.InnerException.Message;
            }
        }

        // ---- tap

        static string Tap(Phone phone, string target)
        {
            if (string.IsNullOrEmpty(target))
                return "? tap what?";
            var page = Screen.VisiblePage(phone);
            foreach (var item in page.ToolbarItems)
            {
                if (Same(Screen.Clean(item.Text), target) || Same(item.AutomationId, target))
                {
                    ((IMenuItemController)item).Activate();
                    return null;
                }
            }
            var tree = new Tree(page);
            string blocked = null;
            var hash = target.LastIndexOf(" #", StringComparison.Ordinal);
            if (hash < 0 || !IsNth(target.Substring(hash + 1), out var nth))
                nth = 1;
            else
                target = target.Substring(0, hash);
            foreach (var exact in new[] { true, false })
            {
                var skip = nth - 1;
                foreach (var node in tree.Nodes)
                {
                    var span = MatchingSpan(node.Element, target, exact);
                    if (span == null && !TapKeys(tree, node.Element).Any(key => Matches(key, target, exact)))
                        continue;
                    if (skip-- > 0)
                        continue;
                    if (span != null && Tapper(span) is TapGestureRecognizer spanTap)
                        return Fire(spanTap, (View)node.Element);
                    var result = TapAt(tree, node, out var done);
                    if (done)
                        return result;
                    blocked ??= result;
                }
            }
            return blocked ?? "? nothing to tap named '" + target + "' on this page";
        }

        static IEnumerable<string> TapKeys(Tree tree, Element element)
        {
            yield return Screen.Clean(element.AutomationId);
            yield return tree.NameOf(element);
            switch (element)
            {
                case Label label:
                    yield return Screen.Clean(Screen.LabelText(label));
                    break;
                case Button button:
                    yield return Screen.Clean(button.Text);
                    break;
                case RadioButton radio:
                    yield return Screen.Clean(radio.Content as string);
                    yield return Screen.Clean(radio.Value?.ToString());
                    break;
                case ImageButton imageButton:
                    yield return (imageButton.Source as FileImageSource)?.File;
                    break;
                case Image image:
                    yield return (image.Source as FileImageSource)?.File;
                    break;
                case TextCell cell:
                    yield return Screen.Clean(cell.Text);
                    break;
            }
        }

        static Span MatchingSpan(Element element, string target, bool exact)
        {
            if (element is Label { FormattedText: not null } label)
                return label.FormattedText.Spans.FirstOrDefault(s => Matches(Screen.Clean(s.Text), target, exact) && Tapper(s) != null);
            return null;
        }

        static TapGestureRecognizer Tapper(IGestureRecognizers element) =>
            element.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault(t => t.NumberOfTapsRequired <= 1);

        /// <summary>A touch lands on the element; the nearest element (it or an ancestor) that reacts
        /// to a tap takes it, as a platform's hit test would.</summary>
        static string TapAt(Tree tree, Node node, out bool done)
        {
            done = true;
            // No position or bounds are checked here, so the touch reaches the element wherever it
            // lies on the page. A platform delivers touches only to what is on screen and not
            // covered.
            foreach (var at in node.SelfAndAncestors())
            {
                var element = at.Element;
                if (element is Page)
                    break;
                if (element is VisualElement visual && !visual.IsEnabled && Reacts(at))
                {
                    done = false;
                    return "? '" + (Screen.Describe(tree, element) ?? element.GetType().Name) + "' is disabled";
                }
                switch (element)
                {
                    case Button button:
                        // Pressed, Released and Clicked are raised back to back, without the time
                        // a real finger holds the button between press and release.
                        button.SendPressed();
                        button.SendReleased();
                        button.SendClicked();
                        return null;
                    case ImageButton imageButton:
                        imageButton.SendPressed();
                        imageButton.SendReleased();
                        imageButton.SendClicked();
                        return null;
                    case RadioButton radio:
                        radio.IsChecked = true;
                        return null;
                    case CheckBox check:
                        check.IsChecked = !check.IsChecked;
                        return null;
                    case Switch toggle:
                        toggle.IsToggled = !toggle.IsToggled;
                        return null;
                }
                if (element is View view && Tapper(view) is TapGestureRecognizer tap)
                    return Fire(tap, view);
                // A later visible child of the same grid cell lies on top of this one and takes the touch.
                if (element is View covered && covered.Parent is Grid grid)
                {
                    // A real hit test uses laid-out bounds. This treats as on top only a later
                    // sibling in the same row and column, ignoring spans, sizes and z-order.
                    var over = grid.Children.OfType<View>().SkipWhile(c => c != covered).Skip(1)
                        .LastOrDefault(c => c.IsVisible && Grid.GetRow(c) == Grid.GetRow(covered)
                            && Grid.GetColumn(c) == Grid.GetColumn(covered) && Tapper(c) != null);
                    if (over != null)
                        return Fire(Tapper(over), over);
                }
                if (at.List is ListView listView)
                {
                    var cells = ((ITemplatedItemsView<Cell>)listView).TemplatedItems;
                    listView.NotifyRowTapped(cells.IndexOf(at.Cell), at.Cell);
                    return null;
                }
                if (at.List is SelectableItemsView selectable && selectable.SelectionMode != SelectionMode.None)
                {
                    if (selectable.SelectionMode == SelectionMode.Single)
                        selectable.SelectedItem = at.Item;
                    else if (!selectable.SelectedItems.Remove(at.Item))
                        selectable.SelectedItems.Add(at.Item);
                    return null;
                }
            }
            done = false;
            return null;
        }

        static bool Reacts(Node at) => at.Element is Button || at.Element is ImageButton || at.Element is RadioButton
            || at.Element is CheckBox || at.Element is Switch || (at.Element is View view && Tapper(view) != null);

        static string Fire(TapGestureRecognizer tap, View sender)
        {
            // No touch position goes with the tap, unlike a real touch, which carries where it
            // landed.
            s_sendTapped.Invoke(tap, new object[] { sender, null });
            return null;
        }

        // ---- type

        static string Type(Phone phone, InputLine input)
        {
            var tree = new Tree(Screen.VisiblePage(phone));
            var inputs = tree.Nodes.Where(n => n.Element is InputView && !(n.Element is Picker)).ToList();
            if (!Choose(tree, inputs, input.Words, InputKeys, out var node, out var value))
                return "? no entry named '" + input.Rest + "' on this page";
            var view = (InputView)node.Element;
            if (!view.IsEnabled || view.IsReadOnly)
                return "? '" + Screen.InputName(tree, view) + "' does not take input";
            if (view.MaxLength >= 0 && value.Length > view.MaxLength)
                value = value.Substring(0, view.MaxLength);
            ((IView)view).IsFocused = true;
            // The whole value goes in with one assignment, so TextChanged fires once with the full
            // text rather than once per keystroke as on a keyboard.
            view.Text = value;
            ((IView)view).IsFocused = false;
            return null;
        }

        static IEnumerable<string> InputKeys(Tree tree, Node node)
        {
            var element = node.Element;
            yield return Screen.InputName(tree, element);
            yield return tree.NameOf(element);
            yield return Screen.Clean(element.AutomationId);
            if (element is InputView view)
                yield return Screen.Clean(view.Placeholder);
            if (element is Picker picker)
                yield return Screen.Clean(picker.Title);
            // The app's own control around the input (say, a MaterialEntry) names it, and so do the
            // labels it shows with it (its placeholder label).
            for (var owner = tree.OwnerOf(element); owner != null && !(owner is Page); owner = tree.OwnerOf(owner))
            {
                yield return tree.NameOf(owner);
                yield return Screen.Clean(owner.AutomationId);
                var ownerNode = tree.Nodes.FirstOrDefault(n => n.Element == owner);
                if (ownerNode != null)
                    foreach (var label in tree.Subtree(ownerNode).Select(n => n.Element).OfType<Label>())
                        yield return Screen.Clean(Screen.LabelText(label));
            }
            // An app control that holds its inputs unnamed (say, a PIN's boxes) names them as well.
            for (var up = element.Parent; up != null && !(up is Page); up = up.Parent)
                yield return tree.NameOf(up);
        }

        // ---- pick

        static string Pick(Phone phone, InputLine input)
        {
            var tree = new Tree(Screen.VisiblePage(phone));
            var controls = tree.Nodes.Where(n => n.Element is Picker || n.Element is DatePicker || n.Element is TimePicker
                || n.Element is Switch || n.Element is CheckBox).ToList();
            // Radio buttons are picked by group: the first radio of each group stands for it.
            controls.AddRange(tree.Nodes.Where(n => n.Element is RadioButton).GroupBy(n => RadioGroup(n)).Select(g => g.First()));
            if (!Choose(tree, controls, input.Words, PickKeys, out var node, out var value))
                return "? no control named '" + input.Rest + "' on this page";
            var element = node.Element;
            if (element is VisualElement visual && !visual.IsEnabled)
                return "? '" + Screen.InputName(tree, element) + "' is disabled";
            switch (element)
            {
                case Picker picker:
                {
                    var items = Screen.PickerItems(picker).ToList();
                    var index = items.FindIndex(i => Same(Screen.PickerText(picker, i), value));
                    if (index < 0)
                        index = items.FindIndex(i => Matches(Screen.PickerText(picker, i), value, false));
                    if (index < 0)
                        return "? '" + value + "' is not a choice: " + string.Join(" | ", items.Select(i => Screen.PickerText(picker, i)));
                    picker.SelectedIndex = index;
                    return null;
                }
                case DatePicker date:
                    if (!DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out var day))
                        return "? not a date: " + value;
                    if (day < date.MinimumDate || day > date.MaximumDate)
                        return "? " + value + " is out of the picker's range";
                    date.Date = day.Date;
                    return null;
                case TimePicker time:
                    if (!TimeSpan.TryParse(value, CultureInfo.CurrentCulture, out var at))
                        return "? not a time: " + value;
                    time.Time = at;
                    return null;
                case Switch toggle:
                    if (!TryOnOff(value, out var on))
                        return "? say on or off";
                    toggle.IsToggled = on;
                    return null;
                case CheckBox check:
                    if (!TryOnOff(value, out var ticked))
                        return "? say on or off";
                    check.IsChecked = ticked;
                    return null;
                case RadioButton first:
                {
                    var group = RadioGroup(node);
                    var radio = tree.Nodes.Where(n => n.Element is RadioButton && RadioGroup(n) == group).Select(n => (RadioButton)n.Element)
                        .FirstOrDefault(r => Same(Screen.Clean(r.Content as string), value) || Same(r.Value?.ToString(), value));
                    if (radio == null)
                        return "? '" + value + "' is not a choice";
                    radio.IsChecked = true;
                    return null;
                }
            }
            return null;
        }

        static IEnumerable<string> PickKeys(Tree tree, Node node)
        {
            foreach (var key in InputKeys(tree, node))
                yield return key;
            if (node.Element is RadioButton)
            {
                yield return RadioGroup(node);
                yield return tree.NameOf(node.Parent?.Element);
            }
        }

        static string RadioGroup(Node node)
        {
            var radio = (RadioButton)node.Element;
            if (!string.IsNullOrEmpty(radio.GroupName))
                return radio.GroupName;
            foreach (var at in node.SelfAndAncestors().Skip(1))
            {
                var name = RadioButtonGroup.GetGroupName(at.Element);
                if (!string.IsNullOrEmpty(name))
                    return name;
            }
            return node.Parent?.Element.GetHashCode().ToString(CultureInfo.InvariantCulture);
        }

        static bool TryOnOff(string value, out bool on)
        {
            switch (value.Trim().ToLowerInvariant())
            {
                case "on": case "true": case "yes": case "checked": case "1":
                    on = true;
                    return true;
                case "off": case "false": case "no": case "unchecked": case "0":
                    on = false;
                    return true;
            }
            on = false;
            return false;
        }

        // ---- naming

        /// <summary>Splits "name words… [#n] value words…": the shortest leading words that name a control
        /// exactly, else the first word naming one in part; "#n" takes the n-th control so named.</summary>
        static bool Choose(Tree tree, List<Node> candidates, List<string> words, Func<Tree, Node, IEnumerable<string>> keys, out Node chosen, out string value)
        {
            chosen = null;
            value = null;
            for (var count = 1; count <= words.Count; count++)
            {
                var name = string.Join(" ", words.Take(count));
                var named = candidates.Where(n => keys(tree, n).Any(k => Same(k, name))).ToList();
                if (named.Count > 0)
                {
                    chosen = Nth(named, words, ref count);
                    value = string.Join(" ", words.Skip(count));
                    return chosen != null;
                }
            }
            if (words.Count > 0)
            {
                var used = 1;
                chosen = Nth(candidates.Where(n => keys(tree, n).Any(k => Matches(k, words[0], false))).ToList(), words, ref used);
                value = string.Join(" ", words.Skip(used));
            }
            return chosen != null;
        }

        /// <summary>The n-th of the named when the word after the name is "#n", else the first.</summary>
        static Node Nth(List<Node> named, List<string> words, ref int used)
        {
            if (used >= words.Count || !IsNth(words[used], out var nth))
                return named.FirstOrDefault();
            used++;
            return named.ElementAtOrDefault(nth - 1);
        }

        static bool IsNth(string word, out int nth) =>
            int.TryParse(word.StartsWith('#') ? word.Substring(1) : "", NumberStyles.None, CultureInfo.InvariantCulture, out nth) && nth > 0;

        static bool Same(string key, string target) =>
            key != null && string.Equals(key.Trim(), target.Trim(), StringComparison.OrdinalIgnoreCase);

        static bool Matches(string key, string target, bool exact) =>
            exact ? Same(key, target) : key != null && key.IndexOf(target.Trim(), StringComparison.OrdinalIgnoreCase) >= 0;
    }
}
