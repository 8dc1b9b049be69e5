/*
 * Contract for reading step counts: the day and interval queries hand their total to a callback
 * instead of returning it, while the last count and date come back directly.
 */
using System;

namespace Galtadex.Interfaces
{
    public interface IHealthDataGetter
    {
        int GetHealthData();
        int GetLastStepsNum();
        string GetLastStepsDate();
        void GetStepsForDay(Action<double> completionHandler, DateTime dayDate);
        void GetStepsForInteval(Action<double> completionHandler, DateTime dateStartInput, DateTime dateEndInput);
        bool IsGoogleFitInstalled();
    }
}
