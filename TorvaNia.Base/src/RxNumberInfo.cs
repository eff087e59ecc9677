/*
 * Holds an Rx number entry with its required flag, autofill flag, result text, entry method and
 * store ID.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace TorvaNia.Base.Models
{
    public partial class RxNumberInfo : ObservableObject
    {
        /// <summary>
        /// The toolkit generates public RxNumber and IsRequired properties that raise
        /// PropertyChanged; the plain auto-properties below do not.
        /// </summary>
        [ObservableProperty]
        private string rxNumber;
        [ObservableProperty]
        private bool isRequired;
        public bool IsAutofill { get; set; }
        public string Result { get; set; }
        public int RxEntryMethod { get; set; }
        public string vcCompanyStoreID { get; set; }
    }
}
