/*
 * Shows the outcome message of a backup step. The message held by the content handler is split at
 * CRLF into a title line and description lines for the two labels. Init also clears the host's
 * running-process flag, and Finish turns the menu and nav bar back on and resets the flow.
 */
namespace DataSafe.Net.Flow
{
    #region Using Directives

    using ValtaDor;
    using STUICore;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    #endregion
    [ToolboxItem(false)]
    /// <summary>
    /// This is the message frame for backup repository.
    /// </summary>
    public partial class BACK016 : DynamicForm
    {
        /// <summary>
        /// Constructeur par defaut
        /// </summary>
        public BACK016()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Init message screen in function
        /// in function of information passed by @Content handler.
        /// </summary>
        public override void InitForm()
        {
            this.TestMessageClass();
        }
        #region Message

        /// <summary>
        /// Shows the message title and description.
        /// </summary>
        public void TestMessageClass()
        {
            string message = m_ContentHandler.Message.GetMessage(m_LabelTool);
            string lggFile = (string)m_ContentHandler.Find("MessageFrame_lggFile");
            string ids = (string)m_ContentHandler.Find("MessageFrame_IDS");

            UILoger.Log("Message : " + message);

            // Splitting i18n message for title and description
            string[] Split_Message = message.Split(new[] { "\r\n" },
                                                   StringSplitOptions.None);
            UILoger.Log("Message length splitted : " + Split_Message.Length);

            string newmsg = string.Empty;
            string newdata = string.Empty;

            // Example: "A\r\nB\r\nC" splits into three parts, giving the title "A" and the
            // description "B\r\nC\r\n", with CRLF after each line. Text without CRLF gives one
            // part: the title stays empty and all of the text goes to the description.
            if (Split_Message.Length >= 2)
            {
                newmsg = Split_Message[0];
                for (int i = 1; i < Split_Message.Length; i++)
                {
                    newdata = newdata + Split_Message[i] + "\r\n";
                }
            }
            else
            {
                newdata = Split_Message[0];
            }
            this.lblTitle.Text = newmsg;
            this.lblDescription.Text = newdata;
            // Clears the running-process flag only once the message is on screen.
            m_FlowManager.m_HostForm.IsProcessRunning = false;
        }

        #endregion

        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.EnableDisabledMenu(true);
            this.EnableDisabledNavBar(true);
            // The menu and nav bar are turned back on before the flow reset leaves this frame.
            this.m_FlowManager.ResetFlow();
        }

        #region Labels
        /// <summary>
        /// Swaps the designer's default "Finish" text for the localized common label when the frame
        /// loads.
        /// </summary>
        private void BACK016_Load(object sender, EventArgs e)
        {
            this.changeLabel();
        }

        private void changeLabel()
        {
            this.btnFinish.Text = this.m_LabelTool.getCommonLabel(
                                                                  "IDS_DS_036");
        }

        #endregion
    }
}
