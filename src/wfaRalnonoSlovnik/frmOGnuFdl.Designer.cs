using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace wfaRalnonoSlovnik
{
    public partial class frmOGnuFdl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button btnZavrit;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Label lblZakladatel;
        private System.Windows.Forms.Label lblZakladatel2;
        private System.Windows.Forms.Label lblWWW;
        private System.Windows.Forms.Label lblWebRozhrani;
        private System.Windows.Forms.Label lblWWW2;
        private System.Windows.Forms.Label lblWebRozhrani2;
        private System.Windows.Forms.ListBox lsbAutori;
        private System.Windows.Forms.Label lblAutori;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGnuFdl));
            this.btnZavrit = new System.Windows.Forms.Button();
            this.lblInfo = new System.Windows.Forms.Label();
            this.lblZakladatel = new System.Windows.Forms.Label();
            this.lblZakladatel2 = new System.Windows.Forms.Label();
            this.lblWWW = new System.Windows.Forms.Label();
            this.lblWebRozhrani = new System.Windows.Forms.Label();
            this.lblWWW2 = new System.Windows.Forms.Label();
            this.lblWebRozhrani2 = new System.Windows.Forms.Label();
            this.lsbAutori = new System.Windows.Forms.ListBox();
            this.lblAutori = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnZavrit
            // 
            this.btnZavrit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnZavrit.Location = new System.Drawing.Point(300, 232);
            this.btnZavrit.Name = "btnZavrit";
            this.btnZavrit.Size = new System.Drawing.Size(75, 23);
            this.btnZavrit.TabIndex = 0;
            this.btnZavrit.Text = "Zavřít";
            this.btnZavrit.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.Location = new System.Drawing.Point(155, 75);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(227, 27);
            this.lblInfo.TabIndex = 1;
            this.lblInfo.Text = "Svobodný anglicko-český slovník, který může upravovat úplně každý přes webové rozh" +
                "raní";
            // 
            // lblZakladatel
            // 
            this.lblZakladatel.AutoSize = true;
            this.lblZakladatel.Location = new System.Drawing.Point(152, 134);
            this.lblZakladatel.Name = "lblZakladatel";
            this.lblZakladatel.Size = new System.Drawing.Size(107, 13);
            this.lblZakladatel.TabIndex = 2;
            this.lblZakladatel.Text = "Zakladatel projektu : ";
            // 
            // lblZakladatel2
            // 
            this.lblZakladatel2.AutoSize = true;
            this.lblZakladatel2.Location = new System.Drawing.Point(252, 134);
            this.lblZakladatel2.Name = "lblZakladatel2";
            this.lblZakladatel2.Size = new System.Drawing.Size(78, 13);
            this.lblZakladatel2.TabIndex = 3;
            this.lblZakladatel2.Text = "Karel Novák";
            // 
            // lblWWW
            // 
            this.lblWWW.AutoSize = true;
            this.lblWWW.Location = new System.Drawing.Point(152, 164);
            this.lblWWW.Name = "lblWWW";
            this.lblWWW.Size = new System.Drawing.Size(102, 13);
            this.lblWWW.TabIndex = 4;
            this.lblWWW.Text = "Domovská stránka :";
            // 
            // lblWebRozhrani
            // 
            this.lblWebRozhrani.AutoSize = true;
            this.lblWebRozhrani.Location = new System.Drawing.Point(152, 192);
            this.lblWebRozhrani.Name = "lblWebRozhrani";
            this.lblWebRozhrani.Size = new System.Drawing.Size(96, 13);
            this.lblWebRozhrani.TabIndex = 5;
            this.lblWebRozhrani.Text = "Webové rozhraní :";
            // 
            // lblWWW2
            // 
            this.lblWWW2.AutoSize = true;
            this.lblWWW2.BackColor = System.Drawing.Color.White;
            this.lblWWW2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWWW2.ForeColor = System.Drawing.Color.Blue;
            this.lblWWW2.Location = new System.Drawing.Point(252, 164);
            this.lblWWW2.Name = "lblWWW2";
            this.lblWWW2.Size = new System.Drawing.Size(110, 13);
            this.lblWWW2.TabIndex = 6;
            this.lblWWW2.Text = "http://slovnik.example/";
            this.lblWWW2.Click += new System.EventHandler(this.lblWWW2_Click);
            // 
            // lblWebRozhrani2
            // 
            this.lblWebRozhrani2.AutoSize = true;
            this.lblWebRozhrani2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblWebRozhrani2.ForeColor = System.Drawing.Color.Blue;
            this.lblWebRozhrani2.Location = new System.Drawing.Point(252, 192);
            this.lblWebRozhrani2.Name = "lblWebRozhrani2";
            this.lblWebRozhrani2.Size = new System.Drawing.Size(143, 13);
            this.lblWebRozhrani2.TabIndex = 7;
            this.lblWebRozhrani2.Text = "http://slovnik.example/online/";
            this.lblWebRozhrani2.Click += new System.EventHandler(this.lblWebRozhrani2_Click);
            // 
            // lsbAutori
            // 
            this.lsbAutori.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(30)))), ((int)(((byte)(100)))), ((int)(((byte)(140)))));
            this.lsbAutori.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsbAutori.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lsbAutori.ForeColor = System.Drawing.Color.White;
            this.lsbAutori.Items.AddRange(new object[] {
            "ddds",
            "ddf",
            "ggg",
            "hhh",
            "ggt",
            "t",
            "tt",
            "t",
            "t",
            "zzuu",
            "uj",
            "j",
            "n",
            "n",
            "87",
            "vvb",
            "bbbbo",
            "o",
            "41",
            "ooppp",
            "ppkkk",
            "ddds",
            "ddf",
            "ggg",
            "hhh",
            "ggt",
            "t",
            "tt",
            "t",
            "t",
            "zzuu",
            "uj",
            "j",
            "n",
            "n",
            "87",
            "vvb",
            "bbbbo",
            "o",
            "41",
            "ooppp",
            "ppkkk",
            "ddds",
            "ddf",
            "ggg",
            "hhh",
            "ggt",
            "t",
            "tt",
            "t",
            "t",
            "zzuu",
            "uj",
            "j",
            "n",
            "n",
            "87",
            "vvb",
            "bbbbo",
            "o",
            "41",
            "ooppp",
            "ppkkk",
            "ddds",
            "ddf",
            "ggg",
            "hhh",
            "ggt",
            "t",
            "tt",
            "t",
            "t",
            "zzuu",
            "uj",
            "j",
            "n",
            "n",
            "87",
            "vvb",
            "bbbbo",
            "o",
            "41",
            "ooppp",
            "ppkkk",
            "ddds",
            "ddf",
            "ggg",
            "hhh",
            "ggt",
            "t",
            "tt",
            "t",
            "t",
            "zzuu",
            "uj",
            "j",
            "n",
            "n",
            "87",
            "vvb",
            "bbbbo",
            "o",
            "41",
            "ooppp",
            "ppkkk"});
            this.lsbAutori.Location = new System.Drawing.Point(5, 72);
            this.lsbAutori.Margin = new System.Windows.Forms.Padding(0);
            this.lsbAutori.Name = "lsbAutori";
            this.lsbAutori.Size = new System.Drawing.Size(138, 143);
            this.lsbAutori.TabIndex = 8;
            // 
            // lblAutori
            // 
            this.lblAutori.AutoSize = true;
            this.lblAutori.Location = new System.Drawing.Point(45, 59);
            this.lblAutori.Name = "lblAutori";
            this.lblAutori.Size = new System.Drawing.Size(35, 13);
            this.lblAutori.TabIndex = 9;
            this.lblAutori.Text = "Autoři";
            // 
            // frmOGnuFdl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.CancelButton = this.btnZavrit;
            this.ClientSize = new System.Drawing.Size(396, 262);
            this.Controls.Add(this.lblAutori);
            this.Controls.Add(this.lsbAutori);
            this.Controls.Add(this.lblWebRozhrani2);
            this.Controls.Add(this.lblWWW2);
            this.Controls.Add(this.lblWebRozhrani);
            this.Controls.Add(this.lblWWW);
            this.Controls.Add(this.lblZakladatel2);
            this.Controls.Add(this.lblZakladatel);
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.btnZavrit);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOGnuFdl";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "O GNU/FDL Anglicko-Český slovník";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmOGnuFdl_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
