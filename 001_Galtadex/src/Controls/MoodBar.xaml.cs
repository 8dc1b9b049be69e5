/*
 * Shows a mood rating as five steps lit by opacity, and reads it back by counting the steps at
 * opacity exactly 1. Minus and plus taps go to callbacks set by the owner, which then drive
 * SetMoodValue, ResetSteps or the fade methods.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Galtadex.Controls {
	[XamlCompilation (XamlCompilationOptions.Compile)]
	public partial class MoodBar : ContentView{
		/// <summary>
		/// Left null, a minus or plus tap does nothing.
		/// </summary>
		public Action callbackClickLess;
		public Action callbackClickPlus;

		public MoodBar (){
			InitializeComponent ();
		}

		private void Less(object sender, EventArgs e){
			callbackClickLess?.Invoke();
		}

		private void Plus(object sender, EventArgs e){
			callbackClickPlus?.Invoke();
		}

		/// <summary>
		/// Lights the first three steps, so GetMoodValue then returns 3.
		/// </summary>
		public void ResetSteps(){
			Step1.Opacity = 1;
			Step2.Opacity = 1;
			Step3.Opacity = 1;
			Step4.Opacity = 0;
			Step5.Opacity = 0;
		}

		/// <summary>
		/// Lights steps 1 up to rating, so 3 lights Step1 to Step3, while 0 or less lights none.
		/// </summary>
		public void SetMoodValue(int rating){
			Step1.Opacity = 0;
			Step2.Opacity = 0;
			Step3.Opacity = 0;
			Step4.Opacity = 0;
			Step5.Opacity = 0;

			if (rating >= 1)
				Step1.Opacity = 1;

			if (rating >= 2)
				Step2.Opacity = 1;

			if (rating >= 3)
				Step3.Opacity = 1;

			if (rating >= 4)
				Step4.Opacity = 1;

			if (rating >= 5)
				Step5.Opacity = 1;
		}

		public void FadeOnPlus(int currentHumorStep){
			if (currentHumorStep == 5)
				Step5.FadeTo (1, 5);
			if (currentHumorStep == 4)
				Step4.FadeTo (1, 5);
			if (currentHumorStep == 3)
				Step3.FadeTo (1, 5);
			if (currentHumorStep == 2)
				Step2.FadeTo (1, 5);
		}

		/// <summary>
		/// Takes the new, lowered step and fades out the step above it, so Step1 is never faded
		/// here.
		/// </summary>
		public void FadeOnMinus(int currentHumorStep){
			if (currentHumorStep == 4)
				Step5.FadeTo (0, 5);
			if (currentHumorStep == 3)
				Step4.FadeTo (0, 5);
			if (currentHumorStep == 2)
				Step3.FadeTo (0, 5);
			if (currentHumorStep == 1)
				Step2.FadeTo (0, 5);
		}

		public void HideMinusPlusButtons(){
			minusImg.IsVisible = false;
			plusImg.IsVisible = false;
		}

		public int GetMoodValue(){
			int value = 0;
			if (Step1.Opacity == 1)
				value++;
			if (Step2.Opacity == 1)
				value++;
			if (Step3.Opacity == 1)
				value++;
			if (Step4.Opacity == 1)
				value++;
			if (Step5.Opacity == 1)
				value++;

			return value;
		}
	}
}
