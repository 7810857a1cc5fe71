namespace Athletics
{
  partial class frmSplash
  {
    private System.ComponentModel.IContainer components = null;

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
      this.components = new System.ComponentModel.Container();
      this.pcbObr = new System.Windows.Forms.PictureBox();
      this.pcbDemo = new System.Windows.Forms.PictureBox();
      this.lbTop = new System.Windows.Forms.Label();
      this.lbBottom = new System.Windows.Forms.Label();
      this.pgbLista = new System.Windows.Forms.ProgressBar();
      this.timSplash = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // pcbObr
      // 
      this.pcbObr.BackColor = System.Drawing.Color.White;
      this.pcbObr.Location = new System.Drawing.Point(0, 0);
      this.pcbObr.Name = "pcbObr";
      this.pcbObr.Size = new System.Drawing.Size(320, 240);
      // 
      // pcbDemo
      // 
      this.pcbDemo.BackColor = System.Drawing.Color.White;
      this.pcbDemo.Location = new System.Drawing.Point(0, 0);
      this.pcbDemo.Name = "pcbDemo";
      this.pcbDemo.Size = new System.Drawing.Size(320, 240);
      // 
      // lbTop
      // 
      this.lbTop.Location = new System.Drawing.Point(10, 20);
      this.lbTop.Name = "lbTop";
      this.lbTop.Size = new System.Drawing.Size(300, 20);
      this.lbTop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lbBottom
      // 
      this.lbBottom.Location = new System.Drawing.Point(10, 170);
      this.lbBottom.Name = "lbBottom";
      this.lbBottom.Size = new System.Drawing.Size(300, 20);
      this.lbBottom.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pgbLista
      // 
      this.pgbLista.Location = new System.Drawing.Point(10, 200);
      this.pgbLista.Name = "pgbLista";
      this.pgbLista.Size = new System.Drawing.Size(300, 16);
      this.pgbLista.Step = 10;
      // 
      // timSplash
      // 
      this.timSplash.Interval = 200;
      this.timSplash.Tick += new System.EventHandler(this.timSplash_Tick);
      // 
      // frmSplash
      // 
      this.ClientSize = new System.Drawing.Size(320, 240);
      this.Controls.Add(this.pgbLista);
      this.Controls.Add(this.lbBottom);
      this.Controls.Add(this.lbTop);
      this.Controls.Add(this.pcbDemo);
      this.Controls.Add(this.pcbObr);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Name = "frmSplash";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Load += new System.EventHandler(this.frmSplash_Load);
      this.ResumeLayout(false);
    }

    #endregion

    public System.Windows.Forms.PictureBox pcbObr;
    public System.Windows.Forms.PictureBox pcbDemo;
    public System.Windows.Forms.Label lbTop;
    public System.Windows.Forms.Label lbBottom;
    public System.Windows.Forms.ProgressBar pgbLista;
    private System.Windows.Forms.Timer timSplash;
  }
}
