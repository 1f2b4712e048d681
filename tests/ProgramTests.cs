/*
 * Drives the built console program through a pseudo-terminal with typed input, then checks its
 * printed result for addition, subtraction and menu choices other than 1 or 2.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        // Runs the built program in a terminal made by script, types the lines and returns what it printed.
        static string Run(string typed)
        {
            string program = Path.Combine(AppContext.BaseDirectory, "ConsoleApp1.dll");
            // With -e, script hands back the program's exit code, which the assert checks. The
            // session log goes to /dev/null, so only terminal output comes through standard
            // output.
            ProcessStartInfo info = new ProcessStartInfo("script", new[] { "-qec", "dotnet \"" + program + "\"", "/dev/null" });
            info.RedirectStandardInput = true;
            info.RedirectStandardOutput = true;
            Process process = Process.Start(info);
            process.StandardInput.Write(typed);
            // Closing input sends end of file once the typed lines run out.
            process.StandardInput.Close();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            Assert.Equal(0, process.ExitCode);
            return output;
        }

        [Fact]
        public void AddWidensToInt()
        {
            // 32767 + 32767 = 65534 lies past the short range, so the sum must be an int. The
            // terminal turns each newline into \r\n.
            Assert.Contains("result = 65534\r\n", Run("1\n32767\n32767\n\n"));
            // The result 12 = 5 + 7 shows that x and 40000 are skipped and asked for again.
            Assert.Contains("result = 12\r\n", Run("1\nx\n5\n40000\n7\n\n"));
        }

        [Fact]
        public void Subtract()
        {
            Assert.Contains("result = -15\r\n", Run("2\n30\n45\n\n"));
            // 30 − 45 = −15, so 40000 and x are skipped here as well.
            Assert.Contains("result = -15\r\n", Run("2\n40000\n30\nx\n45\n\n"));
        }

        [Fact]
        public void OtherChoiceIsError()
        {
            Assert.Contains("error 10 no 1 or 2...", Run("3\n\n"));
            // A non-numeric choice gives the same error as an out-of-range number.
            Assert.Contains("error 10 no 1 or 2...", Run("a\n\n"));
        }
    }
}
