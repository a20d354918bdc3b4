/*
 * Event handlers on the configurator form copy edits from its controls into the shared _cfg
 * configuration and then call onConfigChange to flag unsaved changes. Connector and analyser edits
 * look up their entity in a hashtable by the name shown in a label or text box, and show an
 * internal-error box when that key is missing. Most handlers skip their writes while
 * _bInputsNodeChanging, _bGeneralConfigChanging, _bOutputsNodeChanging or _isChangingLang is set,
 * and the SMSC handlers set _bInputsNodeChanging themselves around each write. Other handlers
 * clamp numeric values, limit key input to hex digits, owner-draw the language list, store the
 * chosen locale in the registry and restart, and build the DATABASE connector used by the database
 * check.
 */
using System;
using OSM_General;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.Collections;
using System.Globalization;
using System.Resources;
using Microsoft.Win32;

namespace TalreTro
{
  public partial class frmConfigurator : System.Windows.Forms.Form
  {
    /// <summary>
    /// Commits an edited auth grid cell into the authList of the analyser named in lblALAuthName.
    /// Existing rows update pass or desc in place, and new rows append AuthPass objects marked as
    /// changed. Header positions (index -1) are ignored.
    /// </summary>
    private void dgvAuthPass_CellEndEdit( object sender, DataGridViewCellEventArgs e )
    {
      if( e.ColumnIndex > -1 && e.RowIndex >= 0 )
      {
        string analyserName = lblALAuthName.Text;
        Hashtable analysers = _cfg.getAnalysersHashTable();
        string enteredText = (string)dgvAuthPass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
        string asciiText = Common.TextFormatAsciiOnly( enteredText );
        if( asciiText != enteredText )
        {
          MessageBox.Show( _ResourceManager.GetString( "AuthOnlyAsciiWarning", _cul ), _ResourceManager.GetString( "AuthOnlyAsciiWarningTitle", _cul ), MessageBoxButtons.OK, MessageBoxIcon.Exclamation );
          // Writing the ASCII form back before the list update means every grid value read below
          // is already ASCII, including the copies taken for new rows.
          dgvAuthPass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = asciiText;
        }
        if( analysers.ContainsKey( analyserName ) )
        {
          TalreTro.Analyser analyser = (TalreTro.Analyser)analysers[analyserName];
          ArrayList authList = analyser.authList;
          // The edited row is past the end of authList, meaning it is a new grid row. Every grid
          // row from authList.Count up to the edited one is appended, so list positions stay
          // aligned with grid row indexes; the blank row the grid adds below it is not.
          if( authList.Count <= e.RowIndex )
          {
            // The loop starts at 0 but adds only rows at or past authList.Count. Example: with 2
            // entries and an edit on row 3, rows 2 and 3 are read from the grid and appended,
            // giving 4 entries.
            for( int i = 0; i <= e.RowIndex; i++ )
            {
              if( i >= authList.Count )
              {
                object cellValue = dgvAuthPass.Rows[i].Cells[0].Value;
                // A null cell, such as an untouched cell in a new row, is stored as an empty
                // string.
                string firstValue = cellValue != null ? cellValue.ToString() : "";
                cellValue = dgvAuthPass.Rows[i].Cells[1].Value;
                string secondValue = cellValue != null ? cellValue.ToString() : "";
                TalreTro.AuthPass authPass = new TalreTro.AuthPass( firstValue, secondValue );
                authPass.setChanged( true );
                authList.Add( authPass );
              }
            }
          }
          else
          {
            TalreTro.AuthPass authPass = (TalreTro.AuthPass)authList[e.RowIndex];
            object cellValue = dgvAuthPass.Rows[e.RowIndex].Cells[e.ColumnIndex].Value;
            string value = cellValue == null ? "" : cellValue.ToString();
            // Only the column named dgvcolPass goes to pass. Any other column goes to desc.
            if( dgvAuthPass.Columns[e.ColumnIndex].Name == "dgvcolPass" )
            {
              authPass.pass = value;
            }
            else
            {
              authPass.desc = value;
            }
          }
          // Both the analyser and the form are flagged for every committed edit, even when the
          // text did not change.
          analyser.setChanged( true );
          onConfigChange();
        }
        else
        {
          // When the label names no analyser, the edit stays in the grid but is not stored
          // anywhere.
          MessageBox.Show( "Key " + analyserName + " not found!", "Internal error" );
        }
      }
    }

