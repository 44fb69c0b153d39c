using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelneLio
{
	public class Form3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ListBox listBox1;
		private System.Windows.Forms.Button btnPlay;
		private System.Windows.Forms.Button btnPause;
		private System.Windows.Forms.Button btnStop;
		private System.Windows.Forms.StatusBar statusBar1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel1;
		private System.Windows.Forms.StatusBarPanel statusBarPanel2;
		private AxGalvoRo.AxPRIRORIOViewer axPRIRORIOViewer1;
		private System.ComponentModel.Container components = null;

		public Form3()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.listBox1 = new System.Windows.Forms.ListBox();
			this.btnPlay = new System.Windows.Forms.Button();
			this.btnPause = new System.Windows.Forms.Button();
			this.btnStop = new System.Windows.Forms.Button();
			this.statusBar1 = new System.Windows.Forms.StatusBar();
			this.statusBarPanel1 = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanel2 = new System.Windows.Forms.StatusBarPanel();
			this.axPRIRORIOViewer1 = new AxGalvoRo.AxPRIRORIOViewer();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.axPRIRORIOViewer1)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(176, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Video files:";
			// 
			// listBox1
			// 
			this.listBox1.ItemHeight = 16;
			this.listBox1.Location = new System.Drawing.Point(8, 24);
			this.listBox1.Name = "listBox1";
			this.listBox1.Size = new System.Drawing.Size(176, 303);
			this.listBox1.TabIndex = 1;
			this.listBox1.SelectedIndexChanged += new System.EventHandler(this.listBox1_SelectedIndexChanged);
			// 
			// btnPlay
			// 
			this.btnPlay.Enabled = false;
			this.btnPlay.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPlay.Location = new System.Drawing.Point(192, 304);
			this.btnPlay.Name = "btnPlay";
			this.btnPlay.Size = new System.Drawing.Size(72, 24);
			this.btnPlay.TabIndex = 3;
			this.btnPlay.Text = "Play";
			this.btnPlay.Click += new System.EventHandler(this.btnPlay_Click);
			// 
			// btnPause
			// 
			this.btnPause.Enabled = false;
			this.btnPause.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPause.Location = new System.Drawing.Point(272, 304);
			this.btnPause.Name = "btnPause";
			this.btnPause.Size = new System.Drawing.Size(72, 24);
			this.btnPause.TabIndex = 4;
			this.btnPause.Text = "Pause";
			this.btnPause.Click += new System.EventHandler(this.btnPause_Click);
			// 
			// btnStop
			// 
			this.btnStop.Enabled = false;
			this.btnStop.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnStop.Location = new System.Drawing.Point(352, 304);
			this.btnStop.Name = "btnStop";
			this.btnStop.Size = new System.Drawing.Size(72, 24);
			this.btnStop.TabIndex = 5;
			this.btnStop.Text = "Stop";
			this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
			// 
			// statusBar1
			// 
			this.statusBar1.Location = new System.Drawing.Point(0, 332);
			this.statusBar1.Name = "statusBar1";
			this.statusBar1.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						  this.statusBarPanel1,
																						  this.statusBarPanel2});
			this.statusBar1.ShowPanels = true;
			this.statusBar1.Size = new System.Drawing.Size(552, 20);
			this.statusBar1.SizingGrip = false;
			this.statusBar1.TabIndex = 6;
			// 
			// statusBarPanel1
			// 
			this.statusBarPanel1.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.statusBarPanel1.Text = "Ready";
			this.statusBarPanel1.Width = 432;
			// 
			// statusBarPanel2
			// 
			this.statusBarPanel2.Text = "0.0 s";
			this.statusBarPanel2.Width = 120;
			// 
			// axPRIRORIOViewer1
			// 
			this.axPRIRORIOViewer1.Enabled = true;
			this.axPRIRORIOViewer1.Location = new System.Drawing.Point(192, 8);
			this.axPRIRORIOViewer1.Name = "axPRIRORIOViewer1";
			this.axPRIRORIOViewer1.Size = new System.Drawing.Size(352, 288);
			this.axPRIRORIOViewer1.TabIndex = 2;
			this.axPRIRORIOViewer1.SourceOpened += new System.EventHandler(this.axPRIRORIOViewer1_SourceOpened);
			this.axPRIRORIOViewer1.SourceClosed += new System.EventHandler(this.axPRIRORIOViewer1_SourceClosed);
			this.axPRIRORIOViewer1.Complete += new System.EventHandler(this.axPRIRORIOViewer1_Complete);
			this.axPRIRORIOViewer1.StatusChanged += new AxGalvoRo._IRVKViewerEvents_StatusChangedEventHandler(this.axPRIRORIOViewer1_StatusChanged);
			this.axPRIRORIOViewer1.PositionChanged += new AxGalvoRo._IRVKViewerEvents_PositionChangedEventHandler(this.axPRIRORIOViewer1_PositionChanged);
			this.axPRIRORIOViewer1.Error += new AxGalvoRo._IRVKViewerEvents_ErrorEventHandler(this.axPRIRORIOViewer1_Error);
			// 
			// Form3
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(552, 352);
			this.Controls.Add(this.axPRIRORIOViewer1);
			this.Controls.Add(this.statusBar1);
			this.Controls.Add(this.btnStop);
			this.Controls.Add(this.btnPause);
			this.Controls.Add(this.btnPlay);
			this.Controls.Add(this.listBox1);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form3";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "View video files";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form3_Closing);
			this.Load += new System.EventHandler(this.Form3_Load);
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.axPRIRORIOViewer1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Member variables
		private string m_Folder;
		private bool   m_bOpened;
		private bool   m_bPlayOnOpen;
		#endregion

		public string Folder
		{
			get
			{
				return m_Folder;
			}
			set
			{
				m_Folder = value;
			}
		}

		private void Form3_Load(object sender, System.EventArgs e)
		{
			Text = "View video files: " + m_Folder;
			string[] files;
			try
			{
				string[] avi = System.IO.Directory.GetFiles( m_Folder, "*.avi" );
				string[] wmv = System.IO.Directory.GetFiles( m_Folder, "*.wmv" );
				files = new string[avi.Length + wmv.Length];
				avi.CopyTo( files, 0 );
				wmv.CopyTo( files, avi.Length );
			}
			catch
			{
				statusBar1.Panels[0].Text = "Cannot read folder " + m_Folder;
				return;
			}
			for( int i=0; i<files.Length; i++ )
				files[i] = System.IO.Path.GetFileName( files[i] );
			Array.Sort( files );
			listBox1.Items.AddRange( files );
			statusBar1.Panels[0].Text = files.Length.ToString() + " video file(s)";
		}

		private void Form3_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			axPRIRORIOViewer1.Close();
		}

		private void listBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if( listBox1.SelectedIndex < 0 )
				return;
			m_bPlayOnOpen = false;
			axPRIRORIOViewer1.Open( m_Folder + listBox1.Text );
		}

		private void btnPlay_Click(object sender, System.EventArgs e)
		{
			if( m_bOpened )
				axPRIRORIOViewer1.Play();
			else
			{
				m_bPlayOnOpen = true;
				axPRIRORIOViewer1.Open( m_Folder + listBox1.Text );
			}
		}

		private void btnPause_Click(object sender, System.EventArgs e)
		{
			axPRIRORIOViewer1.Pause();
		}

		private void btnStop_Click(object sender, System.EventArgs e)
		{
			axPRIRORIOViewer1.Close();
		}

		private void axPRIRORIOViewer1_SourceOpened(object sender, System.EventArgs e)
		{
			m_bOpened = true;
			btnPlay.Enabled = true;
			btnStop.Enabled = true;
			statusBar1.Panels[0].Text = "Opened " + listBox1.Text;
			if( m_bPlayOnOpen )
			{
				m_bPlayOnOpen = false;
				axPRIRORIOViewer1.Play();
			}
		}

		private void axPRIRORIOViewer1_SourceClosed(object sender, System.EventArgs e)
		{
			m_bOpened = false;
			statusBar1.Panels[1].Text = "0.0 s";
		}

		private void axPRIRORIOViewer1_Complete(object sender, System.EventArgs e)
		{
			statusBar1.Panels[0].Text = "Complete";
		}

		private void axPRIRORIOViewer1_StatusChanged(object sender, AxGalvoRo._IRVKViewerEvents_StatusChangedEvent e)
		{
			statusBar1.Panels[0].Text = e.statusText;
			btnPlay.Enabled = e.statusCode != GalvoRo.StatusCodeEnum.Playing && listBox1.SelectedIndex >= 0;
			btnPause.Enabled = e.statusCode == GalvoRo.StatusCodeEnum.Playing;
			btnStop.Enabled = e.statusCode != GalvoRo.StatusCodeEnum.Closed;
		}

		private void axPRIRORIOViewer1_PositionChanged(object sender, AxGalvoRo._IRVKViewerEvents_PositionChangedEvent e)
		{
			statusBar1.Panels[1].Text = e.position.ToString("0.0") + " s";
		}

		private void axPRIRORIOViewer1_Error(object sender, AxGalvoRo._IRVKViewerEvents_ErrorEvent e)
		{
			statusBar1.Panels[0].Text = "Error: " + e.description;
			e.cancelDisplay = true;
		}
	}
}
