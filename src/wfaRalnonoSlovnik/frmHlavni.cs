/*
 * Runs the dictionary's main window. Each change of the search box clears lsbSlovnik and fills it
 * from lSlovnik, while timerHistorie counts ticks in Pise and, after the delay pbsCekani.Max,
 * copies the first result into the history grid, which the back and forward handlers then walk.
 * The clipboard monitor, the tray menu, the toolbar buttons and the floating window all end up in
 * the same main-menu handlers, so menu check states, tooltips and the active direction are kept in
 * one place. Settings are read once in Load, applied by NacistNastaveni (also the settings
 * dialog's callback) and written back in FormClosed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MiniPlayer;
using ApplicationBar;
using VlastniKomponenty;

namespace wfaRalnonoSlovnik
{
    /// <summary>
    /// The Indeterminate check state on hlmItemEnCz or hlmItemCzEn marks the active direction, and
    /// Load and the history timer read it from there.
    /// </summary>
    public class frmHlavni : Form
    {

        #region Promměné

        private System.Windows.Forms.MenuStrip hlMenu;
        private System.Windows.Forms.ToolStripMenuItem hlmMoznosti;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem hlmItemZpet;
        private System.Windows.Forms.ToolStripMenuItem hlmItemVpred;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem hlmItemNastaveni;
        private System.Windows.Forms.ToolStripMenuItem hlmItemZeSchranky;
        private System.Windows.Forms.ToolStripMenuItem hlmItemPlOkno;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem hlmItemKonec;
        private System.Windows.Forms.ToolStripMenuItem hlmItemCzEn;
        private System.Windows.Forms.ToolStripMenuItem hlmItemEnCz;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        private System.Windows.Forms.ToolStripMenuItem tiMenuNastaveni;
        private System.Windows.Forms.ToolStripMenuItem tiMenuZeSchranky;
        private System.Windows.Forms.ToolStripMenuItem tiMenuPlOkno;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tiMenuKonec;
        private System.Windows.Forms.DataGridView dgvHistorie;
        private System.Windows.Forms.ToolStripMenuItem hlmOProgramu;
        private System.Windows.Forms.ToolStripMenuItem hlmItemORalnono;
        private System.Windows.Forms.ToolStripMenuItem hlmItemOGnuFdl;
        private System.Windows.Forms.Timer timerHistorie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private VlastniKomponenty.PoznamkaSlovnik psPoznamka;
        private VlastniKomponenty.ClipboardMonitor clipboardMonitor;
        private System.Windows.Forms.Panel pnlTlacitka;
        private System.Windows.Forms.Panel pnlHledat;
        private System.Windows.Forms.Button btnHledat;
        private System.Windows.Forms.TextBox txbHledat;
        private VlastniKomponenty.ListBoxSlovnik lsbSlovnik;
        private System.Windows.Forms.Label lblEnCz;
        private VlastniKomponenty.CheckButton cbtnCz;
        private VlastniKomponenty.CheckButton cbtnEn;
        private VlastniKomponenty.CheckButton cbtnNastaveni;
        private VlastniKomponenty.CheckButton cbtnVpred;
        private VlastniKomponenty.CheckButton cbtnZpet;
        private VlastniKomponenty.ProgressBarSlovnik pbsCekani;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.ContextMenuStrip tiMenu;
        private System.Windows.Forms.ToolStripMenuItem tiMenuEnCz;
        private System.Windows.Forms.ToolStripMenuItem tiMenuCzEn;
        private System.Windows.Forms.Panel panelHlavni;
        private System.Windows.Forms.Splitter splitter;
        private System.Windows.Forms.ToolStripMenuItem aktualizovatDataSlovníkuToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem5;
        private ContextMenuStrip ppMenu;
        private ToolStripMenuItem ppMenuKopirovat;
        private ToolStripMenuItem ppMenuVlozit;
        private ToolStripMenuItem ppMenuVymazat;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Created once in the constructor and reused for the whole session; the clipboard handler
        /// only shows it again with new items.
        /// </summary>
        frmPlovouciOkno F_PlovouciOkno = null;
        /// <summary>
        /// The three dialog fields are recreated on each menu click and disposed as soon as their
        /// modal dialog closes.
        /// </summary>
        frmNastaveni F_Nastaveni = null;
        frmOProgramu F_OProgramu = null;
        frmOGnuFdl F_OGnuFdl = null;
        Media Player = new Media();
        /// <summary>
        /// Holds the open dictionary and index files of the current direction; the direction
        /// handlers swap its paths and reopen them.
        /// </summary>
        Slovnik lSlovnik = null;
        /// <summary>
        /// Stays null until edge docking is applied in NacistNastaveni; the exit handler and the
        /// undock branch only touch it when it is set.
        /// </summary>
        AppBar SAppBar = null;
        /// <summary>
        /// True only during the NacistNastaveni call made from Load, so the saved direction and
        /// window bounds are applied once.
        /// </summary>
        bool NacitaNastaveniPriSpusteni;
        /// <summary>
        /// Set by Activated and cleared by Deactivate; the clipboard handler ignores changes while
        /// it is true.
        /// </summary>
        bool KopirovaniVProgramu = false;
        /// <summary>
        /// Number of phrases found by the last HledatFraze call, passed on to HledatFrazeCelyText.
        /// </summary>
        byte NalezenychFrazi;
        /// <summary>
        /// Debounce counter in timer ticks: TextChanged resets it, the history timer raises it, and
        /// navigation sets it near pbsCekani.Max to commit quickly.
        /// </summary>
        int Pise;

        #endregion

        #region Kontruktory

        /// <summary>
        /// InitializeComponent must run first, because every line after it uses the controls it
        /// creates.
        /// </summary>
        public frmHlavni()
        {
            InitializeComponent();
            // Mono gives every text box a built-in context menu, which would take the place of
            // ppMenu.
            txbHledat.ContextMenu = null;
            F_PlovouciOkno = new frmPlovouciOkno();
            // The main menu and the tray menu get the custom renderer; the search box's ppMenu
            // keeps the default one.
            hlMenu.Renderer = new myRenderer();
            tiMenu.Renderer = new myRenderer();
            // lSlovnik is created empty here; its paths and files are set only in Load, once the
            // saved direction is known.
            lSlovnik = new Slovnik();
            // Every floating-window button is forwarded to the same handler as the matching
            // main-menu item, so the two windows cannot drift apart.
            F_PlovouciOkno.ZpetOnClick += PlovouciOkno_ZpetOnClick;
            F_PlovouciOkno.VpredOnClick += PlovouciOkno_VpredOnClick;
            F_PlovouciOkno.NastaveniOnClick += PlovouciOkno_NastaveniOnClick;
            F_PlovouciOkno.EnOnClick += PlovouciOkno_EnOnClick;
            F_PlovouciOkno.CzOnClick += PlovouciOkno_CzOnClick;
            F_PlovouciOkno.PlayOnClick += PlovouciOkno_PlayOnClick;
        }

        #endregion

        #region Návrhář

        /// <summary>
        /// components holds the history timer and the context menus created with it in
        /// InitializeComponent, so disposing it releases them with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Worth knowing before editing the layout: timerHistorie ticks every 1 ms and is started
        /// only by TextChanged; hlmItemEnCz starts Indeterminate to match cbtnEn starting Down;
        /// AcceptButton is btnHledat, so Enter in the search box runs btnHledat_Click; txbHledat
        /// and lsbSlovnik share ppMenu, which tells them apart by SourceControl; and the form is
        /// TopMost until NacistNastaveni applies VzdyNahore.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHlavni));
            this.hlMenu = new System.Windows.Forms.MenuStrip();
            this.hlmMoznosti = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemEnCz = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemCzEn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.hlmItemZpet = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemVpred = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.hlmItemNastaveni = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemZeSchranky = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemPlOkno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.aktualizovatDataSlovníkuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.hlmItemKonec = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmOProgramu = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemORalnono = new System.Windows.Forms.ToolStripMenuItem();
            this.hlmItemOGnuFdl = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvHistorie = new System.Windows.Forms.DataGridView();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timerHistorie = new System.Windows.Forms.Timer(this.components);
            this.pnlTlacitka = new System.Windows.Forms.Panel();
            this.lblEnCz = new System.Windows.Forms.Label();
            this.cbtnCz = new VlastniKomponenty.CheckButton();
            this.cbtnEn = new VlastniKomponenty.CheckButton();
            this.cbtnNastaveni = new VlastniKomponenty.CheckButton();
            this.cbtnVpred = new VlastniKomponenty.CheckButton();
            this.cbtnZpet = new VlastniKomponenty.CheckButton();
            this.pnlHledat = new System.Windows.Forms.Panel();
            this.pbsCekani = new VlastniKomponenty.ProgressBarSlovnik();
            this.txbHledat = new System.Windows.Forms.TextBox();
            this.ppMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ppMenuKopirovat = new System.Windows.Forms.ToolStripMenuItem();
            this.ppMenuVlozit = new System.Windows.Forms.ToolStripMenuItem();
            this.ppMenuVymazat = new System.Windows.Forms.ToolStripMenuItem();
            this.btnHledat = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.tiMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tiMenuEnCz = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMenuCzEn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.tiMenuNastaveni = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMenuZeSchranky = new System.Windows.Forms.ToolStripMenuItem();
            this.tiMenuPlOkno = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tiMenuKonec = new System.Windows.Forms.ToolStripMenuItem();
            this.panelHlavni = new System.Windows.Forms.Panel();
            this.psPoznamka = new VlastniKomponenty.PoznamkaSlovnik();
            this.splitter = new System.Windows.Forms.Splitter();
            this.lsbSlovnik = new VlastniKomponenty.ListBoxSlovnik();
            this.clipboardMonitor = new VlastniKomponenty.ClipboardMonitor();
            this.hlMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).BeginInit();
            this.pnlTlacitka.SuspendLayout();
            this.pnlHledat.SuspendLayout();
            this.ppMenu.SuspendLayout();
            this.tiMenu.SuspendLayout();
            this.panelHlavni.SuspendLayout();
            this.SuspendLayout();
            // 
            // hlMenu
            // 
            this.hlMenu.BackColor = System.Drawing.SystemColors.Control;
            this.hlMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.hlMenu.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.hlMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hlmMoznosti,
            this.hlmOProgramu});
            this.hlMenu.Location = new System.Drawing.Point(3, 3);
            this.hlMenu.MaximumSize = new System.Drawing.Size(0, 20);
            this.hlMenu.Name = "hlMenu";
            this.hlMenu.Padding = new System.Windows.Forms.Padding(1);
            this.hlMenu.Size = new System.Drawing.Size(272, 20);
            this.hlMenu.TabIndex = 3;
            this.hlMenu.Text = "menuStrip1";
            // 
            // hlmMoznosti
            // 
            this.hlmMoznosti.BackColor = System.Drawing.SystemColors.Control;
            this.hlmMoznosti.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hlmItemEnCz,
            this.hlmItemCzEn,
            this.toolStripMenuItem1,
            this.hlmItemZpet,
            this.hlmItemVpred,
            this.toolStripMenuItem2,
            this.hlmItemNastaveni,
            this.hlmItemZeSchranky,
            this.hlmItemPlOkno,
            this.toolStripMenuItem3,
            this.aktualizovatDataSlovníkuToolStripMenuItem,
            this.toolStripMenuItem5,
            this.hlmItemKonec});
            this.hlmMoznosti.Name = "hlmMoznosti";
            this.hlmMoznosti.Padding = new System.Windows.Forms.Padding(0);
            this.hlmMoznosti.Size = new System.Drawing.Size(60, 18);
            this.hlmMoznosti.Text = "Možnosti";
            // 
            // hlmItemEnCz
            // 
            this.hlmItemEnCz.Checked = true;
            this.hlmItemEnCz.CheckOnClick = true;
            this.hlmItemEnCz.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.hlmItemEnCz.MergeIndex = 1;
            this.hlmItemEnCz.Name = "hlmItemEnCz";
            this.hlmItemEnCz.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.hlmItemEnCz.Size = new System.Drawing.Size(224, 22);
            this.hlmItemEnCz.Tag = "1";
            this.hlmItemEnCz.Text = "En -> Cz";
            this.hlmItemEnCz.Click += new System.EventHandler(this.hlmItemEnCz_Click);
            // 
            // hlmItemCzEn
            // 
            this.hlmItemCzEn.MergeIndex = 1;
            this.hlmItemCzEn.Name = "hlmItemCzEn";
            this.hlmItemCzEn.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.hlmItemCzEn.Size = new System.Drawing.Size(224, 22);
            this.hlmItemCzEn.Tag = "1";
            this.hlmItemCzEn.Text = "Cz -> En";
            this.hlmItemCzEn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.hlmItemCzEn.Click += new System.EventHandler(this.hlmItemCzEn_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(221, 6);
            // 
            // hlmItemZpet
            // 
            this.hlmItemZpet.Name = "hlmItemZpet";
            this.hlmItemZpet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.B)));
            this.hlmItemZpet.Size = new System.Drawing.Size(224, 22);
            this.hlmItemZpet.Text = "Zpět";
            this.hlmItemZpet.Click += new System.EventHandler(this.hlmItemZpet_Click);
            // 
            // hlmItemVpred
            // 
            this.hlmItemVpred.Name = "hlmItemVpred";
            this.hlmItemVpred.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.hlmItemVpred.Size = new System.Drawing.Size(224, 22);
            this.hlmItemVpred.Text = "Vpřed";
            this.hlmItemVpred.Click += new System.EventHandler(this.hlmItemVpred_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(221, 6);
            // 
            // hlmItemNastaveni
            // 
            this.hlmItemNastaveni.Name = "hlmItemNastaveni";
            this.hlmItemNastaveni.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.hlmItemNastaveni.Size = new System.Drawing.Size(224, 22);
            this.hlmItemNastaveni.Text = "Nastavení ...";
            this.hlmItemNastaveni.Click += new System.EventHandler(this.hlmItemNastaveni_Click);
            // 
            // hlmItemZeSchranky
            // 
            this.hlmItemZeSchranky.CheckOnClick = true;
            this.hlmItemZeSchranky.Name = "hlmItemZeSchranky";
            this.hlmItemZeSchranky.Size = new System.Drawing.Size(224, 22);
            this.hlmItemZeSchranky.Text = "Překládat ze schránky";
            this.hlmItemZeSchranky.Click += new System.EventHandler(this.hlmItemZeSchranky_Click);
            // 
            // hlmItemPlOkno
            // 
            this.hlmItemPlOkno.CheckOnClick = true;
            this.hlmItemPlOkno.Name = "hlmItemPlOkno";
            this.hlmItemPlOkno.Size = new System.Drawing.Size(224, 22);
            this.hlmItemPlOkno.Text = "Plovoucí okno";
            this.hlmItemPlOkno.Click += new System.EventHandler(this.hlmItemPlOkno_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(221, 6);
            // 
            // aktualizovatDataSlovníkuToolStripMenuItem
            // 
            this.aktualizovatDataSlovníkuToolStripMenuItem.Name = "aktualizovatDataSlovníkuToolStripMenuItem";
            this.aktualizovatDataSlovníkuToolStripMenuItem.Size = new System.Drawing.Size(224, 22);
            this.aktualizovatDataSlovníkuToolStripMenuItem.Text = "Aktualizovat data slovníku ...";
            this.aktualizovatDataSlovníkuToolStripMenuItem.Click += new System.EventHandler(this.aktualizovatDataSlovníkuToolStripMenuItem_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(221, 6);
            // 
            // hlmItemKonec
            // 
            this.hlmItemKonec.Name = "hlmItemKonec";
            this.hlmItemKonec.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.hlmItemKonec.Size = new System.Drawing.Size(224, 22);
            this.hlmItemKonec.Text = "Konec";
            this.hlmItemKonec.Click += new System.EventHandler(this.hlmItemKonec_Click);
            // 
            // hlmOProgramu
            // 
            this.hlmOProgramu.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.hlmOProgramu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.hlmItemORalnono,
            this.hlmItemOGnuFdl});
            this.hlmOProgramu.Name = "hlmOProgramu";
            this.hlmOProgramu.Padding = new System.Windows.Forms.Padding(0);
            this.hlmOProgramu.Size = new System.Drawing.Size(68, 18);
            this.hlmOProgramu.Text = "O Slovníku";
            // 
            // hlmItemORalnono
            // 
            this.hlmItemORalnono.Name = "hlmItemORalnono";
            this.hlmItemORalnono.Size = new System.Drawing.Size(274, 22);
            this.hlmItemORalnono.Text = "O RALNONO Slovníku ...";
            this.hlmItemORalnono.Click += new System.EventHandler(this.hlmItemORalnono_Click);
            // 
            // hlmItemOGnuFdl
            // 
            this.hlmItemOGnuFdl.Name = "hlmItemOGnuFdl";
            this.hlmItemOGnuFdl.Size = new System.Drawing.Size(274, 22);
            this.hlmItemOGnuFdl.Text = "O GNU/FDL Anglicko-Český slovník ...";
            this.hlmItemOGnuFdl.Click += new System.EventHandler(this.hlmItemOGnuFdl_Click);
            // 
            // dgvHistorie
            // 
            this.dgvHistorie.AllowUserToAddRows = false;
            this.dgvHistorie.AllowUserToDeleteRows = false;
            this.dgvHistorie.AllowUserToResizeRows = false;
            this.dgvHistorie.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.NullValue = null;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvHistorie.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvHistorie.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHistorie.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column3,
            this.Column2});
            this.dgvHistorie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dgvHistorie.Location = new System.Drawing.Point(3, 283);
            this.dgvHistorie.MultiSelect = false;
            this.dgvHistorie.Name = "dgvHistorie";
            this.dgvHistorie.ReadOnly = true;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvHistorie.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvHistorie.RowHeadersVisible = false;
            this.dgvHistorie.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.SkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            this.dgvHistorie.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvHistorie.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvHistorie.Size = new System.Drawing.Size(272, 146);
            this.dgvHistorie.TabIndex = 7;
            this.dgvHistorie.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvHistorie_CellClick);
            // 
            // Column3
            // 
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.SkyBlue;
            this.Column3.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column3.HeaderText = "Hledané slovo";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 110;
            // 
            // Column2
            // 
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.SkyBlue;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column2.HeaderText = "Překlad";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 155;
            // 
            // timerHistorie
            // 
            this.timerHistorie.Interval = 1;
            this.timerHistorie.Tick += new System.EventHandler(this.timerHistorie_Tick);
            // 
            // pnlTlacitka
            // 
            this.pnlTlacitka.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.pnlTlacitka.Controls.Add(this.lblEnCz);
            this.pnlTlacitka.Controls.Add(this.cbtnCz);
            this.pnlTlacitka.Controls.Add(this.cbtnEn);
            this.pnlTlacitka.Controls.Add(this.cbtnNastaveni);
            this.pnlTlacitka.Controls.Add(this.cbtnVpred);
            this.pnlTlacitka.Controls.Add(this.cbtnZpet);
            this.pnlTlacitka.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTlacitka.Location = new System.Drawing.Point(3, 23);
            this.pnlTlacitka.Name = "pnlTlacitka";
            this.pnlTlacitka.Size = new System.Drawing.Size(272, 32);
            this.pnlTlacitka.TabIndex = 15;
            this.pnlTlacitka.Resize += new System.EventHandler(this.pnlTlacitka_Resize);
            // 
            // lblEnCz
            // 
            this.lblEnCz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnCz.AutoSize = true;
            this.lblEnCz.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblEnCz.Location = new System.Drawing.Point(215, 8);
            this.lblEnCz.Name = "lblEnCz";
            this.lblEnCz.Size = new System.Drawing.Size(21, 14);
            this.lblEnCz.TabIndex = 5;
            this.lblEnCz.Text = "->";
            // 
            // cbtnCz
            // 
            this.cbtnCz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnCz.BackColor = System.Drawing.SystemColors.Control;
            this.cbtnCz.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnCz.GroupIndex = 1;
            this.cbtnCz.Image = global::wfaRalnonoSlovnik.Properties.Resources.Cz;
            this.cbtnCz.Location = new System.Drawing.Point(241, 2);
            this.cbtnCz.Name = "cbtnCz";
            this.cbtnCz.Radius = 4;
            this.cbtnCz.Size = new System.Drawing.Size(28, 28);
            this.cbtnCz.TabIndex = 4;
            this.cbtnCz.Text = null;
            this.cbtnCz.ToolTipText = "Česlo-anglický slovník";
            this.cbtnCz.Click += new System.EventHandler(this.cbtnCz_Click);
            // 
            // cbtnEn
            // 
            this.cbtnEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnEn.BackColor = System.Drawing.SystemColors.Control;
            this.cbtnEn.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnEn.Down = true;
            this.cbtnEn.GroupIndex = 1;
            this.cbtnEn.Image = global::wfaRalnonoSlovnik.Properties.Resources.En;
            this.cbtnEn.Location = new System.Drawing.Point(185, 2);
            this.cbtnEn.Name = "cbtnEn";
            this.cbtnEn.Radius = 4;
            this.cbtnEn.Size = new System.Drawing.Size(28, 28);
            this.cbtnEn.TabIndex = 3;
            this.cbtnEn.Text = null;
            this.cbtnEn.ToolTipText = "Anglicko-český slovník";
            this.cbtnEn.Click += new System.EventHandler(this.cbtnEn_Click);
            // 
            // cbtnNastaveni
            // 
            this.cbtnNastaveni.BackColor = System.Drawing.SystemColors.Control;
            this.cbtnNastaveni.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnNastaveni.GroupIndex = 0;
            this.cbtnNastaveni.Image = global::wfaRalnonoSlovnik.Properties.Resources.Nastaveni;
            this.cbtnNastaveni.Location = new System.Drawing.Point(62, 2);
            this.cbtnNastaveni.Name = "cbtnNastaveni";
            this.cbtnNastaveni.Radius = 4;
            this.cbtnNastaveni.Size = new System.Drawing.Size(28, 28);
            this.cbtnNastaveni.TabIndex = 2;
            this.cbtnNastaveni.Text = null;
            this.cbtnNastaveni.ToolTipText = "Nastavení";
            this.cbtnNastaveni.Click += new System.EventHandler(this.cbtnNastaveni_Click);
            // 
            // cbtnVpred
            // 
            this.cbtnVpred.BackColor = System.Drawing.SystemColors.Control;
            this.cbtnVpred.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnVpred.GroupIndex = 0;
            this.cbtnVpred.Image = global::wfaRalnonoSlovnik.Properties.Resources.Vpred;
            this.cbtnVpred.Location = new System.Drawing.Point(32, 2);
            this.cbtnVpred.Name = "cbtnVpred";
            this.cbtnVpred.Radius = 4;
            this.cbtnVpred.Size = new System.Drawing.Size(28, 28);
            this.cbtnVpred.TabIndex = 1;
            this.cbtnVpred.Text = null;
            this.cbtnVpred.ToolTipText = "Vpřed";
            this.cbtnVpred.Click += new System.EventHandler(this.cbtnVpred_Click);
            // 
            // cbtnZpet
            // 
            this.cbtnZpet.BackColor = System.Drawing.SystemColors.Control;
            this.cbtnZpet.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnZpet.GroupIndex = 0;
            this.cbtnZpet.Image = global::wfaRalnonoSlovnik.Properties.Resources.Zpet;
            this.cbtnZpet.Location = new System.Drawing.Point(2, 2);
            this.cbtnZpet.Name = "cbtnZpet";
            this.cbtnZpet.Radius = 4;
            this.cbtnZpet.Size = new System.Drawing.Size(28, 28);
            this.cbtnZpet.TabIndex = 0;
            this.cbtnZpet.Text = null;
            this.cbtnZpet.ToolTipText = "Zpět";
            this.cbtnZpet.Click += new System.EventHandler(this.cbtnZpet_Click);
            // 
            // pnlHledat
            // 
            this.pnlHledat.Controls.Add(this.pbsCekani);
            this.pnlHledat.Controls.Add(this.txbHledat);
            this.pnlHledat.Controls.Add(this.btnHledat);
            this.pnlHledat.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlHledat.ForeColor = System.Drawing.SystemColors.ControlText;
            this.pnlHledat.Location = new System.Drawing.Point(3, 55);
            this.pnlHledat.Name = "pnlHledat";
            this.pnlHledat.Size = new System.Drawing.Size(272, 25);
            this.pnlHledat.TabIndex = 16;
            // 
            // pbsCekani
            // 
            this.pbsCekani.BorderColor = System.Drawing.SystemColors.Control;
            this.pbsCekani.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbsCekani.Location = new System.Drawing.Point(0, 20);
            this.pbsCekani.Name = "pbsCekani";
            this.pbsCekani.Size = new System.Drawing.Size(272, 5);
            this.pbsCekani.TabIndex = 5;
            this.pbsCekani.Text = "progressBarSlovnik1";
            // 
            // txbHledat
            // 
            this.txbHledat.ContextMenuStrip = this.ppMenu;
            this.txbHledat.Dock = System.Windows.Forms.DockStyle.Top;
            this.txbHledat.Location = new System.Drawing.Point(0, 0);
            this.txbHledat.Name = "txbHledat";
            this.txbHledat.Size = new System.Drawing.Size(272, 20);
            this.txbHledat.TabIndex = 3;
            this.txbHledat.TextChanged += new System.EventHandler(this.txbHledat_TextChanged);
            // 
            // ppMenu
            // 
            this.ppMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ppMenuKopirovat,
            this.ppMenuVlozit,
            this.ppMenuVymazat});
            this.ppMenu.Name = "ppMenu";
            this.ppMenu.Size = new System.Drawing.Size(126, 70);
            this.ppMenu.Closed += new System.Windows.Forms.ToolStripDropDownClosedEventHandler(this.ppMenu_Closed);
            this.ppMenu.Opening += new System.ComponentModel.CancelEventHandler(this.ppMenu_Opening);
            // 
            // ppMenuKopirovat
            // 
            this.ppMenuKopirovat.Name = "ppMenuKopirovat";
            this.ppMenuKopirovat.Size = new System.Drawing.Size(125, 22);
            this.ppMenuKopirovat.Text = "Kopírovat";
            this.ppMenuKopirovat.Click += new System.EventHandler(this.ppMenuKopirovat_Click);
            // 
            // ppMenuVlozit
            // 
            this.ppMenuVlozit.Name = "ppMenuVlozit";
            this.ppMenuVlozit.Size = new System.Drawing.Size(125, 22);
            this.ppMenuVlozit.Text = "Vložit";
            this.ppMenuVlozit.Click += new System.EventHandler(this.ppMenuVlozit_Click);
            // 
            // ppMenuVymazat
            // 
            this.ppMenuVymazat.Name = "ppMenuVymazat";
            this.ppMenuVymazat.Size = new System.Drawing.Size(125, 22);
            this.ppMenuVymazat.Text = "Vymazat";
            this.ppMenuVymazat.Click += new System.EventHandler(this.ppMenuVymazat_Click);
            // 
            // btnHledat
            // 
            this.btnHledat.Location = new System.Drawing.Point(211, 3);
            this.btnHledat.Name = "btnHledat";
            this.btnHledat.Size = new System.Drawing.Size(60, 20);
            this.btnHledat.TabIndex = 4;
            this.btnHledat.Text = "Hledat";
            this.btnHledat.UseVisualStyleBackColor = true;
            this.btnHledat.Click += new System.EventHandler(this.btnHledat_Click);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.tiMenu;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "RALNONO Slovnik";
            this.notifyIcon.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon_MouseClick);
            // 
            // tiMenu
            // 
            this.tiMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tiMenuEnCz,
            this.tiMenuCzEn,
            this.toolStripMenuItem4,
            this.tiMenuNastaveni,
            this.tiMenuZeSchranky,
            this.tiMenuPlOkno,
            this.toolStripSeparator1,
            this.tiMenuKonec});
            this.tiMenu.Name = "cmsTrayIcon";
            this.tiMenu.Size = new System.Drawing.Size(188, 148);
            // 
            // tiMenuEnCz
            // 
            this.tiMenuEnCz.Checked = true;
            this.tiMenuEnCz.CheckOnClick = true;
            this.tiMenuEnCz.CheckState = System.Windows.Forms.CheckState.Indeterminate;
            this.tiMenuEnCz.Name = "tiMenuEnCz";
            this.tiMenuEnCz.Size = new System.Drawing.Size(187, 22);
            this.tiMenuEnCz.Text = "En -> Cz";
            this.tiMenuEnCz.Click += new System.EventHandler(this.tiMenuEnCz_Click);
            // 
            // tiMenuCzEn
            // 
            this.tiMenuCzEn.CheckOnClick = true;
            this.tiMenuCzEn.Name = "tiMenuCzEn";
            this.tiMenuCzEn.Size = new System.Drawing.Size(187, 22);
            this.tiMenuCzEn.Text = "Cz -> En ";
            this.tiMenuCzEn.Click += new System.EventHandler(this.tiMenuCzEn_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(184, 6);
            // 
            // tiMenuNastaveni
            // 
            this.tiMenuNastaveni.Name = "tiMenuNastaveni";
            this.tiMenuNastaveni.Size = new System.Drawing.Size(187, 22);
            this.tiMenuNastaveni.Text = "Nastavení ...";
            this.tiMenuNastaveni.Click += new System.EventHandler(this.tiMenuNastaveni_Click);
            // 
            // tiMenuZeSchranky
            // 
            this.tiMenuZeSchranky.CheckOnClick = true;
            this.tiMenuZeSchranky.Name = "tiMenuZeSchranky";
            this.tiMenuZeSchranky.Size = new System.Drawing.Size(187, 22);
            this.tiMenuZeSchranky.Text = "Překládat ze schránky";
            this.tiMenuZeSchranky.Click += new System.EventHandler(this.tiMenuZeSchranky_Click);
            // 
            // tiMenuPlOkno
            // 
            this.tiMenuPlOkno.CheckOnClick = true;
            this.tiMenuPlOkno.Name = "tiMenuPlOkno";
            this.tiMenuPlOkno.Size = new System.Drawing.Size(187, 22);
            this.tiMenuPlOkno.Text = "Plovoucí okno";
            this.tiMenuPlOkno.Click += new System.EventHandler(this.tiMenuPlOkno_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(184, 6);
            // 
            // tiMenuKonec
            // 
            this.tiMenuKonec.Name = "tiMenuKonec";
            this.tiMenuKonec.Size = new System.Drawing.Size(187, 22);
            this.tiMenuKonec.Text = "Konec";
            this.tiMenuKonec.Click += new System.EventHandler(this.tiMenuKonec_Click);
            // 
            // panelHlavni
            // 
            this.panelHlavni.Controls.Add(this.psPoznamka);
            this.panelHlavni.Controls.Add(this.splitter);
            this.panelHlavni.Controls.Add(this.lsbSlovnik);
            this.panelHlavni.Controls.Add(this.pnlHledat);
            this.panelHlavni.Controls.Add(this.pnlTlacitka);
            this.panelHlavni.Controls.Add(this.hlMenu);
            this.panelHlavni.Controls.Add(this.dgvHistorie);
            this.panelHlavni.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelHlavni.Location = new System.Drawing.Point(0, 0);
            this.panelHlavni.Name = "panelHlavni";
            this.panelHlavni.Padding = new System.Windows.Forms.Padding(3);
            this.panelHlavni.Size = new System.Drawing.Size(278, 432);
            this.panelHlavni.TabIndex = 18;
            // 
            // psPoznamka
            // 
            this.psPoznamka.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.psPoznamka.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.psPoznamka.Font2 = new System.Drawing.Font("Arial Narrow", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.psPoznamka.Location = new System.Drawing.Point(7, 100);
            this.psPoznamka.Name = "psPoznamka";
            this.psPoznamka.Size = new System.Drawing.Size(263, 152);
            this.psPoznamka.TabIndex = 13;
            this.psPoznamka.Text = "poznamkaSlovnik1";
            this.psPoznamka.Visible = false;
            this.psPoznamka.Click += new System.EventHandler(this.psPoznamka_Click);
            // 
            // splitter
            // 
            this.splitter.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.splitter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter.Location = new System.Drawing.Point(3, 278);
            this.splitter.Name = "splitter";
            this.splitter.Size = new System.Drawing.Size(272, 5);
            this.splitter.TabIndex = 18;
            this.splitter.TabStop = false;
            // 
            // lsbSlovnik
            // 
            this.lsbSlovnik.ContextMenuStrip = this.ppMenu;
            this.lsbSlovnik.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsbSlovnik.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lsbSlovnik.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lsbSlovnik.Font3 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lsbSlovnik.FormattingEnabled = true;
            this.lsbSlovnik.Location = new System.Drawing.Point(3, 80);
            this.lsbSlovnik.Name = "lsbSlovnik";
            this.lsbSlovnik.NoteDown = global::wfaRalnonoSlovnik.Properties.Resources.PoznDown;
            this.lsbSlovnik.NoteUp = global::wfaRalnonoSlovnik.Properties.Resources.PoznUp;
            this.lsbSlovnik.PlayDown = ((System.Drawing.Image)(resources.GetObject("lsbSlovnik.PlayDown")));
            this.lsbSlovnik.PlayUp = ((System.Drawing.Image)(resources.GetObject("lsbSlovnik.PlayUp")));
            this.lsbSlovnik.Size = new System.Drawing.Size(272, 203);
            this.lsbSlovnik.TabIndex = 17;
            this.lsbSlovnik.ClickPlay += new VlastniKomponenty.ListBoxSlovnik.PlayEvent(this.lsbSlovnik_ClickPlay);
            this.lsbSlovnik.ClickNote += new VlastniKomponenty.ListBoxSlovnik.NoteEvent(this.lsbSlovnik_ClickNote);
            // 
            // clipboardMonitor
            // 
            this.clipboardMonitor.BackColor = System.Drawing.Color.Yellow;
            this.clipboardMonitor.ForeColor = System.Drawing.Color.Black;
            this.clipboardMonitor.Location = new System.Drawing.Point(232, 389);
            this.clipboardMonitor.Name = "clipboardMonitor";
            this.clipboardMonitor.Size = new System.Drawing.Size(30, 30);
            this.clipboardMonitor.TabIndex = 14;
            this.clipboardMonitor.Text = "clipboardMonitor1";
            this.clipboardMonitor.Visible = false;
            this.clipboardMonitor.ClipboardChanged += new System.EventHandler<VlastniKomponenty.ClipboardChangedEventArgs>(this.clipboardMonitor_ClipboardChanged);
            // 
            // frmHlavni
            // 
            this.AcceptButton = this.btnHledat;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 432);
            this.Controls.Add(this.clipboardMonitor);
            this.Controls.Add(this.panelHlavni);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.hlMenu;
            this.Name = "frmHlavni";
            this.Text = "RALNONO Slovnik";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.frmHlavni_Activated);
            this.Deactivate += new System.EventHandler(this.frmHlavni_Deactivate);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmHlavni_FormClosed);
            this.Load += new System.EventHandler(this.frmHlavni_Load);
            this.Shown += new System.EventHandler(this.frmHlavni_Shown);
            this.SizeChanged += new System.EventHandler(this.frmHlavni_SizeChanged);
            this.hlMenu.ResumeLayout(false);
            this.hlMenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHistorie)).EndInit();
            this.pnlTlacitka.ResumeLayout(false);
            this.pnlTlacitka.PerformLayout();
            this.pnlHledat.ResumeLayout(false);
            this.pnlHledat.PerformLayout();
            this.ppMenu.ResumeLayout(false);
            this.tiMenu.ResumeLayout(false);
            this.panelHlavni.ResumeLayout(false);
            this.panelHlavni.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        #region Metody

        /// <summary>
        /// Returns true when Slovo equals the text of column 0 in some history row. Column 0 is
        /// Column3, headed "Hledané slovo", where timerHistorie_Tick stores the searched word. The
        /// comparison is exact and case-sensitive.
        /// </summary>
        private bool dgvHistorieSlovoJe(string Slovo)
        {
            // Linear scan over every row; with an empty grid the loop does not run and false is
            // returned.
            bool Nalezeno = false;
            for (int i = 0; i < dgvHistorie.RowCount; i++)
            {
                if (Slovo == dgvHistorie.Rows[i].Cells[0].Value.ToString())
                {
                    Nalezeno = true;
                    break;
                }
            }
            return Nalezeno;
        }

        #endregion

        #region Eventy

        #region frmHlavni

        /// <summary>
        /// The settings must be loaded before NacistNastaveni runs. The flag is raised only for
        /// this call, so the direction, position and size are restored only at startup.
        /// </summary>
        private void frmHlavni_Load(object sender, EventArgs e)
        {
            // Mono raises Load again whenever the handle is recreated (ShowInTaskbar for edge
            // docking), which would reread the settings over the ones just applied.
            this.Load -= frmHlavni_Load;
            // Nastaveni must hold the saved values before NacistNastaveni copies them onto the
            // controls below.
            Nastaveni.Load();
            NacitaNastaveniPriSpusteni = true;
            NacistNastaveni();
            NacitaNastaveniPriSpusteni = false;

            // NacistNastaveni has just set the Indeterminate state from Nastaveni.SlovnikEnCz, so
            // this branch picks the data files for the saved direction.
            if (hlmItemEnCz.CheckState == CheckState.Indeterminate)
            {
                // The data is always read from the common application data folder, the same folder
                // the updater writes to when started with All, as the update menu item starts it.
                lSlovnik.AdresaSlovnik = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\EnCz2.txt";
                lSlovnik.AdresaIndex = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\IndexEnCz2.dat";
                lSlovnik.EnCz = true;

                // Both files are required; when either is missing only a message is shown and no
                // file is opened, so searches find nothing until a direction switch succeeds.
                if (System.IO.File.Exists(lSlovnik.AdresaSlovnik) && System.IO.File.Exists(lSlovnik.AdresaIndex))
                {
                    // The dictionary file is opened before its index, the same order the direction
                    // handlers use.
                    lSlovnik.OtevritSlovnik();
                    lSlovnik.OtevritIndex();
                }
                else
                    MessageBox.Show("Soubor slovníku neexistuje !", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                lSlovnik.AdresaSlovnik = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\CzEn2.txt";
                lSlovnik.AdresaIndex = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\IndexCzEn2.dat";
                lSlovnik.EnCz = false;

                if (System.IO.File.Exists(lSlovnik.AdresaSlovnik) && System.IO.File.Exists(lSlovnik.AdresaIndex))
                {
                    lSlovnik.OtevritSlovnik();
                    lSlovnik.OtevritIndex();
                }
                else
                    MessageBox.Show("Soubor slovníku neexistuje !" + lSlovnik.AdresaSlovnik, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The Max set here repeats what NacistNastaveni already set from DobaCekani.
            Pise = 0;
            pbsCekani.Max = Nastaveni.DobaCekani;            
        }

        /// <summary>
        /// Minimizing here, after the form is shown, triggers frmHlavni_SizeChanged. That handler
        /// hides the form to the tray.
        /// </summary>
        private void frmHlavni_Shown(object sender, EventArgs e)
        {
            // Load skipped docking, so this second call, made with the startup flag cleared,
            // re-applies the settings and this time registers the app bar.
            if (Nastaveni.PrichytitKOkraji) NacistNastaveni();
            // Both settings must be on: tray mode and hiding to the tray at startup.
            if (Nastaveni.MinimalizovatDoTray && Nastaveni.DoTrayPoSpusteni)
            {
                // Mono raises Shown before the window manager has taken the window and would
                // ignore a minimise sent this early, so it waits for the message loop.
                BeginInvoke((MethodInvoker)delegate { this.WindowState = FormWindowState.Minimized; });
            }
        }

        #endregion

        #region hlavní menu

        /// <summary>
        /// Switches to the En-&gt;Cz data. AdresaSlovnik, AdresaIndex and EnCz are set before the
        /// file check, so on a missing file lSlovnik keeps the new paths while the menus still show
        /// the old direction.
        /// </summary>
        private void hlmItemEnCz_Click(object sender, EventArgs e)
        {
            // Paths and direction are assigned before the existence check, as the summary above
            // notes.
            lSlovnik.AdresaSlovnik = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\EnCz2.txt";
            lSlovnik.AdresaIndex = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\IndexEnCz2.dat";
            lSlovnik.EnCz = true;    
            
            if (System.IO.File.Exists(lSlovnik.AdresaSlovnik) && System.IO.File.Exists(lSlovnik.AdresaIndex))
            {
                // CheckOnClick has already toggled this item before the handler runs; setting
                // CheckState explicitly overrides that toggle, so clicking the active direction
                // again keeps it Indeterminate.
                hlmItemEnCz.CheckState = CheckState.Indeterminate;
                hlmItemCzEn.CheckState = CheckState.Unchecked;

                tiMenuEnCz.CheckState = CheckState.Indeterminate;
                tiMenuCzEn.CheckState = CheckState.Unchecked;

                // cbtnEn and cbtnCz share group index 1 in InitializeComponent, so only the button
                // for the new direction is set here.
                cbtnEn.Down = true;
                lblEnCz.Text = "->";

                // Tells the floating window which of its own language buttons to show as active.
                F_PlovouciOkno.EnCzTlacitka = true;

                // History is cleared because its entries belong to the previous direction.
                // DoEvents lets the grid repaint before the dictionary files are opened.
                dgvHistorie.Rows.Clear();
                Application.DoEvents();

                // The files are reopened only after the history is cleared and the UI repainted.
                lSlovnik.OtevritSlovnik();
                lSlovnik.OtevritIndex();
            }
            else
                MessageBox.Show("Soubor slovníku neexistuje !", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Switches to the Cz-&gt;En data. The same ordering and missing-file behaviour apply as in
        /// hlmItemEnCz_Click.
        /// </summary>
        private void hlmItemCzEn_Click(object sender, EventArgs e)
        {
            lSlovnik.AdresaSlovnik = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\CzEn2.txt";
            lSlovnik.AdresaIndex = System.Environment.GetFolderPath
                    (Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\IndexCzEn2.dat";
            lSlovnik.EnCz = false;

            if (System.IO.File.Exists(lSlovnik.AdresaSlovnik) && System.IO.File.Exists(lSlovnik.AdresaIndex))
            {
                hlmItemEnCz.CheckState = CheckState.Unchecked;
                hlmItemCzEn.CheckState = CheckState.Indeterminate;

                tiMenuEnCz.CheckState = CheckState.Unchecked;
                tiMenuCzEn.CheckState = CheckState.Indeterminate;

                // The Cz button and the reversed arrow mark the Cz->En direction on the toolbar.
                cbtnCz.Down = true;
                lblEnCz.Text = "<-";

                // The floating window's language buttons switch to the Cz state.
                F_PlovouciOkno.EnCzTlacitka = false;

                dgvHistorie.Rows.Clear();
                Application.DoEvents();

                lSlovnik.OtevritSlovnik();
                lSlovnik.OtevritIndex();
            }
            else
                MessageBox.Show("Soubor slovníku neexistuje !", "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Enabling the floating window also enables clipboard translation, because the window is
        /// opened only from the clipboard handler. The tray menu item is kept in sync.
        /// </summary>
        private void hlmItemPlOkno_Click(object sender, EventArgs e)
        {
            // CheckOnClick has already toggled the item, so Checked is the new state here.
            if (hlmItemPlOkno.Checked)
            {
                hlmItemZeSchranky.Checked = true;
                tiMenuZeSchranky.Checked = true;
            }
            // The tray item copies the main item last, after any forced change to clipboard
            // translation.
            tiMenuPlOkno.Checked = hlmItemPlOkno.Checked;
        }

        /// <summary>
        /// Turning off clipboard translation also turns off the floating window, which depends on
        /// it.
        /// </summary>
        private void hlmItemZeSchranky_Click(object sender, EventArgs e)
        {
            // Only turning clipboard translation off forces a change; turning it on leaves the
            // floating window as it was.
            if (!hlmItemZeSchranky.Checked)
            {
                hlmItemPlOkno.Checked = false;
                tiMenuPlOkno.Checked = false;
            }
            tiMenuZeSchranky.Checked = hlmItemZeSchranky.Checked;
        }

        /// <summary>
        /// Steps one row back in history, loads that entry into the search box, and then refreshes
        /// both the back and forward tooltips. With no rows or at the first row, only the tooltips
        /// are updated.
        /// </summary>
        private void hlmItemZpet_Click(object sender, EventArgs e)
        {
            // The first condition guards the index lookup on an empty grid; the second keeps the
            // move inside the first row.
            if (dgvHistorie.RowCount > 0 && dgvHistorie.CurrentRow.Index > 0)
            {
                // Moving CurrentCell also moves CurrentRow, so the next line reads the row just
                // selected.
                dgvHistorie.CurrentCell = dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0];
                
                // Assigning Text raises TextChanged, which refills lsbSlovnik synchronously. The
                // floating window therefore receives the new result list on the next lines.
                txbHledat.Text = dgvHistorie.Rows[dgvHistorie.CurrentRow.Index].Cells[0].Value.ToString();
                F_PlovouciOkno.lsbSlovnikPlOkno_DelkaHlTextu = txbHledat.Text.Length;
                F_PlovouciOkno.lsbSlovnikPlOkno_Items = lsbSlovnik.Items;

                // Max - 2 makes the history jump commit within about two ticks, and it survives
                // the TextChanged reset rule.
                Pise = pbsCekani.Max - 2;
            }

            // Tooltips are rebuilt from the row now current. For example, with history rows a, b,
            // c and b current, back reads "Zpět - a" and forward "Vpřed - c".
            if (dgvHistorie.RowCount > 0)
            {
                if (dgvHistorie.CurrentRow.Index < dgvHistorie.RowCount - 1)
                {
                    F_PlovouciOkno.VpredToolTipText = "Vpřed - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index + 1].Cells[0].Value.ToString();
                    cbtnVpred.ToolTipText = "Vpřed - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index + 1].Cells[0].Value.ToString();
                }
                else
                {
                    F_PlovouciOkno.VpredToolTipText = "Vpřed";
                    cbtnVpred.ToolTipText = "Vpřed";
                }

                if (dgvHistorie.CurrentRow.Index > 0)
                {
                    F_PlovouciOkno.ZpetToolTipText = "Zpět - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0].Value.ToString();
                    cbtnZpet.ToolTipText = "Zpět - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0].Value.ToString();
                }
                else
                {
                    F_PlovouciOkno.ZpetToolTipText = "Zpět";
                    cbtnZpet.ToolTipText = "Zpět";
                }
            }
        }

        /// <summary>
        /// Mirror of hlmItemZpet_Click, one row forward. At the last row only the tooltips are
        /// refreshed.
        /// </summary>
        private void hlmItemVpred_Click(object sender, EventArgs e)
        {
            // The second condition stops the move at the last row, so forward never walks past the
            // newest entry.
            if (dgvHistorie.RowCount > 0 && dgvHistorie.CurrentRow.Index < dgvHistorie.RowCount - 1)
            {
                // As in hlmItemZpet_Click, CurrentRow follows this assignment before the text is
                // read.
                dgvHistorie.CurrentCell = dgvHistorie.Rows[dgvHistorie.CurrentRow.Index + 1].Cells[0];
                
                txbHledat.Text = dgvHistorie.Rows[dgvHistorie.CurrentRow.Index].Cells[0].Value.ToString();
                F_PlovouciOkno.lsbSlovnikPlOkno_DelkaHlTextu = txbHledat.Text.Length;
                F_PlovouciOkno.lsbSlovnikPlOkno_Items = lsbSlovnik.Items;

                // Same near-Max value as the back step, so the forward jump is committed within a
                // few ticks.
                Pise = pbsCekani.Max - 2;
            }

            if (dgvHistorie.RowCount > 0)
            {
                if (dgvHistorie.CurrentRow.Index < dgvHistorie.RowCount - 1)
                {
                    F_PlovouciOkno.VpredToolTipText = "Vpřed - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index + 1].Cells[0].Value.ToString();
                    cbtnVpred.ToolTipText = "Vpřed - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index + 1].Cells[0].Value.ToString();
                }
                else
                {
                    F_PlovouciOkno.VpredToolTipText = "Vpřed";
                    cbtnVpred.ToolTipText = "Vpřed";
                }

                if (dgvHistorie.CurrentRow.Index > 0)
                {
                    F_PlovouciOkno.ZpetToolTipText = "Zpět - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0].Value.ToString();
                    cbtnZpet.ToolTipText = "Zpět - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0].Value.ToString();
                }
                else
                {
                    F_PlovouciOkno.ZpetToolTipText = "Zpět";
                    cbtnZpet.ToolTipText = "Zpět";
                }
            }
        }

        private void hlmItemNastaveni_Click(object sender, EventArgs e)
        {
            // The dialog receives a callback that re-applies the settings to this form. It is
            // shown modally, so it blocks until closed, and a closed modal form must be disposed.
            F_Nastaveni = new frmNastaveni(cmd => NacistNastaveni());
            // The dialog follows the same always-on-top setting as this form, which is itself
            // TopMost when VzdyNahore is set.
            F_Nastaveni.TopMost = Nastaveni.VzdyNahore;
            F_Nastaveni.ShowDialog();
            F_Nastaveni.Dispose();
        }

        private void aktualizovatDataSlovníkuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The updater shown elsewhere in the solution is expected next to this executable
            // under the name Aktualizace.exe.
            string RunPath = AppDomain.CurrentDomain.BaseDirectory + "Aktualizace.exe";

            // Nothing happens if the user declines or the updater file is missing; Process.Start
            // does not wait, so this form keeps the files it already has open.
            if (MessageBox.Show("Tato funkce stáhne nejnovější slovníková data GNU/FDL Anglicko-Český slovník. Chcete pokračovat?", "Aktualizace", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                if (File.Exists(RunPath))
                    System.Diagnostics.Process.Start(RunPath, "All");
        }

        /// <summary>
        /// The app bar is unregistered before exit so that the reserved screen edge is released.
        /// </summary>
        private void hlmItemKonec_Click(object sender, EventArgs e)
        {
            if (SAppBar != null) SAppBar.UnRegisterBar();
            // Mono does not add the tray icon to components, so the closed form leaves it shown and
            // its finalizer, removing it at exit, waits forever for the X server's answer.
            notifyIcon.Visible = false;
            // Close ends Application.Run like Exit does, but also raises FormClosed, which saves
            // the settings; under Mono, Application.Exit skips FormClosed.
            Close();
        }

        /// <summary>
        /// Modal about dialog, disposed right after it closes.
        /// </summary>
        private void hlmItemORalnono_Click(object sender, EventArgs e)
        {
            F_OProgramu = new frmOProgramu();
            F_OProgramu.TopMost = Nastaveni.VzdyNahore;
            F_OProgramu.ShowDialog();
            F_OProgramu.Dispose();
        }

        /// <summary>
        /// Same modal pattern as the other about dialog.
        /// </summary>
        private void hlmItemOGnuFdl_Click(object sender, EventArgs e)
        {
            F_OGnuFdl = new frmOGnuFdl();
            F_OGnuFdl.TopMost = Nastaveni.VzdyNahore;
            F_OGnuFdl.ShowDialog();
            F_OGnuFdl.Dispose();
        }

        #endregion

        #region ppMenu

        /// <summary>
        /// The menu is shared by lsbSlovnik and txbHledat. For the list only Kopírovat is shown,
        /// and it is enabled only when an item is selected. Item indexes are 0 Kopírovat, 1 Vložit,
        /// 2 Vymazat.
        /// </summary>
        private void ppMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // SourceControl is the control the menu was opened on, either lsbSlovnik or txbHledat.
            Control KeMenuPatri = ppMenu.SourceControl;
            if (KeMenuPatri == lsbSlovnik)
            {
                ppMenu.Items[1].Visible = false;
                ppMenu.Items[2].Visible = false;
                // Copy needs a selected item; SelectedIndex -1 means none.
                if (lsbSlovnik.SelectedIndex != -1)
                    ppMenu.Items[0].Enabled = true;
                else
                    ppMenu.Items[0].Enabled = false;
            }
            else
            {
                // Vložit stays enabled for the text box even when it is empty; only Kopírovat and
                // Vymazat depend on there being text.
                ppMenu.Items[1].Visible = true;
                ppMenu.Items[2].Visible = true;
                if (txbHledat.Text != "")
                {
                    ppMenu.Items[0].Enabled = true;
                    ppMenu.Items[2].Enabled = true;
                }
                else
                {
                    ppMenu.Items[0].Enabled = false;
                    ppMenu.Items[2].Enabled = false;
                }
            }
        }

        private void ppMenuKopirovat_Click(object sender, EventArgs e)
        {
            // Uses the same SourceControl test as the Opening handler to decide what to copy.
            Control KeMenuPatri = ppMenu.SourceControl;
            if (KeMenuPatri == lsbSlovnik)
            {
                // The item's ToString text is copied. The call without the copy flag, unlike the
                // text-box branch, may not keep the data after the program exits.
                if (lsbSlovnik.SelectedIndex != -1)
                    Clipboard.SetDataObject(lsbSlovnik.Items[lsbSlovnik.SelectedIndex].ToString());
            }
            else
            {
                // For the text box only the selected part is copied. Copying with nothing selected
                // does nothing.
                if (txbHledat.SelectedText != "")
                    Clipboard.SetDataObject(txbHledat.SelectedText, true);
            }
        }

        private void ppMenuVlozit_Click(object sender, EventArgs e)
        {
            // Pasting replaces the whole search text, and the TextChanged it raises runs a new
            // search.
            IDataObject iData = Clipboard.GetDataObject();
            if (iData.GetDataPresent(DataFormats.Text))
                txbHledat.Text = (string)iData.GetData(DataFormats.Text);
        }

        private void ppMenuVymazat_Click(object sender, EventArgs e)
        {
            // Clearing raises TextChanged, which empties the list and stops the history timer.
            txbHledat.Text = string.Empty;
        }

        private void ppMenu_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
        }

        #endregion

        #region tiMenu

        /// <summary>
        /// Tray items reuse the main-menu handlers so that every menu, button and the floating
        /// window stay in sync.
        /// </summary>
        private void tiMenuEnCz_Click(object sender, EventArgs e)
        {
            hlmItemEnCz_Click(sender, e);
        }

        private void tiMenuCzEn_Click(object sender, EventArgs e)
        {
            hlmItemCzEn_Click(sender, e);
        }

        private void tiMenuNastaveni_Click(object sender, EventArgs e)
        {
            hlmItemNastaveni_Click(sender, e);
        }

        /// <summary>
        /// The tray item toggled itself through CheckOnClick. Its state is copied to the main menu
        /// item first, because hlmItemZeSchranky_Click reads the main item.
        /// </summary>
        private void tiMenuZeSchranky_Click(object sender, EventArgs e)
        {
            hlmItemZeSchranky.Checked = tiMenuZeSchranky.Checked;
            hlmItemZeSchranky_Click(sender, e);
        }

        /// <summary>
        /// Same pattern as tiMenuZeSchranky_Click, for the floating window item.
        /// </summary>
        private void tiMenuPlOkno_Click(object sender, EventArgs e)
        {
            hlmItemPlOkno.Checked = tiMenuPlOkno.Checked;
            hlmItemPlOkno_Click(sender, e);
        }

        /// <summary>
        /// Exit from the tray goes through the same path, so the app bar is released and settings
        /// are saved.
        /// </summary>
        private void tiMenuKonec_Click(object sender, EventArgs e)
        {
            hlmItemKonec_Click(sender, e);
        }

        #endregion

        #region CheckButton

        /// <summary>
        /// Toolbar buttons forward to the main-menu handlers as well.
        /// </summary>
        private void cbtnEn_Click(object sender, EventArgs e)
        {
            hlmItemEnCz_Click(sender, e);
        }

        private void cbtnCz_Click(object sender, EventArgs e)
        {
            hlmItemCzEn_Click(sender, e);
        }

        /// <summary>
        /// Back and forward on the toolbar share the history logic and tooltip refresh of the menu
        /// items.
        /// </summary>
        private void cbtnZpet_Click(object sender, EventArgs e)
        {
            hlmItemZpet_Click(sender, e);
        }

        private void cbtnVpred_Click(object sender, EventArgs e)
        {
            hlmItemVpred_Click(sender, e);
        }

        private void cbtnNastaveni_Click(object sender, EventArgs e)
        {
            hlmItemNastaveni_Click(sender, e);
        }

        #endregion

        #region notifyIcon

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            // Only the left button restores the window; the right button opens tiMenu through the
            // icon's ContextMenuStrip.
            if (e.Button == MouseButtons.Left)
            {
                this.Show();
                this.WindowState = FormWindowState.Normal;
                // Docking switched on in the tray recreates the window under Mono as iconic, which
                // WindowState does not see; the window manager restores it on activation.
                this.Activate();
                // Hiding the icon again lets frmHlavni_SizeChanged pass its !notifyIcon.Visible
                // check on the next minimise.
                notifyIcon.Visible = false;
            }
        }

        #endregion

        #region lsbSlovnik

        /// <summary>
        /// The word must be non-empty, since its first character selects the sound subfolder.
        /// </summary>
        private void lsbSlovnik_ClickPlay(object sender, string word)
        {
            // Builds the same first-letter subfolder path as the history timer, but plays without
            // checking that the file exists.
            string Soubor = lSlovnik.AdresarZvuky + word[0] + "\\" + word;
            Player.Play(Soubor, this);
        }

        private void lsbSlovnik_ClickNote(object sender, SlovoPrekladPoznamka e)
        {
            // The note is filled before it is shown, and Refresh paints it at once with the new
            // text.
            psPoznamka.VlozPoznamku(e.Slovo, e.Preklad, e.Poznamka, e.SpecPoznamka);
            psPoznamka.Visible = true;
            psPoznamka.Refresh();
            // Centres the note vertically over the result list.
            psPoznamka.Top = (lsbSlovnik.Top + lsbSlovnik.Height / 2) - psPoznamka.Height / 2;
        }

        private void lsbSlovnik_MouseEnter(object sender, EventArgs e)
        {
            // Focusing the list on mouse entry lets it receive wheel scrolling without a click.
            lsbSlovnik.Focus();
        }

        #endregion

        #region psPoznamka

        private void psPoznamka_Click(object sender, EventArgs e)
        {
            // Clicking the note hides it; the next note click on the list shows it again.
            psPoznamka.Visible = false;
        }

        #endregion

        #region frmHlavni_SizeChanged

        /// <summary>
        /// In tray mode, minimizing hides the form and shows the tray icon. notifyIcon_MouseClick
        /// reverses this.
        /// </summary>
        private void frmHlavni_SizeChanged(object sender, EventArgs e)
        {
            // Under Mono, Show() in notifyIcon_MouseClick still finds the window minimised; hiding
            // it again there would leave it on screen but invisible to the form, unpainted and dead.
            if (Nastaveni.MinimalizovatDoTray && !notifyIcon.Visible)
                if (WindowState == FormWindowState.Minimized)
                {
                    // The icon is shown before Hide, so the window always stays reachable from the
                    // tray.
                    notifyIcon.Visible = true;
                    this.Hide();
                }
        }

        #endregion

        #region pnlTlacitka

        /// <summary>
        /// When the window is narrow enough that the right-anchored language buttons would slide
        /// left of x = 95, over the three left buttons at x 2 to 90, the panel grows to 64 px. The
        /// language buttons then drop to a second row.
        /// </summary>
        private void pnlTlacitka_Resize(object sender, EventArgs e)
        {
            // The language buttons are anchored right, 87 px from the panel's right edge at the
            // designed width of 272 (272 - 185). Their X drops below 95 once the panel is narrower
            // than 182 px; for example, at a width of 180, X becomes 93 and the second row is
            // used.
            if (cbtnEn.Location.X < 95)
            {
                // Height 64 fits two 32 px rows of buttons.
                pnlTlacitka.Size = new System.Drawing.Size(pnlTlacitka.Size.Width, 64);
                // Y 32 puts the language buttons into the second row; the label sits 6 px lower,
                // matching the first-row offset of 2 and 8.
                cbtnEn.Location = new System.Drawing.Point(cbtnEn.Location.X, 32);
                cbtnCz.Location = new System.Drawing.Point(cbtnCz.Location.X, 32);
                lblEnCz.Location = new System.Drawing.Point(lblEnCz.Location.X, 38);
            }
            else
            {
                // Back to a single row with the designer's original Y offsets.
                pnlTlacitka.Size = new System.Drawing.Size(pnlTlacitka.Size.Width, 32);
                cbtnEn.Location = new System.Drawing.Point(cbtnEn.Location.X, 2);
                cbtnCz.Location = new System.Drawing.Point(cbtnCz.Location.X, 2);
                lblEnCz.Location = new System.Drawing.Point(lblEnCz.Location.X, 8);
            }
        }

        #endregion

        #region dgvHistorie

        private void dgvHistorie_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid has already made the clicked row current, so CurrentRow is the clicked
            // entry; it is already in history and will not be added again.
            if (dgvHistorie.Rows.Count > 0)
            {
                txbHledat.Text = dgvHistorie.Rows[dgvHistorie.CurrentRow.Index].Cells[0].Value.ToString();
                Pise = pbsCekani.Max - 2;
            }
        }

        #endregion

        #region txbHledat

        /// <summary>
        /// Every change clears the results and searches again, in this order: words, phrases, then
        /// whole-text phrases. The whole-text pass receives the number of phrases already found. An
        /// empty box stops the history timer.
        /// </summary>
        private void txbHledat_TextChanged(object sender, EventArgs e)
        {
            lsbSlovnik.Items.Clear();
            if (txbHledat.Text != "")
            {
                // The debounce counter restarts from zero on each keystroke, unless a history
                // jump, a click in history or the Hledat button has already pushed it to Max - 2
                // or above. In that case it is kept, so the entry is committed within a tick or
                // two instead of waiting the full delay.
                if (Pise < pbsCekani.Max - 2)
                    Pise = 0;
                // The timer is started on every non-empty change, so a finished history commit is
                // followed by a new countdown for the next edit.
                timerHistorie.Enabled = true;
                lsbSlovnik.DelkaHlTextu = txbHledat.Text.Length;
                // Results are added in three passes to the same list; each pass has its own limit
                // from Nastaveni.
                lSlovnik.HledatSlova(lsbSlovnik, txbHledat.Text, Nastaveni.MaxNalezenychSlov);
                // The phrase count is kept in a byte field before being passed to the whole-text
                // pass.
                NalezenychFrazi = lSlovnik.HledatFraze(lsbSlovnik, txbHledat.Text, Nastaveni.MaxNalezenychSlovSpoj);
                lSlovnik.HledatFrazeCelyText(lsbSlovnik, txbHledat.Text, Nastaveni.MaxNalezenychSlovSpoj, NalezenychFrazi);
            }
            else                
            {
                // With an empty box the waiting bar is reset and no history commit can happen.
                pbsCekani.Position = 0;
                timerHistorie.Enabled = false;
            } 
        }

        /// <summary>
        /// DobaCekani equals pbsCekani.Max, so this forces an almost immediate history commit. It
        /// works only while the timer is running after a text change.
        /// </summary>
        private void btnHledat_Click(object sender, EventArgs e)
        {
            // Enter in the search box also lands here through AcceptButton. For example, with
            // DobaCekani 50 this sets Pise to 48; the ticks raise it to 49 and then 50, and the
            // third tick commits.
            Pise = Nastaveni.DobaCekani - 2;
        }

        /// <summary>
        /// The timer runs at a 1 ms interval, and Pise counts ticks since the last keystroke. Once
        /// Pise reaches pbsCekani.Max, which is Nastaveni.DobaCekani, the first listed word is
        /// stored in history. For example, with Max 50 a word typed and left alone is committed
        /// after about 50 ticks. The actual wall time is longer, because WinForms timers fire at a
        /// coarser resolution.
        /// </summary>
        private void timerHistorie_Tick(object sender, EventArgs e)
        {
            // The waiting bar shows the count before this tick's increment.
            pbsCekani.Position = Pise;
            // The commit branch runs once Pise reaches or passes Max, including the value Max set
            // by the clipboard handler.
            if (!(Pise < pbsCekani.Max))
            {
                // SlovoToString(0) gives the first listed result; an empty string means the search
                // found nothing, and then nothing is stored or played.
                string Word = lsbSlovnik.SlovoToString(0);
                if (Word != "")
                {                    
                    // A word already in the history is not added again, and the current row is not
                    // moved to it. The sound can still play for it.
                    if (!dgvHistorieSlovoJe(Word))
                    {
                        // The stored row holds the first result's word and translation, not the
                        // typed text.
                        dgvHistorie.Rows.Add(Word, lsbSlovnik.PrekladToString(0));
                        // The new row becomes current, so the next back step goes to the previous
                        // entry.
                        dgvHistorie.CurrentCell = dgvHistorie.Rows[dgvHistorie.RowCount - 1].Cells[0];

                        if (dgvHistorie.CurrentRow.Index > 0)
                        {
                            F_PlovouciOkno.ZpetToolTipText = "Zpět - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0].Value.ToString();
                            cbtnZpet.ToolTipText = "Zpět - " + dgvHistorie.Rows[dgvHistorie.CurrentRow.Index - 1].Cells[0].Value.ToString();
                        }
                    }
                    // Automatic pronunciation only runs in the En->Cz direction. The Indeterminate
                    // state on hlmItemEnCz is what marks the active direction.
                    if (Nastaveni.ZvukPrehratAutomaticky && hlmItemEnCz.CheckState == CheckState.Indeterminate)
                    {
                        // Sound files sit in a subfolder named by the word's first character. For
                        // example, "apple" maps to AdresarZvuky + "a\\apple". Word is known to be
                        // non-empty here.
                        string Soubor = lSlovnik.AdresarZvuky + Word[0] + "\\" + Word;
                        if (Player.AudioFileExists(Soubor) != "")
                            Player.Play(Soubor, this);
                    }
                }
                // Counter, bar and timer are all reset together, so the next text change starts a
                // fresh countdown.
                Pise = 0;
                pbsCekani.Position = 0;
                timerHistorie.Enabled = false;
            }
            // This runs even after the commit branch has reset Pise to 0, so the counter is left
            // at 1, not 0. The timer is disabled by then, and the next keystroke resets the count
            // anyway.
            Pise++;
        }
        
        #endregion

        #region clipboardMonitor

        private void clipboardMonitor_ClipboardChanged(object sender, ClipboardChangedEventArgs e)
        {
            // KopirovaniVProgramu is true while this form is active. Copies made inside the
            // dictionary itself are therefore not re-translated.
            if (hlmItemZeSchranky.Checked && !KopirovaniVProgramu)
            {
                // Only text data is handled; other clipboard content is ignored.
                IDataObject iData = Clipboard.GetDataObject();
                if (iData.GetDataPresent(DataFormats.Text))
                {
                    // The characters listed in FiltrovatZnaky are removed from the copied text
                    // before it is searched.
                    char[] Znaky = Nastaveni.FiltrovatZnaky.ToCharArray();
                    // The text is cleared first so that TextChanged fires even when the filtered
                    // clipboard text equals the current text.
                    txbHledat.Text = "";
                    // This assignment runs the whole search synchronously, so lsbSlovnik already
                    // holds the results when the floating window is checked below.
                    txbHledat.Text = clipboardMonitor.OdstranZnaky((string)iData.GetData(DataFormats.Text), Znaky);
                    // Setting Pise to Max makes the next timer tick commit the clipboard text to
                    // history at once, with no typing delay. The TextChanged raised just above
                    // keeps this value, because it is not below Max - 2.
                    Pise = pbsCekani.Max;

                    // The floating window is shown only when the lookup produced at least one
                    // item.
                    if (hlmItemPlOkno.Checked && lsbSlovnik.Items.Count > 0)
                    {
                        // The floating window receives the same item collection and typed length
                        // as the main list.
                        F_PlovouciOkno.lsbSlovnikPlOkno_DelkaHlTextu = txbHledat.Text.Length;
                        F_PlovouciOkno.lsbSlovnikPlOkno_Items = lsbSlovnik.Items;
                        // PlOknoPruhlednost is a percentage. For example, 80 gives an opacity of
                        // 0.8.
                        F_PlovouciOkno.Opacity = Nastaveni.PlOknoPruhlednost / 100.0;
                        // Show is called on every qualifying clipboard change, with the items and
                        // opacity set just before it.
                        F_PlovouciOkno.Show();
                    }
                }
            }
        }

        #endregion

        #region Kopírování v programu

        private void frmHlavni_Activated(object sender, EventArgs e)
        {
            // While this form has focus, copies made in it are not translated again by the
            // clipboard handler.
            KopirovaniVProgramu = true;
        }

        private void frmHlavni_Deactivate(object sender, EventArgs e)
        {
            // Once another window is active, clipboard changes are translated again.
            KopirovaniVProgramu = false;
        }        

        #endregion

        /// <summary>
        /// Position and size are saved only when not minimized, so the restored bounds are not
        /// those of a minimized window. The menu's Checked state is true for Indeterminate as well,
        /// so SlovnikEnCz records the active direction.
        /// </summary>
        private void frmHlavni_FormClosed(object sender, FormClosedEventArgs e)
        {
            Nastaveni.SlovnikEnCz = hlmItemEnCz.Checked;
            Nastaveni.PrekladatZeSchranky = hlmItemZeSchranky.Checked;
            Nastaveni.PlOknoPovolit = hlmItemPlOkno.Checked;

            if (this.WindowState != FormWindowState.Minimized)
            {
                Nastaveni.FormHlavniPozice = this.Location;
                Nastaveni.FormHlavniVelikost = this.Size;
            }

            // History height and column widths are saved even when minimised, since they are grid
            // sizes, not window bounds.
            Nastaveni.HistorieVyska = dgvHistorie.Size.Height;
            Nastaveni.HistorieSlovoSirka = dgvHistorie.Columns[0].Width;
            Nastaveni.HistoriePrekladSirka = dgvHistorie.Columns[1].Width;

            // Everything is written in one Save call after all fields are set.
            Nastaveni.Save();
        }

        #endregion

        #region Veřejné metody

        /// <summary>
        /// Applies the current Nastaveni to this form and the floating window. It is called at
        /// startup and as the callback of the settings dialog. The direction, location and size are
        /// applied only while NacitaNastaveniPriSpusteni is set.
        /// </summary>
        public void NacistNastaveni()
        {
            // The startup-only part runs once, from Load; later calls from the settings dialog
            // leave the current direction and window bounds alone.
            if (NacitaNastaveniPriSpusteni)
            {                
                // The direction is applied to the menus and toolbar only; Load then opens the
                // matching data files.
                if (Nastaveni.SlovnikEnCz)
                {
                    hlmItemEnCz.CheckState = CheckState.Indeterminate;
                    hlmItemCzEn.CheckState = CheckState.Unchecked;

                    tiMenuEnCz.CheckState = CheckState.Indeterminate;
                    tiMenuCzEn.CheckState = CheckState.Unchecked;

                    cbtnEn.Down = true;
                    lblEnCz.Text = "->";
                }
                else
                {
                    hlmItemEnCz.CheckState = CheckState.Unchecked;
                    hlmItemCzEn.CheckState = CheckState.Indeterminate;

                    tiMenuEnCz.CheckState = CheckState.Unchecked;
                    tiMenuCzEn.CheckState = CheckState.Indeterminate;

                    cbtnCz.Down = true;
                    lblEnCz.Text = "<-";
                }

                // Location and Size are applied before docking, so an app bar registered later
                // uses the saved size.
                this.Location = Nastaveni.FormHlavniPozice;
                this.Size = Nastaveni.FormHlavniVelikost;
            }
            
            // The button panel and history grid can be hidden independently.
            pnlTlacitka.Visible = Nastaveni.ZobrazitPanelTlacitek;
            dgvHistorie.Visible = Nastaveni.ZobrazitPanelHistorie;

            this.TopMost = Nastaveni.VzdyNahore;

            // Only the height comes from the settings; the width follows the grid's Bottom
            // docking.
            dgvHistorie.Size = new System.Drawing.Size(dgvHistorie.Size.Width, Nastaveni.HistorieVyska);
            dgvHistorie.Columns[0].Width = Nastaveni.HistorieSlovoSirka;
            dgvHistorie.Columns[1].Width = Nastaveni.HistoriePrekladSirka;
            hlmItemZeSchranky.Checked = Nastaveni.PrekladatZeSchranky;
            tiMenuZeSchranky.Checked = Nastaveni.PrekladatZeSchranky;

            // The debounce delay is the bar's Max, so a new DobaCekani applies to the next
            // countdown.
            pbsCekani.Max = Nastaveni.DobaCekani;

            // Edge docking removes the border and taskbar button and registers an app bar on the
            // left or right edge. It is registered again each time the settings are applied. At
            // startup it waits for frmHlavni_Shown: under Mono, recreating the handle for
            // ShowInTaskbar while Load runs inside the handle's creation leaves a stray window.
            if (Nastaveni.PrichytitKOkraji && !NacitaNastaveniPriSpusteni)
            {
                ShowInTaskbar = false;
                FormBorderStyle = FormBorderStyle.None;
                if (Nastaveni.PrichytitKOkrajiVlevo)
                {
                    // The app bar takes the window handle and current size and reserves the left
                    // edge; the right-edge branch differs only in the edge.
                    SAppBar = new ApplicationBar.AppBar(this.Handle, this.Size, AppBar.ABEdge.ABE_LEFT);
                    SAppBar.RegisterBar();
                }
                else
                {
                    SAppBar = new ApplicationBar.AppBar(this.Handle, this.Size, AppBar.ABEdge.ABE_RIGHT);
                    SAppBar.RegisterBar();
                }
            }
            else
            {
                // Leaving dock mode restores the border and taskbar button only if an app bar was
                // created earlier.
                if (SAppBar != null)
                {
                    ShowInTaskbar = true;
                    SAppBar.UnRegisterBar();
                    FormBorderStyle = FormBorderStyle.Sizable;
                }
            }

            // The floating-window items are set after clipboard translation, so a saved setting
            // can enable the window without clipboard translation.
            hlmItemPlOkno.Checked = Nastaveni.PlOknoPovolit;
            tiMenuPlOkno.Checked = Nastaveni.PlOknoPovolit;

            // The floating window reads Nastaveni itself and is refreshed on every call, not only
            // at startup.
            F_PlovouciOkno.NacistNastaveni();

            // The list uses four foreground colours; translations use BarvaPrekladu for both the
            // second and the third.
            lsbSlovnik.ForeColor = Nastaveni.BarvaNalezenzchSlov;
            lsbSlovnik.ForeColor2 = Nastaveni.BarvaPrekladu;
            lsbSlovnik.ForeColor3 = Nastaveni.BarvaPrekladu;
            lsbSlovnik.ForeColor4 = Nastaveni.BarvaNadpisu;
            lsbSlovnik.SelectColor = Nastaveni.BarvaOznaceni;
            lsbSlovnik.BackColor = Nastaveni.BarvaPozadi;
            lsbSlovnik.Font = Nastaveni.PismoSlov;
            lsbSlovnik.Font2 = Nastaveni.PismoPrekladu;
            lsbSlovnik.Font3 = Nastaveni.PismoNadpisu;
            
            // The note uses the word and translation colours, with the selection colour as its
            // background.
            psPoznamka.ForeColor = Nastaveni.BarvaNalezenzchSlov;
            psPoznamka.ForeColor2 = Nastaveni.BarvaPrekladu;
            psPoznamka.BackColor = Nastaveni.BarvaOznaceni;
            psPoznamka.Font = Nastaveni.PismoSlov;
            psPoznamka.Font2 = Nastaveni.PismoPrekladu;

            // Row foreground colours are cleared so that the per-column colours set below take
            // effect.
            dgvHistorie.RowsDefaultCellStyle.ForeColor = System.Drawing.Color.Empty;
            dgvHistorie.RowsDefaultCellStyle.SelectionForeColor = System.Drawing.Color.Empty;
            dgvHistorie.BackgroundColor = Nastaveni.BarvaPozadi;
            dgvHistorie.RowsDefaultCellStyle.BackColor = Nastaveni.BarvaPozadi;
            dgvHistorie.RowsDefaultCellStyle.SelectionBackColor = Nastaveni.BarvaOznaceni;
            dgvHistorie.Columns[0].DefaultCellStyle.Font = Nastaveni.PismoSlov;
            dgvHistorie.Columns[0].DefaultCellStyle.ForeColor = Nastaveni.BarvaNalezenzchSlov;
            dgvHistorie.Columns[0].DefaultCellStyle.SelectionForeColor = Nastaveni.BarvaNalezenzchSlov;
            dgvHistorie.Columns[1].DefaultCellStyle.Font = Nastaveni.PismoPrekladu;
            dgvHistorie.Columns[1].DefaultCellStyle.ForeColor = Nastaveni.BarvaPrekladu;
            dgvHistorie.Columns[1].DefaultCellStyle.SelectionForeColor = Nastaveni.BarvaPrekladu;

            // The sound folder is the base for every pronunciation path built from a word's first
            // letter.
            lSlovnik.AdresarZvuky = Nastaveni.ZvukAdresa;
        }

        #endregion

        #region Eventy PlovouciOkno

        /// <summary>
        /// The floating window's back button shares the main history logic, including the tooltip
        /// refresh on both windows.
        /// </summary>
        private void PlovouciOkno_ZpetOnClick(object sender, EventArgs e)
        {
            hlmItemZpet_Click(sender, e);
        }

        private void PlovouciOkno_VpredOnClick(object sender, EventArgs e)
        {
            hlmItemVpred_Click(sender, e);
        }

        /// <summary>
        /// Settings opened from the floating window use the same modal dialog and callback.
        /// </summary>
        private void PlovouciOkno_NastaveniOnClick(object sender, EventArgs e)
        {
            hlmItemNastaveni_Click(sender, e);
        }

        /// <summary>
        /// Direction changes from the floating window go through the main handler, which also
        /// updates its buttons.
        /// </summary>
        private void PlovouciOkno_EnOnClick(object sender, EventArgs e)
        {
            hlmItemEnCz_Click(sender, e);
        }

        private void PlovouciOkno_CzOnClick(object sender, EventArgs e)
        {
            hlmItemCzEn_Click(sender, e);
        }

        /// <summary>
        /// Same file layout as lsbSlovnik_ClickPlay. The word must not be empty.
        /// </summary>
        private void PlovouciOkno_PlayOnClick(string word)
        {
            // Plays without the existence check the history timer makes; same first-letter layout.
            string Soubor = lSlovnik.AdresarZvuky + word[0] + "\\" + word;
            Player.Play(Soubor, this);
        }

        #endregion
    }
}
