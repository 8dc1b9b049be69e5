// Stand-in for Forms9Patch's Label: a Forms Label that shows HtmlText as HTML text.
namespace Forms9Patch
{
    public enum AutoFit
    {
        None,
        Width,
    }

    public class Label : Xamarin.Forms.Label
    {
        public string HtmlText
        {
            get => Text;
            set
            {
                TextType = Xamarin.Forms.TextType.Html;
                Text = value;
            }
        }

        public AutoFit AutoFit { get; set; }

        public int Lines
        {
            get => MaxLines;
            set => MaxLines = value;
        }
    }
}