    private void linkVALNOTEC_LinkClicked( object sender, LinkLabelLinkClickedEventArgs e )
    {
      // The link label's own text is handed to Process.Start, so it must hold something the shell
      // can open, such as a URL.
      Process.Start( linkVALNOTEC.Text );
    }

    private void setNumericUpDownValue( NumericUpDown nud, string val )
    {
      // Stored text that is null, empty or not a number counts as 0.
      int number;
      // Decimal text such as 12.5 also fails integer parsing and becomes 0, which the int overload
      // may then raise to Minimum.
      Int32.TryParse( val, out number );
      setNumericUpDownValue( nud, number );
    }

    /// <summary>
    /// Clamps val into the range from Minimum to Maximum before assigning it, because
    /// NumericUpDown.Value throws ArgumentOutOfRangeException outside that range. Clamped values
    /// are shown in red. Example: with a range of 1 to 65535, 70000 shows 65535 in red, and 80
    /// shows 80 in black.
    /// </summary>
    private void setNumericUpDownValue( NumericUpDown nud, int val )
    {
      bool outOfRange = true;
      if( val > nud.Maximum )
      {
        nud.Value = nud.Maximum;
      }
      else if( val < nud.Minimum )
      {
        nud.Value = nud.Minimum;
      }
      else
      {
        outOfRange = false;
        nud.Value = val;
      }
      // Setting black also clears a red mark left by an earlier out-of-range value once an
      // in-range value arrives.
      nud.ForeColor = outOfRange ? Color.Red : Color.Black;
    }

