/*
 * Shows one USB drive as a selectable rounded tile with an icon, a name line and a size line. The
 * detailed constructor stores the drive data, hands UpdateBackColor to the sftDrive base as its
 * selection callback, fills the labels through update and swaps in the USB drive image. Clicks on
 * any child control call the base Selection, and a hidden zero-size button reports keyboard focus
 * into isFocused. UpdateBackColor then picks a style for the rounded rectangle and copies its
 * colors to the labels and picture so they blend with it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor
{
	public class sftUSBDrive3 : sftDrive
	{
		private bool isFocused;
		private Color BackGroundColor;
		private long driveSize;
		private SftBRCC.LabelTool M_LabelTool;
		private System.ComponentModel.IContainer components;

		public bool IsFocused
		{
			get { return isFocused; }
			// Only stores the flag; the tile is restyled the next time UpdateBackColor runs.
			set { isFocused = value; }
		}
        public long DriveSize
        {
            get { return driveSize; }
            set { driveSize = value; }
        }

		private System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sftDrive));
		/// <summary>
		/// Leaves the labels at their placeholder text, because only the other constructor calls
		/// update.
		/// </summary>
		public sftUSBDrive3()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		public sftUSBDrive3(string DriveName, string DriveLetter, long driveSize, SftBRCC.LabelTool m_LabelTool)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.DriveLetter = DriveLetter;
			this.DriveName = DriveName;
			this.DriveSize = driveSize;
			this.M_LabelTool = m_LabelTool;
			this.SetSelectionFunc = new sftDrive.SetSelectionFunction(UpdateBackColor);
			update();
            // replace picturebox.
            this.pictureBox1.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.IDBK_USB_DRIVE);
		}	

		public void drawFocus(object sender, System.Windows.Forms.PaintEventArgs e) 
		{						
			// Restyles the tile using the base's current Selected value.
			this.UpdateBackColor(Selected);
		}

		private void update()
		{
			// The label file must be loaded before getLabel is called below.
			this.M_LabelTool.loadFile("backup.lgg");
			this.lblVolumeName.Text = DriveName;
			if (!String.IsNullOrEmpty(DriveLetter)) 
			{
				this.lblVolumeName.Text += " ("+DriveLetter+":)";
			}
			// Example: a DriveSize of 2048 gives 2 with the IDS_BKP_218 format; a DriveSize of 5
			// gives about 0.0049, which is below 0.01, so the raw 5 is shown with the IDS_BKP_229
			// format instead.
			float total = DriveSize / 1024f;
            string labelName = "IDS_BKP_218";
            // use the smaller unit if below 0.01
            if (total < 0.01)
            {
                total = DriveSize;
                labelName = "IDS_BKP_229";
            }
			// The value is rounded to two decimals before it is inserted into the label's format
			// string.
			this.lblVolumeSize.Text =  String.Format(M_LabelTool.getLabel(labelName), Math.Round(total, 2));
		}

		
		private void sftDrive_Click(object sender, System.EventArgs e)
		{
			Selection();
		}

		private void pictureBox1_Click(object sender, System.EventArgs e)
		{
			Selection();
		}

		private void lblVolumeName_Click(object sender, System.EventArgs e)
		{
			Selection();
		}

		private void progressBar1_Click(object sender, System.EventArgs e)
		{
			Selection();
		}

		private void lblVolumeSize_Click(object sender, System.EventArgs e)
		{
			Selection();
		}

		private void sftRoundRect1_Click(object sender, System.EventArgs e)
		{
			Selection();
		}

		private void dummyBtn_Click(object sender, System.EventArgs e)
		{
			Selection();			
		}

		private void dummyBtn_Enter(object sender, System.EventArgs e)
		{
			IsFocused = true;
		}

		private void dummyBtn_Leave(object sender, System.EventArgs e)
		{
			IsFocused = false;
		}

		private void UpdateBackColor(bool isSelected)
		{		
			// Focus takes priority over selection, so a focused tile keeps the focused style
			// whether or not it is selected.
			if (isFocused)
			{	
				this.sftRoundRect1.StyleName = "RoundItemFocused";		
			}
			else if (isSelected) 
			{
                this.sftRoundRect1.StyleName = "RoundItemSelected";
			} else {                
                this.sftRoundRect1.StyleName = "RoundItem";
			}
			// The style must be applied before its ForeColor and FillColor are read for the child
			// controls below.
			this.sftRoundRect1.SetVisualStyle();
			this.sftRoundRect1.Invalidate();
			lblVolumeName.ForeColor = sftRoundRect1.ForeColor;
			lblVolumeSize.ForeColor = sftRoundRect1.ForeColor;
			sftRoundRect1.FillColor = sftRoundRect1.FillColor;
			lblVolumeName.BackColor = sftRoundRect1.FillColor;
			lblVolumeSize.BackColor = sftRoundRect1.FillColor;
			pictureBox1.BackColor = sftRoundRect1.FillColor;
			lblVolumeName.Invalidate();
			if (Parent != null)
			{
				// Matches the parent so the area outside the rounded corners does not show a
				// different color.
				this.BackColor = this.Parent.BackColor;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.sftRoundRect1 = new ValtaDor.StandardControls.sftRoundRect();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblVolumeName = new ValtaDor.sftLabel();
            this.lblVolumeSize = new ValtaDor.sftLabel();
            this.dummyBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // sftRoundRect1
            // 
            this.sftRoundRect1.BackColor = System.Drawing.Color.White;
            this.sftRoundRect1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(235)))), ((int)(((byte)(237)))));
            this.sftRoundRect1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sftRoundRect1.FillColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.sftRoundRect1.Location = new System.Drawing.Point(0, 0);
            this.sftRoundRect1.Name = "sftRoundRect1";
            this.sftRoundRect1.Size = new System.Drawing.Size(505, 57);
            this.sftRoundRect1.TabIndex = 14;
            this.sftRoundRect1.TabStop = false;
            this.sftRoundRect1.Text = "sftRoundRect1";
            this.sftRoundRect1.Click += new System.EventHandler(this.sftRoundRect1_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.pictureBox1.Image = DataSafeResources.Resources.GetImage(DataSafeResources.ResourceIDs.IDBK_USB_KEY);
            this.pictureBox1.Location = new System.Drawing.Point(6, 4);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 9;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // lblVolumeName
            // 
            this.lblVolumeName.AutoSize = true;
            this.lblVolumeName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.lblVolumeName.Location = new System.Drawing.Point(65, 18);
            this.lblVolumeName.Name = "lblVolumeName";
            this.lblVolumeName.Size = new System.Drawing.Size(92, 13);
            this.lblVolumeName.TabIndex = 10;
            this.lblVolumeName.Text = "[VOLUME NAME]";
            this.lblVolumeName.Click += new System.EventHandler(this.lblVolumeName_Click);
            // 
            // lblVolumeSize
            // 
            this.lblVolumeSize.AutoSize = true;
            this.lblVolumeSize.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(246)))), ((int)(((byte)(248)))));
            this.lblVolumeSize.Location = new System.Drawing.Point(65, 37);
            this.lblVolumeSize.Name = "lblVolumeSize";
            this.lblVolumeSize.Size = new System.Drawing.Size(85, 13);
            this.lblVolumeSize.TabIndex = 11;
            this.lblVolumeSize.Text = "[VOLUME SIZE]";
            this.lblVolumeSize.Click += new System.EventHandler(this.lblVolumeSize_Click);
            // 
            // dummyBtn
            // 
            this.dummyBtn.Location = new System.Drawing.Point(0, 0);
            this.dummyBtn.Name = "dummyBtn";
            this.dummyBtn.Size = new System.Drawing.Size(0, 0);
            this.dummyBtn.TabIndex = 15;
            this.dummyBtn.UseVisualStyleBackColor = true;
            this.dummyBtn.Click += new System.EventHandler(this.dummyBtn_Click);
            this.dummyBtn.Leave += new System.EventHandler(this.dummyBtn_Leave);
            this.dummyBtn.Enter += new System.EventHandler(this.dummyBtn_Enter);
            // 
            // sftUSBDrive
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.dummyBtn);
            this.Controls.Add(this.lblVolumeSize);
            this.Controls.Add(this.lblVolumeName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.sftRoundRect1);
            this.Name = "sftUSBDrive";
            this.Size = new System.Drawing.Size(505, 57);
            this.Click += new System.EventHandler(this.sftDrive_Click);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		
		#endregion

        private StandardControls.sftRoundRect sftRoundRect1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private sftLabel lblVolumeName;
        private sftLabel lblVolumeSize;
        private Button dummyBtn;
	}
}
