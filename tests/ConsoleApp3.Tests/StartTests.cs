/*
 * Starts the compiled game as a separate dotnet process and feeds a whole play-through on its
 * standard input. It then checks the output and the exit code. Start sends every answer at once
 * and waits for the process to end within a time limit. Count lets the tests check how often a
 * prompt was repeated.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace ConsoleApp3.Tests
{
    /// <summary>
    /// Runs the built game as its own process, every answer fed on its standard input.
    /// </summary>
    public class StartTests
    {
        static (string output, int exitCode) Start(params string[] answers)
        {
            // The game's dll is expected in the same directory as the test assembly.
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "ConsoleApp3.dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using var game = Process.Start(start);
            // Reading starts before any input is written, so a full output pipe cannot stall the
            // game while the test is still writing.
            var output = game.StandardOutput.ReadToEndAsync();
            // Input stays open: a prompt the test did not answer waits, and the time limit ends it.
            game.StandardInput.WriteLine(string.Join("\n", answers));
            game.StandardInput.Flush();
            // The 150-second limit applies to the whole run; on timeout the process tree is killed
            // and the test fails with the output gathered so far.
            if (!game.WaitForExit(150_000))
            {
                game.Kill(true);
                Assert.Fail("The game did not end on the answers given:\n" + output.Result);
            }
            return (output.Result, game.ExitCode);
        }

        /// <summary>
        /// Splitting on the part gives one piece more than its non-overlapping occurrences, e.g.
        /// "aXbXc" split on "X" gives 3 pieces, so the count is 2; text without the part counts 0.
        /// </summary>
        internal static int Count(string text, string part) => text.Split(part).Length - 1;

        [Fact]
        public void SetsUpThePlayer_PlaysTheOpening_ToThePoliceWaitEnding()
        {
            // Four age prompts mean "old", "17" and "20" are refused before "30". The printed 600
            // matches Hunter's health, and two "Try again" lines come before "1" is accepted.
            // "police" and "3" are refused before "2".
            var (output, exitCode) = Start("Alex", "old", "17", "20", "30", "3", "ring", "9", "1", "Mia", "police", "3", "2", "1");

            Assert.Contains("What is your name?", output);
            Assert.Equal(4, Count(output, "How old are you?"));
            Assert.Contains("\n600\n", output);
            Assert.Equal(2, Count(output, "Try again"));
            Assert.Contains("today is the moment to ask her to marry you!", output);
            Assert.Contains("Mia, WHERE ARE YOU?", output);
            Assert.Equal(3, Count(output, "Press 1 if you want to find her alone or 2 if you want to go to the police"));
            Assert.Contains("You decide to go to the police.", output);
            Assert.Contains("Your girlfriend was found dead..", output);
            Assert.Equal(0, exitCode);
        }

        [Theory]
        [InlineData("4")]
        [InlineData("hunter")]
        public void UnknownBuild_SaysGoodbye_AndExitsWithCode1(string build)
        {
            // With an unknown build the game is expected to stop with exit code 1 before the home
            // scene starts.
            var (output, exitCode) = Start("Alex", "30", build);

            Assert.Contains("Please come back when you really want to play. Bye!", output);
            Assert.DoesNotContain("You are going home", output);
            Assert.Equal(1, exitCode);
        }
    }
}
