using System;
using System.Drawing;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using System.Windows.Forms;

namespace RecursiveMazeMain
{
    /// <summary>
    /// The main window: draws the maze of one MazeDoc, moves its marker with four buttons and
    /// answers the MazeFunctionLibrary over its two named pipes.
    /// </summary>
    public partial class RMGMainForm : Form
    {
        #region Fields
        // The library writes commands to rmgPipeServer and reads the replies from rmgPipeClient
        private const String PIPEREADING = "rmgPipeServer";
        private const String PIPESENDING = "rmgPipeClient";

        // one colour per cell code, 0 wall up to 8 marker on the finish
        private static readonly Color[] CELLCOLORS =
        {
            Color.Black, Color.White, Color.Green, Color.Orange, Color.Purple,
            Color.Blue, Color.Orange, Color.Red, Color.Yellow
        };

        private MazeDoc mazeDoc = new MazeDoc();
        private Thread linkThread;
        #endregion

        #region Constructors
        public RMGMainForm()
        {
            InitializeComponent();
            mazeDoc.UpdateMoveLog += new EventHandler(UpdateMoveLog);
            mazeDoc.OpenDocument += new EventHandler(OpenDocument);
        }
        #endregion

        #region MazeDoc events
        private void UpdateMoveLog(object sender, EventArgs e)
        {
            moveLogListBox.Items.Add(mazeDoc.MoveData);
            moveLogListBox.TopIndex = moveLogListBox.Items.Count - 1;
            mazePanel.Invalidate();
        }

        private void OpenDocument(object sender, EventArgs e)
        {
            moveLogListBox.Items.Clear();
            mazePanel.Invalidate();

            // the solver can connect once a maze is open
            if (linkThread == null)
            {
                linkThread = new Thread(RunLink);
                linkThread.IsBackground = true;
                linkThread.Start();
            }
        }
        #endregion

        #region Drawing
        private void mazePanel_Paint(object sender, PaintEventArgs e)
        {
            if (!mazeDoc.MazeCreated)
            {
                return;
            }

            // row is the first index of the board, column the second
            Int32 cellSize = Math.Min(mazePanel.Width / mazeDoc.Columns, mazePanel.Height / mazeDoc.Rows);
            for (int x = 0; x < mazeDoc.Rows; x++)
            {
                for (int y = 0; y < mazeDoc.Columns; y++)
                {
                    Rectangle cell = new Rectangle(y * cellSize, x * cellSize, cellSize, cellSize);
                    using (SolidBrush brush = new SolidBrush(CELLCOLORS[mazeDoc.MazeBoard[x, y]]))
                    {
                        e.Graphics.FillRectangle(brush, cell);
                    }
                    e.Graphics.DrawRectangle(Pens.Gray, cell);
                }
            }
        }
        #endregion

        #region Menu and buttons
        private void openMenuItem_Click(object sender, EventArgs e)
        {
            mazeDoc.Open();
        }

        private void saveMenuItem_Click(object sender, EventArgs e)
        {
            mazeDoc.Save(mazeDoc.MazeBoard, mazeDoc.Rows, mazeDoc.Columns);
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void upButton_Click(object sender, EventArgs e)
        {
            mazeDoc.MoveUp();
        }

        private void downButton_Click(object sender, EventArgs e)
        {
            mazeDoc.MoveDown();
        }

        private void leftButton_Click(object sender, EventArgs e)
        {
            mazeDoc.MoveLeft();
        }

        private void rightButton_Click(object sender, EventArgs e)
        {
            mazeDoc.MoveRight();
        }
        #endregion

        #region Pipe link
        /// <summary>
        /// Serves one solver after another: connect to its command pipe, host its reply pipe, and
        /// run each command on the UI thread until the solver closes its end.
        /// </summary>
        private void RunLink()
        {
            while (true)
            {
                using (NamedPipeClientStream pipeStreamRead = new NamedPipeClientStream(PIPEREADING))
                {
                    pipeStreamRead.Connect();
                    using (NamedPipeServerStream pipeStreamWrite = new NamedPipeServerStream(PIPESENDING))
                    {
                        pipeStreamWrite.WaitForConnection();

                        // one reader for the whole connection, so no line is lost in its buffer
                        StreamReader reader = new StreamReader(pipeStreamRead);
                        StreamWriter writer = new StreamWriter(pipeStreamWrite);
                        writer.AutoFlush = true;
                        String command;
                        while ((command = reader.ReadLine()) != null)
                        {
                            // wallCheck sends its direction on the next line
                            String direction = command == "wallCheck" ? reader.ReadLine() : null;
                            String reply = (String)Invoke(new Func<String>(() => RunCommand(command, direction)));
                            if (reply != null)
                            {
                                writer.WriteLine(reply);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs one command against the MazeDoc; a query gives its reply, a move gives null.
        /// </summary>
        private String RunCommand(String command, String direction)
        {
            switch (command)
            {
                case "up":
                    mazeDoc.MoveUp();
                    return null;
                case "down":
                    mazeDoc.MoveDown();
                    return null;
                case "left":
                    mazeDoc.MoveLeft();
                    return null;
                case "right":
                    mazeDoc.MoveRight();
                    return null;
                case "wallCheck":
                    return mazeDoc.CheckWall(Convert.ToInt32(direction)).ToString();
                case "checkWallUp":
                    return mazeDoc.CheckWallUp().ToString();
                case "checkWallDown":
                    return mazeDoc.CheckWallDown().ToString();
                case "checkWallLeft":
                    return mazeDoc.CheckWallLeft().ToString();
                case "checkWallRight":
                    return mazeDoc.CheckWallRight().ToString();
                case "checkUp":
                    return mazeDoc.CheckPathUp().ToString();
                case "checkDown":
                    return mazeDoc.CheckPathDown().ToString();
                case "checkLeft":
                    return mazeDoc.CheckPathLeft().ToString();
                case "checkRight":
                    return mazeDoc.CheckPathRight().ToString();
                case "curRow":
                    return mazeDoc.CurXLoc.ToString();
                case "curCol":
                    return mazeDoc.CurYLoc.ToString();
                case "endCheck":
                    return mazeDoc.CheckEnd().ToString();
            }

            // "moveLoc,row,col"
            String[] fields = command.Split(',');
            if (fields[0] == "moveLoc")
            {
                mazeDoc.MoveLocation(Convert.ToInt32(fields[1]), Convert.ToInt32(fields[2]));
            }
            return null;
        }
        #endregion
    }
}
