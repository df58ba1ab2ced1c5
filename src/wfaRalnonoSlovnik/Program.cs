using System;
using System.Windows.Forms;

namespace wfaRalnonoSlovnik
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // The main window runs the message loop; the application ends when that window closes.
      Application.Run(new frmHlavni());
    }
  }
}
