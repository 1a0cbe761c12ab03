/*
 * Runs RMGMainForm on its own STA thread and opens the sample in its MazeDoc on that thread, which
 * starts the form's pipe link. It then drives the marker through the MazeFunctionLibrary client
 * and expects the same answers MazeDocTests gets directly.
 */
using System;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MazeFunctionLibrary;
using RecursiveMazeMain;
using Xunit;

namespace RecursiveMaze.Tests
{
    public class PipeLinkTests
    {
        [Fact]
        public void LibraryCallsAreAnsweredByTheWindowOnTheSample()
        {
            RMGMainForm form = null;
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread uiThread = new Thread(() =>
            {
                form = new RMGMainForm();
                form.Shown += (sender, e) => shown.Set();
                Application.Run(form);
            });
            uiThread.SetApartmentState(ApartmentState.STA);
            uiThread.Start();
            // Invoke needs the window handle, which exists once Shown has fired.
            Assert.True(shown.WaitOne(30000));

            // open the sample in the window's own MazeDoc, which starts its link
            MazeDoc doc = (MazeDoc)typeof(RMGMainForm)
                .GetField("mazeDoc", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            form.Invoke(new Action(() => MazeDocTests.OpenSample(doc)));

            rmgLibrary maze = new ManagedClass();
            maze.StartConnection();
            Assert.Equal(2, maze.CheckPathRight());
            Assert.Equal(0, maze.CheckWall(0));
            Assert.Equal(-1, maze.CheckWallLeft());
            maze.MoveRight();
            // After one step right from (1,0), the marker is at row 1, column 1.
            Assert.Equal(1, maze.GetCurRow());
            Assert.Equal(1, maze.GetCurCol());
            Assert.Equal(0, maze.CheckEnd());
            maze.EndConnections();

            // Closing on the UI thread ends Application.Run, so the join can return.
            form.Invoke(new Action(form.Close));
            Assert.True(uiThread.Join(30000));
        }
    }
}
