/*
 * Holds the text commands of a serial protocol and enums that name them, with no logic of its own.
 * Every command starts with "#R" (read) or "#W" (write) and two digits, and those digits are the
 * codes that the string constants and TrackerCommand values reuse. Some lists share an order, such
 * as DISK_OPTIONS with DiskCommand, so reordering one breaks the match with the other.
 */
namespace Prototype.Fez.BootloaderUtil
{
	public class Commands
	{
	/// <summary>
	/// Response codes, the two digits after "#R" or "#W" that Read_CMD and Write_CMD send for the
	/// same field.
	/// </summary>
	public const string ID = "36";
	public const string INSTALLDATE_EDITDATE = "37";
	public const string FIRMWAREVERSION = "91";
	public const string IP_PORT_BACKUP = "40";
	public const string GPRS_INTERVAL = "41";
	public const string SIGNALTYPE = "58";
	public const string RESET_INTERVAL = "44";
	public const string SPEED_MODE = "42";
	public const string DRIVINGTIME = "66";
	public const string CAMERA = "45";
	public const string VEHICLEPLATEANDVIN = "61";
	public const string ENTERPRISE = "60";
	public const string SMS_NUMER = "65";
	public const string RS232_2 = "48";
	public const string RS232_1 = "49";
	public const string RFIDDRIVERINFO = "67";

	/// <summary>
	/// Ready-made query templates, 44 of them; a few carry a fixed argument, such as "#R65 1.*",
	/// and the last three are bare prefixes with no ".*" suffix.
	/// </summary>
	public string [] QUICK_CMD = new string []
	{// Ten ham truy van
		 	"#W00.*", "#W01.*", "#W02.*", "#W03.*", "#W04.*", 
		 "#W05.*", "#R91.*", "#W09 UPDATE.*", "#W09 RESTORE.*", "#W10.*", "#R11.*",
			 "#W12.*", "#R14 viewoverview.*", "#R16.*", "#R20.*", "#R22 1.*", 
		 "#R24.*", "#R25.*", "#R27.*", "#R28.*", "#R36.*", "#R37.*", 
			 "#R38.*","#R39.*","#R40.*","#R41.*","#R42.*","#R43.*",
		 "#R44.*","#R48.*","#R49.*","#R50.*","#R51.*","#R53.*",
			 "#R55.*","#R56.*","#R57.*","#R60.*","#R61.*","#R65 1.*"
			 ,"#R66.*","#R67.*", "#W08" ,"#W21", "#R14"
	};
	
	/// <summary>
	/// Short labels; text after a colon lists the sub-options, separated by slashes.
	/// </summary>
	public string [] CMD_DESCRIPTION = new string []
	{
		 	"Restart", "Trigger: lbs/gps/measure/general", 
			 "Unknown", "Battery saving: 1/0", "Clear data: clearall/clearhis/clearcur/clearlog/clearpulse",
		 "Set default", "Check firmware","AT Command", 
			 "Debug command: gsm/qcvn31/packaging/state/pulse/adc/gps/notification/accessfile/camera",
		 "Check update/Restore","Get accelerator values", 
			 "Get GPRMC","Control GSM Module: init/sleep/wakeup/reset", "Multi server",
		 "View: overview/gps/vehicle/alarmstate/rs232/nmea/instant/package", 
			 "Test Driver Card", "Set number"
	};

	/// <summary>
	/// Debug topics, each sent as read code 08 followed by the topic word.
	/// </summary>
	public string[] DEBUG_CMD = new string[]{
		"#R08 gsm.*", "#R08 qcvn31.*", "#R08 packaging.*", "#R08 state.*", "#R08 pulse.*",
		"#R08 adc.*", "#R08 gps.*", "#R08 notification.*", "#R08 dfirmware.*", "#R08 accessfile.*",
		"#R08 camera.*", "#R08 off.*"		
	};

	/// <summary>
	/// Disk templates under write code 21; text in angle brackets, such as &lt;filename&gt; or
	/// &lt;yymmdd&gt;, must be replaced before sending.
	/// </summary>
	public string [] DISK_CMD = new string []
	{
		"#W21 formatdisk.*", "#W21 quickformatdisk.*", "#W21 dirdisk.*", "#W21 capdisk.*", "#W21 search:<filename>.*",
		"#W21 del:<filename>.*", "#W21 remove:<x>.*", "#W21 backdel:<yymmdd>.*", "#W21 forwarddel:<yymmdd>.*", "#W21 cleandisk.*", 
		"#W21 abort.*"
	};

	/// <summary>
	/// Views under read code 14 with the -t switch; these are the eight names in the View label of
	/// CMD_DESCRIPTION.
	/// </summary>
	public string [] VIEW_CMD = new string []
	{
		"#R14 viewoverview -t.*", "#R14 viewgps -t.*", "#R14 viewvehicle -t.*", "#R14 viewalarmstate -t.*", "#R14 viewinstant -t.*",
		"#R14 viewrs232 -t.*", "#R14 viewnmea -t.*",	"#R14 viewpackage -t.*"
	};

