/*
 * Code-behind for the medic or caregiver home page. It opens the patient list and pending-patient
 * pages, shows a strip counting pending links, and fills the patients panel with one box per
 * patient. ShowPatients is the shared step that rebuilds the panel and the cachedBoxes lookup.
 */
using Forms9Patch;
using Galtadex.Models;
using Galtadex.Services;
using Galtadex.Views.Medic.Controls;
using Galtadex.Views.Patient;
using Galtadex.Views.Patient.Diary;
using Rg.Plugins.Popup.Extensions;
using Syncfusion.SfDataGrid.XForms;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Medic
{
	public partial class HomeMedic : ContentPage
	{
		/// <summary>
		/// Only links whose Status is "accepted" are passed to the filtered page. When medicProfile
		/// or its Medics is null, no page is pushed.
		/// </summary>
		private async void OpenAllPatientsPage(object sender, EventArgs e) {
			if (medicProfile?.Medics != null)
			{
				var resultFiltered = new ResultFiltered();
				resultFiltered.FilterByAllPatients(medicProfile.Medics
			.Where(m => m.Status == "accepted")
			.Select(m => m.Patient)
			.ToList());
				await Navigation.PushAsync(resultFiltered);
			}
		}

		private async void OpenPendingPatient(object sender, EventArgs e) {
			await Navigation.PushAsync(new PendingPatient());
		}

		/// <summary>
		/// Counts "pending" links in Medics for a "medic" user or in Caregivers for a "caregiver"
		/// user. For example, 3 pending links for a medic give the label "3 pazienti da accettare".
		/// Any other Discr leaves the count at 0.
		/// </summary>
		private void SetStripVisibility(Models.Medic medicProf) {
			int pendingPatients = 0;

			if (App.CurrentUser.Discr == "medic" ) {
				for (int i = 0; i < medicProf.Medics.Count; i++) {
					if (medicProf.Medics[i].Status == "pending") {
						pendingPatients += 1;
					}
				}
			}
            else if (App.CurrentUser.Discr == "caregiver") {
				for (int i = 0; i < medicProf.Caregivers.Count; i++)
				{
					if (medicProf.Caregivers[i].Status == "pending")
					{
						pendingPatients += 1;
					}
				}
            }

			// Returning here hides the strip and leaves the label text unchanged.
			if (pendingPatients == 0) {
				pendingPatientsStrip.IsVisible = false;
				return;
			}

			if (App.CurrentUser.Discr == "medic")
			{
				if (pendingPatients == 1)
				{
					pendingPatientsStripLabel.Text = "1 paziente da accettare";
				}
				else
				{
					pendingPatientsStripLabel.Text = pendingPatients.ToString() + " pazienti da accettare";
				}
				pendingPatientsStrip.IsVisible = true;
			}
			else if (App.CurrentUser.Discr == "caregiver")
			{
				if (pendingPatients == 1)
				{
					pendingPatientsStripLabel.Text = "1 collegamento da accettare";
				}
				else
				{
					pendingPatientsStripLabel.Text = pendingPatients.ToString() + " collegamenti da accettare";
				}
				pendingPatientsStrip.IsVisible = true;
			}
		}

		private async void OpenWelcomePage()
		{
			await Navigation.PushAsync(new WelcomePage());
		}

		public void FillPatientsFilteredCaregiver() {
			// se ho una lista di pazienti accettati e non sono vuoti
			// mostro i pazienti e il placeholder rimane nascosto
			if (medicProfile?.Caregivers != null)
			{
				var patients = medicProfile.Caregivers
				.Where(m => m.Status == "accepted")
				.Select(m => m.Patient)
				.ToList(); // Poi li trasformo in lista per l'utilizzo successivo

				if (patients.Count == 0)
				{
					tiPrendiCuraEmptyLabel.IsVisible = true;
				}
				else
				{
					tiPrendiCuraEmptyLabel.IsVisible = false;
				}

				// Runs even for an empty list, so boxes from earlier calls are cleared.
				ShowPatients(patients);
			}
			// caso in cui non ho ancora dei pazienti
			else
			{
				tiPrendiCuraEmptyLabel.IsVisible = true;
			}
		}

		public void ShowPatients(IEnumerable<User> patients, bool orderAlphabetically = true) {
			// The panel and cachedBoxes are both cleared, so the cache holds only boxes that are
			// on screen.
			patientsFiltered.Children.Clear();
			if (orderAlphabetically) {
				// Sorts by last name, then first name, joined with a space. Pass false to keep the
				// caller's order.
				patients = patients.OrderBy(p => p.Lastname + " " + p.Firstname);
			}
			cachedBoxes.Clear();
			foreach (User up in patients) {
                var boxResultPatient = new BoxResultPatient().Init(up, topSelector.startDate, topSelector.endDate);
                // When two patients share an Id, the later box replaces the earlier one in the
                // cache, but both boxes stay in the panel.
                cachedBoxes[up.Id] = boxResultPatient;
                patientsFiltered.Children.Add(boxResultPatient);
			}
		}
	}
}
