using System;
using System.Collections.Generic;

namespace MaszynaTuringa
{
    public class Turing
    {
        /// <summary>
        /// Tępa taśma
        /// </summary>
        public string Taśma { get; private set; }
        /// <summary>
        /// miejsce w string gdzie znajduje się głowica i symbol przy niej
        /// </summary>
        public (int miejsce, char symbol) StanGłowicy { get; private set; }
        public string[] Program { get; private set; }
        /// <summary>
        /// przetwarza taśmę ze zznakiem głowicy wypisanym jako mała litera.
        /// 
        /// </summary>
        /// <exception cref="Exception"></exception>
        /// <returns>pozycję stanu głowicy i oczyszczoną taśmę</returns>
        private static ((int miejsce, char symbol), string taśma) analizujTaśmęZeStanemGłowicy(string s)
        {
            // Stays -1 when no head is found; the count check throws before this index is used.
            int miejsceGłowicy = -1;
            int liczbaGłowic = 0;
            int zła = 0;
            //wyszukaj miejsce gdzie stoi glowica
            for (int i = 0; i < s.Length; i++)
            {
                // Exactly one lowercase letter marks the head; all other letters are plain tape
                // symbols.
                if (char.IsLower(s[i]))
                {
                    liczbaGłowic++;
                    miejsceGłowicy = i;
                }
                // Any non-letter, such as a digit or space, rejects the tape; an empty string
                // fails the head count.
                if(!char.IsLetter(s[i]))zła++;
            }
            if (liczbaGłowic != 1)
                throw new Exception("Błędny zapis taśmy. Musi być jeden symboli głowicy");
            if (zła > 0)
                throw new Exception("Niedozwolone znaki w opisie taśmy");
            // The head letter is cut out of the tape: "ABcD" gives position 2, symbol 'c' and tape
            // "ABD".
            return ((miejsceGłowicy, s[miejsceGłowicy]), s.Remove(miejsceGłowicy, 1));
        }

        /// <param name="taśmaZeStanemGłowicy">taśma ze stanem głowicy</param>
        /// <param name="program">lista komend</param>
        public Turing(string taśmaZeStanemGłowicy, string[] program)
        {
            (this.StanGłowicy, this.Taśma) = Turing.analizujTaśmęZeStanemGłowicy(taśmaZeStanemGłowicy);
            this.Program = program;
        }
    }
}
