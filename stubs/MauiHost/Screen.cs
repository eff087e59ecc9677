// Stand-in part of the phone: reads the screen back as text. First line: the page's class and title;
// then one line per visible label, input, button and list row, in tree order, and a native container
// the app placed a fragment in by the lines the fragment's Java side lists (its toString), one per
// line. The app's own alert and dialog overlays are views of the page, so they show like any other
// view while visible.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.Maui.Controls;

namespace MauiHost
{
    static class Screen
    {
        public static Page VisiblePage(Phone phone)
        {
            var window = phone.Window;
            if (window == null)
                return null;
            var modal = window.Navigation.ModalStack.LastOrDefault();
            return Inner(modal ?? window.Page);
        }

        static Page Inner(Page page)
        {
            switch (page)
            {
                case NavigationPage navigation when navigation.CurrentPage != null:
                    return Inner(navigation.CurrentPage);
                case FlyoutPage flyout when !flyout.IsPresented && flyout.Detail != null:
                    return Inner(flyout.Detail);
                case FlyoutPage flyout when flyout.Flyout != null:
                    return Inner(flyout.Flyout);
                case TabbedPage tabbed when tabbed.CurrentPage != null:
                    return Inner(tabbed.CurrentPage);
                case Shell shell when shell.CurrentPage != null:
                    return Inner(shell.CurrentPage);
                default:
                    return page;
            }
        }

        public static string Read(Phone phone)
        {
            var page = VisiblePage(phone);
            if (page == null)
                return "(no page)";
            var text = new StringBuilder();
            text.Append("== ").Append(page.GetType().FullName);
            if (!string.IsNullOrEmpty(page.Title))
                text.Append(" \"").Append(page.Title).Append('"');
            text.AppendLine();
            foreach (var item in page.ToolbarItems)
                text.Append("[toolbar: ").Append(Clean(item.Text) ?? item.AutomationId).AppendLine("]");

            var tree = new Tree(page);
            var skipDepth = int.MaxValue;
            foreach (var node in tree.Nodes)
            {
                if (node.Depth > skipDepth)
                    continue;
                skipDepth = int.MaxValue;
                if (node.Element is View view)
                    PlatformHandlers.Place(view, phone.WindowContext);
                if (node.List != null)
                {
                    // A list row is one line: the texts of its views.
                    var parts = tree.Subtree(node).Select(n => Describe(tree, n.Element)).Where(s => s != null);
                    text.Append("- ").AppendLine(string.Join(" · ", parts));
                    skipDepth = node.Depth;
                    continue;
                }
                var line = Describe(tree, node.Element);
                if (line != null)
                    text.AppendLine(line);
            }
            return text.ToString();
        }

        /// <summary>What the screen shows of one element on its own (null when it shows no text).</summary>
        public static string Describe(Tree tree, Element element)
        {
            switch (element)
            {
                case Label label:
                    return Clean(LabelText(label));
                case Button button:
                    return "[" + (Clean(button.Text) ?? InputName(tree, button) ?? "button") + "]" + Disabled(button);
                case ImageButton imageButton:
                    // An image button shows as its name or its image's source name, never as the
                    // image; a FontImageSource glyph goes through Clean, so a glyph made only of
                    // private-use characters comes out null and the line falls back to "image
                    // button".
                    return "[" + (InputName(tree, imageButton) ?? SourceName(imageButton.Source) ?? "image button") + "]" + Disabled(imageButton);
                case Entry entry:
                    return InputLine(tree, entry, entry.Text, entry.Placeholder, entry.IsPassword);
                case Editor editor:
                    return InputLine(tree, editor, editor.Text, editor.Placeholder, false);
                case SearchBar search:
                    return InputLine(tree, search, search.Text, search.Placeholder, false);
                case Picker picker:
                    return "<" + (InputName(tree, picker) ?? "picker") + ": " + (PickerText(picker, picker.SelectedItem) ?? "(" + (Clean(picker.Title) ?? "none") + ")") + ">" + Disabled(picker);
                case DatePicker date:
                    return "<" + (InputName(tree, date) ?? "date") + ": " + (date.Date?.ToString(date.Format ?? "d", CultureInfo.CurrentCulture) ?? "(none)") + ">";
                case TimePicker time:
                    return "<" + (InputName(tree, time) ?? "time") + ": " + (time.Time?.ToString() ?? "(none)") + ">";
                case CheckBox check:
                    return (check.IsChecked ? "[x] " : "[ ] ") + (InputName(tree, check) ?? "checkbox") + Disabled(check);
                case Switch toggle:
                    return "<" + (InputName(tree, toggle) ?? "switch") + ": " + (toggle.IsToggled ? "on" : "off") + ">";
                case RadioButton radio:
                    // Content shows here only when it is a string; where MAUI would draw a view
                    // set as Content, this line falls back to the input's name, then its Value,
                    // then "radio".
                    return (radio.IsChecked ? "(•) " : "( ) ") + (Clean(radio.Content as string) ?? InputName(tree, radio) ?? Clean(radio.Value?.ToString()) ?? "radio") + Disabled(radio);
                case ActivityIndicator spinner when spinner.IsRunning:
                    return "(busy)";
                case WebView web:
                    // Only the address of a URL source, or the word html for any other source,
                    // stands for the page a WebView would load and draw.
                    return "<web: " + (web.Source is UrlWebViewSource url ? url.Url : "html") + ">";
                case View placed when placed.Handler?.PlatformView is Android.Views.View container:
                    var activity = (AndroidX.Fragment.App.FragmentActivity)placed.Handler.MauiContext.Services.GetService(typeof(Android.App.Activity));
                    return string.Join(Environment.NewLine, activity.SupportFragmentManager.FindFragmentById(container.Id).ToString().Split('\n').Select(line => "- " + line));
                case TextCell cell:
                    return Clean(string.Join(" ", new[] { cell.Text, cell.Detail }.Where(t => !string.IsNullOrEmpty(t))));
                default:
                    return null;
            }
        }

