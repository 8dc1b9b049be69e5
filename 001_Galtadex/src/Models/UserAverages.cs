/*
 * Computes a user's average drug adherence and mood over a date range from ApiManager replies,
 * sending the end date as the following day; each result goes to a callback rather than being
 * returned, and is null when there is nothing to average.
 */
using Galtadex.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace Galtadex.Models
{
    public partial class User
    {
        public async Task GetAverageDrugAdherenceInInterval(DateTime startDate, DateTime endDate, Action<float?> callback)
        {
            var response = await ApiManager.GetAllTherapeuticAdherenceWithEndDate(Id, startDate.ToString("yyyy-MM-dd"), endDate.AddDays(1).ToString("yyyy-MM-dd"));
            int doses = 0, taken = 0;
            if (response.IsSuccessful())
            {
                foreach (var adherence in response.Data.TherapeuticAdherences)
                {
                    var days = adherence.PatientDrug.Days;
                    var interval = adherence.PatientDrug.IntervalInDays;
                    // With a positive interval the Monday list stands for every date; otherwise
                    // the date's weekday picks its list, Sunday first. A non-numeric interval
                    // makes int.Parse throw.
                    var scheduled = interval != null && int.Parse(interval) > 0 ? days.Monday
                        : new[] { days.Sunday, days.Monday, days.Tuesday, days.Wednesday, days.Thursday, days.Friday, days.Saturday }[(int)adherence.Date.DayOfWeek];
                    doses += scheduled?.Count ?? 0;
                    taken += adherence.Times.Count(t => t.Taken);
                }
            }
            // Percent of scheduled doses taken: 3 taken of 4 scheduled gives 75; no scheduled
            // doses gives null.
            callback(doses > 0 ? taken * 100f / doses : (float?)null);
        }

        public async Task GetAverageMoodInInterval(DateTime startDate, DateTime endDate, Action<float?> callback)
        {
            var response = await ApiManager.GetMoodsWithEndDate(Id.ToString(), startDate.ToString("yyyy-MM-dd"), endDate.AddDays(1).ToString("yyyy-MM-dd"));
            callback(response.IsSuccessful() && response.Data.Moods.Count > 0 ? (float)response.Data.Moods.Average(m => m.Rating) : (float?)null);
        }
    }
}
