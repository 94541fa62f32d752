/*
 * Three WinForms user controls for showing progress. SftProgressBar wraps a standard ProgressBar
 * and adds a description label and a completion label, whose text is built from a pattern, the
 * current value and an optional total size; each Value set also copies the value to the Windows 7
 * taskbar. When SetVisualStyle finds a style with a back color, it swaps the standard bar out of
 * its layout cell for a Label that CustomPaint draws by hand, and a timer slides a segment across
 * it in marquee style, mirrored for right-to-left layout. sftProgressBar2 pairs a bar with an
 * image, a main message and a second message that a 500 ms timer shows and hides in turn. SftTask
 * shows either a state image or a wait animation, chosen by its State, beside a description.
 */
using DataSafeResources;
using SftBRCC;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Windows7.DesktopIntegration;

namespace ValtaDor
{
    public partial class SftProgressBar : UserControl
    {
        /// <summary>
        /// Width in pixels of the sliding marquee segment. The Value setter also divides by it when
        /// it scales the value to a pixel width.
        /// </summary>
        private const int MarqueeSize = 100;

        // Private Variables
        private int _pgbValue = default(int);
        [Description("Pattern of the completion text")]
        [DefaultValue("{0}% Complete")]
        private string _completionPattern = "{0}% Complete";
        [Description("Remaining time or description text")]
        [DefaultValue("About 20 minutes and 17 seconds remaining")]
        private string _description = "About 20 minutes and 17 seconds remaining";
        /// <summary>
        /// Either null or at least zero, because the BackupTotalSize setter turns away negative
        /// values.
        /// </summary>
        private long? _backupTotalSize;
        /// <summary>
        /// Label that takes the standard bar's layout cell once a style is applied. It stays null
        /// until SetVisualStyle builds it with a back color, and CustomPaint draws on it.
        /// </summary>
        private Control _pgrCtrl = null;
        private SolidBrush _backBrush;
        private SolidBrush _borderBrush;
        private SolidBrush _outerBrush;
        /// <summary>
        /// Set only after _pgrCtrl exists, so every branch that tests this flag can use _pgrCtrl.
        /// </summary>
        private bool _isCustomPaint = false;
        /// <summary>
        /// Left x of the marquee segment in pixels. In right-to-left mode it can go negative while
        /// the segment slides off the left edge.
        /// </summary>
        private int _marqueePosition = 0;
        private Timer _marqueeTimer = null;
        /// <summary>
        /// Pixel width of the filled part in non-marquee custom painting, computed in the Value
        /// setter.
        /// </summary>
        private int _tmpProgressValue = 0;
        /// <summary>
        /// Width of the marquee segment after the timer clips it at the edges.
        /// </summary>
        private int _tmpSize = 0;
        /// <summary>
        /// Right-to-left drawing x, which is _marqueePosition held at no less than the 2-pixel
        /// inset.
        /// </summary>
        private int _tmpRtlPosition = 0;
        /// <summary>
        /// Completion patterns for the sized case, read once in the constructor.
        /// UpdateCompletionText picks one by the size of BackupTotalSize.
        /// </summary>
        private readonly string _completionPatternSizeGb;
        private readonly string _completionPatternSizeMb;
        private string _styleName = "";

        #region Public Properties

