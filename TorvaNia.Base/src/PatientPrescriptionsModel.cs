/*
 * Sorts a PatientProfileResult's prescriptions into display lists by their status flags. The
 * pharmacy system and the history are carried over unchanged.
 */
using System.Collections.Generic;
using TorvaNia.Base.Models.PatientModels;

namespace TorvaNia.Base.Models;

public class PatientPrescriptionsModel
{
	public PatientPrescriptionsModel(PatientProfileResult profile)
	{
		PharmacySystem = profile.PharmacySystem;

		ReadyPickup = new List<PatientProfile>();
		ReadyRefill = new List<PatientProfile>();
		InProgress = new List<PatientProfile>();
		Filled = new List<PatientProfile>();

		History = profile.PatientHistory;

		// A null profile list leaves all four lists empty but non-null.
		if(profile.PatientProfile != null) {
			foreach (var p in profile.PatientProfile) {
				// The flags are tested in this order, so each prescription lands in exactly one
				// list. One with isRefillable 1 and isReadyAndWaiting 1 goes to ReadyRefill, and
				// one with no flag equal to 1 goes to Filled.
				if (p.isRefillable == 1) {
					ReadyRefill.Add(p);
				}
				else if (p.isReadyAndWaiting == 1) {
					ReadyPickup.Add(p);
				}
				else if (p.isInProgress == 1) {
					InProgress.Add(p);
				}
				else {
					Filled.Add(p);
				}
			}
		}
	}

	public int PharmacySystem { get; set; }
	public List<PatientProfile> ReadyPickup { get; set; }
	/// <summary>
	/// The constructor never sets this list, so it stays null until it is assigned.
	/// </summary>
	public List<PatientProfile> ReadyForPayment { get; set; }
	public List<PatientProfile> ReadyRefill { get; set; }
	public List<PatientProfile> InProgress { get; set; }
	public List<PatientProfile> Filled { get; set; }
	public List<PatientProfileHistory> History {get;set;}
}
