/*
 * A Windows Forms window that lists the machine's serial ports, opens one at a baud rate chosen by
 * the user with 8 data bits, one stop bit and no parity, and writes text to it. fMain_Load fills
 * the port list, puts the toolbar into its disconnected state, clears the form's state flags and
 * empties the three text screens. OpenPort and ClosePort switch the port and baud controls between
 * locked and unlocked, so that only one of Connect and Disconnect is enabled at a time. ClosePort
 * also blanks the per-parameter status icons and runs LoadDefaultSetting again. A timer tick
 * handler rebuilds a timestamp and, while CheckIO_Flag is set, keeps the third tab selected and
 * blinks an indicator.
 */
using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;


namespace Prototype.Fez.BootloaderUtil
{
    public partial class fMain : Form
    {

        fWait frmW = new fWait();

        public bool Debug = true;

        #region Variables

        private StringBuilder RecievedBuffer = new StringBuilder();
        private StringBuilder TempBuffer = new StringBuilder();
        public uint TempBufferLength = 0;

        public Commands CMD_CODE = new Commands();

        /// <summary>
        /// Set to true only after SerialPort.Open returns. It is set back to false when opening
        /// fails and whenever ClosePort runs.
        /// </summary>
        public bool Status_Connect = false;
        /// <summary>
        /// Rebuilt by UpdateTime as twelve digits in the order day, month, two-digit year, hour,
        /// minute, second. For example, 5 March 2024 at 09:07:02 gives "050324090702".
        /// </summary>
        public string DateTimeNow = "";
        /// <summary>
        /// Flipped on every Clock_Tick while CheckIO_Flag is set. Its value picks which of the two
        /// connection images pbCheckIO shows next, which makes the indicator blink.
        /// </summary>
        public bool Toggle_CheckIO = false;
        /// <summary>
        /// While this is true, Clock_Tick forces the third tab to be selected and blinks pbCheckIO.
        /// ClosePort clears it, and so does Clock_Tick when CheckIO_TimeOut is 0.
        /// </summary>
        public bool CheckIO_Flag = false;
        public bool flag_Keep_IMEI = false;

        public bool flag_OUT_1 = false;
        public bool flag_OUT_2 = false;

        /// <summary>
        /// Clock_Tick sets this back to 5 on each tick where CheckIO_Flag is true. A value of 0
        /// makes Clock_Tick clear CheckIO_Flag.
        /// </summary>
        private int CheckIO_TimeOut = 5;

        private bool Total_ReadFlag = false;
        private bool Total_WriteFlag = false;
        private int TotalBasicCMD = 15;

        private bool Device_RWflag = false;
        private bool Server_RWflag = false;
        private bool Vehicle_RWflag = false;
        private bool Utility_RWflag = false;
        private bool Speed_RWflag = false;
        private bool DrivingTime_RWflag = false;
        private bool Enterprise_RWflag = false;
        private bool RS2321_RWflag = false;
        private bool RS2322_RWflag = false;
        private bool Camera_RWflag = false;
        private bool RFID_Rflag = false;
        private bool StartRW_flag = false;
        private bool ReadWrite_flag = false;
        private int RWTimeOut = 0;
        private int NumberofError = 0;
        public bool StartFrameDetectedFlag = false;

        //xmodem
        private int CurrentCommandIndex = 0;
        /// <summary>
        /// LoadDefaultSetting sets this and the three flags after it to false. That happens on load
        /// and after every ClosePort.
        /// </summary>
        private bool USE_Xmodem = false;
        private bool USE_XmodemR = false;
        private bool Start_Xmodem = false;
        private bool Start_XmodemR = false;
        private int Xmodem_timerCounter = 0;

        #endregion

