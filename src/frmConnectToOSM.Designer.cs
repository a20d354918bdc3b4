namespace TalreTro {

  partial class frmConnectToOSM
  {
    private System.Windows.Forms.GroupBox grpParams;
    private System.Windows.Forms.Label lblAddress;
    private System.Windows.Forms.TextBox txtAddress;
    private System.Windows.Forms.Label lblPort;
    private System.Windows.Forms.TextBox txtPort;
    private System.Windows.Forms.Label lblAnalyser;
    private System.Windows.Forms.TextBox txtAnalyser;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Label lblStatus;
    private System.Windows.Forms.Button btnConnect;
    private System.Windows.Forms.Button btnCancel;
    private System.ComponentModel.BackgroundWorker worker;

    private void InitializeComponent() {
      this.grpParams = new System.Windows.Forms.GroupBox();
      this.lblAddress = new System.Windows.Forms.Label();
      this.txtAddress = new System.Windows.Forms.TextBox();
      this.lblPort = new System.Windows.Forms.Label();
      this.txtPort = new System.Windows.Forms.TextBox();
      this.lblAnalyser = new System.Windows.Forms.Label();
      this.txtAnalyser = new System.Windows.Forms.TextBox();
      this.lblPassword = new System.Windows.Forms.Label();
      this.txtPassword = new System.Windows.Forms.TextBox();
      this.lblStatus = new System.Windows.Forms.Label();
      this.btnConnect = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.worker = new System.ComponentModel.BackgroundWorker();
      this.grpParams.SuspendLayout();
      this.SuspendLayout();
      // 
      // grpParams
      // 
      this.grpParams.Controls.Add(this.lblAddress);
      this.grpParams.Controls.Add(this.txtAddress);
      this.grpParams.Controls.Add(this.lblPort);
      this.grpParams.Controls.Add(this.txtPort);
      this.grpParams.Controls.Add(this.lblAnalyser);
      this.grpParams.Controls.Add(this.txtAnalyser);
      this.grpParams.Controls.Add(this.lblPassword);
      this.grpParams.Controls.Add(this.txtPassword);
      this.grpParams.Location = new System.Drawing.Point(12, 12);
      this.grpParams.Name = "grpParams";
      this.grpParams.Size = new System.Drawing.Size(345, 132);
      this.grpParams.TabIndex = 0;
      this.grpParams.TabStop = false;
      // 
      // lblAddress
      // 
      this.lblAddress.AutoSize = true;
      this.lblAddress.Location = new System.Drawing.Point(10, 22);
      this.lblAddress.Name = "lblAddress";
      // 
      // txtAddress
      // 
      this.txtAddress.Location = new System.Drawing.Point(160, 19);
      this.txtAddress.Name = "txtAddress";
      this.txtAddress.Size = new System.Drawing.Size(170, 20);
      this.txtAddress.TabIndex = 0;
      // 
      // lblPort
      // 
      this.lblPort.AutoSize = true;
      this.lblPort.Location = new System.Drawing.Point(10, 48);
      this.lblPort.Name = "lblPort";
      // 
      // txtPort
      // 
      this.txtPort.Location = new System.Drawing.Point(160, 45);
      this.txtPort.Name = "txtPort";
      this.txtPort.Size = new System.Drawing.Size(60, 20);
      this.txtPort.TabIndex = 1;
      // 
      // lblAnalyser
      // 
      this.lblAnalyser.AutoSize = true;
      this.lblAnalyser.Location = new System.Drawing.Point(10, 74);
      this.lblAnalyser.Name = "lblAnalyser";
      // 
      // txtAnalyser
      // 
      this.txtAnalyser.Location = new System.Drawing.Point(160, 71);
      this.txtAnalyser.Name = "txtAnalyser";
      this.txtAnalyser.Size = new System.Drawing.Size(170, 20);
      this.txtAnalyser.TabIndex = 2;
      // 
      // lblPassword
      // 
      this.lblPassword.AutoSize = true;
      this.lblPassword.Location = new System.Drawing.Point(10, 100);
      this.lblPassword.Name = "lblPassword";
      // 
      // txtPassword
      // 
      this.txtPassword.Location = new System.Drawing.Point(160, 97);
      this.txtPassword.Name = "txtPassword";
      this.txtPassword.Size = new System.Drawing.Size(170, 20);
      this.txtPassword.TabIndex = 3;
      this.txtPassword.UseSystemPasswordChar = true;
      // 
      // lblStatus
      // 
      this.lblStatus.Location = new System.Drawing.Point(12, 150);
      this.lblStatus.Name = "lblStatus";
      this.lblStatus.Size = new System.Drawing.Size(345, 40);
      // 
      // btnConnect
      // 
      this.btnConnect.Location = new System.Drawing.Point(201, 196);
      this.btnConnect.Name = "btnConnect";
      this.btnConnect.Size = new System.Drawing.Size(75, 23);
      this.btnConnect.TabIndex = 1;
      this.btnConnect.UseVisualStyleBackColor = true;
      this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(282, 196);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // worker
      // 
      this.worker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.worker_DoWork);
      this.worker.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.worker_RunWorkerCompleted);
      // 
      // frmConnectToOSM
      // 
      this.AcceptButton = this.btnConnect;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(369, 231);
      this.Controls.Add(this.grpParams);
      this.Controls.Add(this.lblStatus);
      this.Controls.Add(this.btnConnect);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmConnectToOSM";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmConnectToOSM_FormClosing);
      this.Shown += new System.EventHandler(this.frmConnectToOSM_Shown);
      this.grpParams.ResumeLayout(false);
      this.grpParams.PerformLayout();
      this.ResumeLayout(false);
    }
  }
}
