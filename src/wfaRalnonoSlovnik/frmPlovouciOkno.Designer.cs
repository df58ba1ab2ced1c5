namespace wfaRalnonoSlovnik
{
    partial class frmPlovouciOkno
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlovouciOkno));
            this.timerPohybMysi = new System.Windows.Forms.Timer(this.components);
            this.pnlTlacitka = new System.Windows.Forms.Panel();
            this.lblEnCz = new System.Windows.Forms.Label();
            this.cbtnCz = new VlastniKomponenty.CheckButton();
            this.cbtnEn = new VlastniKomponenty.CheckButton();
            this.cbtnNastaveni = new VlastniKomponenty.CheckButton();
            this.cbtnVpred = new VlastniKomponenty.CheckButton();
            this.cbtnZpet = new VlastniKomponenty.CheckButton();
            this.cbtnSipka = new VlastniKomponenty.CheckButton();
            this.psPoznamkaPlOkno = new VlastniKomponenty.PoznamkaSlovnik();
            this.lsbSlovnikPlOkno = new VlastniKomponenty.ListBoxSlovnik();
            this.pnlTlacitka.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerPohybMysi
            // 
            this.timerPohybMysi.Tick += new System.EventHandler(this.timerPohybMysi_Tick);
            // 
            // pnlTlacitka
            // 
            this.pnlTlacitka.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlTlacitka.BackColor = System.Drawing.Color.White;
            this.pnlTlacitka.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlTlacitka.Controls.Add(this.lblEnCz);
            this.pnlTlacitka.Controls.Add(this.cbtnCz);
            this.pnlTlacitka.Controls.Add(this.cbtnEn);
            this.pnlTlacitka.Controls.Add(this.cbtnNastaveni);
            this.pnlTlacitka.Controls.Add(this.cbtnVpred);
            this.pnlTlacitka.Controls.Add(this.cbtnZpet);
            this.pnlTlacitka.Controls.Add(this.cbtnSipka);
            this.pnlTlacitka.Location = new System.Drawing.Point(0, 0);
            this.pnlTlacitka.Name = "pnlTlacitka";
            this.pnlTlacitka.Size = new System.Drawing.Size(222, 8);
            this.pnlTlacitka.TabIndex = 2;
            // 
            // lblEnCz
            // 
            this.lblEnCz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblEnCz.AutoSize = true;
            this.lblEnCz.Location = new System.Drawing.Point(175, -21);
            this.lblEnCz.Name = "lblEnCz";
            this.lblEnCz.Size = new System.Drawing.Size(16, 13);
            this.lblEnCz.TabIndex = 6;
            this.lblEnCz.Text = "->";
            // 
            // cbtnCz
            // 
            this.cbtnCz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnCz.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnCz.GroupIndex = 1;
            this.cbtnCz.Image = wfaRalnonoSlovnik.Properties.Resources.CzMale;
            this.cbtnCz.Location = new System.Drawing.Point(193, -25);
            this.cbtnCz.Name = "cbtnCz";
            this.cbtnCz.Radius = 4;
            this.cbtnCz.Size = new System.Drawing.Size(22, 22);
            this.cbtnCz.TabIndex = 5;
            this.cbtnCz.Text = null;
            this.cbtnCz.ToolTipText = "Česko-anglický slovník";
            this.cbtnCz.Click += new System.EventHandler(this.cbtnCz_Click);
            // 
            // cbtnEn
            // 
            this.cbtnEn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnEn.ButtonType = VlastniKomponenty.CheckButton.EButtonType.GroupCheckButton;
            this.cbtnEn.Down = true;
            this.cbtnEn.GroupIndex = 1;
            this.cbtnEn.Image = wfaRalnonoSlovnik.Properties.Resources.EnMale;
            this.cbtnEn.Location = new System.Drawing.Point(150, -25);
            this.cbtnEn.Name = "cbtnEn";
            this.cbtnEn.Radius = 4;
            this.cbtnEn.Size = new System.Drawing.Size(22, 22);
            this.cbtnEn.TabIndex = 4;
            this.cbtnEn.Text = null;
            this.cbtnEn.ToolTipText = "Anglicko-český slovník";
            this.cbtnEn.Click += new System.EventHandler(this.cbtnEn_Click);
            // 
            // cbtnNastaveni
            // 
            this.cbtnNastaveni.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbtnNastaveni.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnNastaveni.GroupIndex = 0;
            this.cbtnNastaveni.Image = global::wfaRalnonoSlovnik.Properties.Resources.NastaveniMale;
            this.cbtnNastaveni.Location = new System.Drawing.Point(56, -25);
            this.cbtnNastaveni.Name = "cbtnNastaveni";
            this.cbtnNastaveni.Radius = 4;
            this.cbtnNastaveni.Size = new System.Drawing.Size(22, 22);
            this.cbtnNastaveni.TabIndex = 3;
            this.cbtnNastaveni.Text = null;
            this.cbtnNastaveni.ToolTipText = "Nastavení";
            this.cbtnNastaveni.Click += new System.EventHandler(this.cbtnNastaveni_Click);
            // 
            // cbtnVpred
            // 
            this.cbtnVpred.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbtnVpred.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnVpred.GroupIndex = 0;
            this.cbtnVpred.Image = global::wfaRalnonoSlovnik.Properties.Resources.VpredMale;
            this.cbtnVpred.Location = new System.Drawing.Point(28, -25);
            this.cbtnVpred.Name = "cbtnVpred";
            this.cbtnVpred.Radius = 4;
            this.cbtnVpred.Size = new System.Drawing.Size(22, 22);
            this.cbtnVpred.TabIndex = 2;
            this.cbtnVpred.Text = null;
            this.cbtnVpred.ToolTipText = "Vpřed";
            this.cbtnVpred.Click += new System.EventHandler(this.cbtnVpred_Click);
            // 
            // cbtnZpet
            // 
            this.cbtnZpet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbtnZpet.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnZpet.GroupIndex = 0;
            this.cbtnZpet.Image = global::wfaRalnonoSlovnik.Properties.Resources.ZpetMale;
            this.cbtnZpet.Location = new System.Drawing.Point(2, -25);
            this.cbtnZpet.Name = "cbtnZpet";
            this.cbtnZpet.Radius = 4;
            this.cbtnZpet.Size = new System.Drawing.Size(22, 22);
            this.cbtnZpet.TabIndex = 1;
            this.cbtnZpet.Text = null;
            this.cbtnZpet.ToolTipText = "Zpět";
            this.cbtnZpet.Click += new System.EventHandler(this.cbtnZpet_Click);
            // 
            // cbtnSipka
            // 
            this.cbtnSipka.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cbtnSipka.BackColor = System.Drawing.Color.White;
            this.cbtnSipka.ButtonType = VlastniKomponenty.CheckButton.EButtonType.Button;
            this.cbtnSipka.ColorBorder = System.Drawing.Color.DimGray;
            this.cbtnSipka.ColorBorderChecked = System.Drawing.Color.Black;
            this.cbtnSipka.GroupIndex = 0;
            this.cbtnSipka.Image = global::wfaRalnonoSlovnik.Properties.Resources.PlOknoSipkaDown;
            this.cbtnSipka.Location = new System.Drawing.Point(86, 0);
            this.cbtnSipka.Name = "cbtnSipka";
            this.cbtnSipka.Radius = 1;
            this.cbtnSipka.Size = new System.Drawing.Size(47, 8);
            this.cbtnSipka.TabIndex = 0;
            this.cbtnSipka.Text = null;
            this.cbtnSipka.Click += new System.EventHandler(this.cbtnSipka_Click);
            // 
            // psPoznamkaPlOkno
            // 
            this.psPoznamkaPlOkno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.psPoznamkaPlOkno.Cursor = System.Windows.Forms.Cursors.Hand;
            this.psPoznamkaPlOkno.Font2 = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.psPoznamkaPlOkno.Location = new System.Drawing.Point(6, 85);
            this.psPoznamkaPlOkno.Name = "psPoznamkaPlOkno";
            this.psPoznamkaPlOkno.Size = new System.Drawing.Size(210, 76);
            this.psPoznamkaPlOkno.TabIndex = 1;
            this.psPoznamkaPlOkno.Text = "poznamkaSlovnik1";
            this.psPoznamkaPlOkno.Visible = false;
            this.psPoznamkaPlOkno.Click += new System.EventHandler(this.psPoznamkaPlOkno_Click);
            // 
            // lsbSlovnikPlOkno
            // 
            this.lsbSlovnikPlOkno.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lsbSlovnikPlOkno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsbSlovnikPlOkno.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.lsbSlovnikPlOkno.Font = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lsbSlovnikPlOkno.Font2 = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lsbSlovnikPlOkno.Font3 = new System.Drawing.Font("Courier New", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lsbSlovnikPlOkno.ForeColor3 = System.Drawing.Color.Maroon;
            this.lsbSlovnikPlOkno.FormattingEnabled = true;
            this.lsbSlovnikPlOkno.Location = new System.Drawing.Point(1, 8);
            this.lsbSlovnikPlOkno.Name = "lsbSlovnikPlOkno";
            this.lsbSlovnikPlOkno.NoteDown = ((System.Drawing.Image)(resources.GetObject("lsbSlovnikPlOkno.NoteDown")));
            this.lsbSlovnikPlOkno.NoteUp = ((System.Drawing.Image)(resources.GetObject("lsbSlovnikPlOkno.NoteUp")));
            this.lsbSlovnikPlOkno.PlayDown = ((System.Drawing.Image)(resources.GetObject("lsbSlovnikPlOkno.PlayDown")));
            this.lsbSlovnikPlOkno.PlayUp = ((System.Drawing.Image)(resources.GetObject("lsbSlovnikPlOkno.PlayUp")));
            this.lsbSlovnikPlOkno.Size = new System.Drawing.Size(220, 303);
            this.lsbSlovnikPlOkno.TabIndex = 0;
            this.lsbSlovnikPlOkno.ClickPlay += new VlastniKomponenty.ListBoxSlovnik.PlayEvent(this.lsbSlovnikPlOkno_ClickPlay);
            this.lsbSlovnikPlOkno.ClickNote += new VlastniKomponenty.ListBoxSlovnik.NoteEvent(this.lsbSlovnikPlOkno_ClickNote);
            // 
            // frmPlovouciOkno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DimGray;
            this.ClientSize = new System.Drawing.Size(222, 312);
            this.Controls.Add(this.psPoznamkaPlOkno);
            this.Controls.Add(this.pnlTlacitka);
            this.Controls.Add(this.lsbSlovnikPlOkno);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmPlovouciOkno";
            this.ShowInTaskbar = false;
            this.Text = "Form1";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmPlovouciOkno_FormClosing);
            this.VisibleChanged += new System.EventHandler(this.frmPlovouciOkno_VisibleChanged);
            this.pnlTlacitka.ResumeLayout(false);
            this.pnlTlacitka.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private VlastniKomponenty.ListBoxSlovnik lsbSlovnikPlOkno;
        private VlastniKomponenty.PoznamkaSlovnik psPoznamkaPlOkno;
        private System.Windows.Forms.Timer timerPohybMysi;
        private System.Windows.Forms.Panel pnlTlacitka;
        private VlastniKomponenty.CheckButton cbtnSipka;
        private VlastniKomponenty.CheckButton cbtnZpet;
        private VlastniKomponenty.CheckButton cbtnVpred;
        private VlastniKomponenty.CheckButton cbtnNastaveni;
        private VlastniKomponenty.CheckButton cbtnEn;
        private VlastniKomponenty.CheckButton cbtnCz;
        private System.Windows.Forms.Label lblEnCz;
    }
}
