/*
 * Runs one step of a backup wizard in which the user names the archive, chooses a folder or disc
 * burning as the destination and may set a password. InitForm takes the shared FileBackupProfile
 * from the content handler under "FFB_PROFILE", fills the controls from it and starts a device
 * query whose callback enables the disc option. btnNext_Click checks the inputs in a fixed order
 * and writes them into the profile. It then either requests an encrypted password through a
 * FileBackupHandler callback or reuses the stored hash, and both paths end in goToNext. The field
 * firstTimeClear makes the first focus on either password box wipe both boxes once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using DataSafeResources;
using STUICore;
using ValtaDor;
using System.Drawing;

namespace DataSafe.Net.Flow
{
	/// <summary>
	/// Relies on m_FlowManager, m_ContentHandler, m_LabelTool and m_BRCCHandler, which are
	/// inherited, since this class does not declare them.
	/// </summary>
	[ToolboxItem(false)]
	public class FFB002 : DynamicForm
	{
		/// <summary>
		/// The profile read in InitForm, filled in btnNext_Click and pushed back under
		/// "FFB_PROFILE" by goToNext.
		/// </summary>
		private FileBackupProfile fbp;
		/// <summary>
		/// Created in InitForm and registered twice; GetDeviceCountFunction unregisters it after
		/// the first device count reply.
		/// </summary>
		private RmcHandler2 rmcH = null;
		private bool pwdChanged;

		private sftButtonBar paneBtn;
		private sftButton btnCancel;
		private sftButton btnNext;
		private sftButton btnBack;
		private FlowLayoutPanel flowLayoutPanel1;
		private sftLabel lblTitle;
		private sftRadioButton rbl_DVD;
		private sftRadioButton rbl_Folder;
		private sftTextBox txtBrowse;
		private sftButton btnBrowse;
		private sftLabel lblPassword;
		private TableLayoutPanel tableLayoutPanel2;
		private sftTextBox txtName;
		private sftTextBox txtPassword;
		private sftTextBox txtConfirmPassword;
		private sftLabel lblConfirmPassword;
		private ToolTip toolTipError;
		private sftLabel lblDesc;
		private sftLabel lblDesc2;
		private sftGroupBox groupLocation;
		private TableLayoutPanel tlpChooseRep;
		private sftGroupBox groupName;
		private FlowLayoutPanel flowLayoutPanel5;
		private sftGroupBox groupPassword;
		private TableLayoutPanel tlpGeneral;
		/// <summary>
		/// Set to true in InitForm so that the first Enter on either password box clears both;
		/// clearPassword then sets it to false.
		/// </summary>
		private bool firstTimeClear = false;
		/// <summary>
		/// Holds the raw selected path, while txtBrowse shows its translated form; it is an empty
		/// string in burn mode.
		/// </summary>
		private string backupFolderPath = null;

		/// <summary>
		/// Raw entries, joined with spaces to build the txtName tooltip.
		/// </summary>
		private List<string> _strProhibitedCharacters = null;
		/// <summary>
		/// All entries flattened into single characters for per-keystroke checks, e.g. entries "/"
		/// and "\\" give the characters '/' and '\\'.
		/// </summary>
		private List<char> _prohibitedCharacters = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public FFB002()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// m_FlowManager is assigned before InitializeComponent runs.
		/// </summary>
		public FFB002(FlowManager flowManager)
		{
			//
			// Required for Windows Form Designer support
			//
			m_FlowManager = flowManager;
			InitializeComponent();
		}

		public override void InitForm()
		{
			NavBarContainer nbc = new NavBarContainer(m_FlowManager);
			// The earlier step gets true and this step false.
			nbc.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_BKP_153"), "FFB001", true));
			nbc.AddElement(new NavBarElement(m_LabelTool.getLabel("IDS_BKP_168"), "FFB002", false));
			RenderNavBar(nbc);
			// Start BugFix #42055 - fix size according to screen DPI
			UILoger.Log("DISPLAY FFP BROWSE SIZE : " + txtBrowse.Width);
			// Uses 400 px at normal DPI and 369 px otherwise.
			txtBrowse.Width = (Resources.CurrentDPI == DataSafeResources.Resources.DPIEnum.Normal) ? 400 : 369;
			// End BugFix #42055
			this.Invalidate();
			UILoger.Log("DISPLAY FFP BROWSE SIZE : " + txtBrowse.Width);

			firstTimeClear = true;
			// If there is no profile, the method returns before rmcH is created or any control is
			// filled.
			if (m_ContentHandler.Find("FFB_PROFILE") != null)
				fbp = (FileBackupProfile)m_ContentHandler.Find("FFB_PROFILE");
			else
			{
				// If there is no current FFB_PROFILE in the ContentHandler,
				// we quit this backup process
				GotoCancel();
				return;
			}

			txtName.Text = fbp.ArchiveInformations.Name;

			pwdChanged = false;

			//Get prohibited characters list
			this._strProhibitedCharacters = FileBackupExclusionManagment.GetProhibitedCharacters();
			this._prohibitedCharacters = new List<char>(string.Join("", this._strProhibitedCharacters.ToArray()).ToCharArray());
			// Must run after _strProhibitedCharacters is set, because changeLabel formats the name
			// tooltip from it.
			changeLabel();

			// Both boxes get the same stored value, so an untouched pair passes the match check in
			// btnNext_Click.
			txtPassword.Text = fbp.ArchiveInformations.Password;
			txtConfirmPassword.Text = fbp.ArchiveInformations.Password;

			if (!fbp.ArchiveInformations.Is4Burn)
			{
				// A stored folder that no longer exists is replaced by the default path before it
				// is shown.
				if (!Directory.Exists(fbp.ArchiveInformations.DestinationFolder))
					fbp.ArchiveInformations.DestinationFolder = GetDefaultBackupPath();
				backupFolderPath = fbp.ArchiveInformations.DestinationFolder;
				txtBrowse.Text = Helper.GetTranslatedPath(backupFolderPath);
				rbl_Folder.Checked = true;
			}
			else
			{
				// Checking this radio button raises rbl_DVD_CheckedChanged, which disables the
				// browse controls.
				rbl_DVD.Checked = true;
				txtBrowse.Text = "";
				backupFolderPath = "";
			}

			// Sets the initial Next state now that the name and path are loaded.
			checkMandoryFields();

			// The handler is registered under HIGHID and under 0, and CheckForDevices then uses
			// it.
			rmcH = new RmcHandler2(m_BRCCHandler, m_ContentHandler);
			m_BRCCHandler.Register(rmcH, RmcHandler2.HIGHID);
			m_BRCCHandler.Register(rmcH, 0);//<-- For RemoteManagement purposes
			CheckForDevices();
		}

		public string GetDefaultBackupPath()
		{
			// Both conditional branches yield the same string, so the result is the user path
			// joined with the label looked up from FFBDefaultPathIds.
			string defaultBackupPathIds = m_LabelTool.getCommonLabel(m_FlowManager.m_HostForm.Configuration.FFBDefaultPathIds);
			string currentBackupPath = m_FlowManager.m_HostForm.Configuration.FFBDefaultPath;
			return Path.Combine(PathHelper.GetUserPath(), (currentBackupPath == defaultBackupPathIds ? currentBackupPath : defaultBackupPathIds));
		}

		public override void displayed()
		{
			// Stretches the password group down to 10 px above the button bar; e.g. bar top 535,
			// group top 273, bottom margin 3 gives a height of 249.
			groupPassword.Height = paneBtn.Top - groupPassword.Top - groupPassword.Margin.Bottom - 10;
		}

		/// <summary>
		/// Callback from FileBackupHandler, and also called directly with "" when there is no
		/// password; it stores the hash and moves on.
		/// </summary>
		private void GetPasswordEncryptedFunc(string Password)
		{
			fbp.ArchiveInformations.HashedPassword = Password;
			goToNext();
		}

		/// <summary>
		/// The profile is pushed before navigating so that step FFB003 finds the updated copy.
		/// </summary>
		private void goToNext()
		{
			m_ContentHandler.Push("FFB_PROFILE", fbp);
			m_FlowManager.GotoNext("FFB003");
		}

		/// <summary>
		/// A cancelled dialog changes nothing; a path containing '%', a folder that does not exist
		/// or an empty selection is rejected with a warning.
		/// </summary>
		private void btnBrowse_Click(object sender, EventArgs e)
		{
			syrevanFolderBrowserDialog fbd = new syrevanFolderBrowserDialog(this.FindForm(), lblTitle.Text);
			if (fbd.ShowDialog() == DialogResult.OK)
			{
				if (!string.IsNullOrEmpty(fbd.SelectedPath))
				{
					UILoger.Log("Selected Path: " + fbd.SelectedPath);
					if (fbd.SelectedPath.IndexOf("%") != -1)
					{
						MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_331"), m_LabelTool.getLabel("IDS_BKP_330"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					}
					else if (!Directory.Exists(fbd.SelectedPath))
					{
						//BugFix #52997 - DataSafe Base: DataSafe displays an issue (fix for Windows Seven)
						MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_358"), m_LabelTool.getLabel("IDS_BKP_330"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						// Clearing the box raises txtBrowse_TextChanged, but backupFolderPath
						// keeps its previous value.
						txtBrowse.Clear();
					}
					else
					{
						// Changing txtBrowse.Text raises txtBrowse_TextChanged, which re-evaluates
						// the Next button.
						backupFolderPath = fbd.SelectedPath;
						txtBrowse.Text = Helper.GetTranslatedPath(fbd.SelectedPath);
					}
				}
				else
				{
					UILoger.Log("Selected Path null or empty!");
					//BugFix #52997 - DataSafe Base: DataSafe displays an issue (fix for Windows Seven)
					MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_358"), m_LabelTool.getLabel("IDS_BKP_330"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtBrowse.Clear();
				}
			}
		}

		private void rbl_Folder_CheckedChanged(object sender, EventArgs e)
		{
			// Fills in the default path only when the box is empty.
			if (string.IsNullOrEmpty(txtBrowse.Text))
				txtBrowse.Text = GetDefaultBackupPath();
			btnBrowse.Enabled = true;
			txtBrowse.Enabled = true;
		}

		private void btnBack_Click(object sender, EventArgs e)
		{
			GotoBack();
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			GotoCancel();
		}

		private void btnNext_Click(object sender, EventArgs e)
		{
			// Order of checks: destination, combined length, forbidden characters, forbidden
			// names, password match. Each failure returns at once, but fields already written to
			// fbp stay written.
			if (rbl_Folder.Checked)
			{
				if (string.IsNullOrEmpty(backupFolderPath))
				{
					MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_169"), m_LabelTool.getLabel("IDS_BKP_170"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					btnBrowse.Focus();
					return;
				}
				fbp.ArchiveInformations.DestinationFolder = backupFolderPath;
				// E.g. a 180-character path plus a 25-character name gives 205, which is over 200
				// and is rejected.
				if ((backupFolderPath.Length + txtName.Text.Length) > 200)
				{
					MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_223"), m_LabelTool.getLabel("IDS_BKP_224"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
					txtName.Focus();
					return;
				}
				fbp.ArchiveInformations.Is4Burn = false;
			}
			else
			{
				fbp.ArchiveInformations.Is4Burn = true;
				// Burn mode always stores the fixed burn folder constant instead of a user path.
				fbp.ArchiveInformations.DestinationFolder = ArchiveInformations.FOLDER_PATH_4_BURN;
			}
			if (IsProhibitedChars(txtName.Text))
			{
				MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_226"), m_LabelTool.getLabel("IDS_BKP_224"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtName.Focus();
				return;
			}

			if (IsProhibitedName(txtName.Text))
			{
				MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_247"), m_LabelTool.getLabel("IDS_BKP_224"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtName.Focus();
				return;
			}

			fbp.ArchiveInformations.Name = txtName.Text;

			// The profile name is taken from the archive name only the first time.
			if (fbp.Name == null)
				fbp.Name = txtName.Text;

			if (txtPassword.Text != txtConfirmPassword.Text)
			{
				MessageBox.Show(m_LabelTool.getLabel("IDS_BKP_171"), m_LabelTool.getLabel("IDS_BKP_172"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			else
			{
				fbp.ArchiveInformations.Password = txtPassword.Text;
				// With no old password, a non-empty new one is sent for encryption and an empty
				// one yields an empty hash.
				if (string.IsNullOrEmpty(fbp.ArchiveInformations.OldPassword))
				{
					if (!string.IsNullOrEmpty(txtPassword.Text))
					{
						FileBackupHandler lFileBackupH = new FileBackupHandler(m_BRCCHandler);
						lFileBackupH.GetPasswordEncryptedFunc = new FileBackupHandler.GetPasswordEncryptedFunction(GetPasswordEncryptedFunc);
						lFileBackupH.GetEncryptedPassword(fbp.ArchiveInformations.Password);
					}
					else
						GetPasswordEncryptedFunc("");
				}
				// bugfix #beta01-10 - step1 : changes password management
				// To lunch a backup with a pre-established password (eE. fbp), we go through this 2 ifs
				// the first "slipt" (if) determines if we have to start the backup encrypted or not
				//	current password corresponds to old password up to 5th char
				//	can be last openned backup
				else if (fbp.ArchiveInformations.Password != fbp.ArchiveInformations.OldPassword.Substring(0, 5))
				{
					if (string.IsNullOrEmpty(fbp.ArchiveInformations.Password))
						GetPasswordEncryptedFunc("");
					else
					{
						FileBackupHandler lFileBackupH = new FileBackupHandler(m_BRCCHandler);
						lFileBackupH.GetPasswordEncryptedFunc = new FileBackupHandler.GetPasswordEncryptedFunction(GetPasswordEncryptedFunc);
						lFileBackupH.GetEncryptedPassword(fbp.ArchiveInformations.Password);
					}
				}
					// we choose to store the password encrypted in memory (fbp)
					// then, the difference between this else and the previous is
					// a request ou avoid the pwd encryption
				else
					if (string.IsNullOrEmpty(fbp.ArchiveInformations.Password))
						GetPasswordEncryptedFunc("");
					else
					{
						// The passwords match, so the old value is reused directly as the hash and
						// no encryption request is made.
						fbp.ArchiveInformations.HashedPassword = fbp.ArchiveInformations.OldPassword;
						goToNext();
					}
			}
			// end bugfix #beta01-10 - step1 : changes password management
			string pannelFrequencyResume = m_LabelTool.getLabel("IDS_BKP_190");
			// Runs after the navigation or the encryption request has been issued, but not on the
			// mismatch path, which returns earlier.
			m_ContentHandler.Push("frenquencyResume", pannelFrequencyResume);
		}

		private void changeLabel()
		{
			// The label file is loaded first so that the getLabel calls below resolve against it.
			m_LabelTool.loadFile("backup.lgg");
			btnBack.Text = m_LabelTool.getCommonLabel("IDS_DS_025");
			btnNext.Text = m_LabelTool.getCommonLabel("IDS_DS_039");
			btnCancel.Text = m_LabelTool.getCommonLabel("IDS_DS_029");
			lblTitle.Text = m_LabelTool.getLabel("IDS_BKP_117");
			rbl_DVD.Text = m_LabelTool.getLabel("IDS_BKP_118");
			rbl_Folder.Text = m_LabelTool.getLabel("IDS_BKP_119");
			btnBrowse.Text = m_LabelTool.getCommonLabel("IDS_DS_028");
			groupLocation.Text = m_LabelTool.getLabel("IDS_BKP_173");
			groupName.Text = m_LabelTool.getLabel("IDS_BKP_174");
			lblPassword.Text = m_LabelTool.getLabel("IDS_BKP_046");
			lblConfirmPassword.Text = m_LabelTool.getLabel("IDS_BKP_017");
			// The same tooltip text is later shown by txtName_KeyPress and
			// txtPassword_TextChanged.
			toolTipError.SetToolTip(txtName, string.Format(m_LabelTool.getLabel("IDS_BKP_226"), string.Join(" ", this._strProhibitedCharacters.ToArray())));
			lblDesc.Text = m_LabelTool.getLabel("IDS_BKP_307");
			lblDesc2.Text = m_LabelTool.getLabel("IDS_BKP_316");
			groupPassword.Text = m_LabelTool.getLabel("IDS_BKP_046");
		}

		private void checkMandoryFields()
		{
			bool enabled = true;
			// A name is always required; folder mode also needs a non-blank path, and burn mode
			// needs only the name.
			if (string.IsNullOrEmpty(txtName.Text))
				enabled = false;
			else if (rbl_Folder.Checked)
				enabled = (!string.IsNullOrEmpty(backupFolderPath)) && (backupFolderPath.Trim().Length > 0);
			btnNext.Enabled = enabled;
		}

		private void txtBrowse_TextChanged(object sender, EventArgs e)
		{
			checkMandoryFields();
		}

		private void txtName_TextChanged(object sender, EventArgs e)
		{
			checkMandoryFields();
		}

		private bool IsProhibitedChars(string strChar)
		{
			// Returns true at the first forbidden character; an empty string returns false.
			for (int iCount = strChar.Length, i = 0; i < iCount; i++)
			{
				if (this._prohibitedCharacters.Contains(strChar[i]))
				{
					return true;
				}
			}
			return false;
		}

		private static bool IsProhibitedName(string name)
		{
			// The file is looked up relative to the current working directory; if it is missing,
			// every name is allowed.
			if (!File.Exists("excludename.xml"))
			{
				return false;
			}
			bool returnValue = true;

			try
			{
				using (XmlTextReader xr = new XmlTextReader("excludename.xml"))
				{
					// Setting this to null stops the reader from fetching external resources
					// referenced by the XML.
					xr.XmlResolver = null;
					try
					{
						//Read xml
						XmlDocument xmlDocument = new XmlDocument();
						XmlNode xnExclusion = null;
						while (returnValue && xr.Read())
						{
							if (xr.Name != null && xr.Name.Equals("name"))
							{
								xnExclusion = xmlDocument.ReadNode(xr);
								// Each name element's text is matched as a case-insensitive
								// substring, e.g. "MyConfig" matches an entry "config". An entry
								// with empty text matches every name. The loop stops at the first
								// match.
								if (xnExclusion != null && name.ToLower().IndexOf(xnExclusion.InnerText.ToLower()) != -1)
									returnValue = false;
							}
						}
					}
					catch (Exception xmle)
					{
						// On a read error, any match found before the error still stands.
						UILoger.Log("IsProhibitedName error: " + xmle.Message);
					}
				}
			}
			catch (Exception xmle)
			{
				UILoger.Log("IsProhibitedName XML init error: " + xmle.Message);
			}

			return !returnValue;
		}

		private void txtName_KeyPress(object sender, KeyPressEventArgs e)
		{
			// A forbidden key is swallowed, the tooltip shows for 5 seconds and a beep sounds; any
			// other key hides the tooltip.
			if (this._prohibitedCharacters.Contains(e.KeyChar))
			{
				Point p = new Point(200,200);
				this.toolTipError.Show(this.toolTipError.GetToolTip(this.txtName), this, p, 5000);
				e.Handled = true;
				System.Console.Beep();
				return;
			}
			this.toolTipError.Hide(this);
		}

		private void rbl_DVD_CheckedChanged(object sender, EventArgs e)
		{
			btnBrowse.Enabled = false;
			txtBrowse.Enabled = false;
			checkMandoryFields();
		}

		private void FFB002_Load(object sender, EventArgs e)
		{

		}

		private void CheckForDevices()
		{
			// The disc option stays disabled until GetDeviceCountFunction replies; the callback is
			// set before the request so the reply is not missed.
			rbl_DVD.Enabled = false;
			rmcH.GetDeviceCountFunc = new RmcHandler2.GetDeviceCountFunction(GetDeviceCountFunction);
			rmcH.GetDevicesInfos();
		}

		private void GetDeviceCountFunction(int nbDevicesFound)
		{
			// Enabled only when at least one device was found; the handler then unregisters.
			rbl_DVD.Enabled = (nbDevicesFound > 0);
			rmcH.Unregister();
		}

		private void txtPassword_TextChanged(object sender, EventArgs e)
		{
			TextBox tb = sender as TextBox;
			// Shared by both password boxes; it clears text that holds a forbidden character or
			// only whitespace. This also catches pasted text, which raises no KeyPress.
			if (IsProhibitedChars(tb.Text) || (tb.Text.Length > 0 && tb.Text.Trim().Length == 0))
			{
				tb.Text = "";
				Point p = new Point(200, 450);
				this.toolTipError.Show(this.toolTipError.GetToolTip(this.txtName), this, p, 5000);
				System.Console.Beep();
			}
		}

		private void txtPassword_KeyPress(object sender, KeyPressEventArgs e)
		{

			// Allows only letters, digits and backspace (character code 8).
			if (Char.IsLetterOrDigit(e.KeyChar) || (Convert.ToInt32(e.KeyChar) == 8))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void txtConfirmPassword_KeyPress(object sender, KeyPressEventArgs e)
		{

			if (Char.IsLetterOrDigit(e.KeyChar) || (Convert.ToInt32(e.KeyChar) == 8))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}

		private void checkPassword(KeyPressEventArgs e)
		{
			//BugFix #55685 
			if (e.KeyChar == '%' || e.KeyChar == ' ')
			{
				e.Handled = true;
				System.Console.Beep();
			}

		}
		private void txtPassword_Enter(object sender, EventArgs e)
		{
			clearPassword();
		}

		private void txtConfirmPassword_Enter(object sender, EventArgs e)
		{
			clearPassword();
		}

		private void clearPassword()
		{
			// Both boxes are wiped together so that they stay equal, and only once per InitForm.
			if (firstTimeClear)
			{
				txtPassword.Text = "";
				txtConfirmPassword.Text = "";
				firstTimeClear = false;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Code généré par le Concepteur Windows Form

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FFB002));
            this.paneBtn = new ValtaDor.sftButtonBar();
            this.btnCancel = new ValtaDor.sftButton();
            this.btnNext = new ValtaDor.sftButton();
            this.btnBack = new ValtaDor.sftButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblTitle = new ValtaDor.sftLabel();
            this.rbl_DVD = new ValtaDor.sftRadioButton();
            this.rbl_Folder = new ValtaDor.sftRadioButton();
            this.txtBrowse = new ValtaDor.sftTextBox();
            this.btnBrowse = new ValtaDor.sftButton();
            this.lblPassword = new ValtaDor.sftLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.lblDesc2 = new ValtaDor.sftLabel();
            this.txtConfirmPassword = new ValtaDor.sftTextBox();
            this.txtPassword = new ValtaDor.sftTextBox();
            this.lblConfirmPassword = new ValtaDor.sftLabel();
            this.lblDesc = new ValtaDor.sftLabel();
            this.txtName = new ValtaDor.sftTextBox();
            this.toolTipError = new System.Windows.Forms.ToolTip(this.components);
            this.groupLocation = new ValtaDor.sftGroupBox();
            this.tlpChooseRep = new System.Windows.Forms.TableLayoutPanel();
            this.groupName = new ValtaDor.sftGroupBox();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.groupPassword = new ValtaDor.sftGroupBox();
            this.tlpGeneral = new System.Windows.Forms.TableLayoutPanel();
            this.paneBtn.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupLocation.SuspendLayout();
            this.tlpChooseRep.SuspendLayout();
            this.groupName.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.groupPassword.SuspendLayout();
            this.tlpGeneral.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneBtn
            // 
            this.paneBtn.BackColor = System.Drawing.Color.Gainsboro;
            this.paneBtn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("paneBtn.BackgroundImage")));
            this.paneBtn.Controls.Add(this.btnCancel);
            this.paneBtn.Controls.Add(this.btnNext);
            this.paneBtn.Controls.Add(this.btnBack);
            this.paneBtn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paneBtn.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.paneBtn.Location = new System.Drawing.Point(0, 535);
            this.paneBtn.Margin = new System.Windows.Forms.Padding(0);
            this.paneBtn.Name = "paneBtn";
            this.paneBtn.Padding = new System.Windows.Forms.Padding(5);
            this.paneBtn.Size = new System.Drawing.Size(563, 38);
            this.paneBtn.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.HelpID = null;
            this.btnCancel.Location = new System.Drawing.Point(475, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 26);
            this.btnCancel.StyleName = "sftButtonBar";
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.WordWrap = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnNext.HelpID = null;
            this.btnNext.Location = new System.Drawing.Point(394, 8);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 26);
            this.btnNext.StyleName = "sftButtonBar";
            this.btnNext.TabIndex = 1;
            this.btnNext.Text = "Next";
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.WordWrap = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnBack
            // 
            this.btnBack.AutoSize = true;
            this.btnBack.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBack.HelpID = null;
            this.btnBack.Location = new System.Drawing.Point(313, 8);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 26);
            this.btnBack.StyleName = "sftButtonBar";
            this.btnBack.TabIndex = 0;
            this.btnBack.Text = "Back";
            this.btnBack.UseVisualStyleBackColor = true;
            this.btnBack.WordWrap = false;
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblTitle);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(557, 47);
            this.flowLayoutPanel1.TabIndex = 11;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.lblTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(105)))), ((int)(((byte)(143)))), ((int)(((byte)(180)))));
            this.lblTitle.Location = new System.Drawing.Point(3, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(527, 60);
            this.lblTitle.StyleName = "HeaderLabel";
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "Where do you want to Backup ?Where do you want to Backup ?Where do you want to Ba" +
                "ckup ?Where do you want to Backup ?\r\n\r\n";
            // 
            // rbl_DVD
            // 
            this.tlpChooseRep.SetColumnSpan(this.rbl_DVD, 2);
            this.rbl_DVD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbl_DVD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbl_DVD.Location = new System.Drawing.Point(2, 2);
            this.rbl_DVD.Margin = new System.Windows.Forms.Padding(2);
            this.rbl_DVD.Name = "rbl_DVD";
            this.rbl_DVD.Size = new System.Drawing.Size(547, 39);
            this.rbl_DVD.TabIndex = 0;
            this.rbl_DVD.TabStop = true;
            this.rbl_DVD.Text = "Burn on a CD/DVD media";
            this.rbl_DVD.UseVisualStyleBackColor = true;
            this.rbl_DVD.CheckedChanged += new System.EventHandler(this.rbl_DVD_CheckedChanged);
            // 
            // rbl_Folder
            // 
            this.rbl_Folder.Checked = true;
            this.tlpChooseRep.SetColumnSpan(this.rbl_Folder, 2);
            this.rbl_Folder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rbl_Folder.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.rbl_Folder.Location = new System.Drawing.Point(2, 45);
            this.rbl_Folder.Margin = new System.Windows.Forms.Padding(2);
            this.rbl_Folder.Name = "rbl_Folder";
            this.rbl_Folder.Size = new System.Drawing.Size(547, 39);
            this.rbl_Folder.TabIndex = 1;
            this.rbl_Folder.TabStop = true;
            this.rbl_Folder.Text = "Backup to a local or network";
            this.rbl_Folder.UseVisualStyleBackColor = true;
            this.rbl_Folder.CheckedChanged += new System.EventHandler(this.rbl_Folder_CheckedChanged);
            // 
            // txtBrowse
            // 
            this.txtBrowse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.txtBrowse.BackColor = System.Drawing.SystemColors.Window;
            this.txtBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtBrowse.Location = new System.Drawing.Point(0, 90);
            this.txtBrowse.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.txtBrowse.MaximumSize = new System.Drawing.Size(369, 23);
            this.txtBrowse.MinimumSize = new System.Drawing.Size(4, 23);
            this.txtBrowse.Name = "txtBrowse";
            this.txtBrowse.ReadOnly = true;
            this.txtBrowse.Size = new System.Drawing.Size(369, 23);
            this.txtBrowse.TabIndex = 0;
            this.txtBrowse.TextChanged += new System.EventHandler(this.txtBrowse_TextChanged);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnBrowse.AutoSize = true;
            this.btnBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnBrowse.HelpID = null;
            this.btnBrowse.Location = new System.Drawing.Point(373, 87);
            this.btnBrowse.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.btnBrowse.MaximumSize = new System.Drawing.Size(0, 26);
            this.btnBrowse.MinimumSize = new System.Drawing.Size(75, 26);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 26);
            this.btnBrowse.TabIndex = 1;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.WordWrap = false;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblPassword.Location = new System.Drawing.Point(3, 104);
            this.lblPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblPassword.Size = new System.Drawing.Size(74, 18);
            this.lblPassword.TabIndex = 1;
            this.lblPassword.Text = "Password :";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 48.09886F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 51.90114F));
            this.tableLayoutPanel2.Controls.Add(this.lblDesc2, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.txtConfirmPassword, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.txtPassword, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.lblConfirmPassword, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.lblPassword, 0, 1);
            this.tableLayoutPanel2.Location = new System.Drawing.Point(9, 24);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(540, 181);
            this.tableLayoutPanel2.TabIndex = 20;
            // 
            // lblDesc2
            // 
            this.lblDesc2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left)));
            this.lblDesc2.AutoSize = true;
            this.tableLayoutPanel2.SetColumnSpan(this.lblDesc2, 2);
            this.lblDesc2.Location = new System.Drawing.Point(3, 36);
            this.lblDesc2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 0);
            this.lblDesc2.Name = "lblDesc2";
            this.lblDesc2.Size = new System.Drawing.Size(507, 34);
            this.lblDesc2.StyleName = "sftLabel";
            this.lblDesc2.TabIndex = 1;
            this.lblDesc2.Text = "make sure to put messaging about ‘remembering your password’ for your file folder" +
                " backups.";
            // 
            // txtConfirmPassword
            // 
            this.txtConfirmPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtConfirmPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtConfirmPassword.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtConfirmPassword.Location = new System.Drawing.Point(262, 134);
            this.txtConfirmPassword.MaxLength = 16;
            this.txtConfirmPassword.Name = "txtConfirmPassword";
            this.txtConfirmPassword.Size = new System.Drawing.Size(275, 20);
            this.txtConfirmPassword.TabIndex = 1;
            this.txtConfirmPassword.UseSystemPasswordChar = true;
            this.txtConfirmPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtConfirmPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtConfirmPassword_KeyPress);
            this.txtConfirmPassword.Enter += new System.EventHandler(this.txtConfirmPassword_Enter);
            // 
            // txtPassword
            // 
            this.txtPassword.BackColor = System.Drawing.SystemColors.Window;
            this.txtPassword.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtPassword.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtPassword.Location = new System.Drawing.Point(262, 104);
            this.txtPassword.MaxLength = 16;
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.Size = new System.Drawing.Size(275, 20);
            this.txtPassword.TabIndex = 0;
            this.txtPassword.UseSystemPasswordChar = true;
            this.txtPassword.TextChanged += new System.EventHandler(this.txtPassword_TextChanged);
            this.txtPassword.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPassword_KeyPress);
            this.txtPassword.Enter += new System.EventHandler(this.txtPassword_Enter);
            // 
            // lblConfirmPassword
            // 
            this.lblConfirmPassword.AutoSize = true;
            this.lblConfirmPassword.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lblConfirmPassword.Location = new System.Drawing.Point(3, 134);
            this.lblConfirmPassword.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.lblConfirmPassword.Name = "lblConfirmPassword";
            this.lblConfirmPassword.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblConfirmPassword.Size = new System.Drawing.Size(121, 18);
            this.lblConfirmPassword.TabIndex = 10;
            this.lblConfirmPassword.Text = "Confirm password :";
            // 
            // lblDesc
            // 
            this.lblDesc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top)));
            this.lblDesc.AutoSize = true;
            this.lblDesc.Location = new System.Drawing.Point(62, 516);
            this.lblDesc.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(439, 13);
            this.lblDesc.StyleName = "sftLabel";
            this.lblDesc.TabIndex = 0;
            this.lblDesc.Text = "make sure to put messaging about ‘remembering your password’ for your file folder" +
                " backups.";
            this.lblDesc.Visible = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.txtName.ImeMode = System.Windows.Forms.ImeMode.On;
            this.txtName.Location = new System.Drawing.Point(3, 3);
            this.txtName.MaximumSize = new System.Drawing.Size(369, 23);
            this.txtName.MaxLength = 32;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(369, 20);
            this.txtName.TabIndex = 0;
            this.toolTipError.SetToolTip(this.txtName, "Avoid entering these chars / \\ : * ? \" < > | .");
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // groupLocation
            // 
            this.groupLocation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupLocation.Controls.Add(this.tlpChooseRep);
            this.groupLocation.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupLocation.Location = new System.Drawing.Point(3, 125);
            this.groupLocation.Name = "groupLocation";
            this.groupLocation.Size = new System.Drawing.Size(557, 141);
            this.groupLocation.TabIndex = 1;
            this.groupLocation.TabStop = false;
            this.groupLocation.Text = "groupBox1";
            // 
            // tlpChooseRep
            // 
            this.tlpChooseRep.ColumnCount = 2;
            this.tlpChooseRep.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tlpChooseRep.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpChooseRep.Controls.Add(this.btnBrowse, 1, 2);
            this.tlpChooseRep.Controls.Add(this.rbl_DVD, 0, 0);
            this.tlpChooseRep.Controls.Add(this.txtBrowse, 0, 2);
            this.tlpChooseRep.Controls.Add(this.rbl_Folder, 0, 1);
            this.tlpChooseRep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpChooseRep.Location = new System.Drawing.Point(3, 21);
            this.tlpChooseRep.Margin = new System.Windows.Forms.Padding(0);
            this.tlpChooseRep.Name = "tlpChooseRep";
            this.tlpChooseRep.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.tlpChooseRep.RowCount = 3;
            this.tlpChooseRep.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpChooseRep.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlpChooseRep.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tlpChooseRep.Size = new System.Drawing.Size(551, 117);
            this.tlpChooseRep.TabIndex = 2;
            // 
            // groupName
            // 
            this.groupName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupName.Controls.Add(this.flowLayoutPanel5);
            this.groupName.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupName.Location = new System.Drawing.Point(3, 56);
            this.groupName.Name = "groupName";
            this.groupName.Size = new System.Drawing.Size(557, 62);
            this.groupName.TabIndex = 0;
            this.groupName.TabStop = false;
            this.groupName.Text = "groupBox1";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel5.Controls.Add(this.txtName);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 24);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(548, 27);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // groupPassword
            // 
            this.groupPassword.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupPassword.Controls.Add(this.tableLayoutPanel2);
            this.groupPassword.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupPassword.Location = new System.Drawing.Point(3, 273);
            this.groupPassword.Name = "groupPassword";
            this.groupPassword.Size = new System.Drawing.Size(557, 211);
            this.groupPassword.TabIndex = 2;
            this.groupPassword.TabStop = false;
            this.groupPassword.Text = "groupBox1";
            // 
            // tlpGeneral
            // 
            this.tlpGeneral.ColumnCount = 1;
            this.tlpGeneral.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.Controls.Add(this.groupPassword, 0, 3);
            this.tlpGeneral.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tlpGeneral.Controls.Add(this.groupLocation, 0, 2);
            this.tlpGeneral.Controls.Add(this.groupName, 0, 1);
            this.tlpGeneral.Controls.Add(this.paneBtn, 0, 5);
            this.tlpGeneral.Controls.Add(this.lblDesc, 0, 4);
            this.tlpGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpGeneral.Location = new System.Drawing.Point(0, 0);
            this.tlpGeneral.Margin = new System.Windows.Forms.Padding(2);
            this.tlpGeneral.Name = "tlpGeneral";
            this.tlpGeneral.RowCount = 6;
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 53F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 69F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 240F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.tlpGeneral.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tlpGeneral.Size = new System.Drawing.Size(563, 573);
            this.tlpGeneral.TabIndex = 12;
            // 
            // FFB002
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.tlpGeneral);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "FFB002";
            this.Load += new System.EventHandler(this.FFB002_Load);
            this.Controls.SetChildIndex(this.tlpGeneral, 0);
            this.paneBtn.ResumeLayout(false);
            this.paneBtn.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupLocation.ResumeLayout(false);
            this.tlpChooseRep.ResumeLayout(false);
            this.tlpChooseRep.PerformLayout();
            this.groupName.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.groupPassword.ResumeLayout(false);
            this.tlpGeneral.ResumeLayout(false);
            this.tlpGeneral.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
