namespace DataSafe.Net
{
    using System;
    using DataSafe.Net.Flow;
    using STUICore;

    /// <summary>
    /// Answers the quota checks AUTOLOCAL makes around a system backup. Below 80 percent of the quota
    /// the next step runs; above it, with AutoDelete the oldest recovery point is deleted and the next
    /// step runs, otherwise the quota dialog BACK017 asks: Adjust goes on, Move, Archive or Merge
    /// leave the backup for the page that does it.
    /// </summary>
    public class QuotasResponseHandler
    {
        private readonly AUTOLOCAL page;

        /// <summary>Step to run once the quota allows it (none: nothing follows).</summary>
        public Action NextFunc;

        /// <summary>Delete the oldest recovery point instead of asking (the "delete automatically on space alert" option).</summary>
        public bool AutoDelete;

        public QuotasResponseHandler(AUTOLOCAL page, LocalBackupHandler lbh)
        {
            this.page = page;
            this.AutoDelete = page.m_ContentHandler.SystemBackup.Config.IsAutoDeleteOnRepoAlert;
        }

        public void CheckForQuotasAnswer(QuotasHandler.ReservedSpaceEnum reservedSpace, int usedSpace, int repoDiskSpace, int repoAvailableDiskSpace)
        {
            if (reservedSpace != QuotasHandler.ReservedSpaceEnum.Quota80 && this.AutoDelete && RepoTools.GetCountRepos() > 1)
            {
                RepoTools.DeleteOldestRecoveryPoint();
            }
            else if (reservedSpace != QuotasHandler.ReservedSpaceEnum.Quota80)
            {
                this.ShowDialog(reservedSpace, usedSpace, repoDiskSpace, repoAvailableDiskSpace, false);
                return;
            }
            if (this.NextFunc != null)
            {
                this.NextFunc();
            }
        }

        /// <summary>The quota dialog for a repository on a USB drive that ran out of space.</summary>
        public void displayQuotaPopupUsb()
        {
            QuotasHandler qh = new QuotasHandler(page.m_BRCCHandler);
            qh.CheckQuotasFunc = (reservedSpace, usedSpace, repoDiskSpace, repoAvailableDiskSpace) => this.ShowDialog(reservedSpace, usedSpace, repoDiskSpace, repoAvailableDiskSpace, true);
            qh.CheckQuotasForLocalRecoveryPoints(page.m_ContentHandler.SystemBackup.CurrentRepoLocation);
        }

        private void ShowDialog(QuotasHandler.ReservedSpaceEnum reservedSpace, int usedSpace, int repoDiskSpace, int repoAvailableDiskSpace, bool isUsb)
        {
            ThresholdRepoDialogResult result;
            using (BACK017 dialog = new BACK017(page.m_LabelTool))
            {
                dialog.ReservedSpace = reservedSpace;
                dialog.UsedSpace = usedSpace;
                dialog.RepoDiskSize = repoDiskSpace;
                dialog.RepoAvailableDiskSize = repoAvailableDiskSpace;
                dialog.IsUSB = isUsb;
                dialog.ShowDialog(page);
                result = dialog.DlgResult;
            }
            if (result == ThresholdRepoDialogResult.Adjust)
            {
                if (this.NextFunc != null)
                {
                    this.NextFunc();
                }
                return;
            }
            RunningProcessManagement.SetFlagOk();
            page.m_FlowManager.m_HostForm.IsProcessRunning = false;
            page.EnableDisabledMenu(true);
            page.EnableDisabledNavBar(true);
            page.m_FlowManager.GotoNext(result == ThresholdRepoDialogResult.Move ? "BACK004" : result == ThresholdRepoDialogResult.Archive ? "CONS001" : "MER000");
        }
    }
}
