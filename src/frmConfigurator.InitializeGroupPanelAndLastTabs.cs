/*
 * Sets up the remaining controls of the group editor panel and the Audit, Linux and About tab
 * pages. For each control it writes geometry, anchoring, table cell, spin-box range, starting
 * value and enabled or visible flags, then subscribes the handlers that carry user edits onward.
 * The method reads nothing and decides nothing: every value is fixed, and all later behaviour
 * lives in those handlers. It dereferences the form's control fields on every line, so they must
 * already hold instances when it runs. Within each control the order is deliberate: bounds come
 * before Value, and event subscriptions come after the properties, so setup does not raise the
 * handlers it wires.
 */
namespace TalreTro
{
    partial class frmConfigurator
    {
        /// <summary>
        /// The rest of the group panel, then the Audit, Linux and About tabs. Group name and buffer
        /// name share one KeyPress handler; limit inputs start disabled and hidden.
        /// </summary>
        private void InitializeGroupPanelAndLastTabs()
        {
            // chkGroupVD keeps a fixed 75x17 box sized for its caption. Its tab index of 10 is the
            // highest among the group inputs here, so keyboard focus reaches it last in the group
            // panel.
            this.chkGroupVD.Size = new System.Drawing.Size(75, 17);
            this.chkGroupVD.TabIndex = 10;
            this.chkGroupVD.Text = "Włączony";
            this.chkGroupVD.UseVisualStyleBackColor = true;
            // Nothing in this method sets Checked on chkGroupVD, so it starts unchecked.
            // chkGroupVD_CheckedChanged first runs on a user click or on code that changes Checked
            // later.
            this.chkGroupVD.CheckedChanged += new System.EventHandler(this.chkGroupVD_CheckedChanged);
            // 
            // chkGroupMaxMessages
            // 
            this.chkGroupMaxMessages.AutoSize = true;
            // The caption-less 15x14 box sits on the same row as lblGroupMaxMessages (y 172), just
            // left of nudGroupMaxMessages at x 141. The row therefore reads label, checkbox, spin
            // box.
            this.chkGroupMaxMessages.Location = new System.Drawing.Point(122, 172);
            this.chkGroupMaxMessages.Name = "chkGroupMaxMessages";
            this.chkGroupMaxMessages.Size = new System.Drawing.Size(15, 14);
            // Tab order in the group panel follows the rows top to bottom for the limit inputs:
            // name 1, buffer name 2, this box 3, its spin box 4, and so on. chkGroupDefault is the
            // exception noted below.
            this.chkGroupMaxMessages.TabIndex = 3;
            this.chkGroupMaxMessages.UseVisualStyleBackColor = true;
            // Nothing in this method links this checkbox to nudGroupMaxMessages. The spin box
            // starts with Enabled and Visible both false and keeps that state until code changes
            // it, so the two are tied only through chkGroupMaxMessages_CheckedChanged.
            this.chkGroupMaxMessages.CheckedChanged += new System.EventHandler(this.chkGroupMaxMessages_CheckedChanged);
            // 
            // chkGroupMaxSize
            // 
            this.chkGroupMaxSize.AutoSize = true;
            // At y 199 this checkbox shares the row with lblGroupMaxSize (y 198) and
            // nudGroupMaxSize (y 196). The few pixels of offset line the 14-pixel box up against
            // the 20-pixel spin box.
            this.chkGroupMaxSize.Location = new System.Drawing.Point(122, 199);
            this.chkGroupMaxSize.Name = "chkGroupMaxSize";
            this.chkGroupMaxSize.Size = new System.Drawing.Size(15, 14);
            this.chkGroupMaxSize.TabIndex = 5;
            this.chkGroupMaxSize.UseVisualStyleBackColor = true;
            // As with the message limit, no property set here connects this box to
            // nudGroupMaxSize. Any enabling or showing of the size input and its unit label comes
            // from code that runs after setup.
            this.chkGroupMaxSize.CheckedChanged += new System.EventHandler(this.chkGroupMaxSize_CheckedChanged);
            // 
            // lblGroupMaxSizeUnit
            // 
            this.lblGroupMaxSizeUnit.AutoSize = true;
            // x 229 is where the spin box ends: nudGroupMaxSize starts at x 141 and is 87 wide, so
            // it covers 141 to 228. The unit label therefore starts right after it.
            this.lblGroupMaxSizeUnit.Location = new System.Drawing.Point(229, 198);
            this.lblGroupMaxSizeUnit.Name = "lblGroupMaxSizeUnit";
            this.lblGroupMaxSizeUnit.Size = new System.Drawing.Size(29, 13);
            this.lblGroupMaxSizeUnit.TabIndex = 29;
            this.lblGroupMaxSizeUnit.Text = "[MB]";
            this.lblGroupMaxSizeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // The unit label starts hidden along with nudGroupMaxSize. Code that shows one of them
            // and not the other leaves either a bare number box or a unit floating next to
            // nothing.
            this.lblGroupMaxSizeUnit.Visible = false;
            // 
            // lblGroupRetryTimeUnit
            // 
            this.lblGroupRetryTimeUnit.AutoSize = true;
            // The retry-time unit uses the same x of 229, because nudGroupRetryTime also starts at
            // 141 and is 87 wide.
            this.lblGroupRetryTimeUnit.Location = new System.Drawing.Point(229, 225);
            this.lblGroupRetryTimeUnit.Name = "lblGroupRetryTimeUnit";
            this.lblGroupRetryTimeUnit.Size = new System.Drawing.Size(18, 13);
            this.lblGroupRetryTimeUnit.TabIndex = 28;
            this.lblGroupRetryTimeUnit.Text = "[s]";
            // Unlike the other two unit labels, this one keeps the default Visible of true. That
            // matches nudGroupRetryTime, which is neither disabled nor hidden.
            this.lblGroupRetryTimeUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblGroupStateSignalUnit
            // 
            this.lblGroupStateSignalUnit.AutoSize = true;
            // The third unit label lines up under the others at x 229, on the state-signal row at
            // y 251.
            this.lblGroupStateSignalUnit.Location = new System.Drawing.Point(229, 251);
            this.lblGroupStateSignalUnit.Name = "lblGroupStateSignalUnit";
            this.lblGroupStateSignalUnit.Size = new System.Drawing.Size(18, 13);
            this.lblGroupStateSignalUnit.TabIndex = 27;
            this.lblGroupStateSignalUnit.Text = "[s]";
            this.lblGroupStateSignalUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // It is hidden from the start, the same as nudGroupStateSignal, the spin box it
            // labels.
            this.lblGroupStateSignalUnit.Visible = false;
            // 
            // lblGroupStateSignal
            // 
            this.lblGroupStateSignal.AutoSize = true;
            // The caption starts at x 9 on the state-signal row. Its checkbox sits at x 122 and
            // its spin box at x 141, the same columns every limit row uses.
            this.lblGroupStateSignal.Location = new System.Drawing.Point(9, 250);
            this.lblGroupStateSignal.Name = "lblGroupStateSignal";
            this.lblGroupStateSignal.Size = new System.Drawing.Size(90, 13);
            this.lblGroupStateSignal.TabIndex = 17;
            this.lblGroupStateSignal.Text = "Stan urządzeń co";
            // 
            // nudGroupStateSignal
            // 
            this.nudGroupStateSignal.Enabled = false;
            // Enabled is set false before the range is set. The range and value below still apply
            // to a disabled control, so they hold once it is enabled.
            this.nudGroupStateSignal.Location = new System.Drawing.Point(141, 248);
            // new decimal(int[]) takes the 96-bit integer as low, middle and high 32-bit words,
            // then a flags word that holds the sign and scale. So {65535, 0, 0, 0} is the plain
            // whole number 65535. The same reading applies to every range below.
            this.nudGroupStateSignal.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            // Raising Minimum to 1800 pulls the current Value up from its default of 0, because
            // NumericUpDown clamps Value into the new range whenever a bound changes. That change
            // happens here, while no ValueChanged handler is attached yet.
            this.nudGroupStateSignal.Minimum = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.nudGroupStateSignal.Name = "nudGroupStateSignal";
            this.nudGroupStateSignal.Size = new System.Drawing.Size(87, 20);
            this.nudGroupStateSignal.TabIndex = 9;
            // Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so it has
            // to follow the bounds. Here 1800 equals the lower bound exactly; any starting value
            // below 1800 would fail.
            this.nudGroupStateSignal.Value = new decimal(new int[] {
            1800,
            0,
            0,
            0});
            this.nudGroupStateSignal.Visible = false;
            // The handler is attached last. The clamp from 0 to 1800 and the explicit Value above
            // therefore never reach nudGroupStateSignal_ValueChanged; it first runs on a real
            // edit.
            this.nudGroupStateSignal.ValueChanged += new System.EventHandler(this.nudGroupStateSignal_ValueChanged);
            // 
            // grpGroupAckMethod
            // 
            this.grpGroupAckMethod.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // Radio buttons that share a parent are mutually exclusive. Placing both in
            // grpGroupAckMethod is what pairs them, and it keeps them apart from any other radio
            // buttons on the form.
            this.grpGroupAckMethod.Controls.Add(this.rbtGroupAckOne);
            this.grpGroupAckMethod.Controls.Add(this.rbtGroupAckAll);
            // The box is anchored left and right, so its 223-pixel width stretches with the group
            // panel while the radios inside keep their fixed positions.
            this.grpGroupAckMethod.Location = new System.Drawing.Point(10, 66);
            this.grpGroupAckMethod.Name = "grpGroupAckMethod";
            this.grpGroupAckMethod.Size = new System.Drawing.Size(223, 70);
            this.grpGroupAckMethod.TabIndex = 2;
            // TabStop false on the group box means Tab skips the frame itself and moves straight
            // into the radio inside.
            this.grpGroupAckMethod.TabStop = false;
            this.grpGroupAckMethod.Text = "Zatwierdzanie przez analizatory";
            // 
            // rbtGroupAckOne
            // 
            this.rbtGroupAckOne.AutoSize = true;
            // rbtGroupAckOne is drawn above rbtGroupAckAll (y 21 against y 44). Its tab index of 1
            // is still higher than rbtGroupAckAll's 0.
            this.rbtGroupAckOne.Location = new System.Drawing.Point(19, 21);
            this.rbtGroupAckOne.Name = "rbtGroupAckOne";
            this.rbtGroupAckOne.Size = new System.Drawing.Size(143, 17);
            this.rbtGroupAckOne.TabIndex = 1;
            // Both radios set TabStop true. Tab enters the pair at the checked one, or by tab
            // index when neither is checked.
            this.rbtGroupAckOne.TabStop = true;
            this.rbtGroupAckOne.Text = "jeden i/lub obowiązkowe";
            this.rbtGroupAckOne.UseVisualStyleBackColor = true;
            // Only rbtGroupAckOne has a CheckedChanged handler. Checking rbtGroupAckAll unchecks
            // rbtGroupAckOne, so this single handler fires on every switch between the two and can
            // read rbtGroupAckOne.Checked to learn which is selected. Neither radio is checked in
            // this method.
            this.rbtGroupAckOne.CheckedChanged += new System.EventHandler(this.rbtGroupAckOne_CheckedChanged);
            // 
            // rbtGroupAckAll
            // 
            this.rbtGroupAckAll.AutoSize = true;
            this.rbtGroupAckAll.Location = new System.Drawing.Point(19, 44);
            this.rbtGroupAckAll.Name = "rbtGroupAckAll";
            this.rbtGroupAckAll.Size = new System.Drawing.Size(70, 17);
            // TabIndex 0 puts this lower radio first in the group's tab order, ahead of
            // rbtGroupAckOne.
            this.rbtGroupAckAll.TabIndex = 0;
            this.rbtGroupAckAll.TabStop = true;
            this.rbtGroupAckAll.Text = "wszystkie";
            this.rbtGroupAckAll.UseVisualStyleBackColor = true;
            // 
            // lblGroupDefault
            // 
            this.lblGroupDefault.AutoSize = true;
            // The caption at y 42 is the label for chkGroupDefault, placed at (122, 42) on the
            // same row.
            this.lblGroupDefault.Location = new System.Drawing.Point(8, 42);
            this.lblGroupDefault.Name = "lblGroupDefault";
            this.lblGroupDefault.Size = new System.Drawing.Size(53, 13);
            this.lblGroupDefault.TabIndex = 14;
            this.lblGroupDefault.Text = "Domyślna";
            // 
            // chkGroupStateSignal
            // 
            this.chkGroupStateSignal.AutoSize = true;
            // The state-signal checkbox sits at x 122, like the other caption-less row checkboxes,
            // with its spin box starting 19 pixels further right at x 141.
            this.chkGroupStateSignal.Location = new System.Drawing.Point(122, 251);
            this.chkGroupStateSignal.Name = "chkGroupStateSignal";
            this.chkGroupStateSignal.Size = new System.Drawing.Size(15, 14);
            this.chkGroupStateSignal.TabIndex = 8;
            this.chkGroupStateSignal.UseVisualStyleBackColor = true;
            // This is the third checkbox-and-hidden-spin-box pair. As with the other two, the
            // handler is the only route by which nudGroupStateSignal's Enabled or Visible changes
            // after setup.
            this.chkGroupStateSignal.CheckedChanged += new System.EventHandler(this.chkGroupStateSignal_CheckedChanged);
            // 
            // chkGroupDefault
            // 
            this.chkGroupDefault.AutoSize = true;
            this.chkGroupDefault.Location = new System.Drawing.Point(122, 42);
            this.chkGroupDefault.Name = "chkGroupDefault";
            this.chkGroupDefault.Size = new System.Drawing.Size(15, 14);
            // The second row carries TabIndex 7, which is after nudGroupRetryTime's 6. Tab
            // therefore reaches this box only after the limit rows, not in screen order.
            this.chkGroupDefault.TabIndex = 7;
            this.chkGroupDefault.UseVisualStyleBackColor = true;
            // Checked is never set here, so chkGroupDefault starts unchecked and its handler first
            // runs on a user or code change.
            this.chkGroupDefault.CheckedChanged += new System.EventHandler(this.chkGroupDefault_CheckedChanged);
            // 
            // lblGroupRetryTime
            // 
            this.lblGroupRetryTime.AutoSize = true;
            // The retry caption starts at x 9, the left edge shared by most row captions in this
            // panel.
            this.lblGroupRetryTime.Location = new System.Drawing.Point(9, 225);
            this.lblGroupRetryTime.Name = "lblGroupRetryTime";
            this.lblGroupRetryTime.Size = new System.Drawing.Size(65, 13);
            this.lblGroupRetryTime.TabIndex = 12;
            this.lblGroupRetryTime.Text = "Ponawiaj co";
            // 
            // nudGroupRetryTime
            // 
            this.nudGroupRetryTime.Location = new System.Drawing.Point(141, 222);
            // Retry time is the one limit with no paired checkbox. It is enabled and visible from
            // the start, with a range of 1 to 240.
            this.nudGroupRetryTime.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            // Raising Minimum from the default 0 to 1 clamps the default Value up to 1 before the
            // explicit value is set below.
            this.nudGroupRetryTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGroupRetryTime.Name = "nudGroupRetryTime";
            this.nudGroupRetryTime.Size = new System.Drawing.Size(87, 20);
            this.nudGroupRetryTime.TabIndex = 6;
            // The starting value of 15 lies inside the 1..240 range, so the assignment does not
            // throw. The handler is attached only after this.
            this.nudGroupRetryTime.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // The spin box is not disabled, so nudGroupRetryTime_ValueChanged can fire from arrow
            // clicks or typed input as soon as the form is shown.
            this.nudGroupRetryTime.ValueChanged += new System.EventHandler(this.nudGroupRetryTime_ValueChanged);
            // 
            // lblGroupMaxSize
            // 
            this.lblGroupMaxSize.AutoSize = true;
            this.lblGroupMaxSize.Location = new System.Drawing.Point(8, 198);
            this.lblGroupMaxSize.Name = "lblGroupMaxSize";
            this.lblGroupMaxSize.Size = new System.Drawing.Size(89, 13);
            this.lblGroupMaxSize.TabIndex = 10;
            this.lblGroupMaxSize.Text = "Limit rozm. bufora";
            // 
            // nudGroupMaxSize
            // 
            this.nudGroupMaxSize.Enabled = false;
            // Disabled first and hidden at the end of the block, matching chkGroupMaxSize, which
            // starts unchecked.
            this.nudGroupMaxSize.Location = new System.Drawing.Point(141, 196);
            // The size limit runs from 1 to 65535. With default bounds of 0 and 100, Maximum is
            // raised before Minimum, and Value is set last.
            this.nudGroupMaxSize.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudGroupMaxSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudGroupMaxSize.Name = "nudGroupMaxSize";
            this.nudGroupMaxSize.Size = new System.Drawing.Size(87, 20);
            this.nudGroupMaxSize.TabIndex = 5;
            // The starting value of 10 lies inside 1..65535. The clamp to 1 caused by the Minimum
            // line above happens before this assignment and before the handler exists.
            this.nudGroupMaxSize.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudGroupMaxSize.Visible = false;
            // Subscribed after Visible is set false. Neither hiding the control nor the initial
            // value raises nudGroupMaxSize_ValueChanged.
            this.nudGroupMaxSize.ValueChanged += new System.EventHandler(this.nudGroupMaxSize_ValueChanged);
            // 
            // lblGroupBuffername
            // 
            this.lblGroupBuffername.AutoSize = true;
            // The buffer-name caption sits at y 147, a little below the text box at y 144, so the
            // 13-pixel text lines up with the 20-pixel box.
            this.lblGroupBuffername.Location = new System.Drawing.Point(9, 147);
            this.lblGroupBuffername.Name = "lblGroupBuffername";
            this.lblGroupBuffername.Size = new System.Drawing.Size(98, 13);
            this.lblGroupBuffername.TabIndex = 8;
            this.lblGroupBuffername.Text = "Nazwa pliku bufora";
            // 
            // txtGroupBuffername
            // 
            this.txtGroupBuffername.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The box is anchored to top, left and right. Its 114-pixel width grows with the
            // panel, while x 122 keeps it aligned with the checkbox column.
            this.txtGroupBuffername.Location = new System.Drawing.Point(122, 144);
            this.txtGroupBuffername.Name = "txtGroupBuffername";
            // No MaxLength is set, so the TextBox default of 32767 characters applies.
            this.txtGroupBuffername.Size = new System.Drawing.Size(114, 20);
            this.txtGroupBuffername.TabIndex = 2;
            // TextChanged fires after every change: each typed key, a paste, or code assigning
            // Text.
            this.txtGroupBuffername.TextChanged += new System.EventHandler(this.txtGroupBuffername_TextChanged);
            // KeyPress runs before a typed character is inserted and can drop it by setting
            // e.Handled. It never sees pasted text or Text set from code, so TextChanged is the
            // only handler here that sees those.
            this.txtGroupBuffername.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupBuffername_KeyPress);
            // 
            // lblGroupName
            // 
            this.lblGroupName.AutoSize = true;
            this.lblGroupName.Location = new System.Drawing.Point(8, 19);
            this.lblGroupName.Name = "lblGroupName";
            this.lblGroupName.Size = new System.Drawing.Size(40, 13);
            this.lblGroupName.TabIndex = 1;
            this.lblGroupName.Text = "Nazwa";
            // 
            // txtGroupName
            // 
            this.txtGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The name box uses the same anchoring and x of 122 as the buffer-name box, so both
            // widen together with the panel.
            this.txtGroupName.Location = new System.Drawing.Point(122, 16);
            this.txtGroupName.Name = "txtGroupName";
            this.txtGroupName.Size = new System.Drawing.Size(114, 20);
            this.txtGroupName.TabIndex = 1;
            this.txtGroupName.TextChanged += new System.EventHandler(this.txtGroupName_TextChanged);
            // Because this handler is shared, it gets the box being typed in as its sender. Any
            // change to the characters it accepts applies to group names as well as buffer names.
            this.txtGroupName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtGroupBuffername_KeyPress);
            // 
            // lblGroupMaxMessages
            // 
            this.lblGroupMaxMessages.AutoSize = true;
            // The message-limit caption sits at y 172, the same row as chkGroupMaxMessages.
            this.lblGroupMaxMessages.Location = new System.Drawing.Point(9, 172);
            this.lblGroupMaxMessages.Name = "lblGroupMaxMessages";
            this.lblGroupMaxMessages.Size = new System.Drawing.Size(79, 13);
            this.lblGroupMaxMessages.TabIndex = 6;
            this.lblGroupMaxMessages.Text = "Limit. l. zdarzeń";
            // 
            // nudGroupMaxMessages
            // 
            this.nudGroupMaxMessages.Enabled = false;
            this.nudGroupMaxMessages.Location = new System.Drawing.Point(141, 170);
            // The upper bound of 5000000 fits in the low 32-bit word, so the decimal is again a
            // plain whole number with zero scale.
            this.nudGroupMaxMessages.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            // The lower bound of 1000 is applied after the upper bound. It clamps the default
            // Value of 0 up to 1000.
            this.nudGroupMaxMessages.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.nudGroupMaxMessages.Name = "nudGroupMaxMessages";
            this.nudGroupMaxMessages.Size = new System.Drawing.Size(87, 20);
            this.nudGroupMaxMessages.TabIndex = 4;
            // The starting value of 10000 lies inside 1000..5000000, so the assignment is within
            // range.
            this.nudGroupMaxMessages.Value = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudGroupMaxMessages.Visible = false;
            // Attached last, so the clamping and the assignment above never run
            // nudGroupMaxMessages_ValueChanged.
            this.nudGroupMaxMessages.ValueChanged += new System.EventHandler(this.nudGroupMaxMessages_ValueChanged);
            // 
            // lblGroupTitle
            // 
            this.lblGroupTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The title uses Verdana 12 bold. The Font object is created here, so this label gets
            // its own font instance.
            this.lblGroupTitle.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold);
            this.lblGroupTitle.Location = new System.Drawing.Point(10, 3);
            // A zero margin lets the title sit flush, at y 3, against the top of its container.
            this.lblGroupTitle.Margin = new System.Windows.Forms.Padding(0);
            this.lblGroupTitle.Name = "lblGroupTitle";
            // AutoSize is never set on this label, so it keeps the fixed 156x25 box. Left-right
            // anchoring widens it with the panel, and MiddleCenter keeps the caption centred in
            // whatever width results.
            this.lblGroupTitle.Size = new System.Drawing.Size(156, 25);
            this.lblGroupTitle.TabIndex = 1;
            this.lblGroupTitle.Text = "Grupa";
            this.lblGroupTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabAudit
            // 
            this.tabAudit.Controls.Add(this.grpBoxAudit);
            // The Audit page holds two stacked group boxes: the audit settings from y 5 and the
            // database check from y 251.
            this.tabAudit.Controls.Add(this.grpBoxDbCheck);
            // All three pages set here use Location (4, 22) and Size 466x406, the same display
            // area inside the tab control.
            this.tabAudit.Location = new System.Drawing.Point(4, 22);
            this.tabAudit.Margin = new System.Windows.Forms.Padding(2);
            this.tabAudit.Name = "tabAudit";
            this.tabAudit.Padding = new System.Windows.Forms.Padding(2);
            this.tabAudit.Size = new System.Drawing.Size(466, 406);
            // A page's TabIndex does not pick its position among the tabs. The position comes from
            // the order of the tab control's TabPages.
            this.tabAudit.TabIndex = 4;
            this.tabAudit.Text = "Audyt";
            this.tabAudit.UseVisualStyleBackColor = true;
            // 
            // grpBoxAudit
            // 
            this.grpBoxAudit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            // grpBoxAudit holds the enabling checkbox on top, then the connection box from y 41
            // and the authorization box from y 149.
            this.grpBoxAudit.Controls.Add(this.grpBoxDbConnection);
            this.grpBoxAudit.Controls.Add(this.grpBoxAuthorization);
            this.grpBoxAudit.Controls.Add(this.chkAudit);
            this.grpBoxAudit.Location = new System.Drawing.Point(5, 5);
            this.grpBoxAudit.Margin = new System.Windows.Forms.Padding(2);
            this.grpBoxAudit.Name = "grpBoxAudit";
            this.grpBoxAudit.Padding = new System.Windows.Forms.Padding(2);
            // The box is 232 tall from y 5, so it ends at y 237. That leaves a 14-pixel gap above
            // grpBoxDbCheck at y 251.
            this.grpBoxAudit.Size = new System.Drawing.Size(455, 232);
            this.grpBoxAudit.TabIndex = 14;
            this.grpBoxAudit.TabStop = false;
            this.grpBoxAudit.Text = "Audyt";
            // 
            // grpBoxDbConnection
            // 
            this.grpBoxDbConnection.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The connection box holds a single table. All its label-and-input pairs are
            // positioned by that table's cells, not by their own Location.
            this.grpBoxDbConnection.Controls.Add(this.tableLayoutPanel3);
            this.grpBoxDbConnection.Location = new System.Drawing.Point(4, 41);
            this.grpBoxDbConnection.Margin = new System.Windows.Forms.Padding(2);
            this.grpBoxDbConnection.Name = "grpBoxDbConnection";
            this.grpBoxDbConnection.Padding = new System.Windows.Forms.Padding(2);
            this.grpBoxDbConnection.Size = new System.Drawing.Size(446, 110);
            this.grpBoxDbConnection.TabIndex = 16;
            this.grpBoxDbConnection.TabStop = false;
            this.grpBoxDbConnection.Text = "Database connection";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // Two columns: a fixed 150 pixels for captions, and the remaining 281 of the table's
            // 431 pixels for inputs.
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Controls.Add(control, column, row) takes the column first. So (1, 2) below puts
            // tbxAuditDbName in the input column on the third row.
            this.tableLayoutPanel3.Controls.Add(this.lblAuditDbHost, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tbxAuditDbName, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tbxAuditDbHost, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.nudAuditDbPort, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblAuditDbPort, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.lblAuditDbName, 0, 2);
            this.tableLayoutPanel3.Location = new System.Drawing.Point(10, 25);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            // The row heights add up to the 78-pixel table height. Row 0 auto-sizes to its tallest
            // cell, 26 (a 20-pixel text box plus 3-pixel margins). Row 2 is a fixed 28. Row 1
            // takes the rest, 78 - 26 - 28 = 24, which matches lblAuditDbPort's height.
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            // The table is anchored left and right, so widening the form adds width to the percent
            // column while the caption column stays at 150.
            this.tableLayoutPanel3.Size = new System.Drawing.Size(431, 78);
            this.tableLayoutPanel3.TabIndex = 10;
            // 
            // lblAuditDbHost
            // 
            this.lblAuditDbHost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides inside a cell, the label fills it: 144 wide (150 minus
            // 3-pixel margins on each side) and 26 high, the height of row 0.
            this.lblAuditDbHost.AutoSize = true;
            this.lblAuditDbHost.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuditDbHost.Location = new System.Drawing.Point(3, 0);
            this.lblAuditDbHost.Name = "lblAuditDbHost";
            this.lblAuditDbHost.Size = new System.Drawing.Size(144, 26);
            this.lblAuditDbHost.TabIndex = 1;
            this.lblAuditDbHost.Text = "Host:";
            // MiddleLeft centres the caption vertically against the text box on the same row.
            this.lblAuditDbHost.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tbxAuditDbName
            // 
            this.tbxAuditDbName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // y 53 is the top of row 2 (26 + 24 = 50) plus the 3-pixel margin. Width 275 is the
            // 281-pixel column minus the margins.
            this.tbxAuditDbName.Location = new System.Drawing.Point(153, 53);
            this.tbxAuditDbName.Name = "tbxAuditDbName";
            this.tbxAuditDbName.Size = new System.Drawing.Size(275, 20);
            this.tbxAuditDbName.TabIndex = 2;
            // TextChanged fires once per typed character and on any code assignment to Text, so
            // the handler sees every intermediate value of the database name.
            this.tbxAuditDbName.TextChanged += new System.EventHandler(this.tbxAuditDbName_TextChanged);
            // 
            // tbxAuditDbHost
            // 
            this.tbxAuditDbHost.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The host box sits in row 0, column 1, at the 3-pixel margin offset.
            this.tbxAuditDbHost.Location = new System.Drawing.Point(153, 3);
            this.tbxAuditDbHost.Name = "tbxAuditDbHost";
            this.tbxAuditDbHost.Size = new System.Drawing.Size(275, 20);
            // The host box has TabIndex 1 and the name box 2, while the port spin box between them
            // has 3. Tab therefore goes host, name, port, not top to bottom.
            this.tbxAuditDbHost.TabIndex = 1;
            this.tbxAuditDbHost.TextChanged += new System.EventHandler(this.tbxAuditDbHost_TextChanged);
            // 
            // nudAuditDbPort
            // 
            this.nudAuditDbPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // A single-line border on the spin box makes it match the flat text boxes beside it.
            this.nudAuditDbPort.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudAuditDbPort.Location = new System.Drawing.Point(153, 29);
            // Only Maximum is set. Minimum keeps the NumericUpDown default of 0, so the accepted
            // range is 0 to 65535, the largest unsigned 16-bit value.
            this.nudAuditDbPort.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.nudAuditDbPort.Name = "nudAuditDbPort";
            this.nudAuditDbPort.Size = new System.Drawing.Size(275, 20);
            this.nudAuditDbPort.TabIndex = 3;
            // The starting value of 1 lies inside 0..65535, so no clamping or exception happens.
            this.nudAuditDbPort.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // Subscribed after Value, so the starting 1 does not reach
            // nudAuditDbPort_ValueChanged.
            this.nudAuditDbPort.ValueChanged += new System.EventHandler(this.nudAuditDbPort_ValueChanged);
            // 
            // lblAuditDbPort
            // 
            this.lblAuditDbPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSize is on, but anchoring to all four sides makes the label fill row 1: 144x24.
            this.lblAuditDbPort.AutoSize = true;
            this.lblAuditDbPort.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuditDbPort.Location = new System.Drawing.Point(3, 26);
            this.lblAuditDbPort.Name = "lblAuditDbPort";
            this.lblAuditDbPort.Size = new System.Drawing.Size(144, 24);
            this.lblAuditDbPort.TabIndex = 9;
            this.lblAuditDbPort.Text = "Port:";
            this.lblAuditDbPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuditDbName
            // 
            this.lblAuditDbName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // AutoSize is off and there is no right anchor, so this caption keeps its own
            // 119-pixel width. It stretches only vertically, to the 28-pixel height of row 2.
            this.lblAuditDbName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuditDbName.Location = new System.Drawing.Point(3, 50);
            this.lblAuditDbName.Name = "lblAuditDbName";
            this.lblAuditDbName.Size = new System.Drawing.Size(119, 28);
            this.lblAuditDbName.TabIndex = 5;
            this.lblAuditDbName.Text = "Nazwa bazy:";
            this.lblAuditDbName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpBoxAuthorization
            // 
            this.grpBoxAuthorization.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The authorization box sits below the connection box inside grpBoxAudit, at y 149, 78
            // pixels tall.
            this.grpBoxAuthorization.Controls.Add(this.tableLayoutPanel4);
            this.grpBoxAuthorization.Location = new System.Drawing.Point(4, 149);
            this.grpBoxAuthorization.Margin = new System.Windows.Forms.Padding(2);
            this.grpBoxAuthorization.Name = "grpBoxAuthorization";
            this.grpBoxAuthorization.Padding = new System.Windows.Forms.Padding(2);
            this.grpBoxAuthorization.Size = new System.Drawing.Size(446, 78);
            this.grpBoxAuthorization.TabIndex = 15;
            this.grpBoxAuthorization.TabStop = false;
            this.grpBoxAuthorization.Text = "Autoryzacja";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The same 150-pixel caption column as the connection table, so captions and inputs
            // line up across the two boxes.
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tbxAuditDbUser, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.lblAuditDbPass, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.lblAuditDbUser, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tbxAuditDbPass, 1, 1);
            this.tableLayoutPanel4.Location = new System.Drawing.Point(10, 17);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            // Two 50-percent rows split the 56-pixel height evenly into 28 each. That is why the
            // password caption starts at y 28.
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(431, 56);
            this.tableLayoutPanel4.TabIndex = 7;
            // 
            // tbxAuditDbUser
            // 
            this.tbxAuditDbUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The user box sits in row 0, column 1, at the 3-pixel margin offset, 275 wide.
            this.tbxAuditDbUser.Location = new System.Drawing.Point(153, 3);
            this.tbxAuditDbUser.Name = "tbxAuditDbUser";
            this.tbxAuditDbUser.Size = new System.Drawing.Size(275, 20);
            // TabIndex only orders controls within the same parent. These values of 4 and 5 are
            // compared with the other cells of this table, not with the port box in the other
            // table.
            this.tbxAuditDbUser.TabIndex = 4;
            // Like the other audit text boxes, this fires on every keystroke and on code
            // assignments.
            this.tbxAuditDbUser.TextChanged += new System.EventHandler(this.tbxAuditDbUser_TextChanged);
            // 
            // lblAuditDbPass
            // 
            this.lblAuditDbPass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAuditDbPass.AutoSize = true;
            this.lblAuditDbPass.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // The password caption sits in row 1 at y 28, filling the row's 28 pixels.
            this.lblAuditDbPass.Location = new System.Drawing.Point(3, 28);
            this.lblAuditDbPass.Name = "lblAuditDbPass";
            this.lblAuditDbPass.Size = new System.Drawing.Size(39, 28);
            this.lblAuditDbPass.TabIndex = 6;
            this.lblAuditDbPass.Text = "Hasło:";
            this.lblAuditDbPass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblAuditDbUser
            // 
            this.lblAuditDbUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblAuditDbUser.AutoSize = true;
            this.lblAuditDbUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuditDbUser.Location = new System.Drawing.Point(3, 0);
            this.lblAuditDbUser.Name = "lblAuditDbUser";
            this.lblAuditDbUser.Size = new System.Drawing.Size(65, 28);
            this.lblAuditDbUser.TabIndex = 2;
            this.lblAuditDbUser.Text = "Użytkownik:";
            // This caption is centred in its own 65-pixel auto-sized width, not in the 150-pixel
            // column, because it is not anchored on the right.
            this.lblAuditDbUser.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbxAuditDbPass
            // 
            this.tbxAuditDbPass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // y 31 is the start of row 1 (28) plus the 3-pixel margin.
            this.tbxAuditDbPass.Location = new System.Drawing.Point(153, 31);
            this.tbxAuditDbPass.Name = "tbxAuditDbPass";
            this.tbxAuditDbPass.Size = new System.Drawing.Size(275, 20);
            this.tbxAuditDbPass.TabIndex = 5;
            // UseSystemPasswordChar only masks what is drawn. Text still holds the typed
            // characters for tbxAuditDbPass_TextChanged and any other reader.
            this.tbxAuditDbPass.UseSystemPasswordChar = true;
            this.tbxAuditDbPass.TextChanged += new System.EventHandler(this.tbxAuditDbPass_TextChanged);
            // 
            // chkAudit
            // 
            this.chkAudit.AutoSize = true;
            // chkAudit sits at y 18, above the connection box at y 41, and has the lowest tab
            // index (0) in grpBoxAudit.
            this.chkAudit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkAudit.Location = new System.Drawing.Point(15, 18);
            this.chkAudit.Name = "chkAudit";
            this.chkAudit.Size = new System.Drawing.Size(75, 17);
            this.chkAudit.TabIndex = 0;
            this.chkAudit.Text = "Włączony";
            // Checked is never set, so auditing starts unchecked. chkAudit_CheckedChanged first
            // runs on a user click or on code that sets Checked.
            this.chkAudit.CheckedChanged += new System.EventHandler(this.chkAudit_CheckedChanged);
            // 
            // grpBoxDbCheck
            // 
            this.grpBoxDbCheck.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // The check box at the top and the table of virtual-device fields below it both sit in
            // this group box.
            this.grpBoxDbCheck.Controls.Add(this.tableLayoutPanel5);
            this.grpBoxDbCheck.Controls.Add(this.checkBoxDBCheckOn);
            this.grpBoxDbCheck.Controls.Add(this.label4);
            // Placed at y 251, below grpBoxAudit's bottom edge at y 237.
            this.grpBoxDbCheck.Location = new System.Drawing.Point(5, 251);
            this.grpBoxDbCheck.Name = "grpBoxDbCheck";
            this.grpBoxDbCheck.Size = new System.Drawing.Size(454, 121);
            this.grpBoxDbCheck.TabIndex = 13;
            this.grpBoxDbCheck.TabStop = false;
            this.grpBoxDbCheck.Text = "Sprawdzenie stanu bazy danych";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Two columns: 202 fixed pixels for the longer captions and the rest of the 440-pixel
            // table for inputs.
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 202F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.comboBoxVirtualDB, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lblAuditVirtualDeviceSerialNumber, 0, 1);
            this.tableLayoutPanel5.Controls.Add(this.numericUpDownVirtualDB, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.lblAuditVirtualDeviceType, 0, 0);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(10, 55);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            // Two 50-percent rows give 30 pixels each, matching the 30-pixel caption heights and
            // the spin box at y 33 (30 + 3).
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(440, 60);
            this.tableLayoutPanel5.TabIndex = 19;
            // 
            // comboBoxVirtualDB
            // 
            this.comboBoxVirtualDB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // DropDownList means the user can only pick one of the listed entries and cannot type
            // free text.
            this.comboBoxVirtualDB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The combo starts disabled. Nothing in this method enables it.
            this.comboBoxVirtualDB.Enabled = false;
            this.comboBoxVirtualDB.FormattingEnabled = true;
            // The entries keep the order given, so SelectedIndex 0 is the first string and 4 the
            // last. Inserting or reordering entries shifts every later index. No entry is selected
            // here, so SelectedIndex starts at -1.
            this.comboBoxVirtualDB.Items.AddRange(new object[] {
            "ActiveGuard",
            "ActiveTrack",
            "PX/EX",
            "LX/PXN/EC/TC/SM",
            "CPX/GD"});
            this.comboBoxVirtualDB.Location = new System.Drawing.Point(205, 3);
            this.comboBoxVirtualDB.Name = "comboBoxVirtualDB";
            this.comboBoxVirtualDB.Size = new System.Drawing.Size(232, 21);
            this.comboBoxVirtualDB.TabIndex = 16;
            // comboBoxVirtualDB_SelectedIndexChanged runs when the selection changes, whether by
            // the user or by code setting SelectedIndex or SelectedItem.
            this.comboBoxVirtualDB.SelectedIndexChanged += new System.EventHandler(this.comboBoxVirtualDB_SelectedIndexChanged);
            // 
            // lblAuditVirtualDeviceSerialNumber
            // 
            this.lblAuditVirtualDeviceSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.lblAuditVirtualDeviceSerialNumber.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuditVirtualDeviceSerialNumber.Location = new System.Drawing.Point(3, 30);
            this.lblAuditVirtualDeviceSerialNumber.Name = "lblAuditVirtualDeviceSerialNumber";
            // Both captions are 188 wide inside the 202-pixel column and anchored only top, bottom
            // and left, so longer captions wrap in the 30-pixel rows instead of stretching.
            this.lblAuditVirtualDeviceSerialNumber.Size = new System.Drawing.Size(188, 30);
            this.lblAuditVirtualDeviceSerialNumber.TabIndex = 17;
            this.lblAuditVirtualDeviceSerialNumber.Text = "Numer seryjny wirtualnego urządzenia";
            this.lblAuditVirtualDeviceSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // numericUpDownVirtualDB
            // 
            this.numericUpDownVirtualDB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Same flat border as the port spin box. Like the combo, it starts disabled.
            this.numericUpDownVirtualDB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numericUpDownVirtualDB.Enabled = false;
            this.numericUpDownVirtualDB.Location = new System.Drawing.Point(205, 33);
            // Read through the decimal constructor, {-1, 0, 0, 0} has every bit of the low word
            // set and zero middle and high words, which gives the positive whole number
            // 4294967295.
            this.numericUpDownVirtualDB.Maximum = new decimal(new int[] {
            -1,
            0,
            0,
            0});
            // Here the flags word has only its top bit set, the decimal sign bit, so {1, 0, 0,
            // -2147483648} is -1. The range is therefore -1 to 4294967295.
            this.numericUpDownVirtualDB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numericUpDownVirtualDB.Name = "numericUpDownVirtualDB";
            this.numericUpDownVirtualDB.Size = new System.Drawing.Size(232, 20);
            this.numericUpDownVirtualDB.TabIndex = 18;
            // The starting value of -1 sits exactly on the lower bound, so it is in range.
            this.numericUpDownVirtualDB.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            // ValueChanged fires after Value changes. For typed input that happens only once the
            // edit text is parsed, for example when the user presses Enter or focus leaves.
            this.numericUpDownVirtualDB.ValueChanged += new System.EventHandler(this.numericUpDownVirtualDB_ValueChanged);
            // KeyPress sees each character before it reaches the edit text and can reject it with
            // e.Handled.
            this.numericUpDownVirtualDB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericUpDownVirtualDB_KeyPress);
            // KeyUp fires after the key is processed. The handler can therefore look at the edit
            // text while typing, before it is parsed into Value.
            this.numericUpDownVirtualDB.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numericUpDownVirtualDB_KeyUp);
            // 
            // lblAuditVirtualDeviceType
            // 
            this.lblAuditVirtualDeviceType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left));
            this.lblAuditVirtualDeviceType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAuditVirtualDeviceType.Location = new System.Drawing.Point(3, 0);
            this.lblAuditVirtualDeviceType.Name = "lblAuditVirtualDeviceType";
            this.lblAuditVirtualDeviceType.Size = new System.Drawing.Size(188, 30);
            this.lblAuditVirtualDeviceType.TabIndex = 15;
            this.lblAuditVirtualDeviceType.Text = "Typ wirtualnego urządzenia";
            this.lblAuditVirtualDeviceType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // checkBoxDBCheckOn
            // 
            this.checkBoxDBCheckOn.AutoSize = true;
            this.checkBoxDBCheckOn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // The check-enabling box sits at y 28, above the table at y 55, with tab index 14
            // inside this group.
            this.checkBoxDBCheckOn.Location = new System.Drawing.Point(16, 28);
            this.checkBoxDBCheckOn.Name = "checkBoxDBCheckOn";
            this.checkBoxDBCheckOn.Size = new System.Drawing.Size(75, 17);
            this.checkBoxDBCheckOn.TabIndex = 14;
            this.checkBoxDBCheckOn.Text = "Włączony";
            // Checked is never set, so the database check starts unchecked until a click or code
            // changes it.
            this.checkBoxDBCheckOn.CheckedChanged += new System.EventHandler(this.checkBoxDBCheckOn_CheckedChanged);
            // 
            // label4
            // 
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(0, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 23);
            this.label4.TabIndex = 2;
            // 
            // tabLinux
            // 
            this.tabLinux.Controls.Add(this.grpBackup);
            // The Linux page stacks the backup group at y 5 and the watchdog group at y 262.
            this.tabLinux.Controls.Add(this.grpWatchdog);
            this.tabLinux.Location = new System.Drawing.Point(4, 22);
            this.tabLinux.Margin = new System.Windows.Forms.Padding(2);
            this.tabLinux.Name = "tabLinux";
            this.tabLinux.Padding = new System.Windows.Forms.Padding(2);
            this.tabLinux.Size = new System.Drawing.Size(466, 406);
            this.tabLinux.TabIndex = 5;
            this.tabLinux.Text = "Linux";
            this.tabLinux.UseVisualStyleBackColor = true;
            // 
            // grpBackup
            // 
            this.grpBackup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // AutoSizeMode has an effect only when AutoSize is true. AutoSize is never set here,
            // so the group keeps its fixed 453x251 size.
            this.grpBackup.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpBackup.Controls.Add(this.tableLayoutPanel1);
            this.grpBackup.Controls.Add(this.grBoxBackupShare);
            this.grpBackup.Controls.Add(this.chkBackupCompression);
            this.grpBackup.Location = new System.Drawing.Point(7, 5);
            this.grpBackup.Margin = new System.Windows.Forms.Padding(2);
            this.grpBackup.Name = "grpBackup";
            this.grpBackup.Padding = new System.Windows.Forms.Padding(2);
            // At y 5 with a height of 251, the backup group ends at y 256, 6 pixels above
            // grpWatchdog.
            this.grpBackup.Size = new System.Drawing.Size(453, 251);
            this.grpBackup.TabIndex = 30;
            this.grpBackup.TabStop = false;
            this.grpBackup.Text = "Kopia zapasowa";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // A 150-pixel caption column again. The input column gets 441 - 150 = 291 pixels, and
            // the 285-wide inputs fit inside it with 3-pixel margins.
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.nudBackupInterval, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblBackupDevice, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cmbBackupDevice, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblBackupInterval, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(8, 21);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            // Two 50-percent rows split the 52-pixel height into 26 each, which is why
            // lblBackupInterval and the spin box start at y 26 and 29.
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(441, 52);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // nudBackupInterval
            // 
            this.nudBackupInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.nudBackupInterval.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nudBackupInterval.Location = new System.Drawing.Point(153, 29);
            // Only Maximum is set, so the interval runs from the default Minimum of 0 up to 99999.
            // This spin box has no unit label.
            this.nudBackupInterval.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.nudBackupInterval.Name = "nudBackupInterval";
            this.nudBackupInterval.Size = new System.Drawing.Size(285, 20);
            this.nudBackupInterval.TabIndex = 22;
            // The starting value of 60 lies inside 0..99999.
            this.nudBackupInterval.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // Attached after Value, so the starting 60 does not raise
            // nudBackupInterval_ValueChanged_1.
            this.nudBackupInterval.ValueChanged += new System.EventHandler(this.nudBackupInterval_ValueChanged_1);
            // 
            // lblBackupDevice
            // 
            this.lblBackupDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBackupDevice.AutoSize = true;
            this.lblBackupDevice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupDevice.Location = new System.Drawing.Point(3, 0);
            this.lblBackupDevice.Name = "lblBackupDevice";
            this.lblBackupDevice.Size = new System.Drawing.Size(40, 26);
            this.lblBackupDevice.TabIndex = 19;
            this.lblBackupDevice.Text = "Nośnik";
            this.lblBackupDevice.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbBackupDevice
            // 
            this.cmbBackupDevice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // DropDownList with no items added here. The combo starts empty with SelectedIndex -1,
            // and the user can only choose entries that code adds later.
            this.cmbBackupDevice.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBackupDevice.FormattingEnabled = true;
            this.cmbBackupDevice.Location = new System.Drawing.Point(153, 3);
            this.cmbBackupDevice.Name = "cmbBackupDevice";
            this.cmbBackupDevice.Size = new System.Drawing.Size(285, 21);
            this.cmbBackupDevice.TabIndex = 17;
            // Fires whenever SelectedIndex changes, including when code fills the list and selects
            // an entry.
            this.cmbBackupDevice.SelectedIndexChanged += new System.EventHandler(this.cmbBackupDevice_SelectedIndexChanged_1);
            // 
            // lblBackupInterval
            // 
            this.lblBackupInterval.AllowDrop = true;
            this.lblBackupInterval.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBackupInterval.AutoSize = true;
            this.lblBackupInterval.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupInterval.Location = new System.Drawing.Point(3, 26);
            this.lblBackupInterval.Name = "lblBackupInterval";
            this.lblBackupInterval.Size = new System.Drawing.Size(35, 26);
            this.lblBackupInterval.TabIndex = 18;
            this.lblBackupInterval.Text = "Okres";
            this.lblBackupInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grBoxBackupShare
            // 
            this.grBoxBackupShare.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The share box starts at y 85, below the 52-pixel device table at y 21. Its 127-pixel
            // height ends at y 212, just above the compression checkbox.
            this.grBoxBackupShare.Controls.Add(this.tableLayoutPanel6);
            this.grBoxBackupShare.Location = new System.Drawing.Point(8, 85);
            this.grBoxBackupShare.Margin = new System.Windows.Forms.Padding(2);
            this.grBoxBackupShare.Name = "grBoxBackupShare";
            this.grBoxBackupShare.Padding = new System.Windows.Forms.Padding(2);
            this.grBoxBackupShare.Size = new System.Drawing.Size(441, 127);
            this.grBoxBackupShare.TabIndex = 26;
            this.grBoxBackupShare.TabStop = false;
            this.grBoxBackupShare.Text = "Udział dyskowy";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // Anchored on all four sides, this table resizes with the share group in both
            // directions.
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Controls.Add(this.txtBackupNetsharePass, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.txtBackupNetshareIP, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.lblBackupNetsharePass, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.lblBackupNetshareIP, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.txtBackupNetshareUser, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblBackupNetshareUser, 0, 2);
            this.tableLayoutPanel6.Controls.Add(this.lblBackupNetshareName, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.txtBackupNetshareName, 1, 1);
            this.tableLayoutPanel6.Location = new System.Drawing.Point(9, 17);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 4;
            // Four fixed 24-pixel rows fill the 96-pixel table exactly. Text boxes therefore start
            // at 24 x row + 3: 3, 27, 51 and 75.
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(429, 96);
            this.tableLayoutPanel6.TabIndex = 0;
            // 
            // txtBackupNetsharePass
            // 
            this.txtBackupNetsharePass.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // y 75 is the start of row 3 (72) plus the 3-pixel margin.
            this.txtBackupNetsharePass.Location = new System.Drawing.Point(153, 75);
            this.txtBackupNetsharePass.Name = "txtBackupNetsharePass";
            this.txtBackupNetsharePass.Size = new System.Drawing.Size(273, 20);
            this.txtBackupNetsharePass.TabIndex = 4;
            // The share password is masked only on screen. Its Text stays readable by
            // txtBackupNetsharePass_TextChanged_1.
            this.txtBackupNetsharePass.UseSystemPasswordChar = true;
            this.txtBackupNetsharePass.TextChanged += new System.EventHandler(this.txtBackupNetsharePass_TextChanged_1);
            // 
            // txtBackupNetshareIP
            // 
            this.txtBackupNetshareIP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtBackupNetshareIP.Location = new System.Drawing.Point(153, 3);
            // MaxLength 64 stops typing and pasting past 64 characters. It does not cut text that
            // code assigns to Text.
            this.txtBackupNetshareIP.MaxLength = 64;
            this.txtBackupNetshareIP.Name = "txtBackupNetshareIP";
            this.txtBackupNetshareIP.Size = new System.Drawing.Size(273, 20);
            this.txtBackupNetshareIP.TabIndex = 1;
            // This is the only share field with a length cap. The user, share and password boxes
            // keep the TextBox default of 32767.
            this.txtBackupNetshareIP.TextChanged += new System.EventHandler(this.txtBackupNetshareIP_TextChanged_1);
            // 
            // lblBackupNetsharePass
            // 
            this.lblBackupNetsharePass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackupNetsharePass.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // The caption labels fill their 24-pixel rows at y 0, 24, 48 and 72, beside the
            // matching text box.
            this.lblBackupNetsharePass.Location = new System.Drawing.Point(3, 72);
            this.lblBackupNetsharePass.Name = "lblBackupNetsharePass";
            this.lblBackupNetsharePass.Size = new System.Drawing.Size(144, 24);
            this.lblBackupNetsharePass.TabIndex = 15;
            this.lblBackupNetsharePass.Text = "Hasło";
            this.lblBackupNetsharePass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupNetshareIP
            // 
            this.lblBackupNetshareIP.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackupNetshareIP.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupNetshareIP.Location = new System.Drawing.Point(3, 0);
            this.lblBackupNetshareIP.Name = "lblBackupNetshareIP";
            this.lblBackupNetshareIP.Size = new System.Drawing.Size(144, 24);
            this.lblBackupNetshareIP.TabIndex = 13;
            this.lblBackupNetshareIP.Text = "IP";
            this.lblBackupNetshareIP.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBackupNetshareUser
            // 
            this.txtBackupNetshareUser.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // y 51 is the start of row 2 (48) plus 3.
            this.txtBackupNetshareUser.Location = new System.Drawing.Point(153, 51);
            this.txtBackupNetshareUser.Name = "txtBackupNetshareUser";
            this.txtBackupNetshareUser.Size = new System.Drawing.Size(273, 20);
            this.txtBackupNetshareUser.TabIndex = 3;
            this.txtBackupNetshareUser.TextChanged += new System.EventHandler(this.txtBackupNetshareUser_TextChanged_1);
            // 
            // lblBackupNetshareUser
            // 
            this.lblBackupNetshareUser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackupNetshareUser.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupNetshareUser.Location = new System.Drawing.Point(3, 48);
            this.lblBackupNetshareUser.Name = "lblBackupNetshareUser";
            this.lblBackupNetshareUser.Size = new System.Drawing.Size(144, 24);
            this.lblBackupNetshareUser.TabIndex = 14;
            this.lblBackupNetshareUser.Text = "Użytkownik";
            this.lblBackupNetshareUser.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBackupNetshareName
            // 
            this.lblBackupNetshareName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBackupNetshareName.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBackupNetshareName.Location = new System.Drawing.Point(3, 24);
            this.lblBackupNetshareName.Name = "lblBackupNetshareName";
            this.lblBackupNetshareName.Size = new System.Drawing.Size(144, 24);
            this.lblBackupNetshareName.TabIndex = 13;
            this.lblBackupNetshareName.Text = "Udział";
            this.lblBackupNetshareName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtBackupNetshareName
            // 
            this.txtBackupNetshareName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // y 27 is the start of row 1 (24) plus 3, so the share name sits between IP and user.
            this.txtBackupNetshareName.Location = new System.Drawing.Point(153, 27);
            this.txtBackupNetshareName.Name = "txtBackupNetshareName";
            this.txtBackupNetshareName.Size = new System.Drawing.Size(273, 20);
            this.txtBackupNetshareName.TabIndex = 2;
            this.txtBackupNetshareName.TextChanged += new System.EventHandler(this.txtBackupNetshareName_TextChanged_1);
            // 
            // chkBackupCompression
            // 
            this.chkBackupCompression.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkBackupCompression.AutoSize = true;
            // CheckAlign MiddleRight draws the box after the caption. Together with x 367, this
            // puts the caption and box at the right-hand end of the group.
            this.chkBackupCompression.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBackupCompression.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkBackupCompression.Location = new System.Drawing.Point(367, 217);
            this.chkBackupCompression.Margin = new System.Windows.Forms.Padding(2);
            this.chkBackupCompression.Name = "chkBackupCompression";
            this.chkBackupCompression.Size = new System.Drawing.Size(75, 17);
            this.chkBackupCompression.TabIndex = 28;
            this.chkBackupCompression.Text = "Kompresja";
            this.chkBackupCompression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkBackupCompression.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            // No handler is attached, so compression changes are only seen by code that reads
            // Checked directly.
            this.chkBackupCompression.UseVisualStyleBackColor = true;
            // 
            // grpWatchdog
            // 
            this.grpWatchdog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // Same as grpBackup: AutoSizeMode has no effect because AutoSize stays false, so the
            // size is fixed at 453x107.
            this.grpWatchdog.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.grpWatchdog.Controls.Add(this.chkDeactivateOnExit);
            this.grpWatchdog.Controls.Add(this.lblWatchdogPeriod);
            this.grpWatchdog.Controls.Add(this.lblWatchdogPeriodUnits);
            this.grpWatchdog.Controls.Add(this.nudWatchdogPeriod);
            this.grpWatchdog.Controls.Add(this.chkWatchdog);
            // From y 262 with height 107 the group ends at y 369, inside the 406-pixel page.
            this.grpWatchdog.Location = new System.Drawing.Point(7, 262);
            this.grpWatchdog.Name = "grpWatchdog";
            this.grpWatchdog.Size = new System.Drawing.Size(453, 107);
            this.grpWatchdog.TabIndex = 29;
            this.grpWatchdog.TabStop = false;
            this.grpWatchdog.Text = "Watchdog";
            // 
            // chkDeactivateOnExit
            // 
            this.chkDeactivateOnExit.AutoSize = true;
            // Checked and CheckState are both set, and they agree. The box starts ticked.
            this.chkDeactivateOnExit.Checked = true;
            this.chkDeactivateOnExit.CheckState = System.Windows.Forms.CheckState.Checked;
            // The box is disabled, so the user sees it ticked but cannot change it. It has no
            // handler here.
            this.chkDeactivateOnExit.Enabled = false;
            this.chkDeactivateOnExit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkDeactivateOnExit.Location = new System.Drawing.Point(17, 71);
            this.chkDeactivateOnExit.Name = "chkDeactivateOnExit";
            this.chkDeactivateOnExit.Size = new System.Drawing.Size(298, 17);
            this.chkDeactivateOnExit.TabIndex = 3;
            this.chkDeactivateOnExit.Text = "Wyłącz przy poprawnym zakończeniu działania programu";
            this.chkDeactivateOnExit.UseVisualStyleBackColor = true;
            // 
            // lblWatchdogPeriod
            // 
            this.lblWatchdogPeriod.AutoSize = true;
            this.lblWatchdogPeriod.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWatchdogPeriod.Location = new System.Drawing.Point(15, 48);
            this.lblWatchdogPeriod.Name = "lblWatchdogPeriod";
            this.lblWatchdogPeriod.Size = new System.Drawing.Size(35, 13);
            this.lblWatchdogPeriod.TabIndex = 0;
            this.lblWatchdogPeriod.Text = "Okres";
            // 
            // lblWatchdogPeriodUnits
            // 
            this.lblWatchdogPeriodUnits.AutoSize = true;
            this.lblWatchdogPeriodUnits.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            // The unit label's x of 281 is just past the spin box, which starts at 136 and is 140
            // wide, ending at 275.
            this.lblWatchdogPeriodUnits.Location = new System.Drawing.Point(281, 50);
            this.lblWatchdogPeriodUnits.Name = "lblWatchdogPeriodUnits";
            this.lblWatchdogPeriodUnits.Size = new System.Drawing.Size(29, 13);
            this.lblWatchdogPeriodUnits.TabIndex = 2;
            this.lblWatchdogPeriodUnits.Text = "[min]";
            // 
            // nudWatchdogPeriod
            // 
            this.nudWatchdogPeriod.Enabled = false;
            // The period input starts disabled. Nothing in this method enables it.
            this.nudWatchdogPeriod.Location = new System.Drawing.Point(136, 46);
            // The range is 3 to 255. Maximum is raised from the default 100 first, then Minimum
            // moves up from 0 and clamps the default Value to 3.
            this.nudWatchdogPeriod.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.nudWatchdogPeriod.Minimum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudWatchdogPeriod.Name = "nudWatchdogPeriod";
            this.nudWatchdogPeriod.Size = new System.Drawing.Size(140, 20);
            this.nudWatchdogPeriod.TabIndex = 1;
            // The starting value of 3 equals the lower bound.
            this.nudWatchdogPeriod.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // Attached last, so neither the clamp nor the assignment above raises
            // nudWatchdogPeriod_ValueChanged_1.
            this.nudWatchdogPeriod.ValueChanged += new System.EventHandler(this.nudWatchdogPeriod_ValueChanged_1);
            // 
            // chkWatchdog
            // 
            this.chkWatchdog.AutoSize = true;
            this.chkWatchdog.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.chkWatchdog.Location = new System.Drawing.Point(17, 28);
            this.chkWatchdog.Name = "chkWatchdog";
            this.chkWatchdog.Size = new System.Drawing.Size(75, 17);
            this.chkWatchdog.TabIndex = 0;
            this.chkWatchdog.Text = "Włączony";
            // No CheckedChanged handler is attached to chkWatchdog here. Ticking it does not
            // change the disabled state of nudWatchdogPeriod through anything in this method.
            this.chkWatchdog.UseVisualStyleBackColor = true;
            // 
            // tabAbout
            // 
            this.tabAbout.Controls.Add(this.languagesComboBox);
            // In a Controls collection, controls added earlier are higher in z-order. Where the
            // About page's controls overlap, the ones added first are drawn on top.
            this.tabAbout.Controls.Add(this.panel2);
            this.tabAbout.Controls.Add(this.txtRunningSince);
            this.tabAbout.Controls.Add(this.txtLicense);
            this.tabAbout.Controls.Add(this.txtAddres);
            this.tabAbout.Controls.Add(this.txtOSMVersion);
            this.tabAbout.Controls.Add(this.txtOSName);
            this.tabAbout.Controls.Add(this.languageLabel);
            this.tabAbout.Controls.Add(this.lblAddresTitle);
            this.tabAbout.Controls.Add(this.lblRunningSinceTile);
            this.tabAbout.Controls.Add(this.lblLicenseTile);
            this.tabAbout.Controls.Add(this.lblOSNameTitle);
            this.tabAbout.Controls.Add(this.lblOSMVersionTitle);
            // The About page uses the same Location and Size as the other pages. Its TabIndex of 3
            // is lower than Audit's 4 and Linux's 5, which does not move it among the tabs.
            this.tabAbout.Location = new System.Drawing.Point(4, 22);
            this.tabAbout.Name = "tabAbout";
            this.tabAbout.Padding = new System.Windows.Forms.Padding(3);
            this.tabAbout.Size = new System.Drawing.Size(466, 406);
            this.tabAbout.TabIndex = 3;
            this.tabAbout.Text = "O programie";
            this.tabAbout.UseVisualStyleBackColor = true;
            // 
            // languagesComboBox
            // 
            this.languagesComboBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // With OwnerDrawVariable the system draws no item text. DrawItem must paint each entry
            // and MeasureItem must give each entry its own height, so both handlers are required
            // for the list to show anything.
            this.languagesComboBox.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            // DropDownList limits the choice to the listed entries. No entries are added here.
            this.languagesComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.languagesComboBox.FormattingEnabled = true;
            this.languagesComboBox.Location = new System.Drawing.Point(152, 364);
            this.languagesComboBox.Name = "languagesComboBox";
            this.languagesComboBox.Size = new System.Drawing.Size(185, 21);
            this.languagesComboBox.TabIndex = 26;
            this.languagesComboBox.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cmbLanguages_DrawItem);
            this.languagesComboBox.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.cmbLanguages_MeasureItem);
            // The three handlers carry cmbLanguages names although the control is
            // languagesComboBox. They are matched by the delegates here, not by name.
            this.languagesComboBox.SelectedIndexChanged += new System.EventHandler(this.cmbLanguages_SelectedIndexChanged);
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            // The panel is anchored bottom, left and right, so it follows the page's bottom edge.
            // It runs from y 188 for 160 pixels to y 348, above the combo at y 364.
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.tableLayoutPanel12);
            // pictureBox2 is added after the table, so it sits lower in z-order. Where they
            // overlap, the table is drawn over the picture.
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Location = new System.Drawing.Point(6, 188);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(457, 160);
            this.panel2.TabIndex = 25;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            // A transparent background lets the panel's white show through behind the text rows.
            this.tableLayoutPanel12.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.label5, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.linkVALNOTEC, 0, 6);
            this.tableLayoutPanel12.Controls.Add(this.label7, 0, 1);
            this.tableLayoutPanel12.Controls.Add(this.label10, 0, 5);
            this.tableLayoutPanel12.Controls.Add(this.label11, 0, 3);
            this.tableLayoutPanel12.Controls.Add(this.label9, 0, 4);
            this.tableLayoutPanel12.Controls.Add(this.label1, 0, 2);
            this.tableLayoutPanel12.Location = new System.Drawing.Point(313, 9);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 7;
            // The six fixed rows add up to 20 + 20 + 20 + 20 + 18 + 16 = 114. That leaves 133 -
            // 114 = 19 pixels for the percent row 0, the exact height of label5.
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            // Row tops follow from those heights: 0, 19, 39, 59, 79, 99 and 117. These match the y
            // positions of label7 (19), label10 (99) and linkVALNOTEC (117).
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 16F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(134, 133);
            this.tableLayoutPanel12.TabIndex = 25;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label5.AutoSize = true;
            // Transparent so the panel's white background shows behind the text.
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(3, 0);
            this.label5.Name = "label5";
            // AutoSize is on, yet the label is anchored top, bottom and left. It takes the
            // 19-pixel height of row 0 while its width follows its text.
            this.label5.Size = new System.Drawing.Size(47, 19);
            this.label5.TabIndex = 24;
            this.label5.Text = "(C) Northwind ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // linkVALNOTEC
            // 
            this.linkVALNOTEC.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.linkVALNOTEC.AutoSize = true;
            this.linkVALNOTEC.BackColor = System.Drawing.Color.Transparent;
            // The link sits in the last row, at y 117, filling its 16 pixels.
            this.linkVALNOTEC.Location = new System.Drawing.Point(3, 117);
            this.linkVALNOTEC.Name = "linkVALNOTEC";
            this.linkVALNOTEC.Size = new System.Drawing.Size(93, 16);
            this.linkVALNOTEC.TabIndex = 13;
            // TabStop true lets the keyboard reach the link. linkVALNOTEC_LinkClicked decides what
            // a click does, because the control only raises the event.
            this.linkVALNOTEC.TabStop = true;
            this.linkVALNOTEC.Text = "http://www.northwind.example";
            this.linkVALNOTEC.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.linkVALNOTEC.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkVALNOTEC_LinkClicked);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Transparent;
            // label7 sits in row 1, at y 19 with a height of 20, directly under label5.
            this.label7.Location = new System.Drawing.Point(3, 19);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 20);
            this.label7.TabIndex = 8;
            this.label7.Text = "Northwind Spółka z o.o.";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            // label10 fills row 5, 18 pixels tall from y 99.
            this.label10.Location = new System.Drawing.Point(3, 99);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(105, 18);
            this.label10.TabIndex = 11;
            this.label10.Text = "fax. +00 00 0000000";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            // label11 goes in row 3, and like its neighbours it sizes to its own text.
            this.label11.AutoSize = true;
            // The transparent background keeps the panel's white visible behind this row, as for
            // the other rows of the table.
            this.label11.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
