using System;
using System.Windows.Forms;

namespace DataSafe.Net
{
    /// <summary>
    /// A wrapper Class for show direct MessageBox class with parameter RightLeft to Layout
    /// if You use this class and show a dialog, text aligement is ok
    /// </summary>
    public class syrevanMessageBox
    {
        /// <summary>
        /// Dispaly a message box with owner who not to layout with RightToLeft.
        /// We create a dispaly message box because we can show a message box right to leflt layout
        /// </summary>
        /// <param name="_Owner">Owner of SyrevanMessageBox</param>
        /// <param name="_Text">Text of SyrevanMessageBox</param>
        /// <param name="_Caption">Caption of SyrevanMessageBox</param>
        /// <returns></returns>
        public static DialogResult Show(Control _Owner, String _Text, String _Caption)
        {
            // Any exception while showing, such as a cross-thread owner, is swallowed and reported
            // as DialogResult.None, which callers must treat as no answer.
            try
            {
                if (_Owner != null)
                {
                    // RtlReading is used for any RightToLeft value other than No, including
                    // Inherit, whatever the parent actually resolves to.
                    if (_Owner.RightToLeft == RightToLeft.No)
                        return MessageBox.Show(_Owner, _Text, _Caption);
                    else
                        return MessageBox.Show(_Owner, _Text, _Caption, MessageBoxButtons.OK, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
                else
                    return MessageBox.Show(_Text, _Caption);
            }
            catch
            {
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Dispaly a message box with owner who not to layout with RightToLeft.
        /// We create a dispaly message box because we can show a message box right to leflt layout
        /// </summary>
        /// <param name="_Owner">Owner of SyrevanMessageBox</param>
        /// <param name="_Text">Text of SyrevanMessageBox</param>
        /// <param name="_Caption">Caption of SyrevanMessageBox</param>
        /// <param name="_Buttons">Buttons of SyrevanMessageBox</param>
        /// <returns></returns>
        public static DialogResult Show(Control _Owner, String _Text, String _Caption, MessageBoxButtons _Buttons)
        {
            try
            {
                if (_Owner != null)
                {
                    if (_Owner.RightToLeft == RightToLeft.No)
                        return MessageBox.Show(_Owner, _Text, _Caption, _Buttons);
                    else
                        return MessageBox.Show(_Owner, _Text, _Caption, _Buttons, MessageBoxIcon.None, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
                else
                    return MessageBox.Show(_Text, _Caption, _Buttons);
            }
            catch
            {
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Dispaly a message box with owner who not to layout with RightToLeft.
        /// We create a dispaly message box because we can show a message box right to leflt layout
        /// </summary>
        /// <param name="_Owner">Owner of SyrevanMessageBox</param>
        /// <param name="_Text">Text of SyrevanMessageBox</param>
        /// <param name="_Caption">Caption of SyrevanMessageBox</param>
        /// <param name="_Buttons">Buttons of SyrevanMessageBox</param>
        /// <param name="_Icons">MessageBoxIcon of SyrevanMessageBox</param>
        /// <returns></returns>
        public static DialogResult Show(Control _Owner, String _Text, String _Caption, MessageBoxButtons _Buttons, MessageBoxIcon _Icons)
        {
            try
            {
                if (_Owner != null)
                {
                    if (_Owner.RightToLeft == RightToLeft.No)
                        return MessageBox.Show(_Owner, _Text, _Caption, _Buttons, _Icons);
                    else
                        return MessageBox.Show(_Owner, _Text, _Caption, _Buttons, _Icons, MessageBoxDefaultButton.Button1, MessageBoxOptions.RtlReading);
                }
                else
                    return MessageBox.Show(_Text, _Caption, _Buttons, _Icons);
            }
            catch
            {
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Dispaly a message box with owner who not to layout with RightToLeft.
        /// We create a dispaly message box because we can show a message box right to leflt layout
        /// </summary>
        /// <param name="_Owner">Owner of SyrevanMessageBox</param>
        /// <param name="_Text">Text of SyrevanMessageBox</param>
        /// <param name="_Caption">Caption of SyrevanMessageBox</param>
        /// <param name="_Buttons">Buttons of SyrevanMessageBox</param>
        /// <param name="_Icons">MessageBoxIcons of SyrevanMessageBox</param>
        /// <param name="_DefaultButton">MessageBoxDefaultButton of SyrevanMessageBox</param>
        /// <returns></returns>
        public static DialogResult Show(Control _Owner, String _Text, String _Caption, MessageBoxButtons _Buttons,
                MessageBoxIcon _Icons, MessageBoxDefaultButton _DefaultButton)
        {
            try
            {
                if (_Owner != null)
                {
                    // This overload passes the caller's default button through on both paths.
                    if (_Owner.RightToLeft == RightToLeft.No)
                        return MessageBox.Show(_Owner, _Text, _Caption, _Buttons, _Icons, _DefaultButton);
                    else
                        return MessageBox.Show(_Owner, _Text, _Caption, _Buttons, _Icons, _DefaultButton, MessageBoxOptions.RtlReading);
                }
                else
                    return MessageBox.Show(_Text, _Caption, _Buttons, _Icons, _DefaultButton);
            }
            catch
            {
                return DialogResult.None;
            }
        }
    }
}
