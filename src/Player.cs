/*
 * Holds one player's name, age, build, health and weapon, and runs a text story as a chain of
 * scene methods. Each scene prints narration with fixed 2.3 second pauses. It then either calls
 * the next scene directly or reads a numbered choice from the console and calls the scene for that
 * choice. No scene returns to its caller until an ending has printed, so a whole playthrough runs
 * as one nested call stack that unwinds at the end. The name from the constructor and the weapon
 * chosen in the shop are read back when later scenes print them.
 */
using System;
using System.Threading;
namespace ConsoleApp3
{
    public class Player
    {
        private string playerName;
        private int playerAge;
        private string playerBuild;
        /// <summary>
        /// Only the constructor assigns this, from the build, so getPlayerHealth always returns the
        /// starting value.
        /// </summary>
        private int playerHealth;
        /// <summary>
        /// Stays null until getGuns assigns it. On the route that declines the shop it is never
        /// set. The basement scenes then concatenate null, which C# treats as an empty string, so
        /// their first sentence ends after "your".
        /// </summary>
        private string playerGun;

        /// <summary>
        /// Nothing sets or reads this flag, so it stays false for the whole run.
        /// </summary>
        public bool didEnterStealth = false;

        /// <summary>
        /// Stores the three values as given, with no checks. Main only passes the builds Runner,
        /// Muscle or Hunter and ages of 24 or more.
        /// </summary>
        public Player(string playerName, int playerAge, string playerBuild)
        {
            this.playerName = playerName;
            this.playerAge = playerAge;
            this.playerBuild = playerBuild;
            // The build must be assigned before this call because setPlayerHealth reads
            // playerBuild. In the other order it would see null and give the 400 default.
            playerHealth = setPlayerHealth();
        }
        /// <summary>
        /// Maps the build to starting health by exact, case-sensitive comparison. Runner gives 500
        /// and Hunter gives 600. Any other value, including Muscle, an empty string or null, gives
        /// 400. It assigns nothing itself; the constructor stores the returned value.
        /// </summary>
        public int setPlayerHealth()
        {
            if (playerBuild == "Runner")
                return 500;
            else
            {
                if (playerBuild == "Hunter")
                    return 600;
                else
                    return 400;
            }
        }
        /// <summary>
        /// Only getGuns calls this, always with one of its five fixed names. A second call would
        /// replace the first gun.
        /// </summary>
        public void setPlayerGun(string gun)
        {
            playerGun = gun;
        }
        public string getPlayerGun()
        {
            return playerGun;
        }
        public string getPlayerBuild()
        {
            return playerBuild;
        }
        public int getPlayerHealth()
        {
            return playerHealth;
        }
        public string getPlayerName()
        {
            return playerName;
        }
        /// <summary>
        /// First scene of the solo path. Choice 1 goes to the gun shop, which itself continues to
        /// findEvidence. Choice 2 goes straight to findEvidence with no gun set. Both routes
        /// therefore meet in the same scene.
        /// </summary>
        public void findHerAlone()
        {
            Console.WriteLine("You decided to find her alone.");
            Thread.Sleep(2300);
            Console.WriteLine("Do you want to get some guns? It might prove useful");
            Thread.Sleep(2300);
            // The prompt is printed once before the loop, and after that only by the default
            // branch, so each rejected entry gets exactly one reminder.
            Console.WriteLine("Press 1 if you want to buy guns or 2 if you do not!");
            bool choiceMade = false;
            do
            {
                // Text that is not a number, a value outside the int range and a null line from a
                // closed input all count as 0 here and in every other prompt, so they only re-prompt.
                switch (int.TryParse(Console.ReadLine(), out int choice) ? choice : 0)
                {
                    case 1:
                        getGuns();
                        // choiceMade turns true only after the called scene returns, which happens
                        // once the story has reached an ending. The loop then exits and this
                        // method returns at once. The same pattern holds in every choice loop in
                        // the class.
                        choiceMade = true;
                        break;
                    case 2:
                        findEvidence();
                        choiceMade = true;
                        break;
                    default:
                        Console.WriteLine("Press 1 if you want to buy guns or 2 if you do not!");
                        break;
                }
            } while (!choiceMade);
        }

