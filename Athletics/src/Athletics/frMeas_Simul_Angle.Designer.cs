namespace Athletics
{
  partial class frMeas_Simul_Angle
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frMeas_Simul_Angle));
      this.trbVz = new System.Windows.Forms.TrackBar();
      this.trbHz = new System.Windows.Forms.TrackBar();
      this.txHz = new System.Windows.Forms.TextBox();
      this.lbHz = new System.Windows.Forms.Label();
      this.lbVz = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.txVz = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // trbVz
      // 
      resources.ApplyResources(this.trbVz, "trbVz");
      this.trbVz.LargeChange = 10000;
      this.trbVz.Maximum = 2000000;
      this.trbVz.Name = "trbVz";
      this.trbVz.SmallChange = 10;
      this.trbVz.TickFrequency = 500000;
      this.trbVz.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
      this.trbVz.Value = 1000000;
      this.trbVz.ValueChanged += new System.EventHandler(this.trbVz_ValueChanged);
      // 
      // trbHz
      // 
      resources.ApplyResources(this.trbHz, "trbHz");
      this.trbHz.LargeChange = 10000;
      this.trbHz.Maximum = 4000000;
      this.trbHz.Name = "trbHz";
      this.trbHz.SmallChange = 10;
      this.trbHz.TickFrequency = 500000;
      this.trbHz.ValueChanged += new System.EventHandler(this.trbHz_ValueChanged);
      // 
      // txHz
      // 
      resources.ApplyResources(this.txHz, "txHz");
      this.txHz.AcceptsReturn = true;
      this.txHz.Name = "txHz";
      this.txHz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txHz_KeyUp);
      // 
      // lbHz
      // 
      resources.ApplyResources(this.lbHz, "lbHz");
      this.lbHz.Name = "lbHz";
      // 
      // lbVz
      // 
      resources.ApplyResources(this.lbVz, "lbVz");
      this.lbVz.Name = "lbVz";
      // 
      // label1
      // 
      resources.ApplyResources(this.label1, "label1");
      this.label1.Name = "label1";
      // 
      // txVz
      // 
      resources.ApplyResources(this.txVz, "txVz");
      this.txVz.AcceptsReturn = true;
      this.txVz.Name = "txVz";
      this.txVz.KeyUp += new System.Windows.Forms.KeyEventHandler(this.txVz_KeyUp);
      // 
      // frMeas_Simul_Angle
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      resources.ApplyResources(this, "$this");
      this.ControlBox = false;
      this.Controls.Add(this.txVz);
      this.Controls.Add(this.label1);
      this.Controls.Add(this.lbVz);
      this.Controls.Add(this.lbHz);
      this.Controls.Add(this.txHz);
      this.Controls.Add(this.trbHz);
      this.Controls.Add(this.trbVz);
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frMeas_Simul_Angle";
      this.TopMost = true;
      this.Load += new System.EventHandler(this.frMeas_Simul_Angle_Load);
      this.ResumeLayout(false);

    }

    #endregion

    public System.Windows.Forms.TrackBar trbVz;
    public System.Windows.Forms.TrackBar trbHz;
    public System.Windows.Forms.TextBox txHz;
    public System.Windows.Forms.Label lbHz;
    private System.Windows.Forms.Label lbVz;
    private System.Windows.Forms.Label label1;
    public System.Windows.Forms.TextBox txVz;
  }
}
