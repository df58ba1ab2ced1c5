/*
 * An about dialog. While it is being built, it fills its author list from a text file. On each
 * paint it draws a logo and a separator line over the designer layout. Two link labels open web
 * pages in the default browser.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

namespace wfaRalnonoSlovnik
{
    /// <summary>Class <b>Class frmOGnuFdl </b></summary>
    public partial class frmOGnuFdl : Form
    {
        /// <exclude />
        public frmOGnuFdl()
        {
            InitializeComponent();
            NacistAutory();
        }

        /// <summary>
        /// Replaces the designer's placeholder items with the lines of Autori.txt under the common
        /// application data folder. Each line is read as ISO-8859-2 and indented by two spaces. A
        /// missing file or folder makes FileStream throw, and the exception propagates out of the
        /// constructor.
        /// </summary>
        private void NacistAutory()
        {
            lsbAutori.Items.Clear();
            string Cesta;
            Cesta = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\RALNONO Slovnik\\Data\\Autori.txt";

            System.Text.Encoding ISO_8859_2 = System.Text.Encoding.GetEncoding("iso-8859-2");

            using (FileStream WFS = new FileStream(Cesta, FileMode.Open, FileAccess.Read))
            {
                using (StreamReader str = new StreamReader(WFS, ISO_8859_2))
                {
                    while (!str.EndOfStream)
                    {
                        lsbAutori.Items.Add("  " + str.ReadLine());
                    }
                    str.Close();
                }
            }
        }

        private void frmOGnuFdl_Paint(object sender, PaintEventArgs e)
        {
            // Draws through a new Graphics from CreateGraphics rather than e.Graphics, and
            // disposes it and the pen at the end. The line sits 35 px above the bottom, just over
            // the close button.
            Graphics grf1 = this.CreateGraphics();
            Pen mypen = new Pen(Color.Black, 1);

            grf1.DrawImage(wfaRalnonoSlovnik.Properties.Resources.Logo, 1, 1, 395, 52);
            grf1.DrawLine(mypen, 5, ClientSize.Height - 35, ClientSize.Width - 5, ClientSize.Height - 35);
            mypen.Dispose();
            grf1.Dispose();

            // On every paint, any VScrollBar child of the list box is set to zero width and
            // hidden.
            foreach (Control ctr in lsbAutori.Controls)
            {
                if (ctr.GetType().Equals(typeof(VScrollBar)))
                {
                    ((VScrollBar)ctr).Width = 0;
                    ((VScrollBar)ctr).Hide();
                }
            }
        }
        //Spuštění programu wwwbrouser s adresou domovské stránky
        private void lblWWW2_Click(object sender, EventArgs e)
        {
            // If the browser fails to start, the error is shown in a message box and the handler
            // returns normally.
            try
            {
                Process.Start("http://slovnik.example/");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        //Spuštění programu wwwbrouser s adresou webového rozhraní
        private void lblWebRozhrani2_Click(object sender, EventArgs e)
        {
            try
            {
                Process.Start("http://slovnik.example/online/");
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "Chyba", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
