using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;

namespace Prototype.Fez.BootloaderUtil {
    public partial class fMain : Form {

        /// <summary>
        /// This handler sends nothing itself. It only resets the utility result area and raises
        /// flags, so the command group goes out on a later pass that reads those flags. The
        /// connection check comes first, so the form is left as it was when no port is open.
        /// </summary>
        private void pbRutility_Click(object sender, EventArgs e) {
            try {
                // If not connected, nothing is cleared and no flag changes. The user keeps the
                // current values and only gets the warning.
                if (Status_Connect)  //if connection is successful
                {
                    //clear screen
                    pbSignalType.Image = pbActiveType.Image = pbResetInterval.Image = null;
                    // This is a read, so the old reset interval is blanked first. A value still on
                    // screen could otherwise be mistaken for the one the device returns.
                    txtResetInterval.Text = "";
                    // The error count and progress bar restart at zero for each new command group,
                    // so a failure from an earlier group does not carry over.
                    NumberofError = 0;
                    //reset status bar
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    // This picks the utility group. The other handlers raise their own group flag
                    // in the same way.
                    Utility_RWflag = true;  //utility read/write condition is true

                    // Every handler starts the command index at the same -2, so each group begins
                    // from one common starting index.
                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    // True means read. The matching write handlers set false here, and that is the
                    // only difference in the flags between a read button and a write button.
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                // The catch takes any exception thrown while resetting the controls or setting the
                // flags, not only serial errors, and reports all of them as a connection problem.
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This writes the speed settings. Unlike the read handler, it leaves the speed text boxes
        /// and combo box alone, because they hold the values to be written. Only the result images
        /// and the status are cleared.
        /// </summary>
        private void pbWspeed_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    NumberofError = 0;
                    //clear screen
                    pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    Speed_RWflag = true;  //speed read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    // False selects writing the speed group from the values now on the form.
                    ReadWrite_flag = false; //set ReadWrite_flag is false ==> to write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This reads the speed settings. It puts the form back to its defaults before the read, so
        /// any field the device does not fill shows a known default rather than an old entry.
        /// </summary>
        private void pbRspeed_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect) {

                    //clear screen, reset default
                    radioPULSE.Checked = true;
                    // This is the vehicle type index the read starts from. It must stay within the
                    // combo box item count, or setting it throws and the catch below shows the
                    // connection warning.
                    cbVehicleType.SelectedIndex = 11;
                    txtMaxSpeed.Text = "";
                    txtFilterPara.Text = "";
                    txtNumbOfPulse.Text = "";
                    txtCarDiameter.Text = "";
                    pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    Speed_RWflag = true;  //speed read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This writes the driving-time settings. The driving-time inputs are kept as they are, and
        /// only the result image and the status are reset.
        /// </summary>
        private void pbWdrivingtime_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    NumberofError = 0;
                    //clear screen
                    pbDrivingTime.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    DrivingTime_RWflag = true;  //driving time read/write condition is true

                    CurrentCommandIndex = -2; //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = false; //set ReadWrite_flag is false ==> to write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This reads the driving-time settings. The continuous-time box is unchecked first, so its
        /// state after the read comes only from the device.
        /// </summary>
        private void pbRdrivingtime_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    //clear screen, reset default
                    chkTotalContinousTime.Checked = false;
                    pbDrivingTime.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    DrivingTime_RWflag = true;  //driving time read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This writes the company name and centre number. The text boxes keep their contents
        /// because they are what gets written.
        /// </summary>
        private void pbWenterprise_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    NumberofError = 0;
                    //clear screen
                    pbPhoneNumber.Image = pbEnterprise.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    Enterprise_RWflag = true;  //enterprise read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = false; //set ReadWrite_flag is false ==> to write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This reads the company details. The centre number and the name are both emptied before
        /// the request.
        /// </summary>
        private void pbRenterprise_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    //clear screen
                    txtCenterNumber1.Text = txtEnterpriseName.Text = "";
                    pbPhoneNumber.Image = pbEnterprise.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    Enterprise_RWflag = true;  //enterprise read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// This writes the settings for serial port 1. The option and baud fields are kept, and
        /// their two result images are cleared.
        /// </summary>
        private void pbWrs1_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    NumberofError = 0;
                    //clear screen
                    pbRS1opt.Image = pbRS1baud.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";

                    RS2321_RWflag = true;  //RS232 port 1 read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = false; //set ReadWrite_flag is false ==> to write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This reads the settings for serial port 1. The combo box goes back to its first item and
        /// the text box is emptied.
        /// </summary>
        private void pbRrs1_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    //clear screen
                    cbRS232_1.SelectedIndex = 0;
                    txtRS232_1.Text = "";
                    pbRS1opt.Image = pbRS1baud.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    RS2321_RWflag = true;  //RS232 port 1 read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command


                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This writes the settings for serial port 2. The option and max-height result images are
        /// the ones tied to this group.
        /// </summary>
        private void pbWrs2_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    NumberofError = 0;
                    //clear screen
                    pbRS2opt.Image = pbMaxHeight.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    RS2322_RWflag = true;  //RS232 port 2 read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = false; //set ReadWrite_flag is false ==> to write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This reads the settings for serial port 2. It resets the form the same way as the port 1
        /// read, using the port 2 controls.
        /// </summary>
        private void pbRrs2_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    //clear screen
                    cbRS232_2.SelectedIndex = 0;
                    txtRS232_2.Text = "";
                    pbRS2opt.Image = pbMaxHeight.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";

                    RS2322_RWflag = true;  //RS232 port 2 read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This writes the camera capture settings. The camera inputs are kept, and only the result
        /// image and the status are reset.
        /// </summary>
        private void pbWcamera_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    NumberofError = 0;
                    //clear screen
                    pbCamera.Image = null;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";


                    Camera_RWflag = true;  //camera read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = false; //set ReadWrite_flag is false ==> to write command
                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
        }

        /// <summary>
        /// This reads the camera capture settings. Before the request, the mode, the camera
        /// selections, the timing fields, the trigger boxes and the capture window are all reset to
        /// defaults.
        /// </summary>
        private void pbRcamera_Click(object sender, EventArgs e) {
            try {
                if (Status_Connect)  //if connection is successful
                {
                    //clear scrren
                    radioHL02.Checked = true;

                    chkCAM1.Checked = chkCAM2.Checked = chkCAM3.Checked = chkCAM4.Checked = false;
                    txtCAMCycle.Text = txtCAMDelay.Text = txtCAMDistance.Text = "";
                    // The capture window default runs from 00:00 to 23:55. These are written as
                    // text, so they do not depend on which items the hour and minute combo boxes
                    // contain.
                    cbFromH.Text = "00"; cbFromM.Text = "00";
                    cbToH.Text = "23"; cbToM.Text = "55";
                    chkSOS.Checked = chkOpenDoor.Checked = chkOpenDoor.Checked = chkStop.Checked = chkDistance.Checked = false;
                    pbCamera.Image = null;
                    NumberofError = 0;
                    pbStatus.Value = 0;
                    lblStatus.Text = "...";

                    Camera_RWflag = true;  //camera read/write condition is true

                    CurrentCommandIndex = -2;  //default for number of command

                    StartRW_flag = true;  //enable to send command
                    ReadWrite_flag = true; //set ReadWrite_flag is True ==> to read param before write command


                }
                else      //if connection is failed
                    MessageBox.Show("Vui lòng kiểm tra kết nối cổng COM !", "Chú ý", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch {
                MessageBox.Show("\nCannot send the command. Please check the connection !!!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

       

        /// <summary>
        /// CheckedChanged fires on the button being checked and on the one being unchecked. That
        /// lets the pair swap styles: the checked one turns bold blue and the other goes back to
        /// regular black. The same rule applies to the next three handlers.
        /// </summary>
        private void radioDoor_CheckedChanged(object sender, EventArgs e) {
            if (radioDoor.Checked) {
                radioDoor.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                radioDoor.ForeColor = Color.DodgerBlue;
            }
            else {
                radioDoor.Font = new Font("Segoe UI", 10, FontStyle.Regular);
                radioDoor.ForeColor = Color.Black;
            }
        }

        private void radioBen_CheckedChanged(object sender, EventArgs e) {
            if (radioBen.Checked) {
                radioBen.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                radioBen.ForeColor = Color.DodgerBlue;
            }
            else {
                radioBen.Font = new Font("Segoe UI", 10, FontStyle.Regular);
                radioBen.ForeColor = Color.Black;
            }
        }

        private void radioLow_CheckedChanged(object sender, EventArgs e) {
            if (radioLow.Checked) {
                radioLow.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                radioLow.ForeColor = Color.DodgerBlue;
            }
            else {
                radioLow.Font = new Font("Segoe UI", 10, FontStyle.Regular);
                radioLow.ForeColor = Color.Black;
            }
        }

        private void radioHigh_CheckedChanged(object sender, EventArgs e) {
            if (radioHigh.Checked) {
                radioHigh.Font = new Font("Segoe UI", 10, FontStyle.Bold);
                radioHigh.ForeColor = Color.DodgerBlue;
            }
            else {
                radioHigh.Font = new Font("Segoe UI", 10, FontStyle.Regular);
                radioHigh.ForeColor = Color.Black;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // This is the standard form pattern. Designer components are released only on an
            // explicit dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }  //class
}  //namespace
