using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Prevod = wfaAktualizace.Prevod;
using wfaRalnonoSlovnik;

namespace Tests
{
    /// <summary>
    /// Pomocné metody testů: převod ukázkových dat, přístup k prvkům formulářů a zavírání
    /// zpráv MessageBox, které by jinak test zastavily.
    /// </summary>
    static class Pomoc
    {
        public static readonly string Ukazka =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "slovnik_data.txt");

        /// <summary>Složka, ze které slovník čte data (jako v programu).</summary>
        public static readonly string DataSlovniku = Environment.GetFolderPath
            (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\";

        /// <summary>Soubor, do kterého slovník ukládá nastavení (jako v programu).</summary>
        public static readonly string SouborNastaveni = Environment.GetFolderPath
            (Environment.SpecialFolder.LocalApplicationData) + "\\RALNONO Slovnik\\Nastaveni.ini";

        private static bool DataPripravena = false;

        /// <summary>Převede ukázku (nebo jiný zdroj) programem Aktualizace do zadané složky.</summary>
        public static Prevod Prevest(string Adresar, string Zdroj = null)
        {
            Directory.CreateDirectory(Adresar);
            Prevod prevod = new Prevod();
            prevod.AdresarNovaSlovData = Adresar;
            prevod.StreamPuvodniSlovnik = new StreamReader(Zdroj ?? Ukazka, Encoding.GetEncoding("iso-8859-2"));
            prevod.Start();
            return prevod;
        }

        /// <summary>Data slovníku ve složce, kterou čte hlavní okno.</summary>
        public static void PripravitData()
        {
            if (DataPripravena) return;
            Prevest(DataSlovniku);
            DataPripravena = true;
        }

        public static string NovaSlozka()
        {
            string slozka = Path.Combine(Path.GetTempPath(), "slovnik-test-" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(slozka);
            return slozka;
        }

        public static T Pole<T>(object objekt, string nazev)
        {
            return (T)objekt.GetType().GetField(nazev, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objekt);
        }

        public static object Volat(object objekt, string nazev, params object[] parametry)
        {
            return objekt.GetType().GetMethod(nazev, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).Invoke(objekt, parametry);
        }

        /// <summary>
        /// Provede akci na novém vlákně s vlastní frontou zpráv, aby Application.Exit z jednoho
        /// testu neukončil okna dalších testů.
        /// </summary>
        public static void Vlakno(Action akce)
        {
            Exception chyba = null;
            System.Threading.Thread vlakno = new System.Threading.Thread(() =>
            {
                // Jako Application.Run: asynchronní události (stahování) se vrací do tohoto vlákna.
                System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                try { akce(); }
                catch (Exception e) { chyba = e; }
            });
            vlakno.SetApartmentState(System.Threading.ApartmentState.STA);
            vlakno.Start();
            vlakno.Join();
            if (chyba != null) throw new Exception(chyba.Message, chyba);
        }

        /// <summary>
        /// Nová doména se složkou programů jako spuštěný program (s koncovým lomítkem) a s vlastním
        /// synchronizačním kontextem WinForms, který pod Mono doručuje asynchronní události vláknu,
        /// jež ho v doméně použilo jako první.
        /// </summary>
        public static AppDomain Domena()
        {
            return AppDomain.CreateDomain("slovnik", null,
                new AppDomainSetup { ApplicationBase = AppDomain.CurrentDomain.BaseDirectory + "/" });
        }

        /// <summary>Zpracovává zprávy, dokud neplatí podmínka (nejvýše ms milisekund).</summary>
        public static bool Cekat(Func<bool> podminka, int ms = 5000)
        {
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            while (!podminka())
            {
                if (DateTime.Now > konec) return false;
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
            return true;
        }

        /// <summary>
        /// Provede akci a každé modální okno, které se při ní otevře (i MessageBox), předá
        /// obsluze, která ho zavře.
        /// </summary>
        public static void Okna(Action akce, Action<Form> obsluha)
        {
            List<Form> obslouzena = new List<Form>();
            Timer casovac = new Timer();
            casovac.Interval = 50;
            casovac.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && !obslouzena.Contains(f))
                    {
                        obslouzena.Add(f);
                        obsluha(f);
                        break;
                    }
            };
            casovac.Start();
            akce();
            casovac.Stop();
        }

        /// <summary>
        /// Provede akci a každý MessageBox, který při ní vyskočí, zavře s odpovědí Odpoved.
        /// Vrátí zprávy ve tvaru "titulek: text" oddělené novým řádkem ("" když žádná nebyla).
        /// </summary>
        public static string Zpravy(Action akce, DialogResult Odpoved = DialogResult.OK)
        {
            string zpravy = "";
            Okna(akce, f =>
            {
                zpravy += f.Text + ": " + f.GetType().GetField("msgbox_text",
                    BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f) + "\n";
                f.DialogResult = Odpoved;
            });
            return zpravy;
        }

        /// <summary>Nastavení od výchozích hodnot se změnami, uložené do Nastaveni.ini.</summary>
        public static void Nastavit(Action zmeny)
        {
            File.Delete(SouborNastaveni);
            Nastaveni.Load();
            // Load bere za výchozí hodnoty těchto nastavení ty současné, proto se vrací ručně.
            Nastaveni.SlovnikEnCz = true;
            Nastaveni.FormHlavniPozice = new System.Drawing.Point(100, 100);
            Nastaveni.FormHlavniVelikost = new System.Drawing.Size(290, 470);
            Nastaveni.HistorieVyska = 140;
            Nastaveni.HistorieSlovoSirka = 100;
            Nastaveni.HistoriePrekladSirka = 100;
            Nastaveni.DobaCekani = 5;
            zmeny();
            Nastaveni.Save();
        }

        /// <summary>Otevře hlavní okno slovníku tak, jak ho otevírá program.</summary>
        public static frmHlavni Hlavni()
        {
            PripravitData();
            frmHlavni okno = new frmHlavni();
            okno.Show();
            Cekat(() => false, 200);
            return okno;
        }

        /// <summary>Napíše text do pole hledání a počká, až se slovo uloží do historie.</summary>
        public static void Hledat(frmHlavni okno, string text)
        {
            Pole<TextBox>(okno, "txbHledat").Text = text;
            Cekat(() => !Pole<Timer>(okno, "timerHistorie").Enabled, 3000);
        }

        /// <summary>Texty řádků seznamu výsledků.</summary>
        public static string Radky(ListBox seznam)
        {
            List<string> radky = new List<string>();
            foreach (object polozka in seznam.Items) radky.Add(polozka.ToString());
            return string.Join("|", radky);
        }
    }
}
