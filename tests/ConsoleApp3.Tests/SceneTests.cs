/*
 * Runs single game scenes on a fresh Player inside the test process, feeding typed answers and
 * capturing everything written to Console. Play swaps Console's input and output for in-memory
 * readers and writers, then calls one scene method on a new Player. The tests check the captured
 * text. Counting how often a prompt appears shows how many answers were refused before one was
 * accepted.
 */
using System;
using System.IO;
using Xunit;

namespace ConsoleApp3.Tests
{
    /// <summary>
    /// Plays the scenes on a new Player through the process-wide Console, so these run one at a time.
    /// </summary>
    [Collection("Console")]
    public class SceneTests
    {
        /// <summary>
        /// Fails the test when the game asks for more answers than it was given, where Console
        /// would hand back null and some prompts would ask again forever.
        /// </summary>
        class Answers : StringReader
        {
            /// <summary>
            /// The answers are joined with "\n" so that each one comes back as one ReadLine result;
            /// with no answers at all, the first ReadLine already throws.
            /// </summary>
            public Answers(params string[] answers) : base(string.Join("\n", answers)) { }

            public override string ReadLine() =>
                base.ReadLine() ?? throw new InvalidOperationException("The game asked for more answers than the test gave.");
        }

        /// <summary>
        /// Console is left pointing at these in-memory streams after the call, and the next Play
        /// replaces them; the Console collection keeps the tests from overlapping.
        /// </summary>
        static string Play(Action<Player> scene, params string[] answers)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            Console.SetIn(new Answers(answers));
            // Every scene starts from the same player, aged 30 with the Runner build, so only the
            // answers vary between tests.
            scene(new Player("Alex", 30, "Runner"));
            return output.ToString();
        }

        [Theory]
        [InlineData("Runner", 500)]
        [InlineData("Muscle", 400)]
        [InlineData("Hunter", 600)]
        public void EachBuildGivesItsHealth(string build, int health)
        {
            // Only the build string changes here, so the health must come from the build alone.
            Assert.Equal(health, new Player("Alex", 30, build).getPlayerHealth());
        }

        [Fact]
        public void Police_SearchAlone_NoGuns_Evidence_PoliceAgain_Wait()
        {
            // The prompt counts expect "search" to be refused before "2", and "7" and "walk" to be
            // refused before "2"; the last two "1" answers lead through the evidence to the police
            // and the wait.
            var output = Play(player => player.goToPolice(), "search", "2", "7", "walk", "2", "1", "1");

            Assert.Equal(2, StartTests.Count(output, "Press 1 to wait or 2 to search for her alone!"));
            Assert.Contains("You decided to find her alone.", output);
            Assert.Equal(3, StartTests.Count(output, "Press 1 if you want to buy guns or 2 if you do not!"));
            Assert.DoesNotContain("buy some guns..", output);
            Assert.Contains("You decide to call your ex-army, now FBI agent friend, John..", output);
            Assert.Contains("You are going to the police....", output);
            Assert.Contains("Your girlfriend was found dead..", output);
        }

        [Fact]
        public void GunShop_WeaponKept_Evidence_Forest_Breach_ReachesThePhone()
        {
            // The uzzi prompt is expected twice, so one answer before the AK-47 choice is refused;
            // the weapon is still named in the basement line.
            var output = Play(player => player.findHerAlone(), "1", "9", "2", "2", "1", "1");

            Assert.Equal(2, StartTests.Count(output, "Press 1 to buy an uzzi"));
            Assert.Contains("You decided to buy an AK-47...", output);
            Assert.Contains("You decide to go alone..", output);
            Assert.Contains("You breach the door..", output);
            Assert.Contains("You enter the basement with your AK-47", output);
            Assert.Contains("You will pay for what you did in Iran, Alex", output);
            Assert.Contains("SHIT! Start running", output);
            Assert.Contains("What do you say?", output);
        }

        [Fact]
        public void PoliceAgain_Forest_Stealth_ReachesThePhone()
        {
            // Answer "3" takes the quiet entry, which is checked by its own lines rather than the
            // breach ones.
            var output = Play(player => player.goToPoliceAfterFindingEvidence(), "2", "2", "3");

            Assert.Contains("You slowly and quietly open the door..", output);
            Assert.Contains("Hello, Alex", output);
            Assert.Contains("SHIT! Good thing you entered quietly..", output);
            Assert.Contains("Focus, Alex get to the phone, quickly", output);
            Assert.Contains("What do you say?", output);
        }

        [Theory]
        [InlineData("1", "No, you won't Alex", "You got your wife killed")]
        [InlineData("2", "Begging now, Alex?", "You never see your wife again")]
        [InlineData("3", "Now you are talking business, Alex", "You got your wife back")]
        public void Phone_EachReplyPlaysItsEnding(string reply, string brandonsLine, string outcome)
        {
            // A single answer is enough, because the phone prompt is expected exactly once for
            // every reply.
            var output = Play(player => player.goToThePhone(), reply);

            Assert.Equal(1, StartTests.Count(output, "What do you say?"));
            Assert.Contains(brandonsLine, output);
            Assert.Contains(outcome, output);
            // The trailing Environment.NewLine expects "The end!" to be the last line written.
            Assert.EndsWith("The end!" + Environment.NewLine, output);
        }
    }
}