        #region Controls

        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripComboBox cboPort;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton btnConnect;
        private ToolStripButton btnDisconnect;
        private DevComponents.DotNetBar.SuperTabControl superTabControl1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel5;
        private RichTextBox Screen2;
        private DevComponents.DotNetBar.SuperTabItem tbTerminal;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel2;
        private DevComponents.DotNetBar.SuperTabItem tbParameters;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel1;
        private DevComponents.DotNetBar.SuperTabItem tbCheckIO;
        /// <summary>
        /// The one port this form talks through. OpenPort configures and opens it, WriteData sends
        /// text on it, and ClosePort closes it.
        /// </summary>
        private System.IO.Ports.SerialPort MySerialPort;
        private System.Windows.Forms.Timer Xmodem_Timer;
        private OpenFileDialog fdOpenFile;
        private SaveFileDialog fdSaveFile;
        private ToolStrip toolStrip2;
        private ToolStripButton btnPortRefresh;
        private ToolStripButton btnConnectionStatus;
        /// <summary>
        /// Index 0 is shown for the disconnected state and index 1 for the connected state, as
        /// OpenPort and ClosePort use them. Clock_Tick swaps between the same two images to blink
        /// pbCheckIO.
        /// </summary>
        private ImageList imglistConnection;
        private RichTextBox Screen1;
        private GroupBox groupBox11;
        private GroupBox gbCaptureByTime;
        private Label label16;
        private TextBox txtCAMCycle;
        private GroupBox gbCaptureByEvent;
        private CheckBox chkSOS;
        private TextBox txtCAMDelay;
        private CheckBox chkStop;
        private Label label15;
        private CheckBox chkCloseDoor;
        private CheckBox chkOpenDoor;
        private TextBox txtCAMDistance;
        private CheckBox chkDistance;
        private GroupBox gbCameraHL02;
        private CheckBox chkCAM4;
        private CheckBox chkCAM3;
        private CheckBox chkCAM2;
        private CheckBox chkCAM1;
        private RadioButton radioHL02;
        private RadioButton radioHL01;
        private Label label21;
        private Label label20;
        private GroupBox groupBox10;
        private TextBox txtRS232_2;
        private Label lblRS232_2;
        private GroupBox groupBox9;
        private Label lblFirmwareVer;
        private Label label12;
        private GroupBox groupBox8;
        private RadioButton radioPULSE;
        private RadioButton radioGPS;
        private TextBox txtNumbOfPulse;
        private TextBox txtCarDiameter;
        private Label label40;
        private Label label9;
        private TextBox txtFilterPara;
        private TextBox txtMaxSpeed;
        private Label label10;
        private Label label11;
        private GroupBox groupBox7;
        private CheckBox chkSpeedPackage;
        private TextBox txtGPRSintervalMax;
        private TextBox txtGPRSintervalMin;
        private Label label8;
        private TextBox txtPORTbackup;
        private TextBox txtIPbackup;
        private Label label39;
        private Label label38;
        private Label label7;
        private Label label17;
        private GroupBox groupBox6;
        private TextBox txtSERI;
        private Label label26;
        private GroupBox groupBox5;
        private TextBox txtVINnumber;
        private TextBox txtVehiclePlate;
        private Label VinLabel;
        private Label InfoLabel;
        private GroupBox groupBox14;
        private CheckBox chkTotalContinousTime;
        private TextBox txtTotalContinousTime;
        private Label label33;
        private GroupBox groupBox12;
        private TextBox txtCenterNumber1;
        private TextBox txtEnterpriseName;
        private Label label43;
        private Label label48;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton btnSet;
        private ToolStripButton btnRead;
        private ToolStripButton btnSetDefault;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnSaveAs;
        private ToolStripButton btnOpenFile;
        private ToolStripProgressBar pbStatus;
        private ToolStripLabel lblStatus;
        private OpenFileDialog fdOpenHex;
        private Label label25;
        private ToolStripLabel lblTimeStamp;
        private System.Windows.Forms.Timer Clock;
        private TextBox txtEngineNumber;
        private TextBox txtFrameNumber;
        private Label EngineNumberLabel;
        private Label FrameNumberLabel;
        private ComboBox cbRS232_2;
        private Label label28;
        private SaveFileDialog fdSaveXML;
        private OpenFileDialog fdOpenXML;
        private ToolStripButton toolStripButton1;
        private ToolStripButton tsbStatus;
        private ImageList imglistStatus;
        private GroupBox groupBox15;
        private ComboBox cbRS232_1;
        private TextBox txtRS232_1;
        private Label label18;
        private Label lblRS232_1;
        private TextBox txtInstallYear;
        private TextBox txtInstallMonth;
        private TextBox txtInstallDay;
        private Label label24;
        private Label label30;
        private TextBox txtEditYear;
        private TextBox txtEditMonth;
        private TextBox txtEditDay;
        private Label label32;
        private Label label31;
        private ComboBox cbFromM;
        private ComboBox cbFromH;
        private Label label19;
        private ComboBox cbToM;
        private ComboBox cbToH;
        private Label label22;
        private TextBox txtPulse2;
        private TextBox txtPulse1;
        private TextBox txtADC2;
        private TextBox txtADC1;
        private Label label6;
        private Label label29;
        private Label label36;
        private Label label37;
        private CheckBox chkDebug;
        private ImageList imglstONOFF;
        private PictureBox pbACC;
        private PictureBox pbIN2;
        private PictureBox pbIN1;
        private PictureBox pbDoor;
        private Label lblInput2;
        private Label label5;
        private Label lblInput1;
        private Label label3;
        private Label label42;
        private Label label45;
        private Label label47;
        private Label label50;
        private Label label49;
        private Label label46;
        private Label label44;
        private Label label41;
        private Label lblLongitude;
        private Label lblLatitude;
        private Label lblDirection;
        private Label lblDistance;
        private Label lblSatellite;
        private Label lblSpeed;
        private Label lblTime;
        private Label lblDate;
        private PictureBox pbGPS;
        private Label label51;
        private Label lblOverSpeed;
        private Label lblOpenDoor;
        private Label lblBatteryPower;
        private Label lblMainPower;
        private Label lblGSM;
        private Label label56;
        private Label label55;
        private Label label54;
        private Label label53;
        private Label label52;
        private Label lblMemory;
        private Label label57;
        private GroupBox gbCheckIO;
        private PictureBox pbGSM;
        private PictureBox pbMemory;
        private Label lblDriverTag;
        private Label lblDriverOrder;
        private Label lblLXTN;
        private Label lblLXLT;
        private Label lblOver4H;
        private Label label66;
        private Label label64;
        private Label label62;
        private Label label60;
        private Label label58;
        private PictureBox pbCheckIO;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel4;
        private RichTextBox Screen3;
        private DevComponents.DotNetBar.SuperTabItem tbRFID;
        private DevComponents.DotNetBar.SuperTabItem superTabItem1;
        private DevComponents.DotNetBar.SuperTabControlPanel superTabControlPanel3;
        private Label label59;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private PictureBox pictureBox1;
        private GroupBox groupBox4;
        private TextBox textBox2;
        private TextBox textBox1;
        private Button btnDriverLisence;
        private Button btnDriverName;
        private RichTextBox richTextBox1;
        private Button btnSendCommand;
        private TextBox txtCommand;
        private Button btnNewVersion;
        private Button btnOldVersion;
        private Button btnGetIMEI;
        private Button btnCheckPara;
        private Button btnCheckGPS;
        private ToolStripLabel toolStripLabel3;
        /// <summary>
        /// OpenPort reads this text with int.Parse. Text that is not a number throws there and ends
        /// up in OpenPort's generic error message.
        /// </summary>
        private ToolStripComboBox tsBaudRate;
        private RadioButton radioNew;
        private RadioButton radioOld;
        private Button btnCheckID;
        private Button btnAssignIMEI;
        private Button btnMonitorOff;
        private Button btnClearAll;
        private Button btnRestore;
        private Button btnSetFact;
        private Button btnReset;
        private Button btnGPS9600;
        private Button btnCheckGSM;
        private Button btnGPS4800;
        private GroupBox groupBox16;
        private Button btnAssignID;
        private GroupBox groupBox1;
        private Label lblSendXmodem;
        private ProgressBar pbSendXmodem;
        private Button btnSendFile;
        private TextBox txtSendFilePath;
        private Label label2;
        private Button btnDirdiskLowLevel;
        private Button button5;
        private Button button2;
        private Button btnFormatFile;
        private Button btnAccessFile;
        private Button btnRestart;
        private CheckBox chkIMEI;
        private ToolStripButton tsCheckIO;
        private ImageList imgCheck;
        private Label label4;
        private Label label1;
        private PictureBox pbOUT1;
        private PictureBox pbOUT2;
        private ComboBox cbVehicleType;
        private Label label27;
        private Label lblBreak;
        private PictureBox pbBreak;
        private Button button3;
        private Label label34;
        private PictureBox pbRDevice;
        private PictureBox pbWDevice;
        private PictureBox pbRVehicle;
        private PictureBox pbWVehicle;
        private PictureBox pbRServer;
        private PictureBox pbWServer;
        private PictureBox pbEngineNumber;
        private PictureBox pbFrameNumber;
        private PictureBox pbVINnumber;
        private PictureBox pbVehiclePlate;
        private PictureBox pbGPRSmax;
        private PictureBox pbGPRSmin;
        private PictureBox pbPort;
        private PictureBox pbIP;
        private PictureBox pbEditDate;
        private PictureBox pbInstallDate;
        private PictureBox pbID;
        private GroupBox groupBox2;
        private Label label65;
        private Label label63;
        private Label label61;
        private Label label70;
        private Button btnRFIDlogin;
        private TextBox txtGPLX;
        private TextBox txtName;
        private Button btnRFIDgplx;
        private Button btnRFIDname;
        private GroupBox groupBox13;
        private Label label73;
        private Label label74;
        private Button button1;
        private TextBox textBox3;
        private TextBox textBox4;
        private TextBox textBox5;
        private Label label75;
        private Label label76;
        private Label label77;
        private GroupBox groupBox17;
        private Label label78;
        private Label label79;
        private Button button4;
        private TextBox textBox6;
        private TextBox textBox7;
        private TextBox textBox8;
        private Label label80;
        private Label label81;
        private Label label82;
        private DevComponents.DotNetBar.SuperTabStrip superTabStrip1;
        private DevComponents.DotNetBar.TabStrip tabStrip1;
        private PictureBox pbRenterprise;
        private PictureBox pbWenterprise;
        private PictureBox pbRdrivingtime;
        private PictureBox pbWdrivingtime;
        private PictureBox pbRcamera;
        private PictureBox pbWcamera;
        private PictureBox pbRrs1;
        private PictureBox pbWrs1;
        private PictureBox pbRrs2;
        private PictureBox pbWrs2;
        private PictureBox pbRutility;
        private PictureBox pbWutility;
        private PictureBox pbRspeed;
        private PictureBox pbWspeed;
        private GroupBox groupBox3;
        private Label label72;
        private Label label71;
        private Button btnReadRFID;
        private TextBox txtRtag;
        private TextBox txtRgplx;
        private TextBox txtRname;
        private Label label69;
        private Label label68;
        private Label label67;
        private PictureBox pblblFirmwareVersion;
        private PictureBox pbPulsePerCircle;
        private PictureBox pbDiameter;
        private PictureBox pbSpeedFilter;
        private PictureBox pbSpeedMode;
        private PictureBox pbSpeedThreshold;
        private PictureBox pbEnterprise;
        private PictureBox pbPhoneNumber;
        private PictureBox pbDrivingTime;
        private PictureBox pbCamera;
        private PictureBox pbRS1baud;
        private PictureBox pbRS1opt;
        private PictureBox pbMaxHeight;
        private PictureBox pbRS2opt;
        private GroupBox groupBox19;
        private RadioButton radioHigh;
        private RadioButton radioLow;
        private GroupBox groupBox18;
        private RadioButton radioBen;
        private RadioButton radioDoor;
        private PictureBox pbResetInterval;
        private TextBox txtResetInterval;
        private Label label13;
        private PictureBox pbActiveType;
        private PictureBox pbSignalType;

