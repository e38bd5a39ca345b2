// Stands in for Google Play Games sign-in: the account on this device is the one that the
// environment variable PLAY_GAMES_ACCOUNT names.
using System;

namespace GooglePlayGames;

public class PlayGamesPlatform
{
    static bool activated;

    public static void Activate() => activated = true;

    public static bool SignIn()
    {
        string account = Environment.GetEnvironmentVariable("PLAY_GAMES_ACCOUNT");
        bool success = activated && !string.IsNullOrEmpty(account);
        Console.WriteLine(success ? "signed in as " + account : "sign-in failed");
        return success;
    }
}
