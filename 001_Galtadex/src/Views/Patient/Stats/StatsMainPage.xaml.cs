/*
 * Code-behind for a stats page where a picker controls the grouped view: index 0 hides it, and
 * indices 1 to 3 make it show week, month or year statistics.
 */
using System;
using Xamarin.Forms.Xaml;

namespace Galtadex.Views.Patient.Stats {
  [XamlCompilation(XamlCompilationOptions.Compile)]
  public partial class StatsMainPage {
    public StatsMainPage() {
      InitializeComponent();
    }

    public void OnPickerChange(object sender, EventArgs e) {
      if (this.picker.SelectedIndex == 0) {
        this.groupedView.IsVisible = false;
        return;
      }

      // An index above 3 keeps this empty string, and the empty string is still passed to
      // ShowStats.
      string period = "";
      if (this.picker.SelectedIndex == 1) {
        period = "week";
      } else if (this.picker.SelectedIndex == 2) {
        period = "month";
      } else if (this.picker.SelectedIndex == 3) {
        period = "year";
      }

      this.groupedView.ShowStats(period);
      this.groupedView.IsVisible = true;
    }
  }
}
