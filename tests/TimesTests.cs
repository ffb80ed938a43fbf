using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class TimesTests
{
    // Runs the program as a user does: the machine's hour set through TZ, a key at each pause.
    // Runs it again when the hour turned during the run, as the zone was picked for the hour before.
    private static string[] RunAt(int hour)
    {
        var utcHour = DateTime.UtcNow.Hour;
        // This is the UTC offset that makes the local hour equal hour, kept within -12 to 11. For
        // hour 3 at 20 UTC it gives 7, and 20 + 7 wraps to 3.
        var ahead = ((hour - utcHour) % 24 + 36) % 24 - 12;
        var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "timezone.dll"))
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
        };
        // Etc/GMT names carry the inverted sign: Etc/GMT-7 is seven hours ahead of UTC.
        start.Environment["TZ"] = ahead > 0 ? $"Etc/GMT-{ahead}" : $"Etc/GMT+{-ahead}";
        // The C locale gives the invariant culture, so Clock.Time comes out as HH:mm:ss, as the
        // first assertion expects.
        start.Environment["LC_ALL"] = "C";
        using var program = Process.Start(start)!;
        // There is one newline for each pause: two Pause calls and the closing PauseIfVisible.
        program.StandardInput.Write("\n\n\n");
        program.StandardInput.Close();
        var output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();
        if (DateTime.UtcNow.Hour != utcHour)
            return RunAt(hour);
        return output.Split("Press any key to continue...");
    }

    [Theory]
    [InlineData(3, "closed", "open", "closed")]
    [InlineData(9, "closed", "closed", "closed")]
    [InlineData(15, "open", "closed", "open")]
    [InlineData(20, "open", "open", "open")]
    public void EachScreenTellsItsBranchAtTheHour(int hour, string portland, string london, string newYork)
    {
        var screens = RunAt(hour);

        // Three prompts split the output into four pieces. The last piece is the newline written
        // after the final key.
        Assert.Equal(4, screens.Length);
        Assert.Matches($"^Welcome to Watches International\\. \nAt our main headquarters, located in Portland, OR, the time is currently: \n{hour:00}:\\d\\d:\\d\\d Portland branch is {portland}\\. \n$", screens[0]);
        Assert.Equal($"\nOur London branch, is {london}. \n", screens[1]);
        Assert.Equal($"\nOur New York branch, is {newYork}. \n", screens[2]);
        Assert.Equal("\n", screens[3]);
    }
}
