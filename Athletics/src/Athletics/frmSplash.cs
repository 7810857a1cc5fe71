using System;
using System.Windows.Forms;

namespace Athletics
{
  /// <summary>
  /// Splash screen shown by frMain.StartSples. pcbObr (full version) and pcbDemo (demo version) are
  /// blank pictures; the timer runs the progress bar and closes the form when it is full.
  /// </summary>
  public partial class frmSplash : Form
  {
    public frmSplash()
    {
      InitializeComponent();
    }

    private void frmSplash_Load(object sender, EventArgs e)
    {
      timSplash.Enabled = true;
    }

    private void timSplash_Tick(object sender, EventArgs e)
    {
      if (pgbLista.Value < pgbLista.Maximum)
      {
        pgbLista.Value += pgbLista.Step;
      }
      else
      {
        timSplash.Enabled = false;
        Close();
      }
    }
  }
}
