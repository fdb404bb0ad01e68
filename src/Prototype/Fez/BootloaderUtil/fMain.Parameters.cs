/*
 * Drives a device over MySerialPort from form buttons and key shortcuts. Most actions first check
 * Status_Connect; when connected they write a text command or a single XModem control byte, and
 * otherwise they show a warning box. Bulk parameter reading and writing, and file sending, are
 * only armed here through shared flags, indexes and timeouts (StartRW_flag, ReadWrite_flag,
 * CurrentCommandIndex, Start_Xmodem, Xmodem_timeout) that other code of the form acts on.
 * TransmitXmodems performs an XModem transfer of a whole file. Form controls hold the device
 * parameters: SetParameterDefault fills defaults, ClearParameter blanks them before a read or
 * load, and SaveParameters writes them as an XML tree.
 */
namespace Prototype.Fez.BootloaderUtil
{
    public partial class fMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the disk command stored in CMD_CODE.DISK_OPTIONS at the DIR_DISK_LOW_LEVEL enum
        /// index, framed by Send_DiskCommand; without a connection only the warning box appears.
        /// </summary>
        private void btnDirdiskLowLevel_Click(object sender, System.EventArgs e)
        {
            if (Status_Connect)
            {
                Send_DiskCommand(CMD_CODE.DISK_OPTIONS[(int)Commands.DiskCommand.DIR_DISK_LOW_LEVEL]);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }
        /// <summary>
        /// Doesn't transfer the file itself. It aborts any XModem exchange, asks for a file, resets
        /// the progress display, writes a write request naming the file and then sets Start_Xmodem
        /// and Xmodem_timeout for the form's other code. Any exception from the dialog or the port
        /// ends in an error box.
        /// </summary>
        private void btnSendFile_Click(object sender,
            System.EventArgs e)
        {
            try
            {
                if (!Status_Connect)
                {
                    System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                else
                {
                    // The Abort byte goes out before the dialog opens, so an XModem exchange the
                    // device may still be in is ended before a new write request is sent.
                    Xmodem_SendCommand(XmodemCommand.Abort);
                    System.Windows.Forms.DialogResult result = fdOpenFile.ShowDialog();

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        DisplayData("\nConnecting");
                        TransmitFilePath = fdOpenFile.FileName;
                        txtSendFilePath.Text = fdOpenFile.FileName;

                        // Empties the receive buffer so replies to the new request aren't read
                        // together with earlier text.
                        RecievedBuffer.Remove(0, RecievedBuffer.Length);
                        pbSendXmodem.Value = 0;
                        lblSendXmodem.Text = "  ";

                        // The transfer is only requested here: USE_Xmodem stays off while
                        // Start_Xmodem marks the pending request for the code that reads these
                        // flags.
                        USE_Xmodem = false;
                        Start_Xmodem = true;

                        // SafeFileName holds the name without its folder, so picking a file named
                        // fw.bin builds "#W21 write:FW.BIN.*".
                        string sendCmd = "#W21 write:" + fdOpenFile.SafeFileName.ToUpper() + ".*";
                        Screen1.AppendText("\n" + sendCmd);
                        MySerialPort.Write(sendCmd);

                        Xmodem_timeout = 80;
                    }
                }

            }
            catch (System.Exception)
            {
                System.Windows.Forms.MessageBox.Show("Có lỗi trong quá trình truyền file !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        private void btnSaveFile_Click(object sender, System.EventArgs e)
        {

        }
        private void btnDeleteFile_Click(System.Object sender, System.EventArgs e)
        {
        }

        // handle file transmit/receive using XModem protocol
        private void ReceiveXmodems(string filepathname)
        {
        }

        /// <summary>
        /// Sends the whole file with XModem over MySerialPort and reports progress through
        /// SendProgressHandler. A short transfer is reported together with the byte counts. Any
        /// exception, such as a file that can't be read, ends the transfer with an error message.
        /// </summary>
        private void TransmitXmodems(string filename)
        {
            try
            {
                SendProgressHandler progressHandler = new SendProgressHandler();
                progressHandler.owner = this;
                // Reads the whole file into memory at once, and the handler keeps the bytes so its
                // UpdateSendProgress can relate each sent packet to the full length.
                progressHandler.data = System.IO.File.ReadAllBytes(filename);
                // The XModem object gets the open port and Screen2, so its output appears on that
                // screen.
                XModem.XModem xModem = new XModem.XModem(MySerialPort, Screen2);
                int totalBytes = 0;

                progressHandler.bytesSent = 0;
                // Subscribes before XmodemTransmit starts, so the handler sees every PacketSent
                // event from the first packet.
                xModem.PacketSent += new System.EventHandler(progressHandler.UpdateSendProgress);

                // The returned count decides the outcome. Any count below the file length is a
                // failure: 1024 returned for a 3000-byte file shows "Failed to transmit the
                // file_1024_3000".
                totalBytes = xModem.XmodemTransmit(progressHandler.data, progressHandler.data.Length, true);
                if (totalBytes < progressHandler.data.Length)
                {
                    // USE_Xmodem is cleared on every path here (short transfer, success and
                    // exception), so no path leaves it set.
                    USE_Xmodem = false;
                    System.Windows.Forms.MessageBox.Show("Failed to transmit the file_" + totalBytes + "_" +
                                    (progressHandler.data.Length), "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
                else
                {
                    // On success the receive buffer is emptied so later replies start from a clean
                    // buffer.
                    RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    Screen1.AppendText("\nThe file is sent successfully !");
                    Screen1.ScrollToCaret();
                    USE_Xmodem = false;
                    System.Windows.Forms.MessageBox.Show("The file is sent successfully !", "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);
                }
            }
            catch (System.Exception)
            {
                USE_Xmodem = false;
                System.Windows.Forms.MessageBox.Show("Có lỗi trong quá trình truyền file !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the command's numeric value as one raw byte. In the default unchecked context the
        /// cast keeps only the low 8 bits.
        /// </summary>
        private void Xmodem_SendCommand(XmodemCommand fezCommand)
        {
            MySerialPort.Write(new byte[] { (byte)fezCommand }, 0, 1);
        }
        /// <summary>
        /// Frames a disk command as "#W", the numeric value of TrackerCommand.DISK, a space, the
        /// data and ".*". For example, data "x" with a DISK value of n gives "#Wn x.*".
        /// </summary>
        private void Send_DiskCommand(string data)
        {
            MySerialPort.Write("#W" + (int)Commands.TrackerCommand.DISK + " " + data + ".*");
        }

        /// <summary>
        /// Writes the RESTART entry of CMD_CODE.QUICK_CMD as it stands, with no extra framing, and
        /// only while connected.
        /// </summary>
        private void btnRestart_Click(System.Object sender, System.EventArgs e)
        {
            if (Status_Connect)
            {
                MySerialPort.Write(CMD_CODE.QUICK_CMD[(int)Commands.QuickCommand.RESTART]);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Unlike the other commands, this writes the literal "RESTORE#" with no "#W" prefix and no
        /// ".*" ending.
        /// </summary>
        private void btnRestore_Click(System.Object sender, System.EventArgs e)
        {
            if (Status_Connect)
            {
                MySerialPort.Write("RESTORE#");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes the VIEW_PARA quick command string unchanged; the reply is handled wherever the
        /// form reads the port.
        /// </summary>
        private void btnViewPara_Click(object sender, System.EventArgs e)
        {
            if (Status_Connect)
            {
                MySerialPort.Write(CMD_CODE.QUICK_CMD[(int)Commands.QuickCommand.VIEW_PARA]);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }

        }

        /// <summary>
        /// Sends a fixed "#R" command string, not one taken from CMD_CODE.
        /// </summary>
        private void btnGPRMC_Click(object sender, System.EventArgs e)
        {
            if (Status_Connect)
            {
                MySerialPort.Write("#R14 viewnmea -t.*");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }
  
        private void btnRead_Click(object sender, System.EventArgs e)
        {

            ReadFromDevice();

        }

        private void btnSet_Click(object sender, System.EventArgs e)
        {
            DownToDevice();
        }

        private void btnSetDefault_Click(object sender, System.EventArgs e)
        {
            SetParameterDefault();
        }
		
        /// <summary>
        /// After a Yes answer this only arms a full write cycle. It zeroes the error count and
        /// progress, sets Total_WriteFlag and StartRW_flag, picks the write direction, sets the
        /// start index and RWTimeOut, and leaves the sending to the code that reads these fields. A
        /// No answer changes nothing.
        /// </summary>
        private void DownToDevice()
        {
                try
                {
                    if (Status_Connect)
                    {

                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Bạn có chắc chắn muốn thiết lập tất cả tham số?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            NumberofError = 0;
                            pbStatus.Value = 0;
                            lblStatus.Text = "...";
                            Total_WriteFlag = true;
                            StartRW_flag = true;
                            // False selects writing here; ReadFromDevice sets the same flag to
                            // true for reading.
                            ReadWrite_flag = false;
                            // Reading and writing both start from index -2, so the stepping code
                            // begins at the same point in either direction.
                            CurrentCommandIndex = -2;
                            RWTimeOut = 50;

                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }

                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
        }

        /// <summary>
        /// Arms a full read cycle in the same way as DownToDevice. It first blanks the parameter
        /// fields and status images, so values shown afterwards come only from the device, and it
        /// leaves RWTimeOut unchanged.
        /// </summary>
        private void ReadFromDevice()
        {
                try
                {
                    if (Status_Connect)
                    {

                        System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("Bạn có chắc chắn muốn kiểm tra tất cả tham số?", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                        if (result == System.Windows.Forms.DialogResult.Yes)
                        {
                            // Clearing runs before the flags are set, so fields aren't emptied
                            // after replies start arriving.
                            ClearParameter();
                            NumberofError = 0;
                            pbStatus.Value = 0;
                            lblStatus.Text = "...";
                            Total_ReadFlag = true;
                            StartRW_flag = true;
                            ReadWrite_flag = true;
                            CurrentCommandIndex = -2;
                            ClearDeviceGroup();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    }

                }
                catch
                {
                    System.Windows.Forms.MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
        }

        /// <summary>
        /// Empties the serial number box and removes the image from each status picture box. Each
        /// chained assignment passes null along the chain, so every listed box ends with no image.
        /// </summary>
        private void ClearDeviceGroup()
        {

            txtSERI.Text = "";
            pbID.Image = pbInstallDate.Image = pbEditDate.Image = pblblFirmwareVersion.Image= null;
            pbIP.Image = pbPort.Image = pbGPRSmax.Image = pbGPRSmin.Image = pbVehiclePlate.Image= pbVINnumber.Image = pbFrameNumber.Image = pbEngineNumber.Image = null;
            pbSignalType.Image = pbActiveType.Image = pbResetInterval.Image = null;
            pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = pbDrivingTime.Image = null;
            pbPhoneNumber.Image = pbEnterprise.Image = null;
            pbRS1opt.Image = pbRS1baud.Image = null;
            pbRS2opt.Image = null;
            pbCamera.Image = pbMaxHeight.Image = null;
            
        }

        /// <summary>
        /// Fills the form with default values. It also changes the live port's BaudRate to 115200,
        /// resets the debug state and I/O indicator images, and sets both dates to today.
        /// </summary>
        private void SetParameterDefault()
        {
            tsBaudRate.SelectedIndex = 2;
            // This changes the rate of the port object itself, not only the combo box choice.
            MySerialPort.BaudRate = 115200;
            flag_Keep_IMEI = false;
            radioNew.Checked = true;
            chkDebug.Checked = false;
            Debug = false;
            tsCheckIO.Image = imgCheck.Images[1];

            pbACC.Image = imglstONOFF.Images[0];
            pbDoor.Image = imglstONOFF.Images[0];
            pbIN1.Image = imglstONOFF.Images[0];
            pbIN2.Image = imglstONOFF.Images[0];
            pbOUT1.Image = imglstONOFF.Images[0];
            pbOUT2.Image = imglstONOFF.Images[0];

            txtSERI.Text = "";
            // PadLeft gives two digits, so the 5th day of the 3rd month shows "05" and "03"; the
            // year is left unpadded.
            txtInstallDay.Text = System.DateTime.Now.Day.ToString().PadLeft(2, '0');
            txtInstallMonth.Text = System.DateTime.Now.Month.ToString().PadLeft(2, '0');
            txtInstallYear.Text = System.DateTime.Now.Year.ToString();
            txtEditDay.Text = System.DateTime.Now.Day.ToString().PadLeft(2, '0');
            txtEditMonth.Text = System.DateTime.Now.Month.ToString().PadLeft(2, '0');
            txtEditYear.Text = System.DateTime.Now.Year.ToString();
            txtIPbackup.Text = "203.0.113.025";
            txtPORTbackup.Text = "09007";
            txtGPRSintervalMin.Text = "020";
            txtGPRSintervalMax.Text = "030";
            chkSpeedPackage.Checked = true;
            radioBen.Checked = true;
            radioHigh.Checked = true;
            txtResetInterval.Text = "3";
            radioGPS.Checked = true;
            // Index 11 needs at least twelve items in the combo box; with fewer, setting
            // SelectedIndex throws ArgumentOutOfRangeException.
            cbVehicleType.SelectedIndex = 11;
            txtMaxSpeed.Text = "070";
            txtFilterPara.Text = "3";
            txtCarDiameter.Text = "0090";
            txtNumbOfPulse.Text = "0100";
            txtTotalContinousTime.Text = "0240";
            chkTotalContinousTime.Checked = true;
            radioHL02.Checked = true;
            chkCAM1.Checked = true;
            chkCAM2.Checked = true;
            chkCAM3.Checked = true;
            chkCAM4.Checked = true;
            txtCAMCycle.Text = "005";
            txtCAMDelay.Text = "005";
            txtCAMDistance.Text = "0300";
            cbFromH.Text = "08";
            cbFromM.Text = "00";
            cbToH.Text = "18";
            cbToM.Text = "00";
            chkSOS.Checked = true;
            chkOpenDoor.Checked = true;
            chkCloseDoor.Checked = true;
            chkStop.Checked = true;
            chkDistance.Checked = true;
            txtVehiclePlate.Text = "";
            txtVINnumber.Text = "";
            txtFrameNumber.Text = "";
            txtEngineNumber.Text = "";
            txtEnterpriseName.Text = "EXAMPLE TRANSPORT COMPANY";
            txtCenterNumber1.Text = "0400000000";
            cbRS232_1.SelectedIndex = 0;
            cbRS232_2.SelectedIndex = 0;

        }
        /// <summary>
        /// Blanks the parameter fields before a read from the device or a file load. Radio buttons
        /// and combo boxes can't be blank, so they are set to fixed choices instead: radioDoor,
        /// radioLow, radioHL02, a time window from 00:00 to 23:55 and the second RS232_2 entry.
        /// </summary>
        private void ClearParameter()
        {
            // Information
            txtInstallDay.Text = "";
            txtInstallMonth.Text = "";
            txtInstallYear.Text = "";
            txtEditDay.Text = "";
            txtEditMonth.Text = "";
            txtEditYear.Text = "";
            txtIPbackup.Text = "";
            txtPORTbackup.Text = "";
            txtGPRSintervalMin.Text = "";
            txtGPRSintervalMax.Text = "";
            chkSpeedPackage.Checked = false;
            radioDoor.Checked = true;
            radioLow.Checked = true;
            txtResetInterval.Text = "";
            lblFirmwareVer.Text = ".......";
            radioGPS.Checked = false;
            txtMaxSpeed.Text = "";
            txtFilterPara.Text = "";
            txtCarDiameter.Text = "";
            txtNumbOfPulse.Text = "";
            txtTotalContinousTime.Text = "";
            chkTotalContinousTime.Checked = false;
            radioHL02.Checked = true;
            chkCAM1.Checked = false;
            chkCAM2.Checked = false;
            chkCAM3.Checked = false;
            chkCAM4.Checked = false;
            txtCAMCycle.Text = "";
            txtCAMDelay.Text = "";
            txtCAMDistance.Text = "";
            cbFromH.Text = "00";
            cbFromM.Text = "00";
            cbToH.Text = "23";
            cbToM.Text = "55";
            chkSOS.Checked = false;
            chkOpenDoor.Checked = false;
            chkCloseDoor.Checked = false;
            chkStop.Checked = false;
            chkDistance.Checked = false;
            txtVehiclePlate.Text = "";
            txtVINnumber.Text = "";
            txtFrameNumber.Text = "";
            txtEngineNumber.Text = "";
            txtEnterpriseName.Text = "";
            txtCenterNumber1.Text = "";
            // Index 1 needs at least two items in cbRS232_2.
            cbRS232_2.SelectedIndex = 1;
            txtRS232_2.Text = "";
        }

        /// <summary>
        /// Shows the speed package box in bold while checked and in regular weight otherwise. Each
        /// change creates a new Font object.
        /// </summary>
        private void chkSpeedPackage_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (chkSpeedPackage.Checked)
            {
                chkSpeedPackage.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
            }
            else
            {
                chkSpeedPackage.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Regular);
            }
        }
        private void chkTimeSync_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }
        private void chkBuzzer_CheckedChanged(System.Object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// The blue bold style marks the selected speed source; radioPULSE has a matching handler.
        /// </summary>
        private void radioGPS_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radioGPS.Checked)
            {
                radioGPS.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
                radioGPS.ForeColor = System.Drawing.Color.DodgerBlue;
            }
            else
            {
                radioGPS.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Regular);
                radioGPS.ForeColor = System.Drawing.Color.Black;

            }
        }

        private void radioPULSE_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radioPULSE.Checked)
            {
                radioPULSE.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
                radioPULSE.ForeColor = System.Drawing.Color.DodgerBlue;
            }
            else
            {
                radioPULSE.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Regular);
                radioPULSE.ForeColor = System.Drawing.Color.Black;

            }
        }
        /// <summary>
        /// Checking HL01 disables the camera group box and unchecking it enables the box.
        /// radioHL02's handler sets the opposite state, so the group's state follows whichever
        /// handler runs last.
        /// </summary>
        private void radioHL01_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radioHL01.Checked)
            {
                radioHL01.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
                radioHL01.ForeColor = System.Drawing.Color.DodgerBlue;
                gbCameraHL02.Enabled = false;
            }
            else
            {
                radioHL01.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Regular);
                radioHL01.ForeColor = System.Drawing.Color.Black;
                gbCameraHL02.Enabled = true;
            }
        }
        private void radioHL02_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (radioHL02.Checked)
            {
                radioHL02.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Bold);
                radioHL02.ForeColor = System.Drawing.Color.DodgerBlue;
                gbCameraHL02.Enabled = true;
            }
            else
            {
                radioHL02.Font = new System.Drawing.Font("Segoe UI", 10, System.Drawing.FontStyle.Regular);
                radioHL02.ForeColor = System.Drawing.Color.Black;
                gbCameraHL02.Enabled = false;
            }
        }

        /// <summary>
        /// Adds a new line and the text to all three screens and scrolls each one, so every log
        /// view shows the latest line.
        /// </summary>
        private void DisplayData(string data)
        {
            Screen1.AppendText("\n" + data);
            Screen1.ScrollToCaret();
            Screen2.AppendText("\n" + data);
            Screen2.ScrollToCaret();
            Screen3.AppendText("\n" + data);
            Screen3.ScrollToCaret();
        }
        /// <summary>
        /// Appends raw text with no added newline to Screen2 and Screen3 only, and writes nothing
        /// while flag_Keep_IMEI is set.
        /// </summary>
        private void DisplayOnTerminal(string data)
        {
            if (!flag_Keep_IMEI)
            {
                Screen2.AppendText(data);
                Screen2.ScrollToCaret();
                Screen3.AppendText(data);
                Screen3.ScrollToCaret();
            }
        }
        /// <summary>
        /// Appends to Screen1 only and adds no newline, so successive calls continue the same line.
        /// </summary>
        private void DisplayDataWithoutNL(string data)
        {
            Screen1.AppendText(data);
            Screen1.ScrollToCaret();

        }

        /// <summary>
        /// Alt+O opens the port, Alt+Q closes it, Alt+R reloads the port names, Alt+F sets
        /// defaults, Alt+D writes to the device and Alt+U reads from it; Ctrl+Delete clears all
        /// three screens. Each test is a separate if, so one shortcut doesn't stop the others from
        /// being checked.
        /// </summary>
        private void fMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.O && e.Alt)
            {
                OpenPort();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Q && e.Alt)
            {
                ClosePort();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.R && e.Alt)
            {
                LoadPortNames();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F && e.Alt)
            {
                SetParameterDefault();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.D && e.Alt)
            {
                DownToDevice();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.U && e.Alt)
            {
                ReadFromDevice();
            }
            if (e.KeyCode == System.Windows.Forms.Keys.Delete && e.Control)
            {
                Screen2.Clear();
                Screen1.Clear();
                Screen3.Clear();
            }
        }

        private void btnSaveAs_Click(object sender, System.EventArgs e)
        {
            try
            {
                System.Windows.Forms.DialogResult result = fdSaveXML.ShowDialog();

                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    // Opens the chosen file with UTF-8 encoding, and the file is replaced if it
                    // already exists.
                    System.Xml.XmlTextWriter xmlwriter = new System.Xml.XmlTextWriter(fdSaveXML.FileName, System.Text.Encoding.UTF8);

                    // Passing true writes standalone="yes" in the XML declaration; two-space
                    // indentation is set before any element is written.
                    xmlwriter.WriteStartDocument(true);
                    xmlwriter.Formatting = System.Xml.Formatting.Indented;
                    xmlwriter.Indentation = 2;
                    SaveParameters(xmlwriter);
                    // Close flushes the writer and releases the file, so the success box appears
                    // only after the data is written.
                    xmlwriter.Close();
                    System.Windows.Forms.MessageBox.Show("Config file is saved successfully !", "Notice", System.Windows.Forms.MessageBoxButtons.OK);


                }
            }
            catch
            {
                System.Windows.Forms.MessageBox.Show("Có lỗi trong quá trình lưu file.\nVui lòng thử lại!", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);

            }
        }
        /// <summary>
        /// Writes one element holding only text, such as
        /// &lt;Backup_PORT&gt;09007&lt;/Backup_PORT&gt;. WriteString escapes characters such as
        /// &amp; and &lt;.
        /// </summary>
        private void createNode(string ParameterName, string ParameterValue, System.Xml.XmlTextWriter writer)
        {
            writer.WriteStartElement(ParameterName);
            writer.WriteString(ParameterValue);
            writer.WriteEndElement();
        }
        /// <summary>
        /// Writes the root element with one child section per group of settings. Check boxes and
        /// radio choices become "1" or "0", and text boxes are copied as they stand. Each
        /// WriteStartElement must be matched by a WriteEndElement in the same order, or later
        /// sections end up nested in the wrong parent.
        /// </summary>
        private void SaveParameters(System.Xml.XmlTextWriter XMLwriter)
        {
            XMLwriter.WriteStartElement("TGgen2_Configuration_Parameters");

            XMLwriter.WriteStartElement("DEVICE_INFO");
            createNode("Seri_Number", txtSERI.Text, XMLwriter);
            // Builds day/month/year with the day and month padded: day "5" and month "3" give
            // "05/03/" followed by the year text as typed.
            createNode("Installed_Date", txtInstallDay.Text.PadLeft(2, '0') + "/" + txtInstallMonth.Text.PadLeft(2, '0') + "/" + txtInstallYear.Text, XMLwriter);
            createNode("Edit_Date", txtEditDay.Text.PadLeft(2, '0') + "/" + txtEditMonth.Text.PadLeft(2, '0') + "/" + txtEditYear.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("SERVER_INFO");
            createNode("Backup_IP", txtIPbackup.Text, XMLwriter);
            createNode("Backup_PORT", txtPORTbackup.Text, XMLwriter);
            createNode("Minimum_GPRS", txtGPRSintervalMin.Text, XMLwriter);
            createNode("Maximum_GPRS", txtGPRSintervalMax.Text, XMLwriter);
            if (chkSpeedPackage.Checked)
            {
                createNode("Speed_Package", "1", XMLwriter);
            }
            else
            {
                createNode("Speed_Package", "0", XMLwriter);
            }
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("UTILITY_INFO");
            // SignalType "1" means radioDoor is checked, and ActiveType "1" means radioLow is
            // checked.
            if (radioDoor.Checked)
            {
                createNode("SignalType", "1", XMLwriter);
            }
            else
            {
                createNode("SignalType", "0", XMLwriter);
            }
            if (radioLow.Checked)
            {
                createNode("ActiveType", "1", XMLwriter);
            }
            else
            {
                createNode("ActiveType", "0", XMLwriter);
            }

            createNode("Reset_Interval", txtResetInterval.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("SPEED_INFO");
            // GPS_Pulse is "1" for GPS speed and "0" otherwise.
            if (radioGPS.Checked)
            {
                createNode("GPS_Pulse", "1", XMLwriter);
            }
            else
            {
                createNode("GPS_Pulse", "0", XMLwriter);
            }
            createNode("Maximum_Speed", txtMaxSpeed.Text, XMLwriter);
            createNode("Filter_Para", txtFilterPara.Text, XMLwriter);
            createNode("Car_Diameter", txtCarDiameter.Text, XMLwriter);
            createNode("Pulse_Const", txtNumbOfPulse.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("FUEL_SENSOR_INFO");
            // Stores the selected index as a number, so an empty selection is saved as "-1".
            createNode("Fuel_Usage", cbRS232_2.SelectedIndex.ToString(), XMLwriter);
            createNode("Maximum_Height", txtRS232_2.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("CAMERA_INFO");
            // Camera_Type "1" stands for HL01 and "0" for any other choice.
            if (radioHL01.Checked)
            {
                createNode("Camera_Type", "1", XMLwriter);
            }
            else
            {
                createNode("Camera_Type", "0", XMLwriter);
            }
            if (chkCAM1.Checked)
            {
                createNode("CAM1", "1", XMLwriter);
            }
            else
            {
                createNode("CAM1", "0", XMLwriter);
            }
            if (chkCAM2.Checked)
            {
                createNode("CAM2", "1", XMLwriter);
            }
            else
            {
                createNode("CAM2", "0", XMLwriter);
            }
            if (chkCAM3.Checked)
            {
                createNode("CAM3", "1", XMLwriter);
            }
            else
            {
                createNode("CAM3", "0", XMLwriter);
            }
            if (chkCAM4.Checked)
            {
                createNode("CAM4", "1", XMLwriter);
            }
            else
            {
                createNode("CAM4", "0", XMLwriter);
            }

            // Hour and minute are joined with no separator: "08" and "00" give "0800".
            createNode("Camera_From", cbFromH.Text + cbFromM.Text, XMLwriter);
            createNode("Camera_To", cbToH.Text + cbToM.Text, XMLwriter);
            createNode("Camera_Cycle", txtCAMCycle.Text, XMLwriter);
            createNode("SOS", chkSOS.Checked ? "1" : "0", XMLwriter);
            createNode("Stop", chkStop.Checked ? "1" : "0", XMLwriter);
            createNode("OpenDoor", chkOpenDoor.Checked ? "1" : "0", XMLwriter);
            createNode("CloseDoor", chkCloseDoor.Checked ? "1" : "0", XMLwriter);
            createNode("Distance", chkDistance.Checked ? "1" : "0", XMLwriter);
            createNode("Camera_Distance", txtCAMDistance.Text, XMLwriter);
            createNode("Camera_Delay", txtCAMDelay.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("VEHICLE_INFO");
            createNode("Vehicle_Plate", txtVehiclePlate.Text, XMLwriter);
            createNode("VIN_Number", txtVINnumber.Text, XMLwriter);
            createNode("Frame_Number", txtFrameNumber.Text, XMLwriter);
            createNode("Engine_Number", txtEngineNumber.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("ENTERPRISE_INFO");
            createNode("Enterprise_Name", txtEnterpriseName.Text, XMLwriter);
            createNode("Center_Number1", txtCenterNumber1.Text, XMLwriter);
            XMLwriter.WriteEndElement();

            XMLwriter.WriteStartElement("DRIVING_TIME_INFO");
            createNode("Total_Continuos", txtTotalContinousTime.Text, XMLwriter);
            if (chkTotalContinousTime.Checked)
            {
                createNode("Enable_Continuos", "1", XMLwriter);
            }
            else
            {
                createNode("Enable_Continuos", "0", XMLwriter);
            }
            XMLwriter.WriteEndElement();
            // This closes the root element; WriteEndDocument then closes anything still open and
            // ends the document.
            XMLwriter.WriteEndElement();
            XMLwriter.WriteEndDocument();
        }

        /// <summary>
        /// Fields are blanked first, so any field the load doesn't set stays empty instead of
        /// keeping its earlier value.
        /// </summary>
        private void btnOpenFile_Click(object sender, System.EventArgs e)
        {

            ClearParameter();
            LoadParameter();
        }
    }
}