        /// <summary>
        /// Police path from the opening choice. Waiting leads to the losing ending in decideToWait.
        /// Searching alone joins the solo path through findHerAlone, so the gun shop is still
        /// reachable from here.
        /// </summary>
        public void goToPolice()
        {
            Console.WriteLine("You decide to go to the police.");
            Thread.Sleep(2300);
            Console.WriteLine("You explain the situation as best as possible. After analyzing the photos you took from your living room..");
            Thread.Sleep(2300);
            Console.WriteLine("They tell you to come back in 3 days if the situation hasn't changed\nBecause they don't have enough evidence of a kidnapping at the moment");
            Thread.Sleep(2300);
            Console.WriteLine("What do you do?");
            Thread.Sleep(2300);
            bool choiceMade = false;
            do
            {
                Console.WriteLine("Press 1 to wait or 2 to search for her alone!");
                // The parse result is not tested, but a failed parse still sets userinput to 0.
                // That matches no case, so the loop prints the menu again, just as the default
                // branches do elsewhere.
                int.TryParse(Console.ReadLine(), out int userinput);
                switch (userinput)
                {
                    case 1:
                        decideToWait();
                        choiceMade = true;
                        break;
                    case 2:
                        findHerAlone();
                        choiceMade = true;
                        break;
                }
            } while (!choiceMade);
        }

        /// <summary>
        /// One of the endings, reached from both police scenes. It calls no further scene, so its
        /// return unwinds every scene above it back to Main.
        /// </summary>
        public void decideToWait()
        {
            Console.WriteLine("You decide to wait as police requested");
            Thread.Sleep(2300);
            Console.WriteLine("After 2 days, you receive a phone call..");
            Thread.Sleep(2300);
            Console.WriteLine("Your girlfriend was found dead..");
            Thread.Sleep(2300);
            Console.WriteLine("I am sorry, but you chose the wrong choices... ");
            Thread.Sleep(2300);
        }

        /// <summary>
        /// Shop scene. The loop accepts only 1 to 5 and stores the matching gun name through
        /// setPlayerGun. Only after that does it narrate and continue to findEvidence.
        /// </summary>
        public void getGuns()
        {
            Console.WriteLine("You think it is a good idea to buy some guns..");
            Thread.Sleep(2300);
            Console.WriteLine("Given the fact that you were in the army for 3 years is going to prove useful...");
            Thread.Sleep(2300);
            Console.WriteLine("You arrive at your friend's shop. You look at the guns that are available and you decide to buy: ");
            Thread.Sleep(2300);
            bool choiceMade = false;
            do
            {
                Console.WriteLine("Press 1 to buy an uzzi, 2 to buy an ak 47, 3 to buy a m4a1, 4 to buy a Desert Eagle, 5 to buy some grenades..");
                // The pause falls between the menu and the read, so every re-prompt after an
                // invalid entry also waits 2.3 seconds.
                Thread.Sleep(2300);
                switch (int.TryParse(Console.ReadLine(), out int choice) ? choice : 0)
                {
                    case 1:
                        Console.WriteLine("You decided to buy an uzzi...");
                        Thread.Sleep(2300);
                        setPlayerGun("Uzzi");
                        choiceMade = true;
                        break;
                    case 2:
                        Console.WriteLine("You decided to buy an AK-47...");
                        Thread.Sleep(2300);
                        setPlayerGun("AK-47");
                        choiceMade = true;
                        break;
                    case 3:
                        Console.WriteLine("You decided to buy an M4A1...");
                        Thread.Sleep(2300);
                        setPlayerGun("M4A1");
                        choiceMade = true;
                        break;
                    case 4:
                        Console.WriteLine("You decided to buy an Desert Eagle...");
                        Thread.Sleep(2300);
                        setPlayerGun("Desert Eagle");
                        choiceMade = true;
                        break;
                    case 5:
                        Console.WriteLine("You decided to buy some grenades...");
                        Thread.Sleep(2300);
                        setPlayerGun("Grenades");
                        choiceMade = true;
                        break;
                }
            } while (!choiceMade);

            // This runs only once a gun has been stored, because the loop above cannot end any
            // other way.
            Console.WriteLine("Now that you have a weapon to protect yourself..");
            Thread.Sleep(2300);
            Console.WriteLine("Let's find some evidence");
            Thread.Sleep(2300);
            findEvidence();

        }

