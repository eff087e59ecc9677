/*
 * Subclasses the time picker without adding behaviour, so it is a distinct type.
 */
namespace TorvaNia.Shared.UIControls;

public class BorderedTimePicker : TimePicker
{
    public BorderedTimePicker()
    {

    }
}
