/*
 * Turns serial traffic into UI updates and steps through a command sequence, all from one form
 * timer tick. Each tick moves the text gathered in TempBuffer into RecievedBuffer and the
 * terminal, notices a closed port, counts down the command and Xmodem timeouts, and passes
 * RecievedBuffer either to the Xmodem handler or to Basic_ProcessResponce. Basic_ProcessResponce
 * cuts out one frame that starts with '#' and ends with ".*". While StartFrameDetectedFlag is set,
 * it sends that frame to Basic_NextCommand; otherwise it sends it to Extract_Info_From_Packages.
 * Extract_Info_From_Packages chooses a frame layout by length, and the Process_* methods read
 * fixed-offset hex fields into labels, text boxes and images.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace Prototype.Fez.BootloaderUtil
{
    public partial class fMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Runs on every timer tick, so the tick rate sets the unit for every counter here:
        /// RWTimeOut = 50 means 50 ticks, and the Xmodem dot appears once every 11 ticks.
        /// </summary>
        private void timer1_Tick(object sender, System.EventArgs e)
        {
            // Null characters become spaces before the text reaches the terminal or the parse
            // buffer. TempBuffer is then emptied, so each received character is shown and queued
            // only once.
            if (TempBuffer.Length > 0)
            {
                for (int i = 0; i < TempBuffer.Length; i++)
                {
                    if (TempBuffer[i] == 0)
                        TempBuffer[i] = ' ';
                }

                DisplayOnTerminal(TempBuffer.ToString());
                RecievedBuffer.Append(TempBuffer.ToString());
                TempBuffer.Remove(0, TempBuffer.Length);
            }

            // Detects a port that closed without going through ClosePort. Status_Connect is
            // cleared first, so the warning box appears only once and not on every later tick.
            if (Status_Connect == true)
            {
                if (MySerialPort.IsOpen == false)
                {
                    Status_Connect = false;
                    ClosePort();
                    MessageBox.Show("Cổng COM đã bị ngắt!\nVui lòng kiểm tra lại kết nối!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // RWTimeOut counts down only during a command sequence. It is tested for zero further
            // down, in the non-Xmodem branch.
            if (StartRW_flag == true)
            {
                RWTimeOut--;
            }

            // check time for xmodem transfer
            this.Xmodem_timerCounter++;
            // Xmodem_timerCounter cycles through 0..10, so it equals 0 on one tick in eleven; the
            // progress dot is printed on that tick.
            if (this.Xmodem_timerCounter == 11)
            {
                this.Xmodem_timerCounter = 0;
            }

            if (this.Start_Xmodem)
            {
                // The countdown stops at -1, so whatever reads Xmodem_timeout sees -1 as the
                // expired state rather than an ever-falling number.
                if (Xmodem_timeout > -1)
                {
                    Xmodem_timeout--;
                }
                // The whole RecievedBuffer is passed as a string on every tick of an active
                // transfer; this method does not clear it here.
                this.Xmodem_ProcessDataFromSerialPort(RecievedBuffer.ToString());
                if (this.Xmodem_timerCounter == 0)
                    this.DisplayData(".");
            }
            if (this.Start_XmodemR)
            {
                if (XmodemR_timeout > -1)
                {
                    XmodemR_timeout--;
                }
                this.Xmodem_ProcessDataFromSerialPort(RecievedBuffer.ToString());
                if (this.Xmodem_timerCounter == 0)
                    this.DisplayData(".");
            }

            // Frame parsing and command sequencing run only when neither Xmodem mode is selected,
            // so the two protocols never consume the same buffer.
            if ((!USE_Xmodem) && (!USE_XmodemR))
            {

                // Parsing waits until no Xmodem transfer is running and there is text to look at.
                // One call removes at most one complete frame, so any further frames are handled
                // on later ticks.
                if ((RecievedBuffer.Length > 0) && (!this.Start_Xmodem) && (!this.Start_XmodemR))
                {
                    Basic_ProcessResponce();
                }




                if (StartRW_flag == true)
                {
                    // When the 50-tick wait for a reply runs out, the sequence moves on whether or
                    // not a reply arrived. At index TotalBasicCMD - 1 the sequence ends and the
                    // read and write flags are cleared.
                    if (RWTimeOut == 0)
                    {
                        if (CurrentCommandIndex == (TotalBasicCMD - 1))
                        {
                            if (Debug == true)
                                DisplayData("\nFinish!");
                            StartRW_flag = false;
                            Total_ReadFlag = false;
                            Total_WriteFlag = false;
                        }
                        else
                        {
                            if (Debug == true)
                                DisplayData("\nSend Next Command!");
                            // The countdown is reset before the next command is sent, so every
                            // command gets a fresh 50-tick window.
                            RWTimeOut = 50;
                            CurrentCommandIndex++;
                            Send_BasicCommand(CurrentCommandIndex);
                        }
                    }

                    // An index of -2 marks a sequence that has not sent its first command yet.
                    // This block picks the starting command index from the section flags.
                    if (CurrentCommandIndex == -2)
                    {
                        if (Debug == true)
                            DisplayData("\nSend First Command!");
                        RWTimeOut = 50;
                        // The assignments run in order, so the last set flag wins. With
                        // Server_RWflag and Camera_RWflag both set, the start index is 9. The two
                        // branches differ for Server (3 here, 2 below) and Utility (5 here, 4
                        // below), and only this branch looks at RFID_Rflag.
                        if (ReadWrite_flag)
                        {
                            CurrentCommandIndex = 0;
                            if (Device_RWflag)
                                CurrentCommandIndex = 0;
                            if (Server_RWflag)
                                CurrentCommandIndex = 3;
                            if (Vehicle_RWflag)
                                CurrentCommandIndex = 10;
                            if (Utility_RWflag)
                                CurrentCommandIndex = 5;
                            if (Speed_RWflag)
                                CurrentCommandIndex = 7;
                            if (DrivingTime_RWflag)
                                CurrentCommandIndex = 8;
                            if (Camera_RWflag)
                                CurrentCommandIndex = 9;
                            if (Enterprise_RWflag)
                                CurrentCommandIndex = 11;
                            if (RS2322_RWflag)
                                CurrentCommandIndex = 13;
                            if (RS2321_RWflag)
                                CurrentCommandIndex = 14;
                            if (RFID_Rflag)
                                CurrentCommandIndex = 15;
                        }
                        else
                        {
                            CurrentCommandIndex = 0;
                            if (Device_RWflag)
                                CurrentCommandIndex = 0;
                            if (Server_RWflag)
                                CurrentCommandIndex = 2;
                            if (Vehicle_RWflag)
                                CurrentCommandIndex = 10;
                            if (Utility_RWflag)
                                CurrentCommandIndex = 4;
                            if (Speed_RWflag)
                                CurrentCommandIndex = 7;
                            if (DrivingTime_RWflag)
                                CurrentCommandIndex = 8;
                            if (Camera_RWflag)
                                CurrentCommandIndex = 9;
                            if (Enterprise_RWflag)
                                CurrentCommandIndex = 11;
                            if (RS2322_RWflag)
                                CurrentCommandIndex = 13;
                            if (RS2321_RWflag)
                                CurrentCommandIndex = 14;
                        }
                        // Only indices 0..15 are sent. Anything else prints an error and leaves
                        // CurrentCommandIndex unchanged.
                        if (CurrentCommandIndex < 16)
                            Send_BasicCommand(CurrentCommandIndex);
                        else
                            DisplayData("\nError in sending command !!!");
                    }
                }
            }
        }

        /// <summary>
        /// Finds one frame in RecievedBuffer and removes it. StartFrameDetectedFlag carries the
        /// "start found" state from one tick to the next: the start marker is moved to index 0, and
        /// later calls only search for the end. Any exception inside, including one from the
        /// package parsers it calls, is caught and written to the display after CopyLength.
        /// </summary>
        private void Basic_ProcessResponce()
        {
            int BeginIndex = 0;
            int EndIndex = 0;
            int CopyLength = 0;

            for (int i = 0; i < RecievedBuffer.Length; i++)
            {
                if (RecievedBuffer[i] == 0)
                    RecievedBuffer[i] = ' ';
            }

            // During a command sequence, a frame must start with "#A". Outside a sequence, any '#'
            // starts a frame.
            if (StartRW_flag == true)
            {
                try
                {
                    for (int i = 0; i < RecievedBuffer.Length; i++)
                    {
                        if (RecievedBuffer[i] == 0)
                            RecievedBuffer[i] = ' ';
                        // A start found on an earlier tick already sits at index 0, so the start
                        // search stops at once.
                        if (StartFrameDetectedFlag == true)
                            break;
                        else
                        {
                            if ((RecievedBuffer[i] == '#') && (RecievedBuffer[i + 1] == 'A'))
                            {
                                StartFrameDetectedFlag = true;
                                if (i > 0)
                                {
                                    // Text before the start marker is thrown away so that the
                                    // frame begins at index 0. For example, "xx#A12.*yy" becomes
                                    // "#A12.*yy".
                                    RecievedBuffer.Remove(0, i);
                                }
                                BeginIndex = 0;
                                break;
                            }
                            continue;
                        }
                    }
                    if (StartFrameDetectedFlag == true)
                    {
                        for (int i = 0; i < RecievedBuffer.Length; i++)
                        {
                            if (RecievedBuffer[i] == 0)
                                RecievedBuffer[i] = ' ';

                            // The frame ends at the '*' of ".*". In "#A12.*yy", the '.' is at
                            // index 4, so EndIndex is 5 and CopyLength is 6. The frame "#A12.*" is
                            // copied out, and "yy" stays in the buffer for the next tick.
                            if ((RecievedBuffer[i] == '.') && (RecievedBuffer[i + 1] == '*'))
                            {
                                StartFrameDetectedFlag = false;
                                EndIndex = i + 1;
                                CopyLength = EndIndex - BeginIndex + 1;
                                char[] Temp = new char[CopyLength];
                                RecievedBuffer.CopyTo(BeginIndex, Temp, 0, CopyLength);
                                String str = new String(Temp);
                                RecievedBuffer.Remove(0, EndIndex + 1);
                                if (StartRW_flag == true)
                                {
                                    Basic_NextCommand(str);
                                }
                                else
                                {
                                    DisplayData(str);
                                }
                                break;
                            }
                            continue;
                        }
                    }
                    else
                    {
                        // With no start marker anywhere, the whole buffer is dropped, so text with
                        // no frame does not pile up.
                        RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    }
                }
                catch (System.Exception excep)
                {
                    DisplayData(CopyLength.ToString() + excep.ToString());
                }
            }
            else
            {
                try
                {
                    for (int i = 0; i < RecievedBuffer.Length; i++)
                    {
                        if (RecievedBuffer[i] == 0)
                            RecievedBuffer[i] = ' ';
                        if (StartFrameDetectedFlag == true)
                            break;
                        else
                        {
                            // Outside a command sequence, the start marker is a single '#'.
                            // Everything else matches the branch above.
                            if (RecievedBuffer[i] == '#')
                            {
                                StartFrameDetectedFlag = true;
                                if (i > 0)
                                {
                                    RecievedBuffer.Remove(0, i);
                                }
                                BeginIndex = 0;
                                break;
                            }
                            continue;
                        }
                    }
                    if (StartFrameDetectedFlag == true)
                    {
                        for (int i = 0; i < RecievedBuffer.Length; i++)
                        {
                            if (RecievedBuffer[i] == 0)
                                RecievedBuffer[i] = ' ';

                            if ((RecievedBuffer[i] == '.') && (RecievedBuffer[i + 1] == '*'))
                            {
                                StartFrameDetectedFlag = false;
                                EndIndex = i + 1;
                                CopyLength = EndIndex - BeginIndex + 1;
                                char[] Temp = new char[CopyLength];
                                RecievedBuffer.CopyTo(BeginIndex, Temp, 0, CopyLength);
                                String str = new String(Temp);
                                RecievedBuffer.Remove(0, EndIndex + 1);
                                // Frames received outside a command sequence become status
                                // displays. Their length decides which layout is parsed.
                                Extract_Info_From_Packages(str);
                                break;
                            }
                            continue;
                        }
                    }
                    else
                    {
                        RecievedBuffer.Remove(0, RecievedBuffer.Length);
                    }
                }
                catch (System.Exception excep)
                {
                    DisplayData(CopyLength.ToString() + excep.ToString());
                }
            }
        }

        /// <summary>
        /// Picks a parser by exact frame length, counted including the leading '#' and the ".*"
        /// ending. 352 characters is the multi-line layout, 122 is the single-line layout, and 25
        /// with flag_Keep_IMEI set is a short typed record. Any other length clears the IO-check
        /// state.
        /// </summary>
        private void Extract_Info_From_Packages(string Package)
        {
            if (Package.Length == 352)
            {
                radioNew.Checked = true;
                CheckIO_Flag = true;
                tsCheckIO.Image = imgCheck.Images[0];
                tsCheckIO.Text = "Uncheck IO";
                gbCheckIO.Enabled = true;
                Package = Package.Substring(1, Package.Length - 1);
                string[] sub = Package.Split('\n');
                if (Debug)
                    DisplayData(Package + "\n");
                Process_GPS_Package(sub[0]);
                Process_General_Package(sub[2]);
                Process_Measure_Package(sub[3]);
                Process_Driver_Package(sub[4]);
            }
            else if (Package.Length == 122)
            {
                radioOld.Checked = true;
                CheckIO_Flag = true;
                tsCheckIO.Image = imgCheck.Images[0];
                tsCheckIO.Text = "Uncheck IO";
                gbCheckIO.Enabled = true;
                // Drops the leading '#' and the last three characters, so a 122-character frame
                // becomes 118 characters. The offsets in Process_Old_Package count from this
                // shortened string.
                Package = Package.Substring(1, Package.Length - 4);
                DisplayData(Package);
                Process_Old_Package(Package);
            }
            else if (Package.Length == 25 && flag_Keep_IMEI)
            {
                string type;
                string data;

                // The two characters after the first two give the record type. After the first
                // five and last five characters are removed, 15 characters of data remain (25 - 5
                // - 5). Only type "24" is written to Screen2.
                type = Package.Substring(2, 2);
                Package = Package.Remove(0, 5);
                data = Package.Remove(Package.Length - 5, 5);

                if(type == "24")
                    Screen2.AppendText("\n" + data);
            }
            else
            {
                tsCheckIO.Image = imgCheck.Images[1];
                tsCheckIO.Text = "Check IO";
                CheckIO_Flag = false;
            }
        }

        /// <summary>
        /// Reads the single-line layout at fixed offsets. Most fields are hex, and flag bytes are
        /// tested bit by bit. Any parse or range error is caught and sent to the terminal, so the
        /// labels set before the error keep their new values.
        /// </summary>
        private void Process_Old_Package(string Package)
        {
            try
            {
                int temp = 0;
                int temp1 = 0;
                int temp2 = 0;
                lblDate.Text = Package.Substring(18, 2) + "-" + Package.Substring(20, 2) + "-" + Package.Substring(22, 2);
                lblTime.Text = Package.Substring(24, 2) + " : " + Package.Substring(26, 2) + " : " + Package.Substring(28, 2);
                lblLatitude.Text = Package.Substring(30, 2) + " " + Package.Substring(32, 2) + "." + Package.Substring(34, 4) + "'";
                lblLongitude.Text = Package.Substring(38, 3) + " " + Package.Substring(41, 2) + "." + Package.Substring(43, 5) + "'";
                // One hex digit holds status bits. A value above 7 selects GPS image 0 and removes
                // 8; then a value above 3 means " E" and removes 4; then a value above 1 means "
                // N".
                temp = int.Parse(Package.Substring(47, 1), System.Globalization.NumberStyles.HexNumber);
                if (temp > 7)
                {
                    pbGPS.Image = imglistStatus.Images[0];
                    temp -= 8;
                }
                else
                    pbGPS.Image = imglistStatus.Images[1];
                if (temp > 3)
                {
                    lblLongitude.Text += " E";
                    temp -= 4;
                }
                else
                    lblLongitude.Text += " W";
                if (temp > 1)
                {
                    lblLatitude.Text += " N";
                    temp -= 1;
                }
                else
                    lblLatitude.Text += " S";
                temp = int.Parse(Package.Substring(48, 2), System.Globalization.NumberStyles.HexNumber);
                // The hex speed is multiplied by 1.85 and rounded by Convert.ToInt32, which rounds
                // halves to even. For example, "1E" = 30 gives 55.5, which becomes 56 km/h.
                temp = Convert.ToInt32(temp * 1.85);
                lblSpeed.Text = temp.ToString() + " km/h";
                temp = int.Parse(Package.Substring(50, 2), System.Globalization.NumberStyles.HexNumber);
                // Direction is stored halved, so "5A" = 90 is shown as 180.
                lblDirection.Text = (temp * 2).ToString();
                temp = int.Parse(Package.Substring(52, 2), System.Globalization.NumberStyles.HexNumber);
                // The high byte is at offset 52 and the low byte at offset 70. "01" and "F4" give
                // 256 + 244 = 500.
                temp = temp * 256 + int.Parse(Package.Substring(70, 2), System.Globalization.NumberStyles.HexNumber);
                txtADC2.Text = temp.ToString();
                // Input bits: 0x01 ACC, 0x40 door, 0x02 IN1, 0x20 IN2, 0x04 brake. A clear bit
                // shows image 0 and a set bit shows image 1.
                temp = int.Parse(Package.Substring(60, 2), System.Globalization.NumberStyles.HexNumber);
                temp1 = temp & 0x01;
                if (temp1 == 0)
                {
                    pbACC.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbACC.Image = imglstONOFF.Images[1];
                }
                temp1 = temp & 0x40;
                if (temp1 == 0)
                {
                    pbDoor.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbDoor.Image = imglstONOFF.Images[1];
                }
                temp1 = temp & 0x02;
                if (temp1 == 0)
                {
                    pbIN1.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbIN1.Image = imglstONOFF.Images[1];
                }
                temp1 = temp & 0x20;
                if (temp1 == 0)
                {
                    pbIN2.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbIN2.Image = imglstONOFF.Images[1];
                }
                temp1 = temp & 0x04;
                if (temp1 == 0)
                {
                    pbBreak.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbBreak.Image = imglstONOFF.Images[1];
                }
                // Output byte: 0x01 and 0x02 are OUT1 and OUT2.
                temp = int.Parse(Package.Substring(56, 2), System.Globalization.NumberStyles.HexNumber);
                temp1 = temp & 0x01;
                if (temp1 == 0)
                {
                    pbOUT1.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbOUT1.Image = imglstONOFF.Images[1];
                }
                temp1 = temp & 0x02;
                if (temp1 == 0)
                {
                    pbOUT2.Image = imglstONOFF.Images[0];
                }
                else
                {
                    pbOUT2.Image = imglstONOFF.Images[1];
                }
                // Bits 0x10 and 0x20 can override the GPS image chosen above. Both clear gives
                // image 0, both set gives image 1, and a mixed pair leaves the image as it was.
                temp1 = temp & 0x10;
                temp2 = temp & 0x20;
                if (temp1 == 0)
                {
                    if (temp2 == 0)
                        pbGPS.Image = imglistStatus.Images[0];
                }
                else
                {
                    if (temp2 != 0)
                        pbGPS.Image = imglistStatus.Images[1];
                }
                temp1 = temp & 0x40;
                temp2 = temp & 0x80;
                // Bits 0x40 and 0x80 together give four signal levels. Only the state with both
                // bits clear shows image 0.
                if (temp1 == 0)
                {
                    if (temp2 == 0)
                    {
                        pbGSM.Image = imglistStatus.Images[0];
                        lblGSM.Text = "bad";
                    }
                    else
                    {
                        pbGSM.Image = imglistStatus.Images[1];
                        lblGSM.Text = "normal";
                    }
                }
                else
                {
                    if (temp2 == 0)
                    {
                        pbGSM.Image = imglistStatus.Images[1];
                        lblGSM.Text = "good";
                    }
                    else
                    {
                        pbGSM.Image = imglistStatus.Images[1];
                        lblGSM.Text = "excellent";
                    }
                }
                // The eight hex digits are parsed straight into an int. Here the odometer is not
                // passed through Convert_StringToInt as in the multi-line layout.
                temp = int.Parse(Package.Substring(62, 8), System.Globalization.NumberStyles.HexNumber);
                lblDistance.Text = temp.ToString() + " m";
                temp = int.Parse(Package.Substring(74, 2), System.Globalization.NumberStyles.HexNumber);
                lblDriverOrder.Text = temp.ToString();
                lblDriverTag.Text = Package.Substring(76, 10);
                temp = int.Parse(Package.Substring(86, 4), System.Globalization.NumberStyles.HexNumber);
                lblOver4H.Text = temp.ToString();
                temp = int.Parse(Package.Substring(90, 4), System.Globalization.NumberStyles.HexNumber);
                lblLXLT.Text = temp.ToString() + " minutes";
                temp = int.Parse(Package.Substring(94, 4), System.Globalization.NumberStyles.HexNumber);
                lblOpenDoor.Text = temp.ToString();
                temp = int.Parse(Package.Substring(102, 4), System.Globalization.NumberStyles.HexNumber);
                lblLXTN.Text = temp.ToString() + " minutes";
                temp = int.Parse(Package.Substring(106, 2), System.Globalization.NumberStyles.HexNumber);
                lblOverSpeed.Text = temp.ToString();
                temp = int.Parse(Package.Substring(108, 2), System.Globalization.NumberStyles.HexNumber);
                txtPulse1.Text = temp.ToString();
                // Bit 0x01 and bit 0x02 together choose one of four memory texts. Only bit 0x01
                // clear with bit 0x02 set shows status image 1.
                temp = int.Parse(Package.Substring(110, 2), System.Globalization.NumberStyles.HexNumber);
                temp1 = temp & 0x01;
                temp2 = temp & 0x02;
                if (temp1 == 1)
                {
                    if (temp2 != 0)
                        lblMemory.Text = "inserted";
                    else
                        lblMemory.Text = "No card";
                }
                else
                {
                    if (temp2 != 0)
                        lblMemory.Text = "Good";
                    else
                        lblMemory.Text = "bad";
                }
                if ((temp1 == 0) && (temp2 != 0))
                {
                    pbMemory.Image = imglistStatus.Images[1];
                }
                else
                {
                    pbMemory.Image = imglistStatus.Images[0];
                }
            }
            catch (System.Exception e)
            {
                DisplayOnTerminal(e.ToString());
            }
        }

        private void Process_GPS_Package(string Package)
        {
            int GPS;
            lblDate.Text = Package.Substring(12, 2) + "-" + Package.Substring(14, 2) + "-" + Package.Substring(16, 2);
            lblTime.Text = Package.Substring(18, 2) + " : " + Package.Substring(20, 2) + " : " + Package.Substring(22, 2);
            lblLatitude.Text = Package.Substring(24, 2) + " " + Package.Substring(26, 2) + "." + Package.Substring(28, 4) + "'";
            lblLongitude.Text = Package.Substring(32, 3) + " " + Package.Substring(35, 2) + "." + Package.Substring(37, 5) + "'";
            lblSatellite.Text = Package.Substring(44, 2);
            // Speed, direction and odometer follow each other, as speed and direction do in the
            // old frame.
            GPS = int.Parse(Package.Substring(48, 2), System.Globalization.NumberStyles.HexNumber);
            // Unlike the single-line layout, the speed byte is shown directly in km/h, with no
            // 1.85 factor.
            lblSpeed.Text = GPS.ToString() + " km/h";
            lblDistance.Text = Convert_StringToInt(Package.Substring(52, 8)) + " m";   // Odometer
            GPS = int.Parse(Package.Substring(50, 2), System.Globalization.NumberStyles.HexNumber);
            lblDirection.Text = (GPS * 2).ToString();
            // Here the status flags take two hex digits at offset 42, not one. They are tested
            // against the same 8/4/1 thresholds as in the single-line layout, so a value of 16 or
            // more also passes the first test.
            GPS = int.Parse(Package.Substring(42, 2), System.Globalization.NumberStyles.HexNumber);
            if (GPS > 7)
            {
                pbGPS.Image = imglistStatus.Images[0];
                GPS -= 8;
            }
            else
                pbGPS.Image = imglistStatus.Images[1];
            if (GPS > 3)
            {
                lblLongitude.Text += " E";
                GPS -= 4;
            }
            else
                lblLongitude.Text += " W";
            if (GPS > 1)
            {
                lblLatitude.Text += " N";
                GPS -= 1;
            }
            else
                lblLatitude.Text += " S";
        }

        /// <summary>
        /// Reads hex byte pairs with the first pair as the lowest. Pair weights are 1, 16, 256 and
        /// 4096, and pairs after the fourth are parsed but not added. For example, "0A020000" gives
        /// 10 + 2*16 = 42. A string of odd length returns 0 without being parsed.
        /// </summary>
        private long Convert_StringToInt(String HexString)
        {
            long Result = 0;
            int temp_value;
            if ((HexString.Length % 2) != 0)
                return 0;
            for (int i = 0; i < (HexString.Length / 2); i++)
            {
                temp_value = int.Parse(HexString.Substring(i * 2, 2), System.Globalization.NumberStyles.HexNumber);
                if (i == 0)
                    Result += temp_value;
                if (i == 1)
                    Result += temp_value * 16;
                if (i == 2)
                    Result += temp_value * 256;
                if (i == 3)
                    Result += temp_value * 4096;
            }
            return Result;
        }

        private void Process_LBS_Package(string Package)
        {

        }

        private void Process_General_Package(string Package)
        {
            int temp = 0;
            int temp1 = 0;
            int temp2 = 0;
            temp = int.Parse(Package.Substring(24, 2), System.Globalization.NumberStyles.HexNumber);
            // Battery voltage is in tenths of a volt, so "7B" = 123 is shown as "12.3 V". Main
            // power is shown in whole volts.
            lblBatteryPower.Text = (temp / 10).ToString() + "." + (temp % 10).ToString() + " V";
            temp = int.Parse(Package.Substring(26, 2), System.Globalization.NumberStyles.HexNumber);
            lblMainPower.Text = temp.ToString() + " V";
            lblOpenDoor.Text = (Convert_StringToInt(Package.Substring(28, 4))).ToString();
            lblOverSpeed.Text = (Convert_StringToInt(Package.Substring(32, 4))).ToString();
            // Input bits in this layout are packed differently from the single-line layout: 0x01
            // ACC, 0x02 door, 0x04 IN1, 0x08 IN2.
            temp = int.Parse(Package.Substring(36, 2), System.Globalization.NumberStyles.HexNumber);
            temp1 = temp & 0x01;
            if (temp1 == 0)
            {
                pbACC.Image = imglstONOFF.Images[0];
            }
            else
            {
                pbACC.Image = imglstONOFF.Images[1];
            }
            temp1 = temp & 0x02;
            if (temp1 == 0)
            {
                pbDoor.Image = imglstONOFF.Images[0];
            }
            else
            {
                pbDoor.Image = imglstONOFF.Images[1];
            }
            temp1 = temp & 0x04;
            if (temp1 == 0)
            {
                pbIN1.Image = imglstONOFF.Images[0];
            }
            else
            {
                pbIN1.Image = imglstONOFF.Images[1];
            }
            temp1 = temp & 0x08;
            if (temp1 == 0)
            {
                pbIN2.Image = imglstONOFF.Images[0];
            }
            else
            {
                pbIN2.Image = imglstONOFF.Images[1];
            }
            temp = int.Parse(Package.Substring(38, 2), System.Globalization.NumberStyles.HexNumber);
            temp1 = temp & 0x01;
            // Besides the images, flag_OUT_1 and flag_OUT_2 keep the last reported output states
            // for use elsewhere in the form.
            if (temp1 == 0)
            {
                pbOUT1.Image = imglstONOFF.Images[0];
                flag_OUT_1 = false;
            }
            else
            {
                pbOUT1.Image = imglstONOFF.Images[1];
                flag_OUT_1 = true;
            }
            temp1 = temp & 0x02;
            if (temp1 == 0)
            {
                pbOUT2.Image = imglstONOFF.Images[0];
                flag_OUT_2 = false;
            }
            else
            {
                pbOUT2.Image = imglstONOFF.Images[1];
                flag_OUT_2 = true;
            }
            temp = int.Parse(Package.Substring(42, 2), System.Globalization.NumberStyles.HexNumber);
            temp1 = temp & 0x01;
            temp2 = temp & 0x02;
            if (temp1 == 1)
            {
                if (temp2 != 0)
                    lblMemory.Text = "inserted";
                else
                    lblMemory.Text = "No card";
            }
            else
            {
                if (temp2 != 0)
                    lblMemory.Text = "Good";
                else
                    lblMemory.Text = "bad";
            }
            if ((temp1 == 0) && (temp2 != 0))
            {
                pbMemory.Image = imglistStatus.Images[1];
            }
            else
            {
                pbMemory.Image = imglistStatus.Images[0];
            }
            temp = int.Parse(Package.Substring(44, 2), System.Globalization.NumberStyles.HexNumber);
            lblGSM.Text = "(" + temp.ToString() + "/31)";
            // A signal value of 99 counts as no signal. Otherwise values above 14 show image 1.
            // For example, 20 shows "(20/31)" with image 1, and 14 shows image 0.
            if (temp == 99)
            {
                pbGSM.Image = imglistStatus.Images[0];
            }
            else if (temp > 14)
            {
                pbGSM.Image = imglistStatus.Images[1];
            }
            else
            {
                pbGSM.Image = imglistStatus.Images[0];
            }
        }

        private void Process_Measure_Package(String Package)
        {
            txtADC1.Text = (Convert_StringToInt(Package.Substring(24, 4))).ToString();
            txtADC2.Text = (Convert_StringToInt(Package.Substring(28, 4))).ToString();
            txtPulse1.Text = (Convert_StringToInt(Package.Substring(40, 8))).ToString();
            txtPulse2.Text = (Convert_StringToInt(Package.Substring(56, 8))).ToString();
        }

        private void Process_Driver_Package(String Package)
        {
            int temp;
            temp = int.Parse(Package.Substring(24, 2), System.Globalization.NumberStyles.HexNumber);
            lblDriverOrder.Text = temp.ToString();
            lblDriverTag.Text = Package.Substring(26, 16);
            temp = int.Parse(Package.Substring(42, 2), System.Globalization.NumberStyles.HexNumber);
            lblOver4H.Text = temp.ToString();
            lblLXLT.Text = (Convert_StringToInt(Package.Substring(44, 4))).ToString()+ " minutes";
            lblLXTN.Text = (Convert_StringToInt(Package.Substring(48, 4))).ToString()+ " minutes";
        }
    }
}