        /// <summary>
        /// Shared by both solo routes, with or without a gun. Choice 1 leads to a second police
        /// visit, which can still end in waiting. Choice 2 goes straight to the forest.
        /// </summary>
        public void findEvidence()
        {
            Console.WriteLine("You decide to call your ex-army, now FBI agent friend, John..");
            Thread.Sleep(2300);
            Console.WriteLine("After explaining the situation, John tells you that he will call you in 12 hours..");
            Thread.Sleep(2300);
            Console.WriteLine("After 12 hours and 5 minutes....");
            Thread.Sleep(2300);
            Console.WriteLine("John calls back and tells you that after talking to some informants..");
            Thread.Sleep(2300);
            Console.WriteLine("He found that there was a guy trying to buy a car\n with a sleeping woman in the back which matches your wife's description.. ");
            Thread.Sleep(2300);
            Console.WriteLine("John tells you that he found the car based on the gps parked in the forrest..");
            Thread.Sleep(2300);
            Console.WriteLine("He also tells you to call the police and let them do the work");
            Thread.Sleep(2300);
            bool choiceMade = false;
            do
            {
                Console.WriteLine("What do you do? 1 - Go to the police : 2 - Go alone");

                // Input that does not parse counts as 0 and, like any number other than 1 or 2,
                // only brings the menu back.
                switch (int.TryParse(Console.ReadLine(), out int choice) ? choice : 0)
                {
                    case 1:
                        Console.WriteLine("You think it's best to let the police help you.");
                        goToPoliceAfterFindingEvidence();
                        choiceMade = true;
                        break;
                    case 2:
                        Console.WriteLine("You decide to go alone..");
                        goInTheForest();
                        choiceMade = true;
                        break;

                }
            } while (!choiceMade);

        }
        /// <summary>
        /// Second police visit. Option 1 reaches the same waiting ending as goToPolice. Option 2
        /// joins goInTheForest, so the forest has two ways in.
        /// </summary>
        public void goToPoliceAfterFindingEvidence()
        {
            Console.WriteLine("You are going to the police....");
            Thread.Sleep(2300);
            Console.WriteLine("Even though you explain the situation, they still tell you to wait.. ");
            Thread.Sleep(2300);
            Console.WriteLine("Because they don't have enough evidence to pursue at the moment");
            Thread.Sleep(2300);
            bool choiceMade = false;
            do
            {
                Console.WriteLine("What do you do? 1 - Wait : 2 - Go alone");
                // The sleep follows the menu here too, so a wrong entry costs another 2.3 seconds
                // before the next read.
                Thread.Sleep(2300);

                switch (int.TryParse(Console.ReadLine(), out int choice) ? choice : 0)
                {
                    case 1:
                        decideToWait();
                        choiceMade = true;
                        break;
                    case 2:
                        goInTheForest();
                        choiceMade = true;
                        break;
                }
            } while (!choiceMade);
        }
        /// <summary>
        /// Splits into breach or stealthEntry. Both lead to basement scenes that show the same
        /// letter and then call goToThePhone, so this choice changes only some narration lines, not
        /// the outcome.
        /// </summary>
        public void goInTheForest()
        {
            Console.WriteLine("You reach the forest..");
            Thread.Sleep(2300);
            Console.WriteLine("After following the GPS coordinates, you finally find the car..");
            Thread.Sleep(2300);
            Console.WriteLine("It is situated near a wooden cabin..");
            Thread.Sleep(2300);
            // Two sleeps in a row give a 4.6 second pause before the menu.
            Thread.Sleep(2300);
            bool choiceMade = false;
            do
            {
                Console.WriteLine("What do you do? 1 - Breach the door and go in : 2 - Try to enter stealthy");

                // Only 1 or 2 leave the loop. Anything else, including text, repeats the question.
                switch (int.TryParse(Console.ReadLine(), out int choice) ? choice : 0)
                {
                    case 1:
                        breach();
                        choiceMade = true;
                        break;
                    case 2:
                        stealthEntry();
                        choiceMade = true;
                        break;
                }
            } while (!choiceMade);
        }

