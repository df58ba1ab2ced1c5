/*
 * Shows a fixed-size modal help dialog with a bold title and a wrapped message. ShowHelp fills
 * both labels, applies Nastaveni.VzdyNahore to TopMost and opens the form; the Load handler then
 * resizes the message label and the window to fit the text.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace wfaRalnonoSlovnik
{
    public class frmNapoveda : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblZprava;
        private System.Windows.Forms.Label lblNadpis;
        private System.Windows.Forms.Button btnZavrit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNapoveda));
            this.lblZprava = new System.Windows.Forms.Label();
            this.lblNadpis = new System.Windows.Forms.Label();
            this.btnZavrit = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblZprava
            // 
            this.lblZprava.BackColor = System.Drawing.Color.LemonChiffon;
            this.lblZprava.Location = new System.Drawing.Point(5, 30);
            this.lblZprava.Name = "lblZprava";
            this.lblZprava.Size = new System.Drawing.Size(350, 105);
            this.lblZprava.TabIndex = 0;
            this.lblZprava.Text = "label1";
            // 
            // lblNadpis
            // 
            this.lblNadpis.AutoSize = true;
            this.lblNadpis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNadpis.Location = new System.Drawing.Point(5, 10);
            this.lblNadpis.Name = "lblNadpis";
            this.lblNadpis.Size = new System.Drawing.Size(41, 13);
            this.lblNadpis.TabIndex = 1;
            this.lblNadpis.Text = "label1";
            // 
            // btnZavrit
            // 
            this.btnZavrit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(273, 144);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 23);
            this.btnZavrit.TabIndex = 2;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            // 
            // frmNapoveda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(360, 174);
            this.Controls.Add(this.btnZavrit);
            this.Controls.Add(this.lblNadpis);
            this.Controls.Add(this.lblZprava);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNapoveda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Nápověda";
            this.Load += new System.EventHandler(this.frmNapoveda_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        public frmNapoveda(){
            this.InitializeComponent();
        }

        public void ShowHelp(string Nadpis, string Zprava)
        {
            this.TopMost = Nastaveni.VzdyNahore;
            this.lblZprava.Text = Zprava;
            this.lblNadpis.Text = Nadpis;
            this.ShowDialog();
        }

        public string Nadpis
        {
            set { this.lblNadpis.Text = value; }
        }

        public string Zprava
        {
            set { this.lblZprava.Text = value; }
        }

        private void frmNapoveda_Load(object sender, EventArgs e)
        {
            Size s = new Size(lblZprava.Width, Int32.MaxValue);
            // Measures the message wrapped at the label's width with unlimited height, e.g. a
            // result of 52 makes the label 52 high and the client area 30 + 52 + 35 = 117.
            s = TextRenderer.MeasureText(lblZprava.Text, lblZprava.Font, s, TextFormatFlags.WordBreak);
            lblZprava.Height = s.Height;

            // The extra 35 pixels hold the close button, which is anchored to the bottom and so
            // moves with it.
            ClientSize = new Size(ClientSize.Width, lblZprava.Top + lblZprava.Height + 35);
        }
    }
}
