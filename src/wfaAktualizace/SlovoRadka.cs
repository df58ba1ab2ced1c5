/*
 * Holds one dictionary entry as four strings, writes it back as one tab-separated line, and offers
 * a static comparison that orders entries by the word field alone.
 */
using System;
using System.Collections.Generic;

namespace wfaAktualizace
{
    class SlovoRadka
    {
        public string Slovo;
        public string Preklad;
        public string Poznamka;
        public string SpecPoznamka;

        public SlovoRadka(string slovo, string preklad, string poznamka, string specPoznamka)
        { Slovo = slovo;
          Preklad = preklad;
          Poznamka = poznamka;
          SpecPoznamka = specPoznamka;
        }

        public override string ToString()
        {
            // A null field becomes an empty segment, so the line keeps four columns and three
            // tabs.
            return Slovo + "\t" + Preklad + "\t" + Poznamka + "\t" + SpecPoznamka;
        }

        // Metoda pro porovnání v Generic.List<T>
        public static int CompareBySlovo(SlovoRadka x, SlovoRadka y)
        { return x.Slovo.CompareTo(y.Slovo);
        }
    }
}
