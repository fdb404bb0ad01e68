/*
 * Sets the remaining fMain controls, handlers and timers, then resumes the suspended layouts.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Prototype.Fez.BootloaderUtil
{
	public partial class fMain : Form
	{
        /// <summary>
        /// The EndInit and ResumeLayout calls come after every property assignment.
        /// </summary>
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fMain));

            //
            // txtEditYear
            // 
            this.txtEditYear.Location = new System.Drawing.Point(257, 128);
            this.txtEditYear.MaxLength = 4;
            this.txtEditYear.Name = "txtEditYear";
            this.txtEditYear.Size = new System.Drawing.Size(74, 27);
            this.txtEditYear.TabIndex = 3;
            // 
            // txtInstallYear
            // 
            this.txtInstallYear.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallYear.ForeColor = System.Drawing.Color.Blue;
            this.txtInstallYear.Location = new System.Drawing.Point(257, 87);
            this.txtInstallYear.MaxLength = 4;
            this.txtInstallYear.Name = "txtInstallYear";
            this.txtInstallYear.Size = new System.Drawing.Size(74, 27);
            this.txtInstallYear.TabIndex = 3;
            // 
            // txtEditMonth
            // 
            this.txtEditMonth.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditMonth.ForeColor = System.Drawing.Color.Blue;
            this.txtEditMonth.Location = new System.Drawing.Point(195, 128);
            this.txtEditMonth.MaxLength = 2;
            this.txtEditMonth.Name = "txtEditMonth";
            this.txtEditMonth.Size = new System.Drawing.Size(38, 27);
            this.txtEditMonth.TabIndex = 3;
            // 
            // txtInstallMonth
            // 
            this.txtInstallMonth.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallMonth.ForeColor = System.Drawing.Color.Blue;
            this.txtInstallMonth.Location = new System.Drawing.Point(195, 87);
            this.txtInstallMonth.MaxLength = 2;
            this.txtInstallMonth.Name = "txtInstallMonth";
            this.txtInstallMonth.Size = new System.Drawing.Size(38, 27);
            this.txtInstallMonth.TabIndex = 3;
            // 
            // txtEditDay
            // 
            this.txtEditDay.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEditDay.ForeColor = System.Drawing.Color.Blue;
            this.txtEditDay.Location = new System.Drawing.Point(136, 128);
            this.txtEditDay.MaxLength = 2;
            this.txtEditDay.Name = "txtEditDay";
            this.txtEditDay.Size = new System.Drawing.Size(38, 27);
            this.txtEditDay.TabIndex = 3;
            // 
            // txtInstallDay
            // 
            this.txtInstallDay.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtInstallDay.ForeColor = System.Drawing.Color.Blue;
            this.txtInstallDay.Location = new System.Drawing.Point(136, 87);
            this.txtInstallDay.MaxLength = 2;
            this.txtInstallDay.Name = "txtInstallDay";
            this.txtInstallDay.Size = new System.Drawing.Size(38, 27);
            this.txtInstallDay.TabIndex = 3;
            // 
            // txtSERI
            // 
            this.txtSERI.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSERI.ForeColor = System.Drawing.Color.Blue;
            this.txtSERI.Location = new System.Drawing.Point(136, 49);
            this.txtSERI.MaxLength = 15;
            this.txtSERI.Name = "txtSERI";
            this.txtSERI.Size = new System.Drawing.Size(195, 27);
            this.txtSERI.TabIndex = 1;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.ForeColor = System.Drawing.Color.Black;
            this.label32.Location = new System.Drawing.Point(237, 134);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(14, 19);
            this.label32.TabIndex = 0;
            this.label32.Text = "/";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.ForeColor = System.Drawing.Color.Black;
            this.label25.Location = new System.Drawing.Point(6, 133);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 19);
            this.label25.TabIndex = 0;
            this.label25.Text = "Ngày sửa đổi :";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(177, 134);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(14, 19);
            this.label31.TabIndex = 0;
            this.label31.Text = "/";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.ForeColor = System.Drawing.Color.Black;
            this.label30.Location = new System.Drawing.Point(237, 93);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(14, 19);
            this.label30.TabIndex = 0;
            this.label30.Text = "/";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.ForeColor = System.Drawing.Color.Black;
            this.label24.Location = new System.Drawing.Point(177, 93);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(14, 19);
            this.label24.TabIndex = 0;
            this.label24.Text = "/";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label34.ForeColor = System.Drawing.Color.Black;
            this.label34.Location = new System.Drawing.Point(6, 54);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(74, 19);
            this.label34.TabIndex = 0;
            this.label34.Text = "Device ID :";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(6, 93);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(94, 19);
            this.label26.TabIndex = 0;
            this.label26.Text = "Ngày lắp đặt :";

            this.tbParameters.AttachedControl = this.superTabControlPanel2;
            this.tbParameters.GlobalItem = false;
            this.tbParameters.ImageAlignment = DevComponents.DotNetBar.ImageAlignment.MiddleCenter;
            this.tbParameters.Name = "tbParameters";
            this.tbParameters.Text = "Thông số";

            this.radioNew.AutoSize = true;
            this.radioNew.BackColor = System.Drawing.Color.White;
            this.radioNew.Checked = true;
            this.radioNew.ForeColor = System.Drawing.Color.Black;
            this.radioNew.Location = new System.Drawing.Point(828, 8);
            this.radioNew.Name = "radioNew";
            this.radioNew.Size = new System.Drawing.Size(81, 17);
            this.radioNew.TabIndex = 50;
            this.radioNew.TabStop = true;
            this.radioNew.Text = "TG102 new";
            this.radioNew.UseVisualStyleBackColor = false;
            this.radioNew.Visible = false;
            this.radioNew.CheckedChanged += new System.EventHandler(this.radioNew_CheckedChanged);

            this.radioOld.AutoSize = true;
            this.radioOld.BackColor = System.Drawing.Color.White;
            this.radioOld.ForeColor = System.Drawing.Color.Black;
            this.radioOld.Location = new System.Drawing.Point(926, 8);
            this.radioOld.Name = "radioOld";
            this.radioOld.Size = new System.Drawing.Size(75, 17);
            this.radioOld.TabIndex = 50;
            this.radioOld.Text = "TG102 old";
            this.radioOld.UseVisualStyleBackColor = false;
            this.radioOld.Visible = false;
            this.radioOld.CheckedChanged += new System.EventHandler(this.radioOld_CheckedChanged);

            this.MySerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.MySerialPort_DataReceived);

            this.Xmodem_Timer.Enabled = true;
            this.Xmodem_Timer.Tick += new System.EventHandler(this.timer1_Tick);

            this.fdOpenFile.Filter = "Files|*.bin|All files|*.*";

            this.toolStrip2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnConnectionStatus,
            this.pbStatus,
            this.lblStatus,
            this.lblTimeStamp,
            this.tsbStatus});
            this.toolStrip2.Location = new System.Drawing.Point(0, 675);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1244, 25);
            this.toolStrip2.TabIndex = 13;
            this.toolStrip2.Text = "toolStrip2";

            this.btnConnectionStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnConnectionStatus.Image = ((System.Drawing.Image)(resources.GetObject("btnConnectionStatus.Image")));
            this.btnConnectionStatus.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnConnectionStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnConnectionStatus.Name = "btnConnectionStatus";
            this.btnConnectionStatus.Size = new System.Drawing.Size(23, 22);

            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(100, 22);

            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(16, 22);
            this.lblStatus.Text = "...";

            this.lblTimeStamp.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.lblTimeStamp.Name = "lblTimeStamp";
            this.lblTimeStamp.Size = new System.Drawing.Size(19, 22);
            this.lblTimeStamp.Text = "....";

            this.tsbStatus.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsbStatus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbStatus.Image = ((System.Drawing.Image)(resources.GetObject("tsbStatus.Image")));
            this.tsbStatus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbStatus.Name = "tsbStatus";
            this.tsbStatus.Size = new System.Drawing.Size(23, 22);
            this.tsbStatus.Text = "Status";

            this.imglistConnection.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistConnection.ImageStream")));
            this.imglistConnection.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistConnection.Images.SetKeyName(0, "Round-green-16red.png");
            this.imglistConnection.Images.SetKeyName(1, "Round-green-16green.png");

            this.fdOpenHex.Filter = "Hex Files|*.HEX|All files|*.*";

            this.Clock.Enabled = true;
            this.Clock.Interval = 500;
            this.Clock.Tick += new System.EventHandler(this.Clock_Tick);

            this.fdSaveXML.Filter = "XML files|*.xml";

            this.fdOpenXML.Filter = "XML files|*.xml|All files|*.*";

            this.imglistStatus.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglistStatus.ImageStream")));
            this.imglistStatus.TransparentColor = System.Drawing.Color.Transparent;
            this.imglistStatus.Images.SetKeyName(0, "er16.png");
            this.imglistStatus.Images.SetKeyName(1, "ok16.png");

            this.chkDebug.AutoSize = true;
            this.chkDebug.Location = new System.Drawing.Point(1187, 11);            
            this.chkDebug.Name = "chkDebug";
            this.chkDebug.Size = new System.Drawing.Size(15, 14);
            this.chkDebug.TabIndex = 50;
            this.chkDebug.UseVisualStyleBackColor = true;
            this.chkDebug.CheckedChanged += new System.EventHandler(this.chkDebug_CheckedChanged);

            this.imglstONOFF.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imglstONOFF.ImageStream")));
            this.imglstONOFF.TransparentColor = System.Drawing.Color.Transparent;
            this.imglstONOFF.Images.SetKeyName(0, "toggle_off.png");
            this.imglstONOFF.Images.SetKeyName(1, "toggle_on.png");

            this.superTabItem1.AttachedControl = this.superTabControlPanel3;
            this.superTabItem1.GlobalItem = false;
            this.superTabItem1.Name = "superTabItem1";
            this.superTabItem1.Text = "RFID";

            
            this.superTabControlPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.superTabControlPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.superTabControlPanel3.Controls.Add(this.label59);
            this.superTabControlPanel3.Controls.Add(this.pictureBox3);
            this.superTabControlPanel3.Controls.Add(this.pictureBox2);
            this.superTabControlPanel3.Controls.Add(this.pictureBox1);
            this.superTabControlPanel3.Controls.Add(this.groupBox4);
            this.superTabControlPanel3.Controls.Add(this.richTextBox1);
            this.superTabControlPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.superTabControlPanel3.Location = new System.Drawing.Point(112, 0);
            this.superTabControlPanel3.Name = "superTabControlPanel3";
            this.superTabControlPanel3.Size = new System.Drawing.Size(1132, 640);
            this.superTabControlPanel3.TabIndex = 0;
            this.superTabControlPanel3.TabItem = this.superTabItem1;

            this.label59.AutoSize = true;
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(86, 32);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(84, 13);
            this.label59.TabIndex = 44;
            this.label59.Text = "File to Receive :";

            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(18, 164);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.TabIndex = 43;
            this.pictureBox3.TabStop = false;

            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(18, 91);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 43;
            this.pictureBox2.TabStop = false;

            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(18, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 43;
            this.pictureBox1.TabStop = false;

            this.groupBox4.Controls.Add(this.textBox2);
            this.groupBox4.Controls.Add(this.textBox1);
            this.groupBox4.Controls.Add(this.btnDriverLisence);
            this.groupBox4.Controls.Add(this.btnDriverName);
            this.groupBox4.ForeColor = System.Drawing.Color.Purple;
            this.groupBox4.Location = new System.Drawing.Point(456, 68);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(405, 118);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Nạp thông tin vào thẻ";

            this.textBox2.Location = new System.Drawing.Point(155, 84);
            this.textBox2.MaxLength = 15;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(236, 20);
            this.textBox2.TabIndex = 14;

            this.textBox1.Location = new System.Drawing.Point(155, 36);
            this.textBox1.MaxLength = 20;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(236, 20);
            this.textBox1.TabIndex = 14;

            this.btnDriverLisence.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDriverLisence.ForeColor = System.Drawing.Color.Black;
            this.btnDriverLisence.Location = new System.Drawing.Point(6, 84);
            this.btnDriverLisence.Name = "btnDriverLisence";
            this.btnDriverLisence.Size = new System.Drawing.Size(92, 28);
            this.btnDriverLisence.TabIndex = 8;
            this.btnDriverLisence.Text = "Nạp GPLX";
            this.btnDriverLisence.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDriverLisence.UseVisualStyleBackColor = true;

            this.btnDriverName.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnDriverName.ForeColor = System.Drawing.Color.Black;
            this.btnDriverName.Location = new System.Drawing.Point(6, 35);
            this.btnDriverName.Name = "btnDriverName";
            this.btnDriverName.Size = new System.Drawing.Size(92, 28);
            this.btnDriverName.TabIndex = 8;
            this.btnDriverName.Text = "Nạp Họ tên";
            this.btnDriverName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDriverName.UseVisualStyleBackColor = true;

            this.richTextBox1.BackColor = System.Drawing.Color.White;
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.richTextBox1.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.ForeColor = System.Drawing.Color.Blue;
            this.richTextBox1.Location = new System.Drawing.Point(0, 228);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1132, 412);
            this.richTextBox1.TabIndex = 11;
            this.richTextBox1.Text = " ";

            this.imgCheck.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgCheck.ImageStream")));
            this.imgCheck.TransparentColor = System.Drawing.Color.Transparent;
            this.imgCheck.Images.SetKeyName(0, "check_off.png");
            this.imgCheck.Images.SetKeyName(1, "check_on.png");

            this.groupBox13.Controls.Add(this.label73);
            this.groupBox13.Controls.Add(this.label74);
            this.groupBox13.Controls.Add(this.button1);
            this.groupBox13.Controls.Add(this.textBox3);
            this.groupBox13.Controls.Add(this.textBox4);
            this.groupBox13.Controls.Add(this.textBox5);
            this.groupBox13.Controls.Add(this.label75);
            this.groupBox13.Controls.Add(this.label76);
            this.groupBox13.Controls.Add(this.label77);
            this.groupBox13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox13.ForeColor = System.Drawing.Color.Purple;
            this.groupBox13.Location = new System.Drawing.Point(832, 358);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(415, 255);
            this.groupBox13.TabIndex = 51;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Đọc nội dung thẻ";

            this.label73.AutoSize = true;
            this.label73.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label73.Location = new System.Drawing.Point(11, 219);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(335, 20);
            this.label73.TabIndex = 42;
            this.label73.Text = "Cần đảm bảo led driver sáng trước khi đọc thẻ.";

            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label74.ForeColor = System.Drawing.Color.Red;
            this.label74.Location = new System.Drawing.Point(9, 186);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(53, 20);
            this.label74.TabIndex = 41;
            this.label74.Text = "Chú ý:";

            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(12, 26);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(390, 34);
            this.button1.TabIndex = 40;
            this.button1.Text = "Đọc thẻ";
            this.button1.UseVisualStyleBackColor = true;

            this.textBox3.Location = new System.Drawing.Point(84, 150);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(316, 26);
            this.textBox3.TabIndex = 6;

            this.textBox4.Location = new System.Drawing.Point(84, 112);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(316, 26);
            this.textBox4.TabIndex = 5;

            this.textBox5.Location = new System.Drawing.Point(84, 76);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(316, 26);
            this.textBox5.TabIndex = 4;

            this.label75.AutoSize = true;
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Location = new System.Drawing.Point(9, 152);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(61, 20);
            this.label75.TabIndex = 3;
            this.label75.Text = "ID thẻ :";

            this.label76.AutoSize = true;
            this.label76.ForeColor = System.Drawing.Color.Black;
            this.label76.Location = new System.Drawing.Point(9, 115);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(60, 20);
            this.label76.TabIndex = 2;
            this.label76.Text = "GPLX :";

            this.label77.AutoSize = true;
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Location = new System.Drawing.Point(9, 80);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(65, 20);
            this.label77.TabIndex = 1;
            this.label77.Text = "Họ tên :";

            this.groupBox17.Controls.Add(this.label78);
            this.groupBox17.Controls.Add(this.label79);
            this.groupBox17.Controls.Add(this.button4);
            this.groupBox17.Controls.Add(this.textBox6);
            this.groupBox17.Controls.Add(this.textBox7);
            this.groupBox17.Controls.Add(this.textBox8);
            this.groupBox17.Controls.Add(this.label80);
            this.groupBox17.Controls.Add(this.label81);
            this.groupBox17.Controls.Add(this.label82);
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox17.ForeColor = System.Drawing.Color.Purple;
            this.groupBox17.Location = new System.Drawing.Point(832, 358);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(415, 255);
            this.groupBox17.TabIndex = 51;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "Đọc nội dung thẻ";

            this.label78.AutoSize = true;
            this.label78.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.label78.Location = new System.Drawing.Point(11, 219);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(335, 20);
            this.label78.TabIndex = 42;
            this.label78.Text = "Cần đảm bảo led driver sáng trước khi đọc thẻ.";

            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label79.ForeColor = System.Drawing.Color.Red;
            this.label79.Location = new System.Drawing.Point(9, 186);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(53, 20);
            this.label79.TabIndex = 41;
            this.label79.Text = "Chú ý:";

            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.button4.ForeColor = System.Drawing.Color.Black;
            this.button4.Location = new System.Drawing.Point(12, 26);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(390, 34);
            this.button4.TabIndex = 40;
            this.button4.Text = "Đọc thẻ";
            this.button4.UseVisualStyleBackColor = true;

            this.textBox6.Location = new System.Drawing.Point(84, 150);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(316, 26);
            this.textBox6.TabIndex = 6;

            this.textBox7.Location = new System.Drawing.Point(84, 112);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(316, 26);
            this.textBox7.TabIndex = 5;

            this.textBox8.Location = new System.Drawing.Point(84, 76);
            this.textBox8.Name = "textBox8";
            this.textBox8.Size = new System.Drawing.Size(316, 26);
            this.textBox8.TabIndex = 4;

            this.label80.AutoSize = true;
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(9, 152);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(61, 20);
            this.label80.TabIndex = 3;
            this.label80.Text = "ID thẻ :";

            this.label81.AutoSize = true;
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(9, 115);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(60, 20);
            this.label81.TabIndex = 2;
            this.label81.Text = "GPLX :";

            this.label82.AutoSize = true;
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Location = new System.Drawing.Point(9, 80);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(65, 20);
            this.label82.TabIndex = 1;
            this.label82.Text = "Họ tên :";

            // 
            // superTabStrip1
            // 
            this.superTabStrip1.AutoSelectAttachedControl = false;
            this.superTabStrip1.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.superTabStrip1.ContainerControlProcessDialogKey = true;
            this.superTabStrip1.ControlBox.CloseBox.Name = "";
            this.superTabStrip1.ControlBox.MenuBox.Name = "";
            this.superTabStrip1.ControlBox.Name = "";
            this.superTabStrip1.ControlBox.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.superTabStrip1.ControlBox.MenuBox,
            this.superTabStrip1.ControlBox.CloseBox});
            this.superTabStrip1.Location = new System.Drawing.Point(0, 0);
            this.superTabStrip1.Name = "superTabStrip1";
            this.superTabStrip1.ReorderTabsEnabled = true;
            this.superTabStrip1.SelectedTabIndex = -1;
            this.superTabStrip1.Size = new System.Drawing.Size(236, 10);
            this.superTabStrip1.TabCloseButtonHot = null;
            this.superTabStrip1.TabIndex = 0;
            this.tabStrip1.AutoSelectAttachedControl = true;
            this.tabStrip1.CanReorderTabs = true;
            this.tabStrip1.CloseButtonVisible = true;
            this.tabStrip1.Location = new System.Drawing.Point(0, 0);
            this.tabStrip1.Name = "tabStrip1";
            this.tabStrip1.SelectedTab = null;
            this.tabStrip1.Size = new System.Drawing.Size(0, 0);
            this.tabStrip1.TabIndex = 0;

            // pbResetInterval
            this.pbResetInterval.Location = new System.Drawing.Point(183, 155);
            this.pbResetInterval.Name = "pbResetInterval";
            this.pbResetInterval.Size = new System.Drawing.Size(16, 16);
            this.pbResetInterval.TabIndex = 14;
            this.pbResetInterval.TabStop = false;

            // txtResetInterval
            this.txtResetInterval.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtResetInterval.ForeColor = System.Drawing.Color.Blue;
            this.txtResetInterval.Location = new System.Drawing.Point(213, 149);
            this.txtResetInterval.MaxLength = 1;
            this.txtResetInterval.Name = "txtResetInterval";
            this.txtResetInterval.Size = new System.Drawing.Size(156, 27);
            this.txtResetInterval.TabIndex = 2;

            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(9, 152);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(168, 19);
            this.label13.TabIndex = 0;
            this.label13.Text = "Thời gian tự Reset (ngày) :";

            // groupBox18
            this.groupBox18.Controls.Add(this.radioBen);
            this.groupBox18.Controls.Add(this.radioDoor);
            this.groupBox18.ForeColor = System.Drawing.Color.Blue;
            this.groupBox18.Location = new System.Drawing.Point(13, 21);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(251, 51);
            this.groupBox18.TabIndex = 17;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "Chọn tín hiệu mở rộng";

            // groupBox19
            this.groupBox19.Controls.Add(this.radioHigh);
            this.groupBox19.Controls.Add(this.radioLow);
            this.groupBox19.ForeColor = System.Drawing.Color.Blue;
            this.groupBox19.Location = new System.Drawing.Point(13, 82);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(251, 51);
            this.groupBox19.TabIndex = 18;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "Chọn mức tích cực mở rộng";

            // radioDoor
            this.radioDoor.AutoSize = true;
            this.radioDoor.Checked = true;
            this.radioDoor.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioDoor.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioDoor.Location = new System.Drawing.Point(20, 21);
            this.radioDoor.Name = "radioDoor";
            this.radioDoor.Size = new System.Drawing.Size(86, 23);
            this.radioDoor.TabIndex = 11;
            this.radioDoor.Text = "Điều hòa";
            this.radioDoor.UseVisualStyleBackColor = true;
            this.radioDoor.CheckedChanged += new System.EventHandler(this.radioDoor_CheckedChanged);

            // radioBen
            this.radioBen.AutoSize = true;
            this.radioBen.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radioBen.ForeColor = System.Drawing.Color.Black;
            this.radioBen.Location = new System.Drawing.Point(170, 18);
            this.radioBen.Name = "radioBen";
            this.radioBen.Size = new System.Drawing.Size(50, 23);
            this.radioBen.TabIndex = 12;
            this.radioBen.Text = "Ben";
            this.radioBen.UseVisualStyleBackColor = true;
            this.radioBen.CheckedChanged += new System.EventHandler(this.radioBen_CheckedChanged);

            // radioLow
            this.radioLow.AutoSize = true;
            this.radioLow.Checked = true;
            this.radioLow.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioLow.ForeColor = System.Drawing.Color.DodgerBlue;
            this.radioLow.Location = new System.Drawing.Point(20, 24);
            this.radioLow.Name = "radioLow";
            this.radioLow.Size = new System.Drawing.Size(60, 23);
            this.radioLow.TabIndex = 11;
            this.radioLow.Text = "Thấp";
            this.radioLow.UseVisualStyleBackColor = true;
            this.radioLow.CheckedChanged += new System.EventHandler(this.radioLow_CheckedChanged);

            // radioHigh
            this.radioHigh.AutoSize = true;
            this.radioHigh.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.radioHigh.ForeColor = System.Drawing.Color.Black;
            this.radioHigh.Location = new System.Drawing.Point(170, 24);
            this.radioHigh.Name = "radioHigh";
            this.radioHigh.Size = new System.Drawing.Size(51, 23);
            this.radioHigh.TabIndex = 12;
            this.radioHigh.Text = "Cao";
            this.radioHigh.UseVisualStyleBackColor = true;
            this.radioHigh.CheckedChanged += new System.EventHandler(this.radioHigh_CheckedChanged);

            // pbSignalType
            this.pbSignalType.Location = new System.Drawing.Point(270, 57);
            this.pbSignalType.Name = "pbSignalType";
            this.pbSignalType.Size = new System.Drawing.Size(16, 16);
            this.pbSignalType.TabIndex = 19;
            this.pbSignalType.TabStop = false;

            // pbActiveType
            this.pbActiveType.Location = new System.Drawing.Point(270, 117);
            this.pbActiveType.Name = "pbActiveType";
            this.pbActiveType.Size = new System.Drawing.Size(16, 16);
            this.pbActiveType.TabIndex = 20;
            this.pbActiveType.TabStop = false;  

            // 
            // fMain
            // 
            this.AcceptButton = this.btnSendCommand;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1244, 700);
            this.Controls.Add(this.chkDebug);
            this.Controls.Add(this.radioOld);
            this.Controls.Add(this.radioNew);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.superTabControl1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1260, 738);
            this.MinimumSize = new System.Drawing.Size(1260, 736);
            this.Name = "fMain";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GPSTracker - Manufacturer_v2.4";
            this.Load += new System.EventHandler(this.fMain_Load);
            this.KeyDown += new KeyEventHandler( this.fMain_KeyDown );

            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabControl1)).EndInit();
            this.superTabControl1.ResumeLayout(false);
            this.superTabControlPanel4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.superTabControlPanel5.ResumeLayout(false);
            this.superTabControlPanel5.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.superTabControlPanel1.ResumeLayout(false);
            this.gbCheckIO.ResumeLayout(false);
            this.gbCheckIO.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbBreak)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCheckIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbMemory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGPS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbACC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbOUT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIN2)).EndInit();
            this.superTabControlPanel2.ResumeLayout(false);
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEnterprise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRenterprise)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWenterprise)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFrameNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVINnumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbVehiclePlate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWVehicle)).EndInit();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDrivingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRdrivingtime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWdrivingtime)).EndInit();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRcamera)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWcamera)).EndInit();
            this.gbCaptureByTime.ResumeLayout(false);
            this.gbCaptureByTime.PerformLayout();
            this.gbCaptureByEvent.ResumeLayout(false);
            this.gbCaptureByEvent.PerformLayout();
            this.gbCameraHL02.ResumeLayout(false);
            this.gbCameraHL02.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRS1baud)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRS1opt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRrs1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWrs1)).EndInit();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbMaxHeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRS2opt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRrs2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWrs2)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblblFirmwareVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRutility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWutility)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPulsePerCircle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDiameter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedFilter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSpeedThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRspeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWspeed)).EndInit();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbGPRSmax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGPRSmin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbIP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWServer)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbEditDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbInstallDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbWDevice)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.superTabControlPanel3.ResumeLayout(false);
            this.superTabControlPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.superTabStrip1)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.pbResetInterval)).EndInit();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbSignalType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActiveType)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
	    }
	}
}
