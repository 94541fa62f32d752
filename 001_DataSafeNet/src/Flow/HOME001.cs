/*
 * Builds the home page of backup choices inside the designer's flowBackups panel and sends the
 * user to other flow forms. InitForm loads scheduler, image and quota data, asks
 * LocalBackupHandler for the repository location through the GetRepoLocationDone callback, then
 * fills the panel with a recovery-media displayer, a system-backup displayer and a file-backup
 * displayer, or upgrade placeholders when components are not upgraded. The allApiReleased field
 * and the menu's AllApiReleased flag are lowered and raised together around background work, and
 * the recovery-media actions do nothing while it is false. Navigation pushes values into
 * m_ContentHandler before calling Goto or GotoNext, so the next form can read them.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DataSafe.Net.BusinessClasses.Misc;
using DataSafeResources;
using ValtaDor;
using ValtaDor.classes;
using STUICore;
using Windows7.DesktopIntegration;

namespace DataSafe.Net.Flow
{
	
	public partial class HOME001 : DynamicForm, iProfileDisplayer
	{
		
		/// <summary>
		/// Builds the designer controls only; m_FlowManager stays unset, so InitForm needs the
		/// other constructor.
		/// </summary>
		public HOME001()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the designer controls exist before the flow
		/// manager is stored.
		/// </summary>
		public HOME001(FlowManager flowManager) : this()
		{
			m_FlowManager = flowManager;
		}

		/// <summary>
		/// Order matters here: scheduler data must be loaded before initSYSBDisplayer reads
		/// SchedulerInfo, and TableClear must run before any displayer is added.
		/// </summary>
		public override void InitForm()
		{
			m_FlowManager.m_HostForm.SetTrackBar(Windows7Taskbar.ThumbnailProgressState.NoProgress, 0);
			// ReadScheduler fills SystemBackup.SchedulerInfo; initSYSBDisplayer later adds no
			// system-backup displayer when it is still null.
			this.m_ContentHandler.SystemBackup.ReadScheduler();
			this.m_ContentHandler.SystemBackup.LoadImageInfos();
			// The callback is assigned before GetFsbLocation so the location result reaches
			// GetRepoLocationDone, which stores CurrentRepoLocation for CheckForQuotas and
			// initSYSBDisplayer.
			this._lbh = new LocalBackupHandler(this.m_BRCCHandler);
			this._lbh.GetFsbLocationDoneFunc = new LocalBackupHandler.GetFsbLocationDoneFunction(this.GetRepoLocationDone);
			this._lbh.GetFsbLocation();
			this.m_ContentHandler.SystemBackup.LoadQuotas();
			EnableDisabledMenu(true);
			EnableDisabledNavBar(true);
			// A null result means no recovery partition was found; it later disables both rmcDisp
			// and SBD.
			this.recoveryPartition = (RecoveryPartition)this.m_ContentHandler.Find("RecoveryPartition");
			if (this.recoveryPartition != null)
			{
				UILoger.Log("recoveryPartition " + this.recoveryPartition.Letter);
			}
			else
			{
				UILoger.Log("recoveryPartition est null");
			}
			// Hidden by default; it is shown just below, only when the recovery component is not
			// upgraded.
			this.upgradeBox.Visible = false;
			this.upgradeBox.ClickBoxFunction = new roundContainer.ClickBoxFunction(this.btnUpgrade_Click);
			this.upgradeBox.RightToLeft = this.RightToLeft;
			// Both flags are kept equal; GetRepoLocationDone and
			// CheckForQuotasAnswerAndLaunchBackup set them back to true.
			this.allApiReleased = false;
			this.m_FlowManager.menu.AllApiReleased = false;
			// Both components must be upgraded. Example: FileBackupComponent true and
			// RecoveryComponent false gives false, so initSYSBDisplayer and InitFfbDisplayer add
			// upgrade placeholders instead of real displayers.
			this.isSoftUpgraded = (this.m_FlowManager.m_HostForm.UpgradedComponents.FileBackupComponent && this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent);
			UILoger.Log("isSoftUpgraded : " + this.isSoftUpgraded);
			if (!this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent)
			{
				this.m_FlowManager.menu.btnUpgradeMenu.Visible = true;
				this.upgradeBox.Visible = true;
				this.upgradeBox.Icon = Resources.GetImage(ResourceIDs.IMG_Z_UPGRADE_32);
			}
			// FirstLaunch is cleared after the first pass so later InitForm calls skip this
			// lookup; an exception from either step is logged and initialization goes on.
			try
			{
				if (Helper.FirstLaunch)
				{
					this.m_ContentHandler.Find("RecoveryPartition");
				}
				Helper.FirstLaunch = false;
			}
			catch (Exception ex)
			{
				UILoger.Log("HOME001 initForm : " + ex.Message);
			}
			// On Windows XP without AllowFull4WinXP, the upgrade controls are hidden even if the
			// branch above showed the box.
			if (EnvironmentHelper.IsWinXP() && !this.m_FlowManager.m_HostForm.Configuration.AllowFull4WinXP)
			{
				this.btnUpgradeHOME001Old.Visible = false;
				this.upgradeBox.Visible = false;
			}
			// 466 when upgraded, otherwise 400, scaled for the current DPI by AdaptDimensionToDPI.
			this.flowBackups.Height = Common.AdaptDimensionToDPI((this.isSoftUpgraded) ? 466 : 400);
			// Removes displayers from an earlier InitForm so re-entering the page does not
			// duplicate them.
			this.TableClear();
			string b = PathHelper.GetRecoveryPartitionLetterPath();
			// The flag-file path is the recovery partition path with the RMC flag-file name
			// appended; both recovery-media branches read set info from it.
			string rmc_madeFlagFile = b + RMCSetInfoHandler.RMC_MADE_FLAG_FILE;
			UILoger.Log("m_FlowManager.m_HostForm.Configuration.DisplayGRCBackup " + this.m_FlowManager.m_HostForm.Configuration.DisplayGRCBackup);
			// DisplayGRCBackup picks between an RmcDisplayer, which may or may not be added, and a
			// GRCDisplayer, which is always added.
			if (!this.m_FlowManager.m_HostForm.Configuration.DisplayGRCBackup)
			{
				this.rmcDisp = new RmcDisplayer(this, this.m_FlowManager.m_LabelTool);
				this.rmcDisp.Name = "RMC_DISP";
				int rmcAllowedNbr = this.m_FlowManager.m_HostForm.Configuration.RmcAllowedNbr;
				this.rmcDisp.RmcAllowedNbr = this.m_FlowManager.m_HostForm.Configuration.RmcAllowedNbr;
				// With no positive allowance, set info comes from the flag file, a default
				// RMCSetInfo replaces a null result, and the displayer is always added.
				if (rmcAllowedNbr <= 0)
				{
					RMCSetInfo rmcsetInfo = RMCSetInfoHandler.getRMCSetInfo(rmc_madeFlagFile);
					if (rmcsetInfo == null)
					{
						rmcsetInfo = new RMCSetInfo();
					}
					this.rmcDisp.setRMCSetInfos(rmcsetInfo.SetNumber, rmcAllowedNbr, rmcsetInfo.LastSet);
					this.TableAddControl(this.rmcDisp);
				}
				else
				{
					// In this branch the allowance is positive, so the count comes from
					// getNbRmcMade and the last-set time is the current time. The displayer is
					// added only while isCheckRMCAlreadyCreated returns false for that allowance.
					int num = 0;
					if (rmcAllowedNbr > 0)
					{
						num = RMCSetInfoHandler.getNbRmcMade();
					}
					this.rmcDisp.NbRmcDone = num;
					this.rmcDisp.setRMCSetInfos(num, rmcAllowedNbr, DateTime.Now);
					if (!RMCSetInfoHandler.isCheckRMCAlreadyCreated(rmcAllowedNbr, this.m_BRCCHandler))
					{
						this.TableAddControl(this.rmcDisp);
					}
				}
				// Disabled when the partition is missing, unavailable or the recovery environment
				// is not correct; the flag is set even when rmcDisp was not added to the panel.
				if (this.recoveryPartition == null || !this.recoveryPartition.IsAvailable || !this.m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
				{
					this.rmcDisp.Enabled = false;
				}
			}
			else
			{
				// Rmc.lgg is loaded so IDS_RMC_102 resolves to a label, and backup.lgg is loaded
				// again after the displayer is built so later getLabel calls read backup labels.
				this.m_LabelTool.loadFile("Rmc.lgg");
				RMCSetInfo rmcsetInfo2 = RMCSetInfoHandler.getRMCSetInfo(rmc_madeFlagFile);
				if (rmcsetInfo2 == null)
				{
					rmcsetInfo2 = new RMCSetInfo();
				}
				RMCSetInfoHandler.getAppDriveInfo(rmc_madeFlagFile);
				GRCDisplayer grcdisplayer = new GRCDisplayer(this.m_LabelTool);
				grcdisplayer.Title = this.m_LabelTool.getLabel("IDS_RMC_102");
				if (rmcsetInfo2.LastSet == DateTime.MinValue)
				{
					grcdisplayer.LastBackupComplete = DateTime.MinValue;
				}
				else
				{
					grcdisplayer.LastBackupComplete = rmcsetInfo2.LastSet;
				}
				grcdisplayer.Name = "RMC_DISP";
				grcdisplayer.Icon = Resources.GetImage(ResourceIDs.IMG_Z_BACKUP_64);
				// Clicks go to RmcDispClicked, which waits for allApiReleased before navigating.
				grcdisplayer.ClickBoxFunction += new roundContainer.ClickBoxFunction(this.RmcDispClicked);
				this.TableAddControl(grcdisplayer);
				this.m_LabelTool.loadFile("backup.lgg");
			}
			// The navigation bar has a single element that leads to BACK004.
			NavBarContainer navBarContainer = new NavBarContainer(this.m_FlowManager);
			navBarContainer.AddElement(new NavBarElement(this.m_LabelTool.getCommonLabel("IDS_DS_003"), "BACK004", false));
			this.RenderNavBar(navBarContainer);
			this.initSYSBDisplayer();
			// With DSO access and a non-empty online application path, a menu displayer leading to
			// FFB000 replaces the file-backup displayer.
			if (this.m_FlowManager.m_HostForm.Configuration.DsoAccess && !string.IsNullOrEmpty(EnvironmentHelper.GetDataSafeOnlineApplicationPath()))
			{
				this.InitFfbMenuDisplayer();
				return;
			}
			this.InitFfbDisplayer();
		}

		
		public void Navigate(string Form)
		{
		}

		
		/// <summary>
		/// Collapses every expanded SystemBackupDisplayer with no exception, and every other
		/// expanded DisplayerBase except the one passed in. SystemBackupDisplayer is tested first,
		/// so such controls take the table branch.
		/// </summary>
		private void expandDisplayer(DisplayerBase displayer)
		{
			foreach (Control control in this.TableControls)
			{
				if (control is SystemBackupDisplayer)
				{
					DisplayerBaseTable displayerBaseTable = (DisplayerBaseTable)control;
					if (displayerBaseTable.IsExpanded)
					{
						displayerBaseTable.Collapse();
					}
				}
				else if (control is DisplayerBase)
				{
					DisplayerBase displayerBase = (DisplayerBase)control;
					if (displayerBase != displayer && displayerBase.IsExpanded)
					{
						displayerBase.Collapse();
					}
				}
			}
		}

		
		/// <summary>
		/// Mirror of expandDisplayer: keeps the given table displayer open and collapses every
		/// expanded DisplayerBase. It is wired as SBD.ExpandFunc.
		/// </summary>
		private void expandDisplayerTable(DisplayerBaseTable displayer)
		{
			foreach (Control control in this.TableControls)
			{
				if (control is SystemBackupDisplayer)
				{
					DisplayerBaseTable displayerBaseTable = (DisplayerBaseTable)control;
					if (displayerBaseTable != displayer && displayerBaseTable.IsExpanded)
					{
						displayerBaseTable.Collapse();
					}
				}
				else if (control is DisplayerBase)
				{
					DisplayerBase displayerBase = (DisplayerBase)control;
					if (displayerBase.IsExpanded)
					{
						displayerBase.Collapse();
					}
				}
			}
		}

		
		/// <summary>
		/// Callback of LocalBackupHandler.GetFsbLocation. The location is stored only when it is
		/// not missing, but both ready flags are raised either way, which unlocks the
		/// recovery-media actions.
		/// </summary>
		private void GetRepoLocationDone(bool isRepoLocationMissing, DrvInfo repoLocationInfo)
		{
			if (isRepoLocationMissing)
			{
				UILoger.Log("RepoLocation is missing");
			}
			else
			{
				UILoger.Log("----------------------------------------------");
				UILoger.Log("GetRepoLocationDone : " + repoLocationInfo.DriveLetter);
				UILoger.Log("----------------------------------------------");
				this.m_ContentHandler.SystemBackup.CurrentRepoLocation = repoLocationInfo;
			}
			this.allApiReleased = true;
			this.m_FlowManager.menu.AllApiReleased = true;
		}

		
		/// <summary>
		/// Wired as the expand action of both SBD and _fsbDisp. It collapses the file-backup
		/// displayer first so only one section is open.
		/// </summary>
		public void CheckForQuotas()
		{
			if (this._ffbDisp != null)
			{
				this._ffbDisp.Collapse();
			}
			// With a known location, the flags drop until CheckForQuotasAnswerAndLaunchBackup
			// answers; without one, _fsbDisp renders at once as needing a location.
			if (this.m_ContentHandler.SystemBackup.CurrentRepoLocation != null)
			{
				this.allApiReleased = false;
				this.m_FlowManager.menu.AllApiReleased = false;
				UILoger.Log("m_ContentHandler.SystemBackup.CurrentRepoLocation: " + this.m_ContentHandler.SystemBackup.CurrentRepoLocation);
				this._fsbDisp.AllInfoNeeded = false;
				// Kept in a field so the handler stays referenced until its callback runs.
				this.qh = new QuotasHandler(this.m_BRCCHandler);
				this.qh.CheckQuotasFunc = new QuotasHandler.CheckQuotasFunction(this.CheckForQuotasAnswerAndLaunchBackup);
				this.qh.CheckQuotasForLocalRecoveryPoints(this.m_ContentHandler.SystemBackup.CurrentRepoLocation);
				return;
			}
			this._fsbDisp.RepoOnUP = false;
			this._fsbDisp.AllInfoNeeded = true;
			this._fsbDisp.RenderLocation();
		}

		
		/// <summary>
		/// Quota answer callback. repoDiskSpace is saved as CurrentSbSize in the user configuration
		/// before the displayers are updated.
		/// </summary>
		private void CheckForQuotasAnswerAndLaunchBackup(QuotasHandler.ReservedSpaceEnum reservedSpace, int UsedSpace, int repoDiskSpace, int repoAvailableDiskSpace)
		{
			this.m_FlowManager.m_HostForm.UserConfiguration.CurrentSbSize = new int?(repoDiskSpace);
			UserConfiguration.SaveUserConfiguration(this.m_FlowManager.m_HostForm.UserConfiguration);
			UILoger.Log(string.Concat(new object[]
			{
				reservedSpace,
				" ",
				UsedSpace,
				" ",
				repoDiskSpace,
				" ",
				repoAvailableDiskSpace
			}));
			UILoger.Log(this.m_ContentHandler.SystemBackup.CurrentRepoLocation.DriveName ?? "");
			if (this.m_ContentHandler.SystemBackup.CurrentRepoLocation != null)
			{
				UILoger.Log("About to display repo drive info");
				UILoger.Log("m_ContentHandler.SystemBackup.CurrentRepoLocation.Type: " + this.m_ContentHandler.SystemBackup.CurrentRepoLocation.Type);
				// RepoOnUP is true only for a DRIVE_REMOVABLE repository drive.
				this.SBD.RepoOnUP = (this.m_ContentHandler.SystemBackup.CurrentRepoLocation.Type == DriveTypeEnum.DRIVE_REMOVABLE);
				this.SBD.VolumeLetter = this.m_ContentHandler.SystemBackup.CurrentRepoLocation.DriveLetter;
				// The first value is available space minus repository space. Example:
				// repoAvailableDiskSpace 500 and repoDiskSpace 120 give (380, 500).
				this.SBD.setSpaceInfo(repoAvailableDiskSpace - repoDiskSpace, repoAvailableDiskSpace);
				this.SBD.AllInfoNeeded = true;
				this.SBD.RenderProfile();
				this._fsbDisp.RepoOnUP = (this.m_ContentHandler.SystemBackup.CurrentRepoLocation.Type == DriveTypeEnum.DRIVE_REMOVABLE);
				this._fsbDisp.VolumeLetter = this.m_ContentHandler.SystemBackup.CurrentRepoLocation.DriveLetter;
				this._fsbDisp.SetSpaceInfo(repoAvailableDiskSpace - repoDiskSpace, repoAvailableDiskSpace);
				this._fsbDisp.DriveInfo = this.m_ContentHandler.SystemBackup.CurrentRepoLocation;
				this._fsbDisp.AllInfoNeeded = true;
			}
			else
			{
				this._fsbDisp.RepoOnUP = false;
			}
			this._fsbDisp.RenderLocation();
			// Raised last, after rendering, so recovery-media actions stay blocked while the quota
			// check runs.
			this.allApiReleased = true;
			this.m_FlowManager.menu.AllApiReleased = true;
		}

		
		/// <summary>
		/// Builds the system-backup part. Without upgrade a placeholder leads to UPGR001; without
		/// SchedulerInfo nothing is added and _fsbDisp stays null.
		/// </summary>
		private void initSYSBDisplayer()
		{
			if (!this.isSoftUpgraded)
			{
				DisplayerN localDisp = new DisplayerN();
				localDisp.Name = "LOCAL_DISP";
				localDisp.Title = this.m_LabelTool.getCommonLabel("IDS_DS_093");
				localDisp.Message = this.m_LabelTool.getLabel("IDS_BKP_348");
				localDisp.Icon = Resources.GetImage(ResourceIDs.IMG_Z_FSBACKUP_32);
				localDisp.ClickBoxFunction += new roundContainer.ClickBoxFunction(this.UpgradeClickBoxFunc);
				this.TableAddControl(localDisp);
				return;
			}
			BackupSchedulerInfo schedulerInfo = this.m_ContentHandler.SystemBackup.SchedulerInfo;
			if (schedulerInfo == null)
			{
				return;
			}
			UILoger.Log(string.Format("Scheduler Info : {0},{1},{2},{3},{4},{5}", new object[]
			{
				schedulerInfo.Hour,
				schedulerInfo.Day,
				schedulerInfo.Type,
				schedulerInfo.Priority,
				schedulerInfo.Last,
				schedulerInfo.Next
			}));
			// When no repository exists, the last-run time is reset to DateTime.MinValue before it
			// is copied into the BackupLocal objects below.
			if (RepoTools.GetCountRepos() == 0)
			{
				schedulerInfo.Last = DateTime.MinValue;
			}
			// SBD gets the table-expand, external-expand (quota check) and click (upgrade)
			// callbacks; its state is updated again in CheckForQuotasAnswerAndLaunchBackup.
			this.SBD = new SystemBackupDisplayer(new BackupLocal("0", TypeBackup.Repository, schedulerInfo.Hour, schedulerInfo.Day, schedulerInfo.Type, schedulerInfo.Priority, schedulerInfo.Last, schedulerInfo.Next), this, this.m_BRCCHandler, this.m_LabelTool);
			this.SBD.Name = "LOCAL_DISP";
			this.SBD.ExpandFunc = new DisplayerBaseTable.ExpandFunction(this.expandDisplayerTable);
			this.SBD.ExpandExternalFunc = new SystemBackupDisplayer.ExpandFunction(this.CheckForQuotas);
			this.SBD.ClickFunc = new SystemBackupDisplayer.ClickFunction(this.clickBoxFunc);
			this.SBD.IsUpgraded = this.m_FlowManager.m_HostForm.UpgradedComponents.RecoveryComponent;
			if (this.m_ContentHandler.SystemBackup.CurrentRepoLocation != null)
			{
				this.SBD.VolumeLetter = this.m_ContentHandler.SystemBackup.CurrentRepoLocation.DriveLetter;
			}
			// Quotas are reloaded just before AvailableSize is read.
			this.m_ContentHandler.SystemBackup.LoadQuotas();
			this.SBD.QuotaPercentageAvailable = this.m_ContentHandler.SystemBackup.Quotas.AvailableSize;
			this.SBD.RenderProfile();
			// Same disabling rule as the recovery-media displayer.
			if (this.recoveryPartition == null || !this.recoveryPartition.IsAvailable || !this.m_ContentHandler.SystemBackup.RecoveryEnvironnementCorrect)
			{
				this.SBD.Enabled = false;
			}
			// A separate BackupLocal with the same scheduler values is given to _fsbDisp, which is
			// the displayer added to the panel.
			BackupLocal backup = new BackupLocal("0", TypeBackup.Repository, schedulerInfo.Hour, schedulerInfo.Day, schedulerInfo.Type, schedulerInfo.Priority, schedulerInfo.Last, schedulerInfo.Next);
			this._fsbDisp = new FSBDisplayer(this.m_LabelTool);
			this._fsbDisp.Title = this.m_LabelTool.getCommonLabel("IDS_DS_049");
			this._fsbDisp.Icon = Resources.GetImage(ResourceIDs.IMG_Z_FSBACKUP_64);
			this._fsbDisp.BackupLocal = backup;
			this._fsbDisp.EditProfileFunc = new FSBDisplayer.EditProfileFunction(this.EditFSBProfile);
			this._fsbDisp.BackupNowFunc = new FSBDisplayer.BackupNowFunction(this.BackupNowFSB);
			this._fsbDisp.Expandfunc = new FSBDisplayer.ExpandFunction(this.CheckForQuotas);
			this._fsbDisp.Name = "LOCAL_DISP";
			this.TableAddControl(this._fsbDisp);
		}

		
		/// <summary>
		/// Pushes Backup_Mode as FSB_TYPE_UNKNOWN before moving to AUTOLOCAL so that form can read
		/// it.
		/// </summary>
		public void BackupNowFSB(BackupLocal backup)
		{
			this.m_ContentHandler.Push("Backup_Mode", FsbType.FSB_TYPE_UNKNOWN);
			this.m_FlowManager.GotoNext("AUTOLOCAL");
		}

		
		/// <summary>
		/// Pushes the backup and its repository type, then opens BACK004.
		/// </summary>
		public void EditFSBProfile(BackupLocal backup)
		{
			this.m_ContentHandler.Push("backupObject", backup);
			this.m_ContentHandler.Push("backupType", AppInfos.BackupTypeRepo);
			this.GotoNext("BACK004");
		}

		
		/// <summary>
		/// Only repository backups are handled; any other type returns without action.
		/// </summary>
		public void BackupNow(Backup backup)
		{
			TypeBackup backupType = backup.BackupType;
			if (backupType != TypeBackup.Repository)
			{
				return;
			}
			this.m_ContentHandler.Push("Backup_Mode", FsbType.FSB_TYPE_UNKNOWN);
			this.m_FlowManager.GotoNext("AUTOLOCAL");
		}

		
		/// <summary>
		/// Same repository-only rule as BackupNow, then the same pushes and BACK004 navigation as
		/// EditFSBProfile.
		/// </summary>
		public void Edit(Backup backup)
		{
			TypeBackup backupType = backup.BackupType;
			if (backupType != TypeBackup.Repository)
			{
				return;
			}
			this.m_ContentHandler.Push("backupObject", backup);
			this.m_ContentHandler.Push("backupType", AppInfos.BackupTypeRepo);
			this.GotoNext("BACK004");
		}

		
		/// <summary>
		/// Without upgrade a placeholder leads to UPGR001; otherwise an FFBDisplayer gets the last
		/// backup date, the stored profiles and its profile callbacks.
		/// </summary>
		private void InitFfbDisplayer()
		{
			if (!this.isSoftUpgraded)
			{
				DisplayerN ffbUpgradeDisp = new DisplayerN();
				ffbUpgradeDisp.Name = "FF_DISP";
				ffbUpgradeDisp.Title = this.m_LabelTool.getCommonLabel("IDS_DS_094");
				ffbUpgradeDisp.Message = this.m_LabelTool.getLabel("IDS_BKP_349");
				ffbUpgradeDisp.Icon = Resources.GetImage(ResourceIDs.IMG_Z_FILEBACKUP_32);
				ffbUpgradeDisp.ClickBoxFunction += new roundContainer.ClickBoxFunction(this.UpgradeClickBoxFunc);
				this.TableAddControl(ffbUpgradeDisp);
				return;
			}
			this._ffbDisp = new FFBDisplayer(this.m_LabelTool);
			this._ffbDisp.Title = this.m_LabelTool.getCommonLabel("IDS_DS_063");
			this._ffbDisp.Message = this.m_LabelTool.getLabel("IDS_BKP_340");
			FFBDisplayer ffbDisplayer = this._ffbDisp;
			DateTime? lastBackupDate = BackupListHandler.GetLastBackupDate();
			// A null last backup date becomes DateTime.MinValue.
			ffbDisplayer.LastBackupComplete = ((lastBackupDate != null) ? lastBackupDate.GetValueOrDefault() : DateTime.MinValue);
			this._ffbDisp.LstProfile = FileBackupProfileManagement.LoadProfiles();
			this._ffbDisp.Icon = Resources.GetImage(ResourceIDs.IMG_Z_FILEBACKUP_64);
			this._ffbDisp.CreateNewProfileFunc = new FFBDisplayer.CreateNewProfileFunction(this.CreateNewFfbProfile);
			this._ffbDisp.EditProfileFunc = new FFBDisplayer.ProfileFunction(this.EditFfbProfile);
			this._ffbDisp.DeleteProfileFunc = new FFBDisplayer.ProfileFunction(this.DeleteFfbProfile);
			this._ffbDisp.BackupNowFunc = new FFBDisplayer.ProfileFunction(this.BackupNowFfb);
			this._ffbDisp.ExtendFunc = new FFBDisplayer.ExtendFunction(this.ExtendFfbDisp);
			this._ffbDisp.Name = "FF_DISP";
			this.TableAddControl(this._ffbDisp);
		}

		
		private void InitFfbMenuDisplayer()
		{
			DisplayerN ffbMenuDisp = new DisplayerN();
			ffbMenuDisp.Title = this.m_LabelTool.getCommonLabel("IDS_DS_063");
			ffbMenuDisp.Icon = Resources.GetImage(ResourceIDs.IMG_Z_FILEBACKUP_64);
			ffbMenuDisp.Name = "RESTORE_SYSTEM";
			ffbMenuDisp.Message = this.m_LabelTool.getLabel("IDS_BKP_278");
			ffbMenuDisp.ClickBoxFunction += new roundContainer.ClickBoxFunction(this.FileBackupMenuPage);
			this.TableAddControl(ffbMenuDisp);
		}

		
		/// <summary>
		/// Pushes the chosen profile as FFB_PROFILE, then opens FFB001.
		/// </summary>
		public void EditFfbProfile(FileBackupProfile fileBackupProfile)
		{
			UILoger.Log(string.Format("PROFILE FOR FFB name:{0}", fileBackupProfile.Name));
			this.m_ContentHandler.Push("FFB_PROFILE", fileBackupProfile);
			this.GotoNext("FFB001");
		}

		
		/// <summary>
		/// Deletes the stored profile first, then removes it from the displayer's list.
		/// </summary>
		private void DeleteFfbProfile(FileBackupProfile fileBackupProfile)
		{
			FileBackupProfileManagement.deleteProfile(fileBackupProfile);
			this._ffbDisp.RemoveCurrentProfile();
		}

		
		/// <summary>
		/// Pops FFB_PROFILE so a profile pushed by an edit is not left for FFB001 when a new
		/// profile is created.
		/// </summary>
		private void CreateNewFfbProfile()
		{
			this.m_ContentHandler.Pop("FFB_PROFILE");
			this.m_FlowManager.GotoNext("FFB001");
		}

		
		/// <summary>
		/// Pushes the profile, then asks FileBackupHandler to make it current; CheckSetProfileDone
		/// decides whether to move on.
		/// </summary>
		private void BackupNowFfb(FileBackupProfile fileBackupProfile)
		{
			string profileFullPath = FileBackupProfileManagement.getProfileFullPath(fileBackupProfile);
			this.m_ContentHandler.Push("FFB_PROFILE", fileBackupProfile);
			FileBackupHandler ffb = new FileBackupHandler(this.m_BRCCHandler);
			ffb.BackupSetCurrentProfileFunc = new FileBackupHandler.BackupSetCurrentProfileFunction(this.CheckSetProfileDone);
			ffb.setCurrentProfile(profileFullPath);
		}

		
		/// <summary>
		/// On failure a warning box is shown and the page stays; on success FFB004 opens.
		/// </summary>
		private void CheckSetProfileDone(bool isOk)
		{
			if (!isOk)
			{
				MessageBox.Show(this.m_LabelTool.getLabel("IDS_BKP_237"), this.m_LabelTool.getLabel("IDS_BKP_238"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}
			this.m_FlowManager.GotoNext("FFB004");
		}

		
		private void FileBackupMenuPage(object sender, EventArgs e)
		{
			this.GotoNext("FFB000");
		}

		
		/// <summary>
		/// Counterpart of CheckForQuotas collapsing _ffbDisp: opening the file-backup section
		/// closes the system-backup one. _fsbDisp is null when no system-backup displayer was
		/// built.
		/// </summary>
		private void ExtendFfbDisp()
		{
			if (this._fsbDisp != null)
			{
				this._fsbDisp.Collapse();
			}
		}

		
		/// <summary>
		/// Does nothing until allApiReleased is true. GRC mode picks RMC014 when OS media is
		/// configured and available, RMC013 with NewRMCHP otherwise, or RMC000 without NewRMCHP;
		/// RMC mode goes to RMC001.
		/// </summary>
		public void CreateRMC2()
		{
			if (this.allApiReleased)
			{
				if (this.m_FlowManager.m_HostForm.Configuration.DisplayGRCBackup)
				{
					if (this.m_FlowManager.m_HostForm.Configuration.NewRMCHP)
					{
						if (this.m_FlowManager.m_HostForm.Configuration.OSMedia && OsMediaManagement.OsMediaAvailable())
						{
							this.GotoNext("RMC014");
							return;
						}
						this.GotoNext("RMC013");
						return;
					}
					this.Goto("RMC000");
				}
				else
				{
					this.Goto("RMC001");
				}
			}
		}

		
		/// <summary>
		/// Same choice as the GRC branch of CreateRMC2; it is wired only to the GRCDisplayer.
		/// </summary>
		private void RmcDispClicked(object sender, EventArgs e)
		{
			if (this.allApiReleased)
			{
				if (this.m_FlowManager.m_HostForm.Configuration.NewRMCHP)
				{
					if (this.m_FlowManager.m_HostForm.Configuration.OSMedia && OsMediaManagement.OsMediaAvailable())
					{
						this.GotoNext("RMC014");
						return;
					}
					this.GotoNext("RMC013");
					return;
				}
				else
				{
					this.Goto("RMC000");
				}
			}
		}

		
		private void btnUpgrade_Click(object sender, EventArgs e)
		{
			this.GotoNext("UPGR001");
		}

		
		/// <summary>
		/// Returns the panel's live control collection, so the expand helpers see every added
		/// displayer.
		/// </summary>
		private Control.ControlCollection TableControls
		{
			get
			{
				return this.flowBackups.Controls;
			}
		}

		
		private void TableClear()
		{
			this.flowBackups.Controls.Clear();
		}

		
		/// <summary>
		/// Sets a 3-pixel top and bottom margin and renames the control through renameControlHelper
		/// before adding it to the panel.
		/// </summary>
		private void TableAddControl(Control Control)
		{
			Control.Margin = new Padding(0, 3, 0, 3);
			renameControlHelper.changeNameControl(Control, Control);
			this.flowBackups.Controls.Add(Control);
		}

		
		/// <summary>
		/// Replaces the designer's default texts with localized labels.
		/// </summary>
		private void HOME001_Load(object sender, EventArgs e)
		{
			this.upgradeBox.Message = this.m_LabelTool.getLabel("IDS_TOAST_031");
			this.upgradeBox.BtnLearnMoreText = this.m_LabelTool.getLabel("IDS_TOAST_033");
			this.upgradeBox.BtnUpgradeNowText = this.m_LabelTool.getLabel("IDS_TOAST_032");
			this.lblTitle.Text = this.m_LabelTool.getLabel("IDS_BKP_102");
		}

		
		private void UpgradeClickBoxFunc(object sender, EventArgs e)
		{
			this.Goto("UPGR001");
		}

		
		private void clickBoxFunc()
		{
			this.Goto("UPGR001");
		}

		
		private void HOME001_Layout(object sender, LayoutEventArgs e)
		{
		}

		
		/// <summary>
		/// In right-to-left layout the panels are moved to the right edge. A hidden upgrade box
		/// lets flowBackups reach paneBtn; a visible one stops it 5 pixels above the box.
		/// </summary>
		private void generateFlow()
		{
			if (this.RightToLeft == RightToLeft.Yes)
			{
				this.flowBackups.Left = this.Width - this.flowBackups.Width - this.flowBackups.Margin.Left;
				this.paneTitle.Left = this.Width - this.paneTitle.Width - this.paneTitle.Margin.Left;
				this.upgradeBox.Left = this.Width - this.upgradeBox.Width - this.upgradeBox.Margin.Left;
			}
			if (!this.upgradeBox.Visible)
			{
				this.flowBackups.Height = this.paneBtn.Top - this.flowBackups.Top;
				return;
			}
			this.flowBackups.Width = this.Width - this.flowBackups.Margin.Left - this.flowBackups.Margin.Right - this.flowBackups.Padding.Vertical - SystemInformation.VerticalScrollBarWidth;
			this.upgradeBox.Width = this.Width - this.upgradeBox.Margin.Left - this.upgradeBox.Margin.Right - SystemInformation.VerticalScrollBarWidth;
			this.flowBackups.Height = this.upgradeBox.Top - this.flowBackups.Top - 5;
		}

		
		/// <summary>
		/// Row 1 is 0 pixels high on working areas of 600 pixels or less, otherwise 21; row 3 is 99
		/// pixels high only while the upgrade box shows.
		/// </summary>
		private void HOME001_Enter(object sender, EventArgs e)
		{
			this.AutoScroll = false;
			if (Screen.PrimaryScreen.WorkingArea.Height <= 600)
			{
				this.tLPGeneral.RowStyles[1].Height = 0f;
			}
			else
			{
				this.tLPGeneral.RowStyles[1].Height = 21f;
			}
			this.flowBackups.Width = this.tLPGeneral.Width - this.tLPGeneral.Margin.Horizontal - SystemInformation.VerticalScrollBarWidth;
			// Each displayer gets the panel width minus its horizontal margin and, when shown, the
			// scroll bar. Example: width 540, margin 8 and a 17-pixel bar give 515.
			int val = this.flowBackups.Width - this.flowBackups.Margin.Horizontal;
			if (this.VerticalScroll.Visible)
			{
				val -= SystemInformation.VerticalScrollBarWidth;
			}
			foreach (object obj in this.flowBackups.Controls)
			{
				Control control = (Control)obj;
				control.Width = val;
			}
			if (this.upgradeBox.Visible)
			{
				this.upgradeBox.Width = this.flowBackups.Width - this.flowBackups.Margin.Horizontal;
				this.tLPGeneral.RowStyles[3].Height = 99f;
				return;
			}
			this.tLPGeneral.RowStyles[3].Height = 0f;
		}

		
		private void upgradeBox_sftBtnLearnMoreClick(object sender, EventArgs e)
		{
			this.Goto("UPGR001");
		}

		
		private void upgradeBox_sftBtnUpgradeClick(object sender, EventArgs e)
		{
			this.Goto("UPGR001");
		}

		
		/// <summary>
		/// Null when no recovery partition was found; it then disables both recovery-related
		/// displayers.
		/// </summary>
		private RecoveryPartition recoveryPartition;

		
		private List<FileBackupProfile> fileBackupProfiles;

		
		/// <summary>
		/// Set only when both components are upgraded and the DSO menu path is not taken; null
		/// otherwise.
		/// </summary>
		private FFBDisplayer _ffbDisp;

		
		/// <summary>
		/// Set only on the upgraded path with scheduler info, hence the null check in
		/// ExtendFfbDisp.
		/// </summary>
		private FSBDisplayer _fsbDisp;

		
		private QuotasHandler qh;

		
		private RmcDisplayer rmcDisp;

		
		/// <summary>
		/// Mirrors menu.AllApiReleased; false while location or quota work is pending, which blocks
		/// CreateRMC2 and RmcDispClicked.
		/// </summary>
		private bool allApiReleased;

		
		/// <summary>
		/// True only when both the file-backup and recovery components are upgraded.
		/// </summary>
		private bool isSoftUpgraded;

		
		private LocalBackupHandler _lbh;

		
		/// <summary>
		/// Created with its callbacks in initSYSBDisplayer and updated by the quota answer.
		/// </summary>
		private SystemBackupDisplayer SBD;
		}
	}
