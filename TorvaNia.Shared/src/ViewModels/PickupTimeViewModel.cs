/*
 * Lets a user pick a pickup slot for one of three order models, whichever the chosen constructor
 * supplied. SetPickupInfo stores the store's slots and calls ResetTime, which formats them as
 * display strings for PickupTimes and chooses a starting index. Each change to SelectedTime goes
 * through OnPropertyChanged, which copies the matching slot back onto the held model, so
 * PickupInfo must hold slots before SelectedTime changes.
 */
using TorvaNia.Base.Models;
using TorvaNia.Base.Models.StoreModels;
using System.Collections;
using System.Windows.Input;

namespace TorvaNia.Shared.ViewModels;

public class PickupTimeViewModel : Bindable
{
    public int SelectedTime
    {
        get => Get<int>();
        set => Set(value);
    }
    public IList PickupTimes
    {
        get => Get<IList>();
        set => Set(value);
    }
    public ICommand ContinueClicked
    {
        get => Get<ICommand>();
        set => Set(value);
    }
    public ICommand CancelClicked
    {
        get => Get<ICommand>();
        set => Set(value);
    }
        
    /// <summary>
    /// Each constructor sets just one of these three models, so the other two stay null.
    /// </summary>
    public RefillModel Refill;
    public CompanyStorePickupInfo PickupInfo;
    public RefillPaymentModel Data;
    public PaymentsModel PaymentsModel;
    
    public PickupTimeViewModel(RefillModel refill) => Refill = refill;
    public PickupTimeViewModel(RefillPaymentModel refillData) => Data = refillData;
    public PickupTimeViewModel(PaymentsModel paymentsModel) => PaymentsModel = paymentsModel;

    public void SetPickupInfo(CompanyStorePickupInfo info)
    {
        PickupInfo = info;
        ResetTime();
    }

    public void ResetTime()
    {
        // With no slots, the previous list and selection are left as they were.
        if (PickupInfo == null || PickupInfo.PickupTimes == null || PickupInfo.PickupTimes.Length.Equals(0))
        {
            return;
        }
            
        var pickupTimes = new List<string>();
        foreach (var pickupTime in PickupInfo.PickupTimes)
        {
            pickupTimes.Add(pickupTime.ToString("ddd MMM d, h:mm tt"));
        }

        PickupTimes = pickupTimes;
        // A slot already stored on the model is used first. If the model has none, or its slot is
        // not in the list, the store's preferred time is used instead.
        var preferredTime = -1;
        
        if (Refill != null && Refill.PickupTime != default)
        {
            preferredTime = Array.IndexOf(PickupInfo.PickupTimes, Refill.PickupTime);
        }
        else if (Data != null && Data.PickupDateTime != default)
        {
            preferredTime = Array.IndexOf(PickupInfo.PickupTimes, Data.PickupDateTime);
        }
        else if (PaymentsModel != null && PaymentsModel.PickupDateTime != default)
        {
            preferredTime = Array.IndexOf(PickupInfo.PickupTimes, PaymentsModel.PickupDateTime);
        }

        if (preferredTime == -1)
        {
            preferredTime = Array.IndexOf(PickupInfo.PickupTimes, PickupInfo.PreferredTime);
        }
        
        // Keeps the index in range, so a preferred time missing from the list gives 0. That 0 is
        // then stored as -1.
        var updatedTime = Math.Min(Math.Max(0, preferredTime), PickupInfo.PickupTimes.Length - 1);
        if (updatedTime == 0)
        {
            updatedTime = -1;
        }
        
        SelectedTime = updatedTime;
    }

    protected override void OnPropertyChanged(string propertyName = null)
    {
        base.OnPropertyChanged(propertyName);
        if (propertyName != nameof(SelectedTime))
        {
            return;
        }
        // A negative selection, such as the -1 from ResetTime, is turned into slot 0 before that
        // slot is copied onto the model.
        if (SelectedTime < 0)
        {
            SelectedTime = 0;
        }
        
        if (Refill != null)
        {
            Refill.PickupTime = PickupInfo.PickupTimes[SelectedTime];
        }
        
        if (Data != null)
        {
            Data.PickupDateTime = PickupInfo.PickupTimes[SelectedTime];
        }
        
        if (PaymentsModel != null)
        {
            PaymentsModel.PickupDateTime = PickupInfo.PickupTimes[SelectedTime];
        }
    }
}
