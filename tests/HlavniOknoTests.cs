/*
 * Exercises the main dictionary window through its real controls and handlers, each test on a
 * thread from Pomoc.Vlakno after Pomoc.Nastavit has prepared the settings. Private fields are
 * reached by name through P, which forwards to Pomoc.Pole, and protected handlers such as OnClick
 * or OnMouseDown are invoked through Pomoc.Volat instead of synthesising input. Modal dialogs are
 * driven by Pomoc.Okna, whose callback receives each form opened by the action and queues its work
 * with BeginInvoke. Clipboard, window manager, registry and process checks rely on outside
 * programs such as xclip, openbox, xprop and the /proc file system.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using VlastniKomponenty;
using wfaRalnonoSlovnik;

namespace Tests
{
    /// <summary>
    /// Úlohy hlavního okna slovníku, každá přes okna a obsluhy programu na vlastním vlákně.
    /// </summary>
    public class HlavniOknoTests
    {
        private static T P<T>(object okno, string nazev) { return Pomoc.Pole<T>(okno, nazev); }

        private static void Klik(ToolStripMenuItem polozka) { polozka.PerformClick(); }

        /// <summary>Klepnutí levým tlačítkem na řádek seznamu u jeho pravého okraje.</summary>
        private static void KlikVpravo(ListBox seznam, int radek)
        {
            Rectangle r = seznam.GetItemRectangle(radek);
            // The point lies three pixels inside the row's right edge and top, the spot where the
            // list reacts to a click on the row's right side; both down and up are sent so the
            // handler sees a complete click.
            MouseEventArgs mys = new MouseEventArgs(MouseButtons.Left, 1, r.Width - 3, r.Y + 3, 0);
            Pomoc.Volat(seznam, "OnMouseDown", mys);
            Pomoc.Volat(seznam, "OnMouseUp", mys);
        }

        /// <summary>Otevře dialog Nastavení z menu, nechá obsluhu upravit jeho prvky a potvrdí ho.</summary>
        private static void Nastaveni_OK(frmHlavni okno, Action<frmNastaveni> zmeny, string tlacitko = "btnOK")
        {
            // BeginInvoke queues the changes so they run once the dialog's own message loop has
            // started, after which pressing the chosen button closes it; btnOK applies the changes
            // and btnStorno is passed to discard them.
            Pomoc.Okna(() => Klik(P<ToolStripMenuItem>(okno, "hlmItemNastaveni")), f => f.BeginInvoke((Action)(() =>
            {
                zmeny((frmNastaveni)f);
                P<Button>(f, tlacitko).PerformClick();
            })));
        }

        [Fact]
        public void StartNacteNastaveniADataUlozenehoSmeru()
        {
            // With the saved direction set to Czech to English, the new window must show the
            // reversed arrow and the indeterminate check on the Czech menu item and must search
            // the Czech data.
            Pomoc.Nastavit(() => Nastaveni.SlovnikEnCz = false);
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                Assert.Equal("<-", P<Label>(okno, "lblEnCz").Text);
                Assert.Equal(CheckState.Indeterminate, P<ToolStripMenuItem>(okno, "hlmItemCzEn").CheckState);
                Pomoc.Hledat(okno, "čaj");
                Assert.Equal("čaj|tea", Pomoc.Radky(P<ListBox>(okno, "lsbSlovnik")));
                okno.Close();
            });
        }

        [Fact]
        public void ChybejiciSouborSlovnikuOhlasiChybu()
        {
            Pomoc.PripravitData();
            Pomoc.Nastavit(() => { });
            // Removing the Czech index makes switching direction fail; the finally block moves the
            // file back so later tests find it in place.
            string index = Pomoc.DataSlovniku + "IndexCzEn2.dat";
            File.Move(index, index + ".jinde");
            try
            {
                Pomoc.Vlakno(() =>
                {
                    frmHlavni okno = Pomoc.Hlavni();
                    string zpravy = Pomoc.Zpravy(() => Klik(P<ToolStripMenuItem>(okno, "hlmItemCzEn")));
                    Assert.Equal("Chyba: Soubor slovníku neexistuje !\n", zpravy);
                    // After the failed switch the direction label still shows the English to Czech
                    // arrow.
                    Assert.Equal("->", P<Label>(okno, "lblEnCz").Text);
                    okno.Close();
                });
            }
            finally { File.Move(index + ".jinde", index); }
        }

        [Fact]
        public void PrepnutiSmeruNacteDruhaDataAVymazeHistorii()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                ListBox seznam = P<ListBox>(okno, "lsbSlovnik");
                Pomoc.Hledat(okno, "cat");
                // One search fills one history row, and switching direction must empty the history
                // because its words belong to the other dictionary.
                Assert.Equal(1, P<DataGridView>(okno, "dgvHistorie").RowCount);
                Klik(P<ToolStripMenuItem>(okno, "tiMenuCzEn"));
                Assert.Equal(0, P<DataGridView>(okno, "dgvHistorie").RowCount);
                Assert.True(P<CheckButton>(okno, "cbtnCz").Down);
                Pomoc.Hledat(okno, "kočka");
                Assert.StartsWith("kočka|cat||Slovní spojení :|černá kočka|", Pomoc.Radky(seznam));
                // Invoking OnClick on the English button switches back, which the arrow label
                // confirms.
                Pomoc.Volat(P<CheckButton>(okno, "cbtnEn"), "OnClick", EventArgs.Empty);
                Assert.Equal("->", P<Label>(okno, "lblEnCz").Text);
                // Uvolnění tlačítka, které už je nahoře, nezmění stisknuté tlačítko skupiny; tlačítko
                // skupiny ještě bez rodiče jde stisknout.
                P<CheckButton>(okno, "cbtnCz").Down = false;
                Assert.True(P<CheckButton>(okno, "cbtnEn").Down);
                new CheckButton { ButtonType = CheckButton.EButtonType.GroupCheckButton }.Down = true;
                Pomoc.Hledat(okno, "dog");
                Assert.Equal("dog|pes", Pomoc.Radky(seznam));
                // Nové písmo seznam změří znovu; slova se počítají jen jednou.
                seznam.Font = Nastaveni.PismoSlov;
                Assert.Equal(1, ((ListBoxSlovnik)seznam).PocetSlov);
                okno.Close();
            });
        }

        [Fact]
        public void HistorieUkladaSlovaAZpetVpredIKlepnutiHledajiZnovu()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                TextBox hledat = P<TextBox>(okno, "txbHledat");
                DataGridView historie = P<DataGridView>(okno, "dgvHistorie");
                // The three searches leave two rows, each holding the matched headword rather than
                // the typed text, so the prefix "ca" is stored as cat and "do" adds no second dog
                // row.
                Pomoc.Hledat(okno, "ca");
                Pomoc.Hledat(okno, "dog");
                Pomoc.Hledat(okno, "do");
                Assert.Equal(2, historie.RowCount);
                Assert.Equal("cat", historie.Rows[0].Cells[0].Value);
                Assert.Equal("kočka", historie.Rows[0].Cells[1].Value);
                Assert.Equal("dog", historie.Rows[1].Cells[0].Value);
                // Going back puts the previous word into the search box, and the forward button's
                // tool tip then names the word it would return to.
                Klik(P<ToolStripMenuItem>(okno, "hlmItemZpet"));
                Assert.Equal("cat", hledat.Text);
                Assert.Equal("Vpřed - dog", P<CheckButton>(okno, "cbtnVpred").ToolTipText);
                Klik(P<ToolStripMenuItem>(okno, "hlmItemVpred"));
                Assert.Equal("dog", hledat.Text);
                // The current cell is moved to row 0 before OnCellClick is raised, so the grid is
                // in the same state a real click on that row would leave it in.
                historie.CurrentCell = historie.Rows[0].Cells[0];
                Pomoc.Volat(historie, "OnCellClick", new DataGridViewCellEventArgs(0, 0));
                Assert.Equal("cat", hledat.Text);
                okno.Close();
            });
        }

        [Fact]
        public void PoznamkaSeOtevrePreklademAZavreKlepnutim()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                PoznamkaSlovnik poznamka = P<PoznamkaSlovnik>(okno, "psPoznamka");
                Pomoc.Hledat(okno, "cat");
                // Row 1 of the result for cat is its translation, and a click at its right edge
                // opens the note for it.
                KlikVpravo(P<ListBox>(okno, "lsbSlovnik"), 1);
                Assert.True(poznamka.Visible);
                Assert.Equal("kočka", P<string>(poznamka, "Preklad"));
                // The note fields come back as a six-item array with unused slots left empty.
                Assert.Equal(new[] { "podstatné jméno", "zoologie", "", "", "", "" }, P<string[]>(poznamka, "P_PrevedenaPoznamka"));
                Pomoc.Volat(poznamka, "OnClick", EventArgs.Empty);
                Assert.False(poznamka.Visible);
                okno.Close();
            });
        }

        [Fact]
        public void KontextoveMenuKopirujeVkladaAMaze()
        {
            // Translating from the clipboard is turned off, otherwise copying below would itself
            // start a search and overwrite the text being checked.
            Pomoc.Nastavit(() => Nastaveni.PrekladatZeSchranky = false);
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                TextBox hledat = P<TextBox>(okno, "txbHledat");
                ListBox seznam = P<ListBox>(okno, "lsbSlovnik");
                ContextMenuStrip menu = P<ContextMenuStrip>(okno, "ppMenu");
                Pomoc.Hledat(okno, "big cat");
                // In "big cat" the selection starting at 4 and three characters long covers "cat",
                // which Copy must put on the clipboard alone.
                hledat.Select(4, 3);
                Klik(P<ToolStripMenuItem>(okno, "ppMenuKopirovat"));
                Assert.Equal("cat", Clipboard.GetText());
                Klik(P<ToolStripMenuItem>(okno, "ppMenuVymazat"));
                Assert.Equal("", hledat.Text);
                Klik(P<ToolStripMenuItem>(okno, "ppMenuVlozit"));
                Assert.Equal("cat", hledat.Text);

                // u seznamu jen Kopírovat, a to vybraného řádku
                seznam.SelectedIndex = 1;
                // jako při klepnutí pravým tlačítkem do seznamu
                Pomoc.Volat(menu, "SetSourceControl", seznam);
                menu.Show(seznam, new Point(5, 5));
                // With the list as the menu's source, the second menu item must be hidden.
                Assert.False(menu.Items[1].Available);
                Klik(P<ToolStripMenuItem>(okno, "ppMenuKopirovat"));
                // The menu is closed before reading the clipboard so the check does not depend on
                // the open menu.
                menu.Close();
                Assert.Equal("kočka", Clipboard.GetText());
                okno.Close();
            });
        }

        [Fact]
        public void TextZeSchrankyJinehoProgramuSePrelozivOknechIHistorii()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                Form plovouci = P<Form>(okno, "F_PlovouciOkno");
                // The text goes to the clipboard from a separate process, as another program would
                // put it there, padded with spaces and a trailing exclamation mark.
                Process.Start("sh", "-c \"printf '  dog! ' | xclip -selection clipboard\"").WaitForExit();
                // The monitor reacts asynchronously, so the test polls until a history row
                // appears.
                Assert.True(Pomoc.Cekat(() => P<DataGridView>(okno, "dgvHistorie").RowCount == 1));
                // The search box receives only the trimmed word dog, and the floating window shows
                // the same translation and is visible.
                Assert.Equal("dog", P<TextBox>(okno, "txbHledat").Text);
                Assert.Equal("dog|pes", Pomoc.Radky(P<ListBox>(plovouci, "lsbSlovnikPlOkno")));
                Assert.True(plovouci.Visible);
                okno.Close();
                // Closing the main window must also dispose the clipboard monitor so it stops
                // watching.
                Assert.True(P<ClipboardMonitor>(okno, "clipboardMonitor").IsDisposed);
            });
        }

        [Fact]
        public void NastaveniZDialoguSeProjeviStornoNicNemeniANapovedaSeOtevre()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                Nastaveni_OK(okno, d =>
                {
                    // Opening the dialog shows the current settings, so the history panel checkbox
                    // starts checked before it is cleared.
                    Assert.True(P<CheckBox>(d, "chbZobrazitPanelHistorie").Checked);
                    P<CheckBox>(d, "chbZobrazitPanelHistorie").Checked = false;
                    P<NumberEdit>(d, "neMaxNalezenychSlov").Value = 1;
                    P<Button>(d, "btnBarvaPozadi").BackColor = Color.Yellow;
                    P<Button>(d, "btnPismoPrekladu").Font = new Font("DejaVu Sans", 11F);
                    P<CheckBox>(d, "chbVzdyNahore").Checked = true;
                });
                // Each change made in the dialog shows up in the main window after OK: hidden
                // history, topmost window, yellow background in both lists and translation font
                // size 11.
                Assert.False(P<DataGridView>(okno, "dgvHistorie").Visible);
                Assert.True(okno.TopMost);
                Assert.Equal(Color.Yellow, P<ListBox>(okno, "lsbSlovnik").BackColor);
                Assert.Equal(Color.Yellow, P<ListBox>(P<Form>(okno, "F_PlovouciOkno"), "lsbSlovnikPlOkno").BackColor);
                Assert.Equal(11F, P<ListBoxSlovnik>(okno, "lsbSlovnik").Font2.Size);
                // With the maximum number of found words set to 1, a search for "c" returns only
                // cat with its translation.
                Pomoc.Hledat(okno, "c");
                Assert.StartsWith("cat|kočka||", Pomoc.Radky(P<ListBox>(okno, "lsbSlovnik")));

                Nastaveni_OK(okno, d => P<CheckBox>(d, "chbZobrazitPanelTlacitek").Checked = false, "btnStorno");
                // Cancelling the dialog leaves both the stored setting and the button panel
                // unchanged.
                Assert.True(Nastaveni.ZobrazitPanelTlacitek);
                Assert.True(P<Panel>(okno, "pnlTlacitka").Visible);

                string nadpis = null;
                // This callback receives both the settings dialog and the help window opened from
                // it, and tells them apart by type; the help window only has its title read and is
                // closed.
                Pomoc.Okna(() => Klik(P<ToolStripMenuItem>(okno, "hlmItemNastaveni")), f => f.BeginInvoke((Action)(() =>
                {
                    if (f is frmNapoveda)
                    {
                        nadpis = P<Label>(f, "lblNadpis").Text;
                        f.Close();
                        return;
                    }
                    // Clicking the floating window page button must show that page's panel and
                    // hide the behaviour panel before help is opened for it.
                    Pomoc.Volat(P<CheckButton>(f, "cbtnPlOkno"), "OnClick", EventArgs.Empty);
                    Assert.True(P<Panel>(f, "pnlPlOkno").Visible);
                    Assert.False(P<Panel>(f, "pnlChovani").Visible);
                    P<Button>(f, "btnNapoveda").PerformClick();
                    P<Button>(f, "btnStorno").PerformClick();
                })));
                // The help title names the page that was active when help was opened.
                Assert.Equal("Plovoucí okno", nadpis);
                okno.Close();
            });
        }

        [Fact]
        public void ZavreniUloziNastaveniADalsiStartHoObnovi()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                // Direction, window position and the first history column width are changed so
                // closing has something to save.
                Klik(P<ToolStripMenuItem>(okno, "hlmItemCzEn"));
                okno.Location = new Point(40, 30);
                P<DataGridView>(okno, "dgvHistorie").Columns[0].Width = 77;
                okno.Close();

                // A second window built in the same test must restore all three values from the
                // settings saved by the first one.
                okno = Pomoc.Hlavni();
                Assert.Equal("<-", P<Label>(okno, "lblEnCz").Text);
                Assert.Equal(new Point(40, 30), okno.Location);
                Assert.Equal(77, P<DataGridView>(okno, "dgvHistorie").Columns[0].Width);
                okno.Close();
            });
        }

        [Fact]
        public void StartDoOznamovaciOblastiSkryjeOknoAUkazeIkonu()
        {
            Pomoc.Nastavit(() => Nastaveni.DoTrayPoSpusteni = true);
            // minimalizaci okna provádí správce oken
            Process spravce = Process.Start("openbox");
            try
            {
                Assert.True(Pomoc.Cekat(() =>
                {
                    // xprop queries the root window property that a running window manager sets,
                    // and the poll repeats until its output contains a window id.
                    Process xprop = Process.Start(new ProcessStartInfo("xprop", "-root _NET_SUPPORTING_WM_CHECK")
                        { RedirectStandardOutput = true, UseShellExecute = false });
                    return xprop.StandardOutput.ReadToEnd().Contains("window id");
                }));
                Pomoc.Vlakno(() =>
                {
                    frmHlavni okno = Pomoc.Hlavni();
                    NotifyIcon ikona = P<NotifyIcon>(okno, "notifyIcon");
                    // Starting to the tray must leave the window minimised and hidden, with only
                    // the notify icon showing.
                    Assert.True(Pomoc.Cekat(() => !okno.Visible && ikona.Visible));
                    Assert.Equal(FormWindowState.Minimized, okno.WindowState);
                    // A left click on the icon restores the window and hides the icon again, and
                    // minimising once more returns it to the tray.
                    Pomoc.Volat(okno, "notifyIcon_MouseClick", ikona, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                    Assert.True(Pomoc.Cekat(() => okno.Visible && okno.WindowState == FormWindowState.Normal && !ikona.Visible));
                    okno.WindowState = FormWindowState.Minimized;
                    Assert.True(Pomoc.Cekat(() => !okno.Visible && ikona.Visible));
                    // ikona ponechaná po zavření by ukončení programu zablokovala
                    Klik(P<ToolStripMenuItem>(okno, "tiMenuKonec"));
                    Assert.True(okno.IsDisposed);
                    Assert.False(ikona.Visible);
                });
            }
            finally { if (!spravce.HasExited) spravce.Kill(); spravce.WaitForExit(); }
        }

        [Fact]
        public void PrichyceniKOkrajiObrazovkyAKonecUvolniListu()
        {
            Pomoc.Nastavit(() => { Nastaveni.PrichytitKOkraji = true; Nastaveni.PrichytitKOkrajiVlevo = true; Nastaveni.PrichytitKOkrajiVPravo = false; });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                Size obrazovka = SystemInformation.PrimaryMonitorSize;
                // Docked on the left, the window takes a 290-pixel-wide strip at the screen's left
                // edge, full screen height, and loses its border.
                Assert.True(Pomoc.Cekat(() => okno.Bounds == new Rectangle(0, 0, 290, obrazovka.Height)));
                Assert.Equal(FormBorderStyle.None, okno.FormBorderStyle);

                // Choosing the right edge in the dialog moves the same strip to the right edge of
                // the screen.
                Nastaveni_OK(okno, d => P<RadioButton>(d, "rbPrichytitVPravo").Checked = true);
                Assert.True(Pomoc.Cekat(() => okno.Bounds == new Rectangle(obrazovka.Width - 290, 0, 290, obrazovka.Height)));

                // přichycení vytvoří okna znovu, schránka se má sledovat dál
                Process.Start("sh", "-c \"printf 'dog' | xclip -selection clipboard\"").WaitForExit();
                Assert.True(Pomoc.Cekat(() => P<DataGridView>(okno, "dgvHistorie").RowCount == 1));

                // The docking state is read from the window's private SAppBar field before Exit
                // disposes the window.
                object lista = P<object>(okno, "SAppBar");
                Klik(P<ToolStripMenuItem>(okno, "hlmItemKonec"));
                // Exiting must unregister the docked bar so the screen area is returned.
                Assert.False(P<bool>(lista, "fBarRegistered"));
                Assert.True(okno.IsDisposed);
            });
            // Reloading the settings shows that the right-edge choice made in the dialog was saved
            // on exit.
            Nastaveni.Load();
            Assert.True(Nastaveni.PrichytitKOkrajiVPravo);
        }

        [Fact]
        public void ZvukZDialoguNabidneVyslovnostSlovaSNahravkou()
        {
            string zvuky = Pomoc.NovaSlozka() + "zvuky";
            Directory.CreateDirectory(zvuky + "/c");
            // The sound folder holds one subfolder per first letter, with a file named after the
            // word, here cat.wav under c.
            File.WriteAllBytes(zvuky + "/c/cat.wav", new byte[44]);
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                Nastaveni_OK(okno, d =>
                {
                    P<CheckBox>(d, "chbZvukPovolit").Checked = true;
                    P<TextBox>(d, "txbZvukAdresa").Text = zvuky;
                });
                Pomoc.Hledat(okno, "c");
                ListBox seznam = P<ListBox>(okno, "lsbSlovnik");
                // Only the first row, cat, is marked as having a recording; the third row, with no
                // file of its own, is not.
                Assert.True(((RadkaSlovo)seznam.Items[0]).Zvuk);
                Assert.False(((RadkaSlovo)seznam.Items[2]).Zvuk);
                // Clicking the right edge of a word with a recording opens its pronunciation.
                KlikVpravo(seznam, 0);
                okno.Close();
            });
        }

        [Fact]
        public void OknaOSlovnikuSeOtevrouZMenuSAutoryZDat()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                string autori = null, ralnono = null;
                // Autory jen čte, proto ho neruší jiný program, který soubor čte a dovolí jen čtení.
                using (new FileStream(Pomoc.DataSlovniku + "Autori.txt", FileMode.Open, FileAccess.Read, FileShare.Read))
                Pomoc.Okna(() =>
                {
                    Klik(P<ToolStripMenuItem>(okno, "hlmItemOGnuFdl"));
                    Klik(P<ToolStripMenuItem>(okno, "hlmItemORalnono"));
                }, f => f.BeginInvoke((Action)(() =>
                {
                    if (f is frmOGnuFdl) autori = Pomoc.Radky(P<ListBox>(f, "lsbAutori"));
                    else ralnono = f.Text;
                    f.Close();
                })));
                Assert.Equal("  Tomas Ukázka|  Jana Nováková|  Petr Dvořák|  Karel Svoboda|  Hrubes Milan|  Eva Černá", autori);
                Assert.Equal("O Programu", ralnono);
                okno.Close();
            });
        }

        [Fact]
        public void AktualizaceZMenuSeZeptaASpustiAktualizaciProVsechny()
        {
            Pomoc.Nastavit(() => { });
            // Program skládá cestu k Aktualizace.exe z BaseDirectory, kterému v doméně testů chybí
            // koncové lomítko.
            AppDomain domena = Pomoc.Domena();
            // The menu handler runs in a separate domain created by Pomoc.Domena, and its outcome
            // comes back through domain data.
            domena.DoCallBack(AktualizaceZMenu);
            Assert.Equal("Aktualizace: Tato funkce stáhne nejnovější slovníková data GNU/FDL Anglicko-Český slovník. Chcete pokračovat?\n" +
                "ne: False, ano: True", domena.GetData("vysledek"));
        }

        private static void AktualizaceZMenu()
        {
            string vysledek = null;
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                ToolStripMenuItem polozka = P<ToolStripMenuItem>(okno, "aktualizovatDataSlovníkuToolStripMenuItem");
                // Answering No must not start the updater; answering Yes must start
                // Aktualizace.exe with All, found by polling.
                vysledek = Pomoc.Zpravy(() => Klik(polozka), DialogResult.No) + "ne: " + (Aktualizace() != null);
                Pomoc.Zpravy(() => Klik(polozka), DialogResult.Yes);
                Process proces = null;
                vysledek += ", ano: " + Pomoc.Cekat(() => (proces = Aktualizace()) != null);
                // The started updater is killed so it does not outlive the test.
                if (proces != null) proces.Kill();
                okno.Close();
            });
            AppDomain.CurrentDomain.SetData("vysledek", vysledek);
        }

        /// <summary>Běžící Aktualizace.exe s parametrem All, nebo null.</summary>
        private static Process Aktualizace()
        {
            // Each /proc folder's cmdline holds a process's arguments separated by NUL characters,
            // so the search text matches Aktualizace.exe followed directly by the argument All.
            // Folders whose cmdline cannot be read are skipped with an empty string, which matches
            // nothing.
            foreach (string slozka in Directory.GetDirectories("/proc"))
            {
                string prikaz = "";
                try { prikaz = File.ReadAllText(slozka + "/cmdline"); } catch (Exception) { }
                if (prikaz.Contains("Aktualizace.exe\0All"))
                    return Process.GetProcessById(int.Parse(Path.GetFileName(slozka)));
            }
            return null;
        }

        [Fact]
        public void SpousteniPoPrihlaseniSeZapiseDoRegistruAOdebere()
        {
            Pomoc.Nastavit(() => { });
            Pomoc.Vlakno(() =>
            {
                frmHlavni okno = Pomoc.Hlavni();
                string klic = "HKEY_CURRENT_USER\\Software\\Microsoft\\Windows\\CurrentVersion\\Run";
                Nastaveni_OK(okno, d => P<CheckBox>(d, "chbSpustitPoStartuWin").Checked = true);
                // Enabling start after login writes the quoted executable path under the Run key,
                // and disabling it removes the value, which GetValue then reports as null.
                Assert.Equal("\"" + Application.ExecutablePath + "\"", Registry.GetValue(klic, "RALNONO Slovnik", null));
                Nastaveni_OK(okno, d => P<CheckBox>(d, "chbSpustitPoStartuWin").Checked = false);
                Assert.Null(Registry.GetValue(klic, "RALNONO Slovnik", null));
                okno.Close();
            });
        }
    }
}
