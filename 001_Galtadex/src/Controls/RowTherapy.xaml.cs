/*
 * Renders one medicine row of a patient's therapy as a Xamarin.Forms view: the drug name, an
 * embedded icon picked from the drug's pharmaceutical form code, and an optional greyed
 * "suspended" look. InitRow must run first, because it stores the PatientDrug and medicine id that
 * the dose helpers, the edit handler and the save builder all read. When the edit handler fires,
 * it puts the id and name into Application.Current.Properties, converts the stored weekly schedule
 * into a UserDrugSave, and pushes a SelectMedicineSinglePage set up for editing. The dose helpers
 * read a dose at a given position from the first suitable weekday list.
 */
using System.Collections.Generic;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Views.Signup;
using Xamarin.Forms;

namespace Galtadex.Controls
{
    public partial class RowTherapy : ContentView
    {
        /// <summary>
        /// Medicine id given to InitRow; the edit handler writes it to the application properties
        /// as a string.
        /// </summary>
        private int drugId;
        /// <summary>
        /// Schedule shown by this row; it is null until InitRow runs, and every method that
        /// dereferences it needs InitRow called first.
        /// </summary>
        private PatientDrug drug;
        public RowTherapy()
        {
            InitializeComponent();
        }

        public void InitRow(int medicineId, string medicineName, PatientDrug _drug, int idxDose)
        {
            drug = _drug;
            drugId = medicineId;
            nameTxt.Text = medicineName;
            // The resource name is built from the group suffix, e.g. code "cpr" gives
            // "Galtadex.Assets.images.drugsIcons.icon_compresse.png". Every suffix that
            // GetDrugGroup can return needs a matching embedded icon. This line also needs _drug
            // and _drug.Drug to be non-null.
            img.Source = ImageSource.FromResource("Galtadex.Assets.images.drugsIcons.icon_" + GetDrugGroup(_drug.Drug.PharmaCode) + ".png");
        }

        /// <summary>
        /// idxDose is 1-based. Weekdays are checked Monday to Sunday, and the first list with at
        /// least idxDose entries supplies entry idxDose-1. For example, idxDose 2 with Monday
        /// holding 1 entry and Tuesday holding 3 returns Tuesday[1].Dose. If no day is long enough,
        /// it returns an empty string. An idxDose of 0 passes the first check and indexes -1, so
        /// callers must pass 1 or more.
        /// </summary>
        private string GetDose(int idxDose)
        {
            if (this.drug.Days.Monday.Count >= idxDose)
            {
                return this.drug.Days.Monday[idxDose-1].Dose;
            }
            if (this.drug.Days.Tuesday.Count >= idxDose)
            {
                return this.drug.Days.Tuesday[idxDose - 1].Dose;
            }
            if (this.drug.Days.Wednesday.Count >= idxDose)
            {
                return this.drug.Days.Wednesday[idxDose - 1].Dose;
            }
            if (this.drug.Days.Thursday.Count >= idxDose)
            {
                return this.drug.Days.Thursday[idxDose - 1].Dose;
            }
            if (this.drug.Days.Friday.Count >= idxDose)
            {
                return this.drug.Days.Friday[idxDose - 1].Dose;
            }
            if (this.drug.Days.Saturday.Count >= idxDose)
            {
                return this.drug.Days.Saturday[idxDose - 1].Dose;
            }
            if (this.drug.Days.Sunday.Count >= idxDose)
            {
                return this.drug.Days.Sunday[idxDose - 1].Dose;
            }
            return "";
        }

        /// <summary>
        /// Uses a strict comparison, so it picks the first weekday whose list is longer than
        /// idxDose and then returns that list's first dose. For example, idxDose 1 with Monday
        /// holding 1 entry and Tuesday holding 2 returns Tuesday[0].Dose.
        /// </summary>
        private string GetDose_old(int idxDose)
        {
            List<DayDrugObject> listToCheck = drug.Days.Monday;
            // Reset to null so that the check below returns an empty string when no weekday
            // qualifies.
            listToCheck = null;
            if (drug.Days.Monday.Count> idxDose)
            {
                listToCheck = drug.Days.Monday;
            }else if (drug.Days.Tuesday.Count > idxDose)
            {
                listToCheck = drug.Days.Tuesday;
            }
            else if (drug.Days.Wednesday.Count > idxDose)
            {
                listToCheck = drug.Days.Wednesday;
            }
            else if (drug.Days.Thursday.Count > idxDose)
            {
                listToCheck = drug.Days.Thursday;
            }
            else if (drug.Days.Friday.Count > idxDose)
            {
                listToCheck = drug.Days.Friday;
            }
            else if (drug.Days.Saturday.Count > idxDose)
            {
                listToCheck = drug.Days.Saturday;
            }
            else if (drug.Days.Sunday.Count > idxDose)
            {
                listToCheck = drug.Days.Sunday;
            }

            if (listToCheck == null)
            {
                return "";
            }

            // The loop returns on its first element, so only entry 0 of the chosen list is ever
            // read.
            foreach (DayDrugObject dayDrugObject in listToCheck)
            {
                return dayDrugObject.Dose;
            }
            return "";
        }

        /// <summary>
        /// Writes the id and name under the keys "drugIdInEdit" and "drugNameInEdit" before
        /// building and pushing the edit page. The name read requires drug.Drug to be non-null.
        /// </summary>
        private async void OpenEditMedicine(object sender, System.EventArgs e)
        {
            Application.Current.Properties["drugIdInEdit"] = this.drugId.ToString();
            Application.Current.Properties["drugNameInEdit"] = this.drug.Drug.Name;
            var vv = new SelectMedicineSinglePage(false);
            vv.InitForEdit(this.CreateUserAppToSaveForEdit(), true,this.drug);
            await Navigation.PushAsync(vv);
        }

