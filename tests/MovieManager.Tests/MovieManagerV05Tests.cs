/*
 * Tests the MovieManagerV05 console program in two ways: as a separate process, and by calling
 * InsertCodeHere.MyCode directly. Titles keeps only the text after "Titel: " on each output line,
 * so both tests compare just the printed film titles.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;

using MovieManagerV05;
using Xunit;

namespace MovieManager.Tests
{
    /// <summary>
    /// コンソール プログラム MovieManagerV05 のテスト
    /// </summary>
    public class MovieManagerV05Tests
    {
        [Fact]
        public void Run_PrintsTerminator2Then3Then2AndWaitsForKey()
        {
            // Runs the executable under mono from the folder that holds the test assembly. The
            // line written to standard input answers the final key prompt, so ReadToEnd can
            // return.
            var info = new ProcessStartInfo("mono", "MovieManagerV05.exe")
            {
                WorkingDirectory = Path.GetDirectoryName(typeof(InsertCodeHere).Assembly.Location),
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (Process process = Process.Start(info))
            {
                process.StandardInput.WriteLine("x");
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal(new[] { "Terminator 2", "Terminator 3", "Terminator 2" }, Titles(output));
                Assert.EndsWith("Press any key to close the program...", output.TrimEnd());
            }
        }

        [Fact]
        public void MyCode_PrintsThreeTerminatorFilms()
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            // Console output goes to a StringWriter and is restored in finally, so a throwing call
            // cannot leave later tests writing into it.
            Console.SetOut(output);
            try
            {
                new InsertCodeHere().MyCode();
            }
            finally
            {
                Console.SetOut(console);
            }

            Assert.Equal(new[] { "Terminator 2", "Terminator 3, Raise of the Machines", "Terminator Salvation" }, Titles(output.ToString()));
        }

        /// <summary>
        /// 出力からタイトル行を取り出す
        /// </summary>
        private static string[] Titles(string output)
        {
            // Multiline makes ^ and $ match at each line. The optional \r keeps a Windows line
            // ending out of the captured title.
            MatchCollection matches = Regex.Matches(output, "^Titel: (.*?)\r?$", RegexOptions.Multiline);
            string[] titles = new string[matches.Count];
            for (int i = 0; i < matches.Count; i++)
            {
                titles[i] = matches[i].Groups[1].Value;
            }
            return titles;
        }
    }
}
