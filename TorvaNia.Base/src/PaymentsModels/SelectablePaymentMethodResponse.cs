/*
 * Wraps a payment method with an IsSelected flag that raises PropertyChanged, so a bound list can
 * reflect which method is selected. The copying constructor turns a plain PaymentMethodResponse
 * into this type by assigning its members one by one. The parameterless constructor leaves
 * everything at its defaults.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace TorvaNia.Base.Models.PaymentsModels
{
    public class SelectablePaymentMethodResponse : PaymentMethodResponse, INotifyPropertyChanged
    {
        public SelectablePaymentMethodResponse()
        {
        }

        /// <summary>
        /// Copies exactly the fourteen members listed; no other member of the argument is carried
        /// over. A new member on the base must be added here to be copied. A null argument throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public SelectablePaymentMethodResponse(PaymentMethodResponse paymentMethodResponse)
        {
            custId = paymentMethodResponse.custId;
            cardType = paymentMethodResponse.cardType;
            cardNo = paymentMethodResponse.cardNo;
            cardExpiryDate = paymentMethodResponse.cardExpiryDate;
            tokenNo = paymentMethodResponse.tokenNo;
            imageURL = paymentMethodResponse.imageURL;
            custNickName = paymentMethodResponse.custNickName;
            createDate = paymentMethodResponse.createDate;
            defaultflag = paymentMethodResponse.defaultflag;
            email = paymentMethodResponse.email;
            userName = paymentMethodResponse.userName;
            isFsaHsa = paymentMethodResponse.isFsaHsa;
            isDefault = paymentMethodResponse.isDefault;
            migrated = paymentMethodResponse.migrated;
        }

        private bool isSelected;
        public bool IsSelected
        {
            get
            {
                return isSelected;
            }

            set
            {
                // Skipping equal values means no event fires when nothing changed, and listeners
                // that set the same value back cannot loop.
                if (isSelected != value)
                {
                    isSelected = value;
                    // No argument is passed, so CallerMemberName supplies "IsSelected".
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// In this class, only IsSelected raises this event.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.  
        // The CallerMemberName attribute that is applied to the optional propertyName  
        // parameter causes the property name of the caller to be substituted as an argument.  
        protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "")
        {
            // The null-conditional call makes this a no-op when nothing is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