        /// <summary>
        /// Get or set the value of the progress bar
        /// </summary>
        [Description("Value of the progress bar")]
        [DefaultValue(0)]
        public int Value
        {
            get
            {
                return _pgbValue;
            }
            set
            {
                // The incoming value is clamped to the inner bar's range before use. The designer
                // leaves that range at the ProgressBar defaults of 0 to 100.
                _pgbValue = value;

                if (_pgbValue < progressBar.Minimum)
                {
                    _pgbValue = progressBar.Minimum;
                }
                else if (_pgbValue > progressBar.Maximum)
                {
                    _pgbValue = progressBar.Maximum;
                }

                // The bar is assigned only after clamping, because ProgressBar rejects values
                // outside Minimum and Maximum.
                progressBar.Value = _pgbValue;
                /* Set up Windows 7 taskbar progress status */
                Form frm = (Form)TopLevelControl;
                // TopLevelControl is null until the control sits under a top-level window, so the
                // taskbar update waits until then.
                if (frm != null)
                {
                    try
                    {
                        Windows7.DesktopIntegration.Windows7Taskbar.SetProgressState(frm.Handle, Windows7Taskbar.ThumbnailProgressState.Normal);
                        // The taskbar is given a fixed maximum of 100, so it matches the inner bar
                        // only while the bar keeps its default range.
                        Windows7.DesktopIntegration.Windows7Taskbar.SetProgressValue(frm.Handle, (ulong)_pgbValue, 100);
                    }
                    catch
                    {
                        //Not applicable
                    }
                }

                // The completion text includes Value, so it is rebuilt after every change. The
                // description hides once the bar reaches its maximum.
                UpdateCompletionText();
                lblDescription.Visible = (progressBar.Value != progressBar.Maximum);

                if (_isCustomPaint)
                {
                    // The value is scaled to a pixel width and capped so the fill stays inside the
                    // 2-pixel inset on both sides. Example: a width of 200 and a value of 50 give
                    // 100 px; a value of 100 gives 200, which is capped to 196.
                    _tmpProgressValue = (_pgrCtrl.Width * _pgbValue / MarqueeSize);
                    if (_tmpProgressValue > (_pgrCtrl.Width - 4)) {
                        _tmpProgressValue = (_pgrCtrl.Width - 4);
                    }
                    // Invalidate makes CustomPaint redraw with the new width.
                    _pgrCtrl.Invalidate();
                }
            }
        }

        /// <summary>
        /// Get or stes the size of the total backup
        /// </summary>
        [DefaultValue(null)]
        [Description("Size of the total backup")]
        public long? BackupTotalSize
        {
            get
            {
                return _backupTotalSize;
            }
            set
            {
                // A negative size is dropped silently and the old value is kept. Null is accepted
                // and returns the text to the plain pattern.
                if (value < 0 && value != null) return;
                _backupTotalSize = value;
                UpdateCompletionText();
            }
        }

        /// <summary>
        /// Get or set the style of the progress bar: continuous, blocks, or marquee
        /// </summary>
        public ProgressBarStyle Style
        {
            get
            {
                return progressBar.Style;
            }
            set
            {
                progressBar.Style = value;
                // Starts or stops the custom marquee timer to match the new style, but only when
                // custom painting is on.
                CheckCustomProgressBar();
            }
        }

        public string CompletionPattern
        {
            get
            {
                return this._completionPattern;
            }
            set
            {
                // Rebuilt at once, so the new pattern has to accept Value as {0} for string.Format
                // to succeed.
                this._completionPattern = value;
                UpdateCompletionText();
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                this._description = value;
                // Copies the text into lblDescription straight away.
                this.UpdateDescriptionText();
            }
        }

        public bool ProcessDone
        {
            set
            {
                // Write-only. It only toggles the description label, and the next Value set
                // recomputes that visibility.
                lblDescription.Visible = !value;
            }
        }

        /// <summary>
        /// Get or set the style name of this instance
        /// </summary>
        [Description("Style name of this instance")]
        [DefaultValue("")]
        public string StyleName
        {
            get
            {
                return this._styleName;
            }
            set
            {
                this._styleName = value;
            }
        }

        #endregion
        #region Construct Methods
        public SftProgressBar()
        {
            /* Init UI component */
            InitializeComponent();

            // The two sized completion patterns come from LabelTool once, which is why their
            // fields can be readonly.
            SftBRCC.LabelTool lt = new SftBRCC.LabelTool();
            _completionPatternSizeGb = lt.getLabel("IDS_DS_105");
            _completionPatternSizeMb = lt.getLabel("IDS_DS_106");

            // Fills both labels from the field defaults, so the control shows text before any
            // property is set.
            UpdateCompletionText();
            this.UpdateDescriptionText();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();

            // The style lookup and the control swap are skipped in the designer, so design time
            // shows the plain ProgressBar.
            if (!DesignMode)
            {
                SetVisualStyle();
            }
        }
        #endregion

