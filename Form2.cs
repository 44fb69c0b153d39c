/*
 * Shows the images of one folder in the axPhotoX1 viewer control, with Previous, Next and Rotate
 * buttons, and edits the viewer settings held in a MySettings object. The caller must set Folder
 * and call SetupSettings before the form loads, since Form2_Load reads both to configure the
 * viewer and open the folder. The viewer's OnChangeFolderIndex event updates the labels, the
 * buttons and the current file. LeaveImage runs before each move and on closing to save or discard
 * a modified image.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace TelneLio
{
	public class Form2 : System.Windows.Forms.Form
	{
		private AxVelvaRo.AxPhotoX axPhotoX1;
		private System.Windows.Forms.Button btnPrev;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.Button btnRotate;
		private System.Windows.Forms.Label lblIndex;
		private System.Windows.Forms.Label lblFileName;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panelBackColor;
		private System.Windows.Forms.Button btnBackColor;
		private System.Windows.Forms.CheckBox checkBoxBorder;
		private System.Windows.Forms.CheckBox checkBoxSaveChanges;
		private System.Windows.Forms.CheckBox checkBoxConfirmChanges;
		private System.Windows.Forms.ColorDialog colorDialog1;
		private System.ComponentModel.IContainer components = null;

		private void InitializeComponent()
		{
			this.axPhotoX1 = new AxVelvaRo.AxPhotoX();
			this.btnPrev = new System.Windows.Forms.Button();
			this.btnNext = new System.Windows.Forms.Button();
			this.btnRotate = new System.Windows.Forms.Button();
			this.lblIndex = new System.Windows.Forms.Label();
			this.lblFileName = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panelBackColor = new System.Windows.Forms.Panel();
			this.btnBackColor = new System.Windows.Forms.Button();
			this.checkBoxBorder = new System.Windows.Forms.CheckBox();
			this.checkBoxSaveChanges = new System.Windows.Forms.CheckBox();
			this.checkBoxConfirmChanges = new System.Windows.Forms.CheckBox();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axPhotoX1)).BeginInit();
			this.SuspendLayout();
			// 
			// axPhotoX1
			// 
			this.axPhotoX1.Enabled = true;
			this.axPhotoX1.Location = new System.Drawing.Point(8, 8);
			this.axPhotoX1.Name = "axPhotoX1";
			this.axPhotoX1.Size = new System.Drawing.Size(624, 384);
			this.axPhotoX1.TabIndex = 0;
			this.axPhotoX1.OnChangeFolderIndex += new AxVelvaRo._IPhotoXEvents_OnChangeFolderIndexEventHandler(this.axPhotoX1_OnChangeFolderIndex);
			// 
			// btnPrev
			// 
			this.btnPrev.Enabled = false;
			this.btnPrev.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnPrev.Location = new System.Drawing.Point(8, 400);
			this.btnPrev.Name = "btnPrev";
			this.btnPrev.Size = new System.Drawing.Size(88, 24);
			this.btnPrev.TabIndex = 1;
			this.btnPrev.Text = "<< Previous";
			this.btnPrev.Click += new System.EventHandler(this.btnPrev_Click);
			// 
			// btnNext
			// 
			this.btnNext.Enabled = false;
			this.btnNext.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnNext.Location = new System.Drawing.Point(104, 400);
			this.btnNext.Name = "btnNext";
			this.btnNext.Size = new System.Drawing.Size(88, 24);
			this.btnNext.TabIndex = 2;
			this.btnNext.Text = "Next >>";
			this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
			// 
			// btnRotate
			// 
			this.btnRotate.Enabled = false;
			this.btnRotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnRotate.Location = new System.Drawing.Point(200, 400);
			this.btnRotate.Name = "btnRotate";
			this.btnRotate.Size = new System.Drawing.Size(88, 24);
			this.btnRotate.TabIndex = 3;
			this.btnRotate.Text = "Rotate";
			this.btnRotate.Click += new System.EventHandler(this.btnRotate_Click);
			// 
			// lblIndex
			// 
			this.lblIndex.Location = new System.Drawing.Point(304, 404);
			this.lblIndex.Name = "lblIndex";
			this.lblIndex.Size = new System.Drawing.Size(104, 16);
			this.lblIndex.TabIndex = 4;
			// 
			// lblFileName
			// 
			this.lblFileName.Location = new System.Drawing.Point(416, 404);
			this.lblFileName.Name = "lblFileName";
			this.lblFileName.Size = new System.Drawing.Size(216, 16);
			this.lblFileName.TabIndex = 5;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.panelBackColor);
			this.groupBox1.Controls.Add(this.btnBackColor);
			this.groupBox1.Controls.Add(this.checkBoxBorder);
			this.groupBox1.Controls.Add(this.checkBoxSaveChanges);
			this.groupBox1.Controls.Add(this.checkBoxConfirmChanges);
			this.groupBox1.Location = new System.Drawing.Point(8, 432);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(624, 56);
			this.groupBox1.TabIndex = 6;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Viewer Settings";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "Back color:";
			// 
			// panelBackColor
			// 
			this.panelBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelBackColor.Location = new System.Drawing.Point(88, 24);
			this.panelBackColor.Name = "panelBackColor";
			this.panelBackColor.Size = new System.Drawing.Size(24, 16);
			this.panelBackColor.TabIndex = 1;
			// 
			// btnBackColor
			// 
			this.btnBackColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.btnBackColor.Location = new System.Drawing.Point(120, 24);
			this.btnBackColor.Name = "btnBackColor";
			this.btnBackColor.Size = new System.Drawing.Size(24, 16);
			this.btnBackColor.TabIndex = 2;
			this.btnBackColor.Text = "...";
			this.btnBackColor.Click += new System.EventHandler(this.btnBackColor_Click);
			// 
			// checkBoxBorder
			// 
			this.checkBoxBorder.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkBoxBorder.Location = new System.Drawing.Point(168, 24);
			this.checkBoxBorder.Name = "checkBoxBorder";
			this.checkBoxBorder.Size = new System.Drawing.Size(96, 16);
			this.checkBoxBorder.TabIndex = 3;
			this.checkBoxBorder.Text = "Show border";
			this.checkBoxBorder.CheckedChanged += new System.EventHandler(this.checkBoxBorder_CheckedChanged);
			// 
			// checkBoxSaveChanges
			// 
			this.checkBoxSaveChanges.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkBoxSaveChanges.Location = new System.Drawing.Point(280, 24);
			this.checkBoxSaveChanges.Name = "checkBoxSaveChanges";
			this.checkBoxSaveChanges.Size = new System.Drawing.Size(168, 16);
			this.checkBoxSaveChanges.TabIndex = 4;
			this.checkBoxSaveChanges.Text = "Save changes automatically";
			this.checkBoxSaveChanges.CheckedChanged += new System.EventHandler(this.checkBoxSaveChanges_CheckedChanged);
			// 
			// checkBoxConfirmChanges
			// 
			this.checkBoxConfirmChanges.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.checkBoxConfirmChanges.Location = new System.Drawing.Point(464, 24);
			this.checkBoxConfirmChanges.Name = "checkBoxConfirmChanges";
			this.checkBoxConfirmChanges.Size = new System.Drawing.Size(144, 16);
			this.checkBoxConfirmChanges.TabIndex = 5;
			this.checkBoxConfirmChanges.Text = "Confirm changes";
			this.checkBoxConfirmChanges.CheckedChanged += new System.EventHandler(this.checkBoxConfirmChanges_CheckedChanged);
			// 
			// Form2
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(640, 496);
			this.Controls.Add(this.axPhotoX1);
			this.Controls.Add(this.btnPrev);
			this.Controls.Add(this.btnNext);
			this.Controls.Add(this.btnRotate);
			this.Controls.Add(this.lblIndex);
			this.Controls.Add(this.lblFileName);
			this.Controls.Add(this.groupBox1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Form2";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "View images";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Form2_Closing);
			this.Load += new System.EventHandler(this.Form2_Load);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axPhotoX1)).EndInit();
			this.ResumeLayout(false);
		}

		public Form2()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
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
		private string     m_sFolder;
		/// <summary>
		/// Holds the path last reported by OnChangeFolderIndex; this is the file LeaveImage saves
		/// to.
		/// </summary>
		private string     m_sFile;
		private MySettings m_MySettings;
		#endregion

		public string Folder
		{
			get { return m_sFolder; }
			set { m_sFolder = value; }
		}

		internal void SetupSettings( ref MySettings settings )
		{
			m_MySettings = settings;
		}

		private void Form2_Load(object sender, System.EventArgs e)
		{
			Text = "View images: " + m_sFolder;
			panelBackColor.BackColor = m_MySettings.PhotoXBackColor;
			axPhotoX1.BackColor1 = m_MySettings.PhotoXBackColor;
			axPhotoX1.ShowBorder = m_MySettings.Border;
			checkBoxBorder.Checked = m_MySettings.Border;
			checkBoxSaveChanges.Checked = m_MySettings.SaveChanges;
			checkBoxConfirmChanges.Checked = m_MySettings.ConfirmChanges;
			axPhotoX1.OpenFolder( m_sFolder );
			// For an empty folder the labels are set here. The buttons stay disabled from
			// InitializeComponent until an OnChangeFolderIndex event enables them.
			if( axPhotoX1.IsEmpty )
			{
				lblIndex.Text = "No images";
				lblFileName.Text = "";
			}
		}

		private void Form2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			LeaveImage();
		}

		private void axPhotoX1_OnChangeFolderIndex(object sender, AxVelvaRo._IPhotoXEvents_OnChangeFolderIndexEvent e)
		{
			m_sFile = e.fileName;
			// e.index is zero-based. Index 0 of count 5 shows "Image 1 of 5", disables Previous
			// and enables Next; index 4 disables Next.
			lblIndex.Text = "Image " + (e.index + 1).ToString() + " of " + e.count.ToString();
			lblFileName.Text = System.IO.Path.GetFileName( e.fileName );
			btnPrev.Enabled = ( e.index > 0 );
			btnNext.Enabled = ( e.index < e.count - 1 );
			btnRotate.Enabled = true;
		}

		private void LeaveImage()
		{
			if( !axPhotoX1.Modified )
				return;
			// SaveChanges gives the default answer; when ConfirmChanges is set, the user's Yes or
			// No replaces it.
			bool bSave = m_MySettings.SaveChanges;
			if( m_MySettings.ConfirmChanges )
				bSave = ( MessageBox.Show( "Save changes to " + System.IO.Path.GetFileName( m_sFile ) + "?", "View images", MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes );
			// GetImageType picks the format from the extension. A failed SaveImage only shows an
			// error, and navigation or closing still goes ahead.
			if( bSave && !axPhotoX1.SaveImage( m_sFile, GetImageType( m_sFile ) ) )
				MessageBox.Show( "Cannot save " + m_sFile, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error );
		}

		private int GetImageType( string sFile )
		{
			// Lowercasing makes the match case-insensitive, so photo.JPG gives 1; an unlisted or
			// missing extension gives 0.
			string sExt = System.IO.Path.GetExtension( sFile ).ToLower();
			if( sExt == ".jpg" || sExt == ".jpeg" )
				return 1;
			else if( sExt == ".gif" )
				return 2;
			else if( sExt == ".png" )
				return 3;
			else if( sExt == ".tif" || sExt == ".tiff" )
				return 4;
			return 0;
		}

		private void btnPrev_Click(object sender, System.EventArgs e)
		{
			// LeaveImage runs first so a modified image is saved under m_sFile before the viewer
			// moves away from it.
			LeaveImage();
			axPhotoX1.PrevImage();
		}

		private void btnNext_Click(object sender, System.EventArgs e)
		{
			LeaveImage();
			axPhotoX1.NextImage();
		}

		private void btnRotate_Click(object sender, System.EventArgs e)
		{
			// Passes the System.Drawing RotateFlipType value to the viewer as an int.
			axPhotoX1.RotateFlip( (int)RotateFlipType.Rotate90FlipNone );
		}

		private void btnBackColor_Click(object sender, System.EventArgs e)
		{
			// The dialog opens on the current setting. On Cancel nothing changes; on OK the
			// preview panel, the viewer and the settings all get the new color.
			colorDialog1.Color = m_MySettings.PhotoXBackColor;
			if( colorDialog1.ShowDialog() == DialogResult.OK )
			{
				panelBackColor.BackColor = colorDialog1.Color;
				axPhotoX1.BackColor1 = colorDialog1.Color;
				m_MySettings.PhotoXBackColor = colorDialog1.Color;
			}
		}

		private void checkBoxBorder_CheckedChanged(object sender, System.EventArgs e)
		{
			// This handler also runs when Form2_Load sets Checked, and writes the loaded value
			// back unchanged.
			axPhotoX1.ShowBorder = checkBoxBorder.Checked;
			m_MySettings.Border = checkBoxBorder.Checked;
		}

		private void checkBoxSaveChanges_CheckedChanged(object sender, System.EventArgs e)
		{
			m_MySettings.SaveChanges = checkBoxSaveChanges.Checked;
		}

		private void checkBoxConfirmChanges_CheckedChanged(object sender, System.EventArgs e)
		{
			m_MySettings.ConfirmChanges = checkBoxConfirmChanges.Checked;
		}
	}
}