    /// <summary>
    /// Writes the checkbox state to _cfg only while _bGeneralConfigChanging is clear.
    /// </summary>
    private void chkAutoAddDevices_CheckedChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        _cfg.setAutoAddDevices( chkAutoAddDevices.Checked );
        onConfigChange();
      }
    }

    /// <summary>
    /// Stores the chosen SMSC type in lower case on the connector named by txtSMSCName. The two
    /// extra parameter fields are shown only for SMPP. The flag is set during the update so that
    /// any input handler that fires meanwhile and checks it skips its write, and it is cleared
    /// afterwards whether or not the connector was found.
    /// </summary>
    private void cmbSMSCType_SelectedIndexChanged( object sender, EventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          connector.Smsc_type = cmbSMSCType.Text.ToLower();
          // The stored type is upper-cased before comparing, so smpp in any casing counts as SMPP.
          bool isSmpp = connector.Smsc_type.ToUpper().Equals( "SMPP" );
          if( isSmpp )
          {
            lblSMSCParam1.Visible = txtSMSCParam1.Visible = true;
            lblSMSCParam2.Visible = txtSMSCParam2.Visible = true;
          }
          else
          {
            lblSMSCParam1.Visible = txtSMSCParam1.Visible = false;
            lblSMSCParam2.Visible = txtSMSCParam2.Visible = false;
          }
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// Trims whitespace as the user types and moves the caret to the end, since replacing Text
    /// resets its position. The trim runs before the flag check, so text loaded into the box is
    /// trimmed too. A space typed at the end disappears at once: "a " becomes "a", so inner spaces
    /// can only be inserted mid-text or pasted.
    /// </summary>
    private void txtSMSCHost_TextChanged( object sender, EventArgs e )
    {
      txtSMSCHost.Text = txtSMSCHost.Text.Trim();
      txtSMSCHost.SelectionStart = txtSMSCHost.Text.Length;
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          // The host is written to the connector named in txtSMSCName, so that box must already
          // show the selected connector.
          connector.Host = txtSMSCHost.Text;
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// Same lookup-and-assign pattern as the host handler but without trimming, so spaces in the
    /// number are kept.
    /// </summary>
    private void txtSMSCNumber_TextChanged( object sender, EventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          connector.Number = txtSMSCNumber.Text;
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// Stores the user name untrimmed, with the same flag handling as the other SMSC fields.
    /// </summary>
    private void txtSMSCUser_TextChanged( object sender, EventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          connector.User = txtSMSCUser.Text;
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// The password is trimmed like the host, so leading and trailing spaces can never be part of
    /// it.
    /// </summary>
    private void txtSMSCPass_TextChanged( object sender, EventArgs e )
    {
      txtSMSCPass.Text = txtSMSCPass.Text.Trim();
      txtSMSCPass.SelectionStart = txtSMSCPass.Text.Length;
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          connector.Pass = txtSMSCPass.Text;
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// The first SMPP parameter is stored untrimmed.
    /// </summary>
    private void txtSMSCParam1_TextChanged( object sender, EventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          connector.Smsc_param1 = txtSMSCParam1.Text;
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// The second SMPP parameter is trimmed before it is stored, unlike the first.
    /// </summary>
    private void txtSMSCParam2_TextChanged( object sender, EventArgs e )
    {
      txtSMSCParam2.Text = txtSMSCParam2.Text.Trim();
      txtSMSCParam2.SelectionStart = txtSMSCParam2.Text.Length;
      if( !_bInputsNodeChanging )
      {
        Hashtable connectors = _cfg.getConnectorsHashTable();
        string connectorName = txtSMSCName.Text;
        _bInputsNodeChanging = true;
        if( connectors.ContainsKey( connectorName ) )
        {
          TalreTro.Connector connector = (TalreTro.Connector)connectors[connectorName];
          connector.Smsc_param2 = txtSMSCParam2.Text;
          onConfigChange();
        }
        else
        {
          MessageBox.Show( "Key " + connectorName + " not found!", "Internal error" );
        }
        _bInputsNodeChanging = false;
      }
    }

    /// <summary>
    /// Owner-draws each language entry as the flag image at the same index in flagsImageList
    /// followed by the item text. The image list order must therefore match the order of
    /// languagesComboBox.Items. At index -1 only the background and focus rectangle are drawn. The
    /// text starts 18 pixels to the right of the flag's width.
    /// </summary>
    private void cmbLanguages_DrawItem( object sender, DrawItemEventArgs e )
    {
      e.DrawBackground();
      e.DrawFocusRectangle();
      if( e.Index != -1 )
      {
        e.Graphics.DrawImage( flagsImageList.Images[e.Index], e.Bounds.Left, e.Bounds.Top );
        using( SolidBrush brush = new SolidBrush( e.ForeColor ) )
          e.Graphics.DrawString( languagesComboBox.Items[e.Index] as string, e.Font, brush, e.Bounds.Left + flagsImageList.ImageSize.Width + 18, e.Bounds.Top );
      }
    }

    /// <summary>
    /// Each list item is sized to exactly one flag image.
    /// </summary>
    private void cmbLanguages_MeasureItem( object sender, MeasureItemEventArgs e )
    {
      e.ItemHeight = flagsImageList.ImageSize.Height;
      e.ItemWidth = flagsImageList.ImageSize.Width;
    }

    /// <summary>
    /// Maps the selected index to a culture name and saves it as Locale under the current user's
    /// configurator registry key, creating the key if it is missing. The application restarts when
    /// the new value differs from the stored one. The index order 0 to 4 must match the combo items
    /// and flags. Example: choosing index 2 writes tr-TR, and if Locale held en-US the restart
    /// message appears.
    /// </summary>
    private void cmbLanguages_SelectedIndexChanged( object sender, EventArgs e )
    {
      if( !_isChangingLang )
      {
        string currentCultureName = CultureInfo.CurrentCulture.Name;
        RegistryKey key = Registry.CurrentUser.OpenSubKey( "Software\\VALNOTEC\\OSM\\Configurator\\", true );
        if( key == null )
        {
          key = Registry.CurrentUser.CreateSubKey( "Software\\VALNOTEC\\OSM\\Configurator\\", RegistryKeyPermissionCheck.ReadWriteSubTree );
        }
        // oldLocale stays empty when the key can't be opened or created, and GetValue returns null
        // when Locale is absent. Either way newLocale differs, so the first choice made with no
        // stored locale always triggers a restart.
        string oldLocale = "";
        string newLocale = "en-US";
        if( key != null )
        {
          oldLocale = (string)key.GetValue( "Locale" );
          switch( languagesComboBox.SelectedIndex )
          {
            case 0:
              newLocale = "en-US";
              break;
            case 1:
              newLocale = "pl-PL";
              break;
            case 2:
              newLocale = "tr-TR";
              break;
            case 3:
              newLocale = "es-ES";
              break;
            case 4:
              newLocale = "pt-PT";
              break;
            // Indexes outside 0 to 4, including -1 when nothing is selected, fall back to en-US.
            default:
              newLocale = "en-US";
              break;
          }
          key.SetValue( "Locale", newLocale );
          // Closing the key flushes the new value before the restart below.
          key.Close();
        }
        if( !newLocale.Equals( oldLocale ) )
        {
          MessageBox.Show( _ResourceManager.GetString( "RestartConfiguratorMessage", _cul ), _ResourceManager.GetString( "RestartConfiguratorTitle", _cul ), MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
          restartConfiguratorOSM();
        }
      }
    }

    /// <summary>
    /// Application.Restart shuts down this instance and starts a new one of the same executable.
    /// </summary>
    private void restartConfiguratorOSM()
    {
      Application.Restart();
    }

    /// <summary>
    /// Each audit field handler sends all five connection fields plus the enable checkbox to
    /// setUserActivityReport in one call, so the config always receives a full set read from the
    /// controls. The host is trimmed first. The port's decimal value is cast to int.
    /// </summary>
    private void tbxAuditDbHost_TextChanged( object sender, EventArgs e )
    {
      tbxAuditDbHost.Text = tbxAuditDbHost.Text.Trim();
      tbxAuditDbHost.SelectionStart = tbxAuditDbHost.Text.Length;
      if( !_bGeneralConfigChanging )
      {
        _cfg.setUserActivityReport( chkAudit.Checked, tbxAuditDbHost.Text, tbxAuditDbName.Text, (int)nudAuditDbPort.Value, tbxAuditDbUser.Text, tbxAuditDbPass.Text );
        _cfg.setAuditParamsChanged();
        onConfigChange();
        showChangesMark( tbxAuditDbHost, true );
      }
    }

    /// <summary>
    /// The database name is sent untrimmed, along with the current values of the other audit
    /// fields.
    /// </summary>
    private void tbxAuditDbName_TextChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        _cfg.setUserActivityReport( chkAudit.Checked, tbxAuditDbHost.Text, tbxAuditDbName.Text, (int)nudAuditDbPort.Value, tbxAuditDbUser.Text, tbxAuditDbPass.Text );
        _cfg.setAuditParamsChanged();
        onConfigChange();
        showChangesMark( tbxAuditDbName, true );
      }
    }

    /// <summary>
    /// The port spinner's value change pushes the full audit set, the same as a text edit.
    /// </summary>
    private void nudAuditDbPort_ValueChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        _cfg.setUserActivityReport( chkAudit.Checked, tbxAuditDbHost.Text, tbxAuditDbName.Text, (int)nudAuditDbPort.Value, tbxAuditDbUser.Text, tbxAuditDbPass.Text );
        _cfg.setAuditParamsChanged();
        onConfigChange();
        showChangesMark( nudAuditDbPort, true );
      }
    }

    private void tbxAuditDbUser_TextChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        _cfg.setUserActivityReport( chkAudit.Checked, tbxAuditDbHost.Text, tbxAuditDbName.Text, (int)nudAuditDbPort.Value, tbxAuditDbUser.Text, tbxAuditDbPass.Text );
        _cfg.setAuditParamsChanged();
        onConfigChange();
        showChangesMark( tbxAuditDbUser, true );
      }
    }

    /// <summary>
    /// The password is trimmed like the host before the full set is pushed.
    /// </summary>
    private void tbxAuditDbPass_TextChanged( object sender, EventArgs e )
    {
      tbxAuditDbPass.Text = tbxAuditDbPass.Text.Trim();
      tbxAuditDbPass.SelectionStart = tbxAuditDbPass.Text.Length;
      if( !_bGeneralConfigChanging )
      {
        _cfg.setUserActivityReport( chkAudit.Checked, tbxAuditDbHost.Text, tbxAuditDbName.Text, (int)nudAuditDbPort.Value, tbxAuditDbUser.Text, tbxAuditDbPass.Text );
        _cfg.setAuditParamsChanged();
        onConfigChange();
        showChangesMark( tbxAuditDbPass, true );
      }
    }

    /// <summary>
    /// Enables or disables all audit connection fields together. Unlike the field handlers, it
    /// calls neither setAuditParamsChanged nor showChangesMark.
    /// </summary>
    private void chkAudit_CheckedChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        tbxAuditDbHost.Enabled = chkAudit.Checked;
        nudAuditDbPort.Enabled = chkAudit.Checked;
        tbxAuditDbName.Enabled = chkAudit.Checked;
        tbxAuditDbUser.Enabled = chkAudit.Checked;
        tbxAuditDbPass.Enabled = chkAudit.Checked;
        _cfg.setUserActivityReport( chkAudit.Checked, tbxAuditDbHost.Text, tbxAuditDbName.Text, (int)nudAuditDbPort.Value, tbxAuditDbUser.Text, tbxAuditDbPass.Text );
        onConfigChange();
      }
    }

    /// <summary>
    /// Switching the check on enables the number spinner, and enables the type combo only once the
    /// number is 0 or more, since -1 marks no number. Switching it off stores empty settings,
    /// resets both controls and removes the DATABASE connector. Assigning -1 requires the spinner's
    /// Minimum to be -1 or lower. These resets can raise the combo and spinner handlers, which call
    /// setDBCheck again; removeConnector runs after them.
    /// </summary>
    private void checkBoxDBCheckOn_CheckedChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        if( checkBoxDBCheckOn.Checked )
        {
          comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked && numericUpDownVirtualDB.Value > -1;
          numericUpDownVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
          _cfg.setDBCheck( checkBoxDBCheckOn.Checked, comboBoxVirtualDB.Text, numericUpDownVirtualDB.Value.ToString() );
        }
        else
        {
          comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
          numericUpDownVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
          _cfg.setDBCheck( checkBoxDBCheckOn.Checked, "", "" );
          comboBoxVirtualDB.SelectedIndex = -1;
          numericUpDownVirtualDB.Value = -1;
          _cfg.removeConnector( "DATABASE" );
        }
        onConfigChange();
      }
    }

    /// <summary>
    /// Rebuilds the DATABASE connector from the current type and number before storing the pair
    /// with setDBCheck.
    /// </summary>
    private void comboBoxVirtualDB_SelectedIndexChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
        numericUpDownVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
        addNewConnectorForDBCheck();
        _cfg.setDBCheck( checkBoxDBCheckOn.Checked, comboBoxVirtualDB.Text, numericUpDownVirtualDB.Value.ToString() );
        onConfigChange();
        showChangesMark( comboBoxVirtualDB, true );
      }
    }

    private void numericUpDownVirtualDB_ValueChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked && numericUpDownVirtualDB.Value > -1;
        numericUpDownVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
        addNewConnectorForDBCheck();
        _cfg.setDBCheck( checkBoxDBCheckOn.Checked, comboBoxVirtualDB.Text, numericUpDownVirtualDB.Value.ToString() );
        onConfigChange();
        showChangesMark( numericUpDownVirtualDB, true );
      }
    }

    /// <summary>
    /// An empty spinner text is turned into -1, so Value and the enable rule for the combo agree on
    /// "no number".
    /// </summary>
    private void numericUpDownVirtualDB_Click( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        if( numericUpDownVirtualDB.Text == "" )
        {
          numericUpDownVirtualDB.Value = -1;
        }
        comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked && numericUpDownVirtualDB.Value > -1;
        numericUpDownVirtualDB.Enabled = checkBoxDBCheckOn.Checked;
        addNewConnectorForDBCheck();
        _cfg.setDBCheck( checkBoxDBCheckOn.Checked, comboBoxVirtualDB.Text, numericUpDownVirtualDB.Value.ToString() );
        onConfigChange();
      }
    }

    /// <summary>
    /// Builds a TCP connector named DATABASE on a fixed port and maps the selected product text to
    /// a short device code. Two names must match exactly, the PX, LX and CP codes match by prefix,
    /// and any other text gives an empty code. The connector is added only when a product is chosen
    /// and the number is 0 or more. Example: text starting with LX and number 5 gives device lx and
    /// virtualDevice 5.
    /// </summary>
    private void addNewConnectorForDBCheck()
    {
      TalreTro.Connector connector = new TalreTro.Connector();
      connector.name = "DATABASE";
      connector.newName = "DATABASE";
      connector.port = "6728";
      connector.proto = "tcp";
      connector.TCPKeepAlive = "";
      if( comboBoxVirtualDB.Text == "ActiveGuard" )
      {
        connector.virtualDeviceType = "ag";
        connector.device = "ag";
      }
      else if( comboBoxVirtualDB.Text == "ActiveTrack" )
      {
        connector.virtualDeviceType = "at";
        connector.device = "at";
      }
      else if( comboBoxVirtualDB.Text.StartsWith( "PX" ) )
      {
        connector.virtualDeviceType = "px";
        connector.device = "px";
      }
      else if( comboBoxVirtualDB.Text.StartsWith( "LX" ) )
      {
        connector.virtualDeviceType = "lx";
        connector.device = "lx";
      }
      else if( comboBoxVirtualDB.Text.StartsWith( "CP" ) )
      {
        connector.virtualDeviceType = "cp";
        connector.device = "cp";
      }
      else
      {
        connector.virtualDeviceType = "";
        connector.device = "";
      }
      connector.virtualDevice = numericUpDownVirtualDB.Value.ToString();
      connector.TCPKeepAlive = "";
      treeInputs.SelectedNode = connector.node;
      // Empty spinner text means the number was cleared, so nothing is added even though Value may
      // still hold the last number.
      if( !numericUpDownVirtualDB.Text.Equals( "" ) )
      {
        if( comboBoxVirtualDB.Text != "" && numericUpDownVirtualDB.Value >= 0 )
        {
          _cfg.addConnector( connector );
        }
      }
    }

    /// <summary>
    /// KeyPress fires before the typed character reaches the text, so KeyUp below repeats the check
    /// after it does. Empty text keeps the combo disabled.
    /// </summary>
    private void numericUpDownVirtualDB_KeyPress( object sender, KeyPressEventArgs e )
    {
      comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked && numericUpDownVirtualDB.Text != "" && numericUpDownVirtualDB.Value > -1;
    }

    private void numericUpDownVirtualDB_KeyUp( object sender, KeyEventArgs e )
    {
      comboBoxVirtualDB.Enabled = checkBoxDBCheckOn.Checked && numericUpDownVirtualDB.Text != "" && numericUpDownVirtualDB.Value > -1;
    }

    /// <summary>
    /// Clicking the label toggles the checkbox, so the label works as part of its click target.
    /// </summary>
    private void lblGroupTestSignalEnabled_Click( object sender, EventArgs e )
    {
      chkGroupVD.Checked = !chkGroupVD.Checked;
    }

    /// <summary>
    /// Each port KeyUp handler pushes the spinner's number on every key release, so a typed port
    /// reaches its connector without waiting for a value-changed event.
    /// </summary>
    private void nudALTCPUDPPort_KeyUp( object sender, KeyEventArgs e )
    {
      if( !_bOutputsNodeChanging )
      {
        setALPort( sender, txtALTCPUDPName.Text );
      }
    }

    private void nudTCPIPPort_KeyUp( object sender, KeyEventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        setPort( (int)nudTCPIPPort.Value, txtTCPIPName.Text );
      }
    }

    private void nudUDPPort_KeyUp( object sender, KeyEventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        setPort( (int)nudUDPPort.Value, txtUDPName.Text );
      }
    }

    private void nudSMSCPort_KeyUp( object sender, KeyEventArgs e )
    {
      if( !_bInputsNodeChanging )
      {
        setPort( (int)nudSMSCPort.Value, txtSMSCName.Text );
      }
    }

    /// <summary>
    /// The virtual device type and serial fields follow the checkbox. A negative serial is blanked
    /// with ResetText when the fields become enabled. None of these four handlers checks a change
    /// flag.
    /// </summary>
    private void enableFailuresNotificationsGSM_CheckedChanged( object sender, EventArgs e )
    {
      cmbGSMVirtualDeviceType.Enabled = enableFailuresNotificationsGSM.Checked;
      nudGSMVirtualDeviceSN.Enabled = enableFailuresNotificationsGSM.Checked;
      if( nudGSMVirtualDeviceSN.Enabled && nudGSMVirtualDeviceSN.Value < 0 )
      {
        nudGSMVirtualDeviceSN.ResetText();
      }
    }

    /// <summary>
    /// Same enable rule and negative-serial blanking as the GSM handler, for the UDP fields.
    /// </summary>
    private void enableFailuresNotificationsUDP_CheckedChanged( object sender, EventArgs e )
    {
      cmbUDPVirtualDeviceType.Enabled = enableFailuresNotificationsUDP.Checked;
      nudUDPVirtualDeviceSN.Enabled = enableFailuresNotificationsUDP.Checked;
      if( nudUDPVirtualDeviceSN.Enabled && nudUDPVirtualDeviceSN.Value < 0 )
      {
        nudUDPVirtualDeviceSN.ResetText();
      }
    }

    /// <summary>
    /// Same enable rule and negative-serial blanking as the GSM handler, for the TCP fields.
    /// </summary>
    private void enableFailuresNotificationsTCP_CheckedChanged( object sender, EventArgs e )
    {
      cmbTCPIPVirtualDeviceType.Enabled = enableFailuresNotificationsTCP.Checked;
      nudTCPIPVirtualDeviceSN.Enabled = enableFailuresNotificationsTCP.Checked;
      if( nudTCPIPVirtualDeviceSN.Enabled && nudTCPIPVirtualDeviceSN.Value < 0 )
      {
        nudTCPIPVirtualDeviceSN.ResetText();
      }
    }

    /// <summary>
    /// Same enable rule and negative-serial blanking as the GSM handler, for the SMSC fields.
    /// </summary>
    private void enableFailuresNotificationsSMSC_CheckedChanged( object sender, EventArgs e )
    {
      cmbSMSCVirtualDeviceType.Enabled = enableFailuresNotificationsSMSC.Checked;
      nudSMSCVirtualDeviceSN.Enabled = enableFailuresNotificationsSMSC.Checked;
      if( nudSMSCVirtualDeviceSN.Enabled && nudSMSCVirtualDeviceSN.Value < 0 )
      {
        nudSMSCVirtualDeviceSN.ResetText();
      }
    }

    /// <summary>
    /// The encrypted command port's decimal value is cast to int and stored directly.
    /// </summary>
    private void nudCommandListeningPortEncrypted_ValueChanged( object sender, EventArgs e )
    {
      if( !_bGeneralConfigChanging )
      {
        _cfg.setCommandListeningPortEncrypted( (int)nudCommandListeningPortEncrypted.Value );
        onConfigChange();
        showChangesMark( nudCommandListeningPortEncrypted, true );
      }
    }

    /// <summary>
    /// Accepts only keys of 32, 48 or 64 characters; with the hex-only key filter, that is 16, 24
    /// or 32 bytes. Any other length shows a tooltip for 1.5 seconds and calls offConfigChange, so
    /// the key is not stored. Example: the 32nd character stores the key, a 33rd makes it invalid
    /// again until there are 48. The change mark is set in both cases.
    /// </summary>
    private void txtCmdServerEncryptionKey_TextChanged( object sender, EventArgs e )
    {
      txtCmdServerEncryptionKey.Text = txtCmdServerEncryptionKey.Text.Trim();
      txtCmdServerEncryptionKey.SelectionStart = txtCmdServerEncryptionKey.Text.Length;
      if( _bGeneralConfigChanging )
      {
        return;
      }
      int keyLength = txtCmdServerEncryptionKey.Text.Length;
      bool validLength = keyLength == 32 || keyLength == 48 || keyLength == 64;
      if( !validLength )
      {
        TextBox textBox = (TextBox)sender;
        int duration = 1500;
        _toolTip.Show( _ResourceManager.GetString( "EncryptionKeyRestrictionsTooltipInfo", _cul ), textBox, 20, 20, duration );
        offConfigChange();
      }
      else
      {
        if( !_bGeneralConfigChanging )
        {
          _cfg.setServerCommandEncryptionKey( txtCmdServerEncryptionKey.Text );
          onConfigChange();
        }
      }
      showChangesMark( txtCmdServerEncryptionKey, true );
    }

    /// <summary>
    /// Rejects a value in column 1 that equals column 1 of any other row apart from the new row,
    /// and cancels validation so focus stays in the cell. The comparison is exact, so Main and main
    /// count as different. Values in other columns are never checked.
    /// </summary>
    private void dgvAuthPass_CellValidating( object sender, DataGridViewCellValidatingEventArgs e )
    {
      foreach( DataGridViewRow row in dgvAuthPass.Rows )
      {
        if( row.Index != e.RowIndex && !row.IsNewRow )
        {
          if( e.ColumnIndex == 1 && row.Cells[1] != null && row.Cells[1].Value != null && row.Cells[1].Value.ToString() == e.FormattedValue.ToString() )
          {
            MessageBox.Show( _ResourceManager.GetString( "ErrorDecriptionsDuplicates" ), _ResourceManager.GetString( "Error" ), MessageBoxButtons.OK );
            e.Cancel = true;
            return;
          }
        }
      }
      // Clears any earlier error text on the row once the value passes.
      dgvAuthPass.Rows[e.RowIndex].ErrorText = string.Empty;
    }

    private bool isHexCharacter( char c )
    {
      // Accepts the digits 0 to 9 and the letters a to f in either case.
      return ( c >= '0' && c <= '9' ) || ( c >= 'a' && c <= 'f' ) || ( c >= 'A' && c <= 'F' );
    }

    /// <summary>
    /// Blocks every character except hex digits, backspace and three other control characters, so
    /// those editing keys still reach the box.
    /// </summary>
    private void txtCmdServerEncryptionKey_KeyPress( object sender, KeyPressEventArgs e )
    {
      if( !isHexCharacter( e.KeyChar ) && e.KeyChar != '\u0001' && e.KeyChar != '\u0003' && e.KeyChar != '\u0016' && e.KeyChar != '\b' )
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// Uses the same hex-only filter as the command server key box.
    /// </summary>
    private void txtBoxAnalyserEncryptKey_KeyPress( object sender, KeyPressEventArgs e )
    {
      if( !isHexCharacter( e.KeyChar ) && e.KeyChar != '\u0001' && e.KeyChar != '\u0003' && e.KeyChar != '\u0016' && e.KeyChar != '\b' )
      {
        e.Handled = true;
      }
    }

    /// <summary>
    /// The backup netshare and watchdog handlers only set the change mark and write nothing to _cfg
    /// here. The IP is trimmed as the user types.
    /// </summary>
    private void txtBackupNetshareIP_TextChanged_1( object sender, EventArgs e )
    {
      txtBackupNetshareIP.Text = txtBackupNetshareIP.Text.Trim();
      txtBackupNetshareIP.SelectionStart = txtBackupNetshareIP.Text.Length;
      showChangesMark( txtBackupNetshareIP, true );
    }

    private void txtBackupNetshareName_TextChanged_1( object sender, EventArgs e )
    {
      showChangesMark( txtBackupNetshareName, true );
    }

    private void txtBackupNetshareUser_TextChanged_1( object sender, EventArgs e )
    {
      showChangesMark( txtBackupNetshareUser, true );
    }

    private void txtBackupNetsharePass_TextChanged_1( object sender, EventArgs e )
    {
      txtBackupNetshareIP.SelectionStart = txtBackupNetshareIP.Text.Length;
      showChangesMark( txtBackupNetsharePass, true );
    }

    /// <summary>
    /// Marks the watchdog period as changed even while _bGeneralConfigChanging is set.
    /// </summary>
    private void nudWatchdogPeriod_ValueChanged_1( object sender, EventArgs e )
    {
      showChangesMark( nudWatchdogPeriod, true );
    }

    /// <summary>
    /// Returns early while _bGeneralConfigChanging is set, so values loaded into the control don't
    /// mark it as changed.
    /// </summary>
    private void nudBackupInterval_ValueChanged_1( object sender, EventArgs e )
    {
      if( _bGeneralConfigChanging )
      {
        return;
      }
      showChangesMark( nudBackupInterval, true );
    }

    private void cmbBackupDevice_SelectedIndexChanged_1( object sender, EventArgs e )
    {
      if( _bGeneralConfigChanging )
      {
        return;
      }
      showChangesMark( cmbBackupDevice, true );
    }

    /// <summary>
    /// When disposing explicitly, releases the designer components container, then lets the base
    /// form release the controls.
    /// </summary>
    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if( components != null )
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }
  }
}
