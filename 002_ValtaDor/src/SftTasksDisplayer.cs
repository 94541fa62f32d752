using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValtaDor
{
    /// <summary>
    /// Steps of a process shown one under the other (each SftTask shows its state), with an
    /// optional message above them, the progress bar of the current step and the result below.
    /// </summary>
    public class SftTasksDisplayer : UserControl
    {
        private const int Spacing = 10;

        private sftLabel lblMessage;
        private SftProgressBar progressBar;
        private SftProcessResult processResult;
        private List<SftTask> tasks = new List<SftTask>();
        private SftTask currentTask;
        private int currentTaskIndex;

        public SftTasksDisplayer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// A task in its initial state with that description.
        /// </summary>
        public static SftTask MAKE_TASK(string description)
        {
            SftTask task = new SftTask();
            task.Description = description;
            return task;
        }

        /// <summary>
        /// The tasks shown; setting them replaces the tasks shown before (null shows none).
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<SftTask> Tasks
        {
            get { return tasks; }
            set
            {
                foreach (SftTask task in tasks)
                {
                    Controls.Remove(task);
                }
                tasks = value ?? new List<SftTask>();
                foreach (SftTask task in tasks)
                {
                    Controls.Add(task);
                }
                PerformLayout();
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SftTask CurrentTask
        {
            get { return currentTask; }
            set { currentTask = value; }
        }

        /// <summary>
        /// Setting it makes the task at that index current (none past the last task).
        /// </summary>
        public int CurrentTaskIndex
        {
            get { return currentTaskIndex; }
            set
            {
                currentTaskIndex = value;
                currentTask = (value >= 0 && value < tasks.Count) ? tasks[value] : null;
            }
        }

        /// <summary>
        /// Text above the tasks; hidden when empty.
        /// </summary>
        public string Message
        {
            get { return lblMessage.Text; }
            set
            {
                lblMessage.Text = value;
                lblMessage.Visible = !string.IsNullOrEmpty(value);
                PerformLayout();
            }
        }

        public SftProgressBar ProgressBar
        {
            get { return progressBar; }
        }

        public SftProcessResult ProcessResult
        {
            get { return processResult; }
        }

        /// <summary>
        /// Adds a task after the others.
        /// </summary>
        public void insertTask(SftTask task)
        {
            tasks.Add(task);
            Controls.Add(task);
            PerformLayout();
        }

        /// <summary>
        /// Puts every task back to Initial, makes the first one current and clears the result.
        /// </summary>
        public void resetTasks()
        {
            foreach (SftTask task in tasks)
            {
                task.State = SftTask.TaskState.Initial;
            }
            CurrentTaskIndex = 0;
            processResult.Result = SftProcessResult.ResultState.None;
            processResult.ResultMessage = "";
        }

        /// <summary>
        /// Makes the next task current and returns it; null after the last task.
        /// </summary>
        public SftTask NextTask()
        {
            if (currentTaskIndex < tasks.Count)
            {
                CurrentTaskIndex = currentTaskIndex + 1;
            }
            return currentTask;
        }

        /// <summary>
        /// Makes the previous task current and returns it; null at the first task.
        /// </summary>
        public SftTask PrevTask()
        {
            if (currentTaskIndex <= 0)
            {
                return null;
            }
            CurrentTaskIndex = currentTaskIndex - 1;
            return currentTask;
        }

        /// <summary>
        /// Message, tasks, progress bar and result, one under the other, full width.
        /// </summary>
        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int x = Padding.Left;
            int y = Padding.Top;
            int width = ClientSize.Width - Padding.Horizontal;
            if (!string.IsNullOrEmpty(lblMessage.Text))
            {
                int height = lblMessage.GetPreferredSize(new Size(width, 0)).Height;
                lblMessage.SetBounds(x, y, width, height);
                y += height + Spacing;
            }
            foreach (SftTask task in tasks)
            {
                task.SetBounds(x, y, width, task.Height);
                y += task.Height;
            }
            y += Spacing;
            progressBar.SetBounds(x, y, width, progressBar.Height);
            y += progressBar.Height + Spacing;
            processResult.SetBounds(x, y, width, processResult.Height);
        }

        private void InitializeComponent()
        {
            this.lblMessage = new sftLabel();
            this.progressBar = new SftProgressBar();
            this.processResult = new SftProcessResult();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Name = "progressBar";
            // 
            // processResult
            // 
            this.processResult.Name = "processResult";
            // 
            // SftTasksDisplayer
            // 
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.processResult);
            this.Name = "SftTasksDisplayer";
            this.Size = new Size(488, 400);
            this.ResumeLayout(false);
        }
    }
}
