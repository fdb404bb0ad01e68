/*
 * Runs the parameter read and write exchange with the unit over the serial port, and also detects
 * the start of file transfers and sends disk commands. Send_BasicCommand writes the command for
 * CurrentCommandIndex, either the plain read entry or the write entry followed by form values.
 * Basic_NextCommand takes each response packet, sets the status icons, passes read payloads to
 * ExtractInformation, advances the index, and then either stops at the active group's end or sends
 * the next command. StartRW_flag, ReadWrite_flag, the group flags, CurrentCommandIndex, RWTimeOut
 * and NumberofError are shared across these calls. Xmodem_ProcessDataFromSerialPort watches for
 * the unit's start markers and hands control to the transfer routines.
 */
#region " IMPORT NAMESPACES "
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using CMD_CODE = Prototype.Fez.BootloaderUtil.Commands;
#endregion
namespace Prototype.Fez.BootloaderUtil
{
    public partial class fMain : Form
    {
        #region " 1. CREATING INTERNAL COMMUNICATION "
        /// <summary>
        /// Handles one response packet from the unit while a read or write sequence is running. It
        /// updates the status icon for the command, fills the form fields when reading, moves
        /// CurrentCommandIndex forward, and then either stops at the end of the requested group or
        /// sends the next command. Each step only moves on when a response arrives.
        /// </summary>
        private void Basic_NextCommand(string ComandString)
        {
            // Packets that arrive while no sequence is running are ignored. Every stop point below
            // clears StartRW_flag, so any later packet falls through here.
            if (StartRW_flag)
            {
                // An empty packet changes nothing. The index stays where it is and no command is
                // sent.
                if (ComandString != "")
                {
                    string response_Status = "";
                    string CommandResponse = ""; //code of response command

                    // The status is the two characters that start four from the end of the packet,
                    // and the command code is characters 2 and 3. For a 12-character packet, the
                    // status is characters 8 and 9. A packet shorter than 4 characters throws
                    // here, because only the empty string is filtered out above.
                    response_Status = ComandString.Substring(ComandString.Length - 4, 2); // kiem tra la OK or ER
                    CommandResponse = ComandString.Substring(2, 2);
                    // Only a known command code changes an icon. An unknown code skips the switch,
                    // but an OK or ER status below still advances the index.
                    switch (CommandResponse)
                    {
                        case CMD_CODE.ID:
                            if (response_Status == "OK")
                            {
                                // Image index 1 is shown for an OK status and index 0 for any
                                // other status, the same pairing used throughout this file.
                                pbID.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbID.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.INSTALLDATE_EDITDATE:
                            if (response_Status == "OK")
                            {
                                // One command covers both date fields, so the chained assignment
                                // gives both icons the same image.
                                pbInstallDate.Image = pbEditDate.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbInstallDate.Image = pbEditDate.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.IP_PORT_BACKUP:
                            if (response_Status == "OK")
                            {
                                // The backup IP and port come from one command and share its
                                // status.
                                pbIP.Image = pbPort.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbIP.Image = pbPort.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.GPRS_INTERVAL:
                            if (response_Status == "OK")
                            {
                                pbGPRSmax.Image = pbGPRSmin.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbGPRSmax.Image = pbGPRSmin.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.SPEED_MODE:
                            if (response_Status == "OK")
                            {
                                // All five speed-related icons follow the single SPEED_MODE
                                // status.
                                pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.VEHICLEPLATEANDVIN:
                            if (response_Status == "OK")
                            {
                                // The plate, VIN, engine and frame icons all reflect the one
                                // VEHICLEPLATEANDVIN response.
                                pbVehiclePlate.Image = pbVINnumber.Image = pbEngineNumber.Image = pbFrameNumber.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbVehiclePlate.Image = pbVINnumber.Image = pbEngineNumber.Image = pbFrameNumber.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.SIGNALTYPE:
                            if (response_Status == "OK")
                            {
                                // The signal type and active level are set by one command, so both
                                // icons change together.
                                pbSignalType.Image= pbActiveType.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbSignalType.Image= pbActiveType.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.RESET_INTERVAL:
                            if (response_Status == "OK")
                            {
                                pbResetInterval.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbResetInterval.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.FIRMWAREVERSION:
                            if (response_Status == "OK")
                            {
                                pblblFirmwareVersion.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pblblFirmwareVersion.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.DRIVINGTIME:
                            if (response_Status == "OK")
                            {
                                pbDrivingTime.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbDrivingTime.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.ENTERPRISE:
                            if (response_Status == "OK")
                            {
                                pbEnterprise.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbEnterprise.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.SMS_NUMER:
                            if (response_Status == "OK")
                            {
                                pbPhoneNumber.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbPhoneNumber.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.RS232_2:
                            if (response_Status == "OK")
                            {
                                // For RS232_2 the option and value icons share one status.
                                pbRS2opt.Image = pbMaxHeight.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbRS2opt.Image = pbMaxHeight.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.RS232_1:
                            if (response_Status == "OK")
                            {
                                // For RS232_1 the option and baud icons share one status, just as
                                // ExtractInformation sets them.
                                pbRS1opt.Image = pbRS1baud.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbRS1opt.Image = pbRS1baud.Image = imglistStatus.Images[0];
                            }
                            break;
                        case CMD_CODE.CAMERA:
                            if (response_Status == "OK")
                            {
                                pbCamera.Image = imglistStatus.Images[1];
                            }
                            else
                            {
                                pbCamera.Image = imglistStatus.Images[0];
                            }
                            break;
                    }
                    // ReadWrite_flag true means a read sequence, because Send_BasicCommand sends
                    // the plain Read_CMD entry in that case. Only read responses carry field data
                    // to put into the form.
                    if (ReadWrite_flag)
                    {
                        // ExtractInformation sets the same icons again from the packet. If its
                        // parsing throws, it adds one to NumberofError, and the sequence still
                        // advances below because that exception is caught inside it.
                        ExtractInformation(ComandString);
                    }

                    if (response_Status == "OK")
                    {
                        // The timeout counter is reset on every accepted response, so the limit
                        // applies to each command and not to the whole sequence.
                        RWTimeOut = 50;
                        // After this increment, CurrentCommandIndex is both the count of finished
                        // commands and the index of the next command to send.
                        CurrentCommandIndex++;
                        if (Total_ReadFlag || Total_WriteFlag)
                        {
                            // During a driver card read the progress bar and label are left alone,
                            // because that read sits outside the basic command count.
                            if (RFID_Rflag == false)
                            {
                                // Integer percentage of commands completed. With 3 done out of 15,
                                // this gives 3 * 100 / 15 = 20.
                                pbStatus.Value = CurrentCommandIndex * 100 / TotalBasicCMD;
                            }
                        }
                        // Shows the same integer percentage as text. TotalBasicCMD must be
                        // non-zero here, or the division throws.
                        if (Total_ReadFlag || Total_WriteFlag)
                        {
                            if (RFID_Rflag == false)
                            {
                                lblStatus.Text = ((CurrentCommandIndex * 100) / TotalBasicCMD).ToString() + " %";
                            }
                        }
                        // Reaching TotalBasicCMD finishes a full read or write, but not while the
                        // RS232_1 group is active. That group has its own stop point at index 15,
                        // checked further down.
                        if ((CurrentCommandIndex == TotalBasicCMD) && (RS2321_RWflag == false))
                        {
                            // On the OK path, the "Finish!" line is printed only in debug mode.
                            if (Debug)
                            {
                                DisplayData("\nFinish!");
                            }
                            // With StartRW_flag cleared, the check at the top of this method
                            // ignores any later packets until a new sequence is started.
                            StartRW_flag = false;
                            // NumberofError counts ER responses and parse failures over the whole
                            // sequence, so a single ER anywhere gives the error message.
                            if (NumberofError == 0)
                            {
                                // The toolbar icon shows the overall result, using the same image
                                // pairing as the per-field icons.
                                tsbStatus.Image = imglistStatus.Images[1];
                                System.Windows.Forms.MessageBox.Show("Finish configuring parameters!\nNo error found.", "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                            }
                            else
                            {
                                tsbStatus.Image = imglistStatus.Images[0];
                                System.Windows.Forms.MessageBox.Show("Finish configuring parameters!\n" + NumberofError + " error found.", "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                            }
                        }
                        else if ((CurrentCommandIndex == 2) && (Device_RWflag == true) && (ReadWrite_flag == false))
                        {
                            StartRW_flag = false;
                            Device_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 3) && (Device_RWflag == true) && (ReadWrite_flag == true))
                        {
                            StartRW_flag = false;
                            Device_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 4) && (Server_RWflag == true) && (ReadWrite_flag == false))
                        {
                            StartRW_flag = false;
                            Server_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 5) && (Server_RWflag == true) && (ReadWrite_flag == true))
                        {
                            StartRW_flag = false;
                            Server_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 11) && (Vehicle_RWflag == true))
                        {
                            StartRW_flag = false;
                            Vehicle_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 7) && (Utility_RWflag == true))
                        {
                            StartRW_flag = false;
                            Utility_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 8) && (Speed_RWflag == true))
                        {
                            StartRW_flag = false;
                            Speed_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 9) && (DrivingTime_RWflag == true))
                        {
                            StartRW_flag = false;
                            DrivingTime_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 10) && (Camera_RWflag == true))
                        {
                            StartRW_flag = false;
                            Camera_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 13) && (Enterprise_RWflag == true))
                        {
                            StartRW_flag = false;
                            Enterprise_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 14) && (RS2322_RWflag == true))
                        {
                            StartRW_flag = false;
                            RS2322_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 15) && (RS2321_RWflag == true))
                        {
                            StartRW_flag = false;
                            RS2321_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 16) && (RFID_Rflag == true))
                        {
                            StartRW_flag = false;
                            RFID_Rflag = false;
                        }
                        else
                        {
                            // ReadWrite_flag has not changed since the sequence started, so a read
                            // keeps sending read entries and a write keeps sending write entries.
                            Send_BasicCommand(CurrentCommandIndex);
                        }
                    }
                    else if (response_Status == "ER")
                    {
                        // An ER response still moves the sequence on to the next command. The
                        // error is only counted and reported in the final message.
                        NumberofError++;
                        // The timeout is reset exactly as on the OK path, so a run of ER replies
                        // does not time out the sequence.
                        RWTimeOut = 50;
                        CurrentCommandIndex++;
                        if (Total_ReadFlag || Total_WriteFlag)
                        {
                            if (RFID_Rflag == false)
                            {
                                // The progress bar moves on for an ER reply as well, so the
                                // percentage counts answered commands rather than successful ones.
                                pbStatus.Value = CurrentCommandIndex * 100 / TotalBasicCMD;
                            }
                        }
                        if (Total_ReadFlag || Total_WriteFlag)
                        {
                            if (RFID_Rflag == false)
                            {
                                lblStatus.Text = ((CurrentCommandIndex * 100) / TotalBasicCMD).ToString() + " %";
                            }
                        }
                        // On this path "Finish!" is printed whether or not debug mode is on.
                        if ((CurrentCommandIndex == TotalBasicCMD) && (RS2321_RWflag == false))
                        {
                            DisplayData("\nFinish!");
                            StartRW_flag = false;
                            if (NumberofError == 0)
                            {
                                tsbStatus.Image = imglistStatus.Images[1];
                                // On this path the finishing message only appears for full reads
                                // or writes.
                                if (Total_ReadFlag || Total_WriteFlag)
                                {
                                    System.Windows.Forms.MessageBox.Show("Finish configuring parameters!\nNo error found.", "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                                }
                            }
                            else
                            {
                                tsbStatus.Image = imglistStatus.Images[0];
                                if (Total_ReadFlag || Total_WriteFlag)
                                {
                                    System.Windows.Forms.MessageBox.Show("Finish configuring parameters!\n" + NumberofError + " error found.", "Notice", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                                }
                            }
                        }
                        else if ((CurrentCommandIndex == 2) && (Device_RWflag == true) && (ReadWrite_flag == false))
                        {
                            StartRW_flag = false;
                            Device_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 3) && (Device_RWflag == true))
                        {
                            StartRW_flag = false;
                            Device_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 4) && (Server_RWflag == true) && (ReadWrite_flag == false))
                        {
                            StartRW_flag = false;
                            Server_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 5) && (Server_RWflag == true) && (ReadWrite_flag == true))
                        {
                            StartRW_flag = false;
                            Server_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 11) && (Vehicle_RWflag == true))
                        {
                            // The stop points are the same as on the OK path, so an ER on a
                            // group's last command still ends that group.
                            StartRW_flag = false;
                            Vehicle_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 7) && (Utility_RWflag == true))
                        {
                            StartRW_flag = false;
                            Utility_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 8) && (Speed_RWflag == true))
                        {
                            StartRW_flag = false;
                            Speed_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 9) && (DrivingTime_RWflag == true))
                        {
                            StartRW_flag = false;
                            DrivingTime_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 10) && (Camera_RWflag == true))
                        {
                            StartRW_flag = false;
                            Camera_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 13) && (Enterprise_RWflag == true))
                        {
                            StartRW_flag = false;
                            Enterprise_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 14) && (RS2322_RWflag == true))
                        {
                            StartRW_flag = false;
                            RS2322_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 15) && (RS2321_RWflag == true))
                        {
                            StartRW_flag = false;
                            RS2321_RWflag = false;
                        }
                        else if ((CurrentCommandIndex == 16) && (RFID_Rflag == true))
                        {
                            StartRW_flag = false;
                            RFID_Rflag = false;
                        }
                        else
                        {
                            // The next command is sent even after an error, so one ER reply never
                            // stops a group early.
                            Send_BasicCommand(CurrentCommandIndex);
                        }
                    }
                    else
                    {
                        // A packet whose status is neither OK nor ER is only shown on screen. The
                        // index does not move and no next command is sent, so the sequence waits
                        // for another response.
                        DisplayData(ComandString);
                    }
                }
            }
        }
        // Extract Information from returned command packet
        private void ExtractInformation(string Response)
        {
            // Reads a read response into the form. It takes the code and status, removes the
            // header and trailer, and splits the rest on commas. Each command case copies fields
            // by position into its controls and sets the status icons from the packet. Any
            // exception inside is swallowed by the catch, which adds one to NumberofError.
            // Controls filled before the throw keep their new values.
            string CommandResponse=""; //code of response command
            string response_Status="";
            try
            {
                // These are the same code and status positions that Basic_NextCommand uses, so
                // both methods agree on which case applies.
                CommandResponse = Response.Substring(2, 2);
                // A packet shorter than 4 characters throws here, and the catch counts it.
                response_Status = Response.Substring(Response.Length - 4, 2);
                // Drops the first five characters of the packet, which hold the header and the
                // status, so that only the payload and the trailer remain.
                Response = Response.Remove(0, 5); //Remove start packet 3 character + 2 character status
                // Drops the last five characters, leaving only the comma-separated payload fields.
                Response = Response.Remove(Response.Length - 5, 5);//Remove start packet 4 character + 1 character *
                // Payload fields are read by position. If the unit returns fewer fields than a
                // case expects, the index throws, and the catch below counts this as one error.
                string[] DataCMD = Response.Split(',');
                // Two cuts of five characters leave the middle of the packet. For a 20-character
                // packet that is original characters 5 to 14. A packet shorter than 10 characters
                // throws in Remove.
                switch (CommandResponse) //Tach chuoi theo byte type
                {
                    // The whole first field goes into the serial box, unchanged.
                    case CMD_CODE.ID:
                        // 10 Ma thiet bi SERIAL NUMBER
                        txtSERI.Text = DataCMD[0];
                        if (response_Status == "OK")
                        {
                            pbID.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbID.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.INSTALLDATE_EDITDATE:
                        // 36 Ngay lap dat INSTALL DATE
                        txtInstallDay.Text = DataCMD[0].Substring(0,2);
                        txtInstallMonth.Text = DataCMD[0].Substring(3,2);
                        txtInstallYear.Text = "20" + DataCMD[0].Substring(6, 2);
                        // 37 Ngay chinh sua EDIT DATE
                        txtEditDay.Text = DataCMD[1].Substring(0,2);
                        txtEditMonth.Text = DataCMD[1].Substring(3,2);
                        txtEditYear.Text = "20" + DataCMD[1].Substring(6, 2);
                        if (response_Status == "OK")
                        {
                            pbInstallDate.Image = pbEditDate.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbInstallDate.Image = pbEditDate.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.IP_PORT_BACKUP:
                        // 40 Server BACKUP ACCESS
                        txtIPbackup.Text = DataCMD[0];
                        // The port is the second field, written after the IP by write command 2.
                        txtPORTbackup.Text = DataCMD[1];
                        if (response_Status == "OK")
                        {
                            pbIP.Image = pbPort.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbIP.Image = pbPort.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.GPRS_INTERVAL:
                        // 41 Chu ky giua hai goi tin GPRS
                        txtGPRSintervalMin.Text = DataCMD[0];
                        // The fields are min, max and then the flag, matching the order that write
                        // command 3 sends.
                        txtGPRSintervalMax.Text = DataCMD[1];
                        // Only the exact value "1" ticks the box. Any other value clears it.
                        if (DataCMD[2] == "1")
                        {
                            chkSpeedPackage.Checked = true;
                        }
                        else
                        {
                            chkSpeedPackage.Checked = false;
                        }
                        if (response_Status == "OK")
                        {
                            pbGPRSmax.Image = pbGPRSmin.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbGPRSmax.Image = pbGPRSmin.Image = imglistStatus.Images[0];
                        }
                        break;
                    // The value has the form written for commands 4 and 5: AIR or BEN, followed by
                    // :- for low or :+ for high.
                    case CMD_CODE.SIGNALTYPE:
                        // Only these four exact values change the radio buttons. Any other value
                        // leaves the previous selection on screen.
                        if (DataCMD[0] == "BEN:-")
                        {
                            radioBen.Checked = true;
                            radioLow.Checked = true;
                        }
                        if (DataCMD[0] == "BEN:+")
                        {
                            radioBen.Checked = true;
                            radioHigh.Checked = true;
                        }
                        if (DataCMD[0] == "AIR:-")
                        {
                            radioDoor.Checked = true;
                            radioLow.Checked = true;
                        }
                        if (DataCMD[0] == "AIR:+")
                        {
                            radioDoor.Checked = true;
                            radioHigh.Checked = true;
                        }
                        if (response_Status == "OK")
                        {
                            pbSignalType.Image = pbActiveType.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbSignalType.Image = pbActiveType.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.RESET_INTERVAL:
                        // The interval is shown as the raw field text, with no parsing or range
                        // check.
                        txtResetInterval.Text = DataCMD[0];
                        if (response_Status == "OK")
                        {
                            pbResetInterval.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbResetInterval.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.FIRMWAREVERSION:
                        // The firmware text is shown as received in field 0.
                        lblFirmwareVer.Text = DataCMD[0]; // Đọc Firmware Verson
                        if (response_Status == "OK")
                        {
                            pblblFirmwareVersion.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pblblFirmwareVersion.Image = imglistStatus.Images[0];
                        }
                        break;
                    // The fields are the mode flag, then txtMaxSpeed, txtFilterPara,
                    // txtCarDiameter and txtNumbOfPulse, the same order that write command 7
                    // sends. A mode of "1" selects GPS, and any other value selects PULSE.
                    case CMD_CODE.SPEED_MODE:
                        // 52 B?t ch? d? do tốc độ
                        if (DataCMD[0] == "1")
                        {
                            radioGPS.Checked = true;
                        }
                        else
                        {
                            radioPULSE.Checked = true;
                        }
                        // 52 Ngu?ng t?c d?  I TH?ng s? B? l?c
                        txtMaxSpeed.Text = DataCMD[1];
                        txtFilterPara.Text = DataCMD[2];
                        // 52 Thi?t l?p di?n tích vòng s? 2 bi?n
                        txtCarDiameter.Text = DataCMD[3];
                        txtNumbOfPulse.Text = DataCMD[4];
                        if (response_Status == "OK")
                        {
                            pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.DRIVINGTIME:
                        // Only the first two fields are read: the time text and a flag where "1"
                        // ticks the box. The fixed values that a write appends are not shown.
                        txtTotalContinousTime.Text = DataCMD[0];
                        if (DataCMD[1] == "1")
                        {
                            chkTotalContinousTime.Checked = true;
                        }
                        else
                        {
                            chkTotalContinousTime.Checked = false;
                        }
                        if (response_Status == "OK")
                        {
                            pbDrivingTime.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbDrivingTime.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.CAMERA:
                        // The first field holds five flag characters. The first selects HL01 or
                        // HL02, and the next four are cameras 1 to 4. A field shorter than five
                        // characters throws.
                        if (DataCMD[0].Substring(0, 1) == "1")
                        {
                            // Both radios are set explicitly, so the result does not depend on how
                            // the radio buttons are grouped.
                            radioHL01.Checked = true;
                            radioHL02.Checked = false;
                        }
                        else
                        {
                            radioHL01.Checked = false;
                            radioHL02.Checked = true;
                        }
                        if (DataCMD[0].Substring(1, 1) == "1")
                        {
                            chkCAM1.Checked = true;
                        }
                        else
                        {
                            chkCAM1.Checked = false;
                        }
                        if (DataCMD[0].Substring(2, 1) == "1")
                        {
                            chkCAM2.Checked = true;
                        }
                        else
                        {
                            chkCAM2.Checked = false;
                        }
                        if (DataCMD[0].Substring(3, 1) == "1")
                        {
                            chkCAM3.Checked = true;
                        }
                        else
                        {
                            chkCAM3.Checked = false;
                        }
                        if (DataCMD[0].Substring(4, 1) == "1")
                        {
                            chkCAM4.Checked = true;
                        }
                        else
                        {
                            chkCAM4.Checked = false;
                        }
                        //Thoi gian cho phep dang ky a camera
                        cbFromH.Text = DataCMD[1].Substring(0, 2);
                        // The second field is read as hhmmhhmm, two digits each for the from-hour,
                        // from-minute, to-hour and to-minute. "07301800" gives 07, 30, 18 and 00.
                        // Fewer than eight characters throws.
                        cbFromM.Text = DataCMD[1].Substring(2, 2);
                        cbToH.Text = DataCMD[1].Substring(4, 2);
                        cbToM.Text = DataCMD[1].Substring(6, 2);
                        // Chu ky chup anh
                        txtCAMCycle.Text = DataCMD[2];
                        //Cho phep chup anh ueu kien nhu the nao
                        if (DataCMD[3].Substring(0, 1) == "1")
                        {
                            // The fourth field holds five flag characters in the order SOS, stop,
                            // close door, open door and distance, the same order the write sends
                            // them. It must have at least five characters.
                            chkSOS.Checked = true;
                        }
                        else
                        {
                            chkSOS.Checked = false;
                        }

                        if (DataCMD[3].Substring(1, 1) == "1")
                        {
                            chkStop.Checked = true;
                        }
                        else
                        {
                            chkStop.Checked = false;
                        }

                        if (DataCMD[3].Substring(2, 1) == "1")
                        {
                            chkCloseDoor.Checked = true;
                        }
                        else
                        {
                            chkCloseDoor.Checked = false;
                        }

                        if (DataCMD[3].Substring(3, 1) == "1")
                        {
                            chkOpenDoor.Checked = true;
                        }
                        else
                        {
                            chkOpenDoor.Checked = false;
                        }

                        if (DataCMD[3].Substring(4, 1) == "1")
                        {
                            chkDistance.Checked = true;
                        }
                        else
                        {
                            chkDistance.Checked = false;
                        }

                        // The distance and delay are fields 4 and 5, so a camera response needs at
                        // least six fields.
                        txtCAMDistance.Text = DataCMD[4];
                        //Thời gian trễ cho phép
                        txtCAMDelay.Text = DataCMD[5];
                        if (response_Status == "OK")
                        {
                            pbCamera.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbCamera.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.VEHICLEPLATEANDVIN:
                        //55 Bi?n s? xe
                        txtVehiclePlate.Text = DataCMD[0];
                        //69 S? khung xe
                        txtVINnumber.Text = DataCMD[1];
                        //70 S? khung xe
                        txtFrameNumber.Text = DataCMD[2];
                        //68 S? s? máy
                        txtEngineNumber.Text = DataCMD[3];
                        if (response_Status == "OK")
                        {
                            // The four vehicle fields come in the order plate, VIN, frame, engine,
                            // which is also the order write command 10 sends them.
                            pbVehiclePlate.Image = pbVINnumber.Image = pbFrameNumber.Image = pbEngineNumber.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbVehiclePlate.Image = pbVINnumber.Image = pbFrameNumber.Image = pbEngineNumber.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.ENTERPRISE:
                        //66 Tên doanh nghiệp
                        txtEnterpriseName.Text = DataCMD[0];
                        if (response_Status == "OK")
                        {
                            pbEnterprise.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbEnterprise.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.SMS_NUMER:
                        //29 SĐT nhận SMS báo động
                        txtCenterNumber1.Text = DataCMD[1];
                        if (response_Status == "OK")
                        {
                            pbPhoneNumber.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbPhoneNumber.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.RS232_2:
                        // int.Parse throws on non-numeric text, and SelectedIndex throws if the
                        // value falls outside the combo box items. Both are caught below.
                        cbRS232_2.SelectedIndex = int.Parse(DataCMD[0]);
                        //91:0: Optical ,1: RS232
                        txtRS232_2.Text = DataCMD[1];
                        if (response_Status == "OK")
                        {
                            pbRS2opt.Image = pbMaxHeight.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbRS2opt.Image = pbMaxHeight.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.RS232_1:
                        // The same parsing rules apply as for RS232_2. The number must be a valid
                        // index into cbRS232_1's items.
                        cbRS232_1.SelectedIndex = int.Parse(DataCMD[0]);
                        //71:0: Optical ,1: RS232
                        txtRS232_1.Text = DataCMD[1];
                        if (response_Status == "OK")
                        {
                            pbRS1baud.Image = pbRS1opt.Image = imglistStatus.Images[1];
                        }
                        else
                        {
                            pbRS1baud.Image = pbRS1opt.Image = imglistStatus.Images[0];
                        }
                        break;
                    case CMD_CODE.RFIDDRIVERINFO:
                        // Driver card fields are only filled on an OK status, so a failed read
                        // leaves the previous values in place.
                        if (response_Status == "OK")
                        {
                            // Trim strips leading and trailing whitespace from each driver field
                            // before it is shown.
                            txtRname.Text = DataCMD[0].Trim() ;
                            txtRgplx.Text = DataCMD[1].Trim();
                            txtRtag.Text = DataCMD[2].Trim();
                        } 

                        break;
                    // Command codes with no case leave the form unchanged and are not counted as
                    // errors.
                    default:
                        break;
                }
            }
            catch
            {
                // Only one error is counted per packet, however many fields were bad.
                NumberofError++;
                DisplayData("\nError in extracting information !!");
            }
        }
        // Send command with read packet or write packet
        // CommandIndex: index of command in table, Write or read denpend on  ReadWrite_flag
        private void Send_BasicCommand(int CommandIndex)
        {
            // Builds the text for CommandIndex and writes it to the port. CommandIndex must be a
            // valid index into Read_CMD or Write_CMD, or the table lookup throws.
            string BasicCommand_Content = "";
            if (ReadWrite_flag)
            {
                // A read sends the table entry unchanged. A write appends the form values and then
                // ".*".
                BasicCommand_Content = CMD_CODE.Read_CMD[CommandIndex];
            }
            else
            {
                BasicCommand_Content = CMD_CODE.Write_CMD[CommandIndex];
                switch (CommandIndex)
                {
                    case 0:
                        if (txtSERI.Text == "")
                        {
                            // When the serial box is empty, this fixed text replaces the table
                            // entry. The ".*" trailer below is still appended.
                            BasicCommand_Content = "#W36";
                        }
                        else
                        {
                            // The serial text is appended exactly as typed, with no padding or
                            // check.
                            BasicCommand_Content += txtSERI.Text;
                        }
                        break;
                    case 1:
                        // Days and months are zero-padded to two digits, and the year, padded to
                        // four, keeps only its last two characters. "2017" and "17" become "17".
                        BasicCommand_Content += txtInstallDay.Text.PadLeft(2,'0') + "/" + txtInstallMonth.Text.PadLeft(2, '0') + "/" + txtInstallYear.Text.PadLeft(4, '0').Substring(2, 2) + "," + txtEditDay.Text.PadLeft(2, '0') + "/" + txtEditMonth.Text.PadLeft(2, '0') + "/" + txtEditYear.Text.PadLeft(4, '0').Substring(2, 2);
                        break;
                    case 2:
                        // The IP and port are sent as two fields, which is what the IP_PORT_BACKUP
                        // read case takes apart.
                        BasicCommand_Content += txtIPbackup.Text + "," + txtPORTbackup.Text;
                        break;
                    case 3:
                        // The trailing comma leaves room for the flag, so the payload always has
                        // three fields.
                        BasicCommand_Content += txtGPRSintervalMin.Text + "," + txtGPRSintervalMax.Text + ",";
                        if (chkSpeedPackage.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }
                        break;
                    // Commands 4 and 5 carry the same signal type payload.
                    case 4:
                    case 5:
                        // The door radio sends AIR and anything else sends BEN, then the low radio
                        // adds :- and anything else adds :+. A checked door radio with low gives
                        // "AIR:-".
                        if (radioDoor.Checked) //Cửa
                        {
                            BasicCommand_Content += "AIR";
                        }
                        else //Tín hiệu mồi bước
                        {
                            BasicCommand_Content += "BEN";
                        }
                        if (radioLow.Checked)
                        {
                            BasicCommand_Content += ":-";
                        }
                        else
                        {
                            BasicCommand_Content += ":+";
                        }
                        break;
                    case 6:
                        // The interval text is sent as typed.
                        BasicCommand_Content += txtResetInterval.Text;
                        break;
                    case 7:
                        if (radioGPS.Checked)
                        {
                            // The mode flag is "1" for GPS and "0" otherwise. For example, GPS
                            // with 80, 3, 600 and 10 in the boxes gives "1,80,3,600,10".
                            BasicCommand_Content += "1,";
                        }
                        else
                        {
                            BasicCommand_Content += "0,";
                        }
                        BasicCommand_Content += txtMaxSpeed.Text + ",";
                        BasicCommand_Content += txtFilterPara.Text + ",";
                        BasicCommand_Content += txtCarDiameter.Text + ",";
                        BasicCommand_Content += txtNumbOfPulse.Text;
                        break;
                    case 8:
                        // Typing "240" and ticking the box gives "240,1", and the suffix below
                        // makes it "240,1,0600,0".
                        BasicCommand_Content += txtTotalContinousTime.Text + ",";
                        if (chkTotalContinousTime.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }
                        // This fixed suffix is always appended, whatever is on the form.
                        BasicCommand_Content += ",0600,0"; //Fix cho quan ly thoi gian lai xe
                        break;
                    case 9:
                        if (radioHL01.Checked)
                        {
                            // HL01 sends a fixed flag field, and the camera check boxes are
                            // ignored. Otherwise the field starts with "0" for HL02, followed by
                            // one digit for each of cameras 1 to 4.
                            BasicCommand_Content += "10000,";
                        }
                        else
                        {
                            if (chkCAM1.Checked)
                            {
                                BasicCommand_Content += "01";
                            }
                            else
                            {
                                BasicCommand_Content += "00";
                            }
                            if (chkCAM2.Checked)
                            {
                                BasicCommand_Content += "1";
                            }
                            else
                            {
                                BasicCommand_Content += "0";
                            }
                            if (chkCAM3.Checked)
                            {
                                BasicCommand_Content += "1";
                            }
                            else
                            {
                                BasicCommand_Content += "0";
                            }
                            if (chkCAM4.Checked)
                            {
                                BasicCommand_Content += "1";
                            }
                            else
                            {
                                BasicCommand_Content += "0";
                            }
                            // For HL02 with cameras 1 and 3 ticked, the field becomes "01010,".
                            BasicCommand_Content += ",";
                        }
                        // The combo box texts are joined without separators. They must already be
                        // two digits each to match the hhmmhhmm form that is read back.
                        BasicCommand_Content += cbFromH.Text + cbFromM.Text + cbToH.Text + cbToM.Text + ",";
                        // The cycle text is the third field, as the CAMERA read case expects.
                        BasicCommand_Content += txtCAMCycle.Text + ",";

                        // The five event flags are written in the order SOS, stop, close door,
                        // open door and distance, the order the CAMERA read case uses. With only
                        // SOS and distance ticked they form "10001".
                        if (chkSOS.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }

                        if (chkStop.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }

                        if (chkCloseDoor.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }

                        if (chkOpenDoor.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }

                        if (chkDistance.Checked)
                        {
                            BasicCommand_Content += "1";
                        }
                        else
                        {
                            BasicCommand_Content += "0";
                        }
                        // This empty field keeps the later fields at the positions the unit
                        // expects.
                        BasicCommand_Content += ","; //phần chưa sử dụng
                        BasicCommand_Content += txtCAMDistance.Text + ",";
                        // The delay is the last field and has no comma after it, because the ".*"
                        // trailer follows.
                        BasicCommand_Content += txtCAMDelay.Text;
                        break;
                    case 10:
                        // These four fields go in the order plate, VIN, frame, engine. A comma
                        // inside any of them would add a field.
                        BasicCommand_Content += txtVehiclePlate.Text + ",";
                        BasicCommand_Content += txtVINnumber.Text + ",";
                        BasicCommand_Content += txtFrameNumber.Text + ",";
                        BasicCommand_Content += txtEngineNumber.Text;
                        break;
                    case 11:
                        // The name is sent as one field, with no escaping of commas.
                        BasicCommand_Content += txtEnterpriseName.Text;
                        break;
                    case 12:
                        // The fixed "1" is sent first, so the phone number ends up as the second
                        // field. That is where it is read back from.
                        BasicCommand_Content += "1" + "," + txtCenterNumber1.Text;
                        break;
                    case 13:
                        // SelectedIndex is sent as a number. With nothing selected it is -1, which
                        // is sent as "-1".
                        BasicCommand_Content += cbRS232_2.SelectedIndex.ToString() + ",";
                        // The value is padded to six digits. For example, "9600" becomes "009600".
                        BasicCommand_Content += txtRS232_2.Text.PadLeft(6, '0');
                        break;
                    case 14:
                        BasicCommand_Content += cbRS232_1.SelectedIndex.ToString() + ",";
                        // Built the same way as command 13, but from the RS232_1 controls.
                        BasicCommand_Content += txtRS232_1.Text.PadLeft(6, '0');
                        break;
                    // Indexes with no case, such as 15, send the bare table entry followed by
                    // ".*".
                    default:
                        break;
                }
                // Every write command ends with this trailer.
                BasicCommand_Content += ".*";
            }
            if (Debug)
            {
                // The "->:" prefix marks text sent to the unit in the terminal.
                DisplayData("\n->:" + BasicCommand_Content);
            }
            // Sends the command text as it is, with no line ending added. The reply comes back
            // through the serial receive handler.
            MySerialPort.Write(BasicCommand_Content);
        }

        #endregion

        #region " CONNECTING TO DEVICE "
        /// <summary>
        /// Append incoming serial data to the buffer when no file transfer is running
        /// </summary>
        private void MySerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // While a file transfer is running, incoming bytes are not added to the buffer. This
            // leaves the port data for the transfer code to read.
            if (!USE_Xmodem && !USE_XmodemR)
                TempBuffer.Append(MySerialPort.ReadExisting());
        }

        #endregion

        #region " XMODEM TRANSMITTER "
        /// <summary>
        /// Run this function if packet "C" is recieved
        /// </summary>
        private void Xmodem_ProcessDataFromSerialPort(string Buffer)
        {
            // This method never counts Xmodem_timeout down. It only reads the value and sets it to
            // -1 when the transfer starts.
            if (Start_Xmodem)
            {
                if (Xmodem_timeout > 0)
                {
                    // The transfer starts when the unit sends "\nC" before the timeout runs out.
                    if (Buffer.Contains("\nC"))
                    {
                        DisplayData("\nStart sending the file, please wait...");
                        // Setting the timeout to -1 keeps the zero check below from reporting a
                        // failure once the transfer has started.
                        Xmodem_timeout = -1;
                        // USE_Xmodem is set before TransmitXmodems runs, so the DataReceived
                        // handler stops appending to TempBuffer for the whole transfer.
                        USE_Xmodem = true;
                        // Clearing Start_Xmodem makes later calls skip this block, so the transfer
                        // is started only once.
                        Start_Xmodem = false;
                        TransmitXmodems(TransmitFilePath);
                    }
                }
                // A timeout of exactly zero means no start marker arrived in time. The buffer is
                // cleared so that stale data does not trigger a later attempt.
                if (Xmodem_timeout == 0)
                {
                    // Only the Buffer argument is searched for the marker. On expiry,
                    // RecievedBuffer is the buffer that gets emptied.
                    RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    Start_Xmodem = false;
                    DisplayData("\nFailed to send the file. Please try again!");
                    // After the console line, a warning box also tells the user that the send did
                    // not start.
                    System.Windows.Forms.MessageBox.Show("Không thể gửi file tới thiết bị !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            // The receive check mirrors the send check, with its own flags, timeout and "(0)"
            // marker. If both start flags are set, both blocks run in the same call.
            if (Start_XmodemR)
            {
                if (XmodemR_timeout > 0)
                {
                    // Receiving starts when "(0)" appears in the buffer before the timeout runs
                    // out.
                    if (Buffer.Contains("(0)"))
                    {
                        // This path writes to Screen1 directly and scrolls it, instead of going
                        // through DisplayData.
                        Screen1.AppendText("\nStart receiving the file, please wait...");
                        Screen1.ScrollToCaret();
                        // Setting the timeout to -1 stops the expiry check below from firing after
                        // the receive has started.
                        XmodemR_timeout = -1;
                        // USE_XmodemR is set before ReceiveXmodems, so incoming bytes are kept out
                        // of TempBuffer for the whole receive.
                        USE_XmodemR = true;
                        Start_XmodemR = false;
                        // The received data is handled by ReceiveXmodems with ReceivedFilePath as
                        // the target.
                        ReceiveXmodems(ReceivedFilePath);
                    }
                }
                // Only an exact zero counts as expiry. The -1 set above and any positive value are
                // both ignored.
                if (XmodemR_timeout == 0)
                {
                    RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    Start_XmodemR = false;
                    DisplayData("\nFailed to recieve the file. Please try again!");
                    System.Windows.Forms.MessageBox.Show("Không thể nhận file từ thiết bị.\nVui lòng kiểm tra lại!", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
        }
        #endregion

        #region "DISK OPTION"
        /// <summary>
        /// Every disk and memory button sends only when Status_Connect is true, and otherwise shows
        /// the same COM port warning.
        /// </summary>
        private void btnDirdisk_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                // Each disk button picks its entry of DISK_OPTIONS by DiskCommand, so the table
                // must keep that enum's order.
                Send_DiskCommand(CMD_CODE.DISK_OPTIONS[(int)Commands.DiskCommand.DIR_DISK]);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Quick format picks its DISK_OPTIONS entry through the DiskCommand enum, just as the
        /// other disk buttons do.
        /// </summary>
        private void btnQuickFormat_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                // Asks the user to confirm first, because this command erases all data on the
                // unit.
                System.Windows.Forms.DialogResult Quick_format = System.Windows.Forms.MessageBox.Show("Quick Format sẽ xoá tất cả dữ liệu trong thiết bị !", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (Quick_format == DialogResult.Yes)
                {
                    // The command is sent only after the user answers Yes. Answering No sends
                    // nothing.
                    Send_DiskCommand(CMD_CODE.DISK_OPTIONS[(int)Commands.DiskCommand.QUICK_FORMAT]);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Full format works like quick format, with a confirmation first, but uses the FORMAT_DISK
        /// entry.
        /// </summary>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                // Asks the user to confirm first, because this command erases all data on the
                // unit.
                System.Windows.Forms.DialogResult ForceFormat = System.Windows.Forms.MessageBox.Show("Format sẽ xoá tất cả dữ liệu trong thiết bị !", "Warning", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
                if (ForceFormat == DialogResult.Yes)
                {
                    // The command is sent only after the user answers Yes.
                    Send_DiskCommand(CMD_CODE.DISK_OPTIONS[(int)Commands.DiskCommand.FORMAT_DISK]);
                }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }  
        }
        #endregion
        #region " XMODEM RECEIVER "
        /// <summary>
        /// Clears only the Screen2 terminal. No buffers or flags are touched.
        /// </summary>
        private void btnClearXmodem_Click(object sender, EventArgs e)
        {
            Screen2.Clear();
        }

        #endregion

        #region "MEMO: ACCESS DIRECTLY TO MEMORY"
        /// <summary>
        /// Sends the fixed access text to the unit when the port is connected.
        /// </summary>
        private void btnAccessFile_Click(object sender, EventArgs e)
        {
            if (Status_Connect)
            {
                // This text is written straight to the port, not through Send_DiskCommand.
                MySerialPort.Write("accessfile#");
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }

        }

        #endregion
    }
}