        /// <summary>
        /// Linear scene with no input. It always continues to goToBasementBreach.
        /// </summary>
        public void breach()
        {
            Console.WriteLine("You breach the door..");
            Thread.Sleep(2300);
            Console.WriteLine("You enter the house shouting for everyone there to get on the ground..");
            Thread.Sleep(2300);
            Console.WriteLine("After inspecting every room, you don't find anyone or anything..");
            Thread.Sleep(2300);
            Console.WriteLine("After looking some more, you find the door to the basement..");
            Thread.Sleep(2300);
            goToBasementBreach();
        }
        /// <summary>
        /// Linear scene with no input. It always continues to goToBasementStealth. No flag records
        /// that this route was taken.
        /// </summary>
        public void stealthEntry()
        {

            Console.WriteLine("You slowly and quietly open the door..");
            Thread.Sleep(2300);
            Console.WriteLine("After slowly inspecting every room, you don't find anyone or anything..");
            Thread.Sleep(2300);
            Console.WriteLine("After looking some more, you find the door to the basement..");
            Thread.Sleep(2300);
            goToBasementStealth();
        }
        /// <summary>
        /// Shows the letter in dark yellow on black, clears the screen, then prints the escape and
        /// the flashback. It matches goToBasementStealth except for the first line after the clear
        /// and the extra shockwave line. A text change to the shared parts has to be made in both
        /// methods.
        /// </summary>
        public void goToBasementBreach()
        {
            Console.WriteLine("You enter the basement with your " + getPlayerGun());
            Thread.Sleep(2300);

            Console.WriteLine("It's dark..");
            Thread.Sleep(2300);
            Console.WriteLine("You open the flashlight on your phone and procede to search the basement..");
            Thread.Sleep(2300);
            Console.WriteLine("Nothing...");
            Thread.Sleep(2300);
            Console.WriteLine("Wait.. what's that?");
            Thread.Sleep(2300);
            Console.WriteLine("You find a letter.. ");
            Thread.Sleep(2300);
            // The colors set here stay in effect for every line until the ResetColor below, so the
            // whole letter shares one style.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("Hello, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);
            Console.WriteLine("I know you are very curious to find where your wife is..");
            Thread.Sleep(2300);
            Console.WriteLine("She is alive, for now..");
            Thread.Sleep(2300);
            Console.WriteLine("You will pay for what you did in Iran, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("There is a phone on Rodeo Drive 32. Go there and wait for my call. I see everything..");
            Thread.Sleep(2300);
            Console.WriteLine("If I see anyone except you, your wife is dead");
            Thread.Sleep(2300);
            Console.WriteLine("Oh, and I hope you did not make a lot of noise when you came in");
            Thread.Sleep(2300);
            Console.WriteLine("I prepared a gift, just for you " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("I believe you have about 30 seconds to run");
            Thread.Sleep(2300);
            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);
            // Colors are reset before Console.Clear because Clear fills the screen with the
            // current background color. Reset first, the cleared screen takes the default colors.
            // The clear also removes the letter from view.
            Console.ResetColor();
            Console.Clear();


            Console.WriteLine("SHIT! Start running");
            Thread.Sleep(2300);
            Console.WriteLine("You exit the house and run as fast as possible..");
            Thread.Sleep(2300);
            Console.WriteLine("The house blows away, you are thrown on the ground by the shockwave");
            Thread.Sleep(2300);
            Console.WriteLine("Then.. you remember");
            Thread.Sleep(2300);
            Console.WriteLine("IT'S BRANDON.. ");
            Thread.Sleep(2300);
            Console.WriteLine("5 months before coming home from the army, you found that your brother-in-arms, Brandon, is doing arms trafficking");
            Thread.Sleep(2300);
            Console.WriteLine("He asks you not to tell everyone and you can get a lot of money");
            Thread.Sleep(2300);
            Console.WriteLine("You decide to tell your commander and Brandon is arrested..");
            Thread.Sleep(2300);
            // The second colored passage follows the same set, print, reset, clear order as the
            // letter above.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("FUCK! FUCK! FUCK! FUCK!");
            Thread.Sleep(2300);
            Console.WriteLine("Focus, " + getPlayerName() + " get to the phone, quickly");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            // Both basement scenes hand over to the same phone scene, where the endings branch.
            goToThePhone();
        }
        /// <summary>
        /// Same letter and flashback as goToBasementBreach, minus the explosion line. The two
        /// copies are kept in step by hand.
        /// </summary>
        public void goToBasementStealth()
        {
            Console.WriteLine("You enter the basement with your " + getPlayerGun());
            Thread.Sleep(2300);

            Console.WriteLine("It's dark..");
            Thread.Sleep(2300);
            Console.WriteLine("You open the flashlight on your phone and procede to search the basement..");
            Thread.Sleep(2300);
            Console.WriteLine("Nothing...");
            Thread.Sleep(2300);
            Console.WriteLine("Wait.. what's that?");
            Thread.Sleep(2300);
            Console.WriteLine("You find a letter.. ");
            Thread.Sleep(2300);
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("Hello, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);
            Console.WriteLine("I know you are very curious to find where your wife is..");
            Thread.Sleep(2300);
            Console.WriteLine("She is alive, for now..");
            Thread.Sleep(2300);
            Console.WriteLine("You will pay for what you did in Iran, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("There is a phone on Rodeo Drive 32. Go there and wait for my call. I see everything..");
            Thread.Sleep(2300);
            Console.WriteLine("If I see anyone except you, your wife is dead");
            Thread.Sleep(2300);
            Console.WriteLine("Oh, and I hope you did not make a lot of noise when you came in");
            Thread.Sleep(2300);
            Console.WriteLine("I prepared a gift, just for you " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("I believe you have about 30 seconds to run");
            Thread.Sleep(2300);
            Console.WriteLine("If you are reading this, that means that you managed somehow to find my location..");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();


            // This line is the only visible effect of entering quietly. Nothing stores the choice,
            // so later scenes do not depend on it.
            Console.WriteLine("SHIT! Good thing you entered quietly..");
            Thread.Sleep(2300);
            Console.WriteLine("You exit the house and run as fast as possible..");
            Thread.Sleep(2300);
            Console.WriteLine("Then.. you remember");
            Thread.Sleep(2300);
            Console.WriteLine("IT'S BRANDON.. ");
            Thread.Sleep(2300);
            Console.WriteLine("5 months before coming home from the army, you found that your brother-in-arms, Brandon, is doing arms trafficking");
            Thread.Sleep(2300);
            Console.WriteLine("He asks you not to tell everyone and you can get a lot of money");
            Thread.Sleep(2300);
            Console.WriteLine("You decide to tell your commander and Brandon is arrested..");
            Thread.Sleep(2300);
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("FUCK! FUCK! FUCK! FUCK!");
            Thread.Sleep(2300);
            Console.WriteLine("Focus, " + getPlayerName() + " get to the phone, quickly");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            goToThePhone();
        }
        /// <summary>
        /// Final choice point. Each of its three options calls an ending that prints and returns.
        /// This loop then exits and the stack unwinds to Main.
        /// </summary>
        public void goToThePhone()
        {
            Console.WriteLine("You get in the car and speed to the phone..");
            Thread.Sleep(2300);
            Console.WriteLine("You manage to find the street and find the phone booth..");
            Thread.Sleep(2300);
            Console.WriteLine("Suddenly, the phone rings..");
            Thread.Sleep(2300);

            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("Hello, " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("I am glad you did not die.. now we can talk business");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            bool choiceMade = false;
            do
            {
                Console.WriteLine("What do you say? 1 - Threaten him : 2 - Beg him to let your wife go : 3 - Tell him how can you free your wife");
                // As in the other prompts, text or out-of-range numbers count as 0 and repeat the
                // menu.
                switch (int.TryParse(Console.ReadLine(), out int choice) ? choice : 0)
                {
                    case 1:
                        threat();
                        choiceMade = true;
                        break;
                    case 2:
                        beg();
                        choiceMade = true;
                        break;
                    case 3:
                        tell();
                        choiceMade = true;
                        break;
                }
            }
            while (!choiceMade);
        }
        /// <summary>
        /// Ending for begging: Brandon will not listen, and the wife is lost.
        /// </summary>
        public void beg()
        {
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Brandon, please, I am begging you, let my wife go.. She has nothing to do with this");
            Thread.Sleep(2300);
            // Each speaker's line gets its own color and is followed by a reset and a clear, so
            // only one speaker's text is on screen at a time.
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("Begging now, " + getPlayerName() + "? I begged you too, back then..");
            Thread.Sleep(2300);
            Console.WriteLine("You did not listen. Neither will I");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            // The closing narration prints after the reset, in the console's default colors.
            Console.WriteLine("The line goes dead. You never hear from Brandon again..");
            Thread.Sleep(2300);
            Console.WriteLine("You never see your wife again");
            Thread.Sleep(2300);
            Console.WriteLine("The end!");
            Thread.Sleep(2300);
        }
        /// <summary>
        /// Ending for asking Brandon's price: he is paid, and the wife comes home.
        /// </summary>
        public void tell()
        {
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Brandon, tell me what it takes to free her. I will do anything");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("Now you are talking business, " + getPlayerName());
            Thread.Sleep(2300);
            // Printed in the same dark yellow as the letter and the phone call, which marks the
            // caller's speech throughout.
            Console.WriteLine("The money you made me lose: 2 million, at the old docks, at midnight. Come alone");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            // No choice is read in this ending; it always ends with the wife returned.
            Console.WriteLine("At midnight you leave the bag on the docks and step back..");
            Thread.Sleep(2300);
            Console.WriteLine("Brandon takes the money and drives away. Your wife is left on the pier, alive");
            Thread.Sleep(2300);
            Console.WriteLine("You got your wife back");
            Thread.Sleep(2300);
            Console.WriteLine("The end!");
            Thread.Sleep(2300);
        }
        /// <summary>
        /// Ending for threatening: Brandon kills the wife.
        /// </summary>
        public void threat()
        {
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("Brandon, I swear to god I will kill you, you mother..");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            Console.WriteLine("No, you won't " + getPlayerName());
            Thread.Sleep(2300);
            Console.WriteLine("You just killed your wife");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            // The shot is shown alone in blue, between two cleared screens.
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Blue;
            Console.WriteLine("BANG!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine("NOOOOOOOOO! WHAT..DID..YOU..DO!!");
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.DarkYellow;
            // Same reset-then-clear order as every colored passage, so the final lines print in
            // default colors.
            Console.WriteLine("Bye, " + getPlayerName());
            Thread.Sleep(2300);
            Console.ResetColor();
            Console.Clear();
            Console.WriteLine("You got your wife killed");
            Thread.Sleep(2300);
            // Last line of the story on this path. When it returns, each scene loop above finds
            // its flag set and returns in turn.
            Console.WriteLine("The end!");
            Thread.Sleep(2300);
        }

    }
}
