/*
 * Reads the program and tape files, echoes them, then parses the tape into a Turing and prints the
 * result.
 */
using System;
using System.IO;

namespace MaszynaTuringa
{
    class Program
    {
        static void Main(string[] args)
        {
            string[] program= File.ReadAllLines("program.txt");
            // Trims line breaks, since Turing's tape parser throws on any non-letter.
            string taśma = File.ReadAllText("taśma.txt").TrimEnd('\r', '\n');

            Console.WriteLine("Początkowy stan maszyny: " + taśma);
            Console.WriteLine("Program: ");
            foreach (string line in program)
                Console.WriteLine(line);
            Turing turing = new Turing(taśma, program);
            turing.ConsoleWriteLine();
        }
    }
}
