/*
 * Extension method that prints a Turing's head position and symbol, its tape with the head letter
 * removed, and each program line to the console.
 */
using System;
namespace MaszynaTuringa
{
    public static class TuringHelper
    {
        /// <summary>
        /// wypisuje aktualny stan
        /// </summary>
        public static void ConsoleWriteLine(this Turing turing)
        {
            Console.WriteLine("Stan głowicy: " + turing.StanGłowicy);
            Console.WriteLine("Taśma: " + turing.Taśma);
            Console.WriteLine("Program: ");
            foreach (string line in turing.Program)
                Console.WriteLine(line);
        }
    }
}
