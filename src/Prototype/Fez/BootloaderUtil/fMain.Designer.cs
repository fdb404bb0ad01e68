namespace Prototype.Fez.BootloaderUtil
{
    partial class fMain
    {
        /// <summary>
        /// Required method for Designer support: creates every control, then lays them out in
        /// four parts. Part4 resumes the layout, so it must run last.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.cboPort = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.btnConnect = new System.Windows.Forms.ToolStripButton();
            this.btnDisconnect = new System.Windows.Forms.ToolStripButton();
            this.superTabControl1 = new DevComponents.DotNetBar.SuperTabControl();
            this.superTabControlPanel5 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.Screen2 = new System.Windows.Forms.RichTextBox();
            this.tbTerminal = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel2 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbParameters = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel1 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.tbCheckIO = new DevComponents.DotNetBar.SuperTabItem();
            this.MySerialPort = new System.IO.Ports.SerialPort(this.components);
            this.Xmodem_Timer = new System.Windows.Forms.Timer(this.components);
            this.fdOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.fdSaveFile = new System.Windows.Forms.SaveFileDialog();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.btnPortRefresh = new System.Windows.Forms.ToolStripButton();
            this.btnConnectionStatus = new System.Windows.Forms.ToolStripButton();
            this.imglistConnection = new System.Windows.Forms.ImageList(this.components);
            this.Screen1 = new System.Windows.Forms.RichTextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.gbCaptureByTime = new System.Windows.Forms.GroupBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtCAMCycle = new System.Windows.Forms.TextBox();
            this.gbCaptureByEvent = new System.Windows.Forms.GroupBox();
            this.chkSOS = new System.Windows.Forms.CheckBox();
            this.txtCAMDelay = new System.Windows.Forms.TextBox();
            this.chkStop = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.chkCloseDoor = new System.Windows.Forms.CheckBox();
            this.chkOpenDoor = new System.Windows.Forms.CheckBox();
            this.txtCAMDistance = new System.Windows.Forms.TextBox();
            this.chkDistance = new System.Windows.Forms.CheckBox();
            this.gbCameraHL02 = new System.Windows.Forms.GroupBox();
            this.chkCAM4 = new System.Windows.Forms.CheckBox();
            this.chkCAM3 = new System.Windows.Forms.CheckBox();
            this.chkCAM2 = new System.Windows.Forms.CheckBox();
            this.chkCAM1 = new System.Windows.Forms.CheckBox();
            this.radioHL02 = new System.Windows.Forms.RadioButton();
            this.radioHL01 = new System.Windows.Forms.RadioButton();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtRS232_2 = new System.Windows.Forms.TextBox();
            this.lblRS232_2 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.lblFirmwareVer = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioPULSE = new System.Windows.Forms.RadioButton();
            this.radioGPS = new System.Windows.Forms.RadioButton();
            this.txtNumbOfPulse = new System.Windows.Forms.TextBox();
            this.txtCarDiameter = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtFilterPara = new System.Windows.Forms.TextBox();
            this.txtMaxSpeed = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.chkSpeedPackage = new System.Windows.Forms.CheckBox();
            this.txtGPRSintervalMax = new System.Windows.Forms.TextBox();
            this.txtGPRSintervalMin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtPORTbackup = new System.Windows.Forms.TextBox();
            this.txtIPbackup = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtSERI = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.txtVINnumber = new System.Windows.Forms.TextBox();
            this.txtVehiclePlate = new System.Windows.Forms.TextBox();
            this.VinLabel = new System.Windows.Forms.Label();
            this.InfoLabel = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.chkTotalContinousTime = new System.Windows.Forms.CheckBox();
            this.txtTotalContinousTime = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.txtCenterNumber1 = new System.Windows.Forms.TextBox();
            this.txtEnterpriseName = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSet = new System.Windows.Forms.ToolStripButton();
            this.btnRead = new System.Windows.Forms.ToolStripButton();
            this.btnSetDefault = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnSaveAs = new System.Windows.Forms.ToolStripButton();
            this.btnOpenFile = new System.Windows.Forms.ToolStripButton();
            this.pbStatus = new System.Windows.Forms.ToolStripProgressBar();
            this.lblStatus = new System.Windows.Forms.ToolStripLabel();
            this.fdOpenHex = new System.Windows.Forms.OpenFileDialog();
            this.label25 = new System.Windows.Forms.Label();
            this.lblTimeStamp = new System.Windows.Forms.ToolStripLabel();
            this.Clock = new System.Windows.Forms.Timer(this.components);
            this.txtEngineNumber = new System.Windows.Forms.TextBox();
            this.txtFrameNumber = new System.Windows.Forms.TextBox();
            this.EngineNumberLabel = new System.Windows.Forms.Label();
            this.FrameNumberLabel = new System.Windows.Forms.Label();
            this.cbRS232_2 = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.fdSaveXML = new System.Windows.Forms.SaveFileDialog();
            this.fdOpenXML = new System.Windows.Forms.OpenFileDialog();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsbStatus = new System.Windows.Forms.ToolStripButton();
            this.imglistStatus = new System.Windows.Forms.ImageList(this.components);
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.cbRS232_1 = new System.Windows.Forms.ComboBox();
            this.txtRS232_1 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.lblRS232_1 = new System.Windows.Forms.Label();
            this.txtInstallYear = new System.Windows.Forms.TextBox();
            this.txtInstallMonth = new System.Windows.Forms.TextBox();
            this.txtInstallDay = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.txtEditYear = new System.Windows.Forms.TextBox();
            this.txtEditMonth = new System.Windows.Forms.TextBox();
            this.txtEditDay = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.cbFromM = new System.Windows.Forms.ComboBox();
            this.cbFromH = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.cbToM = new System.Windows.Forms.ComboBox();
            this.cbToH = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtPulse2 = new System.Windows.Forms.TextBox();
            this.txtPulse1 = new System.Windows.Forms.TextBox();
            this.txtADC2 = new System.Windows.Forms.TextBox();
            this.txtADC1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.chkDebug = new System.Windows.Forms.CheckBox();
            this.imglstONOFF = new System.Windows.Forms.ImageList(this.components);
            this.pbACC = new System.Windows.Forms.PictureBox();
            this.pbIN2 = new System.Windows.Forms.PictureBox();
            this.pbIN1 = new System.Windows.Forms.PictureBox();
            this.pbDoor = new System.Windows.Forms.PictureBox();
            this.lblInput2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblInput1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.lblDirection = new System.Windows.Forms.Label();
            this.lblDistance = new System.Windows.Forms.Label();
            this.lblSatellite = new System.Windows.Forms.Label();
            this.lblSpeed = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.pbGPS = new System.Windows.Forms.PictureBox();
            this.label51 = new System.Windows.Forms.Label();
            this.lblOverSpeed = new System.Windows.Forms.Label();
            this.lblOpenDoor = new System.Windows.Forms.Label();
            this.lblBatteryPower = new System.Windows.Forms.Label();
            this.lblMainPower = new System.Windows.Forms.Label();
            this.lblGSM = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.lblMemory = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.gbCheckIO = new System.Windows.Forms.GroupBox();
            this.pbGSM = new System.Windows.Forms.PictureBox();
            this.pbMemory = new System.Windows.Forms.PictureBox();
            this.lblDriverTag = new System.Windows.Forms.Label();
            this.lblDriverOrder = new System.Windows.Forms.Label();
            this.lblLXTN = new System.Windows.Forms.Label();
            this.lblLXLT = new System.Windows.Forms.Label();
            this.lblOver4H = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.pbCheckIO = new System.Windows.Forms.PictureBox();
            this.superTabControlPanel4 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.Screen3 = new System.Windows.Forms.RichTextBox();
            this.tbRFID = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabItem1 = new DevComponents.DotNetBar.SuperTabItem();
            this.superTabControlPanel3 = new DevComponents.DotNetBar.SuperTabControlPanel();
            this.label59 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.btnDriverLisence = new System.Windows.Forms.Button();
            this.btnDriverName = new System.Windows.Forms.Button();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.btnSendCommand = new System.Windows.Forms.Button();
            this.txtCommand = new System.Windows.Forms.TextBox();
            this.btnNewVersion = new System.Windows.Forms.Button();
            this.btnOldVersion = new System.Windows.Forms.Button();
            this.btnGetIMEI = new System.Windows.Forms.Button();
            this.btnCheckPara = new System.Windows.Forms.Button();
            this.btnCheckGPS = new System.Windows.Forms.Button();
            this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
            this.tsBaudRate = new System.Windows.Forms.ToolStripComboBox();
            this.radioNew = new System.Windows.Forms.RadioButton();
            this.radioOld = new System.Windows.Forms.RadioButton();
            this.btnCheckID = new System.Windows.Forms.Button();
            this.btnAssignIMEI = new System.Windows.Forms.Button();
            this.btnMonitorOff = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnRestore = new System.Windows.Forms.Button();
            this.btnSetFact = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.btnGPS9600 = new System.Windows.Forms.Button();
            this.btnCheckGSM = new System.Windows.Forms.Button();
            this.btnGPS4800 = new System.Windows.Forms.Button();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.btnAssignID = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblSendXmodem = new System.Windows.Forms.Label();
            this.pbSendXmodem = new System.Windows.Forms.ProgressBar();
            this.btnSendFile = new System.Windows.Forms.Button();
            this.txtSendFilePath = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnDirdiskLowLevel = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.btnFormatFile = new System.Windows.Forms.Button();
            this.btnAccessFile = new System.Windows.Forms.Button();
            this.btnRestart = new System.Windows.Forms.Button();
            this.chkIMEI = new System.Windows.Forms.CheckBox();
            this.tsCheckIO = new System.Windows.Forms.ToolStripButton();
            this.imgCheck = new System.Windows.Forms.ImageList(this.components);
            this.label4 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pbOUT1 = new System.Windows.Forms.PictureBox();
            this.pbOUT2 = new System.Windows.Forms.PictureBox();
            this.cbVehicleType = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblBreak = new System.Windows.Forms.Label();
            this.pbBreak = new System.Windows.Forms.PictureBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label34 = new System.Windows.Forms.Label();
            this.pbRDevice = new System.Windows.Forms.PictureBox();
            this.pbWDevice = new System.Windows.Forms.PictureBox();
            this.pbRVehicle = new System.Windows.Forms.PictureBox();
            this.pbWVehicle = new System.Windows.Forms.PictureBox();
            this.pbRServer = new System.Windows.Forms.PictureBox();
            this.pbWServer = new System.Windows.Forms.PictureBox();
            this.pbEngineNumber = new System.Windows.Forms.PictureBox();
            this.pbFrameNumber = new System.Windows.Forms.PictureBox();
            this.pbVINnumber = new System.Windows.Forms.PictureBox();
            this.pbVehiclePlate = new System.Windows.Forms.PictureBox();
            this.pbGPRSmax = new System.Windows.Forms.PictureBox();
            this.pbGPRSmin = new System.Windows.Forms.PictureBox();
            this.pbPort = new System.Windows.Forms.PictureBox();
            this.pbIP = new System.Windows.Forms.PictureBox();
            this.pbEditDate = new System.Windows.Forms.PictureBox();
            this.pbInstallDate = new System.Windows.Forms.PictureBox();
            this.pbID = new System.Windows.Forms.PictureBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.btnRFIDlogin = new System.Windows.Forms.Button();
            this.txtGPLX = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.btnRFIDgplx = new System.Windows.Forms.Button();
            this.btnRFIDname = new System.Windows.Forms.Button();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.superTabStrip1 = new DevComponents.DotNetBar.SuperTabStrip();
            this.tabStrip1 = new DevComponents.DotNetBar.TabStrip();
            this.pbRenterprise = new System.Windows.Forms.PictureBox();
            this.pbWenterprise = new System.Windows.Forms.PictureBox();
            this.pbRdrivingtime = new System.Windows.Forms.PictureBox();
            this.pbWdrivingtime = new System.Windows.Forms.PictureBox();
            this.pbRcamera = new System.Windows.Forms.PictureBox();
            this.pbWcamera = new System.Windows.Forms.PictureBox();
            this.pbRrs1 = new System.Windows.Forms.PictureBox();
            this.pbWrs1 = new System.Windows.Forms.PictureBox();
            this.pbRrs2 = new System.Windows.Forms.PictureBox();
            this.pbWrs2 = new System.Windows.Forms.PictureBox();
            this.pbRutility = new System.Windows.Forms.PictureBox();
            this.pbWutility = new System.Windows.Forms.PictureBox();
            this.pbRspeed = new System.Windows.Forms.PictureBox();
            this.pbWspeed = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.btnReadRFID = new System.Windows.Forms.Button();
            this.txtRtag = new System.Windows.Forms.TextBox();
            this.txtRgplx = new System.Windows.Forms.TextBox();
            this.txtRname = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.pblblFirmwareVersion = new System.Windows.Forms.PictureBox();
            this.pbPulsePerCircle = new System.Windows.Forms.PictureBox();
            this.pbDiameter = new System.Windows.Forms.PictureBox();
            this.pbSpeedFilter = new System.Windows.Forms.PictureBox();
            this.pbSpeedMode = new System.Windows.Forms.PictureBox();
            this.pbSpeedThreshold = new System.Windows.Forms.PictureBox();
            this.pbEnterprise = new System.Windows.Forms.PictureBox();
            this.pbPhoneNumber = new System.Windows.Forms.PictureBox();
            this.pbDrivingTime = new System.Windows.Forms.PictureBox();
            this.pbCamera = new System.Windows.Forms.PictureBox();
            this.pbRS1baud = new System.Windows.Forms.PictureBox();
            this.pbRS1opt = new System.Windows.Forms.PictureBox();
            this.pbMaxHeight = new System.Windows.Forms.PictureBox();
            this.pbRS2opt = new System.Windows.Forms.PictureBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.radioHigh = new System.Windows.Forms.RadioButton();
            this.radioLow = new System.Windows.Forms.RadioButton();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.radioBen = new System.Windows.Forms.RadioButton();
            this.radioDoor = new System.Windows.Forms.RadioButton();
            this.pbResetInterval = new System.Windows.Forms.PictureBox();
            this.txtResetInterval = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.pbActiveType = new System.Windows.Forms.PictureBox();
            this.pbSignalType = new System.Windows.Forms.PictureBox();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).BeginInit();
            this.superTabControl1.SuspendLayout();
            this.superTabControlPanel4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.superTabControlPanel5.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.superTabControlPanel1.SuspendLayout();
            this.gbCheckIO.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBreak)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCheckIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbACC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN2)).BeginInit();
            this.superTabControlPanel2.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnterprise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRenterprise)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWenterprise)).BeginInit();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrameNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVINnumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVehiclePlate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWVehicle)).BeginInit();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrivingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdrivingtime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWdrivingtime)).BeginInit();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcamera)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWcamera)).BeginInit();
            this.gbCaptureByTime.SuspendLayout();
            this.gbCaptureByEvent.SuspendLayout();
            this.gbCameraHL02.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRS1baud)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRS1opt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRrs1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWrs1)).BeginInit();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxHeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRS2opt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRrs2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWrs2)).BeginInit();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblblFirmwareVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRutility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWutility)).BeginInit();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPulsePerCircle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiameter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedFilter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRspeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWspeed)).BeginInit();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGPRSmax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGPRSmin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWServer)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEditDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInstallDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWDevice)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.superTabControlPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabStrip1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbResetInterval)).BeginInit();
            this.groupBox18.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignalType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActiveType)).BeginInit();
            this.SuspendLayout();
            this.InitializeComponentPart1();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
        }

        /// <summary>
        /// Lays out the top toolbar, the tab control with its four tabs, and the Terminal and RFID
        /// panels.
        /// </summary>
        private void InitializeComponentPart1()
        {
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.cboPort,
            this.toolStripLabel3,
            this.tsBaudRate,
            this.btnPortRefresh,
            this.btnConnect,
            this.btnDisconnect,
            this.toolStripSeparator1,
            this.btnRead,
            this.btnSet,
            this.btnSetDefault,
            this.toolStripSeparator2,
            this.btnSaveAs,
            this.btnOpenFile,
            this.tsCheckIO,
            this.toolStripButton1,
            this.toolStripLabel1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1244, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(38, 22);
            this.toolStripLabel2.Text = "Port :";
            // 
            // cboPort
            // 
            this.cboPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPort.Name = "cboPort";
            this.cboPort.Size = new System.Drawing.Size(110, 25);
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new System.Drawing.Size(66, 22);
            this.toolStripLabel3.Text = "Baud rate :";
            // 
            // tsBaudRate
            // 
            this.tsBaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.tsBaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "115200"});
            this.tsBaudRate.Name = "tsBaudRate";
            this.tsBaudRate.Size = new System.Drawing.Size(80, 25);
            this.tsBaudRate.SelectedIndexChanged += new System.EventHandler(this.tsBaudRate_SelectedIndexChanged);
            // 
            // btnPortRefresh
            // 
            this.btnPortRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnPortRefresh.Name = "btnPortRefresh";
            this.btnPortRefresh.Size = new System.Drawing.Size(50, 22);
            this.btnPortRefresh.Text = "Refresh";
            this.btnPortRefresh.Click += new System.EventHandler(this.btnPortRefresh_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(56, 22);
            this.btnConnect.Text = "Connect";
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(70, 22);
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // btnRead
            // 
            this.btnRead.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(60, 22);
            this.btnRead.Text = "Read all";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // btnSet
            // 
            this.btnSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSet.Name = "btnSet";
            this.btnSet.Size = new System.Drawing.Size(60, 22);
            this.btnSet.Text = "Write all";
            this.btnSet.Click += new System.EventHandler(this.btnSet_Click);
            // 
            // btnSetDefault
            // 
            this.btnSetDefault.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSetDefault.Name = "btnSetDefault";
            this.btnSetDefault.Size = new System.Drawing.Size(50, 22);
            this.btnSetDefault.Text = "Default";
            this.btnSetDefault.Click += new System.EventHandler(this.btnSetDefault_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // btnSaveAs
            // 
            this.btnSaveAs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSaveAs.Name = "btnSaveAs";
            this.btnSaveAs.Size = new System.Drawing.Size(50, 22);
            this.btnSaveAs.Text = "Save as";
            this.btnSaveAs.Click += new System.EventHandler(this.btnSaveAs_Click);
            // 
            // btnOpenFile
            // 
            this.btnOpenFile.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOpenFile.Name = "btnOpenFile";
            this.btnOpenFile.Size = new System.Drawing.Size(40, 22);
            this.btnOpenFile.Text = "Open";
            this.btnOpenFile.Click += new System.EventHandler(this.btnOpenFile_Click);
            // 
            // tsCheckIO
            // 
            this.tsCheckIO.Name = "tsCheckIO";
            this.tsCheckIO.Size = new System.Drawing.Size(76, 22);
            this.tsCheckIO.Text = "Check IO";
            this.tsCheckIO.Click += new System.EventHandler(this.btnCheckIO_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(36, 22);
            this.toolStripButton1.Text = "Help";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(0, 22);
            // 
            // superTabControl1
            // 
            this.superTabControl1.Controls.Add(this.superTabControlPanel5);
            this.superTabControl1.Controls.Add(this.superTabControlPanel2);
            this.superTabControl1.Controls.Add(this.superTabControlPanel1);
            this.superTabControl1.Controls.Add(this.superTabControlPanel4);
            this.superTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControl1.Location = new System.Drawing.Point(0, 25);
            this.superTabControl1.Name = "superTabControl1";
            this.superTabControl1.SelectedTabIndex = 0;
            this.superTabControl1.Size = new System.Drawing.Size(1244, 650);
            this.superTabControl1.TabIndex = 1;
            this.superTabControl1.Tabs.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.tbTerminal,
            this.tbParameters,
            this.tbCheckIO,
            this.tbRFID});
            // 
            // superTabControlPanel5
            // 
            this.superTabControlPanel5.Controls.Add(this.chkIMEI);
            this.superTabControlPanel5.Controls.Add(this.btnSetFact);
            this.superTabControlPanel5.Controls.Add(this.btnRestore);
            this.superTabControlPanel5.Controls.Add(this.btnClearAll);
            this.superTabControlPanel5.Controls.Add(this.btnMonitorOff);
            this.superTabControlPanel5.Controls.Add(this.btnAssignIMEI);
            this.superTabControlPanel5.Controls.Add(this.btnCheckID);
            this.superTabControlPanel5.Controls.Add(this.btnNewVersion);
            this.superTabControlPanel5.Controls.Add(this.btnOldVersion);
            this.superTabControlPanel5.Controls.Add(this.btnGetIMEI);
            this.superTabControlPanel5.Controls.Add(this.btnCheckPara);
            this.superTabControlPanel5.Controls.Add(this.btnCheckGPS);
            this.superTabControlPanel5.Controls.Add(this.btnGPS9600);
            this.superTabControlPanel5.Controls.Add(this.btnGPS4800);
            this.superTabControlPanel5.Controls.Add(this.btnCheckGSM);
            this.superTabControlPanel5.Controls.Add(this.btnReset);
            this.superTabControlPanel5.Controls.Add(this.groupBox16);
            this.superTabControlPanel5.Controls.Add(this.btnSendCommand);
            this.superTabControlPanel5.Controls.Add(this.txtCommand);
            this.superTabControlPanel5.Controls.Add(this.Screen2);
            this.superTabControlPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel5.Location = new System.Drawing.Point(112, 0);
            this.superTabControlPanel5.Name = "superTabControlPanel5";
            this.superTabControlPanel5.Size = new System.Drawing.Size(1132, 650);
            this.superTabControlPanel5.TabIndex = 0;
            this.superTabControlPanel5.TabItem = this.tbTerminal;
            // 
            // txtCommand
            // 
            this.txtCommand.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCommand.Location = new System.Drawing.Point(720, 14);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(297, 23);
            this.txtCommand.TabIndex = 1;
            // 
            // btnSendCommand
            // 
            this.btnSendCommand.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSendCommand.ForeColor = System.Drawing.Color.Black;
            this.btnSendCommand.Location = new System.Drawing.Point(1023, 12);
            this.btnSendCommand.Name = "btnSendCommand";
            this.btnSendCommand.Size = new System.Drawing.Size(95, 26);
            this.btnSendCommand.TabIndex = 2;
            this.btnSendCommand.Text = "Send";
            this.btnSendCommand.UseVisualStyleBackColor = true;
            this.btnSendCommand.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnCheckID
            // 
            this.btnCheckID.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCheckID.ForeColor = System.Drawing.Color.Black;
            this.btnCheckID.Location = new System.Drawing.Point(720, 103);
            this.btnCheckID.Name = "btnCheckID";
            this.btnCheckID.Size = new System.Drawing.Size(95, 26);
            this.btnCheckID.TabIndex = 45;
            this.btnCheckID.Text = "Check ID";
            this.btnCheckID.UseVisualStyleBackColor = true;
            this.btnCheckID.Click += new System.EventHandler(this.btnCheckID_Click);
            // 
            // btnNewVersion
            // 
            this.btnNewVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnNewVersion.ForeColor = System.Drawing.Color.Blue;
            this.btnNewVersion.Location = new System.Drawing.Point(821, 103);
            this.btnNewVersion.Name = "btnNewVersion";
            this.btnNewVersion.Size = new System.Drawing.Size(95, 26);
            this.btnNewVersion.TabIndex = 45;
            this.btnNewVersion.Text = "New_Ver";
            this.btnNewVersion.UseVisualStyleBackColor = true;
            // 
            // btnAssignIMEI
            // 
            this.btnAssignIMEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnAssignIMEI.ForeColor = System.Drawing.Color.Black;
            this.btnAssignIMEI.Location = new System.Drawing.Point(821, 148);
            this.btnAssignIMEI.Name = "btnAssignIMEI";
            this.btnAssignIMEI.Size = new System.Drawing.Size(95, 26);
            this.btnAssignIMEI.TabIndex = 45;
            this.btnAssignIMEI.Text = "Assign IMEI";
            this.btnAssignIMEI.UseVisualStyleBackColor = true;
            this.btnAssignIMEI.Click += new System.EventHandler(this.btnSetID_Click);
            // 
            // btnMonitorOff
            // 
            this.btnMonitorOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnMonitorOff.ForeColor = System.Drawing.Color.DarkViolet;
            this.btnMonitorOff.Location = new System.Drawing.Point(922, 148);
            this.btnMonitorOff.Name = "btnMonitorOff";
            this.btnMonitorOff.Size = new System.Drawing.Size(95, 26);
            this.btnMonitorOff.TabIndex = 45;
            this.btnMonitorOff.Text = "Monitor off";
            this.btnMonitorOff.UseVisualStyleBackColor = true;
            this.btnMonitorOff.Click += new System.EventHandler(this.btnMonitorOff_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearAll.ForeColor = System.Drawing.Color.Red;
            this.btnClearAll.Location = new System.Drawing.Point(720, 238);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(95, 26);
            this.btnClearAll.TabIndex = 45;
            this.btnClearAll.Text = "Clear all";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnRestore
            // 
            this.btnRestore.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnRestore.ForeColor = System.Drawing.Color.Blue;
            this.btnRestore.Location = new System.Drawing.Point(821, 238);
            this.btnRestore.Name = "btnRestore";
            this.btnRestore.Size = new System.Drawing.Size(95, 26);
            this.btnRestore.TabIndex = 45;
            this.btnRestore.Text = "Restore";
            this.btnRestore.UseVisualStyleBackColor = true;
            this.btnRestore.Click += new System.EventHandler(this.btnRestore_Click);
            // 
            // btnSetFact
            // 
            this.btnSetFact.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSetFact.ForeColor = System.Drawing.Color.Blue;
            this.btnSetFact.Location = new System.Drawing.Point(922, 238);
            this.btnSetFact.Name = "btnSetFact";
            this.btnSetFact.Size = new System.Drawing.Size(95, 26);
            this.btnSetFact.TabIndex = 45;
            this.btnSetFact.Text = "Set Factory";
            this.btnSetFact.UseVisualStyleBackColor = true;
            this.btnSetFact.Click += new System.EventHandler(this.btnSetFactory);
            // 
            // chkIMEI
            // 
            this.chkIMEI.AutoSize = true;
            this.chkIMEI.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chkIMEI.ForeColor = System.Drawing.Color.Black;
            this.chkIMEI.Location = new System.Drawing.Point(720, 283);
            this.chkIMEI.Name = "chkIMEI";
            this.chkIMEI.Size = new System.Drawing.Size(95, 21);
            this.chkIMEI.TabIndex = 48;
            this.chkIMEI.Text = "Keep IMEI";
            this.chkIMEI.UseVisualStyleBackColor = true;
            this.chkIMEI.CheckedChanged += new System.EventHandler(this.chkIMEI_CheckedChanged);
            // 
            // tbRFID
            // 
            this.tbRFID.AttachedControl = this.superTabControlPanel4;
            this.tbRFID.GlobalItem = false;
            this.tbRFID.Name = "tbRFID";
            this.tbRFID.Text = "RFID";
            // 
            // superTabControlPanel4
            // 
            this.superTabControlPanel4.Controls.Add(this.groupBox3);
            this.superTabControlPanel4.Controls.Add(this.groupBox2);
            this.superTabControlPanel4.Controls.Add(this.Screen3);
            this.superTabControlPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel4.Location = new System.Drawing.Point(112, 0);
            this.superTabControlPanel4.Name = "superTabControlPanel4";
            this.superTabControlPanel4.Size = new System.Drawing.Size(1132, 650);
            this.superTabControlPanel4.TabIndex = 3;
            this.superTabControlPanel4.TabItem = this.tbRFID;
            this.superTabControlPanel4.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label70);
            this.groupBox2.Controls.Add(this.label65);
            this.groupBox2.Controls.Add(this.btnRFIDlogin);
            this.groupBox2.Controls.Add(this.btnRFIDgplx);
            this.groupBox2.Controls.Add(this.btnRFIDname);
            this.groupBox2.Controls.Add(this.txtGPLX);
            this.groupBox2.Controls.Add(this.txtName);
            this.groupBox2.Controls.Add(this.label63);
            this.groupBox2.Controls.Add(this.label61);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox2.ForeColor = System.Drawing.Color.Purple;
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(530, 255);
            this.groupBox2.TabIndex = 50;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Nạp thông tin vào thẻ";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.ForeColor = System.Drawing.Color.Black;
            this.label61.Location = new System.Drawing.Point(9, 40);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(65, 20);
            this.label61.TabIndex = 1;
            this.label61.Text = "Họ tên :";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(9, 88);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(60, 20);
            this.label63.TabIndex = 2;
            this.label63.Text = "GPLX :";
            // 
            // txtName
            // 
            this.txtName.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtName.Location = new System.Drawing.Point(84, 36);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(290, 26);
            this.txtName.TabIndex = 4;
            this.txtName.Text = "Khong nhap qua 20 ky tu";
            this.txtName.Click += new System.EventHandler(this.txtName_Click);
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // txtGPLX
            // 
            this.txtGPLX.ForeColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txtGPLX.Location = new System.Drawing.Point(84, 84);
            this.txtGPLX.MaxLength = 15;
            this.txtGPLX.Name = "txtGPLX";
            this.txtGPLX.Size = new System.Drawing.Size(290, 26);
            this.txtGPLX.TabIndex = 5;
            this.txtGPLX.Text = "Khong nhap qua 15 ky tu";
            this.txtGPLX.Click += new System.EventHandler(this.txtGPLX_Click);
            this.txtGPLX.TextChanged += new System.EventHandler(this.txtGPLX_TextChanged);
            this.txtGPLX.Leave += new System.EventHandler(this.txtGPLX_Leave);
            // 
            // btnRFIDname
            // 
            this.btnRFIDname.Enabled = false;
            this.btnRFIDname.ForeColor = System.Drawing.Color.Black;
            this.btnRFIDname.Location = new System.Drawing.Point(384, 34);
            this.btnRFIDname.Name = "btnRFIDname";
            this.btnRFIDname.Size = new System.Drawing.Size(130, 30);
            this.btnRFIDname.TabIndex = 6;
            this.btnRFIDname.Text = "Nạp Họ tên";
            this.btnRFIDname.UseVisualStyleBackColor = true;
            this.btnRFIDname.Click += new System.EventHandler(this.btnRFIDname_Click);
            // 
            // btnRFIDgplx
            // 
            this.btnRFIDgplx.Enabled = false;
            this.btnRFIDgplx.ForeColor = System.Drawing.Color.Black;
            this.btnRFIDgplx.Location = new System.Drawing.Point(384, 82);
            this.btnRFIDgplx.Name = "btnRFIDgplx";
            this.btnRFIDgplx.Size = new System.Drawing.Size(130, 30);
            this.btnRFIDgplx.TabIndex = 7;
            this.btnRFIDgplx.Text = "Nạp GPLX";
            this.btnRFIDgplx.UseVisualStyleBackColor = true;
            this.btnRFIDgplx.Click += new System.EventHandler(this.btnRFIDgplx_Click);
            // 
            // btnRFIDlogin
            // 
            this.btnRFIDlogin.ForeColor = System.Drawing.Color.Black;
            this.btnRFIDlogin.Location = new System.Drawing.Point(84, 130);
            this.btnRFIDlogin.Name = "btnRFIDlogin";
            this.btnRFIDlogin.Size = new System.Drawing.Size(430, 34);
            this.btnRFIDlogin.TabIndex = 8;
            this.btnRFIDlogin.Text = "Ghi thẻ";
            this.btnRFIDlogin.UseVisualStyleBackColor = true;
            this.btnRFIDlogin.Click += new System.EventHandler(this.btnRFIDlogin_Click);
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label65.ForeColor = System.Drawing.Color.Red;
            this.label65.Location = new System.Drawing.Point(9, 186);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(53, 20);
            this.label65.TabIndex = 9;
            this.label65.Text = "Chú ý:";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label70.Location = new System.Drawing.Point(11, 219);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(420, 20);
            this.label70.TabIndex = 10;
            this.label70.Text = "Nạp Họ tên và GPLX trước, sau đó bấm Ghi thẻ.";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label72);
            this.groupBox3.Controls.Add(this.label71);
            this.groupBox3.Controls.Add(this.btnReadRFID);
            this.groupBox3.Controls.Add(this.txtRtag);
            this.groupBox3.Controls.Add(this.txtRgplx);
            this.groupBox3.Controls.Add(this.txtRname);
            this.groupBox3.Controls.Add(this.label69);
            this.groupBox3.Controls.Add(this.label68);
            this.groupBox3.Controls.Add(this.label67);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox3.ForeColor = System.Drawing.Color.Purple;
            this.groupBox3.Location = new System.Drawing.Point(560, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(415, 255);
            this.groupBox3.TabIndex = 51;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Đọc nội dung thẻ";
            // 
            // btnReadRFID
            // 
            this.btnReadRFID.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.btnReadRFID.ForeColor = System.Drawing.Color.Black;
            this.btnReadRFID.Location = new System.Drawing.Point(12, 26);
            this.btnReadRFID.Name = "btnReadRFID";
            this.btnReadRFID.Size = new System.Drawing.Size(390, 34);
            this.btnReadRFID.TabIndex = 40;
            this.btnReadRFID.Text = "Đọc thẻ";
            this.btnReadRFID.UseVisualStyleBackColor = true;
            this.btnReadRFID.Click += new System.EventHandler(this.btnReadRFID_Click);
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(9, 80);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(65, 20);
            this.label67.TabIndex = 1;
            this.label67.Text = "Họ tên :";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(9, 115);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(60, 20);
            this.label68.TabIndex = 2;
            this.label68.Text = "GPLX :";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(9, 152);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(61, 20);
            this.label69.TabIndex = 3;
            this.label69.Text = "ID thẻ :";
            // 
            // txtRname
            // 
            this.txtRname.Location = new System.Drawing.Point(84, 76);
            this.txtRname.Name = "txtRname";
            this.txtRname.Size = new System.Drawing.Size(316, 26);
            this.txtRname.TabIndex = 4;
            // 
            // txtRgplx
            // 
            this.txtRgplx.Location = new System.Drawing.Point(84, 112);
            this.txtRgplx.Name = "txtRgplx";
            this.txtRgplx.Size = new System.Drawing.Size(316, 26);
            this.txtRgplx.TabIndex = 5;
            // 
            // txtRtag
            // 
            this.txtRtag.Location = new System.Drawing.Point(84, 150);
            this.txtRtag.Name = "txtRtag";
            this.txtRtag.Size = new System.Drawing.Size(316, 26);
            this.txtRtag.TabIndex = 6;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label71.ForeColor = System.Drawing.Color.Red;
            this.label71.Location = new System.Drawing.Point(9, 186);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(53, 20);
            this.label71.TabIndex = 41;
            this.label71.Text = "Chú ý:";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label72.Location = new System.Drawing.Point(11, 219);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(335, 20);
            this.label72.TabIndex = 42;
            this.label72.Text = "Cần đảm bảo led driver sáng trước khi đọc thẻ.";
            // 
            // Screen3
            // 
            this.Screen3.BackColor = System.Drawing.Color.White;
            this.Screen3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Screen3.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Screen3.ForeColor = System.Drawing.Color.Blue;
            this.Screen3.Location = new System.Drawing.Point(0, 280);
            this.Screen3.Margin = new System.Windows.Forms.Padding(0);
            this.Screen3.Name = "Screen3";
            this.Screen3.ReadOnly = true;
            this.Screen3.Size = new System.Drawing.Size(1132, 370);
            this.Screen3.TabIndex = 11;
            this.Screen3.Text = " ";
        }

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));
            this.txtEngineNumber.ForeColor = System.Drawing.Color.Blue;
            this.txtEngineNumber.Location = new System.Drawing.Point(161, 167);
            this.txtEngineNumber.MaxLength = 17;
            this.txtEngineNumber.Name = "txtEngineNumber";
            this.txtEngineNumber.Size = new System.Drawing.Size(170, 25);
            this.txtEngineNumber.TabIndex = 1;
            this.pbWVehicle.Image = ((System.Drawing.Image)(resources.GetObject("pbWVehicle.Image")));
            this.pbWVehicle.Location = new System.Drawing.Point(293, 17);
            this.pbWVehicle.Name = "pbWVehicle";
            this.pbWVehicle.Size = new System.Drawing.Size(16, 16);
            this.pbWVehicle.TabIndex = 9;
            this.pbWVehicle.TabStop = false;
            this.pbWVehicle.Click += new System.EventHandler(this.btnWVehicle_Click);
            this.txtVINnumber.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVINnumber.ForeColor = System.Drawing.Color.Blue;
            this.txtVINnumber.Location = new System.Drawing.Point(161, 89);
            this.txtVINnumber.MaxLength = 17;
            this.txtVINnumber.Name = "txtVINnumber";
            this.txtVINnumber.Size = new System.Drawing.Size(170, 25);
            this.txtVINnumber.TabIndex = 1;
            this.txtFrameNumber.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFrameNumber.ForeColor = System.Drawing.Color.Blue;
            this.txtFrameNumber.Location = new System.Drawing.Point(161, 127);
            this.txtFrameNumber.MaxLength = 11;
            this.txtFrameNumber.Name = "txtFrameNumber";
            this.txtFrameNumber.Size = new System.Drawing.Size(170, 25);
            this.txtFrameNumber.TabIndex = 1;
            this.txtVehiclePlate.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVehiclePlate.ForeColor = System.Drawing.Color.Blue;
            this.txtVehiclePlate.Location = new System.Drawing.Point(161, 46);
            this.txtVehiclePlate.MaxLength = 11;
            this.txtVehiclePlate.Name = "txtVehiclePlate";
            this.txtVehiclePlate.Size = new System.Drawing.Size(170, 25);
            this.txtVehiclePlate.TabIndex = 1;
            this.EngineNumberLabel.AutoSize = true;
            this.EngineNumberLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.EngineNumberLabel.ForeColor = System.Drawing.Color.Black;
            this.EngineNumberLabel.Location = new System.Drawing.Point(6, 170);
            this.EngineNumberLabel.Name = "EngineNumberLabel";
            this.EngineNumberLabel.Size = new System.Drawing.Size(61, 19);
            this.EngineNumberLabel.TabIndex = 0;
            this.EngineNumberLabel.Text = "Số máy :";
            this.FrameNumberLabel.AutoSize = true;
            this.FrameNumberLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FrameNumberLabel.ForeColor = System.Drawing.Color.Black;
            this.FrameNumberLabel.Location = new System.Drawing.Point(6, 130);
            this.FrameNumberLabel.Name = "FrameNumberLabel";
            this.FrameNumberLabel.Size = new System.Drawing.Size(70, 19);
            this.FrameNumberLabel.TabIndex = 0;
            this.FrameNumberLabel.Text = "Số khung:";
            this.VinLabel.AutoSize = true;
            this.VinLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VinLabel.ForeColor = System.Drawing.Color.Black;
            this.VinLabel.Location = new System.Drawing.Point(6, 89);
            this.VinLabel.Name = "VinLabel";
            this.VinLabel.Size = new System.Drawing.Size(110, 19);
            this.VinLabel.TabIndex = 0;
            this.VinLabel.Text = "Số VIN (<=17 ) :";
            this.InfoLabel.AutoSize = true;
            this.InfoLabel.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.InfoLabel.ForeColor = System.Drawing.Color.Black;
            this.InfoLabel.Location = new System.Drawing.Point(6, 49);
            this.InfoLabel.Name = "InfoLabel";
            this.InfoLabel.Size = new System.Drawing.Size(129, 19);
            this.InfoLabel.TabIndex = 0;
            this.InfoLabel.Text = "Biển số xe (<=11 ) :";


            this.groupBox14.Controls.Add(this.pbDrivingTime);
            this.groupBox14.Controls.Add(this.pbRdrivingtime);
            this.groupBox14.Controls.Add(this.pbWdrivingtime);
            this.groupBox14.Controls.Add(this.chkTotalContinousTime);
            this.groupBox14.Controls.Add(this.txtTotalContinousTime);
            this.groupBox14.Controls.Add(this.label33);
            this.groupBox14.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox14.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox14.Location = new System.Drawing.Point(375, 457);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(382, 81);
            this.groupBox14.TabIndex = 12;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Thời gian lái xe liên tục cho phép";
            this.pbDrivingTime.Location = new System.Drawing.Point(183, 54);
            this.pbDrivingTime.Name = "pbDrivingTime";
            this.pbDrivingTime.Size = new System.Drawing.Size(16, 16);
            this.pbDrivingTime.TabIndex = 21;
            this.pbDrivingTime.TabStop = false;
            this.pbRdrivingtime.Image = ((System.Drawing.Image)(resources.GetObject("pbRdrivingtime.Image")));
            this.pbRdrivingtime.Location = new System.Drawing.Point(353, 16);
            this.pbRdrivingtime.Name = "pbRdrivingtime";
            this.pbRdrivingtime.Size = new System.Drawing.Size(16, 16);
            this.pbRdrivingtime.TabIndex = 10;
            this.pbRdrivingtime.TabStop = false;
            this.pbRdrivingtime.Click += new System.EventHandler(this.pbRdrivingtime_Click);
            this.pbWdrivingtime.Image = ((System.Drawing.Image)(resources.GetObject("pbWdrivingtime.Image")));
            this.pbWdrivingtime.Location = new System.Drawing.Point(331, 16);
            this.pbWdrivingtime.Name = "pbWdrivingtime";
            this.pbWdrivingtime.Size = new System.Drawing.Size(16, 16);
            this.pbWdrivingtime.TabIndex = 11;
            this.pbWdrivingtime.TabStop = false;
            this.pbWdrivingtime.Click += new System.EventHandler(this.pbWdrivingtime_Click);
            this.chkTotalContinousTime.AutoSize = true;
            this.chkTotalContinousTime.Checked = true;
            this.chkTotalContinousTime.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkTotalContinousTime.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkTotalContinousTime.Location = new System.Drawing.Point(13, 24);
            this.chkTotalContinousTime.Name = "chkTotalContinousTime";
            this.chkTotalContinousTime.Size = new System.Drawing.Size(108, 23);
            this.chkTotalContinousTime.TabIndex = 9;
            this.chkTotalContinousTime.Text = "Bật cảnh báo";
            this.chkTotalContinousTime.UseVisualStyleBackColor = true;
            this.txtTotalContinousTime.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalContinousTime.ForeColor = System.Drawing.Color.Blue;
            this.txtTotalContinousTime.Location = new System.Drawing.Point(214, 50);
            this.txtTotalContinousTime.MaxLength = 4;
            this.txtTotalContinousTime.Name = "txtTotalContinousTime";
            this.txtTotalContinousTime.Size = new System.Drawing.Size(154, 25);
            this.txtTotalContinousTime.TabIndex = 1;
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.ForeColor = System.Drawing.Color.Black;
            this.label33.Location = new System.Drawing.Point(6, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(142, 19);
            this.label33.TabIndex = 0;
            this.label33.Text = "Tổng thời gian (phút):";


            this.groupBox11.Controls.Add(this.pbCamera);
            this.groupBox11.Controls.Add(this.pbRcamera);
            this.groupBox11.Controls.Add(this.pbWcamera);
            this.groupBox11.Controls.Add(this.cbToM);
            this.groupBox11.Controls.Add(this.cbToH);
            this.groupBox11.Controls.Add(this.cbFromM);
            this.groupBox11.Controls.Add(this.cbFromH);
            this.groupBox11.Controls.Add(this.gbCaptureByTime);
            this.groupBox11.Controls.Add(this.gbCaptureByEvent);
            this.groupBox11.Controls.Add(this.gbCameraHL02);
            this.groupBox11.Controls.Add(this.radioHL02);
            this.groupBox11.Controls.Add(this.label22);
            this.groupBox11.Controls.Add(this.radioHL01);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox11.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox11.Location = new System.Drawing.Point(775, 237);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(343, 400);
            this.groupBox11.TabIndex = 11;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Camera (RS232_1)";
            this.pbCamera.Location = new System.Drawing.Point(13, 24);
            this.pbCamera.Name = "pbCamera";
            this.pbCamera.Size = new System.Drawing.Size(16, 16);
            this.pbCamera.TabIndex = 23;
            this.pbCamera.TabStop = false;
            this.pbRcamera.Image = ((System.Drawing.Image)(resources.GetObject("pbRcamera.Image")));
            this.pbRcamera.Location = new System.Drawing.Point(319, 20);
            this.pbRcamera.Name = "pbRcamera";
            this.pbRcamera.Size = new System.Drawing.Size(16, 16);
            this.pbRcamera.TabIndex = 21;
            this.pbRcamera.TabStop = false;
            this.pbRcamera.Click += new System.EventHandler(this.pbRcamera_Click);
            this.pbWcamera.Image = ((System.Drawing.Image)(resources.GetObject("pbWcamera.Image")));
            this.pbWcamera.Location = new System.Drawing.Point(297, 20);
            this.pbWcamera.Name = "pbWcamera";
            this.pbWcamera.Size = new System.Drawing.Size(16, 16);
            this.pbWcamera.TabIndex = 22;
            this.pbWcamera.TabStop = false;
            this.pbWcamera.Click += new System.EventHandler(this.pbWcamera_Click);
            this.cbToM.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbToM.ForeColor = System.Drawing.Color.Blue;
            this.cbToM.FormattingEnabled = true;
            this.cbToM.Items.AddRange(new object[] {
            "00",
            "05",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55"});
            this.cbToM.Location = new System.Drawing.Point(282, 127);
            this.cbToM.Name = "cbToM";
            this.cbToM.Size = new System.Drawing.Size(45, 25);
            this.cbToM.TabIndex = 10;
            this.cbToH.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbToH.ForeColor = System.Drawing.Color.Blue;
            this.cbToH.FormattingEnabled = true;
            this.cbToH.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cbToH.Location = new System.Drawing.Point(209, 127);
            this.cbToH.Name = "cbToH";
            this.cbToH.Size = new System.Drawing.Size(45, 25);
            this.cbToH.TabIndex = 10;
            this.cbFromM.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFromM.ForeColor = System.Drawing.Color.Blue;
            this.cbFromM.FormattingEnabled = true;
            this.cbFromM.Items.AddRange(new object[] {
            "00",
            "05",
            "10",
            "15",
            "20",
            "25",
            "30",
            "35",
            "40",
            "45",
            "50",
            "55"});
            this.cbFromM.Location = new System.Drawing.Point(96, 127);
            this.cbFromM.Name = "cbFromM";
            this.cbFromM.Size = new System.Drawing.Size(45, 25);
            this.cbFromM.TabIndex = 10;
            this.cbFromH.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbFromH.ForeColor = System.Drawing.Color.Blue;
            this.cbFromH.FormattingEnabled = true;
            this.cbFromH.Items.AddRange(new object[] {
            "00",
            "01",
            "02",
            "03",
            "04",
            "05",
            "06",
            "07",
            "08",
            "09",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23"});
            this.cbFromH.Location = new System.Drawing.Point(23, 127);
            this.cbFromH.Name = "cbFromH";
            this.cbFromH.Size = new System.Drawing.Size(45, 25);
            this.cbFromH.TabIndex = 10;


            this.gbCaptureByTime.Controls.Add(this.label16);
            this.gbCaptureByTime.Controls.Add(this.txtCAMCycle);
            this.gbCaptureByTime.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCaptureByTime.ForeColor = System.Drawing.Color.Blue;
            this.gbCaptureByTime.Location = new System.Drawing.Point(13, 170);
            this.gbCaptureByTime.Name = "gbCaptureByTime";
            this.gbCaptureByTime.Size = new System.Drawing.Size(316, 58);
            this.gbCaptureByTime.TabIndex = 20;
            this.gbCaptureByTime.TabStop = false;
            this.gbCaptureByTime.Text = "Chụp theo thời gian";
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(6, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(134, 19);
            this.label16.TabIndex = 3;
            this.label16.Text = "Chu kỳ chụp (phút) :";
            this.txtCAMCycle.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAMCycle.ForeColor = System.Drawing.Color.Blue;
            this.txtCAMCycle.Location = new System.Drawing.Point(196, 26);
            this.txtCAMCycle.MaxLength = 3;
            this.txtCAMCycle.Name = "txtCAMCycle";
            this.txtCAMCycle.Size = new System.Drawing.Size(106, 25);
            this.txtCAMCycle.TabIndex = 9;
            this.txtCAMCycle.Text = "005";



            this.gbCaptureByEvent.Controls.Add(this.chkSOS);
            this.gbCaptureByEvent.Controls.Add(this.txtCAMDelay);
            this.gbCaptureByEvent.Controls.Add(this.chkStop);
            this.gbCaptureByEvent.Controls.Add(this.label15);
            this.gbCaptureByEvent.Controls.Add(this.chkCloseDoor);
            this.gbCaptureByEvent.Controls.Add(this.chkOpenDoor);
            this.gbCaptureByEvent.Controls.Add(this.txtCAMDistance);
            this.gbCaptureByEvent.Controls.Add(this.chkDistance);
            this.gbCaptureByEvent.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbCaptureByEvent.ForeColor = System.Drawing.Color.Blue;
            this.gbCaptureByEvent.Location = new System.Drawing.Point(13, 234);
            this.gbCaptureByEvent.Name = "gbCaptureByEvent";
            this.gbCaptureByEvent.Size = new System.Drawing.Size(316, 155);
            this.gbCaptureByEvent.TabIndex = 19;
            this.gbCaptureByEvent.TabStop = false;
            this.gbCaptureByEvent.Text = "Chụp theo sự kiện";
            this.chkSOS.AutoSize = true;
            this.chkSOS.Checked = true;
            this.chkSOS.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSOS.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkSOS.Location = new System.Drawing.Point(6, 24);
            this.chkSOS.Name = "chkSOS";
            this.chkSOS.Size = new System.Drawing.Size(53, 23);
            this.chkSOS.TabIndex = 14;
            this.chkSOS.Text = "SOS";
            this.chkSOS.UseVisualStyleBackColor = true;
            this.txtCAMDelay.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAMDelay.ForeColor = System.Drawing.Color.Blue;
            this.txtCAMDelay.Location = new System.Drawing.Point(196, 116);
            this.txtCAMDelay.MaxLength = 3;
            this.txtCAMDelay.Name = "txtCAMDelay";
            this.txtCAMDelay.Size = new System.Drawing.Size(106, 25);
            this.txtCAMDelay.TabIndex = 18;
            this.txtCAMDelay.Text = "010";
            this.chkStop.AutoSize = true;
            this.chkStop.Checked = true;
            this.chkStop.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkStop.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkStop.Location = new System.Drawing.Point(196, 21);
            this.chkStop.Name = "chkStop";
            this.chkStop.Size = new System.Drawing.Size(85, 23);
            this.chkStop.TabIndex = 14;
            this.chkStop.Text = "Dừng, đỗ";
            this.chkStop.UseVisualStyleBackColor = true;
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(2, 119);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(130, 19);
            this.label15.TabIndex = 17;
            this.label15.Text = "Thời gian trễ (giây) :";
            this.chkCloseDoor.AutoSize = true;
            this.chkCloseDoor.Checked = true;
            this.chkCloseDoor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCloseDoor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkCloseDoor.Location = new System.Drawing.Point(196, 48);
            this.chkCloseDoor.Name = "chkCloseDoor";
            this.chkCloseDoor.Size = new System.Drawing.Size(87, 23);
            this.chkCloseDoor.TabIndex = 14;
            this.chkCloseDoor.Text = "Đóng cửa";
            this.chkCloseDoor.UseVisualStyleBackColor = true;
            this.chkOpenDoor.AutoSize = true;
            this.chkOpenDoor.Checked = true;
            this.chkOpenDoor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOpenDoor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkOpenDoor.Location = new System.Drawing.Point(6, 51);
            this.chkOpenDoor.Name = "chkOpenDoor";
            this.chkOpenDoor.Size = new System.Drawing.Size(74, 23);
            this.chkOpenDoor.TabIndex = 14;
            this.chkOpenDoor.Text = "Mở cửa";
            this.chkOpenDoor.UseVisualStyleBackColor = true;
            this.txtCAMDistance.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCAMDistance.ForeColor = System.Drawing.Color.Blue;
            this.txtCAMDistance.Location = new System.Drawing.Point(196, 78);
            this.txtCAMDistance.MaxLength = 4;
            this.txtCAMDistance.Name = "txtCAMDistance";
            this.txtCAMDistance.Size = new System.Drawing.Size(106, 25);
            this.txtCAMDistance.TabIndex = 15;
            this.txtCAMDistance.Text = "0300";
            this.chkDistance.AutoSize = true;
            this.chkDistance.Checked = true;
            this.chkDistance.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkDistance.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkDistance.Location = new System.Drawing.Point(6, 81);
            this.chkDistance.Name = "chkDistance";
            this.chkDistance.Size = new System.Drawing.Size(138, 23);
            this.chkDistance.TabIndex = 14;
            this.chkDistance.Text = "Quãng đường (m)";
            this.chkDistance.UseVisualStyleBackColor = true;
            this.gbCameraHL02.Controls.Add(this.chkCAM4);
            this.gbCameraHL02.Controls.Add(this.chkCAM3);
            this.gbCameraHL02.Controls.Add(this.chkCAM2);
            this.gbCameraHL02.Controls.Add(this.chkCAM1);
            this.gbCameraHL02.ForeColor = System.Drawing.Color.Blue;
            this.gbCameraHL02.Location = new System.Drawing.Point(13, 42);
            this.gbCameraHL02.Name = "gbCameraHL02";
            this.gbCameraHL02.Size = new System.Drawing.Size(316, 47);
            this.gbCameraHL02.TabIndex = 16;
            this.gbCameraHL02.TabStop = false;
            this.chkCAM4.AutoSize = true;
            this.chkCAM4.Checked = true;
            this.chkCAM4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAM4.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAM4.ForeColor = System.Drawing.Color.Blue;
            this.chkCAM4.Location = new System.Drawing.Point(244, 21);
            this.chkCAM4.Name = "chkCAM4";
            this.chkCAM4.Size = new System.Drawing.Size(58, 17);
            this.chkCAM4.TabIndex = 8;
            this.chkCAM4.Text = "CAM4";
            this.chkCAM4.UseVisualStyleBackColor = true;
            this.chkCAM3.AutoSize = true;
            this.chkCAM3.Checked = true;
            this.chkCAM3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAM3.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAM3.ForeColor = System.Drawing.Color.Blue;
            this.chkCAM3.Location = new System.Drawing.Point(170, 21);
            this.chkCAM3.Name = "chkCAM3";
            this.chkCAM3.Size = new System.Drawing.Size(58, 17);
            this.chkCAM3.TabIndex = 8;
            this.chkCAM3.Text = "CAM3";
            this.chkCAM3.UseVisualStyleBackColor = true;
            this.chkCAM2.AutoSize = true;
            this.chkCAM2.Checked = true;
            this.chkCAM2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAM2.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAM2.ForeColor = System.Drawing.Color.Blue;
            this.chkCAM2.Location = new System.Drawing.Point(96, 21);
            this.chkCAM2.Name = "chkCAM2";
            this.chkCAM2.Size = new System.Drawing.Size(58, 17);
            this.chkCAM2.TabIndex = 8;
            this.chkCAM2.Text = "CAM2";
            this.chkCAM2.UseVisualStyleBackColor = true;
            this.chkCAM1.AutoSize = true;
            this.chkCAM1.Checked = true;
            this.chkCAM1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCAM1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCAM1.ForeColor = System.Drawing.Color.Blue;
            this.chkCAM1.Location = new System.Drawing.Point(22, 21);
            this.chkCAM1.Name = "chkCAM1";
            this.chkCAM1.Size = new System.Drawing.Size(58, 17);
            this.chkCAM1.TabIndex = 8;
            this.chkCAM1.Text = "CAM1";
            this.chkCAM1.UseVisualStyleBackColor = true;
            this.radioHL02.AutoSize = true;
            this.radioHL02.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioHL02.ForeColor = System.Drawing.Color.Black;
            this.radioHL02.Location = new System.Drawing.Point(178, 23);
            this.radioHL02.Name = "radioHL02";
            this.radioHL02.Size = new System.Drawing.Size(60, 23);
            this.radioHL02.TabIndex = 10;
            this.radioHL02.Text = "HL02";
            this.radioHL02.UseVisualStyleBackColor = true;
            this.radioHL02.CheckedChanged += new System.EventHandler(this.radioHL02_CheckedChanged);
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.ForeColor = System.Drawing.Color.Black;
            this.label22.Location = new System.Drawing.Point(262, 128);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(12, 19);
            this.label22.TabIndex = 3;
            this.label22.Text = ":";
            this.radioHL01.AutoSize = true;
            this.radioHL01.Checked = true;
            this.radioHL01.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioHL01.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioHL01.Location = new System.Drawing.Point(72, 23);
            this.radioHL01.Name = "radioHL01";
            this.radioHL01.Size = new System.Drawing.Size(61, 23);
            this.radioHL01.TabIndex = 10;
            this.radioHL01.TabStop = true;
            this.radioHL01.Text = "HL01";
            this.radioHL01.UseVisualStyleBackColor = true;
            this.radioHL01.CheckedChanged += new System.EventHandler(this.radioHL01_CheckedChanged);
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.ForeColor = System.Drawing.Color.Black;
            this.label19.Location = new System.Drawing.Point(74, 130);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(12, 19);
            this.label19.TabIndex = 3;
            this.label19.Text = ":";
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Black;
            this.label21.Location = new System.Drawing.Point(157, 130);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(32, 19);
            this.label21.TabIndex = 3;
            this.label21.Text = "đến";
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(9, 99);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(195, 19);
            this.label20.TabIndex = 3;
            this.label20.Text = "Thời gian chụp trong ngày từ :";


            this.groupBox15.Controls.Add(this.pbRS1baud);
            this.groupBox15.Controls.Add(this.pbRS1opt);
            this.groupBox15.Controls.Add(this.pbRrs1);
            this.groupBox15.Controls.Add(this.pbWrs1);
            this.groupBox15.Controls.Add(this.cbRS232_1);
            this.groupBox15.Controls.Add(this.txtRS232_1);
            this.groupBox15.Controls.Add(this.label18);
            this.groupBox15.Controls.Add(this.lblRS232_1);
            this.groupBox15.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox15.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox15.Location = new System.Drawing.Point(775, 3);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(343, 108);
            this.groupBox15.TabIndex = 10;
            this.groupBox15.TabStop = false;
            this.groupBox15.Text = "RS232_1";
            this.pbRS1baud.Location = new System.Drawing.Point(152, 73);
            this.pbRS1baud.Name = "pbRS1baud";
            this.pbRS1baud.Size = new System.Drawing.Size(16, 16);
            this.pbRS1baud.TabIndex = 16;
            this.pbRS1baud.TabStop = false;
            this.pbRS1opt.Location = new System.Drawing.Point(152, 35);
            this.pbRS1opt.Name = "pbRS1opt";
            this.pbRS1opt.Size = new System.Drawing.Size(16, 16);
            this.pbRS1opt.TabIndex = 15;
            this.pbRS1opt.TabStop = false;
            this.pbRrs1.Image = ((System.Drawing.Image)(resources.GetObject("pbRrs1.Image")));
            this.pbRrs1.Location = new System.Drawing.Point(319, 26);
            this.pbRrs1.Name = "pbRrs1";
            this.pbRrs1.Size = new System.Drawing.Size(16, 16);
            this.pbRrs1.TabIndex = 11;
            this.pbRrs1.TabStop = false;
            this.pbRrs1.Click += new System.EventHandler(this.pbRrs1_Click);
            this.pbWrs1.Image = ((System.Drawing.Image)(resources.GetObject("pbWrs1.Image")));
            this.pbWrs1.Location = new System.Drawing.Point(297, 26);
            this.pbWrs1.Name = "pbWrs1";
            this.pbWrs1.Size = new System.Drawing.Size(16, 16);
            this.pbWrs1.TabIndex = 12;
            this.pbWrs1.TabStop = false;
            this.pbWrs1.Click += new System.EventHandler(this.pbWrs1_Click);
            this.cbRS232_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRS232_1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRS232_1.FormattingEnabled = true;
            this.cbRS232_1.Items.AddRange(new object[] {
            "Disable",
            "Ultra Sensor",
            "Camera",
            "Level Sensor",
            "Free mode"});
            this.cbRS232_1.Location = new System.Drawing.Point(177, 30);
            this.cbRS232_1.Name = "cbRS232_1";
            this.cbRS232_1.Size = new System.Drawing.Size(105, 25);
            this.cbRS232_1.TabIndex = 10;
            this.cbRS232_1.SelectedIndexChanged += new System.EventHandler(this.cbRS232_1_SelectedIndexChanged);
            this.txtRS232_1.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtRS232_1.ForeColor = System.Drawing.Color.Blue;
            this.txtRS232_1.Location = new System.Drawing.Point(177, 67);
            this.txtRS232_1.MaxLength = 6;
            this.txtRS232_1.Name = "txtRS232_1";
            this.txtRS232_1.Size = new System.Drawing.Size(106, 27);
            this.txtRS232_1.TabIndex = 9;
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.ForeColor = System.Drawing.Color.Black;
            this.label18.Location = new System.Drawing.Point(8, 34);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(116, 19);
            this.label18.TabIndex = 3;
            this.label18.Text = "Lựa chọn cài đặt :";
            this.lblRS232_1.AutoSize = true;
            this.lblRS232_1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRS232_1.ForeColor = System.Drawing.Color.Black;
            this.lblRS232_1.Location = new System.Drawing.Point(8, 70);
            this.lblRS232_1.Name = "lblRS232_1";
            this.lblRS232_1.Size = new System.Drawing.Size(78, 19);
            this.lblRS232_1.TabIndex = 3;
            this.lblRS232_1.Text = "Baud Rate :";


            this.groupBox10.Controls.Add(this.pbMaxHeight);
            this.groupBox10.Controls.Add(this.pbRS2opt);
            this.groupBox10.Controls.Add(this.pbRrs2);
            this.groupBox10.Controls.Add(this.pbWrs2);
            this.groupBox10.Controls.Add(this.cbRS232_2);
            this.groupBox10.Controls.Add(this.txtRS232_2);
            this.groupBox10.Controls.Add(this.label28);
            this.groupBox10.Controls.Add(this.lblRS232_2);
            this.groupBox10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox10.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox10.Location = new System.Drawing.Point(775, 121);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(343, 106);
            this.groupBox10.TabIndex = 10;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "RS232_2";
            this.pbMaxHeight.Location = new System.Drawing.Point(152, 75);
            this.pbMaxHeight.Name = "pbMaxHeight";
            this.pbMaxHeight.Size = new System.Drawing.Size(16, 16);
            this.pbMaxHeight.TabIndex = 18;
            this.pbMaxHeight.TabStop = false;
            this.pbRS2opt.Location = new System.Drawing.Point(152, 34);
            this.pbRS2opt.Name = "pbRS2opt";
            this.pbRS2opt.Size = new System.Drawing.Size(16, 16);
            this.pbRS2opt.TabIndex = 17;
            this.pbRS2opt.TabStop = false;
            this.pbRrs2.Image = ((System.Drawing.Image)(resources.GetObject("pbRrs2.Image")));
            this.pbRrs2.Location = new System.Drawing.Point(319, 18);
            this.pbRrs2.Name = "pbRrs2";
            this.pbRrs2.Size = new System.Drawing.Size(16, 16);
            this.pbRrs2.TabIndex = 11;
            this.pbRrs2.TabStop = false;
            this.pbRrs2.Click += new System.EventHandler(this.pbRrs2_Click);
            this.pbWrs2.Image = ((System.Drawing.Image)(resources.GetObject("pbWrs2.Image")));
            this.pbWrs2.Location = new System.Drawing.Point(297, 18);
            this.pbWrs2.Name = "pbWrs2";
            this.pbWrs2.Size = new System.Drawing.Size(16, 16);
            this.pbWrs2.TabIndex = 12;
            this.pbWrs2.TabStop = false;
            this.pbWrs2.Click += new System.EventHandler(this.pbWrs2_Click);
            this.cbRS232_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRS232_2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbRS232_2.FormattingEnabled = true;
            this.cbRS232_2.Items.AddRange(new object[] {
            "Disable",
            "Free mode"});
            this.cbRS232_2.Location = new System.Drawing.Point(177, 30);
            this.cbRS232_2.Name = "cbRS232_2";
            this.cbRS232_2.Size = new System.Drawing.Size(105, 25);
            this.cbRS232_2.TabIndex = 10;
            this.cbRS232_2.SelectedIndexChanged += new System.EventHandler(this.cbRS232_2_SelectedIndexChanged);
            this.txtRS232_2.Font = new System.Drawing.Font("Segoe UI", 11F);
            this.txtRS232_2.ForeColor = System.Drawing.Color.Blue;
            this.txtRS232_2.Location = new System.Drawing.Point(177, 69);
            this.txtRS232_2.MaxLength = 6;
            this.txtRS232_2.Name = "txtRS232_2";
            this.txtRS232_2.Size = new System.Drawing.Size(106, 27);
            this.txtRS232_2.TabIndex = 9;
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.ForeColor = System.Drawing.Color.Black;
            this.label28.Location = new System.Drawing.Point(8, 34);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(116, 19);
            this.label28.TabIndex = 3;
            this.label28.Text = "Lựa chọn cài đặt :";
            this.lblRS232_2.AutoSize = true;
            this.lblRS232_2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRS232_2.ForeColor = System.Drawing.Color.Black;
            this.lblRS232_2.Location = new System.Drawing.Point(8, 72);
            this.lblRS232_2.Name = "lblRS232_2";
            this.lblRS232_2.Size = new System.Drawing.Size(143, 19);
            this.lblRS232_2.TabIndex = 3;
            this.lblRS232_2.Text = "Chiều cao tối đa(mm):";


            this.groupBox9.Controls.Add(this.pbActiveType);
            this.groupBox9.Controls.Add(this.pbSignalType);
            this.groupBox9.Controls.Add(this.groupBox19);
            this.groupBox9.Controls.Add(this.groupBox18);
            this.groupBox9.Controls.Add(this.pbResetInterval);
            this.groupBox9.Controls.Add(this.pbRutility);
            this.groupBox9.Controls.Add(this.pbWutility);
            this.groupBox9.Controls.Add(this.txtResetInterval);
            this.groupBox9.Controls.Add(this.label13);
            this.groupBox9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox9.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox9.Location = new System.Drawing.Point(375, 3);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(382, 188);
            this.groupBox9.TabIndex = 9;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Tiện ích";
            this.pblblFirmwareVersion.Location = new System.Drawing.Point(161, 171);
            this.pblblFirmwareVersion.Name = "pblblFirmwareVersion";
            this.pblblFirmwareVersion.Size = new System.Drawing.Size(16, 16);
            this.pblblFirmwareVersion.TabIndex = 15;
            this.pblblFirmwareVersion.TabStop = false;
            this.pbRutility.Image = ((System.Drawing.Image)(resources.GetObject("pbRutility.Image")));
            this.pbRutility.Location = new System.Drawing.Point(352, 24);
            this.pbRutility.Name = "pbRutility";
            this.pbRutility.Size = new System.Drawing.Size(16, 16);
            this.pbRutility.TabIndex = 10;
            this.pbRutility.TabStop = false;
            this.pbRutility.Click += new System.EventHandler(this.pbRutility_Click);
            this.pbWutility.Image = ((System.Drawing.Image)(resources.GetObject("pbWutility.Image")));
            this.pbWutility.Location = new System.Drawing.Point(330, 24);
            this.pbWutility.Name = "pbWutility";
            this.pbWutility.Size = new System.Drawing.Size(16, 16);
            this.pbWutility.TabIndex = 11;
            this.pbWutility.TabStop = false;
            this.pbWutility.Click += new System.EventHandler(this.pbWutility_Click);
            this.lblFirmwareVer.AutoSize = true;
            this.lblFirmwareVer.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFirmwareVer.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblFirmwareVer.Location = new System.Drawing.Point(191, 168);
            this.lblFirmwareVer.Name = "lblFirmwareVer";
            this.lblFirmwareVer.Size = new System.Drawing.Size(39, 19);
            this.lblFirmwareVer.TabIndex = 3;
            this.lblFirmwareVer.Text = "..........";
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(6, 169);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(134, 19);
            this.label12.TabIndex = 3;
            this.label12.Text = "Phiên bản firmware :";


            this.groupBox8.Controls.Add(this.pbPulsePerCircle);
            this.groupBox8.Controls.Add(this.pbDiameter);
            this.groupBox8.Controls.Add(this.pbSpeedFilter);
            this.groupBox8.Controls.Add(this.pbSpeedMode);
            this.groupBox8.Controls.Add(this.pbSpeedThreshold);
            this.groupBox8.Controls.Add(this.pbRspeed);
            this.groupBox8.Controls.Add(this.pbWspeed);
            this.groupBox8.Controls.Add(this.cbVehicleType);
            this.groupBox8.Controls.Add(this.radioPULSE);
            this.groupBox8.Controls.Add(this.radioGPS);
            this.groupBox8.Controls.Add(this.txtNumbOfPulse);
            this.groupBox8.Controls.Add(this.txtCarDiameter);
            this.groupBox8.Controls.Add(this.label40);
            this.groupBox8.Controls.Add(this.label9);
            this.groupBox8.Controls.Add(this.txtFilterPara);
            this.groupBox8.Controls.Add(this.txtMaxSpeed);
            this.groupBox8.Controls.Add(this.label10);
            this.groupBox8.Controls.Add(this.label27);
            this.groupBox8.Controls.Add(this.label11);
            this.groupBox8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox8.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox8.Location = new System.Drawing.Point(375, 192);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(382, 260);
            this.groupBox8.TabIndex = 8;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Phương thức đo tốc độ";
            this.pbPulsePerCircle.Location = new System.Drawing.Point(183, 227);
            this.pbPulsePerCircle.Name = "pbPulsePerCircle";
            this.pbPulsePerCircle.Size = new System.Drawing.Size(16, 16);
            this.pbPulsePerCircle.TabIndex = 20;
            this.pbPulsePerCircle.TabStop = false;
            this.pbDiameter.Location = new System.Drawing.Point(183, 187);
            this.pbDiameter.Name = "pbDiameter";
            this.pbDiameter.Size = new System.Drawing.Size(16, 16);
            this.pbDiameter.TabIndex = 19;
            this.pbDiameter.TabStop = false;
            this.pbSpeedFilter.Location = new System.Drawing.Point(183, 147);
            this.pbSpeedFilter.Name = "pbSpeedFilter";
            this.pbSpeedFilter.Size = new System.Drawing.Size(16, 16);
            this.pbSpeedFilter.TabIndex = 18;
            this.pbSpeedFilter.TabStop = false;
            this.pbSpeedMode.Location = new System.Drawing.Point(33, 27);
            this.pbSpeedMode.Name = "pbSpeedMode";
            this.pbSpeedMode.Size = new System.Drawing.Size(16, 16);
            this.pbSpeedMode.TabIndex = 17;
            this.pbSpeedMode.TabStop = false;
            this.pbSpeedThreshold.Location = new System.Drawing.Point(183, 107);
            this.pbSpeedThreshold.Name = "pbSpeedThreshold";
            this.pbSpeedThreshold.Size = new System.Drawing.Size(16, 16);
            this.pbSpeedThreshold.TabIndex = 16;
            this.pbSpeedThreshold.TabStop = false;
            this.pbRspeed.Image = ((System.Drawing.Image)(resources.GetObject("pbRspeed.Image")));
            this.pbRspeed.Location = new System.Drawing.Point(353, 17);
            this.pbRspeed.Name = "pbRspeed";
            this.pbRspeed.Size = new System.Drawing.Size(16, 16);
            this.pbRspeed.TabIndex = 11;
            this.pbRspeed.TabStop = false;
            this.pbRspeed.Click += new System.EventHandler(this.pbRspeed_Click);
            this.pbWspeed.Image = ((System.Drawing.Image)(resources.GetObject("pbWspeed.Image")));
            this.pbWspeed.Location = new System.Drawing.Point(331, 17);
            this.pbWspeed.Name = "pbWspeed";
            this.pbWspeed.Size = new System.Drawing.Size(16, 16);
            this.pbWspeed.TabIndex = 12;
            this.pbWspeed.TabStop = false;
            this.pbWspeed.Click += new System.EventHandler(this.pbWspeed_Click);
            this.cbVehicleType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVehicleType.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbVehicleType.ForeColor = System.Drawing.Color.DodgerBlue;
            this.cbVehicleType.FormattingEnabled = true;
            this.cbVehicleType.Items.AddRange(new object[] {
            "Xe khách < 30 chỗ",
            "Xe tải < 3.5 tấn",
            "Xe khách > 30 chỗ",
            "Xe tải > 3.5 tấn",
            "Xe buýt",
            "Xe sơ mi rơ moóc",
            "Xe chuyên dùng",
            "Xe mô tô",
            "Xe kéo rơ moóc",
            "Xe kéo xe khác",
            "Xe gắn máy",
            "Xe khác"});
            this.cbVehicleType.Location = new System.Drawing.Point(129, 64);
            this.cbVehicleType.Name = "cbVehicleType";
            this.cbVehicleType.Size = new System.Drawing.Size(240, 25);
            this.cbVehicleType.TabIndex = 10;
            this.cbVehicleType.SelectedIndexChanged += new System.EventHandler(this.cboVehicleType_SelectedIndexChanged);
            this.radioPULSE.AutoSize = true;
            this.radioPULSE.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioPULSE.ForeColor = System.Drawing.Color.Black;
            this.radioPULSE.Location = new System.Drawing.Point(199, 24);
            this.radioPULSE.Name = "radioPULSE";
            this.radioPULSE.Size = new System.Drawing.Size(65, 23);
            this.radioPULSE.TabIndex = 7;
            this.radioPULSE.Text = "XUNG";
            this.radioPULSE.UseVisualStyleBackColor = true;
            this.radioPULSE.CheckedChanged += new System.EventHandler(this.radioPULSE_CheckedChanged);
            this.radioGPS.AutoSize = true;
            this.radioGPS.Checked = true;
            this.radioGPS.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioGPS.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioGPS.Location = new System.Drawing.Point(65, 24);
            this.radioGPS.Name = "radioGPS";
            this.radioGPS.Size = new System.Drawing.Size(54, 23);
            this.radioGPS.TabIndex = 7;
            this.radioGPS.TabStop = true;
            this.radioGPS.Text = "GPS";
            this.radioGPS.UseVisualStyleBackColor = true;
            this.radioGPS.CheckedChanged += new System.EventHandler(this.radioGPS_CheckedChanged);
            this.txtNumbOfPulse.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNumbOfPulse.ForeColor = System.Drawing.Color.Blue;
            this.txtNumbOfPulse.Location = new System.Drawing.Point(214, 222);
            this.txtNumbOfPulse.MaxLength = 4;
            this.txtNumbOfPulse.Name = "txtNumbOfPulse";
            this.txtNumbOfPulse.Size = new System.Drawing.Size(155, 27);
            this.txtNumbOfPulse.TabIndex = 4;
            this.txtCarDiameter.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCarDiameter.ForeColor = System.Drawing.Color.Blue;
            this.txtCarDiameter.Location = new System.Drawing.Point(214, 181);
            this.txtCarDiameter.MaxLength = 4;
            this.txtCarDiameter.Name = "txtCarDiameter";
            this.txtCarDiameter.Size = new System.Drawing.Size(155, 27);
            this.txtCarDiameter.TabIndex = 4;
            this.label40.AutoSize = true;
            this.label40.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label40.ForeColor = System.Drawing.Color.Black;
            this.label40.Location = new System.Drawing.Point(9, 227);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(101, 19);
            this.label40.TabIndex = 3;
            this.label40.Text = "Số xung/vòng :";
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(9, 183);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(170, 19);
            this.label9.TabIndex = 3;
            this.label9.Text = "Đường kính bánh xe (cm) :";
            this.txtFilterPara.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtFilterPara.ForeColor = System.Drawing.Color.Blue;
            this.txtFilterPara.Location = new System.Drawing.Point(214, 140);
            this.txtFilterPara.MaxLength = 1;
            this.txtFilterPara.Name = "txtFilterPara";
            this.txtFilterPara.Size = new System.Drawing.Size(155, 27);
            this.txtFilterPara.TabIndex = 2;
            this.txtMaxSpeed.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMaxSpeed.ForeColor = System.Drawing.Color.Blue;
            this.txtMaxSpeed.Location = new System.Drawing.Point(214, 100);
            this.txtMaxSpeed.MaxLength = 3;
            this.txtMaxSpeed.Name = "txtMaxSpeed";
            this.txtMaxSpeed.Size = new System.Drawing.Size(155, 27);
            this.txtMaxSpeed.TabIndex = 2;
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Location = new System.Drawing.Point(9, 145);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(168, 19);
            this.label10.TabIndex = 0;
            this.label10.Text = "Tham số lọc vận tốc (0-9):";
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.ForeColor = System.Drawing.Color.Black;
            this.label27.Location = new System.Drawing.Point(9, 67);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(102, 19);
            this.label27.TabIndex = 0;
            this.label27.Text = "Loại xe cơ giới :";
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(9, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(154, 19);
            this.label11.TabIndex = 0;
            this.label11.Text = "Tốc độ giới hạn (km/h) :";


            this.groupBox7.Controls.Add(this.pbGPRSmax);
            this.groupBox7.Controls.Add(this.pbGPRSmin);
            this.groupBox7.Controls.Add(this.pbPort);
            this.groupBox7.Controls.Add(this.pbIP);
            this.groupBox7.Controls.Add(this.pbRServer);
            this.groupBox7.Controls.Add(this.pbWServer);
            this.groupBox7.Controls.Add(this.chkSpeedPackage);
            this.groupBox7.Controls.Add(this.txtGPRSintervalMax);
            this.groupBox7.Controls.Add(this.txtGPRSintervalMin);
            this.groupBox7.Controls.Add(this.label8);
            this.groupBox7.Controls.Add(this.txtPORTbackup);
            this.groupBox7.Controls.Add(this.txtIPbackup);
            this.groupBox7.Controls.Add(this.label39);
            this.groupBox7.Controls.Add(this.label38);
            this.groupBox7.Controls.Add(this.label7);
            this.groupBox7.Controls.Add(this.label17);
            this.groupBox7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox7.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox7.Location = new System.Drawing.Point(9, 204);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(343, 215);
            this.groupBox7.TabIndex = 7;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Máy chủ";
            this.pbGPRSmax.Location = new System.Drawing.Point(235, 178);
            this.pbGPRSmax.Name = "pbGPRSmax";
            this.pbGPRSmax.Size = new System.Drawing.Size(16, 16);
            this.pbGPRSmax.TabIndex = 10;
            this.pbGPRSmax.TabStop = false;
            this.pbGPRSmin.Location = new System.Drawing.Point(51, 178);
            this.pbGPRSmin.Name = "pbGPRSmin";
            this.pbGPRSmin.Size = new System.Drawing.Size(16, 16);
            this.pbGPRSmin.TabIndex = 10;
            this.pbGPRSmin.TabStop = false;
            this.pbPort.Location = new System.Drawing.Point(114, 104);
            this.pbPort.Name = "pbPort";
            this.pbPort.Size = new System.Drawing.Size(16, 16);
            this.pbPort.TabIndex = 10;
            this.pbPort.TabStop = false;
            this.pbIP.Location = new System.Drawing.Point(114, 63);
            this.pbIP.Name = "pbIP";
            this.pbIP.Size = new System.Drawing.Size(16, 16);
            this.pbIP.TabIndex = 10;
            this.pbIP.TabStop = false;
            this.pbRServer.Image = ((System.Drawing.Image)(resources.GetObject("pbRServer.Image")));
            this.pbRServer.Location = new System.Drawing.Point(315, 19);
            this.pbRServer.Name = "pbRServer";
            this.pbRServer.Size = new System.Drawing.Size(16, 16);
            this.pbRServer.TabIndex = 9;
            this.pbRServer.TabStop = false;
            this.pbRServer.Click += new System.EventHandler(this.btnRServer_Click);
            this.pbWServer.Image = ((System.Drawing.Image)(resources.GetObject("pbWServer.Image")));
            this.pbWServer.Location = new System.Drawing.Point(293, 19);
            this.pbWServer.Name = "pbWServer";
            this.pbWServer.Size = new System.Drawing.Size(16, 16);
            this.pbWServer.TabIndex = 9;
            this.pbWServer.TabStop = false;
            this.pbWServer.Click += new System.EventHandler(this.btnWServer_Click);
            this.chkSpeedPackage.AutoSize = true;
            this.chkSpeedPackage.Checked = true;
            this.chkSpeedPackage.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSpeedPackage.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSpeedPackage.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkSpeedPackage.Location = new System.Drawing.Point(10, 25);
            this.chkSpeedPackage.Name = "chkSpeedPackage";
            this.chkSpeedPackage.Size = new System.Drawing.Size(183, 23);
            this.chkSpeedPackage.TabIndex = 5;
            this.chkSpeedPackage.Text = "Sử dụng gói tin vận tốc";
            this.chkSpeedPackage.UseVisualStyleBackColor = true;
            this.chkSpeedPackage.CheckedChanged += new System.EventHandler(this.chkSpeedPackage_CheckedChanged);
            this.txtGPRSintervalMax.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGPRSintervalMax.ForeColor = System.Drawing.Color.Blue;
            this.txtGPRSintervalMax.Location = new System.Drawing.Point(257, 173);
            this.txtGPRSintervalMax.MaxLength = 3;
            this.txtGPRSintervalMax.Name = "txtGPRSintervalMax";
            this.txtGPRSintervalMax.Size = new System.Drawing.Size(74, 27);
            this.txtGPRSintervalMax.TabIndex = 4;
            this.txtGPRSintervalMin.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtGPRSintervalMin.ForeColor = System.Drawing.Color.Blue;
            this.txtGPRSintervalMin.Location = new System.Drawing.Point(76, 173);
            this.txtGPRSintervalMin.MaxLength = 3;
            this.txtGPRSintervalMin.Name = "txtGPRSintervalMin";
            this.txtGPRSintervalMin.Size = new System.Drawing.Size(83, 27);
            this.txtGPRSintervalMin.TabIndex = 4;
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(6, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(227, 19);
            this.label8.TabIndex = 3;
            this.label8.Text = "Thời gian truyền về máy chủ (giây) :";
            this.txtPORTbackup.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPORTbackup.ForeColor = System.Drawing.Color.Blue;
            this.txtPORTbackup.Location = new System.Drawing.Point(136, 97);
            this.txtPORTbackup.MaxLength = 5;
            this.txtPORTbackup.Name = "txtPORTbackup";
            this.txtPORTbackup.Size = new System.Drawing.Size(97, 27);
            this.txtPORTbackup.TabIndex = 2;
            this.txtIPbackup.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtIPbackup.ForeColor = System.Drawing.Color.Blue;
            this.txtIPbackup.Location = new System.Drawing.Point(136, 56);
            this.txtIPbackup.MaxLength = 15;
            this.txtIPbackup.Name = "txtIPbackup";
            this.txtIPbackup.Size = new System.Drawing.Size(195, 27);
            this.txtIPbackup.TabIndex = 2;
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.ForeColor = System.Drawing.Color.Black;
            this.label39.Location = new System.Drawing.Point(177, 176);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(42, 19);
            this.label39.TabIndex = 0;
            this.label39.Text = "Max :";
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label38.ForeColor = System.Drawing.Color.Black;
            this.label38.Location = new System.Drawing.Point(6, 176);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(40, 19);
            this.label38.TabIndex = 0;
            this.label38.Text = "Min :";
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 105);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 19);
            this.label7.TabIndex = 0;
            this.label7.Text = "User PORT :";
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.ForeColor = System.Drawing.Color.Black;
            this.label17.Location = new System.Drawing.Point(6, 64);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(60, 19);
            this.label17.TabIndex = 0;
            this.label17.Text = "User IP :";


            this.groupBox6.Controls.Add(this.pblblFirmwareVersion);
            this.groupBox6.Controls.Add(this.pbEditDate);
            this.groupBox6.Controls.Add(this.pbInstallDate);
            this.groupBox6.Controls.Add(this.pbID);
            this.groupBox6.Controls.Add(this.pbRDevice);
            this.groupBox6.Controls.Add(this.pbWDevice);
            this.groupBox6.Controls.Add(this.button3);
            this.groupBox6.Controls.Add(this.txtEditYear);
            this.groupBox6.Controls.Add(this.lblFirmwareVer);
            this.groupBox6.Controls.Add(this.txtInstallYear);
            this.groupBox6.Controls.Add(this.label12);
            this.groupBox6.Controls.Add(this.txtEditMonth);
            this.groupBox6.Controls.Add(this.txtInstallMonth);
            this.groupBox6.Controls.Add(this.txtEditDay);
            this.groupBox6.Controls.Add(this.txtInstallDay);
            this.groupBox6.Controls.Add(this.txtSERI);
            this.groupBox6.Controls.Add(this.label32);
            this.groupBox6.Controls.Add(this.label25);
            this.groupBox6.Controls.Add(this.label31);
            this.groupBox6.Controls.Add(this.label30);
            this.groupBox6.Controls.Add(this.label24);
            this.groupBox6.Controls.Add(this.label34);
            this.groupBox6.Controls.Add(this.label26);
            this.groupBox6.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox6.ForeColor = System.Drawing.Color.DarkViolet;
            this.groupBox6.Location = new System.Drawing.Point(9, 3);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(343, 195);
            this.groupBox6.TabIndex = 6;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Thiết bị";
            this.pbEditDate.Location = new System.Drawing.Point(114, 134);
            this.pbEditDate.Name = "pbEditDate";
            this.pbEditDate.Size = new System.Drawing.Size(16, 16);
            this.pbEditDate.TabIndex = 10;
            this.pbEditDate.TabStop = false;
            this.pbInstallDate.Location = new System.Drawing.Point(114, 93);
            this.pbInstallDate.Name = "pbInstallDate";
            this.pbInstallDate.Size = new System.Drawing.Size(16, 16);
            this.pbInstallDate.TabIndex = 10;
            this.pbInstallDate.TabStop = false;
            this.pbID.Location = new System.Drawing.Point(114, 54);
            this.pbID.Name = "pbID";
            this.pbID.Size = new System.Drawing.Size(16, 16);
            this.pbID.TabIndex = 10;
            this.pbID.TabStop = false;
            this.pbRDevice.Image = ((System.Drawing.Image)(resources.GetObject("pbRDevice.Image")));
            this.pbRDevice.Location = new System.Drawing.Point(315, 23);
            this.pbRDevice.Name = "pbRDevice";
            this.pbRDevice.Size = new System.Drawing.Size(16, 16);
            this.pbRDevice.TabIndex = 9;
            this.pbRDevice.TabStop = false;
            this.pbRDevice.Click += new System.EventHandler(this.btnRDevice_Click);
            this.pbWDevice.Image = ((System.Drawing.Image)(resources.GetObject("pbWDevice.Image")));
            this.pbWDevice.Location = new System.Drawing.Point(293, 23);
            this.pbWDevice.Name = "pbWDevice";
            this.pbWDevice.Size = new System.Drawing.Size(16, 16);
            this.pbWDevice.TabIndex = 9;
            this.pbWDevice.TabStop = false;
            this.pbWDevice.Click += new System.EventHandler(this.btnWDevice_Click);
            this.button3.Location = new System.Drawing.Point(163, -177);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(56, 23);
            this.button3.TabIndex = 6;
            this.button3.Text = "Read";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.btnRServer_Click);
            this.txtEditYear.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditYear.ForeColor = System.Drawing.Color.Blue;
        }
    }
}
