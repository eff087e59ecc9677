using System.Reflection;
using System.Threading;
using TorvaNia.Base.Models;
using TorvaNia.Shared.UIControls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Xunit;

namespace TorvaNia.Shared.Tests;

/// <summary>
/// MaterialEntry's states: errored, password masking and its visibility toggle, phone cleaning,
/// and who entered the text.
/// </summary>
public class MaterialEntryTests
{
    /// <summary>
    /// A text change starts the floating label's move, which waits for a layout pass that never
    /// comes without a platform; xUnit's context would wait for that async void to end.
    /// </summary>
    static MaterialEntry NewEntryOffTestContext()
    {
        SynchronizationContext.SetSynchronizationContext(null);
        return new MaterialEntry();
    }

    static T Part<T>(MaterialEntry entry, string name) where T : Element => entry.FindByName<T>(name);

    [Fact]
    public void ErroredStateColoursTheFieldAndShowsTheIcon()
    {
        var entry = new MaterialEntry { ErrorColor = Colors.Red, BorderColor = Colors.Gray, PlaceholderColor = Colors.DarkGray };
        entry.IsErrored = true;
        Assert.Equal(Colors.Red, Part<Frame>(entry, "EntryFrame").BorderColor);
        Assert.Equal(Colors.Red, Part<Label>(entry, "OptionalTextLabel").TextColor);
        Assert.True(Part<Image>(entry, "ErrorIcon").IsVisible);

        entry.IsErrored = false;
        Assert.Equal(Colors.Gray, Part<Frame>(entry, "EntryFrame").BorderColor);
        Assert.Equal(Colors.DarkGray, Part<Label>(entry, "OptionalTextLabel").TextColor);
        Assert.False(Part<Image>(entry, "ErrorIcon").IsVisible);
    }

    [Fact]
    public void PasswordIsMaskedAndTheIconTogglesIt()
    {
        var entry = new MaterialEntry { IsPassword = true };
        var textBox = Part<Entry>(entry, "TextBox");
        var icon = Part<Image>(entry, "VisibilityIcon");
        Assert.True(textBox.IsPassword);
        Assert.True(icon.IsVisible);

        // A tap, as the platform delivers it (SendTapped is internal to MAUI).
        var tap = (TapGestureRecognizer)icon.GestureRecognizers[0];
        typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
            .Invoke(tap, new object[] { icon, null });
        Assert.False(textBox.IsPassword);

        // While errored the error icon stands in the toggle's place; it comes back with the error gone.
        entry.IsErrored = true;
        Assert.False(icon.IsVisible);
        entry.IsErrored = false;
        Assert.True(icon.IsVisible);
    }

    [Fact]
    public void PhoneFieldIsCleanedForEditing()
    {
        var entry = NewEntryOffTestContext();
        entry.IsPhoneNumber = true;
        entry.Text = "(214) 555-0134";
        entry.CleanupText();
        Assert.Equal("2145550134", entry.Text);
    }

    [Fact]
    public void TextSetFromCodeCountsAsProgrammatic()
    {
        var entry = NewEntryOffTestContext();
        entry.TextEntryType = TextEntryType.UserEntry;
        TextChangedEventArgs raised = null;
        entry.TextChanged += (s, e) => raised = e;
        entry.Text = "jane@example.com";
        Assert.Equal("jane@example.com", Part<Entry>(entry, "TextBox").Text);
        Assert.Equal("jane@example.com", raised?.NewTextValue);
        Assert.Equal(TextEntryType.ProgrammaticEntry, entry.TextEntryType);
    }
}
