/*
 * Logs a patient in, opens the news tab and checks which items each category filter lists, then
 * opens one item, checks its detail and that its picture URL serves PNG bytes. Each tap works on
 * the page the previous step left, so the steps only pass in this order.
 */
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Job 18: the news by category, with the patient's tag, and a news item in full with its picture.</summary>
    public class NewsTests
    {
        [Fact]
        public void The_news_of_the_patients_tag_are_listed_by_category_and_open_with_their_picture()
        {
            using var session = new Session();
            session.Login("maria.rossi@example.com", "Paziente1");
            session.Screen.WaitFor("== Home2");
            session.Screen.Tap("Novità");
            // The page asks for the news while the moods that set the patient's tag are still on their way.
            session.Screen.WaitFor("titleLabel:");
            // Waiting on App.tagIM before choosing Tutte means the filter is applied once the
            // patient's tag is known.
            session.Screen.WaitUntil(_ => App.tagIM, "the im tag");
            session.Screen.Tap("Tutte");
            string screen = session.Screen.WaitFor("titleLabel: \"Parlare con chi ci assiste\"");
            Assert.Contains("titleLabel: \"Come ricordarsi di prendere i farmaci\"", screen);
            // Under Tutte the list still leaves out La dieta mediterranea, which only the Salute
            // filter shows below.
            Assert.DoesNotContain("La dieta mediterranea", screen);

            session.Screen.Tap("Salute");
            screen = session.Screen.WaitFor("titleLabel: \"La dieta mediterranea\"");
            Assert.DoesNotContain("Parlare con chi ci assiste", screen);

            session.Screen.Tap("Medicina Narrativa");
            session.Screen.WaitFor("titleLabel: \"Come ricordarsi di prendere i farmaci\"");
            session.Screen.Tap("Come ricordarsi di prendere i farmaci");
            screen = session.Screen.WaitFor("== PageDetailNews");
            Assert.Contains("subtitleLabel: \"Medicina Narrativa\"", screen);
            Assert.Contains("dateLabel: \"02-05-2024\"", screen);
            Assert.Contains("gesto quotidiano", screen);
            // The picture's URL is taken from the first Image img line of the detail dump. A PNG
            // file's first byte is 0x89, so the check fails if the URL serves anything not shaped
            // like PNG data.
            string picture = Regex.Match(screen, "Image img: \"(.*?)\"").Groups[1].Value;
            byte[] png = new HttpClient().GetByteArrayAsync(picture).Result;
            Assert.Equal(0x89, png[0]);
            session.Screen.Tap("Chiudi");
            session.Screen.WaitFor("== News");
            session.Screen.Tap("imgProfile");
            session.Screen.WaitFor("== Settings");
        }
    }
}
