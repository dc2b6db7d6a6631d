/*
 * Entry point. It asks for a name, an age of at least 24 and a build, then creates the Player and
 * prints its starting health. An opening scene follows, with a gift choice and the girlfriend's
 * name, and both only shape the printed text. It then hands control to the Player's scene chain
 * through the first choice. The whole story runs inside that call, and Main ends once it returns.
 */
using System;
using System.Threading;
namespace ConsoleApp3
{
    class Program
    {
        static void Main(string[] args)
        {
            Thread.Sleep(2300);
            Console.WriteLine("Hello! Welcome to this wonderful adventure \nBut, before we begin, let's set your player up.");
            Thread.Sleep(2300);
            Console.WriteLine("Let me create a player for you.");
            Thread.Sleep(2300);
            Console.WriteLine("What is your name?");
            // The name is kept exactly as typed, with no checks, and the scenes print it back
            // later.
            string playerName = Console.ReadLine();
            int playerAge = 10;
            // The two loops together keep asking until the age is at least 24. The first rejects
            // under 18 and the second rejects 18 to 23. Non-numeric input counts as 0 and is asked
            // again.
            do
            {
                Console.WriteLine("How old are you? - Player's age starts from 24!");
                int.TryParse(Console.ReadLine(), out playerAge);
            }
            while (playerAge < 18);
            while (playerAge < 24)
            {
                Console.WriteLine("How old are you? - Player's age starts from 24!");
                int.TryParse(Console.ReadLine(), out playerAge);
            }

            Console.WriteLine("Press 1 if you're a runner\n 2 if you're a muscular person\n 3 if you are a hunter");
            // A failed parse leaves userinput at 0. That falls to the default branch and ends the
            // program, as any number outside 1 to 3 does.
            int.TryParse(Console.ReadLine(), out int userinput);
            string build = "";

            switch (userinput)
            {
                case 1:
                    build = "Runner";
                 break;
                case 2:
                    build = "Muscle";
                    break;
                case 3:
                    build = "Hunter";
                    break;
                default:
                    Console.WriteLine("Please come back when you really want to play. Bye!");
                    Thread.Sleep(2300);
                    // Environment.Exit stops the process with exit code 1. So the Player below is
                    // only ever created with one of the three builds.
                    Environment.Exit(1);
                    break;
            }
            Player player = new Player(playerName, playerAge, build);
            // Prints the bare starting health: 500 for Runner, 400 for Muscle, 600 for Hunter.
            Console.WriteLine(player.getPlayerHealth());
            Console.WriteLine("You are going home from your job. It's your girlfriend's birthday.");
            Thread.Sleep(2300);
            Console.WriteLine("She turns 27. You have been together for the past 4 years.");
            Thread.Sleep(2300);
            Console.WriteLine("On your way home, you're looking at the gift you got her.");
            Thread.Sleep(500);

            Console.WriteLine("You bought her: ");
            Thread.Sleep(2300);
            Console.WriteLine("1: Engagement ring\n 2.Flowers\n 3. Flowers and a teddy bear");
            Thread.Sleep(2300);
            // Set to true once a valid gift is picked. It only ends the loop, and
            // the gift choice is not stored.
            bool giftChosen = false;
            do
            {
                switch (int.TryParse(Console.ReadLine(), out int gift) ? gift : 0)
                {
                    case 1:
                        Console.WriteLine("It was time. After 4 years of being together, today is the moment to ask her to marry you!");
                        Thread.Sleep(2300);
                        giftChosen = true;
                        break;
                    case 2:
                        Console.WriteLine("You were too busy with work so you got her some flowers. Roses, her favourites.");
                        Thread.Sleep(2300);
                        giftChosen = true;
                        break;
                    case 3:
                        Console.WriteLine("Almost nothing says I LOVE YOU better than a giant teddy bear and some flowers.");
                        Thread.Sleep(2300);
                        giftChosen = true;
                        break;
                    default:
                        Console.WriteLine("Try again");
                        Thread.Sleep(2300);
                        break;
                }
            }
            while (!giftChosen);
            Console.WriteLine("You slowly open the door.");
            Thread.Sleep(2300);
            Console.WriteLine("You have a shock! The living room is absolutely destroyed!");
            Thread.Sleep(2300);
            Console.WriteLine("You start screaming for your girlfriend");
            Console.WriteLine("What is your girlfriend's name?");
            // Used only in the shout below; it is not passed to the Player.
            String girlfriendName = Console.ReadLine();
            Thread.Sleep(2300);
            Console.BackgroundColor = ConsoleColor.Black;
            Console.ForegroundColor = ConsoleColor.Red;
            Console.WriteLine($"{girlfriendName}, WHERE ARE YOU?");
            Thread.Sleep(2300);
            Thread.Sleep(2300);
            // Reset comes before Clear so the cleared screen uses the default colors instead of
            // the red text color set above.
            Console.ResetColor();

            Console.Clear();
            Thread.Sleep(2300);
            Console.WriteLine("You can't find her. Scared, you have 2 choices:");
            Thread.Sleep(2300);

            bool optionSelected = false;

            do
            {
                Console.WriteLine("Press 1 if you want to find her alone or 2 if you want to go to the police");
                // A failed parse gives 0. Only 1 or 2 leave the loop, and each does so only after
                // the whole story has returned.
                int.TryParse(Console.ReadLine(), out int answer);

                if (answer == 1)
                {
                    // The solo path's scenes run inside this call, and the police path's scenes
                    // run inside the call below.
                    player.findHerAlone();
                    optionSelected = true;
                }
                else if (answer == 2)
                {
                    player.goToPolice();
                    optionSelected = true;
                }
            } while (!optionSelected);
        }
    }
}