        /// <summary>
        /// Copies the stored schedule into the save model the edit page receives.
        /// </summary>
        private Models.WS.UserDrugSave CreateUserAppToSaveForEdit()
        {
            UserDrugSave ud = new UserDrugSave();
            // Each date is written only when it has a value, so a missing date leaves that field
            // at its default instead of an empty string.
            if (drug.StartDate != null)
            {
                ud.startDate = drug.StartDate.Value.ToString("yyyy-MM-dd");
            }

            if (drug.EndDate != null)
            {
                ud.endDate = drug.EndDate.Value.ToString("yyyy-MM-dd");
            }

            ud.drug = this.drug.Drug.Id.ToString();
            // IntervalInDays must hold an integer string; anything else makes int.Parse throw and
            // aborts the edit.
            ud.interval_in_days = int.Parse(this.drug.IntervalInDays);

            // Each weekday follows the same rule: an empty list becomes null, and a non-empty list
            // becomes a new list with one DayDrugItem per entry, copying Dose and Time in the
            // original order.
            ud.days = new DaysDrugSave();
            if (drug.Days.Monday.Count > 0)
            {
                ud.days.monday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Monday)
                {
                    ud.days.monday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                // A day with no intake is sent as null rather than as an empty list.
                ud.days.monday = null;
            }
            
            if (drug.Days.Tuesday.Count > 0)
            {
                ud.days.tuesday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Tuesday)
                {
                    ud.days.tuesday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                ud.days.tuesday = null;
            }

            if (drug.Days.Wednesday.Count > 0)
            {
                ud.days.wednesday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Wednesday)
                {
                    ud.days.wednesday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                ud.days.wednesday = null;
            }

            if (drug.Days.Thursday.Count > 0)
            {
                ud.days.thursday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Thursday)
                {
                    ud.days.thursday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                ud.days.thursday = null;
            }

            if (drug.Days.Friday.Count > 0)
            {
                ud.days.friday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Friday)
                {
                    ud.days.friday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                ud.days.friday = null;
            }

            if (drug.Days.Saturday.Count > 0)
            {
                ud.days.saturday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Saturday)
                {
                    ud.days.saturday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                ud.days.saturday = null;
            }

            if (drug.Days.Sunday.Count > 0)
            {
                ud.days.sunday = new List<DayDrugItem>();
                foreach (var timeAssumption in drug.Days.Sunday)
                {
                    ud.days.sunday.Add(new DayDrugItem()
                    {
                        dose = timeAssumption.Dose,
                        time = timeAssumption.Time
                    });

                }
            }
            else
            {
                ud.days.sunday = null;
            }

            return ud;
        }

        /// <summary>
        /// Maps a form code to the icon suffix used by InitRow. A null code gives "generica". The
        /// code is upper-cased first, so "cprrm" becomes "CPRRM" and returns "compresse". Matching
        /// is exact, so a code such as "CPRX" falls through to "generica". The lists are rebuilt on
        /// every call.
        /// </summary>
        private string GetDrugGroup(string code)
        {
            if (code == null) return "generica";
            code = code.ToUpper();
            List<string> INW_CAPSULE = new List<string>() { "CPS", "CPSRM", "CPSGR", "CPSML", "CPV", "CARPS" };
            List<string> COMPRESSE = new List<string>() { "CPR", "CPRRM", "CPRRP", "CPRDV", "CPREF", "CPRGR", "CPRMS", "CPROD", "CPRRV", "CPRSL", "CPRSB", "CPRR", "CPG" };
            List<string> INW_FIALS = new List<string>() { "FIN", "FFL", "FFSOL" };
            List<string> INW_DROPS = new List<string>() { "GTT" };
            List<string> GRANULES = new List<string>() { "GRAT", "GRATR", "GRATE", "GRN", "GRNEF", "GRNGR" };
            List<string> POWDER = new List<string>() { "POLV", "POLD", "POLEF", "POLI", "PINAL", "POLSL", "POLSP", "POL" };
            List<string> INJECTION = new List<string>() { "INJ" };
            List<string> LIQUIDS = new List<string>() { "SOL", "SOI", "SOLRP", "SOLI" };
            List<string> INW_SPRAY = new List<string>() { "SPR", "SYUE" };
            List<string> INW_RECTAL_SUP = new List<string>() { "SUP" };

            // No code appears in two lists, so the order of these checks does not change the
            // result.
            if (INW_CAPSULE.IndexOf(code) > -1) return "capsula";
            if (COMPRESSE.IndexOf(code) > -1) return "compresse";
            if (INW_FIALS.IndexOf(code) > -1) return "fiala";
            if (INW_DROPS.IndexOf(code) > -1) return "gocce";
            if (GRANULES.IndexOf(code) > -1) return "granuli";
            if (POWDER.IndexOf(code) > -1) return "polveri";
            if (INJECTION.IndexOf(code) > -1) return "siringhe";
            if (LIQUIDS.IndexOf(code) > -1) return "soluzioni";
            if (INW_SPRAY.IndexOf(code) > -1) return "spray";
            if (INW_RECTAL_SUP.IndexOf(code) > -1) return "supposta";


            return "generica";
        }

        /// <summary>
        /// Shows the suspended marker and greys the name text. Nothing in this class switches the
        /// row back.
        /// </summary>
        public void DrawAsSuspended()
        {
            this.suspendedSL.IsVisible = true;
            nameTxt.TextColor = Color.FromHex("919191");
        }
    }
}
