/*
 * Form event handlers that set up a connected device over the serial port, plus loading form
 * values from an XML file. LoadParameter walks an XML file chosen in fdOpenXML and copies each
 * known element's text into the matching text box, check box or radio button. Most button handlers
 * check Status_Connect and then either write one fixed command string to MySerialPort or show a
 * warning box. The read and write handlers for device, server, vehicle, RFID and utility data send
 * nothing themselves; they clear the related fields and status icons and set CurrentCommandIndex,
 * StartRW_flag, ReadWrite_flag and a per-group flag. The remaining handlers keep dependent
 * controls in step: speed from vehicle type, RS232 baud fields, old/new version settings and the
 * placeholder text in the RFID name and licence boxes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Xml;
using System.Diagnostics;

namespace Prototype.Fez.BootloaderUtil
{
    public partial class fMain : Form
    {
        /// <summary>
        /// Fills the form from a user-chosen XML file; each matching element overwrites one
        /// control, so an element that appears twice leaves the last value in place, and controls
        /// with no matching element keep their current value.
        /// </summary>
        private void LoadParameter()
        {
            // Any exception, whether from opening the file, malformed XML or a short time value,
            // lands in the catch. Controls set before the failure keep their new values, later
            // ones are not loaded, and the success box is skipped.
            try
            {
                DialogResult result = fdOpenXML.ShowDialog();
                // Cancelling the dialog skips everything, with no message and no change to the
                // form.
                if (result == DialogResult.OK)
                {
                    //Read
                    XmlReader reader = XmlReader.Create(fdOpenXML.FileName);
                    // Holds the text of the current start element; it is overwritten on every
                    // start element, so a case only sees its own element's text.
                    string tag = "";
                    // Each start element's text is read into tag first, and the switch then uses
                    // that value. ReadString moves the reader past the element's text; on a section
                    // element it stops at the section's first child, so that child's case reads its
                    // own text with ReadString. The reader is closed when the loop ends or throws.
                    using (reader)
                    while (reader.Read())
                    {
                        if (reader.IsStartElement())
                        {
                            tag = reader.ReadString();
                            switch (reader.Name)
                            {
                                //Tab1
                                case "Seri_Number":
                                    txtSERI.Text = tag; break;
                                case "Backup_IP":
                                    txtIPbackup.Text = reader.ReadString(); break;
                                case "Backup_PORT":
                                    txtPORTbackup.Text = tag; break;
                                case "Minimum_GPRS":
                                    txtGPRSintervalMin.Text = tag; break;
                                case "Maximum_GPRS":
                                    txtGPRSintervalMax.Text = tag; break;
                                case "Speed_Package":
                                    // On/off elements use one rule: only the exact text "1" turns
                                    // the control on. "0", an empty element or any other text
                                    // turns it off.
                                    if (tag == "1") chkSpeedPackage.Checked = true;
                                    else chkSpeedPackage.Checked = false;
                                    break;
                                case "SignalType":
                                    if (reader.ReadString() == "1") radioDoor.Checked = true;
                                    else radioBen.Checked = true;
                                    break;
                                case "ActiveType":
                                    // The two radio buttons form a pair: "1" selects radioLow and
                                    // any other text, including empty, selects radioHigh.
                                    if (tag == "1") radioLow.Checked = true;
                                    else radioHigh.Checked = true;
                                    break;
                                case "Reset_Interval":
                                    txtResetInterval.Text = tag;
                                    break;
                                case "GPS_Pulse":
                                    if (reader.ReadString() == "1") radioGPS.Checked = true;
                                    else radioPULSE.Checked = true;
                                    break;
                                //Tab2
                                case "Maximum_Speed":
                                    txtMaxSpeed.Text = tag; break;
                                case "Filter_Para":
                                    txtFilterPara.Text = tag; break;
                                case "Car_Diameter":
                                    txtCarDiameter.Text = tag; break;
                                case "Pulse_Const":
                                    txtNumbOfPulse.Text = tag; break;
                                case "Maximum_Height":
                                    // The Maximum_Height value goes into txtRS232_2, the same box
                                    // cbRS232_2_SelectedIndexChanged fills with "115200" when a
                                    // port option other than index 0 is picked.
                                    txtRS232_2.Text = tag; break;
                                //Tab3
                                case "Camera_Type":
                                    if (reader.ReadString() == "1") radioHL01.Checked = true;
                                    else radioHL02.Checked = true;
                                    break;
                                case "CAM1":
                                    if (tag == "1") chkCAM1.Checked = true;
                                    else chkCAM1.Checked = false;
                                    break;
                                case "CAM2":
                                    if (tag == "1") chkCAM2.Checked = true;
                                    else chkCAM2.Checked = false;
                                    break;
                                case "CAM3":
                                    if (tag == "1") chkCAM3.Checked = true;
                                    else chkCAM3.Checked = false;
                                    break;
                                case "CAM4":
                                    if (tag == "1") chkCAM4.Checked = true;
                                    else chkCAM4.Checked = false;
                                    break;
                                case "Camera_From":
                                    // The value holds hours then minutes as four characters, e.g.
                                    // "0730" gives cbFromH "07" and cbFromM "30". Text shorter
                                    // than four characters makes Substring throw, which ends the
                                    // load through the catch below.
                                    cbFromH.Text = tag.Substring(0, 2);
                                    cbFromM.Text = tag.Substring(2, 2);
                                    break;
                                case "Camera_To":
                                    // Same four-character split as Camera_From, e.g. "1845" gives
                                    // hour "18" and minute "45".
                                    cbToH.Text = tag.Substring(0, 2);
                                    cbToM.Text = tag.Substring(2, 2);
                                    break;
                                case "Camera_Cycle":
                                    txtCAMCycle.Text = tag; break;
                                case "SOS":
                                    if (tag == "1") chkSOS.Checked = true;
                                    else chkSOS.Checked = false;
                                    break;
                                case "Stop":
                                    if (tag == "1") chkStop.Checked = true;
                                    else chkStop.Checked = false;
                                    break;
                                case "OpenDoor":
                                    if (tag == "1") chkOpenDoor.Checked = true;
                                    else chkOpenDoor.Checked = false;
                                    break;
                                case "CloseDoor":
                                    if (tag == "1") chkCloseDoor.Checked = true;
                                    else chkCloseDoor.Checked = false;
                                    break;
                                case "Distance":
                                    if (tag == "1") chkDistance.Checked = true;
                                    else chkDistance.Checked = false;
                                    break;
                                case "Camera_Distance":
                                    txtCAMDistance.Text = tag; break;
                                case "Camera_Delay":
                                    txtCAMDelay.Text = tag; break;
                                //Tab4
                                case "Vehicle_Plate":
                                    txtVehiclePlate.Text = reader.ReadString(); break;
                                case "VIN_Number":
                                    txtVINnumber.Text = tag; break;
                                case "Frame_Number":
                                    txtFrameNumber.Text = tag; break;
                                case "Engine_Number":
                                    txtEngineNumber.Text = tag; break;
                                case "Enterprise_Name":
                                    txtEnterpriseName.Text = reader.ReadString(); break;
                                case "Center_Number1":
                                    txtCenterNumber1.Text = tag; break;
                                case "Total_Continuos":
                                    txtTotalContinousTime.Text = reader.ReadString(); break;
                                // new	
                                case "Enable_Continuos":
                                    if (tag == "1") chkTotalContinousTime.Checked = true;
                                    else chkTotalContinousTime.Checked = false;
                                    break;
                                // Elements with no case, including section elements, are skipped
                                // without error, so extra elements in the file do not stop the
                                // load.
                                default: break;
                            }
                        }
                    }
                    // Shown only after the whole file has been read without an exception.
                    MessageBox.Show("Load Parameters successfully !", "Notice", MessageBoxButtons.OK);
                }
            }
            catch (Exception ex)
            {
                // The full exception text, with its stack trace, goes to DisplayData rather than a
                // dialog.
                DisplayData(ex.ToString());
            }
        }

        /// <summary>
        /// Opens the help window modally, so the main form is blocked until it closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            //Help
            fHelp fhelp = new fHelp();
            fhelp.ShowDialog();
        }
        /// <summary>
        /// Sets the maximum speed from the vehicle type. For example, index 5 gives "060" as a
        /// read-only value, while index 11 gives "070" and leaves the box editable.
        /// </summary>
        private void cboVehicleType_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Index 11 is the only choice that lets the user type a speed; "070" is only a
            // starting value.
            if (cbVehicleType.SelectedIndex == 11)
            {
                txtMaxSpeed.Text = "070";
                txtMaxSpeed.ReadOnly = false;
            }
            else
            {
                // Any other index, including -1 when nothing is selected, locks the box. Indices
                // outside 0–10 leave the current text unchanged.
                txtMaxSpeed.ReadOnly = true;
                switch (cbVehicleType.SelectedIndex)
                {
                    case 0:
                    case 1:
                        txtMaxSpeed.Text = "080"; break;
                    case 2:
                    case 3:
                        txtMaxSpeed.Text = "070"; break;
                    case 4:
                    case 5:
                    case 6:
                    case 7:
                        txtMaxSpeed.Text = "060"; break;
                    case 8:
                    case 9:
                    case 10:
                        txtMaxSpeed.Text = "050"; break;
                }
            }
        }

        /// <summary>
        /// Index 0 disables the extra RS232 label and box; any other choice enables them and resets
        /// the value.
        /// </summary>
        private void cbRS232_2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRS232_2.SelectedIndex == 0)
            {
                lblRS232_2.Enabled = false;
                txtRS232_2.Enabled = false;
            }
            else
            {
                lblRS232_2.Enabled = true;
                txtRS232_2.Enabled = true;
                lblRS232_2.Text = "Baud Rate :";
                // Choosing any port option other than index 0 overwrites the box with "115200",
                // replacing a value typed in or loaded from XML.
                txtRS232_2.Text = "115200";
            }
        }
        /// <summary>
        /// Same enable rule as cbRS232_2, but the text in txtRS232_1 is kept rather than reset to a
        /// default baud rate.
        /// </summary>
        private void cbRS232_1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRS232_1.SelectedIndex == 0)
            {
                lblRS232_1.Enabled = false;
                txtRS232_1.Enabled = false;
            }
            else
            {
                lblRS232_1.Text = "Baud Rate :";
                lblRS232_1.Enabled = true;
                txtRS232_1.Enabled = true;
            }
        }

        /// <summary>
        /// Like the other single-command buttons, it writes one fixed string only while
        /// Status_Connect is true, and never waits for or checks a reply.
        /// </summary>
        private void btnSetFactory(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W05.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes the command with no ID attached; btnSetID_Click sends the same prefix followed by
        /// a space and the text of txtSERI.
        /// </summary>
        private void btnAssignID_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W36.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes txtCommand.Text exactly as typed, with no prefix, suffix or check added, so the
        /// user must type the full command framing.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write(txtCommand.Text);
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Each of these check buttons writes a fixed request string; any reply has to be read
        /// elsewhere.
        /// </summary>
        private void btnChkGPS_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#r14 viewnmea -t.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnChkPara_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#r14 viewoverview -t.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Uses the prefix "#R24", while btnGetIMEI_Click and btnCheckID_Click both send "#R36.*".
        /// </summary>
        private void btnChkIMEI_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#R24.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnCheckIO_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#R14 viewpackage -t.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Copies the check box state straight into the Debug field, so the two always match after
        /// a click.
        /// </summary>
        private void chkDebug_CheckedChanged(object sender, EventArgs e)
        {
            if (chkDebug.Checked)
                Debug = true;
            else
                Debug = false;
        }

        private void btnRFIDlogin_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#writecard.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Sends the name right-aligned in a 20-character field: for "AN" the command is "#DNAME:"
        /// + 18 spaces + "AN" + ".*". A name longer than 20 characters gives Substring a negative
        /// length, which throws, and this handler has no try/catch.
        /// </summary>
        private void btnRFIDname_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                // Exactly 20 spaces; its length must match the 20 in the Substring call below, or
                // the field width changes.
                string name = "                    ";
                MySerialPort.Write("#DNAME:" + name.Substring(0,20-txtName.Text.Length) + txtName.Text + ".*");
            }
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Same right-aligned padding as the name command, but in a 15-character field, e.g. "B2"
        /// becomes 13 spaces + "B2".
        /// </summary>
        private void btnRFIDgplx_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                string name = "               ";
                // The literal holds exactly 15 spaces to match the 15 here; text longer than 15
                // characters throws just as in the name handler.
                MySerialPort.Write("#DLICENSE:" + name.Substring(0, 15 - txtGPLX.Text.Length) + txtGPLX.Text + ".*");
            }
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Enables the send button only when the box holds at least one character.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (txtName.Text.Length > 0) 
                btnRFIDname.Enabled = true;
            else 
                btnRFIDname.Enabled = false;
        }

        private void txtGPLX_TextChanged(object sender, EventArgs e)
        {
            if (txtGPLX.Text.Length > 0)
                btnRFIDgplx.Enabled = true;
            else
                btnRFIDgplx.Enabled = false;
        }

        /// <summary>
        /// Sends the same "#R36.*" string as btnCheckID_Click.
        /// </summary>
        private void btnGetIMEI_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#R36.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Copies the check box into flag_Keep_IMEI; this handler only records the choice.
        /// </summary>
        private void chkIMEI_CheckedChanged(object sender, EventArgs e)
        {
            if (chkIMEI.Checked)
                flag_Keep_IMEI = true;
            else
                flag_Keep_IMEI = false;
        }

        /// <summary>
        /// The old and new version buttons differ only in the final digit, 0 or 1; the
        /// radioOld/radioNew handlers enable just one of them at a time.
        /// </summary>
        private void btnOldVersion_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W10 0.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnNewVersion_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W10 1.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnCheckGSM_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#R08 gsm.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// The two GPS buttons send the same command with "b4800" or "b9600" as the argument.
        /// </summary>
        private void btnGPS4800_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W76 b4800.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnGPS9600_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W76 b9600.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void btnCheckID_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#R36.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Writes the clear command straight away, with no confirmation step here.
        /// </summary>
        private void btnClearAll_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("#W04 clearall.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Unlike the other fixed commands, this string does not start with '#' and ends with '#'
        /// instead of ".*".
        /// </summary>
        private void btnMonitorOff_Click(object sender, EventArgs e)
        {
            if (Status_Connect) MySerialPort.Write("monitor off#");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Applies the new-version or old-version settings depending on radioNew. The new setup
        /// enables btnNewVersion and btnAssignIMEI, sets backup port "16870" and allows a
        /// 15-character serial. The old setup enables btnOldVersion, sets "16868" and allows 10
        /// characters.
        /// </summary>
        private void radioNew_CheckedChanged(object sender, EventArgs e)
        {
            if (radioNew.Checked)
            {
                btnNewVersion.Enabled = true;
                btnOldVersion.Enabled = false;
                btnAssignIMEI.Enabled = true;
                // Setting the version overwrites the backup port box, so a port loaded from XML or
                // typed in is lost when the version changes.
                txtPORTbackup.Text = "16870";
                lblInput1.Text = "INPUT_1";
                lblInput2.Text = "INPUT_2";
                lblBreak.Visible = false;
                txtSERI.Text = "";
                // MaxLength only limits typing; the box is cleared first, so any existing serial
                // is never left longer than the new limit.
                txtSERI.MaxLength = 15;
            }
            else
            {
                btnNewVersion.Enabled = false;
                btnOldVersion.Enabled = true;
                btnAssignIMEI.Enabled = false;
                txtPORTbackup.Text = "16868";
                lblInput1.Text = "ENGINE";
                lblInput2.Text = "AIR COND";
                lblBreak.Visible = true;
                txtSERI.Text = "";
                txtSERI.MaxLength = 10;
            }
        }

        /// <summary>
        /// Mirror of radioNew_CheckedChanged with the condition reversed, so when the selection
        /// moves, whichever handler runs applies the same settings.
        /// </summary>
        private void radioOld_CheckedChanged(object sender, EventArgs e)
        {
            if (radioOld.Checked)
            {
                btnNewVersion.Enabled = false;
                btnOldVersion.Enabled = true;
                btnAssignIMEI.Enabled = false;
                txtPORTbackup.Text = "16868";
                lblInput1.Text = "ENGINE";
                lblInput2.Text = "AIR COND";
                lblBreak.Visible = true;
                txtSERI.MaxLength = 10;
                txtSERI.Text = "";
            }
            else
            {
                btnNewVersion.Enabled = true;
                btnOldVersion.Enabled = false;
                btnAssignIMEI.Enabled = true;
                txtPORTbackup.Text = "16870";
                lblInput1.Text = "INPUT_1";
                lblInput2.Text = "INPUT_2";
                lblBreak.Visible = false;
                txtSERI.MaxLength = 15;
                txtSERI.Text = "";
            }
        }

        /// <summary>
        /// Sends the serial as an ID only when it has exactly 10 or 15 characters, the two lengths
        /// the version radios allow through MaxLength. For example, a 12-character value is refused
        /// with a warning.
        /// </summary>
        private void btnSetID_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                if (txtSERI.Text.Length == 10 || txtSERI.Text.Length == 15)
                    MySerialPort.Write("#W36 " + txtSERI.Text + ".*");
                else 
                    MessageBox.Show("ID phải có chiều dài là 10 hoặc 15 ký tự !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Index 0, 1 and 2 map to 4800, 9600 and 115200 baud; any other index leaves the rate as
        /// it is. An exception from setting BaudRate is passed to DisplayData instead of being
        /// raised.
        /// </summary>
        private void tsBaudRate_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                switch (tsBaudRate.SelectedIndex)
                {
                    case 0: MySerialPort.BaudRate = 4800; break;
                    case 1: MySerialPort.BaudRate = 9600; break;
                    case 2: MySerialPort.BaudRate = 115200; break;
                }
            }
            catch (Exception ex)
            {
                DisplayData(ex.ToString());
            }
        }

        /// <summary>
        /// Toggles output 1: when flag_OUT_1 is true it sends "0" in the first position, otherwise
        /// "1", and the 'X' holds the second position. Each else binds to the nearest if, so the
        /// inner pair is the flag choice and the last else handles a missing connection; adding
        /// braces in the wrong place would change this.
        /// </summary>
        private void pbOUT1_Click(object sender, EventArgs e)
        {
            if (Status_Connect) 
                if (flag_OUT_1) 
                    MySerialPort.Write("#W52 0X.*");
                else 
                    MySerialPort.Write("#W52 1X.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Same toggle for output 2, with the 'X' in the first position and the new state in the
        /// second, chosen from flag_OUT_2.
        /// </summary>
        private void pbOUT2_Click(object sender, EventArgs e)
        {
            if (Status_Connect) 
                if (flag_OUT_2) 
                    MySerialPort.Write("#W52 X0.*");
                else 
                    MySerialPort.Write("#W52 X1.*");
            else MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Starts a device read: it clears the ID, firmware, install and edit date fields and their
        /// icons, resets the error count and progress, then sets the flags. No command is written
        /// in this handler.
        /// </summary>
        private void btnRDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    txtSERI.Text = "";
                    lblFirmwareVer.Text = "..........";

                    txtInstallDay.Text = txtInstallMonth.Text = txtInstallYear.Text = "";
                    // The chained assignment gives all three date parts the same empty string.
                    txtEditDay.Text = txtEditMonth.Text = txtEditYear.Text = "";

                    // Reset picturebox
                    pbInstallDate.Image = pbEditDate.Image = pbID.Image = pblblFirmwareVersion.Image = null;
                    // The error count is reset before each new read or write, so counts from an
                    // earlier run do not carry over.
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    Device_RWflag = true;
                    // Every read and write handler in this file sets CurrentCommandIndex to -2,
                    // then sets StartRW_flag, then ReadWrite_flag; ReadWrite_flag is true in read
                    // handlers and false in write handlers.
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts a device write. Unlike the read, it keeps the text fields, since they hold the
        /// values to write, and it leaves pblblFirmwareVersion's image unchanged.
        /// </summary>
        private void btnWDevice_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    NumberofError = 0;

                    // Reset picturebox
                    pbInstallDate.Image = pbEditDate.Image = pbID.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    Device_RWflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = false;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts a server read by clearing the IP, port and GPRS interval boxes and their icons,
        /// then setting Server_RWflag with ReadWrite_flag true.
        /// </summary>
        private void btnRServer_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    txtIPbackup.Text = "";
                    txtPORTbackup.Text = "";
                    txtGPRSintervalMax.Text = "";
                    txtGPRSintervalMin.Text = "";

                    // Reset picturebox
                    pbIP.Image = pbPort.Image = pbGPRSmin.Image = pbGPRSmax.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    Server_RWflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts a server write: same status reset and Server_RWflag as the read, but with
        /// ReadWrite_flag false, and the entered values are kept.
        /// </summary>
        private void btnWServer_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    NumberofError = 0;

                    // Reset picturebox
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    pbIP.Image = pbPort.Image = pbGPRSmin.Image = pbGPRSmax.Image = null;
                    Server_RWflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = false;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts a vehicle read by clearing the plate, frame, engine and VIN boxes and their
        /// icons, then setting Vehicle_RWflag with ReadWrite_flag true.
        /// </summary>
        private void btnRVehicle_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    txtVehiclePlate.Text = "";
                    txtFrameNumber.Text = "";
                    txtEngineNumber.Text = "";
                    txtVINnumber.Text = "";

                    // Reset picturebox
                    pbVehiclePlate.Image = pbVINnumber.Image = pbFrameNumber.Image = pbEngineNumber.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    Vehicle_RWflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Vehicle write: the vehicle text boxes keep their contents, and only the icons, progress
        /// and status are reset before the flags are set.
        /// </summary>
        private void btnWVehicle_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    NumberofError = 0;

                    //Reset picturebox
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    pbVehiclePlate.Image = pbVINnumber.Image = pbFrameNumber.Image = pbEngineNumber.Image = null;
                    Vehicle_RWflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = false;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Clears the box on click only while it still shows the placeholder text, so a typed name
        /// is kept. The text colour returns to black either way.
        /// </summary>
        private void txtName_Click(object sender, EventArgs e)
        {
            if (txtName.Text == "Khong nhap qua 20 ky tu")
            {
                txtName.Clear();
            }
            txtName.ForeColor = Color.Black;
        }

        /// <summary>
        /// When the box is left empty, it restores the placeholder in a pale colour and disables
        /// the send button. Setting Text raises TextChanged first, so the button is disabled after
        /// that assignment, and the order matters.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            if (txtName.Text == "")
            {
                txtName.Text = "Khong nhap qua 20 ky tu";
                btnRFIDname.Enabled = false;
                txtName.ForeColor = SystemColors.GradientActiveCaption;
            }
            else
            {
                btnRFIDname.Enabled = true;
            }
        }

        /// <summary>
        /// Same placeholder handling as txtName_Click, for the licence box.
        /// </summary>
        private void txtGPLX_Click(object sender, EventArgs e)
        {
            if (txtGPLX.Text == "Khong nhap qua 15 ky tu")
            {
                txtGPLX.Clear();
            }
            txtGPLX.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same leave handling as txtName_Leave: an empty box gets the placeholder back and the
        /// licence send button is disabled after the text is set.
        /// </summary>
        private void txtGPLX_Leave(object sender, EventArgs e)
        {
            if (txtGPLX.Text == "")
            {
                txtGPLX.Text = "Khong nhap qua 15 ky tu";
                btnRFIDgplx.Enabled = false;
                txtGPLX.ForeColor = SystemColors.GradientActiveCaption;
            }
            else
            {
                btnRFIDgplx.Enabled = true;
            }
        }

        /// <summary>
        /// Unlike txtName_TextChanged, this enables the button for any change, even when the text
        /// becomes empty.
        /// </summary>
        private void txtName_TextChanged_1(object sender, EventArgs e)
        {
            btnRFIDname.Enabled = true;
        }

        /// <summary>
        /// Enables the licence button for any text change, with no length check, unlike
        /// txtGPLX_TextChanged.
        /// </summary>
        private void txtGPLX_TextChanged_1(object sender, EventArgs e)
        {
            btnRFIDgplx.Enabled = true;
        }

        /// <summary>
        /// Starts an RFID read unless one is already marked in progress. It does not reset pbStatus
        /// or lblStatus, unlike the device, server and vehicle handlers.
        /// </summary>
        private void btnReadRFID_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    // While RFID_Rflag is still true, a second click only prints a wait message,
                    // so the fields are not cleared and the flags are not reset in the middle of a
                    // run.
                    if (RFID_Rflag == true)
                    {
                        DisplayData("\nPlease wait a moment...\n");
                        return;
                    }
                    txtRname.Text = "";
                    txtRgplx.Text = "";
                    txtRtag.Text = "";

                    NumberofError = 0;

                    RFID_Rflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = true;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Starts a utility write: clears the signal type, active type and reset interval icons,
        /// resets the progress and sets Utility_RWflag with ReadWrite_flag false. The field values
        /// are kept to be written.
        /// </summary>
        private void pbWutility_Click(object sender, EventArgs e)
        {
            try
            {
                if (Status_Connect)
                {
                    NumberofError = 0;

                    // Reset picturebox
                    pbSignalType.Image = pbActiveType.Image = pbResetInterval.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";
                    Utility_RWflag = true;
                    CurrentCommandIndex = -2;
                    StartRW_flag = true;
                    ReadWrite_flag = false;
                }
                else
                {
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            catch
            {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
