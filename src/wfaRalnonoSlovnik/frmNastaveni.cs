/*
 * Edits the program's settings in a modal dialog. The left column of five grouped check buttons
 * picks which of five panels is visible; the panels share one position and size, so only the
 * chosen one shows. The constructor builds the controls, keeps the callback, pairs the buttons
 * with their panels by index, and copies the current values from the static Nastaveni into the
 * controls. The controls hold the edited values until OK. OK writes them back to Nastaveni,
 * updates the Windows Run entry, calls the callback and closes the dialog with OK. Storno has no
 * handler and only closes with Cancel, so Nastaveni is not changed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using VlastniKomponenty;

namespace wfaRalnonoSlovnik
{
    /// <summary>
    /// Created with a callback. The caller shows it as a dialog and reads DialogResult.
    /// </summary>
    public class frmNastaveni : Form
    {
        /// <summary>
        /// Volá se po potvrzení dialogu, aby hlavní okno (a přes něj plovoucí okno) použilo nové
        /// nastavení.
        /// </summary>
        public delegate void NacistNastaveniEventHandler(object sender);

        #region Promměné

        private System.Windows.Forms.Panel pnlTlacitka;
        private VlastniKomponenty.CheckButton cbtnChovani;
        private VlastniKomponenty.CheckButton cbtnHlOkno;
        private VlastniKomponenty.CheckButton cbtnPlOkno;
        private VlastniKomponenty.CheckButton cbtnVzhled;
        private VlastniKomponenty.CheckButton cbtnZvuk;
        private System.Windows.Forms.Panel pnlChovani;
        private System.Windows.Forms.CheckBox chbSpustitPoStartuWin;
        private System.Windows.Forms.CheckBox chbPrekladatZeSchranky;
        private System.Windows.Forms.Label lblFiltrovatZnaky;
        private System.Windows.Forms.TextBox txbFiltrovatZnaky;
        private System.Windows.Forms.CheckBox chbPrichytitKOkraji;
        private System.Windows.Forms.RadioButton rbPrichytitVlevo;
        private System.Windows.Forms.RadioButton rbPrichytitVPravo;
        private System.Windows.Forms.Label lblMaxNalezenychSlov;
        private VlastniKomponenty.NumberEdit neMaxNalezenychSlov;
        private System.Windows.Forms.Label lblMaxNalezenychSlovSpoj;
        private VlastniKomponenty.NumberEdit neMaxNalezenychSlovSpoj;
        private System.Windows.Forms.Label lblDobaCekani;
        private VlastniKomponenty.NumberEdit neDobaCekani;
        private System.Windows.Forms.Panel pnlHlOkno;
        private System.Windows.Forms.CheckBox chbZobrazitPanelTlacitek;
        private System.Windows.Forms.CheckBox chbZobrazitPanelHistorie;
        private System.Windows.Forms.CheckBox chbMinimalizovatDoTray;
        private System.Windows.Forms.CheckBox chbDoTrayPoSpusteni;
        private System.Windows.Forms.CheckBox chbVzdyNahore;
        private System.Windows.Forms.Panel pnlPlOkno;
        private System.Windows.Forms.CheckBox chbPlOknoPovolit;
        private System.Windows.Forms.Label lblPlOknoMaxVyska;
        private VlastniKomponenty.NumberEdit nePlOknoMaxVyska;
        private System.Windows.Forms.Label lblPlOknoMaxSirka;
        private VlastniKomponenty.NumberEdit nePlOknoMaxSirka;
        private System.Windows.Forms.Label lblPlOknoPruhlednost;
        private VlastniKomponenty.NumberEdit nePlOknoPruhlednost;
        private System.Windows.Forms.Panel pnlVzhled;
        private System.Windows.Forms.Label lblBarvaNalezenychSlov;
        private System.Windows.Forms.Button btnBarvaNalezenychSlov;
        private System.Windows.Forms.Label lblBarvaPrekladu;
        private System.Windows.Forms.Button btnBarvaPrekladu;
        private System.Windows.Forms.Label lblBarvaNadpisu;
        private System.Windows.Forms.Button btnBarvaNadpisu;
        private System.Windows.Forms.Label lblBarvaPozadi;
        private System.Windows.Forms.Button btnBarvaPozadi;
        private System.Windows.Forms.Label lblBarvaOznaceni;
        private System.Windows.Forms.Button btnBarvaOznaceni;
        private System.Windows.Forms.Button btnPismoSlov;
        private System.Windows.Forms.Button btnPismoPrekladu;
        private System.Windows.Forms.Button btnPismoNadpisu;
        private System.Windows.Forms.Panel pnlZvuk;
        private System.Windows.Forms.CheckBox chbZvukPovolit;
        private System.Windows.Forms.CheckBox chbZvukPrehratAutomaticky;
        private System.Windows.Forms.Label lblZvukAdresa;
        private System.Windows.Forms.TextBox txbZvukAdresa;
        private System.Windows.Forms.Button btnZvukAdresa;
        private System.Windows.Forms.Button btnNapoveda;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnStorno;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Called only from btnOK_Click, with no null check, so the constructor must be given a
        /// real handler.
        /// </summary>
        private NacistNastaveniEventHandler FNacistNastaveni;
        /// <summary>
        /// Tlacitka, Stranky and Napovedy are parallel by index: button i shows panel i and selects
        /// help text i. All three must keep the same order and length.
        /// </summary>
        private CheckButton[] Tlacitka;
        private Panel[] Stranky;
        /// <summary>
        /// Index of the visible page. It starts at 0 because the designer presses cbtnChovani (Down
        /// = true) and leaves only pnlChovani visible.
        /// </summary>
        private int Stranka = 0;

        /// <summary>
        /// Nápověda ke stránkám ve stejném pořadí jako tlačítka stránek.
        /// </summary>
        private static readonly string[] Napovedy = new string[] {
            "Spouštět po přihlášení do Windows - program se spustí po přihlášení uživatele.\n" +
            "Překládat ze schránky - text zkopírovaný v jiném programu se hned vyhledá ve slovníku.\n" +
            "Filtrovat znaky - znaky, které se odstraní ze začátku a konce zkopírovaného textu.\n" +
            "Přichytit k okraji obrazovky - okno se bez rámečku přimkne k levému nebo pravému okraji obrazovky.\n" +
            "Max. nalezených slov a slovních spojení - kolik hesel se nejvýše zobrazí.\n" +
            "Doba čekání - jak dlouho se po napsání slova čeká, než se uloží do historie.",
            "Zobrazit panel tlačítek a panel historie - skryje nebo ukáže tyto části hlavního okna.\n" +
            "Minimalizovat do oznamovací oblasti - minimalizované okno zmizí a zůstane jen ikona.\n" +
            "Po spuštění skrýt do oznamovací oblasti - program se spustí rovnou jako ikona.\n" +
            "Vždy nahoře - okno zůstává nad ostatními okny.",
            "Plovoucí okno se otevře u kurzoru myši s překladem textu ze schránky a zavře se, když z něj myš odjede.\n" +
            "Maximální výška a šířka - větší okno se neotevře.\n" +
            "Průhlednost - 100 % je neprůhledné okno.",
            "Barvy a písma seznamu nalezených slov, historie a poznámky. Klepnutím na barvu nebo písmo se otevře jeho výběr.",
            "Povolit přehrávání výslovnosti - u anglických slov, ke kterým existuje nahrávka, se zobrazí tlačítko přehrát.\n" +
            "Přehrát výslovnost automaticky - slovo se přehraje při uložení do historie.\n" +
            "Adresář se zvuky - složka s podsložkami podle prvního písmene slova, např. a\\apple.wav."
        };

        #endregion

        #region Kontruktory

        public frmNastaveni(NacistNastaveniEventHandler NacistNastaveni)
        {
            // Must run first. The two arrays and ZobrazitNastaveni use the controls created here,
            // and before this call those fields are null.
            InitializeComponent();
            FNacistNastaveni = NacistNastaveni;
            Tlacitka = new CheckButton[] { cbtnChovani, cbtnHlOkno, cbtnPlOkno, cbtnVzhled, cbtnZvuk };
            Stranky = new Panel[] { pnlChovani, pnlHlOkno, pnlPlOkno, pnlVzhled, pnlZvuk };
            ZobrazitNastaveni();
        }

        #endregion

        #region Návrhář

        protected override void Dispose(bool disposing)
        {
            // The components container is released only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every page panel is placed at (90, 5) with size 300×265, and all but pnlChovani start
        /// hidden. All five check buttons share GroupIndex 1, so pressing one releases the others.
        /// The NumberEdit limits set here (1–255, 1–10000, 100–2000, 0–100) bound what
        /// UlozitNastaveni reads back.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlTlacitka = new System.Windows.Forms.Panel();
            this.cbtnChovani = new VlastniKomponenty.CheckButton();
            this.cbtnHlOkno = new VlastniKomponenty.CheckButton();
            this.cbtnPlOkno = new VlastniKomponenty.CheckButton();
            this.cbtnVzhled = new VlastniKomponenty.CheckButton();
            this.cbtnZvuk = new VlastniKomponenty.CheckButton();
            this.pnlChovani = new System.Windows.Forms.Panel();
            this.chbSpustitPoStartuWin = new System.Windows.Forms.CheckBox();
            this.chbPrekladatZeSchranky = new System.Windows.Forms.CheckBox();
            this.lblFiltrovatZnaky = new System.Windows.Forms.Label();
            this.txbFiltrovatZnaky = new System.Windows.Forms.TextBox();
            this.chbPrichytitKOkraji = new System.Windows.Forms.CheckBox();
            this.rbPrichytitVlevo = new System.Windows.Forms.RadioButton();
            this.rbPrichytitVPravo = new System.Windows.Forms.RadioButton();
            this.lblMaxNalezenychSlov = new System.Windows.Forms.Label();
            this.neMaxNalezenychSlov = new VlastniKomponenty.NumberEdit();
            this.lblMaxNalezenychSlovSpoj = new System.Windows.Forms.Label();
            this.neMaxNalezenychSlovSpoj = new VlastniKomponenty.NumberEdit();
            this.lblDobaCekani = new System.Windows.Forms.Label();
            this.neDobaCekani = new VlastniKomponenty.NumberEdit();
            this.pnlHlOkno = new System.Windows.Forms.Panel();
            this.chbZobrazitPanelTlacitek = new System.Windows.Forms.CheckBox();
            this.chbZobrazitPanelHistorie = new System.Windows.Forms.CheckBox();
            this.chbMinimalizovatDoTray = new System.Windows.Forms.CheckBox();
            this.chbDoTrayPoSpusteni = new System.Windows.Forms.CheckBox();
            this.chbVzdyNahore = new System.Windows.Forms.CheckBox();
            this.pnlPlOkno = new System.Windows.Forms.Panel();
            this.chbPlOknoPovolit = new System.Windows.Forms.CheckBox();
            this.lblPlOknoMaxVyska = new System.Windows.Forms.Label();
            this.nePlOknoMaxVyska = new VlastniKomponenty.NumberEdit();
            this.lblPlOknoMaxSirka = new System.Windows.Forms.Label();
            this.nePlOknoMaxSirka = new VlastniKomponenty.NumberEdit();
            this.lblPlOknoPruhlednost = new System.Windows.Forms.Label();
            this.nePlOknoPruhlednost = new VlastniKomponenty.NumberEdit();
            this.pnlVzhled = new System.Windows.Forms.Panel();
            this.lblBarvaNalezenychSlov = new System.Windows.Forms.Label();
            this.btnBarvaNalezenychSlov = new System.Windows.Forms.Button();
            this.lblBarvaPrekladu = new System.Windows.Forms.Label();
            this.btnBarvaPrekladu = new System.Windows.Forms.Button();
            this.lblBarvaNadpisu = new System.Windows.Forms.Label();
            this.btnBarvaNadpisu = new System.Windows.Forms.Button();
            this.lblBarvaPozadi = new System.Windows.Forms.Label();
            this.btnBarvaPozadi = new System.Windows.Forms.Button();
            this.lblBarvaOznaceni = new System.Windows.Forms.Label();
            this.btnBarvaOznaceni = new System.Windows.Forms.Button();
            this.btnPismoSlov = new System.Windows.Forms.Button();
            this.btnPismoPrekladu = new System.Windows.Forms.Button();
            this.btnPismoNadpisu = new System.Windows.Forms.Button();
            this.pnlZvuk = new System.Windows.Forms.Panel();
            this.chbZvukPovolit = new System.Windows.Forms.CheckBox();
            this.chbZvukPrehratAutomaticky = new System.Windows.Forms.CheckBox();
            this.lblZvukAdresa = new System.Windows.Forms.Label();
            this.txbZvukAdresa = new System.Windows.Forms.TextBox();
            this.btnZvukAdresa = new System.Windows.Forms.Button();
            this.btnNapoveda = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnStorno = new System.Windows.Forms.Button();
            this.colorDialog = new System.Windows.Forms.ColorDialog();
            this.fontDialog = new System.Windows.Forms.FontDialog();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.pnlTlacitka.SuspendLayout();
            this.pnlChovani.SuspendLayout();
            this.pnlHlOkno.SuspendLayout();
            this.pnlPlOkno.SuspendLayout();
            this.pnlVzhled.SuspendLayout();
            this.pnlZvuk.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTlacitka
            // 
            this.pnlTlacitka.Controls.Add(this.cbtnChovani);
            this.pnlTlacitka.Controls.Add(this.cbtnHlOkno);
            this.pnlTlacitka.Controls.Add(this.cbtnPlOkno);
            this.pnlTlacitka.Controls.Add(this.cbtnVzhled);
            this.pnlTlacitka.Controls.Add(this.cbtnZvuk);
            this.pnlTlacitka.Location = new System.Drawing.Point(5, 5);
            this.pnlTlacitka.Name = "pnlTlacitka";
            this.pnlTlacitka.Size = new System.Drawing.Size(80, 265);
            this.pnlTlacitka.TabIndex = 0;
            // 
            // cbtnChovani
            // 
            this.cbtnChovani.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnChovani.Down = true;
            this.cbtnChovani.GroupIndex = 1;
            this.cbtnChovani.Image = global::wfaRalnonoSlovnik.Properties.Resources.ChovaniProgramu;
            this.cbtnChovani.Location = new System.Drawing.Point(0, 0);
            this.cbtnChovani.Name = "cbtnChovani";
            this.cbtnChovani.Radius = 4;
            this.cbtnChovani.Size = new System.Drawing.Size(80, 50);
            this.cbtnChovani.TabIndex = 0;
            this.cbtnChovani.Text = "Chování";
            this.cbtnChovani.ToolTipText = "Chování programu";
            this.cbtnChovani.Click += new System.EventHandler(this.cbtnStranka_Click);
            // 
            // cbtnHlOkno
            // 
            this.cbtnHlOkno.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnHlOkno.GroupIndex = 1;
            this.cbtnHlOkno.Image = global::wfaRalnonoSlovnik.Properties.Resources.HlOkno;
            this.cbtnHlOkno.Location = new System.Drawing.Point(0, 53);
            this.cbtnHlOkno.Name = "cbtnHlOkno";
            this.cbtnHlOkno.Radius = 4;
            this.cbtnHlOkno.Size = new System.Drawing.Size(80, 50);
            this.cbtnHlOkno.TabIndex = 1;
            this.cbtnHlOkno.Text = "Hlavní okno";
            this.cbtnHlOkno.ToolTipText = "Hlavní okno";
            this.cbtnHlOkno.Click += new System.EventHandler(this.cbtnStranka_Click);
            // 
            // cbtnPlOkno
            // 
            this.cbtnPlOkno.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnPlOkno.GroupIndex = 1;
            this.cbtnPlOkno.Image = global::wfaRalnonoSlovnik.Properties.Resources.PlOkno;
            this.cbtnPlOkno.Location = new System.Drawing.Point(0, 106);
            this.cbtnPlOkno.Name = "cbtnPlOkno";
            this.cbtnPlOkno.Radius = 4;
            this.cbtnPlOkno.Size = new System.Drawing.Size(80, 50);
            this.cbtnPlOkno.TabIndex = 2;
            this.cbtnPlOkno.Text = "Plovoucí okno";
            this.cbtnPlOkno.ToolTipText = "Plovoucí okno";
            this.cbtnPlOkno.Click += new System.EventHandler(this.cbtnStranka_Click);
            // 
            // cbtnVzhled
            // 
            this.cbtnVzhled.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnVzhled.GroupIndex = 1;
            this.cbtnVzhled.Image = global::wfaRalnonoSlovnik.Properties.Resources.Vzhled;
            this.cbtnVzhled.Location = new System.Drawing.Point(0, 159);
            this.cbtnVzhled.Name = "cbtnVzhled";
            this.cbtnVzhled.Radius = 4;
            this.cbtnVzhled.Size = new System.Drawing.Size(80, 50);
            this.cbtnVzhled.TabIndex = 3;
            this.cbtnVzhled.Text = "Vzhled";
            this.cbtnVzhled.ToolTipText = "Vzhled";
            this.cbtnVzhled.Click += new System.EventHandler(this.cbtnStranka_Click);
            // 
            // cbtnZvuk
            // 
            this.cbtnZvuk.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnZvuk.GroupIndex = 1;
            this.cbtnZvuk.Image = global::wfaRalnonoSlovnik.Properties.Resources.Zvuk;
            this.cbtnZvuk.Location = new System.Drawing.Point(0, 212);
            this.cbtnZvuk.Name = "cbtnZvuk";
            this.cbtnZvuk.Radius = 4;
            this.cbtnZvuk.Size = new System.Drawing.Size(80, 50);
            this.cbtnZvuk.TabIndex = 4;
            this.cbtnZvuk.Text = "Zvuk";
            this.cbtnZvuk.ToolTipText = "Zvuk";
            this.cbtnZvuk.Click += new System.EventHandler(this.cbtnStranka_Click);
            // 
            // pnlChovani
            // 
            this.pnlChovani.Controls.Add(this.chbSpustitPoStartuWin);
            this.pnlChovani.Controls.Add(this.chbPrekladatZeSchranky);
            this.pnlChovani.Controls.Add(this.lblFiltrovatZnaky);
            this.pnlChovani.Controls.Add(this.txbFiltrovatZnaky);
            this.pnlChovani.Controls.Add(this.chbPrichytitKOkraji);
            this.pnlChovani.Controls.Add(this.rbPrichytitVlevo);
            this.pnlChovani.Controls.Add(this.rbPrichytitVPravo);
            this.pnlChovani.Controls.Add(this.lblMaxNalezenychSlov);
            this.pnlChovani.Controls.Add(this.neMaxNalezenychSlov);
            this.pnlChovani.Controls.Add(this.lblMaxNalezenychSlovSpoj);
            this.pnlChovani.Controls.Add(this.neMaxNalezenychSlovSpoj);
            this.pnlChovani.Controls.Add(this.lblDobaCekani);
            this.pnlChovani.Controls.Add(this.neDobaCekani);
            this.pnlChovani.Location = new System.Drawing.Point(90, 5);
            this.pnlChovani.Name = "pnlChovani";
            this.pnlChovani.Size = new System.Drawing.Size(300, 265);
            this.pnlChovani.TabIndex = 1;
            // 
            // chbSpustitPoStartuWin
            // 
            this.chbSpustitPoStartuWin.Location = new System.Drawing.Point(5, 5);
            this.chbSpustitPoStartuWin.Name = "chbSpustitPoStartuWin";
            this.chbSpustitPoStartuWin.Size = new System.Drawing.Size(290, 20);
            this.chbSpustitPoStartuWin.TabIndex = 0;
            this.chbSpustitPoStartuWin.Text = "Spouštět po přihlášení do Windows";
            // 
            // chbPrekladatZeSchranky
            // 
            this.chbPrekladatZeSchranky.Location = new System.Drawing.Point(5, 28);
            this.chbPrekladatZeSchranky.Name = "chbPrekladatZeSchranky";
            this.chbPrekladatZeSchranky.Size = new System.Drawing.Size(290, 20);
            this.chbPrekladatZeSchranky.TabIndex = 1;
            this.chbPrekladatZeSchranky.Text = "Překládat ze schránky";
            // 
            // lblFiltrovatZnaky
            // 
            this.lblFiltrovatZnaky.Location = new System.Drawing.Point(5, 56);
            this.lblFiltrovatZnaky.Name = "lblFiltrovatZnaky";
            this.lblFiltrovatZnaky.Size = new System.Drawing.Size(140, 15);
            this.lblFiltrovatZnaky.Text = "Filtrovat znaky :";
            // 
            // txbFiltrovatZnaky
            // 
            this.txbFiltrovatZnaky.Location = new System.Drawing.Point(150, 53);
            this.txbFiltrovatZnaky.Name = "txbFiltrovatZnaky";
            this.txbFiltrovatZnaky.Size = new System.Drawing.Size(140, 20);
            this.txbFiltrovatZnaky.TabIndex = 2;
            // 
            // chbPrichytitKOkraji
            // 
            this.chbPrichytitKOkraji.Location = new System.Drawing.Point(5, 80);
            this.chbPrichytitKOkraji.Name = "chbPrichytitKOkraji";
            this.chbPrichytitKOkraji.Size = new System.Drawing.Size(290, 20);
            this.chbPrichytitKOkraji.TabIndex = 3;
            this.chbPrichytitKOkraji.Text = "Přichytit k okraji obrazovky";
            // 
            // rbPrichytitVlevo
            // 
            this.rbPrichytitVlevo.Location = new System.Drawing.Point(25, 103);
            this.rbPrichytitVlevo.Name = "rbPrichytitVlevo";
            this.rbPrichytitVlevo.Size = new System.Drawing.Size(70, 20);
            this.rbPrichytitVlevo.TabIndex = 4;
            this.rbPrichytitVlevo.Text = "vlevo";
            // 
            // rbPrichytitVPravo
            // 
            this.rbPrichytitVPravo.Location = new System.Drawing.Point(100, 103);
            this.rbPrichytitVPravo.Name = "rbPrichytitVPravo";
            this.rbPrichytitVPravo.Size = new System.Drawing.Size(70, 20);
            this.rbPrichytitVPravo.TabIndex = 5;
            this.rbPrichytitVPravo.Text = "vpravo";
            // 
            // lblMaxNalezenychSlov
            // 
            this.lblMaxNalezenychSlov.Location = new System.Drawing.Point(5, 134);
            this.lblMaxNalezenychSlov.Name = "lblMaxNalezenychSlov";
            this.lblMaxNalezenychSlov.Size = new System.Drawing.Size(220, 15);
            this.lblMaxNalezenychSlov.Text = "Max. nalezených slov :";
            // 
            // neMaxNalezenychSlov
            // 
            this.neMaxNalezenychSlov.Location = new System.Drawing.Point(230, 131);
            this.neMaxNalezenychSlov.MaxValue = 255;
            this.neMaxNalezenychSlov.MinValue = 1;
            this.neMaxNalezenychSlov.Name = "neMaxNalezenychSlov";
            this.neMaxNalezenychSlov.Size = new System.Drawing.Size(60, 20);
            this.neMaxNalezenychSlov.TabIndex = 6;
            // 
            // lblMaxNalezenychSlovSpoj
            // 
            this.lblMaxNalezenychSlovSpoj.Location = new System.Drawing.Point(5, 160);
            this.lblMaxNalezenychSlovSpoj.Name = "lblMaxNalezenychSlovSpoj";
            this.lblMaxNalezenychSlovSpoj.Size = new System.Drawing.Size(220, 15);
            this.lblMaxNalezenychSlovSpoj.Text = "Max. nalezených slovních spojení :";
            // 
            // neMaxNalezenychSlovSpoj
            // 
            this.neMaxNalezenychSlovSpoj.Location = new System.Drawing.Point(230, 157);
            this.neMaxNalezenychSlovSpoj.MaxValue = 255;
            this.neMaxNalezenychSlovSpoj.MinValue = 1;
            this.neMaxNalezenychSlovSpoj.Name = "neMaxNalezenychSlovSpoj";
            this.neMaxNalezenychSlovSpoj.Size = new System.Drawing.Size(60, 20);
            this.neMaxNalezenychSlovSpoj.TabIndex = 7;
            // 
            // lblDobaCekani
            // 
            this.lblDobaCekani.Location = new System.Drawing.Point(5, 186);
            this.lblDobaCekani.Name = "lblDobaCekani";
            this.lblDobaCekani.Size = new System.Drawing.Size(220, 15);
            this.lblDobaCekani.Text = "Doba čekání před uložením do historie :";
            // 
            // neDobaCekani
            // 
            this.neDobaCekani.Location = new System.Drawing.Point(230, 183);
            this.neDobaCekani.MaxValue = 10000;
            this.neDobaCekani.MinValue = 1;
            this.neDobaCekani.Name = "neDobaCekani";
            this.neDobaCekani.Size = new System.Drawing.Size(60, 20);
            this.neDobaCekani.TabIndex = 8;
            // 
            // pnlHlOkno
            // 
            this.pnlHlOkno.Controls.Add(this.chbZobrazitPanelTlacitek);
            this.pnlHlOkno.Controls.Add(this.chbZobrazitPanelHistorie);
            this.pnlHlOkno.Controls.Add(this.chbMinimalizovatDoTray);
            this.pnlHlOkno.Controls.Add(this.chbDoTrayPoSpusteni);
            this.pnlHlOkno.Controls.Add(this.chbVzdyNahore);
            this.pnlHlOkno.Location = new System.Drawing.Point(90, 5);
            this.pnlHlOkno.Name = "pnlHlOkno";
            this.pnlHlOkno.Size = new System.Drawing.Size(300, 265);
            this.pnlHlOkno.TabIndex = 2;
            this.pnlHlOkno.Visible = false;
            // 
            // chbZobrazitPanelTlacitek
            // 
            this.chbZobrazitPanelTlacitek.Location = new System.Drawing.Point(5, 5);
            this.chbZobrazitPanelTlacitek.Name = "chbZobrazitPanelTlacitek";
            this.chbZobrazitPanelTlacitek.Size = new System.Drawing.Size(290, 20);
            this.chbZobrazitPanelTlacitek.TabIndex = 0;
            this.chbZobrazitPanelTlacitek.Text = "Zobrazit panel tlačítek";
            // 
            // chbZobrazitPanelHistorie
            // 
            this.chbZobrazitPanelHistorie.Location = new System.Drawing.Point(5, 28);
            this.chbZobrazitPanelHistorie.Name = "chbZobrazitPanelHistorie";
            this.chbZobrazitPanelHistorie.Size = new System.Drawing.Size(290, 20);
            this.chbZobrazitPanelHistorie.TabIndex = 1;
            this.chbZobrazitPanelHistorie.Text = "Zobrazit panel historie";
            // 
            // chbMinimalizovatDoTray
            // 
            this.chbMinimalizovatDoTray.Location = new System.Drawing.Point(5, 51);
            this.chbMinimalizovatDoTray.Name = "chbMinimalizovatDoTray";
            this.chbMinimalizovatDoTray.Size = new System.Drawing.Size(290, 20);
            this.chbMinimalizovatDoTray.TabIndex = 2;
            this.chbMinimalizovatDoTray.Text = "Minimalizovat do oznamovací oblasti";
            // 
            // chbDoTrayPoSpusteni
            // 
            this.chbDoTrayPoSpusteni.Location = new System.Drawing.Point(5, 74);
            this.chbDoTrayPoSpusteni.Name = "chbDoTrayPoSpusteni";
            this.chbDoTrayPoSpusteni.Size = new System.Drawing.Size(290, 20);
            this.chbDoTrayPoSpusteni.TabIndex = 3;
            this.chbDoTrayPoSpusteni.Text = "Po spuštění skrýt do oznamovací oblasti";
            // 
            // chbVzdyNahore
            // 
            this.chbVzdyNahore.Location = new System.Drawing.Point(5, 97);
            this.chbVzdyNahore.Name = "chbVzdyNahore";
            this.chbVzdyNahore.Size = new System.Drawing.Size(290, 20);
            this.chbVzdyNahore.TabIndex = 4;
            this.chbVzdyNahore.Text = "Vždy nahoře";
            // 
            // pnlPlOkno
            // 
            this.pnlPlOkno.Controls.Add(this.chbPlOknoPovolit);
            this.pnlPlOkno.Controls.Add(this.lblPlOknoMaxVyska);
            this.pnlPlOkno.Controls.Add(this.nePlOknoMaxVyska);
            this.pnlPlOkno.Controls.Add(this.lblPlOknoMaxSirka);
            this.pnlPlOkno.Controls.Add(this.nePlOknoMaxSirka);
            this.pnlPlOkno.Controls.Add(this.lblPlOknoPruhlednost);
            this.pnlPlOkno.Controls.Add(this.nePlOknoPruhlednost);
            this.pnlPlOkno.Location = new System.Drawing.Point(90, 5);
            this.pnlPlOkno.Name = "pnlPlOkno";
            this.pnlPlOkno.Size = new System.Drawing.Size(300, 265);
            this.pnlPlOkno.TabIndex = 3;
            this.pnlPlOkno.Visible = false;
            // 
            // chbPlOknoPovolit
            // 
            this.chbPlOknoPovolit.Location = new System.Drawing.Point(5, 5);
            this.chbPlOknoPovolit.Name = "chbPlOknoPovolit";
            this.chbPlOknoPovolit.Size = new System.Drawing.Size(290, 20);
            this.chbPlOknoPovolit.TabIndex = 0;
            this.chbPlOknoPovolit.Text = "Povolit plovoucí okno";
            // 
            // lblPlOknoMaxVyska
            // 
            this.lblPlOknoMaxVyska.Location = new System.Drawing.Point(5, 34);
            this.lblPlOknoMaxVyska.Name = "lblPlOknoMaxVyska";
            this.lblPlOknoMaxVyska.Size = new System.Drawing.Size(220, 15);
            this.lblPlOknoMaxVyska.Text = "Maximální výška okna :";
            // 
            // nePlOknoMaxVyska
            // 
            this.nePlOknoMaxVyska.Location = new System.Drawing.Point(230, 31);
            this.nePlOknoMaxVyska.MaxValue = 2000;
            this.nePlOknoMaxVyska.MinValue = 100;
            this.nePlOknoMaxVyska.Name = "nePlOknoMaxVyska";
            this.nePlOknoMaxVyska.Size = new System.Drawing.Size(60, 20);
            this.nePlOknoMaxVyska.TabIndex = 1;
            // 
            // lblPlOknoMaxSirka
            // 
            this.lblPlOknoMaxSirka.Location = new System.Drawing.Point(5, 60);
            this.lblPlOknoMaxSirka.Name = "lblPlOknoMaxSirka";
            this.lblPlOknoMaxSirka.Size = new System.Drawing.Size(220, 15);
            this.lblPlOknoMaxSirka.Text = "Maximální šířka okna :";
            // 
            // nePlOknoMaxSirka
            // 
            this.nePlOknoMaxSirka.Location = new System.Drawing.Point(230, 57);
            this.nePlOknoMaxSirka.MaxValue = 2000;
            this.nePlOknoMaxSirka.MinValue = 100;
            this.nePlOknoMaxSirka.Name = "nePlOknoMaxSirka";
            this.nePlOknoMaxSirka.Size = new System.Drawing.Size(60, 20);
            this.nePlOknoMaxSirka.TabIndex = 2;
            // 
            // lblPlOknoPruhlednost
            // 
            this.lblPlOknoPruhlednost.Location = new System.Drawing.Point(5, 86);
            this.lblPlOknoPruhlednost.Name = "lblPlOknoPruhlednost";
            this.lblPlOknoPruhlednost.Size = new System.Drawing.Size(220, 15);
            this.lblPlOknoPruhlednost.Text = "Průhlednost okna (%) :";
            // 
            // nePlOknoPruhlednost
            // 
            this.nePlOknoPruhlednost.Location = new System.Drawing.Point(230, 83);
            this.nePlOknoPruhlednost.MaxValue = 100;
            this.nePlOknoPruhlednost.MinValue = 0;
            this.nePlOknoPruhlednost.Name = "nePlOknoPruhlednost";
            this.nePlOknoPruhlednost.Size = new System.Drawing.Size(60, 20);
            this.nePlOknoPruhlednost.TabIndex = 3;
            // 
            // pnlVzhled
            // 
            this.pnlVzhled.Controls.Add(this.lblBarvaNalezenychSlov);
            this.pnlVzhled.Controls.Add(this.btnBarvaNalezenychSlov);
            this.pnlVzhled.Controls.Add(this.lblBarvaPrekladu);
            this.pnlVzhled.Controls.Add(this.btnBarvaPrekladu);
            this.pnlVzhled.Controls.Add(this.lblBarvaNadpisu);
            this.pnlVzhled.Controls.Add(this.btnBarvaNadpisu);
            this.pnlVzhled.Controls.Add(this.lblBarvaPozadi);
            this.pnlVzhled.Controls.Add(this.btnBarvaPozadi);
            this.pnlVzhled.Controls.Add(this.lblBarvaOznaceni);
            this.pnlVzhled.Controls.Add(this.btnBarvaOznaceni);
            this.pnlVzhled.Controls.Add(this.btnPismoSlov);
            this.pnlVzhled.Controls.Add(this.btnPismoPrekladu);
            this.pnlVzhled.Controls.Add(this.btnPismoNadpisu);
            this.pnlVzhled.Location = new System.Drawing.Point(90, 5);
            this.pnlVzhled.Name = "pnlVzhled";
            this.pnlVzhled.Size = new System.Drawing.Size(300, 265);
            this.pnlVzhled.TabIndex = 4;
            this.pnlVzhled.Visible = false;
            // 
            // lblBarvaNalezenychSlov
            // 
            this.lblBarvaNalezenychSlov.Location = new System.Drawing.Point(5, 8);
            this.lblBarvaNalezenychSlov.Name = "lblBarvaNalezenychSlov";
            this.lblBarvaNalezenychSlov.Size = new System.Drawing.Size(220, 15);
            this.lblBarvaNalezenychSlov.Text = "Barva nalezených slov :";
            // 
            // btnBarvaNalezenychSlov
            // 
            this.btnBarvaNalezenychSlov.Location = new System.Drawing.Point(230, 5);
            this.btnBarvaNalezenychSlov.Name = "btnBarvaNalezenychSlov";
            this.btnBarvaNalezenychSlov.Size = new System.Drawing.Size(60, 20);
            this.btnBarvaNalezenychSlov.TabIndex = 0;
            this.btnBarvaNalezenychSlov.Click += new System.EventHandler(this.btnBarva_Click);
            // 
            // lblBarvaPrekladu
            // 
            this.lblBarvaPrekladu.Location = new System.Drawing.Point(5, 34);
            this.lblBarvaPrekladu.Name = "lblBarvaPrekladu";
            this.lblBarvaPrekladu.Size = new System.Drawing.Size(220, 15);
            this.lblBarvaPrekladu.Text = "Barva překladu :";
            // 
            // btnBarvaPrekladu
            // 
            this.btnBarvaPrekladu.Location = new System.Drawing.Point(230, 31);
            this.btnBarvaPrekladu.Name = "btnBarvaPrekladu";
            this.btnBarvaPrekladu.Size = new System.Drawing.Size(60, 20);
            this.btnBarvaPrekladu.TabIndex = 1;
            this.btnBarvaPrekladu.Click += new System.EventHandler(this.btnBarva_Click);
            // 
            // lblBarvaNadpisu
            // 
            this.lblBarvaNadpisu.Location = new System.Drawing.Point(5, 60);
            this.lblBarvaNadpisu.Name = "lblBarvaNadpisu";
            this.lblBarvaNadpisu.Size = new System.Drawing.Size(220, 15);
            this.lblBarvaNadpisu.Text = "Barva nadpisu :";
            // 
            // btnBarvaNadpisu
            // 
            this.btnBarvaNadpisu.Location = new System.Drawing.Point(230, 57);
            this.btnBarvaNadpisu.Name = "btnBarvaNadpisu";
            this.btnBarvaNadpisu.Size = new System.Drawing.Size(60, 20);
            this.btnBarvaNadpisu.TabIndex = 2;
            this.btnBarvaNadpisu.Click += new System.EventHandler(this.btnBarva_Click);
            // 
            // lblBarvaPozadi
            // 
            this.lblBarvaPozadi.Location = new System.Drawing.Point(5, 86);
            this.lblBarvaPozadi.Name = "lblBarvaPozadi";
            this.lblBarvaPozadi.Size = new System.Drawing.Size(220, 15);
            this.lblBarvaPozadi.Text = "Barva pozadí :";
            // 
            // btnBarvaPozadi
            // 
            this.btnBarvaPozadi.Location = new System.Drawing.Point(230, 83);
            this.btnBarvaPozadi.Name = "btnBarvaPozadi";
            this.btnBarvaPozadi.Size = new System.Drawing.Size(60, 20);
            this.btnBarvaPozadi.TabIndex = 3;
            this.btnBarvaPozadi.Click += new System.EventHandler(this.btnBarva_Click);
            // 
            // lblBarvaOznaceni
            // 
            this.lblBarvaOznaceni.Location = new System.Drawing.Point(5, 112);
            this.lblBarvaOznaceni.Name = "lblBarvaOznaceni";
            this.lblBarvaOznaceni.Size = new System.Drawing.Size(220, 15);
            this.lblBarvaOznaceni.Text = "Barva označení :";
            // 
            // btnBarvaOznaceni
            // 
            this.btnBarvaOznaceni.Location = new System.Drawing.Point(230, 109);
            this.btnBarvaOznaceni.Name = "btnBarvaOznaceni";
            this.btnBarvaOznaceni.Size = new System.Drawing.Size(60, 20);
            this.btnBarvaOznaceni.TabIndex = 4;
            this.btnBarvaOznaceni.Click += new System.EventHandler(this.btnBarva_Click);
            // 
            // btnPismoSlov
            // 
            this.btnPismoSlov.Location = new System.Drawing.Point(5, 140);
            this.btnPismoSlov.Name = "btnPismoSlov";
            this.btnPismoSlov.Size = new System.Drawing.Size(285, 30);
            this.btnPismoSlov.TabIndex = 5;
            this.btnPismoSlov.Text = "Písmo slov";
            this.btnPismoSlov.Click += new System.EventHandler(this.btnPismo_Click);
            // 
            // btnPismoPrekladu
            // 
            this.btnPismoPrekladu.Location = new System.Drawing.Point(5, 175);
            this.btnPismoPrekladu.Name = "btnPismoPrekladu";
            this.btnPismoPrekladu.Size = new System.Drawing.Size(285, 30);
            this.btnPismoPrekladu.TabIndex = 6;
            this.btnPismoPrekladu.Text = "Písmo překladu";
            this.btnPismoPrekladu.Click += new System.EventHandler(this.btnPismo_Click);
            // 
            // btnPismoNadpisu
            // 
            this.btnPismoNadpisu.Location = new System.Drawing.Point(5, 210);
            this.btnPismoNadpisu.Name = "btnPismoNadpisu";
            this.btnPismoNadpisu.Size = new System.Drawing.Size(285, 30);
            this.btnPismoNadpisu.TabIndex = 7;
            this.btnPismoNadpisu.Text = "Písmo nadpisu";
            this.btnPismoNadpisu.Click += new System.EventHandler(this.btnPismo_Click);
            // 
            // pnlZvuk
            // 
            this.pnlZvuk.Controls.Add(this.chbZvukPovolit);
            this.pnlZvuk.Controls.Add(this.chbZvukPrehratAutomaticky);
            this.pnlZvuk.Controls.Add(this.lblZvukAdresa);
            this.pnlZvuk.Controls.Add(this.txbZvukAdresa);
            this.pnlZvuk.Controls.Add(this.btnZvukAdresa);
            this.pnlZvuk.Location = new System.Drawing.Point(90, 5);
            this.pnlZvuk.Name = "pnlZvuk";
            this.pnlZvuk.Size = new System.Drawing.Size(300, 265);
            this.pnlZvuk.TabIndex = 5;
            this.pnlZvuk.Visible = false;
            // 
            // chbZvukPovolit
            // 
            this.chbZvukPovolit.Location = new System.Drawing.Point(5, 5);
            this.chbZvukPovolit.Name = "chbZvukPovolit";
            this.chbZvukPovolit.Size = new System.Drawing.Size(290, 20);
            this.chbZvukPovolit.TabIndex = 0;
            this.chbZvukPovolit.Text = "Povolit přehrávání výslovnosti";
            // 
            // chbZvukPrehratAutomaticky
            // 
            this.chbZvukPrehratAutomaticky.Location = new System.Drawing.Point(5, 28);
            this.chbZvukPrehratAutomaticky.Name = "chbZvukPrehratAutomaticky";
            this.chbZvukPrehratAutomaticky.Size = new System.Drawing.Size(290, 20);
            this.chbZvukPrehratAutomaticky.TabIndex = 1;
            this.chbZvukPrehratAutomaticky.Text = "Přehrát výslovnost automaticky";
            // 
            // lblZvukAdresa
            // 
            this.lblZvukAdresa.Location = new System.Drawing.Point(5, 56);
            this.lblZvukAdresa.Name = "lblZvukAdresa";
            this.lblZvukAdresa.Size = new System.Drawing.Size(220, 15);
            this.lblZvukAdresa.Text = "Adresář se zvuky :";
            // 
            // txbZvukAdresa
            // 
            this.txbZvukAdresa.Location = new System.Drawing.Point(5, 74);
            this.txbZvukAdresa.Name = "txbZvukAdresa";
            this.txbZvukAdresa.Size = new System.Drawing.Size(250, 20);
            this.txbZvukAdresa.TabIndex = 2;
            // 
            // btnZvukAdresa
            // 
            this.btnZvukAdresa.Location = new System.Drawing.Point(260, 73);
            this.btnZvukAdresa.Name = "btnZvukAdresa";
            this.btnZvukAdresa.Size = new System.Drawing.Size(30, 22);
            this.btnZvukAdresa.TabIndex = 3;
            this.btnZvukAdresa.Text = "...";
            this.btnZvukAdresa.Click += new System.EventHandler(this.btnZvukAdresa_Click);
            // 
            // btnNapoveda
            // 
            this.btnNapoveda.Image = global::wfaRalnonoSlovnik.Properties.Resources.Napoveda;
            this.btnNapoveda.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnNapoveda.Location = new System.Drawing.Point(5, 278);
            this.btnNapoveda.Name = "btnNapoveda";
            this.btnNapoveda.Size = new System.Drawing.Size(80, 23);
            this.btnNapoveda.TabIndex = 6;
            this.btnNapoveda.Text = "Nápověda";
            this.btnNapoveda.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnNapoveda.Click += new System.EventHandler(this.btnNapoveda_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(230, 278);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnStorno
            // 
            this.btnStorno.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStorno.Location = new System.Drawing.Point(310, 278);
            this.btnStorno.Name = "btnStorno";
            this.btnStorno.Size = new System.Drawing.Size(75, 23);
            this.btnStorno.TabIndex = 8;
            this.btnStorno.Text = "Storno";
            // 
            // frmNastaveni
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnStorno;
            this.ClientSize = new System.Drawing.Size(395, 306);
            this.Controls.Add(this.pnlTlacitka);
            this.Controls.Add(this.pnlChovani);
            this.Controls.Add(this.pnlHlOkno);
            this.Controls.Add(this.pnlPlOkno);
            this.Controls.Add(this.pnlVzhled);
            this.Controls.Add(this.pnlZvuk);
            this.Controls.Add(this.btnNapoveda);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnStorno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNastaveni";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nastavení";
            this.pnlTlacitka.ResumeLayout(false);
            this.pnlChovani.ResumeLayout(false);
            this.pnlChovani.PerformLayout();
            this.pnlHlOkno.ResumeLayout(false);
            this.pnlPlOkno.ResumeLayout(false);
            this.pnlPlOkno.PerformLayout();
            this.pnlVzhled.ResumeLayout(false);
            this.pnlZvuk.ResumeLayout(false);
            this.pnlZvuk.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Naplní ovládací prvky aktuálními hodnotami z Nastaveni.
        /// </summary>
        private void ZobrazitNastaveni()
        {
            // Copies each setting into its control, in the same order UlozitNastaveni copies them
            // back. A new setting needs a line in both methods.
            chbSpustitPoStartuWin.Checked = Nastaveni.SpustitPoStartuWin;
            chbPrekladatZeSchranky.Checked = Nastaveni.PrekladatZeSchranky;
            txbFiltrovatZnaky.Text = Nastaveni.FiltrovatZnaky;
            chbPrichytitKOkraji.Checked = Nastaveni.PrichytitKOkraji;
            // Both radio buttons sit in pnlChovani, so setting one to Checked clears the other. If
            // both flags are true, the later line wins and "vpravo" stays checked. If both are
            // false, neither is checked, and saving writes false to both flags.
            rbPrichytitVlevo.Checked = Nastaveni.PrichytitKOkrajiVlevo;
            rbPrichytitVPravo.Checked = Nastaveni.PrichytitKOkrajiVPravo;
            // The editor's range of 1–255 matches the byte cast in UlozitNastaveni. For example,
            // 255 saved is read back as 255.
            neMaxNalezenychSlov.Value = Nastaveni.MaxNalezenychSlov;
            neMaxNalezenychSlovSpoj.Value = Nastaveni.MaxNalezenychSlovSpoj;
            neDobaCekani.Value = Nastaveni.DobaCekani;

            chbZobrazitPanelTlacitek.Checked = Nastaveni.ZobrazitPanelTlacitek;
            chbZobrazitPanelHistorie.Checked = Nastaveni.ZobrazitPanelHistorie;
            chbMinimalizovatDoTray.Checked = Nastaveni.MinimalizovatDoTray;
            chbDoTrayPoSpusteni.Checked = Nastaveni.DoTrayPoSpusteni;
            chbVzdyNahore.Checked = Nastaveni.VzdyNahore;

            chbPlOknoPovolit.Checked = Nastaveni.PlOknoPovolit;
            nePlOknoMaxVyska.Value = Nastaveni.PlOknoMaxVyska;
            nePlOknoMaxSirka.Value = Nastaveni.PlOknoMaxSirka;
            // The stored transparency is converted to int for the editor. Its range of 0–100 is in
            // percent, where 100 means opaque.
            nePlOknoPruhlednost.Value = (int)Nastaveni.PlOknoPruhlednost;

            // Each color button's BackColor stores its color while the dialog is open.
            // btnBarva_Click changes it, and UlozitNastaveni reads it back.
            btnBarvaNalezenychSlov.BackColor = Nastaveni.BarvaNalezenzchSlov;
            btnBarvaPrekladu.BackColor = Nastaveni.BarvaPrekladu;
            btnBarvaNadpisu.BackColor = Nastaveni.BarvaNadpisu;
            btnBarvaPozadi.BackColor = Nastaveni.BarvaPozadi;
            btnBarvaOznaceni.BackColor = Nastaveni.BarvaOznaceni;
            // Tlačítko písma ukazuje svůj text přímo zvoleným písmem.
            btnPismoSlov.Font = Nastaveni.PismoSlov;
            btnPismoPrekladu.Font = Nastaveni.PismoPrekladu;
            btnPismoNadpisu.Font = Nastaveni.PismoNadpisu;

            chbZvukPovolit.Checked = Nastaveni.ZvukPovolit;
            chbZvukPrehratAutomaticky.Checked = Nastaveni.ZvukPrehratAutomaticky;
            txbZvukAdresa.Text = Nastaveni.ZvukAdresa;
        }

        /// <summary>
        /// Uloží hodnoty ovládacích prvků do Nastaveni.
        /// </summary>
        private void UlozitNastaveni()
        {
            // Reads the controls back into Nastaveni. It runs only from btnOK_Click.
            Nastaveni.SpustitPoStartuWin = chbSpustitPoStartuWin.Checked;
            Nastaveni.PrekladatZeSchranky = chbPrekladatZeSchranky.Checked;
            Nastaveni.FiltrovatZnaky = txbFiltrovatZnaky.Text;
            Nastaveni.PrichytitKOkraji = chbPrichytitKOkraji.Checked;
            Nastaveni.PrichytitKOkrajiVlevo = rbPrichytitVlevo.Checked;
            Nastaveni.PrichytitKOkrajiVPravo = rbPrichytitVPravo.Checked;
            // The byte casts rely on the editors' MaxValue of 255.
            Nastaveni.MaxNalezenychSlov = (byte)neMaxNalezenychSlov.Value;
            Nastaveni.MaxNalezenychSlovSpoj = (byte)neMaxNalezenychSlovSpoj.Value;
            Nastaveni.DobaCekani = neDobaCekani.Value;

            Nastaveni.ZobrazitPanelTlacitek = chbZobrazitPanelTlacitek.Checked;
            Nastaveni.ZobrazitPanelHistorie = chbZobrazitPanelHistorie.Checked;
            Nastaveni.MinimalizovatDoTray = chbMinimalizovatDoTray.Checked;
            Nastaveni.DoTrayPoSpusteni = chbDoTrayPoSpusteni.Checked;
            Nastaveni.VzdyNahore = chbVzdyNahore.Checked;

            Nastaveni.PlOknoPovolit = chbPlOknoPovolit.Checked;
            Nastaveni.PlOknoMaxVyska = nePlOknoMaxVyska.Value;
            Nastaveni.PlOknoMaxSirka = nePlOknoMaxSirka.Value;
            Nastaveni.PlOknoPruhlednost = nePlOknoPruhlednost.Value;

            Nastaveni.BarvaNalezenzchSlov = btnBarvaNalezenychSlov.BackColor;
            Nastaveni.BarvaPrekladu = btnBarvaPrekladu.BackColor;
            Nastaveni.BarvaNadpisu = btnBarvaNadpisu.BackColor;
            Nastaveni.BarvaPozadi = btnBarvaPozadi.BackColor;
            Nastaveni.BarvaOznaceni = btnBarvaOznaceni.BackColor;
            // The Font objects are taken from the buttons. They are either the ones loaded from
            // Nastaveni or new ones chosen in fontDialog.
            Nastaveni.PismoSlov = btnPismoSlov.Font;
            Nastaveni.PismoPrekladu = btnPismoPrekladu.Font;
            Nastaveni.PismoNadpisu = btnPismoNadpisu.Font;

            Nastaveni.ZvukPovolit = chbZvukPovolit.Checked;
            Nastaveni.ZvukPrehratAutomaticky = chbZvukPrehratAutomaticky.Checked;
            // Cesta ke zvukům se skládá přímo s názvem souboru, proto musí končit oddělovačem.
            Nastaveni.ZvukAdresa = txbZvukAdresa.Text;
            // The separator is added only when the path lacks both kinds. For example, "C:\Zvuky"
            // becomes "C:\Zvuky\", while "C:/Zvuky/" is left as it is.
            if (!Nastaveni.ZvukAdresa.EndsWith("\\") && !Nastaveni.ZvukAdresa.EndsWith("/"))
                Nastaveni.ZvukAdresa += "\\";
        }

        /// <summary>
        /// Zapíše program do spouštění po přihlášení uživatele, nebo ho odtud odebere.
        /// </summary>
        private void NastavitSpousteniPoStartuWin()
        {
            // CreateSubKey opens the current user's Run key, or creates it if it is missing. The
            // using block closes the key after the write.
            using (RegistryKey Klic = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Windows\\CurrentVersion\\Run"))
            {
                // Reads the value UlozitNastaveni has just saved, so it must be called after that
                // method. The path is wrapped in quotes so that an executable path with spaces is
                // run as one command. DeleteValue with false does not throw when the value is not
                // there.
                if (Nastaveni.SpustitPoStartuWin)
                    Klic.SetValue("RALNONO Slovnik", "\"" + Application.ExecutablePath + "\"");
                else
                    Klic.DeleteValue("RALNONO Slovnik", false);
            }
        }

        #endregion

        #region Eventy

        /// <summary>
        /// Zobrazí stránku patřící ke stisknutému tlačítku.
        /// </summary>
        private void cbtnStranka_Click(object sender, EventArgs e)
        {
            // cbtnStranka_Click is attached only to the five buttons in Tlacitka, so the index is
            // 0–4. For example, clicking cbtnPlOkno gives 2, and only pnlPlOkno stays visible.
            Stranka = Array.IndexOf(Tlacitka, sender);
            for (int i = 0; i < Stranky.Length; i++)
                Stranky[i].Visible = i == Stranka;
        }

        private void btnBarva_Click(object sender, EventArgs e)
        {
            // The dialog opens with the button's current color. Cancel leaves the button, and so
            // the setting, unchanged.
            colorDialog.Color = ((Button)sender).BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                ((Button)sender).BackColor = colorDialog.Color;
        }

        private void btnPismo_Click(object sender, EventArgs e)
        {
            // Same pattern as the color buttons. A chosen font replaces the button's Font, which
            // also redraws its caption in that font.
            fontDialog.Font = ((Button)sender).Font;
            if (fontDialog.ShowDialog() == DialogResult.OK)
                ((Button)sender).Font = fontDialog.Font;
        }

        private void btnZvukAdresa_Click(object sender, EventArgs e)
        {
            // The folder browser starts at the current text. A chosen folder only fills the text
            // box, and the trailing separator is added when saving.
            folderBrowserDialog.SelectedPath = txbZvukAdresa.Text;
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
                txbZvukAdresa.Text = folderBrowserDialog.SelectedPath;
        }

        private void btnNapoveda_Click(object sender, EventArgs e)
        {
            // The help title is the current page button's ToolTipText, and the body is the
            // matching Napovedy entry. The using block disposes the help form after ShowHelp
            // returns.
            using (frmNapoveda Napoveda = new frmNapoveda())
                Napoveda.ShowHelp(Tlacitka[Stranka].ToolTipText, Napovedy[Stranka]);
        }

        /// <summary>
        /// Uloží nastavení, nechá ho použít v hlavním okně a zavře dialog.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The order matters. Saving comes first so the Run entry and the callback both see the
            // new values, and the callback runs while the dialog is still open.
            UlozitNastaveni();
            NastavitSpousteniPoStartuWin();
            FNacistNastaveni(this);
            // Setting DialogResult before Close makes the caller's ShowDialog return OK, unlike
            // Storno, which returns Cancel.
            DialogResult = DialogResult.OK;
            Close();
        }

        #endregion
    }
}
