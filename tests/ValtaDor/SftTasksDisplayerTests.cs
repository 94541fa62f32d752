/*
 * Tests the task list display, where a run of named tasks advances one at a time and resetTasks
 * starts a new run. It also tests drive tile selection, in which a tile's Selection goes through
 * its containing page to make it the only selected tile. StatePicture reaches the state image of a
 * task so that the tests can check what each state shows.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using SftBRCC;
using ValtaDor;
using Xunit;

namespace DataSafe.Tests
{
    public class SftTasksDisplayerTests
    {
        private static PictureBox StatePicture(SftTask task)
        {
            // The state image is a child control named picTaskState inside each task; a missing
            // one makes the indexing throw.
            return (PictureBox)task.Controls.Find("picTaskState", true)[0];
        }

        [Fact]
        public void NextTask_EndsTheCurrentStepAndMovesToTheNext()
        {
            using (SftTasksDisplayer taskDisp = new SftTasksDisplayer())
            {
                taskDisp.Tasks = new List<SftTask> { SftTasksDisplayer.MAKE_TASK("Init"), SftTasksDisplayer.MAKE_TASK("Copy") };
                // Makes the first task current before it is ended.
                taskDisp.resetTasks();

                // The state is set before NextTask, and the first task then shows its end image.
                taskDisp.CurrentTask.State = SftTask.TaskState.End;
                SftTask next = taskDisp.NextTask();
                next.State = SftTask.TaskState.Progress;

                Assert.Same(taskDisp.Tasks[1], next);
                Assert.Same(taskDisp.Tasks[0].EndImage, StatePicture(taskDisp.Tasks[0]).Image);
                // Past the last task, NextTask returns null and no task is current.
                Assert.Null(taskDisp.NextTask());
                Assert.Null(taskDisp.CurrentTask);
            }
        }

        [Fact]
        public void ResetTasks_StartsANewRunFromTheFirstTaskWithoutTheLastResult()
        {
            using (SftTasksDisplayer taskDisp = new SftTasksDisplayer())
            {
                taskDisp.Tasks = new List<SftTask> { SftTasksDisplayer.MAKE_TASK("Burn"), SftTasksDisplayer.MAKE_TASK("Verify") };
                // A run left with a task in error and an error result, which resetTasks must
                // clear.
                taskDisp.NextTask().State = SftTask.TaskState.Error;
                taskDisp.ProcessResult.Result = SftProcessResult.ResultState.Error;
                taskDisp.ProcessResult.ResultMessage = "The disc could not be written.";

                taskDisp.resetTasks();

                Assert.Same(taskDisp.Tasks[0], taskDisp.CurrentTask);
                Assert.Equal(SftTask.TaskState.Initial, taskDisp.Tasks[1].State);
                Assert.Null(StatePicture(taskDisp.Tasks[1]).Image);
                Assert.Equal(SftProcessResult.ResultState.None, taskDisp.ProcessResult.Result);
                // The result message is reset to an empty string, not to null.
                Assert.Equal("", taskDisp.ProcessResult.ResultMessage);
            }
        }

        /// <summary>A page listing drive tiles, as the program's pages do.</summary>
        private class DrivePage : UserControl, isftDriveContainer
        {
            /// <summary>
            /// Named flowDrives, as on the program's pages.
            /// </summary>
            public readonly FlowLayoutPanel flowDrives = new FlowLayoutPanel();

            public DrivePage()
            {
                Controls.Add(flowDrives);
            }

            /// <summary>
            /// Called through the container interface when a tile is clicked; each tile keeps the
            /// selection only if it is the one just selected, so every other tile is cleared. The
            /// cast throws if the panel holds any control that is not a drive tile.
            /// </summary>
            public void sftDrive_Selection()
            {
                foreach (Control ctrl in flowDrives.Controls)
                {
                    sftDrive drive = (sftDrive)ctrl;
                    drive.Selected = drive.JustSelected;
                }
            }
        }

        [Fact]
        public void Selection_MakesTheClickedTileTheOnlySelectedOneThroughItsPage()
        {
            using (DrivePage page = new DrivePage())
            {
                sftUSBDrive3 first = new sftUSBDrive3("Key 1", "E", 2048, new LabelTool());
                sftUSBDrive3 second = new sftUSBDrive3("Key 2", "F", 2048, new LabelTool());
                page.flowDrives.Controls.Add(first);
                page.flowDrives.Controls.Add(second);
                // The first tile starts out selected, so the test shows that selecting the second
                // one clears it.
                first.Selected = true;

                second.Selection();

                Assert.False(first.Selected);
                Assert.True(second.Selected);
                // The asserts expect JustSelected to be cleared once the page has applied the
                // selection.
                Assert.False(second.JustSelected);
            }
        }
    }
}
