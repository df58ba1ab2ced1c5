/*
 * A borderless, topmost popup that shows dictionary results in the custom list and is never shown
 * in the taskbar. Each time it becomes visible it sizes itself from the list's MinWidth and
 * MinHeight, places itself at the mouse cursor within the primary screen, and starts a timer that
 * closes it once the cursor moves more than 10 pixels outside its edges. Closing is cancelled and
 * turned into Hide, so one instance is reused. Clicks on its buttons and on the list's play icon
 * are passed on through public events, and NacistNastaveni copies colours and fonts from
 * Nastaveni.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using VlastniKomponenty;

namespace wfaRalnonoSlovnik
{
    public partial class frmPlovouciOkno : Form
    {
        // Delegáty
        public delegate void ZpetEventHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised from the Click handler of the matching button; the same pattern holds for the
        /// events below.
        /// </summary>
        public event ZpetEventHandler ZpetOnClick;

        public delegate void VpredEventHandler(object sender, EventArgs e);
        public event VpredEventHandler VpredOnClick;

        public delegate void NastaveniEventHandler(object sender, EventArgs e);
        public event NastaveniEventHandler NastaveniOnClick;

        public delegate void EnEventHandler(object sender, EventArgs e);
        public event EnEventHandler EnOnClick;

        public delegate void CzEventHandler(object sender, EventArgs e);
        public event CzEventHandler CzOnClick;

        /// <summary>
        /// Carries the word from the list's ClickPlay event.
        /// </summary>
        public delegate void PlayEventHandler(string word);
        public event PlayEventHandler PlayOnClick;


        public frmPlovouciOkno()
        {
            InitializeComponent();
        }


        /// <summary>
        /// The list's ForeColor2 and ForeColor3 both take the translation colour, and the note
        /// popup uses the selection colour as its background.
        /// </summary>
        public void NacistNastaveni()
        {
            // Nastavení ListBoxu

            lsbSlovnikPlOkno.ForeColor = Nastaveni.BarvaNalezenzchSlov;
            lsbSlovnikPlOkno.ForeColor2 = Nastaveni.BarvaPrekladu;
            lsbSlovnikPlOkno.ForeColor3 = Nastaveni.BarvaPrekladu;
            lsbSlovnikPlOkno.ForeColor4 = Nastaveni.BarvaNadpisu;
            lsbSlovnikPlOkno.SelectColor = Nastaveni.BarvaOznaceni;
            lsbSlovnikPlOkno.BackColor = Nastaveni.BarvaPozadi;

            lsbSlovnikPlOkno.Font = Nastaveni.PismoSlov;
            lsbSlovnikPlOkno.Font2 = Nastaveni.PismoPrekladu;
            lsbSlovnikPlOkno.Font3 = Nastaveni.PismoNadpisu;


            // Nastaví Poznámku

            psPoznamkaPlOkno.ForeColor = Nastaveni.BarvaNalezenzchSlov;
            psPoznamkaPlOkno.ForeColor2 = Nastaveni.BarvaPrekladu;
            psPoznamkaPlOkno.BackColor = Nastaveni.BarvaOznaceni;

            psPoznamkaPlOkno.Font = Nastaveni.PismoSlov;
            psPoznamkaPlOkno.Font2 = Nastaveni.PismoPrekladu;


            // Nastaví Panel tlačítek

            pnlTlacitka.BackColor = Nastaveni.BarvaPozadi;

            if (Nastaveni.SlovnikEnCz)
            {
                cbtnEn.Down = true;
                lblEnCz.Text = "->";
            }
            else
            {
                cbtnCz.Down = true;
                lblEnCz.Text = "<-";
            }

        }

        
        /// <summary>
        /// Pro volbu En - Cz
        /// </summary>
        public bool EnCzTlacitka
        {
            // Write-only. It sets the language toggle the same way as the end of NacistNastaveni:
            // true selects English-to-Czech with the label "->".
            set
            {
                if (value == true)
                {
                    cbtnEn.Down = true;
                    lblEnCz.Text = "->";
                }
                else
                {
                    cbtnCz.Down = true;
                    lblEnCz.Text = "<-";
                }
            }
        }


        public string ZpetToolTipText
        {
            set
            {
                cbtnZpet.ToolTipText = "";
                cbtnZpet.ToolTipText = value;
            }
        }


        public string VpredToolTipText
        {
            set
            {
                cbtnVpred.ToolTipText = "";
                cbtnVpred.ToolTipText = value;
            }
        }


        public int lsbSlovnikPlOkno_DelkaHlTextu
        {
            set
            {
                lsbSlovnikPlOkno.DelkaHlTextu = value;
            }
        }


        /// <summary>
        /// Copies the items from another collection. Passing this list's own Items would clear it
        /// before the copy and leave it empty.
        /// </summary>
        public ListBox.ObjectCollection lsbSlovnikPlOkno_Items
        {
            set
            {
                lsbSlovnikPlOkno.Items.Clear();
                lsbSlovnikPlOkno.Items.AddRange(value);
            }
        }



        /// <summary>
        /// Only the becoming-visible case does anything. Hiding is handled by the timer and
        /// FormClosing.
        /// </summary>
        private void frmPlovouciOkno_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible == true)
            {
                timerPohybMysi.Enabled = true;


                // The size is the list's minimum plus 10, with a floor of 160 and a cap at the
                // configured maximum. For example, with a maximum of 500, MinWidth 300 gives 310,
                // MinWidth 100 gives 160 and MinWidth 600 gives 500. The same rule sets the
                // height.
                if (lsbSlovnikPlOkno.MinWidth < Nastaveni.PlOknoMaxSirka)
                    if (lsbSlovnikPlOkno.MinWidth > 160)
                        this.Width = lsbSlovnikPlOkno.MinWidth + 10;
                    else
                        this.Width = 160;
                else
                    this.Width = Nastaveni.PlOknoMaxSirka;

                if (lsbSlovnikPlOkno.MinHeight < Nastaveni.PlOknoMaxVyska)
                    if (lsbSlovnikPlOkno.MinHeight > 160)
                        this.Height = lsbSlovnikPlOkno.MinHeight + 10;
                    else
                        this.Height = 160;
                else
                    this.Height = Nastaveni.PlOknoMaxVyska;


                // The top-left corner goes at the cursor and is pushed up or left to fit the
                // screen. For example, with a screen 1080 high, a cursor at Y 1000 and a height of
                // 200, Top becomes 880. Only the screen's width and height are compared, not its
                // origin.
                PoziceCur = Cursor.Position;
                ScreenRect = Screen.PrimaryScreen.Bounds;

                if (PoziceCur.Y + this.Height > ScreenRect.Height)
                    this.Top = ScreenRect.Height - this.Height;
                else
                    this.Top = PoziceCur.Y;
                if (PoziceCur.X + this.Width > ScreenRect.Width)
                    this.Left = ScreenRect.Width - this.Width;
                else
                    this.Left = PoziceCur.X;
            

                // Centres the button strip. For example, a width of 310 with the 222-wide panel
                // gives Left 44.
                pnlTlacitka.Left = this.Width / 2 - pnlTlacitka.Width / 2;

            }
        }

        /// <summary>
        /// Written on show and on every timer tick. ScreenRect is read only when the form is shown.
        /// </summary>
        private Point PoziceCur;
        private Rectangle ScreenRect;
        /// <summary>
        /// The Interval is not set in the designer, so the timer ticks at the WinForms default of
        /// 100 ms.
        /// </summary>
        private void timerPohybMysi_Tick(object sender, EventArgs e)
        {

            PoziceCur = Cursor.Position;

            if (PoziceCur.X < this.Left - 10 ||
                PoziceCur.X > this.Left + this.Width + 10 ||
                PoziceCur.Y < this.Top - 10 ||
                PoziceCur.Y > this.Top + this.Height + 10)
            {
                // The timer is stopped first so no further tick runs. Close is then turned into
                // Hide by FormClosing.
                timerPohybMysi.Enabled = false;

                psPoznamkaPlOkno.Visible = false;

                this.Close();

            }
        }

        private void lsbSlovnikPlOkno_ClickNote(object sender, VlastniKomponenty.SlovoPrekladPoznamka e)
        {

            psPoznamkaPlOkno.VlozPoznamku(e.Slovo, e.Preklad, e.Poznamka, e.SpecPoznamka);
            psPoznamkaPlOkno.Visible = true;
            // The note is vertically centred over the list. With the designer sizes, 8 + 303/2 -
            // 76/2 = 121.
            psPoznamkaPlOkno.Refresh();
            psPoznamkaPlOkno.Top = lsbSlovnikPlOkno.Top + lsbSlovnikPlOkno.Height / 2 - psPoznamkaPlOkno.Height / 2;


        }

        private void psPoznamkaPlOkno_Click(object sender, EventArgs e)
        {
            psPoznamkaPlOkno.Visible = false;
        }

        private void frmPlovouciOkno_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the instance and its event subscribers alive so the owner can show it again.
            e.Cancel = true;
            this.Hide();
        }

        private void cbtnSipka_Click(object sender, EventArgs e)
        {
            // Height 8 is the collapsed state set in the designer, and 35 is the expanded one. The
            // buttons sit at Y -25 and are anchored to the bottom, so they keep 11 pixels below
            // them and land at Y 2 when expanded. The list is moved below the panel and shrunk by
            // the panel height plus 1.
            if (pnlTlacitka.Height == 8)
            {
                pnlTlacitka.Height = 35;
                lsbSlovnikPlOkno.Top = 35;
                lsbSlovnikPlOkno.Height = this.Height - 36;
                cbtnSipka.Image = global::wfaRalnonoSlovnik.Properties.Resources.PlOknoSipkaUp;
            }
            else
            {
                pnlTlacitka.Height = 8;
                lsbSlovnikPlOkno.Top = 8;
                lsbSlovnikPlOkno.Height = this.Height - 9;
                cbtnSipka.Image = global::wfaRalnonoSlovnik.Properties.Resources.PlOknoSipkaDown;
            }
        }

        private void lsbSlovnikPlOkno_ClickPlay(object sender, string word)
        {
            PlayOnClick.Invoke(word);
        }

        #region Eventy

        private void cbtnZpet_Click(object sender, EventArgs e)
        {
            ZpetOnClick.Invoke(sender, e);
        }

        private void cbtnVpred_Click(object sender, EventArgs e)
        {
            VpredOnClick.Invoke(sender, e);
        }

        private void cbtnNastaveni_Click(object sender, EventArgs e)
        {
            NastaveniOnClick.Invoke(sender, e);
        }

        private void cbtnEn_Click(object sender, EventArgs e)
        {
            // The direction label is updated before the owner is notified.
            lblEnCz.Text = "->";
            EnOnClick.Invoke(sender, e);
        }

        private void cbtnCz_Click(object sender, EventArgs e)
        {
            lblEnCz.Text = "<-";
            CzOnClick.Invoke(sender, e);
        }

        #endregion

    }
}
