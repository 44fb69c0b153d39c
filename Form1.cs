/*
 * Hosts one window that drives an ActiveX video-capture control through five side-menu pages:
 * timed or motion-triggered image snapshots, recording to AVI or WMV files, a network broadcast on
 * a chosen port, a help text and a registration form. Page switching hides the panel selected by
 * m_nPage and shows another one, or shows the device-unplugged panel when no capture device is
 * ready. Most setting changes are copied into the shared MySettings object, which is read from a
 * binary file in Form1_Load and written back when the form closes. Image, video and broadcast
 * sessions share timer1 and the start time set by StartProcess, and for unregistered copies a
 * timer1 tick ends the session once m_TimeSpan has passed.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelneLio
{
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.LinkLabel linkLabelImageCapture;
		private System.Windows.Forms.LinkLabel linkLabelVideoCapture;
		private System.Windows.Forms.LinkLabel linkLabelBroadcast;
		private System.Windows.Forms.LinkLabel linkLabelHelp;
		private System.Windows.Forms.Panel panelImageCapture;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TrackBar trackBar1;
		private System.Windows.Forms.Label lblBrightness;
		private System.Windows.Forms.ComboBox comboVideoSize;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.TrackBar trackBar2;
		private System.Windows.Forms.Label lblContrast;
		private System.Windows.Forms.CheckBox checkBoxDateTime;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.ComboBox comboBoxImageFormat;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.NumericUpDown numericImageSeq;
		private System.Windows.Forms.ComboBox comboTime;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private System.Windows.Forms.CheckBox checkBox1;
		private System.Windows.Forms.NumericUpDown numericUpDown1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label lblMotionDetection;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.Windows.Forms.Panel panelBackColor;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Button button5;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
		private System.Windows.Forms.Button button6;
		private System.Windows.Forms.Button btnImageCapture;
		private System.Windows.Forms.Button btnSnapshot;
		private System.Windows.Forms.Button btnCopy;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panelVideoCapture;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox textBoxVideoFile;
		private System.Windows.Forms.Button btnVideoFile;
		private System.Windows.Forms.Button btnVideoCapture;
		private System.Windows.Forms.Panel panelBroadcast;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.ComboBox comboBoxProfile;
		private System.Windows.Forms.Panel panelHelp;
		private System.Windows.Forms.RichTextBox richTextBox1;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label lblProfileVideoSize;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblFrameRate;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label lblChannels;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label lblSamplePerSec;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.TextBox txtHost;
		private System.Windows.Forms.Button btnBroadcast;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.NumericUpDown numericUpDown2;
		private System.Windows.Forms.Panel panelUSB;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Button btnViewImages;
		private System.Windows.Forms.ImageList imageList2;
		private System.Windows.Forms.Button btnViewVideo;
		private System.Windows.Forms.Label lblCaptureTime;
		private System.Windows.Forms.Timer timer2;
		private AxBrivaTo.AxVideoCapture axVideoCapture1;
		private System.Windows.Forms.LinkLabel linkLabelRegister;
		private System.Windows.Forms.Panel panelRegister;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.TextBox txtLogin;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.TextBox txtPassword;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.LinkLabel linkLabelWebSite;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button btnReg;
		private System.Windows.Forms.Button btnJpegQuality;
		private System.Windows.Forms.Label lblVideoFileName;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.RadioButton radioButtonAVI;
		private System.Windows.Forms.RadioButton radioButtonWMV;

		/// <summary>
		/// Builds the helper objects before InitializeComponent, because setting numericUpDown2
		/// fires numericUpDown2_ValueChanged, which writes back into m_MySettings. The port must
		/// lie in the control's 1..6000 range, or setting Value throws. m_TimeSpan of five minutes
		/// is the session limit that timer1_Tick enforces for unregistered copies.
		/// </summary>
		public Form1()
		{
			m_register = new CRegister();
			m_MySettings = new MySettings();
			m_TimeSpan = new TimeSpan( 0, 5, 0 );
			m_bForward = true;
			InitializeComponent();
			m_Port = m_MySettings.Port;
			numericUpDown2.Value = m_Port;
		}

		/// <summary>
		/// The page panels are placed at scattered positions and sizes here. Form1_Load stacks them
		/// all at (136,136) with size 264x328, so visibility alone decides which page shows.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label2 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.linkLabelRegister = new System.Windows.Forms.LinkLabel();
			this.linkLabelHelp = new System.Windows.Forms.LinkLabel();
			this.linkLabelBroadcast = new System.Windows.Forms.LinkLabel();
			this.linkLabelVideoCapture = new System.Windows.Forms.LinkLabel();
			this.linkLabelImageCapture = new System.Windows.Forms.LinkLabel();
			this.panelImageCapture = new System.Windows.Forms.Panel();
			this.btnJpegQuality = new System.Windows.Forms.Button();
			this.btnViewImages = new System.Windows.Forms.Button();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.btnCopy = new System.Windows.Forms.Button();
			this.lblMotionDetection = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.btnImageCapture = new System.Windows.Forms.Button();
			this.btnSnapshot = new System.Windows.Forms.Button();
			this.comboTime = new System.Windows.Forms.ComboBox();
			this.numericImageSeq = new System.Windows.Forms.NumericUpDown();
			this.label7 = new System.Windows.Forms.Label();
			this.comboBoxImageFormat = new System.Windows.Forms.ComboBox();
			this.label6 = new System.Windows.Forms.Label();
			this.button1 = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxFolder = new System.Windows.Forms.TextBox();
			this.lblStatus = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.button6 = new System.Windows.Forms.Button();
			this.button5 = new System.Windows.Forms.Button();
			this.label9 = new System.Windows.Forms.Label();
			this.panelBackColor = new System.Windows.Forms.Panel();
			this.checkBoxDateTime = new System.Windows.Forms.CheckBox();
			this.lblContrast = new System.Windows.Forms.Label();
			this.trackBar2 = new System.Windows.Forms.TrackBar();
			this.label4 = new System.Windows.Forms.Label();
			this.lblBrightness = new System.Windows.Forms.Label();
			this.trackBar1 = new System.Windows.Forms.TrackBar();
			this.label3 = new System.Windows.Forms.Label();
			this.comboVideoSize = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnVideoFile = new System.Windows.Forms.Button();
			this.btnVideoCapture = new System.Windows.Forms.Button();
			this.btnViewVideo = new System.Windows.Forms.Button();
			this.panelVideoCapture = new System.Windows.Forms.Panel();
			this.radioButtonWMV = new System.Windows.Forms.RadioButton();
			this.radioButtonAVI = new System.Windows.Forms.RadioButton();
			this.label30 = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.lblVideoFileName = new System.Windows.Forms.Label();
			this.textBoxVideoFile = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.panelBroadcast = new System.Windows.Forms.Panel();
			this.numericUpDown2 = new System.Windows.Forms.NumericUpDown();
			this.label19 = new System.Windows.Forms.Label();
			this.btnBroadcast = new System.Windows.Forms.Button();
			this.txtHost = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.lblSamplePerSec = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.lblChannels = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.lblFrameRate = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblProfileVideoSize = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxProfile = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.panelHelp = new System.Windows.Forms.Panel();
			this.richTextBox1 = new System.Windows.Forms.RichTextBox();
			this.panelUSB = new System.Windows.Forms.Panel();
			this.label21 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblCaptureTime = new System.Windows.Forms.Label();
			this.timer2 = new System.Windows.Forms.Timer(this.components);
			this.axVideoCapture1 = new AxBrivaTo.AxVideoCapture();
			this.panelRegister = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.btnReg = new System.Windows.Forms.Button();
			this.linkLabelWebSite = new System.Windows.Forms.LinkLabel();
			this.label26 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.txtLogin = new System.Windows.Forms.TextBox();
			this.label22 = new System.Windows.Forms.Label();
			this.panel1.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panelImageCapture.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericImageSeq)).BeginInit();
			this.panel3.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			this.panelVideoCapture.SuspendLayout();
			this.panelBroadcast.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).BeginInit();
			this.panelHelp.SuspendLayout();
			this.panelUSB.SuspendLayout();
			this.panelRegister.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axVideoCapture1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.BackColor = System.Drawing.Color.White;
			this.panel1.Controls.Add(this.pictureBox2);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(770, 64);
			this.panel1.TabIndex = 0;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(16, 8);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(64, 48);
			this.pictureBox2.TabIndex = 1;
			this.pictureBox2.TabStop = false;
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label2.Location = new System.Drawing.Point(96, 16);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(579, 32);
			this.label2.TabIndex = 0;
			this.label2.Text = @"ELVideoCapture .NET is a simple and easy video/audio/image capture solution. Software allows to capture video stream from any video source devices like webcams or tuners installed in the system.";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panel2
			// 
			this.panel2.BackColor = System.Drawing.Color.Green;
			this.panel2.Controls.Add(this.linkLabelRegister);
			this.panel2.Controls.Add(this.linkLabelHelp);
			this.panel2.Controls.Add(this.linkLabelBroadcast);
			this.panel2.Controls.Add(this.linkLabelVideoCapture);
			this.panel2.Controls.Add(this.linkLabelImageCapture);
			this.panel2.Location = new System.Drawing.Point(0, 64);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(128, 456);
			this.panel2.TabIndex = 1;
			// 
			// linkLabelRegister
			// 
			this.linkLabelRegister.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabelRegister.LinkColor = System.Drawing.Color.White;
			this.linkLabelRegister.Location = new System.Drawing.Point(16, 112);
			this.linkLabelRegister.Name = "linkLabelRegister";
			this.linkLabelRegister.Size = new System.Drawing.Size(80, 16);
			this.linkLabelRegister.TabIndex = 5;
			this.linkLabelRegister.TabStop = true;
			this.linkLabelRegister.Text = "Register";
			this.linkLabelRegister.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelRegister_LinkClicked);
			// 
			// linkLabelHelp
			// 
			this.linkLabelHelp.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabelHelp.LinkColor = System.Drawing.Color.White;
			this.linkLabelHelp.Location = new System.Drawing.Point(16, 88);
			this.linkLabelHelp.Name = "linkLabelHelp";
			this.linkLabelHelp.Size = new System.Drawing.Size(88, 24);
			this.linkLabelHelp.TabIndex = 4;
			this.linkLabelHelp.TabStop = true;
			this.linkLabelHelp.Text = "Help";
			this.linkLabelHelp.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelHelp_LinkClicked);
			// 
			// linkLabelBroadcast
			// 
			this.linkLabelBroadcast.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabelBroadcast.LinkColor = System.Drawing.Color.White;
			this.linkLabelBroadcast.Location = new System.Drawing.Point(16, 64);
			this.linkLabelBroadcast.Name = "linkLabelBroadcast";
			this.linkLabelBroadcast.Size = new System.Drawing.Size(104, 16);
			this.linkLabelBroadcast.TabIndex = 2;
			this.linkLabelBroadcast.TabStop = true;
			this.linkLabelBroadcast.Text = "Broadcast service";
			this.linkLabelBroadcast.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBroadcast_LinkClicked);
			// 
			// linkLabelVideoCapture
			// 
			this.linkLabelVideoCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabelVideoCapture.LinkColor = System.Drawing.Color.White;
			this.linkLabelVideoCapture.Location = new System.Drawing.Point(16, 40);
			this.linkLabelVideoCapture.Name = "linkLabelVideoCapture";
			this.linkLabelVideoCapture.Size = new System.Drawing.Size(88, 16);
			this.linkLabelVideoCapture.TabIndex = 1;
			this.linkLabelVideoCapture.TabStop = true;
			this.linkLabelVideoCapture.Text = "Video Capture";
			this.linkLabelVideoCapture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelVideoCapture_LinkClicked);
			// 
			// linkLabelImageCapture
			// 
			this.linkLabelImageCapture.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.linkLabelImageCapture.LinkColor = System.Drawing.Color.White;
			this.linkLabelImageCapture.Location = new System.Drawing.Point(16, 16);
			this.linkLabelImageCapture.Name = "linkLabelImageCapture";
			this.linkLabelImageCapture.Size = new System.Drawing.Size(104, 16);
			this.linkLabelImageCapture.TabIndex = 0;
			this.linkLabelImageCapture.TabStop = true;
			this.linkLabelImageCapture.Text = "Image Capture";
			this.linkLabelImageCapture.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelImageCapture_LinkClicked);
			// 
			// panelImageCapture
			// 
			this.panelImageCapture.Controls.Add(this.btnJpegQuality);
			this.panelImageCapture.Controls.Add(this.btnViewImages);
			this.panelImageCapture.Controls.Add(this.btnCopy);
			this.panelImageCapture.Controls.Add(this.lblMotionDetection);
			this.panelImageCapture.Controls.Add(this.label8);
			this.panelImageCapture.Controls.Add(this.numericUpDown1);
			this.panelImageCapture.Controls.Add(this.checkBox1);
			this.panelImageCapture.Controls.Add(this.btnImageCapture);
			this.panelImageCapture.Controls.Add(this.btnSnapshot);
			this.panelImageCapture.Controls.Add(this.comboTime);
			this.panelImageCapture.Controls.Add(this.numericImageSeq);
			this.panelImageCapture.Controls.Add(this.label7);
			this.panelImageCapture.Controls.Add(this.comboBoxImageFormat);
			this.panelImageCapture.Controls.Add(this.label6);
			this.panelImageCapture.Controls.Add(this.button1);
			this.panelImageCapture.Controls.Add(this.label5);
			this.panelImageCapture.Controls.Add(this.textBoxFolder);
			this.panelImageCapture.Location = new System.Drawing.Point(432, 80);
			this.panelImageCapture.Name = "panelImageCapture";
			this.panelImageCapture.Size = new System.Drawing.Size(264, 32);
			this.panelImageCapture.TabIndex = 2;
			// 
			// btnJpegQuality
			// 
			this.btnJpegQuality.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnJpegQuality.Location = new System.Drawing.Point(232, 112);
			this.btnJpegQuality.Name = "btnJpegQuality";
			this.btnJpegQuality.Size = new System.Drawing.Size(24, 24);
			this.btnJpegQuality.TabIndex = 16;
			this.btnJpegQuality.Text = "Q";
			this.toolTip1.SetToolTip(this.btnJpegQuality, "Setup Jpeg quality");
			this.btnJpegQuality.Click += new System.EventHandler(this.btnJpegQuality_Click);
			// 
			// btnViewImages
			// 
			this.btnViewImages.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnViewImages.ImageIndex = 1;
			this.btnViewImages.ImageList = this.imageList2;
			this.btnViewImages.Location = new System.Drawing.Point(232, 32);
			this.btnViewImages.Name = "btnViewImages";
			this.btnViewImages.Size = new System.Drawing.Size(24, 24);
			this.btnViewImages.TabIndex = 15;
			this.toolTip1.SetToolTip(this.btnViewImages, "View and edit images");
			this.btnViewImages.Click += new System.EventHandler(this.btnViewImages_Click);
			// 
			// imageList2
			// 
			this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.imageList2.ImageSize = new System.Drawing.Size(18, 16);
			this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
			this.imageList2.TransparentColor = System.Drawing.Color.White;
			// 
			// btnCopy
			// 
			this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnCopy.Location = new System.Drawing.Point(88, 296);
			this.btnCopy.Name = "btnCopy";
			this.btnCopy.Size = new System.Drawing.Size(72, 24);
			this.btnCopy.TabIndex = 14;
			this.btnCopy.Text = "Copy";
			this.toolTip1.SetToolTip(this.btnCopy, "Copy the current frame into the clipboard");
			this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
			// 
			// lblMotionDetection
			// 
			this.lblMotionDetection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblMotionDetection.ForeColor = System.Drawing.Color.Red;
			this.lblMotionDetection.Location = new System.Drawing.Point(72, 232);
			this.lblMotionDetection.Name = "lblMotionDetection";
			this.lblMotionDetection.Size = new System.Drawing.Size(128, 16);
			this.lblMotionDetection.TabIndex = 13;
			this.lblMotionDetection.Text = "Motion is detected!";
			this.lblMotionDetection.Visible = false;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(64, 200);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(64, 16);
			this.label8.TabIndex = 12;
			this.label8.Text = "Tolerance";
			// 
			// numericUpDown1
			// 
			this.numericUpDown1.Enabled = false;
			this.numericUpDown1.Location = new System.Drawing.Point(8, 200);
			this.numericUpDown1.Minimum = new System.Decimal(new int[] {
																		   5,
																		   0,
																		   0,
																		   0});
			this.numericUpDown1.Name = "numericUpDown1";
			this.numericUpDown1.Size = new System.Drawing.Size(48, 20);
			this.numericUpDown1.TabIndex = 11;
			this.numericUpDown1.Value = new System.Decimal(new int[] {
																		 40,
																		 0,
																		 0,
																		 0});
			this.numericUpDown1.ValueChanged += new System.EventHandler(this.numericUpDown1_ValueChanged);
			// 
			// checkBox1
			// 
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkBox1.Location = new System.Drawing.Point(8, 176);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(192, 16);
			this.checkBox1.TabIndex = 10;
			this.checkBox1.Text = "Capture when motion is detected";
			this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
			// 
			// btnImageCapture
			// 
			this.btnImageCapture.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnImageCapture.Location = new System.Drawing.Point(8, 264);
			this.btnImageCapture.Name = "btnImageCapture";
			this.btnImageCapture.Size = new System.Drawing.Size(216, 24);
			this.btnImageCapture.TabIndex = 9;
			this.btnImageCapture.Text = "Start image sequence";
			this.toolTip1.SetToolTip(this.btnImageCapture, "Start up image sequence");
			this.btnImageCapture.Click += new System.EventHandler(this.btnImageCapture_Click);
			// 
			// btnSnapshot
			// 
			this.btnSnapshot.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnSnapshot.Location = new System.Drawing.Point(8, 296);
			this.btnSnapshot.Name = "btnSnapshot";
			this.btnSnapshot.Size = new System.Drawing.Size(72, 24);
			this.btnSnapshot.TabIndex = 8;
			this.btnSnapshot.Text = "Snapshot";
			this.toolTip1.SetToolTip(this.btnSnapshot, "Create shapshot and save it to selected folder");
			this.btnSnapshot.Click += new System.EventHandler(this.btnSnapshot_Click);
			// 
			// comboTime
			// 
			this.comboTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboTime.Location = new System.Drawing.Point(72, 144);
			this.comboTime.Name = "comboTime";
			this.comboTime.Size = new System.Drawing.Size(96, 21);
			this.comboTime.TabIndex = 7;
			this.comboTime.SelectedIndexChanged += new System.EventHandler(this.comboTime_SelectedIndexChanged);
			// 
			// numericImageSeq
			// 
			this.numericImageSeq.Location = new System.Drawing.Point(8, 144);
			this.numericImageSeq.Maximum = new System.Decimal(new int[] {
																			59,
																			0,
																			0,
																			0});
			this.numericImageSeq.Minimum = new System.Decimal(new int[] {
																			1,
																			0,
																			0,
																			0});
			this.numericImageSeq.Name = "numericImageSeq";
			this.numericImageSeq.Size = new System.Drawing.Size(56, 20);
			this.numericImageSeq.TabIndex = 6;
			this.numericImageSeq.Value = new System.Decimal(new int[] {
																		  3,
																		  0,
																		  0,
																		  0});
			this.numericImageSeq.ValueChanged += new System.EventHandler(this.numericImageSeq_ValueChanged);
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 120);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(80, 16);
			this.label7.TabIndex = 5;
			this.label7.Text = "Capture every:";
			// 
			// comboBoxImageFormat
			// 
			this.comboBoxImageFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxImageFormat.Location = new System.Drawing.Point(8, 88);
			this.comboBoxImageFormat.Name = "comboBoxImageFormat";
			this.comboBoxImageFormat.Size = new System.Drawing.Size(248, 21);
			this.comboBoxImageFormat.TabIndex = 4;
			this.comboBoxImageFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxImageFormat_SelectedIndexChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 64);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(80, 16);
			this.label6.TabIndex = 3;
			this.label6.Text = "Image format:";
			// 
			// button1
			// 
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button1.ImageIndex = 0;
			this.button1.ImageList = this.imageList2;
			this.button1.Location = new System.Drawing.Point(200, 32);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(24, 24);
			this.button1.TabIndex = 2;
			this.toolTip1.SetToolTip(this.button1, "Browse output folder");
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Output directory:";
			// 
			// textBoxFolder
			// 
			this.textBoxFolder.Location = new System.Drawing.Point(8, 32);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.ReadOnly = true;
			this.textBoxFolder.Size = new System.Drawing.Size(184, 20);
			this.textBoxFolder.TabIndex = 0;
			this.textBoxFolder.Text = "";
			// 
			// lblStatus
			// 
			this.lblStatus.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblStatus.Location = new System.Drawing.Point(60, 24);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(144, 24);
			this.lblStatus.TabIndex = 0;
			this.lblStatus.Text = "Image Capture";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(8, 8);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(47, 48);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageList1.ImageSize = new System.Drawing.Size(50, 50);
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.Color.White;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.White;
			this.panel3.Controls.Add(this.lblStatus);
			this.panel3.Controls.Add(this.pictureBox1);
			this.panel3.Location = new System.Drawing.Point(136, 64);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(264, 64);
			this.panel3.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.button6);
			this.groupBox1.Controls.Add(this.button5);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.panelBackColor);
			this.groupBox1.Controls.Add(this.checkBoxDateTime);
			this.groupBox1.Controls.Add(this.lblContrast);
			this.groupBox1.Controls.Add(this.trackBar2);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.lblBrightness);
			this.groupBox1.Controls.Add(this.trackBar1);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.comboVideoSize);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(408, 368);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(352, 144);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Video Settings";
			// 
			// button6
			// 
			this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button6.Location = new System.Drawing.Point(312, 56);
			this.button6.Name = "button6";
			this.button6.Size = new System.Drawing.Size(24, 24);
			this.button6.TabIndex = 12;
			this.button6.Text = "R";
			this.toolTip1.SetToolTip(this.button6, "Reset video settings");
			this.button6.Click += new System.EventHandler(this.button6_Click);
			// 
			// button5
			// 
			this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.button5.Location = new System.Drawing.Point(224, 120);
			this.button5.Name = "button5";
			this.button5.Size = new System.Drawing.Size(24, 16);
			this.button5.TabIndex = 11;
			this.button5.Text = "...";
			this.button5.Click += new System.EventHandler(this.button5_Click);
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(120, 120);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(64, 16);
			this.label9.TabIndex = 10;
			this.label9.Text = "Back color:";
			// 
			// panelBackColor
			// 
			this.panelBackColor.Location = new System.Drawing.Point(192, 120);
			this.panelBackColor.Name = "panelBackColor";
			this.panelBackColor.Size = new System.Drawing.Size(24, 16);
			this.panelBackColor.TabIndex = 9;
			// 
			// checkBoxDateTime
			// 
			this.checkBoxDateTime.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkBoxDateTime.Location = new System.Drawing.Point(16, 120);
			this.checkBoxDateTime.Name = "checkBoxDateTime";
			this.checkBoxDateTime.Size = new System.Drawing.Size(96, 16);
			this.checkBoxDateTime.TabIndex = 8;
			this.checkBoxDateTime.Text = "Date-time";
			this.checkBoxDateTime.CheckedChanged += new System.EventHandler(this.checkBoxDateTime_CheckedChanged);
			// 
			// lblContrast
			// 
			this.lblContrast.Location = new System.Drawing.Point(264, 88);
			this.lblContrast.Name = "lblContrast";
			this.lblContrast.Size = new System.Drawing.Size(32, 16);
			this.lblContrast.TabIndex = 7;
			this.lblContrast.Text = "100";
			// 
			// trackBar2
			// 
			this.trackBar2.AutoSize = false;
			this.trackBar2.Location = new System.Drawing.Point(88, 88);
			this.trackBar2.Maximum = 200;
			this.trackBar2.Name = "trackBar2";
			this.trackBar2.Size = new System.Drawing.Size(168, 16);
			this.trackBar2.TabIndex = 6;
			this.trackBar2.TickFrequency = 10;
			this.trackBar2.Value = 100;
			this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(16, 88);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(56, 16);
			this.label4.TabIndex = 5;
			this.label4.Text = "Contrast:";
			// 
			// lblBrightness
			// 
			this.lblBrightness.Location = new System.Drawing.Point(264, 56);
			this.lblBrightness.Name = "lblBrightness";
			this.lblBrightness.Size = new System.Drawing.Size(32, 16);
			this.lblBrightness.TabIndex = 4;
			this.lblBrightness.Text = "0";
			// 
			// trackBar1
			// 
			this.trackBar1.AutoSize = false;
			this.trackBar1.Location = new System.Drawing.Point(88, 56);
			this.trackBar1.Maximum = 100;
			this.trackBar1.Name = "trackBar1";
			this.trackBar1.Size = new System.Drawing.Size(168, 16);
			this.trackBar1.TabIndex = 3;
			this.trackBar1.TickFrequency = 5;
			this.trackBar1.Value = 50;
			this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(16, 56);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(64, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "Brightness:";
			// 
			// comboVideoSize
			// 
			this.comboVideoSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboVideoSize.Location = new System.Drawing.Point(88, 24);
			this.comboVideoSize.Name = "comboVideoSize";
			this.comboVideoSize.Size = new System.Drawing.Size(88, 21);
			this.comboVideoSize.TabIndex = 1;
			this.comboVideoSize.SelectedIndexChanged += new System.EventHandler(this.comboVideoSize_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Video size:";
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 516);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanel1,
																						  this.statusBarPanel2});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(770, 16);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 7;
			this.statusBar1.Text = "statusBar1";
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.Text = "Ready";
			this.statusBarPanel1.Width = 300;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel2.Width = 470;
			// 
			// folderBrowserDialog1
			// 
			this.folderBrowserDialog1.SelectedPath = "C:\\";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// btnVideoFile
			// 
			this.btnVideoFile.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnVideoFile.ImageIndex = 0;
			this.btnVideoFile.ImageList = this.imageList2;
			this.btnVideoFile.Location = new System.Drawing.Point(200, 32);
			this.btnVideoFile.Name = "btnVideoFile";
			this.btnVideoFile.Size = new System.Drawing.Size(24, 24);
			this.btnVideoFile.TabIndex = 2;
			this.toolTip1.SetToolTip(this.btnVideoFile, "Browse output folder");
			this.btnVideoFile.Click += new System.EventHandler(this.btnVideoFile_Click);
			// 
			// btnVideoCapture
			// 
			this.btnVideoCapture.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnVideoCapture.Location = new System.Drawing.Point(8, 64);
			this.btnVideoCapture.Name = "btnVideoCapture";
			this.btnVideoCapture.Size = new System.Drawing.Size(88, 24);
			this.btnVideoCapture.TabIndex = 3;
			this.btnVideoCapture.Text = "Start capture";
			this.toolTip1.SetToolTip(this.btnVideoCapture, "Start up capture to video file");
			this.btnVideoCapture.Click += new System.EventHandler(this.btnVideoCapture_Click);
			// 
			// btnViewVideo
			// 
			this.btnViewVideo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnViewVideo.ImageIndex = 1;
			this.btnViewVideo.ImageList = this.imageList2;
			this.btnViewVideo.Location = new System.Drawing.Point(232, 32);
			this.btnViewVideo.Name = "btnViewVideo";
			this.btnViewVideo.Size = new System.Drawing.Size(24, 24);
			this.btnViewVideo.TabIndex = 5;
			this.toolTip1.SetToolTip(this.btnViewVideo, "View video files");
			this.btnViewVideo.Click += new System.EventHandler(this.btnViewVideo_Click);
			// 
			// panelVideoCapture
			// 
			this.panelVideoCapture.Controls.Add(this.radioButtonWMV);
			this.panelVideoCapture.Controls.Add(this.radioButtonAVI);
			this.panelVideoCapture.Controls.Add(this.label30);
			this.panelVideoCapture.Controls.Add(this.comboBox1);
			this.panelVideoCapture.Controls.Add(this.label29);
			this.panelVideoCapture.Controls.Add(this.label28);
			this.panelVideoCapture.Controls.Add(this.lblVideoFileName);
			this.panelVideoCapture.Controls.Add(this.btnViewVideo);
			this.panelVideoCapture.Controls.Add(this.btnVideoCapture);
			this.panelVideoCapture.Controls.Add(this.btnVideoFile);
			this.panelVideoCapture.Controls.Add(this.textBoxVideoFile);
			this.panelVideoCapture.Controls.Add(this.label10);
			this.panelVideoCapture.Location = new System.Drawing.Point(136, 136);
			this.panelVideoCapture.Name = "panelVideoCapture";
			this.panelVideoCapture.Size = new System.Drawing.Size(264, 336);
			this.panelVideoCapture.TabIndex = 8;
			// 
			// radioButtonWMV
			// 
			this.radioButtonWMV.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioButtonWMV.Location = new System.Drawing.Point(104, 128);
			this.radioButtonWMV.Name = "radioButtonWMV";
			this.radioButtonWMV.Size = new System.Drawing.Size(128, 16);
			this.radioButtonWMV.TabIndex = 15;
			this.radioButtonWMV.Text = "WMV";
			this.radioButtonWMV.CheckedChanged += new System.EventHandler(this.radioButtonWMV_CheckedChanged);
			// 
			// radioButtonAVI
			// 
			this.radioButtonAVI.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.radioButtonAVI.Location = new System.Drawing.Point(104, 104);
			this.radioButtonAVI.Name = "radioButtonAVI";
			this.radioButtonAVI.Size = new System.Drawing.Size(136, 16);
			this.radioButtonAVI.TabIndex = 14;
			this.radioButtonAVI.Text = "AVI (uncompressed)";
			this.radioButtonAVI.CheckedChanged += new System.EventHandler(this.radioButtonAVI_CheckedChanged);
			// 
			// label30
			// 
			this.label30.Location = new System.Drawing.Point(8, 104);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(88, 16);
			this.label30.TabIndex = 13;
			this.label30.Text = "Output format:";
			// 
			// comboBox1
			// 
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Location = new System.Drawing.Point(8, 184);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(248, 21);
			this.comboBox1.TabIndex = 12;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// label29
			// 
			this.label29.Location = new System.Drawing.Point(8, 160);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(80, 16);
			this.label29.TabIndex = 11;
			this.label29.Text = "WMV profile:";
			// 
			// label28
			// 
			this.label28.Location = new System.Drawing.Point(8, 312);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(64, 16);
			this.label28.TabIndex = 10;
			this.label28.Text = "File name:";
			// 
			// lblVideoFileName
			// 
			this.lblVideoFileName.Font = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblVideoFileName.Location = new System.Drawing.Point(80, 312);
			this.lblVideoFileName.Name = "lblVideoFileName";
			this.lblVideoFileName.Size = new System.Drawing.Size(176, 16);
			this.lblVideoFileName.TabIndex = 9;
			this.lblVideoFileName.Text = "label30";
			// 
			// textBoxVideoFile
			// 
			this.textBoxVideoFile.Location = new System.Drawing.Point(8, 32);
			this.textBoxVideoFile.Name = "textBoxVideoFile";
			this.textBoxVideoFile.ReadOnly = true;
			this.textBoxVideoFile.Size = new System.Drawing.Size(184, 20);
			this.textBoxVideoFile.TabIndex = 1;
			this.textBoxVideoFile.Text = "";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(8, 8);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(96, 16);
			this.label10.TabIndex = 0;
			this.label10.Text = "Output directory:";
			// 
			// panelBroadcast
			// 
			this.panelBroadcast.Controls.Add(this.numericUpDown2);
			this.panelBroadcast.Controls.Add(this.label19);
			this.panelBroadcast.Controls.Add(this.btnBroadcast);
			this.panelBroadcast.Controls.Add(this.txtHost);
			this.panelBroadcast.Controls.Add(this.label18);
			this.panelBroadcast.Controls.Add(this.lblSamplePerSec);
			this.panelBroadcast.Controls.Add(this.label17);
			this.panelBroadcast.Controls.Add(this.label16);
			this.panelBroadcast.Controls.Add(this.lblChannels);
			this.panelBroadcast.Controls.Add(this.label15);
			this.panelBroadcast.Controls.Add(this.lblFrameRate);
			this.panelBroadcast.Controls.Add(this.label14);
			this.panelBroadcast.Controls.Add(this.lblProfileVideoSize);
			this.panelBroadcast.Controls.Add(this.label13);
			this.panelBroadcast.Controls.Add(this.label12);
			this.panelBroadcast.Controls.Add(this.comboBoxProfile);
			this.panelBroadcast.Controls.Add(this.label11);
			this.panelBroadcast.Location = new System.Drawing.Point(448, 288);
			this.panelBroadcast.Name = "panelBroadcast";
			this.panelBroadcast.Size = new System.Drawing.Size(264, 48);
			this.panelBroadcast.TabIndex = 9;
			// 
			// numericUpDown2
			// 
			this.numericUpDown2.Location = new System.Drawing.Point(48, 16);
			this.numericUpDown2.Maximum = new System.Decimal(new int[] {
																		   6000,
																		   0,
																		   0,
																		   0});
			this.numericUpDown2.Minimum = new System.Decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   0});
			this.numericUpDown2.Name = "numericUpDown2";
			this.numericUpDown2.ReadOnly = true;
			this.numericUpDown2.Size = new System.Drawing.Size(64, 20);
			this.numericUpDown2.TabIndex = 16;
			this.numericUpDown2.Value = new System.Decimal(new int[] {
																		 1,
																		 0,
																		 0,
																		 0});
			this.numericUpDown2.ValueChanged += new System.EventHandler(this.numericUpDown2_ValueChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(8, 16);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(32, 16);
			this.label19.TabIndex = 15;
			this.label19.Text = "Port:";
			// 
			// btnBroadcast
			// 
			this.btnBroadcast.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBroadcast.Location = new System.Drawing.Point(8, 296);
			this.btnBroadcast.Name = "btnBroadcast";
			this.btnBroadcast.Size = new System.Drawing.Size(152, 24);
			this.btnBroadcast.TabIndex = 14;
			this.btnBroadcast.Text = "Start broadcast service";
			this.btnBroadcast.Click += new System.EventHandler(this.btnBroadcast_Click);
			// 
			// txtHost
			// 
			this.txtHost.Location = new System.Drawing.Point(48, 48);
			this.txtHost.Name = "txtHost";
			this.txtHost.ReadOnly = true;
			this.txtHost.Size = new System.Drawing.Size(208, 20);
			this.txtHost.TabIndex = 13;
			this.txtHost.Text = "textBox1";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(8, 48);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(40, 16);
			this.label18.TabIndex = 12;
			this.label18.Text = "Host:";
			// 
			// lblSamplePerSec
			// 
			this.lblSamplePerSec.Location = new System.Drawing.Point(104, 264);
			this.lblSamplePerSec.Name = "lblSamplePerSec";
			this.lblSamplePerSec.Size = new System.Drawing.Size(96, 16);
			this.lblSamplePerSec.TabIndex = 11;
			this.lblSamplePerSec.Text = "0";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(8, 264);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(88, 16);
			this.label17.TabIndex = 10;
			this.label17.Text = "Sample per sec.";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(8, 240);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(64, 16);
			this.label16.TabIndex = 9;
			this.label16.Text = "Channels:";
			// 
			// lblChannels
			// 
			this.lblChannels.Location = new System.Drawing.Point(104, 240);
			this.lblChannels.Name = "lblChannels";
			this.lblChannels.Size = new System.Drawing.Size(64, 16);
			this.lblChannels.TabIndex = 8;
			this.lblChannels.Text = "0";
			// 
			// label15
			// 
			this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label15.Location = new System.Drawing.Point(8, 216);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(72, 16);
			this.label15.TabIndex = 7;
			this.label15.Text = "Audio";
			// 
			// lblFrameRate
			// 
			this.lblFrameRate.Location = new System.Drawing.Point(104, 192);
			this.lblFrameRate.Name = "lblFrameRate";
			this.lblFrameRate.Size = new System.Drawing.Size(128, 16);
			this.lblFrameRate.TabIndex = 6;
			this.lblFrameRate.Text = "0";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(8, 192);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(64, 16);
			this.label14.TabIndex = 5;
			this.label14.Text = "Frame rate:";
			// 
			// lblProfileVideoSize
			// 
			this.lblProfileVideoSize.Location = new System.Drawing.Point(104, 168);
			this.lblProfileVideoSize.Name = "lblProfileVideoSize";
			this.lblProfileVideoSize.Size = new System.Drawing.Size(72, 16);
			this.lblProfileVideoSize.TabIndex = 4;
			this.lblProfileVideoSize.Text = "0";
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(8, 168);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(40, 16);
			this.label13.TabIndex = 3;
			this.label13.Text = "Size:";
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label12.Location = new System.Drawing.Point(8, 144);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(72, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "Video";
			// 
			// comboBoxProfile
			// 
			this.comboBoxProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxProfile.Location = new System.Drawing.Point(8, 112);
			this.comboBoxProfile.Name = "comboBoxProfile";
			this.comboBoxProfile.Size = new System.Drawing.Size(248, 21);
			this.comboBoxProfile.TabIndex = 1;
			this.comboBoxProfile.SelectedIndexChanged += new System.EventHandler(this.comboBoxProfile_SelectedIndexChanged);
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(8, 88);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(80, 16);
			this.label11.TabIndex = 0;
			this.label11.Text = "WMV profile:";
			// 
			// panelHelp
			// 
			this.panelHelp.Controls.Add(this.richTextBox1);
			this.panelHelp.Location = new System.Drawing.Point(424, 224);
			this.panelHelp.Name = "panelHelp";
			this.panelHelp.Size = new System.Drawing.Size(264, 40);
			this.panelHelp.TabIndex = 10;
			// 
			// richTextBox1
			// 
			this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.richTextBox1.Location = new System.Drawing.Point(0, 0);
			this.richTextBox1.Name = "richTextBox1";
			this.richTextBox1.ReadOnly = true;
			this.richTextBox1.Size = new System.Drawing.Size(264, 40);
			this.richTextBox1.TabIndex = 0;
			this.richTextBox1.Text = "";
			// 
			// panelUSB
			// 
			this.panelUSB.BackColor = System.Drawing.Color.White;
			this.panelUSB.Controls.Add(this.label21);
			this.panelUSB.Controls.Add(this.label20);
			this.panelUSB.Controls.Add(this.pictureBox3);
			this.panelUSB.Location = new System.Drawing.Point(432, 88);
			this.panelUSB.Name = "panelUSB";
			this.panelUSB.Size = new System.Drawing.Size(264, 40);
			this.panelUSB.TabIndex = 11;
			// 
			// label21
			// 
			this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label21.Location = new System.Drawing.Point(16, 256);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(232, 16);
			this.label21.TabIndex = 2;
			this.label21.Text = "Please, connect the device to the computer";
			this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label20
			// 
			this.label20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label20.ForeColor = System.Drawing.Color.Red;
			this.label20.Location = new System.Drawing.Point(16, 232);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(232, 16);
			this.label20.TabIndex = 1;
			this.label20.Text = "Capture device is unplugged";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(44, 80);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(176, 136);
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// lblCaptureTime
			// 
			this.lblCaptureTime.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.lblCaptureTime.Location = new System.Drawing.Point(144, 488);
			this.lblCaptureTime.Name = "lblCaptureTime";
			this.lblCaptureTime.Size = new System.Drawing.Size(88, 16);
			this.lblCaptureTime.TabIndex = 12;
			this.lblCaptureTime.Text = "0:00:00";
			this.lblCaptureTime.Visible = false;
			// 
			// timer2
			// 
			this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
			// 
			// axVideoCapture1
			// 
			this.axVideoCapture1.Enabled = true;
			this.axVideoCapture1.Location = new System.Drawing.Point(408, 72);
			this.axVideoCapture1.Name = "axVideoCapture1";
			this.axVideoCapture1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axVideoCapture1.OcxState")));
			this.axVideoCapture1.Size = new System.Drawing.Size(352, 288);
			this.axVideoCapture1.TabIndex = 14;
			this.axVideoCapture1.OnMotionDetected += new AxBrivaTo._IVideoCaptureEvents_OnMotionDetectedEventHandler(this.axVideoCapture1_OnMotionDetected);
			this.axVideoCapture1.OnCaptureDeviceIsDetected += new System.EventHandler(this.axVideoCapture1_OnCaptureDeviceIsDetected);
			this.axVideoCapture1.OnEnableControls += new AxBrivaTo._IVideoCaptureEvents_OnEnableControlsEventHandler(this.axVideoCapture1_OnEnableControls);
			// 
			// panelRegister
			// 
			this.panelRegister.Controls.Add(this.label27);
			this.panelRegister.Controls.Add(this.btnReg);
			this.panelRegister.Controls.Add(this.linkLabelWebSite);
			this.panelRegister.Controls.Add(this.label26);
			this.panelRegister.Controls.Add(this.label25);
			this.panelRegister.Controls.Add(this.label24);
			this.panelRegister.Controls.Add(this.txtPassword);
			this.panelRegister.Controls.Add(this.label23);
			this.panelRegister.Controls.Add(this.txtLogin);
			this.panelRegister.Controls.Add(this.label22);
			this.panelRegister.Location = new System.Drawing.Point(432, 184);
			this.panelRegister.Name = "panelRegister";
			this.panelRegister.Size = new System.Drawing.Size(264, 32);
			this.panelRegister.TabIndex = 13;
			// 
			// label27
			// 
			this.label27.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(204)));
			this.label27.Location = new System.Drawing.Point(8, 248);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(200, 16);
			this.label27.TabIndex = 9;
			this.label27.Text = "ELVideoCapture .NET Solution";
			// 
			// btnReg
			// 
			this.btnReg.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnReg.Location = new System.Drawing.Point(8, 120);
			this.btnReg.Name = "btnReg";
			this.btnReg.Size = new System.Drawing.Size(104, 24);
			this.btnReg.TabIndex = 8;
			this.btnReg.Text = "Register";
			this.btnReg.Click += new System.EventHandler(this.btnReg_Click);
			// 
			// linkLabelWebSite
			// 
			this.linkLabelWebSite.Location = new System.Drawing.Point(8, 272);
			this.linkLabelWebSite.Name = "linkLabelWebSite";
			this.linkLabelWebSite.Size = new System.Drawing.Size(128, 16);
			this.linkLabelWebSite.TabIndex = 7;
			this.linkLabelWebSite.TabStop = true;
			this.linkLabelWebSite.Text = "http://www.capture-vendor.example";
			this.linkLabelWebSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelWebSite_LinkClicked);
			// 
			// label26
			// 
			this.label26.Location = new System.Drawing.Point(8, 232);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(232, 16);
			this.label26.TabIndex = 6;
			this.label26.Text = "Visit our web site to buy online!";
			// 
			// label25
			// 
			this.label25.Location = new System.Drawing.Point(8, 176);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(240, 56);
			this.label25.TabIndex = 5;
			this.label25.Text = @"Unregistered version of ELVideoCapture .NET Solution has the following limitation: time span of image/video capturing and broadcast service is equal to 5 minutes.";
			// 
			// label24
			// 
			this.label24.Location = new System.Drawing.Point(8, 160);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(88, 16);
			this.label24.TabIndex = 4;
			this.label24.Text = "Dear customer!";
			// 
			// txtPassword
			// 
			this.txtPassword.Location = new System.Drawing.Point(8, 88);
			this.txtPassword.Name = "txtPassword";
			this.txtPassword.Size = new System.Drawing.Size(248, 20);
			this.txtPassword.TabIndex = 3;
			this.txtPassword.Text = "";
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(8, 64);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(64, 16);
			this.label23.TabIndex = 2;
			this.label23.Text = "Password:";
			// 
			// txtLogin
			// 
			this.txtLogin.Location = new System.Drawing.Point(8, 32);
			this.txtLogin.Name = "txtLogin";
			this.txtLogin.Size = new System.Drawing.Size(248, 20);
			this.txtLogin.TabIndex = 0;
			this.txtLogin.Text = "";
			// 
			// label22
			// 
			this.label22.Location = new System.Drawing.Point(8, 8);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(56, 16);
			this.label22.TabIndex = 1;
			this.label22.Text = "Login:";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(770, 532);
			this.Controls.Add(this.axVideoCapture1);
			this.Controls.Add(this.panelRegister);
			this.Controls.Add(this.lblCaptureTime);
			this.Controls.Add(this.panelUSB);
			this.Controls.Add(this.panelHelp);
			this.Controls.Add(this.panelBroadcast);
			this.Controls.Add(this.panelVideoCapture);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.panelImageCapture);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel2);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ELVideoCapture .NET Solution";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form1_Closing);
			this.Load += new System.EventHandler(this.Form1_Load);
			this.panel1.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panelImageCapture.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericImageSeq)).EndInit();
			this.panel3.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			this.panelVideoCapture.ResumeLayout(false);
			this.panelBroadcast.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numericUpDown2)).EndInit();
			this.panelHelp.ResumeLayout(false);
			this.panelUSB.ResumeLayout(false);
			this.panelRegister.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axVideoCapture1)).EndInit();
			this.ResumeLayout(false);



		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released when disposing is true. On the finalizer path
			// (disposing false) only the base class runs.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Member variables
		/// <summary>
		/// Set while code changes comboVideoSize.SelectedIndex, so
		/// comboVideoSize_SelectedIndexChanged does not push the same index back to the control and
		/// the settings.
		/// </summary>
		bool       m_bBlockEvent;
		/// <summary>
		/// Counts snapshots taken in this run and is appended to each file name. The minute-level
		/// timestamp alone could repeat within a minute.
		/// </summary>
		int        m_ImageIndex;
		bool       m_bImageCapture;
		/// <summary>
		/// Current page: 0 image, 1 video, 2 broadcast, 3 help, 4 register. The same numbers index
		/// the header icons in imageList1.
		/// </summary>
		int        m_nPage;
		bool       m_bVideoCapture;
		int        m_nVideoIndex;
		string     m_sVideoFile;
		private int      m_Port;
		private bool     m_bBroadcast;
		/// <summary>
		/// Position and direction of the arrow that timer1_Tick animates in the status bar while
		/// broadcasting.
		/// </summary>
		private int      m_Pos;
		private bool     m_bForward;
		private bool     m_bDeviceIsPlugged;
		private string   m_login;
		private string   m_password;
		/// <summary>
		/// Last value reported by OnEnableControls. SaveImage does nothing while it is false.
		/// </summary>
		private bool     m_bEnableControls;
		private CRegister  m_register;
		/// <summary>
		/// Set by StartProcess. Both the elapsed-time label and the unregistered session limit
		/// measure from it.
		/// </summary>
		private DateTime m_StartTime;
		private TimeSpan m_TimeSpan;
		private MySettings m_MySettings;
		#endregion

		
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// STAThread on Main is required for the ActiveX control and the common dialogs, which
			// need a single-threaded COM apartment.
			Application.Run(new Form1());
		}

		/// <summary>
		/// Hides only the panel for m_nPage, treating any value other than 0..3 as the register
		/// page. The device-unplugged panel is not touched here, so callers hide it themselves when
		/// it may be showing.
		/// </summary>
		private void HideCurrentPage()
		{
			if( m_nPage == 0 )
				panelImageCapture.Visible = false;
			else if( m_nPage == 1 )
				panelVideoCapture.Visible = false;
			else if( m_nPage == 2 )
				panelBroadcast.Visible = false;
			else if( m_nPage == 3 )
				panelHelp.Visible = false;
			else
				panelRegister.Visible = false;
		}
		private void HideAll()
		{
			panelImageCapture.Visible = false;
			panelVideoCapture.Visible = false;
			panelBroadcast.Visible = false;
			panelHelp.Visible = false;
			panelRegister.Visible = false;
		}

		/// <summary>
		/// Does nothing if the image page is already current. Otherwise it swaps the header icon
		/// and title, and then shows either the page or the unplugged-device panel depending on
		/// m_bDeviceIsPlugged.
		/// </summary>
		private void linkLabelImageCapture_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( m_nPage != 0 )
			{
				pictureBox1.Image = imageList1.Images[0];	
				lblStatus.Text = "Image Capture";
				HideCurrentPage();
				if( m_bDeviceIsPlugged )
					panelImageCapture.Visible = true;
				else
					panelUSB.Visible = true;
				m_nPage = 0;
				statusBar1.Panels[1].Text = "";
			}	
		}

		private void linkLabelVideoCapture_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( m_nPage != 1 )
			{
				pictureBox1.Image = imageList1.Images[1];
				lblStatus.Text = "Video Capture";
				HideCurrentPage();
				if( m_bDeviceIsPlugged )
					panelVideoCapture.Visible = true;
				else
					panelUSB.Visible = true;
				m_nPage = 1;
				statusBar1.Panels[1].Text = "";
			}	
		}

		private void linkLabelBroadcast_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( m_nPage != 2 )
			{
				pictureBox1.Image = imageList1.Images[2];
				lblStatus.Text = "Broadcast service";
				HideCurrentPage();
				if( m_bDeviceIsPlugged )
					panelBroadcast.Visible = true;
				else
					panelUSB.Visible = true;
				m_nPage = 2;
				// The broadcast page is the only one that shows the selected WMV profile in the
				// second status panel. The other pages clear it.
				statusBar1.Panels[1].Text = comboBoxProfile.Text;
			}	
		}

		private void linkLabelHelp_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( m_nPage != 3 )
			{
				pictureBox1.Image = imageList1.Images[3];
				lblStatus.Text = "Help";
				// With no device, the visible panel is the unplugged one rather than a page. So it
				// and the register panel are hidden directly instead of through HideCurrentPage.
				if( m_bDeviceIsPlugged )
					HideCurrentPage();
				else
				{
					panelUSB.Visible = false;
					panelRegister.Visible = false;
				}
				panelHelp.Visible = true;
				m_nPage = 3;
				statusBar1.Panels[1].Text = "";
			}
		}


		private void linkLabelRegister_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			if( m_nPage != 4 )
			{
				pictureBox1.Image = imageList1.Images[4];
				lblStatus.Text = "Register";
				if( m_bDeviceIsPlugged )
					HideCurrentPage();
				else
					panelUSB.Visible = false;
				panelRegister.Visible = true;
				m_nPage = 4;
				statusBar1.Panels[1].Text = "";
			}	
		}

		/// <summary>
		/// Reads capture.ini from the program folder and hands the control a login and password
		/// recovered from it. If the file cannot be opened, the method just returns. The eight mask
		/// bytes sit at indices 2001..2008, every character is XORed with mask[i % 8], and then the
		/// login is read at every third index from 7 and the password from the following 32
		/// positions. The login length is fixed at 8 here, unlike _ab, which reads it from index 0.
		/// </summary>
		private void AB()
		{
			System.IO.StreamReader str = null;
			try
			{
				str = new System.IO.StreamReader( Application.StartupPath + "\\capture.ini" );
			}
			catch
			{
				return;
			}
			if( str == null )
				return;
			String strInBuffer = str.ReadToEnd();
			char[] seps = strInBuffer.ToCharArray();
			int i, j=2000;
			byte[] m = new byte[8];
			for( i=0; i<8; i++ )
				m[i] = Convert.ToByte(seps[++j]);
			for( i=0; i<seps.Length; i++ )
				seps[i] = Convert.ToChar(seps[i] ^ m[i%m.Length]);
			char[] BUF = new char[8];
			j = 4;
			for( i=0; i<8; i++ )
			{
				j += 3;
				BUF[i] = seps[j];
			}
			char[] DDD = new char[32];
			for( i=0; i<32; i++ )
			{
				j += 3;
				DDD[i] = seps[j];
			}
			m_login = "";
			for( i=0; i<8; i++ )
				m_login += BUF[i];
			m_password = "";
			for( i=0; i<32; i++ )
				m_password += DDD[i];
			axVideoCapture1.Register( m_login, m_password );
		}

		/// <summary>
		/// Serializes the whole settings object to mysettings.ini in the user's application-data
		/// folder. Any I/O or serialization failure is swallowed, so closing the form never fails
		/// on it.
		/// </summary>
		private void Write()
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			try
			{
				using( System.IO.Stream stream = System.IO.File.Create( System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\mysettings.ini" ) )
				{
					if( stream == null )
						return;
					formatter.Serialize( stream, m_MySettings );
				}
			}
			catch {}
		}

		/// <summary>
		/// Used by Read to limit what the binary formatter may create. Only types from this
		/// assembly, Point and Color are returned, and anything else throws SerializationException.
		/// </summary>
		private class SettingsBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType( string assemblyName, string typeName )
			{
				Type type = Type.GetType( typeName + ", " + assemblyName );
				if( type != null && ( type.Assembly == typeof(Form1).Assembly || type == typeof(Point) || type == typeof(Color) ) )
					return type;
				throw new System.Runtime.Serialization.SerializationException( "Unexpected type in settings: " + typeName );
			}
		}

		/// <summary>
		/// Returns true only when the settings file exists and deserializes without an exception. A
		/// binder rejection, a corrupt file or a missing file all yield false, and Form1_Load then
		/// uses control defaults.
		/// </summary>
		private bool Read()
		{
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			formatter.Binder = new SettingsBinder();
			try
			{
				String sFile = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\mysettings.ini";
				if( System.IO.File.Exists(sFile) )
				{
					using( System.IO.Stream stream = System.IO.File.Open( sFile, System.IO.FileMode.Open ) )
					{
						if( stream != null )
							m_MySettings = formatter.Deserialize(stream) as MySettings;
						else
							return false;
					}
				}
				else
					return false;
			}
			catch
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// The startup order matters. The key file is checked first, the splash form advances from
		/// 1 to 5 as settings, profiles, help and the device are loaded, and preview starts only
		/// after a driver and at least one video size were found. Application.DoEvents lets the
		/// splash repaint between steps.
		/// </summary>
		private void Form1_Load(object sender, System.EventArgs e)
		{
			m_bDeviceIsPlugged = false;
			richTextBox1.DetectUrls = false;
			lblVideoFileName.Text = "";
			panelImageCapture.Location = new Point(136, 136);
			panelImageCapture.Size = new Size(264, 328);
			panelVideoCapture.Location = new Point(136, 136);
			panelVideoCapture.Size = new Size(264, 328);
			panelBroadcast.Location = new Point(136, 136);
			panelBroadcast.Size = new Size(264, 328);
			panelHelp.Location = new Point(136, 136);
			panelHelp.Size = new Size(264, 328);
			panelUSB.Location = new Point(136, 136);
			panelUSB.Size = new Size(264, 328);
			panelRegister.Location = new Point(136, 136);
			panelRegister.Size = new Size(264, 328);
			panelImageCapture.Visible = true;
			panelVideoCapture.Visible = false;
			panelBroadcast.Visible = false;
			panelHelp.Visible = false;
			panelUSB.Visible = false;
			panelRegister.Visible = false;
			// Sets the window title suffix from key.ini before any other loading.
			_ab();
			Form6 form = new Form6();
			form.Show();
			Application.DoEvents(); 
			bool bRead = Read();
			form.SetProgressValue(1);
			Application.DoEvents(); 
			// Without saved settings, both output folders fall back to the root of drive C.
			textBoxVideoFile.Text = bRead ? m_MySettings.VideoOutputDir : "C:\\";
			int numOfProfiles = axVideoCapture1.ProfileCount;
			for( int i=0; i<numOfProfiles; i++ )
			{
				comboBoxProfile.Items.Add( axVideoCapture1.GetProfileName(i) );
				comboBox1.Items.Add( axVideoCapture1.GetProfileName(i) );
			}
			// Setting SelectedIndex fires comboBoxProfile_SelectedIndexChanged, which also updates
			// the profile detail labels.
			comboBoxProfile.SelectedIndex = axVideoCapture1.ProfileIndex;
			comboBox1.SelectedIndex = axVideoCapture1.ProfileIndex;
			// Saved settings override the control's video format. Without them, the radio buttons
			// follow the format the control already reports.
			if( bRead )
				if( m_MySettings.VideoFormat == 0 )
				{
					radioButtonAVI.Checked = true;
					axVideoCapture1.VideoFormat = 0;
				}
				else
				{
					radioButtonWMV.Checked = true;
					axVideoCapture1.VideoFormat = 1;
				}
			else
				if( axVideoCapture1.VideoFormat == 0 )
					radioButtonAVI.Checked = true;
				else
					radioButtonWMV.Checked = true;

			txtHost.Text = "http://" + axVideoCapture1.HostAddress + ":" + m_Port.ToString();
			try
			{
				richTextBox1.LoadFile(Application.StartupPath + "\\help.rtf");
				// Checks for a fixed marker text at or after character 1000. If it is absent, the
				// loaded help text is replaced by an error line. A file shorter than that start
				// index makes IndexOf throw, and the empty catch keeps the loaded text.
				if( richTextBox1.Text.IndexOf("ObroTia", 1000) < 0 )
					richTextBox1.Text = "Help file is corrupted!";
			}
			catch {}
			form.SetProgressValue(2);
			Application.DoEvents(); 
			AB();
			form.SetProgressValue(3);
			Application.DoEvents(); 
			pictureBox1.Image = imageList1.Images[0];	
			lblStatus.Text = "Image Capture";
			trackBar1.Size = new Size(168, 16);
			trackBar2.Size = new Size(168, 16);
			comboBoxImageFormat.Items.Add( "BMP (native windows Bitmap file format)" );
			comboBoxImageFormat.Items.Add( "JPEG (Joint Photographic Expert Group file format)" );
			comboBoxImageFormat.Items.Add( "GIF (Graphics Interchange Format)" );
			comboBoxImageFormat.Items.Add( "PNG (Portable Network Graphics file format)" );
			comboBoxImageFormat.Items.Add( "TIFF (Tagged-Image File Format)" );
			// Setting these indices fires their handlers, which copy the same values back into
			// m_MySettings.
			comboBoxImageFormat.SelectedIndex = bRead ? m_MySettings.ImageFormat : 0;
			comboTime.Items.Add( "Second(s)" );
			comboTime.Items.Add( "Minute(s)" );
			comboTime.SelectedIndex = bRead ? m_MySettings.TypeInterval : 0;
			if( bRead )
			{
				panelBackColor.BackColor = m_MySettings.CaptureBackColor;
				axVideoCapture1.CapWindowBackColor = m_MySettings.CaptureBackColor;
			}
			else
				panelBackColor.BackColor = axVideoCapture1.CapWindowBackColor;

			textBoxFolder.Text = bRead ? m_MySettings.ImageOutputDir : "C:\\";
			if( bRead )
			{
				axVideoCapture1.JpegQuality = m_MySettings.JpegQuality;
				numericImageSeq.Value = m_MySettings.TimeInterval;
				numericUpDown1.Value = m_MySettings.Tolerance;
				checkBox1.Checked = m_MySettings.CaptureWhenMotionIsDetected;
				numericUpDown2.Value = m_MySettings.Port;
				checkBoxDateTime.Checked = m_MySettings.ShowDateTime;
				axVideoCapture1.CapWindowBackColor = m_MySettings.CaptureBackColor;
				panelBackColor.BackColor = m_MySettings.CaptureBackColor;
			}
			
			// Motion is checked every 250 units of the control's interval property.
			axVideoCapture1.MotionDetectionInterval = 250;

			// With no capture driver, only the unplugged panel is shown, and preview never starts
			// until OnCaptureDeviceIsDetected fires.
			if( axVideoCapture1.CaptureDriverCount == 0 )
			{
				HideAll();
				panelUSB.Visible = true;
				form.Close();
				return;
			}

			form.SetProgressValue(4);
			Application.DoEvents(); 
			axVideoCapture1.CaptureDriverIndex = 0;
			for( int i=0; i<axVideoCapture1.VideoSizeCount; i++ )
				comboVideoSize.Items.Add( axVideoCapture1.GetVideoWidth(i).ToString() + "x" + axVideoCapture1.GetVideoHeight(i) );
			if( axVideoCapture1.VideoSizeCount == 0 )
			{
				HideAll();
				panelUSB.Visible = true;
				form.Close();
				return;
			}
			else
			{
				form.SetProgressValue(5);
				Application.DoEvents(); 
				// A saved size index is used only if the current device still offers that many
				// sizes. For example, index 5 with 4 sizes falls back to 0.
				if( bRead )
					if( m_MySettings.VideoSizeIndex < axVideoCapture1.VideoSizeCount )
						axVideoCapture1.VideoSizeIndex = m_MySettings.VideoSizeIndex;
					else
						axVideoCapture1.VideoSizeIndex = 0;
				else
					axVideoCapture1.VideoSizeIndex = 0;
				form.Close();
				m_bBlockEvent = true;
				comboVideoSize.SelectedIndex = axVideoCapture1.VideoSizeIndex;
				m_bBlockEvent = false;
				axVideoCapture1.StartPreview();
				m_bDeviceIsPlugged = true;
			}
		}

		/// <summary>
		/// Stops motion detection, any recording and any broadcast before preview, and only then
		/// saves the settings.
		/// </summary>
		private void Form1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			axVideoCapture1.MotionDetectionEnable = false;
			if( axVideoCapture1.IsCapturingNow )
				axVideoCapture1.StopCapture();
			if( axVideoCapture1.BroadcastIsRun )
				axVideoCapture1.StopBroadcast();
			axVideoCapture1.StopPreview();
			Write();
		}

		private void comboVideoSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( !m_bBlockEvent )
			{
				axVideoCapture1.VideoSizeIndex = comboVideoSize.SelectedIndex;
				m_MySettings.VideoSizeIndex = comboVideoSize.SelectedIndex;
			}
		}

		private void button5_Click(object sender, System.EventArgs e)
		{
			if( colorDialog1.ShowDialog() == DialogResult.OK )
			{
				panelBackColor.BackColor = colorDialog1.Color;
				axVideoCapture1.CapWindowBackColor = colorDialog1.Color;
				m_MySettings.CaptureBackColor = colorDialog1.Color;
			}
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = textBoxFolder.Text;
			if( folderBrowserDialog1.ShowDialog() == DialogResult.OK )
			{
				textBoxFolder.Text = folderBrowserDialog1.SelectedPath;
				m_MySettings.ImageOutputDir = folderBrowserDialog1.SelectedPath;
			}
		}

		/// <summary>
		/// Maps the 0..100 slider to the control's -100..100 brightness. For example, value 50
		/// gives 200/100*50-100 = 0, and value 100 gives 100.
		/// </summary>
		private void trackBar1_Scroll(object sender, System.EventArgs e)
		{
			axVideoCapture1.Brightness = (int)((double)200 / (trackBar1.Maximum - trackBar1.Minimum) * (trackBar1.Value - trackBar1.Minimum) - 100);
			lblBrightness.Text = axVideoCapture1.Brightness.ToString();
		}

		/// <summary>
		/// Contrast is passed through unchanged (0..200, default 100).
		/// </summary>
		private void trackBar2_Scroll(object sender, System.EventArgs e)
		{
			axVideoCapture1.Contrast = trackBar2.Value;
			lblContrast.Text = trackBar2.Value.ToString();
		}

		/// <summary>
		/// Resets the control and maps its brightness back onto the slider, the inverse of
		/// trackBar1_Scroll. Brightness 0 gives 100/200*(0+100)+0 = 50.
		/// </summary>
		private void button6_Click(object sender, System.EventArgs e)
		{
			axVideoCapture1.ResetVideoSettings();
			trackBar1.Value = (int)((trackBar1.Maximum - trackBar1.Minimum) / ((double)200) * (axVideoCapture1.Brightness + 100) + trackBar1.Minimum);
			lblBrightness.Text = axVideoCapture1.Brightness.ToString();
			trackBar2.Value = axVideoCapture1.Contrast;
			lblContrast.Text = trackBar2.Value.ToString();
			checkBoxDateTime.Checked = false;
		}

		private void checkBoxDateTime_CheckedChanged(object sender, System.EventArgs e)
		{
			axVideoCapture1.ShowDateTime = checkBoxDateTime.Checked;
			m_MySettings.ShowDateTime = checkBoxDateTime.Checked;
		}

		/// <summary>
		/// Motion-triggered capture and interval capture exclude each other. When motion detection
		/// is on, the interval controls are disabled and timer1 is stopped. When it is off, the
		/// interval controls are enabled and timer1 is restarted with the current interval if a
		/// sequence is running.
		/// </summary>
		private void checkBox1_CheckedChanged(object sender, System.EventArgs e)
		{
			if( checkBox1.Checked )
			{	
				axVideoCapture1.MotionDetectionEnable = true; 
				numericImageSeq.Enabled = false;
				comboTime.Enabled = false;
				numericUpDown1.Enabled = true;
				if( m_bImageCapture )
					timer1.Stop();
			}
			else
			{
				axVideoCapture1.MotionDetectionEnable = false;
				numericImageSeq.Enabled = true;
				comboTime.Enabled = true;
				numericUpDown1.Enabled = false;
				lblMotionDetection.Visible = false;
				if( m_bImageCapture )
				{
					if( comboTime.SelectedIndex == 0 )
						timer1.Interval = (int)numericImageSeq.Value * 1000;
					else
						timer1.Interval = (int)numericImageSeq.Value * 1000 * 60;
					timer1.Start();
				}
			}
			m_MySettings.CaptureWhenMotionIsDetected = checkBox1.Checked;
		}

		/// <summary>
		/// Shows or hides the warning to match each report. A frame is saved only while an image
		/// sequence is running and motion is present.
		/// </summary>
		private void axVideoCapture1_OnMotionDetected(object sender, AxBrivaTo._IVideoCaptureEvents_OnMotionDetectedEvent e)
		{
			lblMotionDetection.Visible = e.motion;
			if( m_bImageCapture && e.motion )
				SaveImage();
		}

		private void numericUpDown1_ValueChanged(object sender, System.EventArgs e)
		{
			axVideoCapture1.MotionDetectionLevel = (int)numericUpDown1.Value;
			m_MySettings.Tolerance = (int)numericUpDown1.Value;
		}

		/// <summary>
		/// The control reports when capture actions are allowed. Only buttons on the current page
		/// are toggled, while the video size list and the SaveImage gate always follow the report.
		/// </summary>
		private void axVideoCapture1_OnEnableControls(object sender, AxBrivaTo._IVideoCaptureEvents_OnEnableControlsEvent e)
		{
			comboVideoSize.Enabled = e.enable;
			m_bEnableControls = e.enable;
			if( m_nPage == 0 )
			{
				btnImageCapture.Enabled = e.enable;
				btnSnapshot.Enabled = e.enable;
				btnCopy.Enabled = e.enable;
			}
			if( m_nPage == 1 )
				btnVideoCapture.Enabled = e.enable;
			if( m_nPage == 2 )
				btnBroadcast.Enabled = e.enable;
		}
		
		/// <summary>
		/// Builds the file name from day, month, hour, minute and the running counter. For example,
		/// 7 March at 14:05 with counter 3 and JPEG gives "7_3_14h_5m_3.jpg". The format index 0..4
		/// is passed to the control unchanged, and any index above 3 is saved as TIFF.
		/// </summary>
		private void SaveImage()
		{
			if( !m_bEnableControls )
				return;
			int  nImageFormat = comboBoxImageFormat.SelectedIndex;
			string sFolder = textBoxFolder.Text + "\\";
			DateTime now = DateTime.Now;
			string sExt;
			if( nImageFormat == 0 )
				sExt = ".bmp";
			else if( nImageFormat == 1 )
				sExt = ".jpg";
			else if( nImageFormat == 2 )
				sExt = ".gif";
			else if( nImageFormat == 3 )
				sExt = ".png";
			else
				sExt = ".tif";
			++m_ImageIndex;
			String tt = now.Day.ToString();
			tt+="_"; tt+=now.Month;
			tt+="_"; tt+=now.Hour;
			tt+= "h_"; tt+=now.Minute;
			tt+= "m_"; tt+=m_ImageIndex;
			if( axVideoCapture1.SaveCurFrame( sFolder + tt + sExt, nImageFormat ) )
				statusBar1.Panels[0].Text = "Snapshot " + m_ImageIndex.ToString() + " is saved successfully.";
			else
				statusBar1.Panels[0].Text = "Cannot save snapshot!";
		}

		private void btnSnapshot_Click(object sender, System.EventArgs e)
		{
			SaveImage();
		}

		private void btnCopy_Click(object sender, System.EventArgs e)
		{
			axVideoCapture1.Copy();
			statusBar1.Panels[0].Text = "Image is put into the clipboard.";
		}

		/// <summary>
		/// Toggles the image sequence. Starting runs timer1 only in interval mode and locks the
		/// other capture pages, and stopping reverses this. StartProcess and StopProcess drive the
		/// elapsed-time display.
		/// </summary>
		private void btnImageCapture_Click(object sender, System.EventArgs e)
		{
			if( m_bImageCapture )
			{
				timer1.Stop();
				m_bImageCapture = false;
				btnImageCapture.Text = "Start image sequence";
				StopProcess();
				linkLabelVideoCapture.Enabled = true;
				linkLabelBroadcast.Enabled = true;
				btnViewImages.Enabled = true;
			}
			else
			{
				if( checkBox1.Checked == false )
				{
					if( comboTime.SelectedIndex == 0 )
						timer1.Interval = (int)numericImageSeq.Value * 1000;
					else
						timer1.Interval = (int)numericImageSeq.Value * 1000 * 60;
					timer1.Start();
				}
				btnImageCapture.Text = "Stop image sequence";
				statusBar1.Panels[0].Text = "Start image sequence.";
				m_bImageCapture = true;
				StartProcess();
				linkLabelVideoCapture.Enabled = false;
				linkLabelBroadcast.Enabled = false;
				btnViewImages.Enabled = false;
			}
		}

		/// <summary>
		/// timer1 is shared by the three session kinds, and its flags decide what each tick does.
		/// Images are saved on each tick, and the broadcast arrow moves. For unregistered copies,
		/// the same click handler that started the session is called to stop it once more than
		/// m_TimeSpan has passed since m_StartTime. The limit is checked only on these ticks.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			if( m_bImageCapture )
			{
				SaveImage();
				if( m_register.GetRegister() == false )
				{
					DateTime now = DateTime.Now;
					if( now - m_StartTime > m_TimeSpan )
						btnImageCapture_Click(sender, e);
				}
			}
			else if( m_bVideoCapture )
			{
				if( m_register.GetRegister() == false )
				{
					DateTime now = DateTime.Now;
					if( now - m_StartTime > m_TimeSpan )
						btnVideoCapture_Click(sender, e);
				}
			}
			else if( m_bBroadcast )
			{
				String tt = "";
				// m_Pos runs 1..21 forward and then 20..-1 back, so the arrow bounces across about
				// 20 spaces. A negative position just yields no padding.
				if( m_bForward )
				{
					++m_Pos;
					for( int i=0; i<m_Pos; i++ )
						tt += " ";
					tt += "->";
					if( m_Pos > 20 )
						m_bForward = false;
				}
				else
				{
					--m_Pos;
					for( int i=0; i<m_Pos; i++ )
						tt += " ";
					tt += "<-";
					if( m_Pos < 0 )
						m_bForward = true;
				}
				statusBar1.Panels[0].Text = "Broadcasting " + tt;
				if( m_register.GetRegister() == false )
				{
					DateTime now = DateTime.Now;
					if( now - m_StartTime > m_TimeSpan )
						btnBroadcast_Click(sender, e);
				}
			}
		}

		/// <summary>
		/// Retimes a running interval sequence at once and stores the value whatever mode is
		/// active.
		/// </summary>
		private void numericImageSeq_ValueChanged(object sender, System.EventArgs e)
		{
			if( m_bImageCapture && checkBox1.Checked == false )			
				if( comboTime.SelectedIndex == 0 )
					timer1.Interval = (int)numericImageSeq.Value * 1000;
				else
					timer1.Interval = (int)numericImageSeq.Value * 1000 * 60;
			m_MySettings.TimeInterval = (int)numericImageSeq.Value;
		}

		private void comboTime_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( m_bImageCapture && checkBox1.Checked == false )			
				if( comboTime.SelectedIndex == 0 )
					timer1.Interval = (int)numericImageSeq.Value * 1000;
				else
					timer1.Interval = (int)numericImageSeq.Value * 1000 * 60;
			m_MySettings.TypeInterval = comboTime.SelectedIndex;
		}

		/// <summary>
		/// Stopping re-enables what starting locked. The WMV profile list is unlocked only when WMV
		/// is selected. Starting names the file like SaveImage does, with .avi or .wmv, and locks
		/// the UI only if the control accepted the path. The 2000 ms timer1 then serves only the
		/// unregistered time check.
		/// </summary>
		private void btnVideoCapture_Click(object sender, System.EventArgs e)
		{
			if( m_bVideoCapture )
			{
				btnVideoCapture.Text = "Start capture";
				timer1.Stop();
				linkLabelImageCapture.Enabled = true;
				linkLabelBroadcast.Enabled = true;
				comboVideoSize.Enabled = true;
				btnViewVideo.Enabled = true;
				btnVideoFile.Enabled = true;
				if( radioButtonWMV.Checked )
					comboBox1.Enabled = true;
				StopProcess();
				axVideoCapture1.StopCapture();
				m_bVideoCapture = false;
			}
			else
			{
				String sFolder = textBoxVideoFile.Text + "\\";
				++m_nVideoIndex;
				DateTime now = DateTime.Now;
				String tt = now.Day.ToString();
				tt+="_"; tt+=now.Month;
				tt+="_"; tt+=now.Hour;
				tt+= "h_"; tt+=now.Minute;
				tt+= "m_"; tt+=m_nVideoIndex;
				tt += radioButtonAVI.Checked ? ".avi" : ".wmv";
				m_sVideoFile = tt;
				if( axVideoCapture1.StartCapture( sFolder+tt ) )
				{
					timer1.Interval = 2000;
					timer1.Start();
					linkLabelImageCapture.Enabled = false;
					linkLabelBroadcast.Enabled = false;
					comboVideoSize.Enabled = false;
					btnViewVideo.Enabled = false;
					btnVideoFile.Enabled = false;
					if( radioButtonWMV.Checked )
						comboBox1.Enabled = false;
					StartProcess();
					btnVideoCapture.Text = "Stop capture";
					m_bVideoCapture = true;
					lblVideoFileName.Text = m_sVideoFile;
				}
				else
					MessageBox.Show( "Cannot start up capture process!", "ELVideoCapture .NET", MessageBoxButtons.OK, MessageBoxIcon.Error );
			}
		}

		private void btnVideoFile_Click(object sender, System.EventArgs e)
		{
			folderBrowserDialog1.SelectedPath = textBoxVideoFile.Text;
			if( folderBrowserDialog1.ShowDialog() == DialogResult.OK )
			{
				textBoxVideoFile.Text = folderBrowserDialog1.SelectedPath;
				m_MySettings.VideoOutputDir = folderBrowserDialog1.SelectedPath;
			}
		}

		private void numericUpDown2_ValueChanged(object sender, System.EventArgs e)
		{
			m_Port = (int)numericUpDown2.Value;
			// The host URL shown is rebuilt from the control's address and the new port.
			txtHost.Text = "http://" + axVideoCapture1.HostAddress + ":" + m_Port.ToString();
			m_MySettings.Port = m_Port;
		}

		/// <summary>
		/// Keeps the two profile lists in step. comboBox1_SelectedIndexChanged sets this list back,
		/// but setting an unchanged SelectedIndex raises no event, so the exchange stops after one
		/// round.
		/// </summary>
		private void comboBoxProfile_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			axVideoCapture1.ProfileIndex = comboBoxProfile.SelectedIndex;
			comboBox1.SelectedIndex = comboBoxProfile.SelectedIndex;
			lblProfileVideoSize.Text = axVideoCapture1.ProfileVideoWidth.ToString() + "x" + axVideoCapture1.ProfileVideoHeight.ToString();
			lblFrameRate.Text = axVideoCapture1.ProfileVideoFrameRate.ToString();
			lblChannels.Text = axVideoCapture1.ProfileAudioChannels.ToString();
			lblSamplePerSec.Text = axVideoCapture1.ProfileAudioSamplePerSec.ToString();
			if( m_nPage == 2 )
				statusBar1.Panels[1].Text = comboBoxProfile.Text;
		}

		/// <summary>
		/// Stopping shows "Stopping..." and pumps messages before the blocking stop call, so the
		/// text is painted. Starting locks the port, profile, size and the other capture pages only
		/// if the control started on m_Port. A 100 ms timer1 then drives the arrow and the time
		/// check.
		/// </summary>
		private void btnBroadcast_Click(object sender, System.EventArgs e)
		{
			if( m_bBroadcast )
			{
				statusBar1.Panels[0].Text = "Stopping...";
				Application.DoEvents(); 
				m_bBroadcast = false;
				StopProcess();
				axVideoCapture1.StopBroadcast();
				numericUpDown2.Enabled = true;
				comboBoxProfile.Enabled = true;
				comboVideoSize.Enabled = true;
				linkLabelImageCapture.Enabled = true;
				linkLabelVideoCapture.Enabled = true;
				timer1.Stop();
				m_Pos = 0;
				m_bForward = true;
				btnBroadcast.Text = "Start broadcast service";
				statusBar1.Panels[0].Text = "Ready";
			}
			else
			{
				if( axVideoCapture1.StartBroadcast(m_Port) )
				{
					timer1.Interval = 100;
					timer1.Start();
					numericUpDown2.Enabled = false;
					comboBoxProfile.Enabled = false;
					comboVideoSize.Enabled = false;
					linkLabelImageCapture.Enabled = false;
					linkLabelVideoCapture.Enabled = false;
					StartProcess();
					m_bBroadcast = true;
					btnBroadcast.Text = "Stop broadcast service";
				}
			}
		}

		/// <summary>
		/// Acts only when no device was ready yet. It fills the size list, restores the saved size
		/// index when in range, jumps to the image page and starts preview. If the device offers no
		/// sizes, the unplugged panel stays and an error box is shown.
		/// </summary>
		private void axVideoCapture1_OnCaptureDeviceIsDetected(object sender, System.EventArgs e)
		{
			if( m_bDeviceIsPlugged == false )
			{
				axVideoCapture1.CaptureDriverIndex = 0;
				for( int i=0; i<axVideoCapture1.VideoSizeCount; i++ )
					comboVideoSize.Items.Add( axVideoCapture1.GetVideoWidth(i).ToString() + "x" + axVideoCapture1.GetVideoHeight(i) );
				if( axVideoCapture1.VideoSizeCount == 0 )
				{
					HideAll();
					panelUSB.Visible = true;
					MessageBox.Show("Cannot connect to this capture device", "ELVideoCapture .NET Solution", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
				else
				{
					axVideoCapture1.VideoSizeIndex = m_MySettings.VideoSizeIndex < axVideoCapture1.VideoSizeCount ? m_MySettings.VideoSizeIndex : 0;
					m_bBlockEvent = true;
					comboVideoSize.SelectedIndex = axVideoCapture1.VideoSizeIndex;
					m_bBlockEvent = false;
					m_bDeviceIsPlugged = true;
					pictureBox1.Image = imageList1.Images[0];	
					lblStatus.Text = "Image Capture";
					HideCurrentPage();
					panelUSB.Visible = false;
					panelRegister.Visible = false;
					panelImageCapture.Visible = true;
					m_nPage = 0;
					statusBar1.Panels[1].Text = "";
					axVideoCapture1.StartPreview();
				}
			}
		}

		/// <summary>
		/// The viewer gets the folder with a trailing backslash. Preview is stopped while the modal
		/// viewer is open and restarted when it closes.
		/// </summary>
		private void btnViewVideo_Click(object sender, System.EventArgs e)
		{
			Form3 form3 = new Form3();
			String sTmp = textBoxVideoFile.Text;
			if( sTmp.EndsWith("\\") )
				form3.Folder = sTmp;
			else
				form3.Folder = sTmp + "\\";
			axVideoCapture1.StopPreview();
			form3.ShowDialog();
			axVideoCapture1.StartPreview();
		}

		private void btnViewImages_Click(object sender, System.EventArgs e)
		{
			Form2 form2 = new Form2();
			String sTmp = textBoxFolder.Text;
			if( sTmp.EndsWith("\\") )
				form2.Folder = sTmp;
			else
				form2.Folder = sTmp + "\\";
			// The settings object is passed by reference, so the dialog can change the one that
			// Write later saves.
			form2.SetupSettings( ref m_MySettings );
			axVideoCapture1.StopPreview();
			form2.ShowDialog();
			axVideoCapture1.StartPreview();
		}

		/// <summary>
		/// Shows the elapsed-time label, blocks the register page during a session and restarts the
		/// 500 ms clock from now.
		/// </summary>
		private void StartProcess()
		{
			lblCaptureTime.Visible = true;
			linkLabelRegister.Enabled = false;
			lblCaptureTime.Text = "0:00:00";
			m_StartTime = DateTime.Now;
			timer2.Interval = 500;
			timer2.Start(); 
		}

		private void StopProcess()
		{
			lblCaptureTime.Visible = false;
			linkLabelRegister.Enabled = true;
			timer2.Stop();
		}

		/// <summary>
		/// Formats elapsed time as H:MM:SS. For example, 1 h 2 min 5 s gives "1:02:05".
		/// TimeSpan.Hours is the hours component, so it wraps to 0 after 24 hours.
		/// </summary>
		private void timer2_Tick(object sender, System.EventArgs e)
		{
			TimeSpan timeSpan = DateTime.Now - m_StartTime;
			String sHour = timeSpan.Hours.ToString();
			String sMinute = timeSpan.Minutes > 9 ? timeSpan.Minutes.ToString() : "0" + timeSpan.Minutes.ToString();
			String sSecond = timeSpan.Seconds > 9 ? timeSpan.Seconds.ToString() : "0" + timeSpan.Seconds.ToString();
			lblCaptureTime.Text = sHour + ":" + sMinute + ":" + sSecond;
		}

		private void linkLabelWebSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
				// Opens the shop link by passing the address to explorer.exe. A failure to start
				// the process shows a connection message.
				System.Diagnostics.Process proc = new System.Diagnostics.Process();
				proc.StartInfo.FileName = "explorer.exe";
				proc.StartInfo.Arguments = "http://www.capture-vendor.example";            
				proc.Start();
			}
			catch
			{
				MessageBox.Show("Cannot connect to the ELPhotoX server. Check for your connection to Internet");
			}
		}

		/// <summary>
		/// Writes key.ini in the format _ab reads back. A 10240-character buffer gets a filler
		/// pattern, the login and password are placed at every third index starting at 7, and every
		/// character is XORed with the 8-byte table. The unmasked table is stored at 2001..2008 and
		/// the unmasked login length at index 0. A write failure shows an error box.
		/// </summary>
		private void GenerateRegFile( String login, String password )
		{
			Random rand=new Random();
			int length = 10240;
			char[] seps=new char[length];
			int i, j=4;   
			for(i=0; i<seps.Length; i++)
				seps[i] = Convert.ToChar((11*i)%255); 
			String sss = login + password;
			for(i=0; i<sss.Length; i++)
			{
				j += 3;
				seps[j] = sss[i];
			}
			byte[] m = new byte[] { 0x11, 0x22, 0x33, 0x44, 0x55, 0x66, 0x77, 0x88 };
			for(i=0; i<seps.Length; i++)
				seps[i] = Convert.ToChar(seps[i] ^ m[i%m.Length]);
			j = 2000;
			for(i=0; i<m.Length; i++)
				seps[++j] = Convert.ToChar(m[i]);
			seps[0] = Convert.ToChar(login.Length);
			String sPath = Application.StartupPath + "\\key.ini";
			try
			{
				System.IO.StreamWriter str = new System.IO.StreamWriter(sPath);
				str.WriteLine(seps);
				str.Close();
			}
			catch
			{
				MessageBox.Show("Cannot create temp file: " + sPath, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error );		    
			}
		}

		/// <summary>
		/// Validates through CRegister and writes the key file only on success. It then retitles
		/// the window, hides the register link and returns to the image page. The handler ignores
		/// its arguments, so the nulls passed are fine. The button is disabled once EnableTry
		/// reaches 5.
		/// </summary>
		private void btnReg_Click(object sender, System.EventArgs e)
		{
			String sLogin = txtLogin.Text;
			String sPassword = txtPassword.Text;
			m_register._register( sLogin, sPassword );		
			if( m_register.GetRegister() )
			{
				GenerateRegFile( sLogin, sPassword );
				Form4 form4 = new Form4();
				form4.ShowDialog();
				Text = "ELVideoCapture .NET Solution For " + sLogin;
				linkLabelRegister.Visible = false;
				linkLabelImageCapture_LinkClicked(null, null);
			}
			else
				MessageBox.Show("Login and(or) passoword are wrong!", "Alert", MessageBoxButtons.OK, MessageBoxIcon.Error );		
			btnReg.Enabled = (m_register.EnableTry < 5);
		}

		/// <summary>
		/// Reads key.ini at startup. A missing or unreadable file, or a login that fails to
		/// register, marks the title as unregistered. The login length is taken from index 0 before
		/// the XOR pass changes that character. The mask comes from 2001..2008, the login is read
		/// from every third index starting at 7, and the next 32 such positions hold the password.
		/// For example, an 8-character login covers indices 7..28, and the password starts at 31.
		/// </summary>
		private void _ab()
		{
			String sPath = Application.StartupPath + "\\key.ini";
			if( System.IO.File.Exists(sPath) == false )
			{
				Text += ": Unregistered vesrion";
				return;
			}
			System.IO.StreamReader str = null;
			try
			{
				str = new System.IO.StreamReader(sPath);
			}
			catch
			{
				Text += ": Unregistered vesrion";
				return;
			}
			String strInBuffer = str.ReadToEnd();
			char[] seps = strInBuffer.ToCharArray();
			byte cc = (byte)seps[0];
			int i, j=2000;
			byte[] m = new byte[8];
			for( i=0; i<8; i++ )
				m[i] = Convert.ToByte(seps[++j]);
			for( i=0; i<seps.Length; i++ )
				seps[i] = Convert.ToChar(seps[i] ^ m[i%m.Length]);
			char[] BUF = new char[cc];
			j = 4;
			for( i=0; i<cc; i++ )
			{
				j += 3;
				BUF[i] = seps[j];
			}
			char[] DDD = new char[32];
			for( i=0; i<32; i++ )
			{
				j += 3;
				DDD[i] = seps[j];
			}

			String l = "";
			for( i=0; i<cc; i++ )
				l += BUF[i];
			String p = "";
			for( i=0; i<32; i++ )
				p += DDD[i];

			str.Close();
			m_register._register( l, p );		
			if( m_register.GetRegister() )
			{
				linkLabelRegister.Visible = false;
				Text = Text + " For " + l;
			}
			else
				Text += ": Unregistered vesrion";
		}

		/// <summary>
		/// The JPEG quality button is shown only for JPEG, which is index 1.
		/// </summary>
		private void comboBoxImageFormat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int  nImageFormat = comboBoxImageFormat.SelectedIndex;
			btnJpegQuality.Visible = (nImageFormat==1);
			m_MySettings.ImageFormat = nImageFormat;
		}

		private void btnJpegQuality_Click(object sender, System.EventArgs e)
		{
			Form5 form5 = new Form5();
			form5.Quality = axVideoCapture1.JpegQuality;
			if( form5.ShowDialog() == DialogResult.OK )
			{
				axVideoCapture1.JpegQuality = form5.Quality;
				m_MySettings.JpegQuality = form5.Quality;
			}
		}

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			comboBoxProfile.SelectedIndex = comboBox1.SelectedIndex;
		}

		/// <summary>
		/// Neither handler tests Checked, so each also runs when its button is being unchecked.
		/// </summary>
		private void radioButtonAVI_CheckedChanged(object sender, System.EventArgs e)
		{			
			axVideoCapture1.VideoFormat = 0;
			m_MySettings.VideoFormat = 0;
			comboBox1.Enabled = false;
		}

		private void radioButtonWMV_CheckedChanged(object sender, System.EventArgs e)
		{			
			axVideoCapture1.VideoFormat = 1;
			m_MySettings.VideoFormat = 1;
			comboBox1.Enabled = true;
		}
	}
}
