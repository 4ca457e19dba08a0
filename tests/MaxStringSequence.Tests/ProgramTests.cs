using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PrintsLongestRunThenClosesOnKey()
    {
        // Console.ReadKey() needs a terminal, so the program runs in a pseudo-terminal made by script;
        // TERM=dumb keeps control codes out of what it prints.
        string dll = Path.Combine(AppContext.BaseDirectory, "MaxStringSequence.dll");
        var start = new ProcessStartInfo("script", "-qec \"dotnet " + dll + "\" /dev/null")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true
        };
        start.Environment["TERM"] = "dumb";
        using (Process program = Process.Start(start))
        {
            string line = program.StandardOutput.ReadLine();
            program.StandardInput.Write("x");
            program.StandardInput.Flush();
            program.WaitForExit();

            Assert.Equal("s s s ", line);
            Assert.Equal(0, program.ExitCode);
        }
    }
}
