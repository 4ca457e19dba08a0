using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void PrintsLongestRunThenClosesOnKey()
    {
        AssertPrintsThenClosesOnKey(Path.Combine(AppContext.BaseDirectory, "MaxStringSequence.dll"), "s s s ");
    }

    [Fact]
    public void PrintsLongestRunOfOtherMatrix()
    {
        // Users try other data by changing the matrix in the source, so this builds a copy with another one.
        // Each search must start at its own cell and keep the longest run's string: the column of "a" comes
        // after runs of "b" along a column, a row and a diagonal, and before a shorter column of "b".
        string src = Path.Combine(AppContext.BaseDirectory, "../../../../../src/");
        string dir = Directory.CreateTempSubdirectory().FullName;
        string source = File.ReadAllText(src + "MaxStringSequence.cs");
        int start = source.IndexOf("{", source.IndexOf("string[,] str"));
        int end = source.IndexOf("};", start);
        string matrix = """{ { "b", "c", "a", "a" }, { "b", "b", "a", "b" }, { "a", "b", "a", "b" } }""";
        File.WriteAllText(Path.Combine(dir, "MaxStringSequence.cs"), source.Substring(0, start) + matrix + source.Substring(end + 1));
        File.Copy(src + "MaxStringSequence.csproj", Path.Combine(dir, "MaxStringSequence.csproj"));
        Process.Start("dotnet", "build " + dir + " -o " + dir + "/out").WaitForExit();

        AssertPrintsThenClosesOnKey(Path.Combine(dir, "out", "MaxStringSequence.dll"), "a a a ");
    }

    static void AssertPrintsThenClosesOnKey(string dll, string expected)
    {
        // Console.ReadKey() needs a terminal, so the program runs in a pseudo-terminal made by script;
        // TERM=dumb keeps control codes out of what it prints.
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

            Assert.Equal(expected, line);
            Assert.Equal(0, program.ExitCode);
        }
    }
}
