/*
 * Runs vclk under faketime at each test time and compares its output with the expected play lines
 * and exit code 0.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class TimeAnnouncerTests
{
    // Starts the built program at a faked time and reads the clips that the coredll.dll stand-in plays.
    [Theory]
    [InlineData("21:47", "20 1 40 7")]
    [InlineData("20:00", "20 0")]
    [InlineData("09:02", "9 2m")]
    [InlineData("13:21", "13 20 1m")]
    [InlineData("14:30", "14 30")]
    public void MainPlaysTheClipsOfTheTime(string time, string clips)
    {
        var start = new ProcessStartInfo("faketime") { RedirectStandardOutput = true };
        start.ArgumentList.Add("2026-12-13 " + time + ":00");
        // Finds the program by swapping /tests/bin/ for /src/bin/ in the test's own output folder.
        start.ArgumentList.Add(Path.Combine(AppContext.BaseDirectory.Replace("/tests/bin/", "/src/bin/"), "vclk"));
        using var program = Process.Start(start);
        // Output is read to the end before waiting, so a full pipe cannot stall the child.
        string output = program.StandardOutput.ReadToEnd();
        program.WaitForExit();

        string expected = "";
        // For "9 2m", two lines result, ending 9.wav and 2m.wav.
        foreach (string clip in clips.Split(' '))
            expected += @"play \Program Files\vclk\" + clip + ".wav\n";
        Assert.Equal(expected, output);
        Assert.Equal(0, program.ExitCode);
    }
}
