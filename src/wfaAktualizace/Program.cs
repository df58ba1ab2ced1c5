using System;
using System.Windows.Forms;

namespace wfaAktualizace
{
  static class Program
  {
    /// <summary>
    /// The main entry point for the application.
    /// </summary>
    [STAThread]
    static void Main(string[] args)
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      // Parametr All nebo User určuje složku, do které se uloží nová data slovníku.
      Application.Run(new frmHlavni(args));
    }
  }
}
