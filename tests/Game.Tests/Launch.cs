// Each test is a fresh launch of the game (statics from their first values) with its own PlayerPrefs file.
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public static class Launch
{
    public static Session Run(string commands, string playerPrefs = null)
    {
        // A new temporary prefs file unless one is passed, so saved values never carry between
        // runs.
        Environment.SetEnvironmentVariable("PLAYERPREFS", playerPrefs ?? Path.GetTempFileName());
        var session = new Session();
        session.Run(commands);
        Assert.False(session.failed, session.Output);
        return session;
    }
}
