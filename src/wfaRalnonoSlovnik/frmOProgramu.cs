/*
 * Shows the program's About dialog. InitializeComponent builds the labels and the close button and
 * hooks up the handlers. The Paint handler draws the logo, the shaded title and two separator
 * lines on top of the form. The three blue labels respond to clicks by handing a web address or a
 * mailto URI to the shell, and they catch any failure so it cannot escape a click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace wfaRalnonoSlovnik
{
    public class frmOProgramu : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblLink;
        private System.Windows.Forms.Label lblVerze;
        private System.Windows.Forms.Label lblAutor;
        private System.Windows.Forms.Label lblEMail;
        private System.Windows.Forms.Label lblVerze2;
        private System.Windows.Forms.Label lblAutor2;
        private System.Windows.Forms.Label lblEMail2;
        private System.Windows.Forms.Label lblWWW;
        private System.Windows.Forms.Label lblWWW2;

  
        /// <summary>
        /// Stays null unless designer components are added to it, which is why Dispose checks it
        /// before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmOProgramu()
        {
            // Must run before anything touches the control fields, because it creates them and
            // attaches the Click, Shown and Paint handlers.
            InitializeComponent();

        }

        /// <summary>
        /// Paints the logo and the title three times with small offsets: a light grey shadow first,
        /// then two blues over it. The order matters because each draw paints over the last. The
        /// separator lines are placed from ClientSize, so they follow a change of form size.
        /// </summary>
        private void frmOProgramu_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = this.CreateGraphics();
            Pen p = new Pen(Color.Black, 1);
            Font f = new Font("Arial", 14, FontStyle.Bold);
            Brush b = new SolidBrush(Color.FromArgb(200, 200, 200));

            // Set before any DrawString call, because it only affects text drawn after it.
            g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            g.DrawImage(Properties.Resources.Ralnono, 20, 5);

            // The shadow sits 3 pixels right of and 3 pixels above the main blue text.
            g.DrawString("RALNONO Slovník", f, b, 153, 10);
            // Each brush is disposed before the variable gets a new one, so only the last brush is
            // left for the cleanup at the end.
            b.Dispose();
            b = new SolidBrush(Color.FromArgb(50, 150, 250));
            g.DrawString("RALNONO Slovník", f, b, 150, 13);

            b.Dispose();
            b = new SolidBrush(Color.FromArgb(0, 90, 170));
            g.DrawString("RALNONO Slovník", f, b, 151, 12);

            // With the designer's client height of 214, the bottom line lands at y = 179, which is
            // 6 pixels above the close button at y = 185.
            g.DrawLine(p, 5, 40, this.ClientSize.Width - 5, 40);
            g.DrawLine(p, 5, this.ClientSize.Height - 35, this.ClientSize.Width - 5, this.ClientSize.Height - 35);
            // Disposes the pen, font, brush and Graphics created above, because each of them holds
            // a GDI resource.
            b.Dispose(); f.Dispose(); p.Dispose(); g.Dispose();
        }

        private void frmOProgramu_Shown(object sender, EventArgs e)
        {
         
        }

        /// <summary>
        /// Opens the dictionary's web page with the shell. A failure to start it is shown in an
        /// error box and does not escape the click handler.
        /// </summary>
        private void lblLink_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://slovnik.zcu.cz/");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void lblEMail2_Click(object sender, EventArgs e)
        {
            try
            {
                string email = "autor@slovnik-web.example";
                string predmet = "RALNONO Slovník";
                string zprava = "";
                // Builds a mailto URI with a preset subject and an empty body, which the shell
                // passes to the default mail program.
                string s = String.Format("mailto:{0}?subject={1}&body={2}", email, predmet, zprava);

                Process.Start(s);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// Same pattern as the other links: start the page through the shell and report any failure
        /// in a message box.
        /// </summary>
        private void lblWWW2_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://slovnik-web.example/ralnono/ralnono%20slovnik.htm");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Designer components are released only on an explicit dispose. The base call then
        /// disposes the child controls.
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
        /// btnZavrit has a DialogResult of Cancel and is also the form's CancelButton, so both a
        /// click and Esc close the dialog when it is shown with ShowDialog. The fixed border and
        /// the missing maximize and minimize boxes keep the 290x214 client size that the painted
        /// lines are placed from.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOProgramu));
            this.btnZavrit = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblLink = new System.Windows.Forms.Label();
            this.lblVerze = new System.Windows.Forms.Label();
            this.lblAutor = new System.Windows.Forms.Label();
            this.lblEMail = new System.Windows.Forms.Label();
            this.lblVerze2 = new System.Windows.Forms.Label();
            this.lblAutor2 = new System.Windows.Forms.Label();
            this.lblEMail2 = new System.Windows.Forms.Label();
            this.lblWWW = new System.Windows.Forms.Label();
            this.lblWWW2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(208, 185);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 23);
            this.btnZavrit.TabIndex = 0;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(9, 53);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(273, 33);
            this.lblInfo.TabIndex = 3;
            this.lblInfo.Text = "RALNONO Slovník je program určený k vyhledávání překladů ve slovníku";
            // 
            // lblLink
            // 
            this.lblLink.AutoSize = true;
            this.lblLink.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLink.ForeColor = System.Drawing.Color.Blue;
            this.lblLink.Location = new System.Drawing.Point(72, 68);
            this.lblLink.Name = "lblLink";
            this.lblLink.Size = new System.Drawing.Size(170, 13);
            this.lblLink.TabIndex = 4;
            this.lblLink.Text = "GNU/FDL Anglicko-Český slovník";
            this.lblLink.Click += new System.EventHandler(this.lblLink_Click);
            // 
            // lblVerze
            // 
            this.lblVerze.AutoSize = true;
            this.lblVerze.Location = new System.Drawing.Point(10, 90);
            this.lblVerze.Name = "lblVerze";
            this.lblVerze.Size = new System.Drawing.Size(87, 13);
            this.lblVerze.TabIndex = 5;
            this.lblVerze.Text = "Verze programu :";
            // 
            // lblAutor
            // 
            this.lblAutor.AutoSize = true;
            this.lblAutor.Location = new System.Drawing.Point(10, 110);
            this.lblAutor.Name = "lblAutor";
            this.lblAutor.Size = new System.Drawing.Size(38, 13);
            this.lblAutor.TabIndex = 6;
            this.lblAutor.Text = "Autor :";
            // 
            // lblEMail
            // 
            this.lblEMail.AutoSize = true;
            this.lblEMail.Location = new System.Drawing.Point(10, 130);
            this.lblEMail.Name = "lblEMail";
            this.lblEMail.Size = new System.Drawing.Size(42, 13);
            this.lblEMail.TabIndex = 8;
            this.lblEMail.Text = "E-Mail :";
            // 
            // lblVerze2
            // 
            this.lblVerze2.AutoSize = true;
            this.lblVerze2.Location = new System.Drawing.Point(160, 90);
            this.lblVerze2.Name = "lblVerze2";
            this.lblVerze2.Size = new System.Drawing.Size(100, 13);
            this.lblVerze2.TabIndex = 9;
            this.lblVerze2.Text = "2.0.0 ( 3. 11. 2012 )";
            // 
            // lblAutor2
            // 
            this.lblAutor2.AutoSize = true;
            this.lblAutor2.Location = new System.Drawing.Point(160, 110);
            this.lblAutor2.Name = "lblAutor2";
            this.lblAutor2.Size = new System.Drawing.Size(62, 13);
            this.lblAutor2.TabIndex = 10;
            this.lblAutor2.Text = "Petr Svoboda";
            // 
            // lblEMail2
            // 
            this.lblEMail2.AutoSize = true;
            this.lblEMail2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblEMail2.ForeColor = System.Drawing.Color.Blue;
            this.lblEMail2.Location = new System.Drawing.Point(160, 130);
            this.lblEMail2.Name = "lblEMail2";
            this.lblEMail2.Size = new System.Drawing.Size(112, 13);
            this.lblEMail2.TabIndex = 12;
            this.lblEMail2.Text = "autor@slovnik-web.example";
            this.lblEMail2.Click += new System.EventHandler(this.lblEMail2_Click);
            // 
            // lblWWW
            // 
            this.lblWWW.AutoSize = true;
            this.lblWWW.Location = new System.Drawing.Point(10, 150);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(46, 13);
            this.lblWWW.TabIndex = 13;
            this.lblWWW.Text = "WWW :";
            // 
            // lblWWW2
            // 
            this.lblWWW2.AutoSize = true;
            this.lblWWW2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWWW2.ForeColor = System.Drawing.Color.Blue;
            this.lblWWW2.Location = new System.Drawing.Point(160, 150);
            this.lblWWW2.Name = "lblWWW2";
            this.lblWWW2.Size = new System.Drawing.Size(103, 13);
            this.lblWWW2.TabIndex = 14;
            this.lblWWW2.Text = "http://slovnik-web.example";
            this.lblWWW2.Click += new System.EventHandler(this.lblWWW2_Click);
            // 
            // frmOProgramu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(290, 214);
            this.Controls.Add(this.lblWWW2);
            this.Controls.Add(this.lblWWW);
            this.Controls.Add(this.lblEMail2);
            this.Controls.Add(this.lblAutor2);
            this.Controls.Add(this.lblVerze2);
            this.Controls.Add(this.lblEMail);
            this.Controls.Add(this.lblAutor);
            this.Controls.Add(this.lblVerze);
            this.Controls.Add(this.lblLink);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOProgramu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "O Programu";
            this.Shown += new System.EventHandler(this.frmOProgramu_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmOProgramu_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
