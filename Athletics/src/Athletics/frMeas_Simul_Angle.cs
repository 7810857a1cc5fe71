using System;
using System.Windows.Forms;

namespace Athletics
{
  public partial class frMeas_Simul_Angle : Form
  {
    public frMeas_Simul_Angle()
    {
      InitializeComponent();
    }



    private void txHz_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!Char.IsControl(e.KeyChar)
              && !Char.IsDigit(e.KeyChar)
              && e.KeyChar != '.')
      {
        e.Handled = true;
      }

    }

    private void txVz_KeyPress(object sender, KeyPressEventArgs e)
    {
      if (!Char.IsControl(e.KeyChar)
              && !Char.IsDigit(e.KeyChar)
              && e.KeyChar != '.')
      {
        e.Handled = true;
      }

    }

    private void trbHz_ValueChanged(object sender, EventArgs e)
    {
      Value_change(ref txHz, trbHz.Value);

    }

    /// <summary>
    /// Shows a slider value in gon, with slider units of 1/10000 gon, so 1000000 shows as
    /// "100.0000". The result is clamped to 0..400 and always shown with "." as decimal mark.
    /// </summary>
    public void Value_change(ref TextBox tx, int h)
    {
      double d = ((double)h) / 10000;
      string s = d.ToString("####0.0000");
      if (s == "")
      {
        s = "0";
      }
      s = s.Replace(".", Obecne.RegWork.sep);
      d = double.Parse(s);
      if (d >= 400)
      {
        d = 400;
      }
      else
      {
        if (d <= 0)
        {
          d = 0;
        }
      }
      s = d.ToString("####0.0000");
      int p = s.LastIndexOf(Obecne.RegWork.sep);
     
      tx.Text = s.Substring(0, p + 5).Replace(Obecne.RegWork.sep, ".");
    }

    /// <summary>
    /// Turns typed gon into slider units, truncating: "123.45678" gives 1234567. A what of 0 caps
    /// at 400 and 1 caps at 200, matching each slider's maximum, so the result fits the slider's
    /// Value. Non-numeric text makes double.Parse throw; the key handlers then show the slider's
    /// value again.
    /// </summary>
    public int Text_change(TextBox tx, int what)
    {
      if (tx.Text == "")
      {
        tx.Text = "0";
      }
      string s = tx.Text.Replace(".", Obecne.RegWork.sep); ;
      double d = double.Parse(s);
      if (what == 0)
      {
        if (d >= 400)
        {
          d = 400;
        }

      }
      else if (what == 1)
      {
        if (d >= 200)
        {
          d = 200;
        }
      }

      if (d <= 0)
      {
        d = 0;
      }
      
      // Rounded to 1/1000 of a unit before truncating, so a typed 123.4567 whose binary form
      // lies just below it still gives 1234567.
      int h = (int)Math.Round(d * 10000, 3);

      return h;
    }

    private void trbVz_ValueChanged(object sender, EventArgs e)
    {
      Value_change(ref txVz, trbVz.Value);

    }

    private void frMeas_Simul_Angle_Load(object sender, EventArgs e)
    {
      this.Left = Screen.PrimaryScreen.WorkingArea.Left;
      this.Top = Screen.PrimaryScreen.WorkingArea.Top;

      // Values set in the designer raise no ValueChanged, since the handlers attach afterwards, so
      // the boxes are filled here.
      Value_change(ref txHz, trbHz.Value);
      Value_change(ref txVz, trbVz.Value);

    }



    private void txHz_KeyUp(object sender, KeyEventArgs e)
    {

      if (e.KeyCode == Keys.Enter)
      {
        try { trbHz.Value = Text_change(txHz, 0); }
        catch (FormatException) { Value_change(ref txHz, trbHz.Value); }
      }

    }

    private void txVz_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Enter)
      {
        try { trbVz.Value = Text_change(txVz, 1); }
        catch (FormatException) { Value_change(ref txVz, trbVz.Value); }
      }

    }


    private void btOK_Click(object sender, EventArgs e)
    {
      this.Hide();
    }
  }
}
