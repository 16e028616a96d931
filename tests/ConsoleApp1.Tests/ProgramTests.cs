/*
 * Tests the program's demo output and its search and sort helpers. One test runs the built program
 * as a child process and matches its printed lines. The others call the static methods on small
 * arrays and check return values, in-place sorting and range limits.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace ConsoleApp1.Tests
{
    public class ProgramTests
    {
        /// <summary>
        /// Sorted twelve-element array as the demo prints it, with each number followed by a space.
        /// </summary>
        private const string Rendezett = "1 2 3 4 5 6 7 8 9 10 11 12 ";

        [Fact]
        public void DemoPrintsEachResult()
        {
            var inditas = new ProcessStartInfo("dotnet", "ConsoleApp1.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            string kimenet;
            using (var folyamat = Process.Start(inditas))
            {
                // Main ends on Console.ReadKey, which throws on redirected input: only the output is checked.
                folyamat.StandardInput.Close();
                kimenet = folyamat.StandardOutput.ReadToEnd();
                // Standard error is read to the end as well, so the child cannot block on a full
                // pipe before it exits.
                folyamat.StandardError.ReadToEnd();
                folyamat.WaitForExit();
            }
            string[] sorok = kimenet.Split(Environment.NewLine);

            Assert.Equal(new[] { "1", "2", "3", "4", "5", "2", "3", "4", "5", "A verem elemei: ",
                "15", "14", "13", "12", "11", "Pop:", "15" }, sorok[..17]);
            // A headed section is found by its header line, and the expected value is the line
            // right after it.
            Assert.Equal("1, 2, 5, 7, 8, ", sorok[Array.IndexOf(sorok, "Inorder bejárás:") + 1]);
            Assert.Contains("a 4-es elem indexe: 6", sorok);
            Assert.Contains("A tömb buborékrendezve:" + Rendezett, sorok);
            Assert.Equal(Rendezett, sorok[Array.IndexOf(sorok, "Beszuro rendez: ") + 1]);
            Assert.Equal(Rendezett, sorok[Array.IndexOf(sorok, "Gyorsrendezés: ") + 1]);
        }

        [Fact]
        public void BinarisKeresesFindsPresentValueOnly()
        {
            int[] tomb = { 1, 3, 5, 7, 9, 11 };

            // 9 sits at index 4 of the sorted array; 4 falls between 3 and 5, so the search
            // reports -1.
            Assert.Equal(4, Program.BinarisKereses(tomb, 9));
            Assert.Equal(-1, Program.BinarisKereses(tomb, 4));
        }

        [Fact]
        public void BuborekAndBeszuroSortInPlace()
        {
            int[] buborek = { 5, 1, 4, 1, 3 };
            int[] beszuro = { 5, 1, 4, 1, 3 };

            Assert.Same(buborek, Program.Buborekrendezes(buborek));
            Assert.Same(beszuro, Program.BeszuroRendez(beszuro));
            Assert.Equal(new[] { 1, 1, 3, 4, 5 }, buborek);
            Assert.Equal(new[] { 1, 1, 3, 4, 5 }, beszuro);
        }

        [Fact]
        public void GyorsrendezSortsOnlyTheGivenRange()
        {
            int[] egesz = { 4, 2, 6, 2, 1, 5 };
            int[] resz = { 9, 4, 2, 6, 1, 0 };

            Program.Gyorsrendez(egesz, 0, egesz.Length - 1);
            // Only indices 1 to 4 are sorted, so 4, 2, 6, 1 becomes 1, 2, 4, 6 while 9 and 0 at
            // the ends stay put.
            Program.Gyorsrendez(resz, 1, 4);

            Assert.Equal(new[] { 1, 2, 2, 4, 5, 6 }, egesz);
            Assert.Equal(new[] { 9, 1, 2, 4, 6, 0 }, resz);
        }
    }
}
