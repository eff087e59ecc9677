/*
 * A stack layout cell whose only code-behind step loads its XAML layout.
 */
namespace TorvaNia.Shared.UIControls;

public partial class RxCell : StackLayout
{
    public RxCell()
    {
        InitializeComponent();
    }
}
