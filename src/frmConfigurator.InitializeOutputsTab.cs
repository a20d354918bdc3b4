/*
 * Sets the layout, fixed choice lists, numeric limits, starting states and event wiring for the
 * output settings: a tree of outputs with drag-and-drop and a context menu, add and remove buttons
 * beneath it, and several editor panels. The panels cover TCP/UDP, database and RS232 outputs,
 * groups, group members, and one shared page of passwords and access levels. Only properties are
 * assigned and handlers attached; the only objects created are three grid cell styles and fonts,
 * and no panel's visibility is set. All editing behaviour lives in the attached handlers. The
 * wiring therefore decides the behaviour: three name boxes share one TextChanged handler, and
 * three buttons lead to the same access page.
 */
namespace TalreTro {

  partial class frmConfigurator
  {

    /// <summary>
    /// Every control field used here must already hold an instance, since the method only assigns
    /// properties and subscribes events; a null field throws NullReferenceException where it is
    /// first touched. Each += adds a further subscription, so running this method twice on one form
    /// would make every wired handler run twice per event.
    /// </summary>
    private void InitializeOutputsTab() {
      // One style object each for the grid's column headers (style 1), the grid's default cells
      // (style 2) and the password column (style 3). Each is filled in further down, just before
      // it is assigned.
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();

      this.treeOutputs.Size = new System.Drawing.Size(131, 353);
      this.treeOutputs.TabIndex = 0;
      // ItemDrag is raised when the user starts dragging a node. The drag events that follow
      // arrive as DragEnter once, then DragOver repeatedly while the pointer moves, then DragDrop.
      // DragDrop comes only if the Effect last set in DragEnter or DragOver is something other
      // than None.
      this.treeOutputs.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeOutputs_ItemDrag);
      // AfterSelect fires once the selected node has changed, by keyboard or left click.
      // NodeMouseClick fires for every mouse button. A right click does not select the node by
      // itself, so a right-clicked node is known only from NodeMouseClick's event arguments.
      this.treeOutputs.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeOutputs_AfterSelect);
      this.treeOutputs.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeOutputs_NodeMouseClick);
      this.treeOutputs.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeOutputs_DragDrop);
      this.treeOutputs.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeOutputs_DragEnter);
      this.treeOutputs.DragOver += new System.Windows.Forms.DragEventHandler(this.treeOutputs_DragOver);
      // 
      // mnuOutputs
      // 
      this.mnuOutputs.ImageScalingSize = new System.Drawing.Size(20, 20);
      // Items appear top to bottom in the order given. Each is 22 pixels high, so three rows take
      // 66 of the 70-pixel height, and the rest is the strip's padding.
      this.mnuOutputs.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuItemOutputsAdd,
            this.mnuItemOutputsRemove,
            this.mnuItemOutputsAddToGroup});
      this.mnuOutputs.Name = "mnuInputs";
      this.mnuOutputs.Size = new System.Drawing.Size(157, 70);
      // 
      // mnuItemOutputsAdd
      // 
      this.mnuItemOutputsAdd.Name = "mnuItemOutputsAdd";
      this.mnuItemOutputsAdd.Size = new System.Drawing.Size(156, 22);
      this.mnuItemOutputsAdd.Text = "Dodaj";
      // Add starts hidden, and so does Remove below, so until something makes them visible the
      // menu shows only its third entry.
      this.mnuItemOutputsAdd.Visible = false;
      // The menu's Add and the Add button below have separate handlers, so each way of adding an
      // output has its own entry point.
      this.mnuItemOutputsAdd.Click += new System.EventHandler(this.mnuItemOutputsAdd_Click);
      // 
      // mnuItemOutputsRemove
      // 
      this.mnuItemOutputsRemove.Name = "mnuItemOutputsRemove";
      this.mnuItemOutputsRemove.Size = new System.Drawing.Size(156, 22);
      this.mnuItemOutputsRemove.Text = "Usuń";
      this.mnuItemOutputsRemove.Visible = false;
      this.mnuItemOutputsRemove.Click += new System.EventHandler(this.mnuItemOutputsRemove_Click);
      // 
      // mnuItemOutputsAddToGroup
      // 
      this.mnuItemOutputsAddToGroup.Name = "mnuItemOutputsAddToGroup";
      this.mnuItemOutputsAddToGroup.Size = new System.Drawing.Size(156, 22);
      this.mnuItemOutputsAddToGroup.Text = "Dodaj do grupy";
      // 
      // btnOutputsRemove
      // 
      this.btnOutputsRemove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnOutputsRemove.Enabled = false;
      this.btnOutputsRemove.Location = new System.Drawing.Point(76, 365);
      this.btnOutputsRemove.MaximumSize = new System.Drawing.Size(59, 23);
      this.btnOutputsRemove.MinimumSize = new System.Drawing.Size(59, 23);
      this.btnOutputsRemove.Name = "btnOutputsRemove";
      this.btnOutputsRemove.Size = new System.Drawing.Size(59, 23);
      this.btnOutputsRemove.TabIndex = 2;
      this.btnOutputsRemove.Text = "Usuń";
      this.btnOutputsRemove.UseVisualStyleBackColor = true;
      this.btnOutputsRemove.Click += new System.EventHandler(this.btnOutputsRemove_Click);
      // 
      // btnOutputsAdd
      // 
      this.btnOutputsAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      // Add and Remove both start disabled, and nothing here enables them. Their TabIndex values
      // of 1 and 2 put them after the tree at 0 in keyboard order.
      this.btnOutputsAdd.Enabled = false;
      this.btnOutputsAdd.Location = new System.Drawing.Point(4, 365);
      this.btnOutputsAdd.MaximumSize = new System.Drawing.Size(59, 23);
      this.btnOutputsAdd.MinimumSize = new System.Drawing.Size(59, 23);
      this.btnOutputsAdd.Name = "btnOutputsAdd";
      this.btnOutputsAdd.Size = new System.Drawing.Size(59, 23);
      this.btnOutputsAdd.TabIndex = 1;
      this.btnOutputsAdd.Text = "Dodaj";
      this.btnOutputsAdd.UseVisualStyleBackColor = true;
      this.btnOutputsAdd.Click += new System.EventHandler(this.btnOutputsAdd_Click);
      // 
      // pnlALTCPUDP
      // 
      this.pnlALTCPUDP.Controls.Add(this.grpALTCPUDPParameters);
      this.pnlALTCPUDP.Controls.Add(this.lblALTCPUDPTitle);
      this.pnlALTCPUDP.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlALTCPUDP.Location = new System.Drawing.Point(0, 0);
      this.pnlALTCPUDP.Name = "pnlALTCPUDP";
      this.pnlALTCPUDP.Size = new System.Drawing.Size(312, 391);
      this.pnlALTCPUDP.TabIndex = 10;
      // 
      // grpALTCPUDPParameters
      // 
      this.grpALTCPUDPParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // The order of Controls.Add sets z-order, not keyboard order. Tab order follows TabIndex
      // among these siblings: name 1, format 2, protocol group 3, address 4, port 5, then the
      // access button 31, key box 33, key checkbox 34 and Listen 35. Labels take no focus.
      this.grpALTCPUDPParameters.Controls.Add(this.lblALTCPUDPMode);
      this.grpALTCPUDPParameters.Controls.Add(this.checkListen);
      this.grpALTCPUDPParameters.Controls.Add(this.checkBoxAnalyserEncryptionKey);
      this.grpALTCPUDPParameters.Controls.Add(this.txtBoxAnalyserEncryptKey);
      this.grpALTCPUDPParameters.Controls.Add(this.lblAnalyserEncryptionKey);
      this.grpALTCPUDPParameters.Controls.Add(this.btnALTCPUDPAuth);
      this.grpALTCPUDPParameters.Controls.Add(this.grpALTCPUDPProtocol);
      this.grpALTCPUDPParameters.Controls.Add(this.lblALTCPUDPFormat);
      this.grpALTCPUDPParameters.Controls.Add(this.cmbALTCPUDPFormat);
      this.grpALTCPUDPParameters.Controls.Add(this.lblALTCPUDPAddress);
      this.grpALTCPUDPParameters.Controls.Add(this.txtALTCPUDPAddress);
      this.grpALTCPUDPParameters.Controls.Add(this.lblALTCPUDPName);
      this.grpALTCPUDPParameters.Controls.Add(this.txtALTCPUDPName);
      this.grpALTCPUDPParameters.Controls.Add(this.lblALTCPUDPPort);
      this.grpALTCPUDPParameters.Controls.Add(this.nudALTCPUDPPort);
      // At y=36 with height 343 the box ends at y=379, leaving 12 pixels below it in the 391-high
      // panel. Top|Left|Right anchoring lets its width follow the panel while its height stays
      // fixed.
      this.grpALTCPUDPParameters.Location = new System.Drawing.Point(4, 36);
      this.grpALTCPUDPParameters.Name = "grpALTCPUDPParameters";
      this.grpALTCPUDPParameters.Size = new System.Drawing.Size(304, 343);
      this.grpALTCPUDPParameters.TabIndex = 3;
      this.grpALTCPUDPParameters.TabStop = false;
      this.grpALTCPUDPParameters.Text = "Parametry";
      // 
      // lblALTCPUDPMode
      // 
      this.lblALTCPUDPMode.AutoSize = true;
      // Captions sit in a left column at x=23 or 24 and inputs in a column at x=150. Here the Mode
      // caption shares the y=247 row with the Listen checkbox.
      this.lblALTCPUDPMode.Location = new System.Drawing.Point(24, 247);
      this.lblALTCPUDPMode.Name = "lblALTCPUDPMode";
      this.lblALTCPUDPMode.Size = new System.Drawing.Size(34, 13);
      this.lblALTCPUDPMode.TabIndex = 36;
      this.lblALTCPUDPMode.Text = "Mode";
      // 
      // checkListen
      // 
      this.checkListen.AutoSize = true;
      this.checkListen.Location = new System.Drawing.Point(150, 247);
      this.checkListen.Margin = new System.Windows.Forms.Padding(2);
      this.checkListen.Name = "checkListen";
      this.checkListen.Size = new System.Drawing.Size(54, 17);
      this.checkListen.TabIndex = 35;
      this.checkListen.Text = "Listen";
      this.checkListen.UseVisualStyleBackColor = true;
      // CheckedChanged fires on checking and unchecking alike, and also when Checked is set from
      // code. The handler therefore also runs whenever values are loaded into the panel
      // programmatically. The same holds for every TextChanged, ValueChanged and
      // SelectedIndexChanged wired in this method.
      this.checkListen.CheckedChanged += new System.EventHandler(this.checkListen_CheckedChanged);
      // 
      // checkBoxAnalyserEncryptionKey
      // 
      this.checkBoxAnalyserEncryptionKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxAnalyserEncryptionKey.AutoSize = true;
      // The key box spans x=150 to 271 (150 + 121), and this checkbox starts at 272. The box is
      // anchored Left|Right and the checkbox Right, so when the group widens by some amount the
      // box grows and the checkbox moves by that same amount, keeping them side by side.
      this.checkBoxAnalyserEncryptionKey.Location = new System.Drawing.Point(272, 270);
      this.checkBoxAnalyserEncryptionKey.Margin = new System.Windows.Forms.Padding(2);
      this.checkBoxAnalyserEncryptionKey.Name = "checkBoxAnalyserEncryptionKey";
      this.checkBoxAnalyserEncryptionKey.Size = new System.Drawing.Size(15, 14);
      this.checkBoxAnalyserEncryptionKey.TabIndex = 34;
      this.checkBoxAnalyserEncryptionKey.UseVisualStyleBackColor = true;
      // No Text and a 15x14 size leave only the bare check square; the caption for this row is the
      // separate label at y=274.
      this.checkBoxAnalyserEncryptionKey.CheckedChanged += new System.EventHandler(this.checkBoxAnalyserEncryptionKey_CheckedChanged);
      // 
      // txtBoxAnalyserEncryptKey
      // 
      this.txtBoxAnalyserEncryptKey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // The key box and its caption both start disabled. MaxLength 64 limits typing and pasting
      // but not text assigned from code. KeyPress is raised for each character before it is
      // inserted, and setting Handled there drops that character; TextChanged follows for every
      // change that is made.
      this.txtBoxAnalyserEncryptKey.Enabled = false;
      this.txtBoxAnalyserEncryptKey.Location = new System.Drawing.Point(150, 270);
      this.txtBoxAnalyserEncryptKey.Margin = new System.Windows.Forms.Padding(2);
      this.txtBoxAnalyserEncryptKey.MaxLength = 64;
      this.txtBoxAnalyserEncryptKey.Name = "txtBoxAnalyserEncryptKey";
      this.txtBoxAnalyserEncryptKey.Size = new System.Drawing.Size(121, 20);
      this.txtBoxAnalyserEncryptKey.TabIndex = 33;
      this.txtBoxAnalyserEncryptKey.TextChanged += new System.EventHandler(this.txtBoxAnalyserEncryptKey_TextChanged);
      this.txtBoxAnalyserEncryptKey.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxAnalyserEncryptKey_KeyPress);
      // 
      // lblAnalyserEncryptionKey
      // 
      this.lblAnalyserEncryptionKey.AutoSize = true;
      // A disabled label draws greyed, so the caption matches the state of the key box it
      // describes.
      this.lblAnalyserEncryptionKey.Enabled = false;
      this.lblAnalyserEncryptionKey.Location = new System.Drawing.Point(24, 274);
      this.lblAnalyserEncryptionKey.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
      this.lblAnalyserEncryptionKey.Name = "lblAnalyserEncryptionKey";
      this.lblAnalyserEncryptionKey.Size = new System.Drawing.Size(82, 13);
      this.lblAnalyserEncryptionKey.TabIndex = 32;
      this.lblAnalyserEncryptionKey.Text = "Klucz szyfrujący";
      // 
      // btnALTCPUDPAuth
      // 
      this.btnALTCPUDPAuth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // Anchored Left|Right with a MinimumSize width of 199, the button can shrink by at most 9
      // pixels from its 208-pixel design width when the panel narrows. The database and RS232
      // access buttons use the same sizes, but each has its own Click handler.
      this.btnALTCPUDPAuth.Location = new System.Drawing.Point(53, 304);
      this.btnALTCPUDPAuth.MinimumSize = new System.Drawing.Size(199, 23);
      this.btnALTCPUDPAuth.Name = "btnALTCPUDPAuth";
      this.btnALTCPUDPAuth.Size = new System.Drawing.Size(208, 23);
      this.btnALTCPUDPAuth.TabIndex = 31;
      this.btnALTCPUDPAuth.Text = "Uwierzytelnianie i autoryzacja >>";
      this.btnALTCPUDPAuth.UseVisualStyleBackColor = true;
      this.btnALTCPUDPAuth.Click += new System.EventHandler(this.btnALTCPUDPAuth_Click);
      // 
      // grpALTCPUDPProtocol
      // 
      this.grpALTCPUDPProtocol.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // Radio buttons in the same container are mutually exclusive, so checking UDP unchecks TCP.
      // Only TCP has a handler. The TCP button raises CheckedChanged both when it is checked and
      // when choosing UDP unchecks it, so that one handler sees every switch. Neither button is
      // checked here.
      this.grpALTCPUDPProtocol.Controls.Add(this.rbtALTCPUDP_UDP);
      this.grpALTCPUDPProtocol.Controls.Add(this.rbtALTCPUDP_TCP);
      // The protocol box runs from y=91 to 173 (91 + 82), between the format row at y=59 and the
      // address row at y=185; inside it TCP sits at y=24 and UDP at y=52.
      this.grpALTCPUDPProtocol.Location = new System.Drawing.Point(23, 91);
      this.grpALTCPUDPProtocol.Name = "grpALTCPUDPProtocol";
      this.grpALTCPUDPProtocol.Size = new System.Drawing.Size(264, 82);
      this.grpALTCPUDPProtocol.TabIndex = 3;
      this.grpALTCPUDPProtocol.TabStop = false;
      this.grpALTCPUDPProtocol.Text = "Protokół";
      // 
      // rbtALTCPUDP_UDP
      // 
      this.rbtALTCPUDP_UDP.AutoSize = true;
      this.rbtALTCPUDP_UDP.Location = new System.Drawing.Point(25, 52);
      this.rbtALTCPUDP_UDP.Name = "rbtALTCPUDP_UDP";
      this.rbtALTCPUDP_UDP.Size = new System.Drawing.Size(48, 17);
      this.rbtALTCPUDP_UDP.TabIndex = 1;
      this.rbtALTCPUDP_UDP.TabStop = true;
      this.rbtALTCPUDP_UDP.Text = "UDP";
      this.rbtALTCPUDP_UDP.UseVisualStyleBackColor = true;
      // 
      // rbtALTCPUDP_TCP
      // 
      this.rbtALTCPUDP_TCP.AutoSize = true;
      this.rbtALTCPUDP_TCP.Location = new System.Drawing.Point(25, 24);
      this.rbtALTCPUDP_TCP.Name = "rbtALTCPUDP_TCP";
      this.rbtALTCPUDP_TCP.Size = new System.Drawing.Size(113, 17);
      this.rbtALTCPUDP_TCP.TabIndex = 0;
      this.rbtALTCPUDP_TCP.TabStop = true;
      this.rbtALTCPUDP_TCP.Text = "TCP/IP (zalecane)";
      this.rbtALTCPUDP_TCP.UseVisualStyleBackColor = true;
      this.rbtALTCPUDP_TCP.CheckedChanged += new System.EventHandler(this.rbtALTCPUDP_TCP_CheckedChanged);
      // 
      // lblALTCPUDPFormat
      // 
      this.lblALTCPUDPFormat.AutoSize = true;
      this.lblALTCPUDPFormat.Location = new System.Drawing.Point(23, 62);
      this.lblALTCPUDPFormat.Name = "lblALTCPUDPFormat";
      this.lblALTCPUDPFormat.Size = new System.Drawing.Size(39, 13);
      this.lblALTCPUDPFormat.TabIndex = 10;
      this.lblALTCPUDPFormat.Text = "Format";
      // 
      // cmbALTCPUDPFormat
      // 
      this.cmbALTCPUDPFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // DropDownList lets the user pick only one of the listed entries, never type. SelectedIndex
      // maps to 0 XML, 1 Contact ID, 2 SIA and 3 SIA Protocol 1, and no item is selected here, so
      // it starts at -1. The RS232 list holds the same four entries in the same order, so indices
      // agree between the two.
      this.cmbALTCPUDPFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbALTCPUDPFormat.FormattingEnabled = true;
      this.cmbALTCPUDPFormat.Items.AddRange(new object[] {
            "XML",
            "Contact ID",
            "SIA",
            "SIA Protocol 1"});
      this.cmbALTCPUDPFormat.Location = new System.Drawing.Point(150, 59);
      this.cmbALTCPUDPFormat.Name = "cmbALTCPUDPFormat";
      this.cmbALTCPUDPFormat.Size = new System.Drawing.Size(138, 21);
      this.cmbALTCPUDPFormat.TabIndex = 2;
      this.cmbALTCPUDPFormat.SelectedIndexChanged += new System.EventHandler(this.cmbALTCPUDPFormat_SelectedIndexChanged);
      // 
      // lblALTCPUDPAddress
      // 
      this.lblALTCPUDPAddress.AutoSize = true;
      this.lblALTCPUDPAddress.Location = new System.Drawing.Point(23, 189);
      this.lblALTCPUDPAddress.Name = "lblALTCPUDPAddress";
      this.lblALTCPUDPAddress.Size = new System.Drawing.Size(34, 13);
      this.lblALTCPUDPAddress.TabIndex = 8;
      this.lblALTCPUDPAddress.Text = "Adres";
      // 
      // txtALTCPUDPAddress
      // 
      this.txtALTCPUDPAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // Free text with no length limit or check at this point; TextChanged fires on every
      // keystroke.
      this.txtALTCPUDPAddress.Location = new System.Drawing.Point(150, 185);
      this.txtALTCPUDPAddress.Name = "txtALTCPUDPAddress";
      this.txtALTCPUDPAddress.Size = new System.Drawing.Size(138, 20);
      this.txtALTCPUDPAddress.TabIndex = 4;
      this.txtALTCPUDPAddress.TextChanged += new System.EventHandler(this.txtALTCPUDPAddress_TextChanged);
      // 
      // lblALTCPUDPName
      // 
      this.lblALTCPUDPName.AutoSize = true;
      this.lblALTCPUDPName.Location = new System.Drawing.Point(23, 30);
      this.lblALTCPUDPName.Name = "lblALTCPUDPName";
      this.lblALTCPUDPName.Size = new System.Drawing.Size(40, 13);
      this.lblALTCPUDPName.TabIndex = 1;
      this.lblALTCPUDPName.Text = "Nazwa";
      // 
      // txtALTCPUDPName
      // 
      this.txtALTCPUDPName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // The same handler, txtOutputALName_TextChanged, is wired to txtALDBName and txtALRS232Name
      // as well. It receives whichever box changed as its sender, and any change to it affects all
      // three output types.
      this.txtALTCPUDPName.Location = new System.Drawing.Point(150, 27);
      this.txtALTCPUDPName.Name = "txtALTCPUDPName";
      this.txtALTCPUDPName.Size = new System.Drawing.Size(138, 20);
      this.txtALTCPUDPName.TabIndex = 1;
      this.txtALTCPUDPName.TextChanged += new System.EventHandler(this.txtOutputALName_TextChanged);
      // 
      // lblALTCPUDPPort
      // 
      this.lblALTCPUDPPort.AutoSize = true;
      this.lblALTCPUDPPort.Location = new System.Drawing.Point(23, 221);
      this.lblALTCPUDPPort.Name = "lblALTCPUDPPort";
      this.lblALTCPUDPPort.Size = new System.Drawing.Size(26, 13);
      this.lblALTCPUDPPort.TabIndex = 6;
      this.lblALTCPUDPPort.Text = "Port";
      // 
      // nudALTCPUDPPort
      // 
      this.nudALTCPUDPPort.Location = new System.Drawing.Point(150, 217);
      // decimal(int[]) takes four 32-bit words: the low, middle and high parts of a 96-bit
      // integer, then a flags word holding sign and scale. Only the low word is set and the flags
      // are zero, so this yields the whole number 65535. The Minimum of 1 and the Value of 6000
      // below are built the same way, allowing every nonzero 16-bit port.
      this.nudALTCPUDPPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudALTCPUDPPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudALTCPUDPPort.Name = "nudALTCPUDPPort";
      this.nudALTCPUDPPort.Size = new System.Drawing.Size(62, 20);
      this.nudALTCPUDPPort.TabIndex = 5;
      this.nudALTCPUDPPort.Value = new decimal(new int[] {
            6000,
            0,
            0,
            0});
      this.nudALTCPUDPPort.ValueChanged += new System.EventHandler(this.nudALTCPUDPPort_ValueChanged);
      // ValueChanged fires only when Value itself changes, whether from the arrows, committed text
      // or code. KeyUp fires on each key release regardless of Value, so it also reports
      // keystrokes made while typed text has not yet become Value.
      this.nudALTCPUDPPort.KeyUp += new System.Windows.Forms.KeyEventHandler(this.nudALTCPUDPPort_KeyUp);
      // 
      // lblALTCPUDPTitle
      // 
      this.lblALTCPUDPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblALTCPUDPTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblALTCPUDPTitle.Location = new System.Drawing.Point(63, 7);
      this.lblALTCPUDPTitle.Name = "lblALTCPUDPTitle";
      this.lblALTCPUDPTitle.Size = new System.Drawing.Size(186, 25);
      this.lblALTCPUDPTitle.TabIndex = 1;
      this.lblALTCPUDPTitle.Text = "TCP/UDP";
      this.lblALTCPUDPTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlOutputsNone
      // 
      this.pnlOutputsNone.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // Anchored on all four sides at (3,6) with size 306x380, this panel keeps margins of 3 left,
      // 3 right, 6 top and 5 bottom inside a 312x391 area, and keeps them on resize. Unlike the
      // other panels it is not docked.
      this.pnlOutputsNone.Controls.Add(this.lblOutputNone);
      this.pnlOutputsNone.Location = new System.Drawing.Point(3, 6);
      this.pnlOutputsNone.Name = "pnlOutputsNone";
      this.pnlOutputsNone.Size = new System.Drawing.Size(306, 380);
      this.pnlOutputsNone.TabIndex = 9;
      // 
      // lblOutputNone
      // 
      this.lblOutputNone.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblOutputNone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
      this.lblOutputNone.Location = new System.Drawing.Point(26, 125);
      this.lblOutputNone.Name = "lblOutputNone";
      this.lblOutputNone.Size = new System.Drawing.Size(252, 99);
      this.lblOutputNone.TabIndex = 0;
      // No Text is assigned to this label here. MiddleCenter keeps whatever text it gets centred
      // in its 252x99 area, which the Left|Right anchoring widens along with the panel.
      this.lblOutputNone.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlGroupAL
      // 
      this.pnlGroupAL.Controls.Add(this.lblGroupALGroupname);
      this.pnlGroupAL.Controls.Add(this.grpGroupALParameters);
      this.pnlGroupAL.Controls.Add(this.lblGroupALALname);
      this.pnlGroupAL.Controls.Add(this.lblGroupALTitle);
      this.pnlGroupAL.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGroupAL.Location = new System.Drawing.Point(0, 0);
      this.pnlGroupAL.Name = "pnlGroupAL";
      this.pnlGroupAL.Size = new System.Drawing.Size(312, 391);
      this.pnlGroupAL.TabIndex = 14;
      // 
      // lblGroupALGroupname
      // 
      this.lblGroupALGroupname.AutoSize = true;
      this.lblGroupALGroupname.Location = new System.Drawing.Point(18, 198);
      this.lblGroupALGroupname.Name = "lblGroupALGroupname";
      this.lblGroupALGroupname.Size = new System.Drawing.Size(69, 13);
      this.lblGroupALGroupname.TabIndex = 5;
      this.lblGroupALGroupname.Text = "Nazwa grupy";
      this.lblGroupALGroupname.Visible = false;
      // 
      // grpGroupALParameters
      // 
      this.grpGroupALParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // The name box here is read-only with no handler, so the mandatory checkbox is the only
      // value on this panel the user can change.
      this.grpGroupALParameters.Controls.Add(this.lblGroupALMandatory);
      this.grpGroupALParameters.Controls.Add(this.chkGroupALMandatory);
      this.grpGroupALParameters.Controls.Add(this.lblGroupALName);
      this.grpGroupALParameters.Controls.Add(this.txtGroupALName);
      this.grpGroupALParameters.Location = new System.Drawing.Point(4, 52);
      this.grpGroupALParameters.Name = "grpGroupALParameters";
      this.grpGroupALParameters.Size = new System.Drawing.Size(298, 109);
      this.grpGroupALParameters.TabIndex = 3;
      this.grpGroupALParameters.TabStop = false;
      this.grpGroupALParameters.Text = "Parametry";
      // 
      // lblGroupALMandatory
      // 
      this.lblGroupALMandatory.AutoSize = true;
      this.lblGroupALMandatory.Location = new System.Drawing.Point(23, 68);
      this.lblGroupALMandatory.Name = "lblGroupALMandatory";
      this.lblGroupALMandatory.Size = new System.Drawing.Size(73, 13);
      this.lblGroupALMandatory.TabIndex = 3;
      this.lblGroupALMandatory.Text = "Obowiązkowy";
      // 
      // chkGroupALMandatory
      // 
      this.chkGroupALMandatory.AutoSize = true;
      // The checkbox at x=122 lines up with the name box at x=122. Its caption is a separate
      // label, and a label does not pass clicks to the checkbox, so clicking the caption text does
      // not toggle it.
      this.chkGroupALMandatory.Location = new System.Drawing.Point(122, 66);
      this.chkGroupALMandatory.Name = "chkGroupALMandatory";
      this.chkGroupALMandatory.Size = new System.Drawing.Size(15, 14);
      this.chkGroupALMandatory.TabIndex = 2;
      this.chkGroupALMandatory.UseVisualStyleBackColor = true;
      this.chkGroupALMandatory.CheckedChanged += new System.EventHandler(this.chkGroupALMandatory_CheckedChanged);
      // 
      // lblGroupALName
      // 
      this.lblGroupALName.AutoSize = true;
      this.lblGroupALName.Location = new System.Drawing.Point(23, 30);
      this.lblGroupALName.Name = "lblGroupALName";
      this.lblGroupALName.Size = new System.Drawing.Size(40, 13);
      this.lblGroupALName.TabIndex = 1;
      this.lblGroupALName.Text = "Nazwa";
      // 
      // txtGroupALName
      // 
      this.txtGroupALName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtGroupALName.Location = new System.Drawing.Point(122, 26);
      this.txtGroupALName.Name = "txtGroupALName";
      this.txtGroupALName.ReadOnly = true;
      this.txtGroupALName.Size = new System.Drawing.Size(151, 20);
      this.txtGroupALName.TabIndex = 1;
      // 
      // lblGroupALALname
      // 
      this.lblGroupALALname.AutoSize = true;
      this.lblGroupALALname.Location = new System.Drawing.Point(18, 179);
      this.lblGroupALALname.Name = "lblGroupALALname";
      this.lblGroupALALname.Size = new System.Drawing.Size(94, 13);
      this.lblGroupALALname.TabIndex = 4;
      this.lblGroupALALname.Text = "Nazwa analizatora";
      this.lblGroupALALname.Visible = false;
      // 
      // lblGroupALTitle
      // 
      this.lblGroupALTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblGroupALTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblGroupALTitle.Location = new System.Drawing.Point(63, 7);
      this.lblGroupALTitle.Name = "lblGroupALTitle";
      this.lblGroupALTitle.Size = new System.Drawing.Size(186, 25);
      this.lblGroupALTitle.TabIndex = 1;
      this.lblGroupALTitle.Text = "Analizator grupy";
      this.lblGroupALTitle.TextAlign = System.Drawing.ContentAlignment.TopCenter;
      // 
      // pnlALDB
      // 
      this.pnlALDB.Controls.Add(this.grpALDBParameters);
      this.pnlALDB.Controls.Add(this.lblALDBTitle);
      this.pnlALDB.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlALDB.Location = new System.Drawing.Point(0, 0);
      this.pnlALDB.Name = "pnlALDB";
      this.pnlALDB.Size = new System.Drawing.Size(312, 391);
      this.pnlALDB.TabIndex = 12;
      // 
      // grpALDBParameters
      // 
      this.grpALDBParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpALDBParameters.Controls.Add(this.btnALDBAuth);
      this.grpALDBParameters.Controls.Add(this.lblALDBDBName);
      this.grpALDBParameters.Controls.Add(this.txtALDBDBName);
      this.grpALDBParameters.Controls.Add(this.lblALDBPassword);
      this.grpALDBParameters.Controls.Add(this.txtALDBPassword);
      this.grpALDBParameters.Controls.Add(this.lblALDBUser);
      this.grpALDBParameters.Controls.Add(this.txtALDBUser);
      this.grpALDBParameters.Controls.Add(this.lblALDBFormat);
      this.grpALDBParameters.Controls.Add(this.cmbALDBFormat);
      this.grpALDBParameters.Controls.Add(this.lblALDBAddress);
      this.grpALDBParameters.Controls.Add(this.txtALDBAddress);
      this.grpALDBParameters.Controls.Add(this.lblALDBName);
      this.grpALDBParameters.Controls.Add(this.txtALDBName);
      this.grpALDBParameters.Controls.Add(this.lblALDBPort);
      this.grpALDBParameters.Controls.Add(this.nudALDBPort);
      this.grpALDBParameters.Location = new System.Drawing.Point(4, 52);
      this.grpALDBParameters.Name = "grpALDBParameters";
      // At y=52 with height 327 this box ends at y=379, the same bottom edge as the TCP/UDP and
      // RS232 parameter boxes.
      this.grpALDBParameters.Size = new System.Drawing.Size(304, 327);
      this.grpALDBParameters.TabIndex = 4;
      this.grpALDBParameters.TabStop = false;
      this.grpALDBParameters.Text = "Parametry";
      // 
      // btnALDBAuth
      // 
      this.btnALDBAuth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnALDBAuth.Location = new System.Drawing.Point(53, 260);
      this.btnALDBAuth.MinimumSize = new System.Drawing.Size(199, 23);
      this.btnALDBAuth.Name = "btnALDBAuth";
      this.btnALDBAuth.Size = new System.Drawing.Size(208, 23);
      this.btnALDBAuth.TabIndex = 29;
      this.btnALDBAuth.Text = "Uwierzytelnianie i autoryzacja >>";
      this.btnALDBAuth.UseVisualStyleBackColor = true;
      this.btnALDBAuth.Click += new System.EventHandler(this.btnALDBAuth_Click);
      // 
      // lblALDBDBName
      // 
      this.lblALDBDBName.AutoSize = true;
      this.lblALDBDBName.Location = new System.Drawing.Point(23, 228);
      this.lblALDBDBName.Name = "lblALDBDBName";
      this.lblALDBDBName.Size = new System.Drawing.Size(65, 13);
      this.lblALDBDBName.TabIndex = 16;
      this.lblALDBDBName.Text = "Nazwa bazy";
      // 
      // txtALDBDBName
      // 
      this.txtALDBDBName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtALDBDBName.Location = new System.Drawing.Point(150, 225);
      this.txtALDBDBName.Name = "txtALDBDBName";
      this.txtALDBDBName.Size = new System.Drawing.Size(139, 20);
      this.txtALDBDBName.TabIndex = 7;
      this.txtALDBDBName.TextChanged += new System.EventHandler(this.txtALDBDBName_TextChanged);
      // 
      // lblALDBPassword
      // 
      this.lblALDBPassword.AutoSize = true;
      this.lblALDBPassword.Location = new System.Drawing.Point(23, 195);
      this.lblALDBPassword.Name = "lblALDBPassword";
      this.lblALDBPassword.Size = new System.Drawing.Size(36, 13);
      this.lblALDBPassword.TabIndex = 14;
      this.lblALDBPassword.Text = "Hasło";
      // 
      // txtALDBPassword
      // 
      this.txtALDBPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtALDBPassword.Location = new System.Drawing.Point(150, 192);
      this.txtALDBPassword.Name = "txtALDBPassword";
      // PasswordChar only masks what is drawn; Text still holds the real characters, and those are
      // what TextChanged delivers.
      this.txtALDBPassword.PasswordChar = '*';
      this.txtALDBPassword.Size = new System.Drawing.Size(139, 20);
      this.txtALDBPassword.TabIndex = 6;
      this.txtALDBPassword.TextChanged += new System.EventHandler(this.txtALDBPassword_TextChanged);
      // 
      // lblALDBUser
      // 
      this.lblALDBUser.AutoSize = true;
      this.lblALDBUser.Location = new System.Drawing.Point(23, 162);
      this.lblALDBUser.Name = "lblALDBUser";
      this.lblALDBUser.Size = new System.Drawing.Size(62, 13);
      this.lblALDBUser.TabIndex = 12;
      this.lblALDBUser.Text = "Użytkownik";
      // 
      // txtALDBUser
      // 
      this.txtALDBUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtALDBUser.Location = new System.Drawing.Point(150, 159);
      this.txtALDBUser.Name = "txtALDBUser";
      this.txtALDBUser.Size = new System.Drawing.Size(139, 20);
      this.txtALDBUser.TabIndex = 5;
      this.txtALDBUser.TextChanged += new System.EventHandler(this.txtALDBUser_TextChanged);
      // 
      // lblALDBFormat
      // 
      this.lblALDBFormat.AutoSize = true;
      this.lblALDBFormat.Location = new System.Drawing.Point(23, 63);
      this.lblALDBFormat.Name = "lblALDBFormat";
      this.lblALDBFormat.Size = new System.Drawing.Size(39, 13);
      this.lblALDBFormat.TabIndex = 10;
      this.lblALDBFormat.Text = "Format";
      // 
      // cmbALDBFormat
      // 
      this.cmbALDBFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbALDBFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbALDBFormat.FormattingEnabled = true;
      // With a single entry and DropDownList style, the only possible SelectedIndex values are 0,
      // or -1 before anything is chosen.
      this.cmbALDBFormat.Items.AddRange(new object[] {
            "Postgres SQL 8.x"});
      this.cmbALDBFormat.Location = new System.Drawing.Point(150, 59);
      this.cmbALDBFormat.Name = "cmbALDBFormat";
      this.cmbALDBFormat.Size = new System.Drawing.Size(139, 21);
      this.cmbALDBFormat.TabIndex = 2;
      this.cmbALDBFormat.SelectedIndexChanged += new System.EventHandler(this.cmbALDBFormat_SelectedIndexChanged);
      // 
      // lblALDBAddress
      // 
      this.lblALDBAddress.AutoSize = true;
      this.lblALDBAddress.Location = new System.Drawing.Point(23, 96);
      this.lblALDBAddress.Name = "lblALDBAddress";
      this.lblALDBAddress.Size = new System.Drawing.Size(34, 13);
      this.lblALDBAddress.TabIndex = 8;
      this.lblALDBAddress.Text = "Adres";
      // 
      // txtALDBAddress
      // 
      this.txtALDBAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtALDBAddress.Location = new System.Drawing.Point(150, 93);
      this.txtALDBAddress.Name = "txtALDBAddress";
      this.txtALDBAddress.Size = new System.Drawing.Size(139, 20);
      this.txtALDBAddress.TabIndex = 3;
      this.txtALDBAddress.TextChanged += new System.EventHandler(this.txtALDBAddress_TextChanged);
      // 
      // lblALDBName
      // 
      this.lblALDBName.AutoSize = true;
      this.lblALDBName.Location = new System.Drawing.Point(23, 30);
      this.lblALDBName.Name = "lblALDBName";
      this.lblALDBName.Size = new System.Drawing.Size(40, 13);
      this.lblALDBName.TabIndex = 1;
      this.lblALDBName.Text = "Nazwa";
      // 
      // txtALDBName
      // 
      this.txtALDBName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtALDBName.Location = new System.Drawing.Point(150, 26);
      this.txtALDBName.Name = "txtALDBName";
      this.txtALDBName.Size = new System.Drawing.Size(139, 20);
      this.txtALDBName.TabIndex = 1;
      this.txtALDBName.TextChanged += new System.EventHandler(this.txtOutputALName_TextChanged);
      // 
      // lblALDBPort
      // 
      this.lblALDBPort.AutoSize = true;
      this.lblALDBPort.Location = new System.Drawing.Point(23, 129);
      this.lblALDBPort.Name = "lblALDBPort";
      this.lblALDBPort.Size = new System.Drawing.Size(26, 13);
      this.lblALDBPort.TabIndex = 6;
      this.lblALDBPort.Text = "Port";
      // 
      // nudALDBPort
      // 
      this.nudALDBPort.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.nudALDBPort.Location = new System.Drawing.Point(150, 126);
      this.nudALDBPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
      this.nudALDBPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
      this.nudALDBPort.Name = "nudALDBPort";
      this.nudALDBPort.Size = new System.Drawing.Size(81, 20);
      this.nudALDBPort.TabIndex = 4;
      // Built from decimal words like the TCP/UDP port, this field also runs from 1 to 65535 but
      // starts at 5432. Only ValueChanged is wired here, with no KeyUp, so keystrokes register
      // only once Value changes. It is also anchored Left|Right, so it widens with the box, unlike
      // the TCP/UDP port field.
      this.nudALDBPort.Value = new decimal(new int[] {
            5432,
            0,
            0,
            0});
      this.nudALDBPort.ValueChanged += new System.EventHandler(this.nudALDBPort_ValueChanged);
      // 
      // lblALDBTitle
      // 
      this.lblALDBTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.lblALDBTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblALDBTitle.Location = new System.Drawing.Point(63, 7);
      this.lblALDBTitle.Name = "lblALDBTitle";
      this.lblALDBTitle.Size = new System.Drawing.Size(186, 25);
      this.lblALDBTitle.TabIndex = 1;
      this.lblALDBTitle.Text = "DB";
      this.lblALDBTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlALAuth
      // 
      this.pnlALAuth.Controls.Add(this.lblALAuthName);
      this.pnlALAuth.Controls.Add(this.btnALAuthBack);
      this.pnlALAuth.Controls.Add(this.dgvAuthPass);
      this.pnlALAuth.Controls.Add(this.lblALAuthPasswords);
      this.pnlALAuth.Controls.Add(this.lblALAuth);
      this.pnlALAuth.Controls.Add(this.lblALDBAuthLevelDevices);
      this.pnlALAuth.Controls.Add(this.lblALDBAuthLevel);
      this.pnlALAuth.Controls.Add(this.cmbALAuthLevelDevices);
      this.pnlALAuth.Controls.Add(this.cmbALAuthLevel);
      this.pnlALAuth.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlALAuth.Location = new System.Drawing.Point(0, 0);
      this.pnlALAuth.Name = "pnlALAuth";
      this.pnlALAuth.Size = new System.Drawing.Size(312, 391);
      this.pnlALAuth.TabIndex = 15;
      // 
      // lblALAuthName
      // 
      this.lblALAuthName.AutoSize = true;
      this.lblALAuthName.Location = new System.Drawing.Point(10, 356);
      this.lblALAuthName.Name = "lblALAuthName";
      this.lblALAuthName.Size = new System.Drawing.Size(53, 13);
      this.lblALAuthName.TabIndex = 32;
      this.lblALAuthName.Text = "Analizator";
      // Hidden from the start, so any text placed in this label is never drawn.
      this.lblALAuthName.Visible = false;
      // 
      // btnALAuthBack
      // 
      this.btnALAuthBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      // At x=213 with width 83, the Back button ends at x=296. That is the same right edge as the
      // grid (10 + 286), and Bottom|Right anchoring keeps the two aligned. Equal MinimumSize and
      // MaximumSize fix it at 83x23.
      this.btnALAuthBack.Location = new System.Drawing.Point(213, 351);
      this.btnALAuthBack.MaximumSize = new System.Drawing.Size(83, 23);
      this.btnALAuthBack.MinimumSize = new System.Drawing.Size(83, 23);
      this.btnALAuthBack.Name = "btnALAuthBack";
      this.btnALAuthBack.Size = new System.Drawing.Size(83, 23);
      this.btnALAuthBack.TabIndex = 5;
      this.btnALAuthBack.Text = "Powrót >>";
      this.btnALAuthBack.UseVisualStyleBackColor = true;
      this.btnALAuthBack.Click += new System.EventHandler(this.btnALAuthBack_Click);
      // 
      // dgvAuthPass
      // 
      this.dgvAuthPass.AllowUserToOrderColumns = true;
      this.dgvAuthPass.AllowUserToResizeRows = false;
      this.dgvAuthPass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // Fill mode splits the width by FillWeight, 40 for passwords and 60 for descriptions. With
      // no row headers or border, the 286-pixel grid gives about 114 pixels to passwords and 172
      // to descriptions. When the vertical scrollbar shows, its width comes off the total and both
      // columns shrink in the same 40:60 ratio.
      this.dgvAuthPass.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
      this.dgvAuthPass.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dgvAuthPass.BorderStyle = System.Windows.Forms.BorderStyle.None;
      // Disable makes Ctrl+C copy nothing from any cell, the password column included.
      this.dgvAuthPass.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
      dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      // Header text may wrap onto more lines, and ColumnHeadersHeightSizeMode AutoSize below grows
      // the header row to fit them; body cells use WrapMode False and stay single-line.
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dgvAuthPass.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dgvAuthPass.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      // Passwords are column index 0 and descriptions index 1. User reordering leaves these
      // indices as they are.
      this.dgvAuthPass.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvcolPass,
            this.dgvcolDesc});
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
      dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
      dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dgvAuthPass.DefaultCellStyle = dataGridViewCellStyle2;
      this.dgvAuthPass.GridColor = System.Drawing.SystemColors.ControlText;
      this.dgvAuthPass.Location = new System.Drawing.Point(10, 72);
      // MultiSelect false with CellSelect keeps the selection to exactly one cell at a time.
      this.dgvAuthPass.MultiSelect = false;
      this.dgvAuthPass.Name = "dgvAuthPass";
      this.dgvAuthPass.RowHeadersVisible = false;
      // Rows use the 24-pixel template height, and AllowUserToResizeRows false stops the user from
      // changing it. Vertical-only scrollbars suffice because Fill mode never makes the columns
      // wider than the grid.
      this.dgvAuthPass.RowTemplate.Height = 24;
      this.dgvAuthPass.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.dgvAuthPass.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
      this.dgvAuthPass.Size = new System.Drawing.Size(286, 180);
      this.dgvAuthPass.TabIndex = 3;
      // CellValidating fires as focus leaves an edited cell, before the value is committed, and
      // setting Cancel there keeps the user in that cell; CellEndEdit comes after editing ends.
      // EditingControlShowing fires each time editing starts and hands over the editing control,
      // which then receives the keystrokes. The grid's own KeyUp sees keys pressed while no cell
      // is being edited.
      this.dgvAuthPass.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAuthPass_CellEndEdit);
      // CellFormatting is raised whenever a cell value is about to be drawn, and can replace the
      // shown value or style without changing the value stored in the cell.
      this.dgvAuthPass.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvAuthPass_CellFormatting);
      this.dgvAuthPass.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvAuthPass_CellValidating);
      this.dgvAuthPass.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvAuthPass_EditingControlShowing);
      this.dgvAuthPass.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgvAuthPass_KeyUp);
      // 
      // dgvcolPass
      // 
      dataGridViewCellStyle3.Format = "*****";
      dataGridViewCellStyle3.NullValue = null;
      // The password column gets its own style. Since CellFormatting is also wired, the text shown
      // in this column can differ from what the cell stores.
      this.dgvcolPass.DefaultCellStyle = dataGridViewCellStyle3;
      this.dgvcolPass.FillWeight = 40F;
      this.dgvcolPass.HeaderText = "Hasło";
      // MaxInputLength caps what can be typed into the cell editor, 64 characters here, the same
      // as the key box's MaxLength, and 256 for descriptions. Values placed in cells from code are
      // not cut to these lengths.
      this.dgvcolPass.MaxInputLength = 64;
      this.dgvcolPass.Name = "dgvcolPass";
      this.dgvcolPass.Resizable = System.Windows.Forms.DataGridViewTriState.True;
      // 
      // dgvcolDesc
      // 
      this.dgvcolDesc.FillWeight = 60F;
      this.dgvcolDesc.HeaderText = "Opis";
      this.dgvcolDesc.MaxInputLength = 256;
      this.dgvcolDesc.Name = "dgvcolDesc";
      // 
      // lblALAuthPasswords
      // 
      this.lblALAuthPasswords.AutoSize = true;
      this.lblALAuthPasswords.Location = new System.Drawing.Point(10, 51);
      this.lblALAuthPasswords.Name = "lblALAuthPasswords";
      this.lblALAuthPasswords.Size = new System.Drawing.Size(169, 13);
      this.lblALAuthPasswords.TabIndex = 29;
      this.lblALAuthPasswords.Text = "Zestaw haseł uwierzytelniających:";
      // 
      // lblALAuth
      // 
      this.lblALAuth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // Positioned at x=28 with width 256, this title is centred at 156, half the 312-pixel panel
      // width. The TCP/UDP, group and database titles use the same centre, with x=63 plus half of
      // 186.
      this.lblALAuth.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
      this.lblALAuth.Location = new System.Drawing.Point(28, 7);
      this.lblALAuth.Name = "lblALAuth";
      this.lblALAuth.Size = new System.Drawing.Size(256, 25);
      this.lblALAuth.TabIndex = 28;
      this.lblALAuth.Text = "Authentication and authorization";
      this.lblALAuth.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // lblALDBAuthLevelDevices
      // 
      this.lblALDBAuthLevelDevices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      // The level captions and lists are anchored to the bottom, and the grid above is anchored on
      // all four sides. When the panel grows taller the grid stretches while these rows keep their
      // distance from the bottom edge. The caption at y=264 pairs with the list at y=272, and the
      // caption at y=307 with the list at y=315.
      this.lblALDBAuthLevelDevices.Location = new System.Drawing.Point(7, 307);
      this.lblALDBAuthLevelDevices.Name = "lblALDBAuthLevelDevices";
      this.lblALDBAuthLevelDevices.Size = new System.Drawing.Size(147, 36);
      this.lblALDBAuthLevelDevices.TabIndex = 27;
      this.lblALDBAuthLevelDevices.Text = "Dostęp do listy urządzeń OSM (devices.xml)";
      this.lblALDBAuthLevelDevices.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblALDBAuthLevel
      // 
      this.lblALDBAuthLevel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.lblALDBAuthLevel.Location = new System.Drawing.Point(7, 264);
      this.lblALDBAuthLevel.Name = "lblALDBAuthLevel";
      this.lblALDBAuthLevel.Size = new System.Drawing.Size(147, 37);
      this.lblALDBAuthLevel.TabIndex = 27;
      this.lblALDBAuthLevel.Text = "Dostęp do konfiguracji OSM (config.xml)";
      this.lblALDBAuthLevel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbALAuthLevelDevices
      // 
      this.cmbALAuthLevelDevices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbALAuthLevelDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbALAuthLevelDevices.FormattingEnabled = true;
      // Both access lists hold the same three entries in the same order, so index 0, 1 and 2 mean
      // the same level in each. Each list has its own handler, and neither has a selection here,
      // so both start at -1.
      this.cmbALAuthLevelDevices.Items.AddRange(new object[] {
            "Brak",
            "Tylko odczyt",
            "Odczyt i zapis"});
      this.cmbALAuthLevelDevices.Location = new System.Drawing.Point(175, 315);
      this.cmbALAuthLevelDevices.Name = "cmbALAuthLevelDevices";
      this.cmbALAuthLevelDevices.Size = new System.Drawing.Size(121, 21);
      this.cmbALAuthLevelDevices.TabIndex = 4;
      this.cmbALAuthLevelDevices.SelectedIndexChanged += new System.EventHandler(this.cmbALAuthLevelDevices_SelectedIndexChanged);
      // 
      // cmbALAuthLevel
      // 
      this.cmbALAuthLevel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbALAuthLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbALAuthLevel.FormattingEnabled = true;
      this.cmbALAuthLevel.Items.AddRange(new object[] {
            "Brak",
            "Tylko odczyt",
            "Odczyt i zapis"});
      this.cmbALAuthLevel.Location = new System.Drawing.Point(175, 272);
      this.cmbALAuthLevel.Name = "cmbALAuthLevel";
      this.cmbALAuthLevel.Size = new System.Drawing.Size(121, 21);
      this.cmbALAuthLevel.TabIndex = 4;
      this.cmbALAuthLevel.SelectedIndexChanged += new System.EventHandler(this.cmbALAuthLevel_SelectedIndexChanged);
      // 
      // pnlALRS232
      // 
      this.pnlALRS232.Controls.Add(this.grpALRS232Parameters);
      this.pnlALRS232.Controls.Add(this.lblALRS232Title);
      this.pnlALRS232.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlALRS232.Location = new System.Drawing.Point(0, 0);
      this.pnlALRS232.Name = "pnlALRS232";
      this.pnlALRS232.Size = new System.Drawing.Size(312, 391);
      this.pnlALRS232.TabIndex = 11;
      // 
      // grpALRS232Parameters
      // 
      this.grpALRS232Parameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpALRS232Parameters.Controls.Add(this.btnALRS232Auth);
      this.grpALRS232Parameters.Controls.Add(this.lblALRS232PortParams);
      this.grpALRS232Parameters.Controls.Add(this.lblALRS232Port);
      this.grpALRS232Parameters.Controls.Add(this.btnALRS232PortParams);
      this.grpALRS232Parameters.Controls.Add(this.txtALRS232PortParams);
      this.grpALRS232Parameters.Controls.Add(this.cmbALRS232Port);
      this.grpALRS232Parameters.Controls.Add(this.lblALRS232Format);
      this.grpALRS232Parameters.Controls.Add(this.cmbALRS232Format);
      this.grpALRS232Parameters.Controls.Add(this.lblALRS232Name);
      this.grpALRS232Parameters.Controls.Add(this.txtALRS232Name);
      this.grpALRS232Parameters.Location = new System.Drawing.Point(4, 52);
      this.grpALRS232Parameters.Name = "grpALRS232Parameters";
      this.grpALRS232Parameters.Size = new System.Drawing.Size(304, 327);
      this.grpALRS232Parameters.TabIndex = 3;
      this.grpALRS232Parameters.TabStop = false;
      this.grpALRS232Parameters.Text = "Parametry";
      // 
      // btnALRS232Auth
      // 
      this.btnALRS232Auth.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.btnALRS232Auth.Location = new System.Drawing.Point(53, 260);
      this.btnALRS232Auth.MinimumSize = new System.Drawing.Size(199, 23);
      this.btnALRS232Auth.Name = "btnALRS232Auth";
      this.btnALRS232Auth.Size = new System.Drawing.Size(208, 23);
      this.btnALRS232Auth.TabIndex = 30;
      this.btnALRS232Auth.Text = "Uwierzytelnianie i autoryzacja >>";
      this.btnALRS232Auth.UseVisualStyleBackColor = true;
      this.btnALRS232Auth.Click += new System.EventHandler(this.btnALRS232Auth_Click);
      // 
      // lblALRS232PortParams
      // 
      this.lblALRS232PortParams.AutoSize = true;
      this.lblALRS232PortParams.Location = new System.Drawing.Point(23, 143);
      this.lblALRS232PortParams.Name = "lblALRS232PortParams";
      this.lblALRS232PortParams.Size = new System.Drawing.Size(54, 13);
      this.lblALRS232PortParams.TabIndex = 21;
      this.lblALRS232PortParams.Text = "Parametry";
      // 
      // lblALRS232Port
      // 
      this.lblALRS232Port.AutoSize = true;
      this.lblALRS232Port.Location = new System.Drawing.Point(23, 105);
      this.lblALRS232Port.Name = "lblALRS232Port";
      this.lblALRS232Port.Size = new System.Drawing.Size(79, 13);
      this.lblALRS232Port.TabIndex = 20;
      this.lblALRS232Port.Text = "Port szeregowy";
      // 
      // btnALRS232PortParams
      // 
      this.btnALRS232PortParams.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // The ">" button starts at x=256, 4 pixels right of the settings box that ends at x=252 (143
      // + 109). Equal MinimumSize and MaximumSize hold it at 26x21.
      this.btnALRS232PortParams.Location = new System.Drawing.Point(256, 139);
      this.btnALRS232PortParams.MaximumSize = new System.Drawing.Size(26, 21);
      this.btnALRS232PortParams.MinimumSize = new System.Drawing.Size(26, 21);
      this.btnALRS232PortParams.Name = "btnALRS232PortParams";
      this.btnALRS232PortParams.Size = new System.Drawing.Size(26, 21);
      this.btnALRS232PortParams.TabIndex = 5;
      this.btnALRS232PortParams.Text = ">";
      this.btnALRS232PortParams.UseVisualStyleBackColor = true;
      this.btnALRS232PortParams.Click += new System.EventHandler(this.btnALRS232PortParams_Click);
      // 
      // txtALRS232PortParams
      // 
      this.txtALRS232PortParams.Location = new System.Drawing.Point(143, 139);
      this.txtALRS232PortParams.Name = "txtALRS232PortParams";
      // ReadOnly stops the user typing here, so this text changes only when code assigns it, and
      // each such assignment still raises TextChanged.
      this.txtALRS232PortParams.ReadOnly = true;
      this.txtALRS232PortParams.Size = new System.Drawing.Size(109, 20);
      this.txtALRS232PortParams.TabIndex = 4;
      this.txtALRS232PortParams.TextChanged += new System.EventHandler(this.txtALRS232PortParams_TextChanged);
      // 
      // cmbALRS232Port
      // 
      this.cmbALRS232Port.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      // No DropDownStyle is set, so this list keeps the editable default and the user may type a
      // port name as well as pick one. Only TextChanged is wired, and it fires for both typing and
      // picking, so either way the new port is reported. No items are added here.
      this.cmbALRS232Port.FormattingEnabled = true;
      this.cmbALRS232Port.Location = new System.Drawing.Point(143, 101);
      this.cmbALRS232Port.Name = "cmbALRS232Port";
      this.cmbALRS232Port.Size = new System.Drawing.Size(148, 21);
      this.cmbALRS232Port.TabIndex = 3;
      this.cmbALRS232Port.TextChanged += new System.EventHandler(this.cmbALRS232Port_TextChanged);
      // 
      // lblALRS232Format
      // 
      this.lblALRS232Format.AutoSize = true;
      this.lblALRS232Format.Location = new System.Drawing.Point(23, 67);
      this.lblALRS232Format.Name = "lblALRS232Format";
      this.lblALRS232Format.Size = new System.Drawing.Size(39, 13);
      this.lblALRS232Format.TabIndex = 10;
      this.lblALRS232Format.Text = "Format";
      // 
      // cmbALRS232Format
      // 
      this.cmbALRS232Format.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbALRS232Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbALRS232Format.FormattingEnabled = true;
      // The same four format entries as the TCP/UDP list, in the same order, so index 0 to 3 mean
      // the same format in both.
      this.cmbALRS232Format.Items.AddRange(new object[] {
            "XML",
            "Contact ID",
            "SIA",
            "SIA Protocol 1"});
      this.cmbALRS232Format.Location = new System.Drawing.Point(143, 63);
      this.cmbALRS232Format.Name = "cmbALRS232Format";
      this.cmbALRS232Format.Size = new System.Drawing.Size(145, 21);
      this.cmbALRS232Format.TabIndex = 2;
      this.cmbALRS232Format.SelectedIndexChanged += new System.EventHandler(this.cmbALRS232Format_SelectedIndexChanged);
      // 
      // lblALRS232Name
      // 
      this.lblALRS232Name.AutoSize = true;
      this.lblALRS232Name.Location = new System.Drawing.Point(23, 30);
      this.lblALRS232Name.Name = "lblALRS232Name";
      this.lblALRS232Name.Size = new System.Drawing.Size(40, 13);
      this.lblALRS232Name.TabIndex = 1;
      this.lblALRS232Name.Text = "Nazwa";
      // 
      // txtALRS232Name
      // 
      this.txtALRS232Name.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.txtALRS232Name.Location = new System.Drawing.Point(143, 26);
      this.txtALRS232Name.Name = "txtALRS232Name";
      this.txtALRS232Name.Size = new System.Drawing.Size(145, 20);
      this.txtALRS232Name.TabIndex = 1;
      this.txtALRS232Name.TextChanged += new System.EventHandler(this.txtOutputALName_TextChanged);
      // 
      // lblALRS232Title
      // 
      this.lblALRS232Title.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
      this.lblALRS232Title.Location = new System.Drawing.Point(63, 7);
      this.lblALRS232Title.Name = "lblALRS232Title";
      this.lblALRS232Title.Size = new System.Drawing.Size(177, 25);
      this.lblALRS232Title.TabIndex = 1;
      this.lblALRS232Title.Text = "RS232";
      this.lblALRS232Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // pnlGroup
      // 
      this.pnlGroup.AutoScroll = true;
      this.pnlGroup.Controls.Add(this.grpGroupParameters);
      this.pnlGroup.Controls.Add(this.lblGroupTitle);
      this.pnlGroup.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pnlGroup.Location = new System.Drawing.Point(0, 0);
      this.pnlGroup.Name = "pnlGroup";
      this.pnlGroup.Size = new System.Drawing.Size(312, 391);
      this.pnlGroup.TabIndex = 13;
      // 
      // grpGroupParameters
      // 
      this.grpGroupParameters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpGroupParameters.Controls.Add(this.grpBoxGroupTestSignal);
      this.grpGroupParameters.Controls.Add(this.chkGroupMaxMessages);
      this.grpGroupParameters.Controls.Add(this.chkGroupMaxSize);
      this.grpGroupParameters.Controls.Add(this.lblGroupMaxSizeUnit);
      this.grpGroupParameters.Controls.Add(this.lblGroupRetryTimeUnit);
      this.grpGroupParameters.Controls.Add(this.lblGroupStateSignalUnit);
      this.grpGroupParameters.Controls.Add(this.lblGroupStateSignal);
      this.grpGroupParameters.Controls.Add(this.nudGroupStateSignal);
      this.grpGroupParameters.Controls.Add(this.grpGroupAckMethod);
      this.grpGroupParameters.Controls.Add(this.lblGroupDefault);
      this.grpGroupParameters.Controls.Add(this.chkGroupStateSignal);
      this.grpGroupParameters.Controls.Add(this.chkGroupDefault);
      this.grpGroupParameters.Controls.Add(this.lblGroupRetryTime);
      this.grpGroupParameters.Controls.Add(this.nudGroupRetryTime);
      this.grpGroupParameters.Controls.Add(this.lblGroupMaxSize);
      this.grpGroupParameters.Controls.Add(this.nudGroupMaxSize);
      this.grpGroupParameters.Controls.Add(this.lblGroupBuffername);
      this.grpGroupParameters.Controls.Add(this.txtGroupBuffername);
      this.grpGroupParameters.Controls.Add(this.lblGroupName);
      this.grpGroupParameters.Controls.Add(this.txtGroupName);
      this.grpGroupParameters.Controls.Add(this.lblGroupMaxMessages);
      this.grpGroupParameters.Controls.Add(this.nudGroupMaxMessages);
      this.grpGroupParameters.Location = new System.Drawing.Point(7, 26);
      this.grpGroupParameters.Name = "grpGroupParameters";
      this.grpGroupParameters.Size = new System.Drawing.Size(245, 407);
      this.grpGroupParameters.TabIndex = 3;
      this.grpGroupParameters.TabStop = false;
      this.grpGroupParameters.Text = "Parametry";
      // 
      // grpBoxGroupTestSignal
      // 
      this.grpBoxGroupTestSignal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.grpBoxGroupTestSignal.Controls.Add(this.tableLayoutPanel7);
      this.grpBoxGroupTestSignal.Controls.Add(this.chkGroupVD);
      // The test-signal box spans y=275 to 398 (275 + 123), inside the 407-pixel parameter box.
      // Its checkbox sits at y=21 above the table, which starts at y=37.
      this.grpBoxGroupTestSignal.Location = new System.Drawing.Point(10, 275);
      this.grpBoxGroupTestSignal.Margin = new System.Windows.Forms.Padding(2);
      this.grpBoxGroupTestSignal.Name = "grpBoxGroupTestSignal";
      this.grpBoxGroupTestSignal.Padding = new System.Windows.Forms.Padding(2);
      this.grpBoxGroupTestSignal.Size = new System.Drawing.Size(225, 123);
      this.grpBoxGroupTestSignal.TabIndex = 30;
      this.grpBoxGroupTestSignal.TabStop = false;
      this.grpBoxGroupTestSignal.Text = "Sygnał testowy";
      // 
      // tableLayoutPanel7
      // 
      this.tableLayoutPanel7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.tableLayoutPanel7.AutoSize = true;
      // The first column is a fixed 112 pixels, and the second, at 100 percent, takes all the
      // rest. Of 208 pixels that leaves 96, so an input at x=115 (112 plus a 3-pixel margin) is 90
      // wide (96 minus 3 on each side). Controls.Add(control, column, row) puts the three captions
      // in column 0 and the three inputs in column 1.
      this.tableLayoutPanel7.ColumnCount = 2;
      this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 112F));
      this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel7.Controls.Add(this.lblGroupVDT, 0, 0);
      this.tableLayoutPanel7.Controls.Add(this.lblGroupVDSN, 0, 1);
      this.tableLayoutPanel7.Controls.Add(this.lblGroupVDPeriod, 0, 2);
      this.tableLayoutPanel7.Controls.Add(this.cmbGroupVDT, 1, 0);
      this.tableLayoutPanel7.Controls.Add(this.nudGroupVDSN, 1, 1);
      this.tableLayoutPanel7.Controls.Add(this.nudGroupVDPeriod, 1, 2);
      this.tableLayoutPanel7.Location = new System.Drawing.Point(12, 37);
      this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(2);
      this.tableLayoutPanel7.Name = "tableLayoutPanel7";
      this.tableLayoutPanel7.RowCount = 3;
      // The three percent rows sum to 100 and share the 81-pixel height, so each gets about 27
      // pixels. Rounding gives the caption heights 26, 27 and 28 at y=0, 26 and 53, which add back
      // to 81.
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
      this.tableLayoutPanel7.Size = new System.Drawing.Size(208, 81);
      this.tableLayoutPanel7.TabIndex = 12;
      // 
      // lblGroupVDT
      // 
      this.lblGroupVDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblGroupVDT.AutoSize = true;
      // Every caption and input in this table starts disabled; nothing here enables them.
      this.lblGroupVDT.Enabled = false;
      this.lblGroupVDT.Location = new System.Drawing.Point(3, 0);
      this.lblGroupVDT.Name = "lblGroupVDT";
      this.lblGroupVDT.Size = new System.Drawing.Size(97, 26);
      this.lblGroupVDT.TabIndex = 21;
      this.lblGroupVDT.Text = "Typ urz. testowego";
      this.lblGroupVDT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblGroupVDSN
      // 
      this.lblGroupVDSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblGroupVDSN.AutoSize = true;
      this.lblGroupVDSN.Enabled = false;
      this.lblGroupVDSN.Location = new System.Drawing.Point(3, 26);
      this.lblGroupVDSN.Name = "lblGroupVDSN";
      this.lblGroupVDSN.Size = new System.Drawing.Size(73, 27);
      this.lblGroupVDSN.TabIndex = 23;
      this.lblGroupVDSN.Text = "Numer seryjny";
      this.lblGroupVDSN.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblGroupVDPeriod
      // 
      this.lblGroupVDPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                  | System.Windows.Forms.AnchorStyles.Left)));
      this.lblGroupVDPeriod.AutoSize = true;
      this.lblGroupVDPeriod.Enabled = false;
      this.lblGroupVDPeriod.Location = new System.Drawing.Point(3, 53);
      this.lblGroupVDPeriod.Name = "lblGroupVDPeriod";
      this.lblGroupVDPeriod.Size = new System.Drawing.Size(43, 28);
      this.lblGroupVDPeriod.TabIndex = 24;
      this.lblGroupVDPeriod.Text = "Test co";
      this.lblGroupVDPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // cmbGroupVDT
      // 
      this.cmbGroupVDT.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.cmbGroupVDT.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbGroupVDT.Enabled = false;
      this.cmbGroupVDT.FormattingEnabled = true;
      // DropDownList with six fixed entries, so SelectedIndex runs from 0 (ActiveGuard) to 5 (FPX)
      // in the listed order, or -1 before anything is chosen.
      this.cmbGroupVDT.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "SDX",
            "FPX"});
      this.cmbGroupVDT.Location = new System.Drawing.Point(115, 3);
      this.cmbGroupVDT.Name = "cmbGroupVDT";
      this.cmbGroupVDT.Size = new System.Drawing.Size(90, 21);
      this.cmbGroupVDT.TabIndex = 11;
      this.cmbGroupVDT.SelectedIndexChanged += new System.EventHandler(this.cmbGroupVDT_SelectedIndexChanged);
      // 
      // nudGroupVDSN
      // 
      this.nudGroupVDSN.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.nudGroupVDSN.Enabled = false;
      this.nudGroupVDSN.Location = new System.Drawing.Point(115, 29);
      // Only the upper bound is set here, 999999 via the decimal words, allowing up to six decimal
      // digits. No starting Value is given.
      this.nudGroupVDSN.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.nudGroupVDSN.Name = "nudGroupVDSN";
      this.nudGroupVDSN.Size = new System.Drawing.Size(90, 20);
      this.nudGroupVDSN.TabIndex = 12;
      this.nudGroupVDSN.ValueChanged += new System.EventHandler(this.nudGroupVDSN_ValueChanged);
      // 
      // nudGroupVDPeriod
      // 
      this.nudGroupVDPeriod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                  | System.Windows.Forms.AnchorStyles.Right)));
      this.nudGroupVDPeriod.Enabled = false;
      this.nudGroupVDPeriod.Location = new System.Drawing.Point(115, 56);
      // Built from decimal words like the ports, this field runs from 5 to 999999 and starts at
      // 15. A typed value below 5 or above 999999 is brought back into that range by the control.
      this.nudGroupVDPeriod.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
      this.nudGroupVDPeriod.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
      this.nudGroupVDPeriod.Name = "nudGroupVDPeriod";
      this.nudGroupVDPeriod.Size = new System.Drawing.Size(90, 20);
      this.nudGroupVDPeriod.TabIndex = 13;
      this.nudGroupVDPeriod.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
      this.nudGroupVDPeriod.ValueChanged += new System.EventHandler(this.nudGroupVDPeriod_ValueChanged);
      // 
      // chkGroupVD
      // 
      this.chkGroupVD.AutoSize = true;
      // At (12,21) the checkbox sits above the table of test-signal settings, which starts 16
      // pixels lower at y=37 in the same box.
      this.chkGroupVD.Location = new System.Drawing.Point(12, 21);
      this.chkGroupVD.Name = "chkGroupVD";
    }
  }
}
