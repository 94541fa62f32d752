/*
 * A DataGridView that styles itself from Common.Styles when created outside the designer.
 * SetVisualStyle looks up a Style by StyleName, falling back to the key "sftDataGridView" when the
 * name is null or empty, and copies each color or font the style defines onto the grid, its
 * default cell style and its column headers; any value the style leaves null keeps the grid's
 * current setting.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace ValtaDor
{
    /// <summary>
    /// Danish requirement 0140 08/06/2013
    /// </summary>
    public class sftDataGridView : DataGridView
    {
        private IContainer components;

        public sftDataGridView()
        {
            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            if (!this.DesignMode)
            {
                SetVisualStyle();
            }
        }

        public void SetVisualStyle()
        {
            string styleKind = string.IsNullOrEmpty(this.StyleName) ? "sftDataGridView" : this.StyleName;           // sftDataGridView
            Style dgvStyle = Common.Styles.GetStyle(styleKind);
            // When the lookup returns null, the grid keeps all its current settings.
            if (dgvStyle != null)
            {
                if (dgvStyle.ForeColor != null)
                {
                    this.ForeColor = dgvStyle.ForeColor.Value;
                    DefaultCellStyle.SelectionForeColor = dgvStyle.ForeColor.Value;
                }
                if (dgvStyle.BackColor != null)
                {
                    this.BackgroundColor = dgvStyle.BackColor.Value;
                    DefaultCellStyle.BackColor = dgvStyle.BackColor.Value;
                    // This runs after the ForeColor branch, so when a style defines both colors,
                    // selected text ends up white rather than the style's ForeColor.
                    DefaultCellStyle.SelectionForeColor = Color.White;
                }
                if (dgvStyle.BorderColor != null)
                {
                    this.GridColor = dgvStyle.BorderColor.Value;
                }
                if (dgvStyle.Font != null)
                {
                    this.Font = dgvStyle.Font;
                }

                // Header colors are applied only when HeaderBackColor is set, so a HeaderForeColor
                // on its own is ignored. Header visual styles are turned off because the
                // visual-style renderer would otherwise paint the headers and hide these custom
                // colors.
                if (dgvStyle.HeaderBackColor != null)
                {
                    this.ColumnHeadersDefaultCellStyle.BackColor = dgvStyle.HeaderBackColor.Value;
                    if (dgvStyle.HeaderForeColor != null)
                    {
                        this.ColumnHeadersDefaultCellStyle.ForeColor = dgvStyle.HeaderForeColor.Value;
                    }
                    this.EnableHeadersVisualStyles = false;
                    this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
                }
            }
        }

        [DefaultValue("")]
        [Description("Style name of this instance")]
        public string StyleName
        {
            get { return this.styleName; }
            set { this.styleName = value; }
        }

        private string styleName = "";
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