        static string Disabled(VisualElement element) => element.IsEnabled ? "" : " (disabled)";

        static string InputLine(Tree tree, InputView input, string value, string placeholder, bool isPassword)
        {
            var name = InputName(tree, input) ?? Clean(placeholder) ?? "entry";
            string shown;
            if (string.IsNullOrEmpty(value))
                shown = string.IsNullOrEmpty(placeholder) || Clean(placeholder) == name ? "" : "(" + Clean(placeholder) + ")";
            else
                shown = isPassword ? new string('•', value.Length) : "\"" + value + "\"";
            return "<" + name + ": " + shown + ">" + Disabled(input);
        }

        /// <summary>The name a page gives an input: its AutomationId, else the x:Name of the
        /// outermost of the app's own controls it is part of (a MaterialEntry named Username holds an
        /// Entry named TextBox: the input is Username), else its own x:Name.</summary>
        public static string InputName(Tree tree, Element element)
        {
            if (!string.IsNullOrEmpty(element.AutomationId))
                return element.AutomationId;
            var named = element;
            for (var owner = tree.OwnerOf(named); owner != null && !(owner is Page) && tree.NameOf(owner) != null; owner = tree.OwnerOf(named))
                named = owner;
            if (named != element && !string.IsNullOrEmpty(named.AutomationId))
                return named.AutomationId;
            return tree.NameOf(named);
        }

        public static string LabelText(Label label)
        {
            if (label.FormattedText != null && label.FormattedText.Spans.Count > 0)
                return string.Concat(label.FormattedText.Spans.Select(s => s.Text));
            return label.Text;
        }

        public static string PickerText(Picker picker, object item)
        {
            if (item == null)
                return null;
            if (picker.ItemDisplayBinding is Binding binding && !string.IsNullOrEmpty(binding.Path))
            {
                object value = item;
                foreach (var part in binding.Path.Split('.'))
                    value = value?.GetType().GetProperty(part)?.GetValue(value);
                return Clean(value?.ToString());
            }
            return Clean(item.ToString());
        }

        public static IEnumerable<object> PickerItems(Picker picker)
        {
            if (picker.ItemsSource != null)
                return picker.ItemsSource.Cast<object>();
            return picker.Items.Cast<object>();
        }

        static string SourceName(ImageSource source) => source switch
        {
            FileImageSource file => file.File,
            FontImageSource font => Clean(font.Glyph),
            UriImageSource uri => uri.Uri?.ToString(),
            _ => null,
        };

        /// <summary>Trims and drops icon-font glyphs (private-use characters), which show as icons.</summary>
        public static string Clean(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return null;
            var kept = new string(text.Where(c => c < '\uE000' || c > '\uF8FF').ToArray()).Replace("\r", "").Replace('\n', ' ').Trim();
            return kept.Length == 0 ? null : kept;
        }
    }
}
