/*
 * Tests that settings set inside the lambda passed to Pomoc.Nastavit come back unchanged from
 * Nastaveni.Load, that IniFile returns the caller's default for missing or unparsable values and
 * writes a plain LF-separated layout, and that the clipboard filter trims listed characters only
 * at the ends of the text. Nastaveni is static, so every value read here is shared state left by
 * the previous step.
 */
using System;
using System.Drawing;
using System.IO;
using Ini;
using Xunit;
using VlastniKomponenty;
using wfaRalnonoSlovnik;

namespace Tests
{
    /// <summary>
    /// Nastavení v INI souboru (přes náhradu Windows API ze stubs/win32) a filtr textu ze schránky.
    /// </summary>
    public class NastaveniTests
    {
        [Fact]
        public void NastaveniPrezijeUlozeniANacteni()
        {
            Pomoc.Nastavit(() =>
            {
                Nastaveni.FiltrovatZnaky = "!? ";
                Nastaveni.MaxNalezenychSlov = 3;
                Nastaveni.PlOknoPruhlednost = 80;
                Nastaveni.BarvaPozadi = Color.Yellow;
                Nastaveni.PismoSlov = new Font("DejaVu Sans", 12F, FontStyle.Italic);
                // The trailing backslash must survive the round trip unchanged.
                Nastaveni.ZvukAdresa = "/tmp/zvuky\\";
                Nastaveni.SlovnikEnCz = false;
                Nastaveni.FormHlavniPozice = new Point(7, 9);
            });
            Nastaveni.Load();
            Assert.Equal("!? ", Nastaveni.FiltrovatZnaky);
            Assert.Equal(3, Nastaveni.MaxNalezenychSlov);
            Assert.Equal(80, Nastaveni.PlOknoPruhlednost);
            Assert.Equal(Color.Yellow.ToArgb(), Nastaveni.BarvaPozadi.ToArgb());
            Assert.Equal(12F, Nastaveni.PismoSlov.Size);
            Assert.True(Nastaveni.PismoSlov.Italic);
            Assert.Equal("/tmp/zvuky\\", Nastaveni.ZvukAdresa);
            Assert.False(Nastaveni.SlovnikEnCz);
            Assert.Equal(new Point(7, 9), Nastaveni.FormHlavniPozice);
            // DobaCekani and ZobrazitPanelHistorie are not set in the lambda, and the test still
            // expects 5 and true after loading.
            Assert.Equal(5, Nastaveni.DobaCekani);
            Assert.True(Nastaveni.ZobrazitPanelHistorie);

            // Písmo uložené v češtině („8,25pt“) se přečte i ve Windows s anglickou kulturou.
            new IniFile(Pomoc.SouborNastaveni).WriteString("Vzhled", "PismoSlov", "Microsoft Sans Serif; 8,25pt; style=Bold");
            // The culture is restored in finally, so a failing Load does not leave en-US on the
            // thread for later tests.
            System.Globalization.CultureInfo kultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try { Nastaveni.Load(); }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = kultura; }
            // 8.25 proves that the comma decimal "8,25pt" was parsed even though the current
            // culture uses a dot.
            Assert.Equal(8.25F, Nastaveni.PismoSlov.Size);
            Assert.True(Nastaveni.PismoSlov.Bold);
        }

        [Fact]
        public void IniSouborVraciVychoziHodnotuKdyzHodnotaChybiNeboNeplati()
        {
            // A fresh folder means the file does not exist yet, so the first read must fall back
            // to the default.
            string soubor = Pomoc.NovaSlozka() + "zkouska.ini";
            IniFile ini = new IniFile(soubor);
            Assert.Equal("vychozi", ini.ReadString("Sekce", "Klic", "vychozi"));
            ini.WriteString("Sekce", "Cislo", "abc");
            ini.WriteInt("Sekce", "Bool", 2);
            ini.WriteBool("Jina", "Bool", true);
            // Rewriting an existing key replaces its value in place; the final file has a single
            // Cislo line, still in first position.
            ini.WriteString("Sekce", "Cislo", "abc2");
            Assert.Equal(7, ini.ReadInt("Sekce", "Cislo", 7));
            Assert.True(ini.ReadBool("Sekce", "Bool", true));
            Assert.False(ini.ReadBool("Sekce", "Bool", false));
            // Section and key lookup ignore case, and the stored "1" reads as true.
            Assert.True(ini.ReadBool("jina", "BOOL", false));
            Assert.Equal("vychozi", ini.ReadString("Chybi", "Bool", "vychozi"));
            // Sections appear in the order they were first written, with LF endings and no blank
            // lines, and true is stored as 1.
            Assert.Equal("[Sekce]\nCislo=abc2\nBool=2\n[Jina]\nBool=1\n", File.ReadAllText(soubor));
        }

        [Fact]
        public void FiltrSchrankyOdstraniZnakyJenNaKrajich()
        {
            ClipboardMonitor monitor = new ClipboardMonitor();
            char[] znaky = "!?,./*-+() ".ToCharArray();
            // Leading spaces and "(" and trailing ")", "!" and spaces go, while the inner "-"
            // stays even though it is in the filter list.
            Assert.Equal("big-cat", monitor.OdstranZnaky("  (big-cat)! ", znaky));
            // Text made only of filter characters becomes empty.
            Assert.Equal("", monitor.OdstranZnaky("?!", znaky));
        }
    }
}
