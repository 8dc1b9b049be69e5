/*
 * Builds the body for saving a patient's drug: there are no JsonProperty attributes, so the
 * lowercase names are the JSON keys; dates travel as strings, the interval as a number, and each
 * weekday holds a list of dose and time strings.
 */
using System.Collections.Generic;

namespace Galtadex.Models.WS
{
    public class UserDrugSave
    {
        public string drug { get; set; }

        public DaysDrugSave days { get; set; }

        public string startDate { get; set; }

        public string endDate { get; set; }

        public int interval_in_days { get; set; }
    }

    public class DaysDrugSave
    {
        public IList<DayDrugItem> monday { get; set; }

        public IList<DayDrugItem> tuesday { get; set; }

        public IList<DayDrugItem> wednesday { get; set; }

        public IList<DayDrugItem> thursday { get; set; }

        public IList<DayDrugItem> friday { get; set; }

        public IList<DayDrugItem> saturday { get; set; }

        public IList<DayDrugItem> sunday { get; set; }
    }

    public class DayDrugItem
    {
        public string dose { get; set; }

        public string time { get; set; }
    }
}
