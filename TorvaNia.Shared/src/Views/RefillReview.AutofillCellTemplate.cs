/*
 * Gives the RefillReview page a template that makes one new AutofillRxCell per use.
 */
using TorvaNia.Shared.UIControls;

namespace TorvaNia.Shared.Views;

public partial class RefillReview : BasePage
{
	private readonly DataTemplate autofillRxCellTemplate = new DataTemplate(() => new AutofillRxCell());

	public RefillReview()
	{
		// Loads the page's markup so its elements exist.
		InitializeComponent();
	}
}