    /// <summary>
    /// Same order as the 16 code constants above, so "#R" plus SMS_NUMER gives the "#R65" prefix of
    /// its entry.
    /// </summary>
    public string[] Read_CMD = new string[] { "#R36.*" , "#R37.*" , "#R91.*" , "#R40.*" , "#R41.*" , "#R58.*" , "#R44.*" , "#R42.*" , "#R66.*", "#R45.*", "#R61.*", "#R60.*", "#R65 1.*", "#R48.*", "#R49.*", "#R67.*" };
    /// <summary>
    /// Each prefix ends in a space, ready for an argument to follow.
    /// </summary>
    public string[] Write_CMD = new string[] { "#W36 ", "#W37 ", "#W40 ", "#W41 ", "#W58 ", "#W58 ", "#W44 ", "#W42 ", "#W66 ", "#W45 ", "#W61 ", "#W60 ", "#W65 ", "#W48 ", "#W49 " };
    /// <summary>
    /// Same order as DiskCommand, so DISK_OPTIONS[(int)DiskCommand.SEARCH_FILE] is "search:"; words
    /// ending in a colon take a name or date right after.
    /// </summary>
    public string[] DISK_OPTIONS = new string[] { "formatdisk" , "quickformatdisk" , "dirdisk" , "capdisk" , "search:" ,  "get:" ,"write:" , "del:" , "remove:" , "backdel:" , "forwarddel:" ,	"cleandisk", "abort", "dirdisklowlevel"  };

    /// <summary>
    /// Values are the protocol codes; unset members count on from the last set one, so DISK is 21,
    /// matching "#W21". Set values skip unused codes such as 17, 23 and 46.
    /// </summary>
    public enum TrackerCommand {
		RESTART = 0, TRIGGERED, SUSPEND, TIMESYNC, DEL_OLD_DATA,
		SET_DEFAULT, CHK_FIRMWARE, AT_COMMAND, DEBUG_MODE, UPT_RESTORE,
		CLEAR_MEMORY, GET_GPRMC, GSM_INIT, MULTI_SERVER, VIEW_PARA,
		DRIVER_TAG, SEND_STAT_DB, FREE_MODE = 18, GPS_RESTART, CHK_NOTIFY,
		DISK, CHK_ACCOUNT, CHK_IMEI = 24, CHK_MAP, SMS_SETUP, CHK_STATUS, CHK_CONFIG, SEND_STATUS,
		DEVICE_ID = 36, INSTAL_DATE, FIRMWR_DATE, SERVER1, SERVER2, GPRS_INTERV,
		SPEED_SETUP, PULSE_SETUP, RESET_INTERV, CAMERA_SETUP, CAMERA_ID = 47,
		RS232_SETUP2, RS232_SETUP1, ADC_INTERV, BUZZER_SETUP,
		OUTPUT_CTRL = 52, RTC_SETUP, POWER_RANGE = 55,
		BATER_RANGE, MOTION_SETUP, ENTERPRISE = 60, VEHICLE, CENTER_PHONE = 65,
		DRIVING_TIME, DRIVER_INFO
};	//67

	/// <summary>
	/// Numbered 0 to 41 with no gaps, so these are positions, not codes: DEVICE_ID here is 20 but
	/// 36 in TrackerCommand.
	/// </summary>
	public enum QuickCommand {RESTART = 0, TRIGGERED, SUSPEND, TIMESYNC, DEL_OLD_DATA,
		SET_DEFAULT, CHK_FIRMWARE, UPDATE_FIRMWARE, RESTORE_FIRMWARE, CLEAR_MEMORY,
		GET_GPRMC, GSM_INIT, VIEW_PARA, SEND_STAT_DB, CHK_NOTIFY,
		CHK_ACCOUNT, CHK_IMEI, CHK_MAP, CHK_STATUS, CHK_CONFIG, 
		DEVICE_ID, INSTAL_DATE, FIRMWR_DATE, SERVER1, SERVER2, 
		GPRS_INTERV, SPEED_SETUP, PULSE_SETUP, RESET_INTERV, RS232_SETUP2,
		RS232_SETUP1, ADC_INTERV, BUZZER_SETUP, RTC_SETUP, POWER_RANGE, 
		BATER_RANGE, MOTION_SETUP, ENTERPRISE, VEHICLE, CENTER_PHONE, 
		DRIVING_TIME, DRIVER_INFO};	//41
	public enum DiskCommand {FORMAT_DISK=0, QUICK_FORMAT, DIR_DISK, CAPACITY_DISK, SEARCH_FILE, 
		GET_FILE, WRITE_FILE, DELETE_FILE, REMOVE_FILE, BACK_DELETE, 
		FORWARD_DELETE, CLEAN_DISK, ABORT, DIR_DISK_LOW_LEVEL};
	}

}
