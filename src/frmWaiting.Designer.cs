namespace TalreTro {

  partial class frmWaiting
  {
    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Label lblPleaseWait;
    private System.Windows.Forms.ProgressBar progressBar;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Timer timer;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      this.lblPleaseWait = new System.Windows.Forms.Label();
      this.progressBar = new System.Windows.Forms.ProgressBar();
      this.btnCancel = new System.Windows.Forms.Button();
      this.timer = new System.Windows.Forms.Timer(this.components);
      this.SuspendLayout();
      // 
      // lblPleaseWait
      // 
      this.lblPleaseWait.Location = new System.Drawing.Point(12, 12);
      this.lblPleaseWait.Name = "lblPleaseWait";
      this.lblPleaseWait.Size = new System.Drawing.Size(290, 36);
      // 
      // progressBar
      // 
      this.progressBar.Location = new System.Drawing.Point(12, 54);
      this.progressBar.Name = "progressBar";
      this.progressBar.Size = new System.Drawing.Size(290, 20);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(227, 86);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 0;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // timer
      // 
      this.timer.Interval = 100;
      this.timer.Tick += new System.EventHandler(this.timer_Tick);
      // 
      // frmWaiting
      // 
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(314, 121);
      this.Controls.Add(this.lblPleaseWait);
      this.Controls.Add(this.progressBar);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmWaiting";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Load += new System.EventHandler(this.frmWaiting_Load);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmWaiting_FormClosed);
      this.ResumeLayout(false);
    }
  }
}