        #region Visual Style
        public void SetVisualStyle()
        {
            // With no StyleName set, the style named "sftProgressBar" is used.
            string styleName = string.IsNullOrEmpty(StyleName) ? "sftProgressBar" : StyleName;
            Style style = Common.Styles.GetStyle(styleName);
            // With no style or no back color, the standard bar is removed and put back in row 2 of
            // the layout, and custom painting is not turned on.
            if (style == null || style.BackColor == null)
            {
                paneMain.Controls.Remove(progressBar);
                paneMain.Controls.Add(progressBar, 0, 2);
            }
            else
            {
                // The back color is required, while border and outer colors are optional.
                // CustomPaint uses all three brushes.
                _backBrush = new SolidBrush(style.BackColor.Value);
                if (style.BorderColor != null)
                {
                    _borderBrush = new SolidBrush(style.BorderColor.Value);
                }
                if (style.OuterColor != null)
                {
                    _outerBrush = new SolidBrush(style.OuterColor.Value);
                }
                // On the first call a Label takes the bar's place in row 2 and copies its anchor
                // and margin. Later calls keep that Label and only copy the anchor and margin
                // again.
                if (this._pgrCtrl == null)
                {
                    _pgrCtrl = new Label();
                    this._pgrCtrl.Anchor = this.progressBar.Anchor;
                    _pgrCtrl.Margin = this.progressBar.Margin;
                    _pgrCtrl.Paint += this.CustomPaint;
                    paneMain.Controls.Remove(progressBar);
                    paneMain.Controls.Add(_pgrCtrl, 0, 2);
                }
                else
                {
                    _pgrCtrl.Anchor = this.progressBar.Anchor;
                    _pgrCtrl.Margin = this.progressBar.Margin;
                }
                _isCustomPaint = true;
                // Runs now so a marquee style that was set before the style was applied starts
                // animating.
                CheckCustomProgressBar();
            }
        }
        #endregion

        #region UI Updating
        /// <summary>
        /// Chooses the pattern and the size text, then formats with {0} as Value and {1} as the
        /// size. Example: a size of 1536 divides by 1024 to 1.5, which is rounded to one decimal
        /// and used with the Gb pattern; a size of 500 is used as "500" with the Mb pattern.
        /// </summary>
        private void UpdateCompletionText()
        {
            string strSize = string.Empty;
            string pattern = this._completionPattern;

            // A null or zero size keeps _completionPattern, and the size argument stays an empty
            // string.
            if (BackupTotalSize != null && BackupTotalSize > 0)
            {
                pattern = _completionPatternSizeMb;
                strSize = ((long)BackupTotalSize).ToString();
                if (BackupTotalSize >= 1024 && (BackupTotalSize != null))
                {
                    double backupTotalSizeGb = (double)(((long)BackupTotalSize) / (1024.0));
                    backupTotalSizeGb = System.Math.Round(backupTotalSizeGb, 1);
                    // ToString uses the current culture, so the decimal separator follows the
                    // user's locale.
                    strSize = backupTotalSizeGb.ToString();
                    pattern = _completionPatternSizeGb;
                }
            }

            lblCompletion.Text = string.Format(pattern, Value, strSize);
        }

        private void UpdateDescriptionText()
        {
            lblDescription.Text = this._description;
        }
        #endregion

        #region Custom ProgressBar methods & events

        /// <summary>
        /// Does nothing unless custom painting is on. In that case it keeps the marquee timer in
        /// step with Style.
        /// </summary>
        private void CheckCustomProgressBar()
        {
            if (_isCustomPaint)
            {
                if (progressBar.Style == ProgressBarStyle.Marquee)
                {
                    ActivateMarquee();
                }
                else
                {
                    StopMarquee();
                }

                // Percentage text means nothing in marquee mode, so the completion label is hidden
                // there.
                lblCompletion.Visible = (progressBar.Style != ProgressBarStyle.Marquee);
            }
        }

