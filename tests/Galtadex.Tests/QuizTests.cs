/*
 * Signs up a new patient, skips the setup pages and answers all six questions of the
 * questionnaire, then checks the answers stored on the server. It then finds the sent
 * questionnaire in the mood diary and checks one answer in its detail.
 */
using System.Linq;
using Xunit;

namespace Galtadex.Tests
{
    /// <summary>Job 19: the health questionnaire offered at the end of the sign-up, sent and read back in the mood diary.</summary>
    public class QuizTests
    {
        [Fact]
        public void The_questionnaire_of_the_sign_up_is_answered_sent_and_shown_in_the_mood_diary()
        {
            using var session = new Session();
            Phone.Screen screen = session.Screen;
            screen.WaitFor("== FirstPage");
            screen.Tap("Registrati");
            screen.WaitFor("title: \"Paziente\"");
            screen.Tap("#3");
            screen.WaitFor("== UserCaregiverSignup");
            foreach (var (entry, text) in new[] { ("NameEntry", "Sara"), ("SurnameEntry", "Neri"), ("EmailEntry", "sara.neri@example.com"), ("PasswordEntry", "Segreta1"), ("CapEntry", "20100"), ("TelEntry", "3330000000") })
                screen.Type(entry, text);
            screen.Pick("BirthdayPicker", "1970-01-01");
            screen.Tap("F");
            screen.Tap("checkprivacy");
            screen.Tap("Registrati");
            screen.WaitFor("[alert] Registrazione");
            screen.Answer("CONTINUA");
            screen.WaitFor("== UserCaregiverConfirmCode");
            // The confirmation code is read from the server's store for the new email.
            screen.Type("CodeEntry", session.Store.LastCode("sara.neri@example.com"));
            screen.Tap("btnConfirm");
            screen.WaitFor("[alert] Il tuo account è attivo");
            screen.Answer("CONTINUA");
            foreach (string page in new[] { "SelectDiseases", "SelectMedicineSinglePage" })
            {
                screen.WaitFor("== " + page);
                screen.Tap("skipButton");
            }
            screen.WaitFor("== SelectMedicine_4");
            screen.Tap("Fine");
            screen.WaitFor("== JoinCaregiverDoctor");
            screen.Tap("Salta");

            screen.WaitFor("== QuizInvitePage");
            screen.Tap("Compila");
            // Each answer text stands for the score checked below: Mai 0, Alcuni giorni 1, Più di
            // metà dei giorni 2, Quasi tutti i giorni 3.
            string[] answers = { "Mai", "Alcuni giorni", "Più di metà dei giorni", "Quasi tutti i giorni", "Mai", "Alcuni giorni" };
            for (int i = 0; i < answers.Length; i++)
            {
                screen.WaitFor($"PageNumLabel: \"{i + 1}/6\"");
                // Next is tapped once before an answer is picked and again after it. The stored
                // list below matches only if each answer lands on its own page.
                screen.Tap("NextQuestionButton");
                screen.Tap(answers[i]);
                screen.Tap("NextQuestionButton");
            }
            // After the sixth answer the same button reads Invia questionario, and tapping it
            // sends the survey.
            screen.WaitFor("NextQuestionButton: \"Invia questionario\"");
            screen.Tap("NextQuestionButton");
            screen.WaitFor("[alert] : Questionario inviato correttamente");
            Assert.Equal(new[] { 0, 1, 2, 3, 0, 1 }, session.Store.Surveys.Single().Answers.Select(a => a.Answer));
            screen.Answer("CHIUDI");
            screen.WaitFor("== SignupInviteComplete");

            screen.Tap("Iniziamo");
            // Iniziamo ends the sign-up with a medal alert, which must be closed before the home
            // shows.
            screen.WaitFor("Hai ottenuto la medaglia \"1 volta RACCONTAMI DI TE\"");
            screen.Tap("Complimenti!");
            screen.WaitFor("== Home2");
            screen.Tap("Diario");
            screen.Tap("moodBlock");
            screen.WaitFor("Questionario compilato");
            screen.Tap("Questionario compilato");
            string detail = screen.WaitFor("== QuizDetail");
            // Question 4 got answers[3], Quasi tutti i giorni. The dump writes the line break
            // between question and answer as a literal backslash-n.
            Assert.Contains("4. Sentirsi stanco o avere poca energia\\nQuasi tutti i giorni", detail);
        }
    }
}
