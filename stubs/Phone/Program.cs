// Stand-in for the phone: launches the app and reads the user's touches as commands from standard input.
using System;

namespace Phone
{
    public static class Program
    {
        const string Help = "commands: tap <name|text> | type <name|placeholder> <text> | pick <name> <value> | answer <button|text> | back | notification <id> | camera <picture file> | contacts <file> | scan <barcode text> | screen | quit";

        public static void Main()
        {
            using (Screen screen = Screen.Launch())
            {
                Console.WriteLine(Help);
                Console.Write(screen.Settle());
                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    string[] words = line.Trim().Split(' ', 2);
                    string rest = words.Length > 1 ? words[1].Trim() : "";
                    try
                    {
                        switch (words[0])
                        {
                            case "quit":
                                return;
                            case "tap":
                                screen.Tap(rest);
                                break;
                            case "type":
                            case "pick":
                                string[] args = rest.Split(' ', 2);
                                if (words[0] == "type")
                                    screen.Type(args[0], args.Length > 1 ? args[1] : "");
                                else
                                    screen.Pick(args[0], args.Length > 1 ? args[1] : "");
                                break;
                            case "answer":
                                screen.Answer(rest);
                                break;
                            case "back":
                                screen.Back();
                                break;
                            case "notification":
                                screen.TapNotification(int.Parse(rest));
                                break;
                            case "camera":
                                screen.Camera(rest == "" ? null : rest);
                                break;
                            case "contacts":
                                screen.Contacts(rest);
                                break;
                            case "scan":
                                screen.Scan(rest);
                                break;
                            case "screen":
                            case "":
                                break;
                            default:
                                Console.WriteLine(Help);
                                continue;
                        }
                        Console.Write(screen.Settle());
                    }
                    catch (Exception e) when (e is InvalidOperationException || e is FormatException)
                    {
                        Console.WriteLine(e.Message);
                    }
                }
            }
        }
    }
}