        #endregion

        /// <summary>
        /// InitializeComponent creates every control field declared above. It must run before any
        /// code touches them, including fMain_Load.
        /// </summary>
        public fMain()
        {
            InitializeComponent();
        }

        private void fMain_Load(object sender, EventArgs e)
        {
            // Starts with no status image, since nothing has been connected yet.
            this.tsbStatus.Image = null;

            // With KeyPreview on, the form receives key events before the focused control does.
            this.KeyPreview = true;

            // Ports are listed first, so cboPort already has a selection when the connection
            // controls are reset. If LoadPortNames rethrows an exception, the rest of the load
            // steps do not run.
            LoadPortNames();
            LoadDefaultSetting();
            LoadCommandList();
            SetParameterDefault();

            // Empties all three terminal screens so every session starts blank.
            Screen1.Clear();
            Screen2.Clear();
            Screen3.Clear();
        }

        /// <summary>
        /// Resets the toolbar to the disconnected look and clears the transfer and read/write
        /// flags. Both fMain_Load and ClosePort call it, so both paths end in the same state. It
        /// does not re-enable cboPort, btnPortRefresh or tsBaudRate; ClosePort does that itself.
        /// </summary>
        private void LoadDefaultSetting()
        {
            this.btnConnect.Enabled = true;
            this.btnDisconnect.Enabled = false;
            this.btnConnectionStatus.Image = imglistConnection.Images[0];
            this.pbStatus.Value = 0;
            this.lblStatus.Text = "...";

            this.USE_Xmodem = false;
            this.USE_XmodemR = false;
            this.Start_Xmodem = false;
            this.Start_XmodemR = false;
            this.StartRW_flag = false;
            this.ReadWrite_flag = false;
        }

