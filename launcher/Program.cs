// The start: does Android's part and no more. Starts the app's MainLauncher activity on the Android stand-in,
// prints the screen and takes the user's actions from standard input.
using System;
using System.Net.Sockets;
using System.Threading;
using Android.App;

/// <summary>
/// Reads one command per line from standard input and applies it through Host, then prints the
/// screen again, until quit or the end of input.
/// </summary>
static class Program
{
    const string Help = "commands: type <id> <text> | click <id> | longclick <id> | pick <id> <row text or index> | check <id> on|off | button positive|negative|neutral | back | alarm | boot | push <message id> <title>|<text> | token | notification | offline | online | wifi <ssid ...>|off | location on|off | file <path> | help | quit";

    static int Main()
    {
        if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("NOBAT_SERVER")))
            Environment.SetEnvironmentVariable("NOBAT_SERVER", "127.0.0.1");
        WaitForServer(Environment.GetEnvironmentVariable("NOBAT_SERVER"), 2254);

        Host.Start(typeof(Jalbero.Apk.NobatDarman.MainActivity).Assembly);
        Console.WriteLine(Help);
        Console.WriteLine(Host.Describe());
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            // Splits into at most three parts, so the last part keeps its inner spaces: "type note
            // two words" gives ["type", "note", "two words"].
            var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 0)
                continue;
            // A missing argument becomes "", so a command with too few words reaches Host with
            // empty strings rather than failing on the index.
            string Arg(int i) => parts.Length > i ? parts[i] : "";
            try
            {
                switch (parts[0])
                {
                    case "quit": Host.Stop(); return 0;
                    case "type": Host.Type(Arg(1), Arg(2)); break;
                    case "click": Host.Click(Arg(1)); break;
                    case "longclick": Host.LongClick(Arg(1)); break;
                    case "pick": Host.Pick(Arg(1), Arg(2)); break;
                    // Anything but the exact word "off" checks the box, including a missing
                    // argument.
                    case "check": Host.Check(Arg(1), Arg(2) != "off"); break;
                    case "button": Host.PressDialogButton(Arg(1)); break;
                    case "back": Host.Back(); break;
                    case "alarm": if (!Host.FireAlarm()) Console.WriteLine("no alarm is set"); break;
                    case "push": Host.ReceivePush(Push(Arg(1), Arg(2))); break;
                    case "token": Host.RefreshToken(); break;
                    case "notification": Host.TapNotification(); break;
                    // Alarms are cleared first, as a reboot drops them, and then BOOT_COMPLETED is
                    // broadcast through Host.Run.
                    case "boot": AlarmManager.Alarms.Clear(); Host.Run(() => Application.Context.SendBroadcast(new Android.Content.Intent(Android.Content.Intent.ActionBootCompleted))); break;
                    case "offline": Host.Connected = false; break;
                    case "online": Host.Connected = true; break;
                    case "wifi":
                        Android.Net.Wifi.WifiManager.VisibleNetworks.Clear();
                        // The SSID words are joined back from the second and third parts and split
                        // on spaces, so "wifi a b c" makes three visible networks.
                        if (Arg(1) != "off") Android.Net.Wifi.WifiManager.VisibleNetworks.AddRange((Arg(1) + " " + Arg(2)).Split(' ', StringSplitOptions.RemoveEmptyEntries));
                        break;
                    case "location": Android.Gms.Location.LocationServices.Enabled = Arg(1) != "off"; break;
                    // Substring(5) drops "file " so the path keeps its own spaces; a bare "file"
                    // throws here, and the catch below prints the message.
                    case "file": Host.FilesToPick.Enqueue(line.Trim().Substring(5).Trim()); break;
                    // An unknown command reprints the help, and continue skips the Describe below,
                    // so the screen is not printed again.
                    default: Console.WriteLine(Help); continue;
                }
            }
            catch (Exception e)
            {
                // A failing command prints its message after "!" and the loop goes on; the screen
                // is still printed after it.
                Console.WriteLine("! " + e.Message);
            }
            Console.WriteLine(Host.Describe());
        }
        Host.Stop();
        return 0;
    }

    /// <summary>A push as the back end sends it: the data keys MyFirebaseMessagingService reads, the text encrypted.</summary>
    static System.Collections.Generic.Dictionary<string, string> Push(string id, string titleAndText)
    {
        // "Hi|see you" gives title "Hi" and body "see you"; without '|' the whole string is both
        // title and body, and a limit of 2 keeps any later '|' in the text.
        var t = titleAndText.Split('|', 2);
        return new System.Collections.Generic.Dictionary<string, string>
        {
            ["title"] = t[0], ["appMsgNumid"] = id, ["body"] = Jalbero.Apk.NobatDarman.Class.EncryptText.Encrypt256(t.Length > 1 ? t[1] : t[0])
        };
    }

    static void WaitForServer(string host, int port)
    {
        // There are 100 attempts with a 200 ms pause after each refused connection, so roughly 20
        // seconds of pauses before it gives up.
        for (int i = 0; i < 100; i++)
        {
            try
            {
                using (new TcpClient(host, port))
                    return;
            }
            catch (SocketException)
            {
                Thread.Sleep(200);
            }
        }
        // Giving up only prints this notice, and Main still starts the app.
        Console.WriteLine("the server stand-in does not answer on " + host + ":" + port);
    }
}
