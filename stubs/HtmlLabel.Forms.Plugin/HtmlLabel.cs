// Stand-in for HtmlLabel.Forms.Plugin: a Label that holds its HTML text as it is.
using Xamarin.Forms;

namespace LabelHtml.Forms.Plugin.Abstractions
{
    public class HtmlLabel : Label
    {
    }
}
