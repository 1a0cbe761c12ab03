/*
 * Checks MazeDoc against sample.rmg in the test output folder, opened through its private
 * Open(string) by reflection. OpenWithLog records each MoveData line as UpdateMoveLog fires, so
 * the tests compare exact move logs as well as the cell codes the window colours. On the sample
 * the marker starts at (1,0), and (8,9) is the finish.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using RecursiveMazeMain;
using Xunit;

// the pipe tests use fixed pipe names and the console test swaps the console
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RecursiveMaze.Tests
{
    public class MazeDocTests
    {
        // MazeDoc.Open() shows a file dialog, so the tests call its private Open(string)
        internal static void OpenSample(MazeDoc doc)
        {
            Assert.True(Open(doc, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.rmg")));
        }

        private static Boolean Open(MazeDoc doc, String file)
        {
            // The String parameter type selects the Open(String) overload rather than the
            // parameterless one.
            MethodInfo open = typeof(MazeDoc).GetMethod("Open", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { typeof(String) }, null);
            return (Boolean)open.Invoke(doc, new Object[] { file });
        }

        private static List<String> OpenWithLog(MazeDoc doc)
        {
            // as the window does: one log line for each UpdateMoveLog
            List<String> log = new List<String>();
            // Subscribed before opening; the exact log counts below show that opening itself logs
            // nothing.
            doc.UpdateMoveLog += (sender, e) => log.Add(doc.MoveData);
            OpenSample(doc);
            return log;
        }

        [Fact]
        public void MovesFromTheSampleStartGiveTheLogAndCellCodesTheWindowDraws()
        {
            MazeDoc doc = new MazeDoc();
            List<String> log = OpenWithLog(doc);
            Assert.Equal(5, doc.MazeBoard[1, 0]);

            // a short file fails to open and leaves the sample whole for the moves below; a timer
            // closes the message box
            String shortFile = Path.GetTempFileName();
            // Declares 3 and 3 but gives only one row of cells.
            File.WriteAllText(shortFile, "3\n3\n0 1 1\n");
            // A WinForms Timer ticks through this thread's message loop, so it can fire while Open
            // is still blocked.
            using (Timer timer = new Timer())
            {
                timer.Interval = 200;
                timer.Tick += (sender, e) => Application.OpenForms[0].Close();
                timer.Start();
                Assert.False(Open(doc, shortFile));
            }
            File.Delete(shortFile);

            doc.MoveRight();
            doc.MoveUp();
            doc.MoveDown();

            // MoveRight steps to (1,1); MoveUp hits the wall at (0,1) and the marker stands there;
            // MoveDown returns to (1,1).
            Assert.Equal(new[]
            {
                "From: (1, 0) To: (1, 1) Path",
                "From: (1, 1) To: (0, 1) Wall",
                "From: (0, 1) To: (1, 1) Path"
            }, log);
            // Afterwards the start left behind reads 2, the wall that was hit reads 3, and the
            // marker's cell reads 4.
            Assert.Equal(2, doc.MazeBoard[1, 0]);
            Assert.Equal(3, doc.MazeBoard[0, 1]);
            Assert.Equal(4, doc.MazeBoard[1, 1]);
        }

        [Fact]
        public void MoveLocationMarksWallsAndTheFinish()
        {
            MazeDoc doc = new MazeDoc();
            List<String> log = OpenWithLog(doc);

            // (0,0) is a wall: the jump is still accepted, logged as Wall, and the cell reads 7
            // while the marker is on it.
            Assert.True(doc.MoveLocation(0, 0));
            Assert.EndsWith("Wall", log[log.Count - 1]);
            Assert.Equal(7, doc.MazeBoard[0, 0]);

            Assert.True(doc.MoveLocation(8, 8));
            Assert.EndsWith("Path", log[log.Count - 1]);
            Assert.Equal(3, doc.MazeBoard[0, 0]);
            Assert.Equal(0, doc.CheckEnd());

            // (8,9) is the finish; standing on it gives code 8 and CheckEnd 1, and leaving it
            // gives 6.
            doc.MoveRight();
            Assert.EndsWith("Finished", log[log.Count - 1]);
            Assert.Equal(8, doc.MazeBoard[8, 9]);
            Assert.Equal(1, doc.CheckEnd());

            doc.MoveLeft();
            Assert.Equal(6, doc.MazeBoard[8, 9]);

            // off the grid: refused, nothing logged
            Assert.False(doc.MoveLocation(10, 0));
            // Four lines for four accepted moves: the refused one added none.
            Assert.Equal(4, log.Count);
        }

        [Fact]
        public void WallAndPathChecksSeeTheNextCell()
        {
            MazeDoc doc = new MazeDoc();
            OpenSample(doc);

            // wall checks: -1 off the grid, 0 wall, 1 open
            Assert.Equal(-1, doc.CheckWallLeft());
            Assert.Equal(0, doc.CheckWallUp());
            Assert.Equal(1, doc.CheckWallRight());
            // These pairs show CheckWall numbering directions 1 up, 2 left, 3 right.
            Assert.Equal(-1, doc.CheckWall(2));
            Assert.Equal(0, doc.CheckWall(1));
            Assert.Equal(1, doc.CheckWall(3));

            // path checks: 0 wall, 1 passed over, 2 open
            doc.MoveRight();
            Assert.Equal(0, doc.CheckPathDown());
            Assert.Equal(1, doc.CheckPathLeft());
            Assert.Equal(2, doc.CheckPathRight());
        }
    }
}
