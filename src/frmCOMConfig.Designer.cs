namespace TalreTro {

  partial class frmCOMConfig
  {
    private System.Windows.Forms.Label lblBaud;
    private System.Windows.Forms.ComboBox cmbBaud;
    private System.Windows.Forms.Label lblDatabits;
    private System.Windows.Forms.ComboBox cmbDatabits;
    private System.Windows.Forms.Label lblParity;
    private System.Windows.Forms.ComboBox cmbParity;
    private System.Windows.Forms.Label lblStopbits;
    private System.Windows.Forms.ComboBox cmbStopbits;
    private System.Windows.Forms.Label lblFlowControl;
    private System.Windows.Forms.ComboBox cmbFlowControl;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;

    private void InitializeComponent() {
      this.lblBaud = new System.Windows.Forms.Label();
      this.cmbBaud = new System.Windows.Forms.ComboBox();
      this.lblDatabits = new System.Windows.Forms.Label();
      this.cmbDatabits = new System.Windows.Forms.ComboBox();
      this.lblParity = new System.Windows.Forms.Label();
      this.cmbParity = new System.Windows.Forms.ComboBox();
      this.lblStopbits = new System.Windows.Forms.Label();
      this.cmbStopbits = new System.Windows.Forms.ComboBox();
      this.lblFlowControl = new System.Windows.Forms.Label();
      this.cmbFlowControl = new System.Windows.Forms.ComboBox();
      this.btnOK = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.SuspendLayout();
      // 
      // lblBaud
      // 
      this.lblBaud.AutoSize = true;
      this.lblBaud.Location = new System.Drawing.Point(12, 15);
      this.lblBaud.Name = "lblBaud";
      // 
      // cmbBaud
      // 
      this.cmbBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBaud.Location = new System.Drawing.Point(160, 12);
      this.cmbBaud.Name = "cmbBaud";
      this.cmbBaud.Size = new System.Drawing.Size(110, 21);
      this.cmbBaud.TabIndex = 0;
      // 
      // lblDatabits
      // 
      this.lblDatabits.AutoSize = true;
      this.lblDatabits.Location = new System.Drawing.Point(12, 42);
      this.lblDatabits.Name = "lblDatabits";
      // 
      // cmbDatabits
      // 
      this.cmbDatabits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbDatabits.Location = new System.Drawing.Point(160, 39);
      this.cmbDatabits.Name = "cmbDatabits";
      this.cmbDatabits.Size = new System.Drawing.Size(110, 21);
      this.cmbDatabits.TabIndex = 1;
      // 
      // lblParity
      // 
      this.lblParity.AutoSize = true;
      this.lblParity.Location = new System.Drawing.Point(12, 69);
      this.lblParity.Name = "lblParity";
      // 
      // cmbParity
      // 
      this.cmbParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbParity.Location = new System.Drawing.Point(160, 66);
      this.cmbParity.Name = "cmbParity";
      this.cmbParity.Size = new System.Drawing.Size(110, 21);
      this.cmbParity.TabIndex = 2;
      // 
      // lblStopbits
      // 
      this.lblStopbits.AutoSize = true;
      this.lblStopbits.Location = new System.Drawing.Point(12, 96);
      this.lblStopbits.Name = "lblStopbits";
      // 
      // cmbStopbits
      // 
      this.cmbStopbits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbStopbits.Location = new System.Drawing.Point(160, 93);
      this.cmbStopbits.Name = "cmbStopbits";
      this.cmbStopbits.Size = new System.Drawing.Size(110, 21);
      this.cmbStopbits.TabIndex = 3;
      // 
      // lblFlowControl
      // 
      this.lblFlowControl.AutoSize = true;
      this.lblFlowControl.Location = new System.Drawing.Point(12, 123);
      this.lblFlowControl.Name = "lblFlowControl";
      // 
      // cmbFlowControl
      // 
      this.cmbFlowControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbFlowControl.Location = new System.Drawing.Point(160, 120);
      this.cmbFlowControl.Name = "cmbFlowControl";
      this.cmbFlowControl.Size = new System.Drawing.Size(110, 21);
      this.cmbFlowControl.TabIndex = 4;
      // 
      // btnOK
      // 
      this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOK.Location = new System.Drawing.Point(114, 156);
      this.btnOK.Name = "btnOK";
      this.btnOK.Size = new System.Drawing.Size(75, 23);
      this.btnOK.TabIndex = 5;
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(195, 156);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 6;
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // frmCOMConfig
      // 
      this.AcceptButton = this.btnOK;
      this.CancelButton = this.btnCancel;
      this.ClientSize = new System.Drawing.Size(284, 191);
      this.Controls.Add(this.lblBaud);
      this.Controls.Add(this.cmbBaud);
      this.Controls.Add(this.lblDatabits);
      this.Controls.Add(this.cmbDatabits);
      this.Controls.Add(this.lblParity);
      this.Controls.Add(this.cmbParity);
      this.Controls.Add(this.lblStopbits);
      this.Controls.Add(this.cmbStopbits);
      this.Controls.Add(this.lblFlowControl);
      this.Controls.Add(this.cmbFlowControl);
      this.Controls.Add(this.btnOK);
      this.Controls.Add(this.btnCancel);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmCOMConfig";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
