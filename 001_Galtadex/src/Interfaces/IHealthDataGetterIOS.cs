/*
 * Contract for step data that includes a permission request. Both the permission answer and the
 * step totals arrive through callbacks, and synchronous getters return the last recorded count and
 * date.
 */
using System;

namespace Galtadex.Interfaces
{
    public interface IHealthDataGetterIOS
    {
        void GetHealthPermissionAsync(Action<bool> completion);
        void GetSteps(Action<double> completionHandler);
        void GetStepsForDate(Action<double> completionHandler, DateTime startDate, DateTime endDate);
        void GetStepsForDay(Action<double> completionHandler, DateTime dayDate);
        void GetStepsForInteval(Action<double> completionHandler, DateTime dateStartInput, DateTime dateEndInput);
        int GetStepsOLD();
        int GetLastStepsNum();
        string GetLastStepsDate();
    }
}
