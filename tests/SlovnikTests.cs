/*
 * Converts sample update data with Prevod into the EnCz2/CzEn2 text files, their index files and
 * an author list, then opens the result with Slovnik and searches the way the main window does.
 * Results are ListBox rows joined by Pomoc.Radky, so expected strings read as rows separated by
 * "|". In the text files, a headword line is followed by lines of the form tab, translation, tab,
 * code, tab, and "***" marks a separator entry. Tests using the shared data call
 * Pomoc.PripravitData first.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;
using VlastniKomponenty;
using wfaAktualizace;
using wfaRalnonoSlovnik;

namespace Tests
{
    /// <summary>
    /// Převod ukázkových dat aktualizací a hledání slovníkem v jejich výstupu.
    /// </summary>
    public class SlovnikTests
    {
        /// <summary>
        /// All dictionary, source and author files are read and written in this single-byte
        /// encoding, so Czech letters must be decoded with it.
        /// </summary>
        private static readonly Encoding ISO = Encoding.GetEncoding("iso-8859-2");

        /// <summary>
        /// Adresar is concatenated directly, so it must end with a path separator; the direction
        /// flag picks both file names and must be set before the two Otevrit calls.
        /// </summary>
        private static Slovnik Otevrit(string Adresar, bool EnCz)
        {
            Slovnik slovnik = new Slovnik();
            slovnik.AdresaSlovnik = Adresar + (EnCz ? "EnCz2.txt" : "CzEn2.txt");
            slovnik.AdresaIndex = Adresar + (EnCz ? "IndexEnCz2.dat" : "IndexCzEn2.dat");
            slovnik.EnCz = EnCz;
            slovnik.OtevritSlovnik();
            slovnik.OtevritIndex();
            return slovnik;
        }

        /// <summary>Hledá tak, jak hledá hlavní okno po změně textu.</summary>
        private static string Hledat(Slovnik slovnik, string text, byte max = 10)
        {
            // A new ListBox per call keeps rows from an earlier search out of the result.
            ListBox seznam = new ListBox();
            slovnik.HledatSlova(seznam, text, max);
            // HledatFraze returns a byte that is passed into HledatFrazeCelyText, so the two
            // phrase searches must run in this order.
            byte fraze = slovnik.HledatFraze(seznam, text, max);
            slovnik.HledatFrazeCelyText(seznam, text, max, fraze);
            // The expected strings show an empty row and a "Slovní spojení :" heading between word
            // rows and phrase rows.
            return Pomoc.Radky(seznam);
        }

        [Fact]
        public void PrevodUkazkyZapiseSouboryAutoryAPoctyHesel()
        {
            string adresar = Pomoc.NovaSlozka();
            Prevod prevod = Pomoc.Prevest(adresar);

            // hesla včetně oddělovače "***"; sloučená hesla se počítají jednou
            Assert.Equal(36, prevod.PocetHeselEnCz);
            Assert.Equal(38, prevod.PocetHeselCzEn);
            Assert.Equal(new[] { "Tomas Ukázka", "Jana Nováková", "Petr Dvořák", "Karel Svoboda", "Hrubes Milan", "Eva Černá" },
                File.ReadAllLines(adresar + "Autori.txt", ISO));
            string enCz = File.ReadAllText(adresar + "EnCz2.txt", ISO);
            Assert.StartsWith("and\n\ta\t&\t\napple\n\tjablko\t!\t\n", enCz);
            Assert.Contains("\n***\n", enCz);
            Assert.DoesNotContain("ghostword", enCz);
            // A Czech headword containing a space is kept whole, and each of its two translations
            // gets its own line with its own code.
            Assert.Contains("\nnákladní auto\n\ttruck\t!g\t\n\tlorry\t!i\t\n", File.ReadAllText(adresar + "CzEn2.txt", ISO));
            Assert.True(File.Exists(adresar + "IndexEnCz2.dat") && File.Exists(adresar + "IndexCzEn2.dat"));
        }

        [Fact]
        public void HesloSMezerouNaKonciJeSlovoARadekBezHeslaSeVynecha()
        {
            string adresar = Pomoc.NovaSlozka();
            // The source has a "#" line, an empty line, a line whose headword is only spaces, "dog
            // " with a trailing space, and "much" with a blank translation.
            File.WriteAllText(adresar + "zdroj.txt", "# hlavicka\n\nant\tmravenec\tn:\t\n  \tnic\tn:\t\ndog \tpes\tn:\t\nmuch\t \tadv:\t\n", ISO);
            // An empty string means the conversion showed no message for these odd lines.
            Assert.Equal("", Pomoc.Zpravy(() => Pomoc.Prevest(adresar, adresar + "zdroj.txt")));
            // Only ant and dog are written: the headword "dog " is trimmed, and the blank-headword
            // and blank-translation lines are dropped. The file ends with "***" and an empty entry
            // line.
            Assert.Equal("ant\n\tmravenec\t!\t\ndog\n\tpes\t!\t\n***\n\t\t\t\n", File.ReadAllText(adresar + "EnCz2.txt", ISO));
            // In the reverse direction, "dog " keeps its trailing space because it is now a
            // translation rather than a headword.
            Assert.Equal("mravenec\n\tant\t!\t\npes\n\tdog \t!\t\n***\n\t\t\t\n", File.ReadAllText(adresar + "CzEn2.txt", ISO));
            Assert.Equal("dog|pes", Hledat(Otevrit(adresar, true), "dog"));
        }

        [Fact]
        public void KodPoznamkyObsahujeKazdyZnamyPojemJednou()
        {
            string adresar = Pomoc.NovaSlozka();
            Pomoc.Prevest(adresar);
            // "n: [bot.] strom": slovo, které není pojmem poznámky, nepřidá předchozí kód znovu
            Assert.Contains("\napple\n\tjablko\t!\t\n\tjabloň\t!-\t\n", File.ReadAllText(adresar + "EnCz2.txt", ISO));
        }

        [Fact]
        public void ZrusenyPrevodNezapiseZadnySoubor()
        {
            string adresar = Pomoc.NovaSlozka();
            Prevod prevod = new Prevod();
            prevod.AdresarNovaSlovData = adresar;
            prevod.StreamPuvodniSlovnik = new StreamReader(Pomoc.Ukazka, ISO);
            // Setting the private ZrusitPrevod flag before Start cancels the conversion from the
            // outset; the folder must stay empty, with no partial output files.
            typeof(Prevod).GetField("ZrusitPrevod", System.Reflection.BindingFlags.NonPublic |
                System.Reflection.BindingFlags.Instance).SetValue(prevod, true);
            prevod.Start();
            Assert.Empty(Directory.GetFiles(adresar));
        }

        [Fact]
        public void HledaniVypiseSlovaFrazeAFrazeSeSlovemUvnitr()
        {
            // The two FileStreams hold the data files open read-only and allow only reading, so
            // the search succeeds only if Slovnik opens them for reading too. The expected rows
            // list cat itself, then phrases starting with cat, then phrases with cat inside.
            Pomoc.PripravitData();
            // Data jen čte, proto ho neruší jiný program, který soubory čte a dovolí jen čtení.
            using (new FileStream(Pomoc.DataSlovniku + "EnCz2.txt", FileMode.Open, FileAccess.Read, FileShare.Read))
            using (new FileStream(Pomoc.DataSlovniku + "IndexEnCz2.dat", FileMode.Open, FileAccess.Read, FileShare.Read))
            Assert.Equal("cat|kočka||Slovní spojení :|cat-like|kočičí|big cat|velká kočka|black cat|černá kočka",
                Hledat(Otevrit(Pomoc.DataSlovniku, true), "cat"));
        }

        [Fact]
        public void PosledniHesloKazdehoSouboruSeNajdeSPrekladem()
        {
            Pomoc.PripravitData();
            foreach (bool enCz in new[] { true, false })
            {
                // The next-to-last line is taken as the headword, and field 1 of the last line as
                // its translation, because that line begins with a tab.
                string[] radky = File.ReadAllLines(Pomoc.DataSlovniku + (enCz ? "EnCz2.txt" : "CzEn2.txt"), ISO);
                string heslo = radky[radky.Length - 2];
                string preklad = radky[radky.Length - 1].Split('\t')[1];
                Assert.EndsWith("Slovní spojení :|" + heslo + "|" + preklad, Hledat(Otevrit(Pomoc.DataSlovniku, enCz), heslo));
            }
        }

        [Fact]
        public void CeskeHledaniNajdeSlovaSDiakritikouNaZacatku()
        {
            Pomoc.PripravitData();
            Slovnik slovnik = Otevrit(Pomoc.DataSlovniku, false);
            // Both capital and lowercase initial diacritics are found (Č, Ř, ř, ž), as is a final
            // one in daň; an unknown word yields no rows and no heading.
            Assert.Equal("Čech|Czech", Hledat(slovnik, "Čech"));
            Assert.Equal("Řím|Rome", Hledat(slovnik, "Řím"));
            Assert.Equal("řeka|river", Hledat(slovnik, "řeka"));
            Assert.Equal("žába|frog", Hledat(slovnik, "žába"));
            Assert.Equal("daň|tax", Hledat(slovnik, "daň"));
            Assert.Equal("", Hledat(slovnik, "xyz"));
        }

        [Fact]
        public void MaximumNalezenychOmeziSlovaIFraze()
        {
            Pomoc.PripravitData();
            Slovnik slovnik = Otevrit(Pomoc.DataSlovniku, true);
            // With max 1, Czech still shows both translations, and cat and go each show one word
            // and one phrase, so the limit counts headwords and phrases separately, not rows.
            Assert.Equal("Czech|Čech|čeština", Hledat(slovnik, "cz", 1));
            Assert.Equal("cat|kočka||Slovní spojení :|cat-like|kočičí", Hledat(slovnik, "cat", 1));
            Assert.Equal("go|jít|jet||Slovní spojení :|go on|pokračovat", Hledat(slovnik, "go", 1));
        }

        [Fact]
        public void ZvukSeNabidneJenUSlovaSNahravkouAZapnutymZvukem()
        {
            Pomoc.PripravitData();
            string zvuky = Pomoc.NovaSlozka();
            Directory.CreateDirectory(zvuky + "c");
            // Recordings are looked up in a subfolder named after the first letter, so cat.wav
            // sits in "c".
            File.WriteAllBytes(zvuky + "c/cat.wav", new byte[44]);
            Slovnik slovnik = Otevrit(Pomoc.DataSlovniku, true);
            slovnik.AdresarZvuky = zvuky;
            ListBox seznam = new ListBox();
            // ZvukPovolit is static, so the old value is restored in finally to keep other tests
            // unaffected.
            bool povolit = Nastaveni.ZvukPovolit;
            try
            {
                Nastaveni.ZvukPovolit = true;
                slovnik.HledatSlova(seznam, "c", 10);
                Nastaveni.ZvukPovolit = false;
                // This search adds its rows after the five left by the "c" search, so its cat is
                // item 5.
                slovnik.HledatSlova(seznam, "cat", 10);
            }
            finally { Nastaveni.ZvukPovolit = povolit; }
            Assert.True(((RadkaSlovo)seznam.Items[0]).Zvuk);    // cat s nahrávkou
            Assert.False(((RadkaSlovo)seznam.Items[2]).Zvuk);   // Czech bez nahrávky
            // The recording exists, but with sound switched off the flag stays false.
            Assert.False(((RadkaSlovo)seznam.Items[5]).Zvuk);   // cat, zvuk vypnutý
        }
    }
}