        private void CustomPaint(Object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            // The layers are drawn in order: the border fills the whole control, the background is
            // inset by 1 px, and the fill or marquee segment is inset by 2 px.
            g.FillRectangle(_borderBrush, 0, 0, _pgrCtrl.Width, _pgrCtrl.Height);
            g.FillRectangle(_backBrush, 1, 1, _pgrCtrl.Width - 2, _pgrCtrl.Height - 2);

            if (progressBar.Style != ProgressBarStyle.Marquee)
            {
                if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes)
                {
                    g.FillRectangle(_outerBrush, 2, 2, _tmpProgressValue, _pgrCtrl.Height - 4);
                }
                else
                {
                    // In right-to-left mode the fill grows from the right inner edge. Example: a
                    // width of 200 and a fill of 50 draw from x=148 to 198.
                    g.FillRectangle(_outerBrush, _pgrCtrl.Width - 2 - _tmpProgressValue, 2, _tmpProgressValue, _pgrCtrl.Height - 4);
                }
            }
            else
            {
                // The marquee segment uses the position and width that the timer's last tick left
                // behind.
                if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes)
                {
                    g.FillRectangle(_outerBrush, _marqueePosition, 2, _tmpSize, _pgrCtrl.Height - 4);
                }
                else
                {
                    g.FillRectangle(_outerBrush, _tmpRtlPosition, 2, _tmpSize, _pgrCtrl.Height - 4);
                }
            }
        }

        /// <summary>
        /// Sets the starting position and replaces any existing timer. Left-to-right starts at the
        /// left inset of 2; right-to-left starts with the segment flush against the right inset.
        /// </summary>
        private void ActivateMarquee()
        {
            if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes)
            {
                _marqueePosition = 2;
            }
            else
            {
                _marqueePosition = _pgrCtrl.Width - 2 - MarqueeSize;
            }

            // The old timer is stopped and disposed before the new one is made, so only one Tick
            // handler moves the segment.
            if (_marqueeTimer != null)
            {
                _marqueeTimer.Stop();
                _marqueeTimer.Dispose();
            }

            _marqueeTimer = new Timer();
            // 1 ms is the smallest Interval the Timer accepts. Each tick moves the segment by one
            // pixel.
            _marqueeTimer.Interval = 1;
            _marqueeTimer.Tick += new EventHandler(_marqueeTimer_Tick);
            _marqueeTimer.Start();
        }

        /// <summary>
        /// Only stops the timer. ActivateMarquee disposes of it later when it makes a new one.
        /// </summary>
        private void StopMarquee()
        {
            if (_marqueeTimer != null)
            {
                _marqueeTimer.Stop();
            }
        }

        private void _marqueeTimer_Tick(object sender, EventArgs e)
        {
            // The position changes only in marquee style, but the control is redrawn on every tick
            // either way.
            if (progressBar.Style == ProgressBarStyle.Marquee)
            {
                _tmpSize = MarqueeSize;
                if (this.RightToLeft != System.Windows.Forms.RightToLeft.Yes)
                {
                    // Near the right edge the segment is cut so it never goes past the inner
                    // border. Example: a width of 200 and a position of 150 give 198 - 150 = 48
                    // px.
                    if (_marqueePosition + _tmpSize > (_pgrCtrl.Width - 2))
                    {
                        _tmpSize = (_pgrCtrl.Width - 2 - _marqueePosition);
                    }
                    _marqueePosition++;
                    // Once the position passes the right inset it goes back to 2, so the segment
                    // enters again from the left.
                    if (_marqueePosition > (_pgrCtrl.Width - 2))
                    {
                        _marqueePosition = 2;
                    }
                }
                else
                {
                    // When the left end reaches the inset or goes past it, the width shrinks by
                    // the distance past zero. Example: a position of -30 leaves 100 - 30 = 70 px,
                    // drawn from x=2.
                    if (_marqueePosition <= 2)
                    {
                        _tmpSize -= Math.Abs(_marqueePosition);
                    }

                    if (_tmpSize < 0)
                    {
                        _tmpSize = 0;
                    }

                    // Drawing starts no further left than the inset, even when the logical
                    // position is negative.
                    _tmpRtlPosition = _marqueePosition;
                    if (_tmpRtlPosition < 2)
                    {
                        _tmpRtlPosition = 2;
                    }

                    _marqueePosition--;
                    // Once the whole segment has gone past the left edge (a position of -102 or
                    // less), it goes back to the right start. Example: a width of 200 resets it to
                    // 98.
                    if (_marqueePosition + 2 + MarqueeSize <= 0)
                    {
                        _marqueePosition = _pgrCtrl.Width - 2 - MarqueeSize;//Control - Marquee - border(2) - outer(2)
                    }
                }
            }
            _pgrCtrl.Invalidate();
        }
        #endregion
    }


    /// <summary>
    /// A user control to indicate the progress of the task,
    /// with a blink message under the message.
    /// </summary>
    public partial class sftProgressBar2 : System.Windows.Forms.UserControl
    {
        //Private variable
        private bool isBlink = false;
        private bool isActive = false;
        private int pgbValue = 0;
        private bool isDone = false;
        private Image doneImage;
        private Image progressImage;
        private string mainMessage;
        private string blinkMessage;

        //Get or set the status of the sftProgressBar2
        public bool IsActive
        {
            get
            {
                return isActive;
            }
            set
            {
                isActive = value;
                // Activating restarts the blink and shows ProgressImage. Deactivating stops the
                // timer, and the blink label stays in whatever visibility the last tick left.
                if (isActive)
                {
                    //Active
                    blinkTimer.Start();
                    pictProgress.Image = ProgressImage;
                }
                else
                {
                    //Not Active
                    blinkTimer.Stop();
                }
            }
        }

        //Get or set the current value of the progressBar
        [DefaultValue(0)]
        [Description("Value of the progressBar")]
        public int Value
        {
            get
            {
                return pgbValue;
            }
            set
            {
                pgbValue = value;
                // The value is always stored, but it reaches the bar only while it is below
                // Maximum. Reaching Maximum is left to IsDone.
                if (pgbValue < progressBar.Maximum)
                {
                    progressBar.Value = pgbValue;
                }
            }
        }

        //Get or set the status whether it is done
        public bool IsDone
        {
            get
            {
                return isDone;
            }
            set
            {
                isDone = value;
                // doDone acts only when the value is true. Setting it back to false does not
                // restore the message, timer or image.
                doDone();
            }
        }

        //Get or set the image for done status
        [Description("Image for done status")]
        [DefaultValue("")]
        public Image DoneImage
        {
            get
            {
                return doneImage;
            }
            set
            {
                doneImage = value;
            }
        }

        //Get or set the image for progress status
        [Description("Image for progress status")]
        [DefaultValue("")]
        public Image ProgressImage
        {
            get
            {
                return progressImage;
            }
            set
            {
                progressImage = value;
            }
        }

        //Get or set the message text
        [DefaultValue("")]
        [Description("Text for the main message")]
        public string MainMessage
        {
            get
            {
                return mainMessage;
            }
            set
            {
                mainMessage = value;
                lblProgress.Text = mainMessage;
            }
        }

        //Set the Blink Message
        [DefaultValue("")]
        [Description("Text for the blink message")]
        public string BlinkMessage
        {
            get
            {
                return blinkMessage;
            }
            set
            {
                blinkMessage = value;
                lblBlinkMessage.Text = blinkMessage;
            }
        }

        //Constructor
        public sftProgressBar2()
        {
            InitializeComponent();
            // Blinking starts at construction even though IsActive reads false until it is set.
            blinkTimer.Start();
        }

        // Method to do "IsDone"
        private void doDone()
        {
            if (IsDone)
            {
                // The timer is stopped first so a later tick cannot show the blink label again
                // after it is hidden.
                IsActive = false;
                lblBlinkMessage.Visible = false;
                // Fills the bar whatever Value held.
                progressBar.Value = progressBar.Maximum;
                pictProgress.Image = DoneImage;
            }
        }

        //Method to handle the blink timer tick event
        private void blinkTimer_Tick(object sender, EventArgs e)
        {
            // Each tick flips the flag, so the message is shown for one timer interval and hidden
            // for the next (500 ms each, set in the designer).
            isBlink = !isBlink;
            DoBlink();
        }

        //Method to do blink
        private void DoBlink()
        {
            lblBlinkMessage.Visible = isBlink;
        }
    }


    /// <summary>
    /// A usercontrol used to show the task, made of an image, and a text accompanying.
    /// </summary>
    public partial class SftTask : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// The state of the task.
        /// </summary>
        public enum TaskState : int
        {
            /// <summary>
            /// The task is in initial state
            /// </summary>
            Initial = 0,

            /// <summary>
            /// The task is under progressing
            /// </summary>
            Progress,

            /// <summary>
            /// The task is completed
            /// </summary>
            End,

            /// <summary>
            /// The task meets an error
            /// </summary>
            Error
        }

        //Private variable
        private TaskState state = TaskState.Initial;
        /// <summary>
        /// Images for each state. A change to one of them shows only on the next State set, because
        /// the image setters do not refresh the picture.
        /// </summary>
        private Image initialImage = default(Image);
        private Image progressImage = default(Image);
        private Image endImage = default(Image);
        private Image errorImage = default(Image);
        private String description = "A task";

        /// <summary>
        /// Get or set the state of the task.
        /// </summary>
        [DefaultValue(TaskState.Initial)]
        [Description("State of the task")]
        public TaskState State
        {
            get
            {
                return state;
            }
            set
            {
                // The displayed picture is refreshed on every assignment, even when the state does
                // not change.
                state = value;
                updateStateImage();
            }
        }

        /// <summary>
        /// Get or set the image for Initial state.
        /// </summary>
        [DefaultValue(null)]
        [Description("Image for Initial state")]
        public Image InitialImage
        {
            get
            {
                return initialImage;
            }
            set
            {
                initialImage = value;
            }
        }

        /// <summary>
        /// Get or set the image for Progress state.
        /// </summary>
        [DefaultValue(DataSafeResources.ResourceIDs.progress32)]
        [Description("Image for Progress state")]
        public Image ProgressImage
        {
            get
            {
                return progressImage;
            }
            set
            {
                progressImage = value;
            }
        }

        /// <summary>
        /// Get or set the image for End state.
        /// </summary>
        [Description("Image for End state")]
        [DefaultValue(DataSafeResources.ResourceIDs.check32)]
        public Image EndImage
        {
            get
            {
                return endImage;
            }
            set
            {
                endImage = value;
            }
        }

        /// <summary>
        /// Get or set the image for Error state.
        /// </summary>
        [Description("Image for Error state")]
        [DefaultValue(null)]
        public Image ErrorImage
        {
            get
            {
                return errorImage;
            }
            set
            {
                errorImage = value;
            }
        }

        /// <summary>
        /// Get or set the description for the task.
        /// </summary>
        [Description("Description of the task")]
        [DefaultValue("A task")]
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
                updateDescriptionLabel();
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public SftTask()
        {
            // These only set fields, so they can run before InitializeComponent creates the
            // picture controls.
            InitialImage = null;
            ProgressImage = Resources.GetImage(ResourceIDs.progress32);
            EndImage = Resources.GetImage(ResourceIDs.check32);
            ErrorImage = null;

            InitializeComponent();
            // Order matters: the animation frames and the labels must exist before the label and
            // state image are filled in.
            loadProgressImages();
            updateDescriptionLabel();
            updateStateImage();
        }

        /// <summary>
        /// A method to update the state image.
        /// </summary>
        private void updateStateImage()
        {
            // Progress shows the animated wait control in place of the still picture. Every other
            // state shows the picture and hides the animation.
            if (State == TaskState.Progress)
            {
                picTaskState.Visible = false;
                picWait.Visible = true;
            }
            else
            {
                switch (State)
                {
                    case TaskState.Initial:
                        picTaskState.Image = null;
                        break;

                    case TaskState.Progress:
                        picTaskState.Image = ProgressImage;
                        break;

                    case TaskState.End:
                        picTaskState.Image = EndImage;
                        break;

                    case TaskState.Error:
                        picTaskState.Image = ErrorImage;
                        break;

                    // Initial and any value outside the enum show an empty picture.
                    default:
                        picTaskState.Image = null;
                        break;
                }

                picTaskState.Visible = true;
                picWait.Visible = false;
            }
        }

        /// <summary>
        /// A method to update description.
        /// </summary>
        private void updateDescriptionLabel()
        {
            lblTaskDescription.Text = Description;
        }

        /// <summary>
        /// Eight frames are handed to the wait animation in the order listed, with process1 last.
        /// </summary>
        private void loadProgressImages()
        {
            List<Image> listImages = new List<Image>();
            listImages.Add(Resources.GetImage(ResourceIDs.process2));
            listImages.Add(Resources.GetImage(ResourceIDs.process3));
            listImages.Add(Resources.GetImage(ResourceIDs.process4));
            listImages.Add(Resources.GetImage(ResourceIDs.process5));
            listImages.Add(Resources.GetImage(ResourceIDs.process6));
            listImages.Add(Resources.GetImage(ResourceIDs.process7));
            listImages.Add(Resources.GetImage(ResourceIDs.process8));
            listImages.Add(Resources.GetImage(ResourceIDs.process1));
            picWait.ListImages = listImages;
        }
    }
}
