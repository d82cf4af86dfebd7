/*
 * Runs the console programs through their entry points and compares what they print, line by line,
 * with fixed expected lines. Each run redirects Console output to a buffer and switches to
 * invariant culture, restoring both afterwards. The Turing machine test writes its program and
 * tape files into a fresh temporary folder and makes it the current directory for the run.
 * Separate tests check that the Turing constructor rejects malformed tapes with specific messages.
 */
using System;
using System.Globalization;
using System.IO;
using System.Reflection;
using MaszynaTuringa;
using Xunit;

namespace Testy
{
    /// <summary>
    /// uruchamia programy przez ich Main; zmienia Console i bieżący folder, więc testy w tej klasie nie biegną równocześnie
    /// </summary>
    public class TestyProgramów
    {
        /// <summary>
        /// Loads the assembly by name and invokes its entry point with one empty string array as
        /// the arguments, returning everything it wrote.
        /// </summary>
        private static string uruchom(string zestaw)
        {
            TextWriter poprzednieWyjście = Console.Out;
            CultureInfo poprzedniaKultura = CultureInfo.CurrentCulture;
            StringWriter wyjście = new StringWriter();
            Console.SetOut(wyjście);
            // Invariant culture makes doubles print with a dot, as in "3.141592653589793".
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                Assembly.Load(zestaw).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                // Restoring in finally keeps a throwing Main from leaving Console and culture
                // changed for later tests.
                Console.SetOut(poprzednieWyjście);
                CultureInfo.CurrentCulture = poprzedniaKultura;
            }
            return wyjście.ToString();
        }

        [Fact]
        public void KrotkiWypisujeKrotkiCzęściIRozwiązania()
        {
            string[] oczekiwane =
            {
                "(1, 3.141592653589793, UMK)", "(1, 3.141592653589793, UMK)", "True", "True",
                "1", "3.141592653589793", "UMK",
                "3.141592653589793", "3", "0.14159265358979312",
                "(1, 1)", "(-1, 1)", "True", ""
            };
            // The output ends with a newline, so splitting yields a final empty string, matched by
            // the trailing "".
            Assert.Equal(oczekiwane, uruchom("Krotki").Split(Environment.NewLine));
        }

        [Theory]
        [InlineData("ABaBA")]
        [InlineData("ABaBA\r\n")]
        public void MaszynaTuringaCzytaPlikiIWypisujeStan(string taśma)
        {
            string folder = Directory.CreateTempSubdirectory().FullName;
            string poprzedniFolder = Directory.GetCurrentDirectory();
            File.WriteAllLines(Path.Combine(folder, "program.txt"), new[] { "aA -> bBP", "bB -> aAL" });
            File.WriteAllText(Path.Combine(folder, "taśma.txt"), taśma);
            string wyjście;
            // The program opens its files by relative name, so it must run with the temporary
            // folder as the current directory.
            Directory.SetCurrentDirectory(folder);
            try
            {
                wyjście = uruchom("MieszanyZadanie1");
            }
            finally
            {
                Directory.SetCurrentDirectory(poprzedniFolder);
                // Deletion runs only after the old directory is restored, so the folder is no
                // longer current when it is removed.
                Directory.Delete(folder, true);
            }
            string[] oczekiwane =
            {
                "Początkowy stan maszyny: ABaBA", "Program: ", "aA -> bBP", "bB -> aAL",
                "Stan głowicy: (2, a)", "Taśma: ABBA", "Program: ", "aA -> bBP", "bB -> aAL", ""
            };
            Assert.Equal(oczekiwane, wyjście.Split(Environment.NewLine));
        }
    }

    public class TestyTaśmy
    {
        [Theory]
        [InlineData("ABabA", "Błędny zapis taśmy. Musi być jeden symboli głowicy")]
        [InlineData("ABBA", "Błędny zapis taśmy. Musi być jeden symboli głowicy")]
        [InlineData("ABa1A", "Niedozwolone znaki w opisie taśmy")]
        public void BłędnaTaśmaRzucaWyjątek(string taśma, string komunikat)
        {
            // Assert.Throws passes only for exactly Exception, not a subclass.
            Exception wyjątek = Assert.Throws<Exception>(() => new Turing(taśma, new string[0]));
            Assert.Equal(komunikat, wyjątek.Message);
        }
    }
}
