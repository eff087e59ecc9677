using System.Linq;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace TorvaNia.Shared.UIControls;

/// <summary>
/// A 4-digit PIN typed into four one-digit boxes. Each digit moves on to the next box; digits
/// typed or pasted into one box at once are spread over the boxes that follow. Once all four are
/// filled, PinCompleteCommand runs. IsPassword masks the digits.
/// </summary>
public class PinEntryGroup : ContentView
{
    public const int PinLength = 4;

    public static readonly BindableProperty IsPasswordProperty = BindableProperty.Create(nameof(IsPassword), typeof(bool), typeof(PinEntryGroup), false,
        propertyChanged: (bindable, oldValue, newValue) =>
        {
            foreach (var box in ((PinEntryGroup)bindable).boxes)
            {
                box.IsPassword = (bool)newValue;
            }
        });

    public static readonly BindableProperty PinCompleteCommandProperty = BindableProperty.Create(nameof(PinCompleteCommand), typeof(ICommand), typeof(PinEntryGroup));

    private readonly Entry[] boxes;
    private bool spreading;

    public PinEntryGroup()
    {
        boxes = Enumerable.Range(0, PinLength).Select(i => new Entry
        {
            Keyboard = Keyboard.Numeric,
            HorizontalTextAlignment = TextAlignment.Center,
            FontSize = 24,
            WidthRequest = 50,
            AutomationId = $"Pin{i + 1}"
        }).ToArray();

        var layout = new HorizontalStackLayout { Spacing = 12, HorizontalOptions = LayoutOptions.Center };
        for (int i = 0; i < boxes.Length; i++)
        {
            int index = i;
            boxes[i].TextChanged += (s, e) => OnBoxTextChanged(index, e.NewTextValue);
            layout.Add(boxes[i]);
        }

        Content = layout;
    }

    public bool IsPassword
    {
        get => (bool)GetValue(IsPasswordProperty);
        set => SetValue(IsPasswordProperty, value);
    }

    public ICommand PinCompleteCommand
    {
        get => (ICommand)GetValue(PinCompleteCommandProperty);
        set => SetValue(PinCompleteCommandProperty, value);
    }

    /// <summary>
    /// The digits entered so far, in box order.
    /// </summary>
    public string Pin => string.Concat(boxes.Select(b => b.Text ?? string.Empty));

    public void ClearPin()
    {
        spreading = true;
        foreach (var box in boxes)
        {
            box.Text = string.Empty;
        }

        spreading = false;
        boxes[0].Focus();
    }

    private void OnBoxTextChanged(int index, string text)
    {
        if (spreading)
        {
            return;
        }

        var digits = new string((text ?? string.Empty).Where(char.IsDigit).ToArray());
        spreading = true;
        // The box keeps its first digit; the rest go on into the following boxes.
        boxes[index].Text = digits.Length > 0 ? digits.Substring(0, 1) : string.Empty;
        int next = index + 1;
        foreach (var digit in digits.Skip(1))
        {
            if (next >= boxes.Length)
            {
                break;
            }

            boxes[next++].Text = digit.ToString();
        }

        spreading = false;

        if (digits.Length == 0)
        {
            return;
        }

        if (next < boxes.Length)
        {
            boxes[next].Focus();
        }
        else if (Pin.Length == PinLength && PinCompleteCommand?.CanExecute(Pin) == true)
        {
            PinCompleteCommand.Execute(Pin);
        }
    }
}
