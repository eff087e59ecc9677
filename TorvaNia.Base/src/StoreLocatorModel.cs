/*
 * State of a store search: how the location was chosen, whether an address and a store were found,
 * the current store list and selection, plus a MainProcesses value and an untyped process model.
 */
using TorvaNia.Base.Models.StoreModels;

namespace TorvaNia.Base.Models
{
    public class StoreLocatorModel
    {
        public bool isUseCurrentLocation { get; set; }
        public bool isUseZipcode { get; set; }
        public bool bGotAddress { get; set; }
        public bool bStoreSelected { get; set; }
        public bool bSelectedForDetails { get; set; }
        public CompanyStore currentSelectedStore { get; set; }
        public CompanyStore[] currentStoreList { get; set; }
        public MainProcesses Process { get; set; }
        public object ProcessModel { get; set; }


        /// <summary>
        /// Returns a fresh instance on each call, with all flags false and every reference null.
        /// </summary>
        public static StoreLocatorModel GetDefault()
        {
            return new StoreLocatorModel();
        }
    }
}