        private void LoadCommandList()
        {
        }

        private void LoadCommandDebugList()
        {
        }

        private void LoadCommandDiskList()
        {
        }

        private void LoadCommandViewList()
        {
        }

        /// <summary>
        /// Rebuilds cboPort from SerialPort.GetPortNames. The list is cleared first, so pressing
        /// refresh again does not add duplicates. The first port is preselected when at least one
        /// exists. With no ports the combo stays empty, its text is "", and OpenPort then declines
        /// to connect.
        /// </summary>
        private void LoadPortNames()
        {
            try
            {
                    string[] portNames = System.IO.Ports.SerialPort.GetPortNames();

                    cboPort.Items.Clear();
                    for (int i = 0; i < portNames.Length; i++)
                    {
                        cboPort.Items.Add(portNames[i]);
                    }

                    // Setting SelectedIndex to 0 on an empty list would throw
                    // ArgumentOutOfRangeException, so the selection only happens when at least one
                    // port was found.
                    if (portNames.Length > 0)
                    {
                        cboPort.SelectedIndex = 0;
                    }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Refresh port error :" + ex.ToString(), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // After the user sees the message, the bare throw passes the original exception
                // and its stack trace up to the caller. That caller is fMain_Load or the refresh
                // button handler.
                throw;
            }
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            OpenPort();
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            ClosePort();
        }

