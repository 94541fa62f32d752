using System;

namespace DataSafe.Net.Flow
{
    /// <summary>First page of the recovery USB key: what it is; Next chooses the key (RMU002).</summary>
    public class RMU001 : MediaWizardPage
    {
        public override void InitForm()
        {
            m_LabelTool.loadFile("RMC.lgg");
            ChangeLabel(m_LabelTool.getLabel("IDS_RMC_104"), m_LabelTool.getLabel("IDS_RMC_120"));
        }

        protected override void btnNext_Click(object sender, EventArgs e)
        {
            GotoNext("RMU002");
        }
    }
}
