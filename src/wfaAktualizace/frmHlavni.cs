using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;


namespace wfaAktualizace
{
    /// <summary>
    /// Single updater window: download fills the bar from 0 to 100, conversion from 100 to 200, and
    /// reaching 200 is the only success state.
    /// </summary>
    public class frmHlavni : Form
    {
        /// <summary>
        /// Stays null until the download starts; FormClosing cancels and disposes it only when set.
        /// </summary>
        private WebClient webClient = null;
        private byte[] bufferStazenySlov;

        /// <summary>
        /// Null means conversion has not started; the timer's first tick creates it, later ticks
        /// only read its progress.
        /// </summary>
        private Prevod PrevodSlovniku = null;
        // Adresář, kde bude vytvořen nový slovník, pokud je spuštěnA s pomocí parametru
        // All nebo User, tak se přepíše na jiný
        private string AdresarNovehoSlovniku = @"C:\Data\";

        private ProgressBar progressAktualizace;
        private Button btnZrus;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timerProgressPrevod;

        public frmHlavni(string[] args)
        { InitializeComponent();
            // Only the first argument is read, case-sensitive; any other value keeps the default
            // folder.
            if (args.Length > 0) // Pokud existuje alespoň jeden parametr
            { // Uživatel je zabezpečen a do složky jen tak nezasáhne
                if (args[0] == "All") // Změna adresáře pro všechny uživatele Vista a Win 7
                { AdresarNovehoSlovniku = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData) + @"\RALNONO Slovnik\Data\"; }
                if (args[0] == "User") // Změna adresáře pro aktuálního uživatele Vista a Win 7
                { AdresarNovehoSlovniku = Environment.GetFolderPath(System.Environment.SpecialFolder.UserProfile) + @"\RALNONO Slovnik\Data\"; }
            }
        }

        // Metoda provede stažení vybraného souboru z webu do paměti
        private void StahnoutSoubor(string Adresa)
        {
            // Only WebException is caught here; a malformed address throws UriFormatException,
            // which this handler does not catch.
            try
            { // Postup pro Microsoft .Net
                // Vytvořím instanci WebClient tato třída umožňuje přenést data
                // mezi síťovými zařízeními pomocí dohodnutého URL
                webClient = new WebClient();

                // Zaregistruji si metodu která bude při každé akci stahování
                // vyvolána abych mohl aktualizovat progres bar
                webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(this.Download_ProgressChanged);
                // Zaregistruji si metodu, která bude vyvolána po dokončení stahování
                webClient.DownloadDataCompleted += new DownloadDataCompletedEventHandler(this.Download_DataCompleted);

                // Stahování provedu asynchronně při přenosu dat se nezablokuje
                // aplikace a bude možné procenta stažení v progres baru aktualizovat
                webClient.DownloadDataAsync(new Uri(Adresa));
            }
            catch (WebException ex)
            { // Pokud v kódu vznikne kritická chyba metoda vypíše informace
                MessageBox.Show("Soubor nelze stáhnout ! " + "\n" + ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Metoda je vyvolána při každé akci stahování
        private void Download_ProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        { // Do progres baru propíší procenta stažení, která program přichystal
            // Download percentage is 0..100, so it fills only the first half of the 0..200 bar.
            progressAktualizace.Value = e.ProgressPercentage;
            this.Text = "Aktualizuji data slovníku ( Stahování původního slovníku )";

        }

        // Metoda běží po skončení stahování
        private void Download_DataCompleted(object sender, DownloadDataCompletedEventArgs e)
        { // Pokud uživatel před skončením stahování neukončil aplikaci jen příkaz Cancel
            // A cancelled download skips the error check and conversion; only the client is
            // disposed.
            if (!e.Cancelled)
            { // Pokud stahování skončilo chybou, informuji uživatele
                if (e.Error != null)
                {
                    MessageBox.Show("Soubor nelze stáhnout ! " + "\n" + e.Error.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // On error the timer never starts, so the window stays open with the bar below
                    // 200.
                    return;
                }

                // Naformátuji a buffer načteným souborem
                bufferStazenySlov = e.Result;

                // Aktivuji timer, který pošle data k převodu na nový slovník
                timerProgressPrevod.Enabled = true;
            } // Pokud uživatel stahování zrušil uvolní se místo v paměti
            else webClient.Dispose();
        }


        // ------------------- Funkce pro převod slovníku na nový formát --------------------

        // Aktivuje převod slovníku do nového formátu
        private void timerProgressPrevod_Tick(object sender, EventArgs e)
        { // Pokud inicializována třída Převod slovníků
            // The first tick, not the completion handler, creates the conversion, so the heavy
            // setup runs on the UI thread after the download event returns.
            if (PrevodSlovniku != null)
            { // Obnovování progres baru
                // Conversion percentage is offset by 100; e.g. 40 % converted shows as 140 of 200.
                // A Procent above 100 would exceed Maximum and throw.
                progressAktualizace.Value = 100 + PrevodSlovniku.Procent;
                // Pokud je převod ukončen
                if (progressAktualizace.Value == 200)
                { // Deaktivace hodin
                    // The timer is stopped before Exit so no further tick runs while the form
                    // closes.
                    timerProgressPrevod.Enabled = false;
                    // Ukončení aplikace
                    System.Windows.Forms.Application.Exit();
                }
            } // Pokud neexistuje přidělím prevod slovníku k převodu
            else
            {
                this.Text = "Aktualizuji data slovníku ( Převádím na nový formát )";

                // Kódování staženého slovníku
                System.Text.Encoding enc = Encoding.GetEncoding("iso-8859-2");

                // Inicializuji slovní převod
                PrevodSlovniku = new Prevod();
                PrevodSlovniku.AdresarNovaSlovData = AdresarNovehoSlovniku;

                // The downloaded bytes are decoded as ISO-8859-2 (Central European), so Czech
                // characters depend on this encoding.
                PrevodSlovniku.StreamPuvodniSlovnik = new StreamReader(new MemoryStream(bufferStazenySlov), enc);

                // Spustím převod slovníku
                PrevodSlovniku.PrevodStart();
            }
        }

        // Po načtení formuláře nejprve spustím metodu Stáhnout ze souboru
        private void frmHlavni_Load(object sender, EventArgs e)
        { // Nulování progress baru
            // The folder is checked before downloading so nothing is fetched when it cannot be
            // written to.
            progressAktualizace.Value = 0;
            // Zprvu ověříme zda složka do které chceme uložit slovník existuje
            if (Directory.Exists(AdresarNovehoSlovniku))
            { // Poté zkusíme stáhnout slovník z webu
                StahnoutSoubor("http://slovnik.zcu.cz/files/slovnik_data.txt");
            } // Pokud složka neexistuje informujeme uživatele
            else
            { MessageBox.Show("Složka do které má být slovník uložen neexistuje !\r\n" + AdresarNovehoSlovniku, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Poté optimálně ukončíme aplikaci
                System.Windows.Forms.Application.Exit();
            }
        }

        // Metoda spuštěna po stisknutí tlačítka Zrušit
        private void btnZrus_Click(object sender, EventArgs e)
        { // Okamžitě uzavře aplikaci
            // Exit still raises FormClosing, where cancellation and the result message are
            // handled.
            System.Windows.Forms.Application.Exit();
        }

        // Metoda spuštěna při uzavření aplikace
        private void frmHlavni_FormClosing(object sender, FormClosingEventArgs e)
        { // Pokud dosud nebyl převod do konce dokončen vyvolá se zpráva o zrušení
            // Any close before 200, whether by button, window or failed download, is reported as
            // cancelled.
            if (progressAktualizace.Value < 200)
            {
                // Pokud byl ve stahování = webClient existuje a pokud není null
                if (webClient != null)
                { // Zruší operaci
                    webClient.CancelAsync();
                    // Uvolní paměť
                    webClient.Dispose();
                }

                // Pokud byl ve zpracovávání zrušen převod do nového formátu
                if (PrevodSlovniku != null)
                { // Deaktivuje hodiny
                    // The bar is reset to 0 so the success branch below cannot run after a cancel.
                    timerProgressPrevod.Enabled = false;
                    // Vynuluje progres bar
                    progressAktualizace.Value = 0;
                    // Zruší převod na nový formát
                    PrevodSlovniku.PrevodZrus();
                }

                MessageBox.Show("Aktualizace slovníku byla zrušena!", "Zrušeno", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Pokud proběhlo vše v pořádku vyvolá se zpráva informující o počtu stažených heslech
            if (progressAktualizace.Value == 200)
            {
                // Runs only after a full conversion, so PrevodSlovniku is set here.
                MessageBox.Show("Aktualizace slovníku byla úspěšně dokončena. " + "\r\n " +
                                "\r\nPočet hesel v anglicko-českém slovníku : " + PrevodSlovniku.PocetHeselEnCz.ToString() +
                                "\r\nPočet hesel v česko-anglickém slovníku : " + PrevodSlovniku.PocetHeselCzEn.ToString(),
                                "Hotovo", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }

        protected override void Dispose(bool disposing)
        { if (disposing && (components != null))
            { components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHlavni));
            this.progressAktualizace = new System.Windows.Forms.ProgressBar();
            this.btnZrus = new System.Windows.Forms.Button();
            this.timerProgressPrevod = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // progressAktualizace
            this.progressAktualizace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressAktualizace.Location = new System.Drawing.Point(0, 0);
            this.progressAktualizace.Maximum = 200;
            this.progressAktualizace.Name = "progressAktualizace";
            this.progressAktualizace.Size = new System.Drawing.Size(424, 29);
            this.progressAktualizace.Step = 100;
            this.progressAktualizace.TabIndex = 1;
            // btnZrus
            this.btnZrus.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnZrus.Location = new System.Drawing.Point(423, 0);
            this.btnZrus.Name = "btnZrus";
            this.btnZrus.Size = new System.Drawing.Size(70, 28);
            this.btnZrus.TabIndex = 4;
            this.btnZrus.Text = "Zrušit";
            this.btnZrus.UseVisualStyleBackColor = true;
            this.btnZrus.Click += new System.EventHandler(this.btnZrus_Click);
            // timerProgressPrevod
            this.timerProgressPrevod.Tick += new System.EventHandler(this.timerProgressPrevod_Tick);
            // frmHlavni
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(493, 28);
            this.Controls.Add(this.btnZrus);
            this.Controls.Add(this.progressAktualizace);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmHlavni";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aktualizace slovníku";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmHlavni_FormClosing);
            this.Load += new System.EventHandler(this.frmHlavni_Load);
            this.ResumeLayout(false);

        }
    }
}