        /// <summary>
        /// Checks that a port is chosen, applies the port name and line settings, opens the port,
        /// then locks the settings controls. Any exception in these steps lands in the single
        /// catch. That catch leaves the controls unchanged and shows one message, whatever the
        /// cause.
        /// </summary>
        private void OpenPort()
        {
            try
            {
                // An empty port name means there is nothing to open, so a warning is shown and the
                // method returns without touching the port.
                if (cboPort.Text == "")
                {
                    MessageBox.Show("Vui lòng kiểm tra lại cổng COM !", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    MySerialPort.PortName = this.cboPort.Text;
                    MySerialPort.BaudRate = int.Parse(tsBaudRate.Text);
                    MySerialPort.DataBits = int.Parse("8");
                    // Enum.Parse accepts the numeric string "1", which maps to StopBits.One.
                    // Parity is parsed by the name "None". Together with 8 data bits this gives
                    // the 8-N-1 line format.
                    MySerialPort.StopBits = (System.IO.Ports.StopBits)Enum.Parse(typeof(System.IO.Ports.StopBits), "1");
                    MySerialPort.Parity = (System.IO.Ports.Parity)Enum.Parse(typeof(System.IO.Ports.Parity), "None");
                    // SerialPort.Open throws when the port is already open, so an open port is
                    // closed before it is reopened.
                    if (MySerialPort.IsOpen)
                    {
                        MySerialPort.Close();
                    }
                    MySerialPort.Open();
                    // Reached only if Open did not throw, so the connected state and the connected
                    // icon are never shown for a port that failed to open.
                    Status_Connect = true;
                    btnConnectionStatus.Image = imglistConnection.Images[1];

                    // Port choice, refresh and baud rate stay disabled while connected, so they
                    // cannot be changed under an open port. ClosePort re-enables them.
                    cboPort.Enabled = false;
                    btnPortRefresh.Enabled = false;
                    btnConnect.Enabled = false;
                    btnDisconnect.Enabled = true;
                    tsBaudRate.Enabled = false;
                }

            }
            catch (Exception)
            {
                // This branch is reached by any failure above, such as a bad baud text, an invalid
                // port name or a port held by another program. In each case the same busy-port
                // message is shown.
                Status_Connect = false;
                MessageBox.Show("Cổng COM này có thể đang được dùng bởi chương trình khác !\nVui lòng kiểm tra lại!", "Thông báo", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Closes the port if it is open, restores the disconnected controls, and blanks every
        /// parameter status icon so that no results from the previous device remain visible. It
        /// also stops the CheckIO blinking. The outer catch swallows any exception, so callers
        /// never see a failure from this method.
        /// </summary>
        private void ClosePort()
        {
            try
            {
                if (MySerialPort.IsOpen)
                {
                    // Closing a port whose device was unplugged can throw; the connection is
                    // reset below all the same.
                    try
                    {
                        MySerialPort.Close();
                    }
                    catch (Exception)
                    {
                    }
                }
                Status_Connect = false;
                btnConnectionStatus.Image = imglistConnection.Images[0];

                cboPort.Enabled = true;
                btnPortRefresh.Enabled = true;
                btnConnect.Enabled = true;
                btnDisconnect.Enabled = false;
                tsBaudRate.Enabled = true;

                // Chained assignment sets each listed PictureBox image to null in a single
                // statement. The following lines do the same for the remaining groups of icons.
                pbID.Image = pbInstallDate.Image = pbEditDate.Image = pblblFirmwareVersion.Image = null;

                pbIP.Image = pbPort.Image = null;

                pbGPRSmax.Image = pbGPRSmin.Image = null;

                pbVehiclePlate.Image = pbVINnumber.Image = pbFrameNumber.Image = pbEngineNumber.Image = null;

                pbSignalType.Image = pbActiveType.Image = pbResetInterval.Image = null;

                pbSpeedMode.Image = pbSpeedThreshold.Image = pbSpeedFilter.Image = pbDiameter.Image = pbPulsePerCircle.Image = null;

                pbDrivingTime.Image = null;

                pbPhoneNumber.Image = pbEnterprise.Image = null;

                pbRS1opt.Image = pbRS1baud.Image = null;
                pbRS2opt.Image = pbMaxHeight.Image = null;

                pbCamera.Image = null;

                // Run after the control changes above, so the connection icon, progress bar,
                // status text and transfer flags match a fresh start.
                LoadDefaultSetting();

                // Clearing the flag stops Clock_Tick from forcing the third tab and from blinking
                // the indicator after a disconnect.
                CheckIO_Flag = false;
            }
            catch (Exception)
            {
            }
        }

        private void btnPortRefresh_Click(object sender, EventArgs e)
        {
            LoadPortNames();
        }

        /// <summary>
        /// Sends the string through SerialPort.Write with the port's current encoding. Nothing here
        /// checks the connection; SerialPort throws InvalidOperationException when the port is
        /// closed, and that exception reaches the caller.
        /// </summary>
        public void WriteData(string msg)
        {
            this.MySerialPort.Write(msg);
        }

        /// <summary>
        /// Refreshes the timestamp on every tick, then handles the CheckIO indicator.
        /// </summary>
        private void Clock_Tick(object sender, EventArgs e)
        {
            UpdateTime();

            // This check runs before the reset to 5 below. A count of zero therefore clears the
            // flag, and the blink branch is skipped on the same tick.
            if (CheckIO_TimeOut == 0)
                CheckIO_Flag = false;

            if (CheckIO_Flag == true)
            {
                CheckIO_TimeOut = 5;
                // Index 2 is the third tab. It is reselected on each tick while the flag holds, so
                // the user cannot stay on another tab.
                if (superTabControl1.SelectedTabIndex != 2)
                    superTabControl1.SelectedTabIndex = 2;
                // Each tick shows the image the previous tick did not. With images 0 and 1 this
                // gives one blink cycle every two ticks.
                if (Toggle_CheckIO == true)
                {
                    pbCheckIO.Image = imglistConnection.Images[0];
                    Toggle_CheckIO = false;
                }
                else
                {
                    pbCheckIO.Image = imglistConnection.Images[1];
                    Toggle_CheckIO = true;
                }
            }
        }

        /// <summary>
        /// Builds the date as dd/MM/yy and the time as HH-mm-ss, padding one-digit values with a
        /// leading zero by hand. The same pieces feed both the digit-only DateTimeNow field and the
        /// toolbar label.
        /// </summary>
        private void UpdateTime()
        {
            string date = "";
            string time = "";
            string temp;

            // Days 1 to 9 convert to a single character, so a "0" is added in front. For example,
            // day 5 becomes "05/".
            if (DateTime.Today.Day.ToString().Length == 1)
            {
                date = "0" + DateTime.Today.Day.ToString() + "/";
            }
            else
            {
                date = DateTime.Today.Day.ToString() + "/";
            }
            if (DateTime.Today.Month.ToString().Length == 1)
            {
                date = date + "0" + DateTime.Today.Month.ToString() + "/";
            }
            else
            {
                date = date + DateTime.Today.Month.ToString() + "/";
            }
            // Substring(2, 2) keeps the last two digits of a four-digit year; for example, 2024
            // becomes "24".
            date = date + DateTime.Today.Year.ToString().Substring(2, 2);
            // Removing the slashes leaves only the six date digits. The time digits are appended
            // below.
            DateTimeNow = date.Replace("/", "");

            // Hour, minute and second are each read from a separate DateTime.Now call and padded
            // the same way as the date parts. For example, 9:07:02 becomes "09-07-02".
            temp = DateTime.Now.Hour.ToString();
            if (temp.Length == 1)
            {
                time = "0" + temp + "-";
            }
            else
            {
                time = temp + "-";
            }
            temp = DateTime.Now.Minute.ToString();
            if (temp.Length == 1)
            {
                time += "0" + temp + "-";
            }
            else
            {
                time += temp + "-";
            }
            temp = DateTime.Now.Second.ToString();
            if (temp.Length == 1)
            {
                time += "0" + temp;
            }
            else
            {
                time += temp;
            }
            // Removing the dashes appends six time digits, so DateTimeNow always holds twelve
            // digits.
            DateTimeNow += time.Replace("-", "");
            // The label shows the separated forms with two spaces between them, for example
            // "05/03/24  09-07-02".
            lblTimeStamp.Text = date + "  " + time;
        }

    }
}
