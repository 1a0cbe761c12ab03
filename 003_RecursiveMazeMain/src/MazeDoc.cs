using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace RecursiveMazeMain
{
    /// <summary>
    /// This class holds one maze grid, the marker position and the finish cell. Each cell holds a
    /// colour code, from 0 for a wall up to 8 for the finish with the marker on it.
    /// </summary>
    class MazeDoc
    {
        # region Fields
        // const doesnt need to be static in C#
        // make these all uppercase in order to conform to problem statement
        private const Int32 WALLCOLOR = 0;
        /// <summary>
        /// Cells read from the file with value 1 are open. Value 5 marks the start and 6 marks the
        /// finish; no constant here names 5.
        /// </summary>
        private const Int32 PASSABLECOLOR = 1;
        private const Int32 BEENPATHCOLOR = 2;
        private const Int32 ERRORCOLOR = 3;
        private const Int32 CURRENTLOCCOLOR = 4;
        private const Int32 FINISHCOLOR = 6;
        private const Int32 FINISHCURRENTCOLOR = 8;
        /// <summary>
        /// A value of 7 means the marker sits on a wall it hit. When the marker leaves, the cell
        /// drops to 3, and a later move onto a 3 counts as a wall again.
        /// </summary>
        private const Int32 ERRORCURRENTLOCCOLOR = 7;

        private const String TEMPFILENAMEFROMMAZE = "tmpMazeToServerCom.txt";
        private const String TEMPFILENAMEFROMSERVER = "tempServerToMazeCom.txt";

        private Int32 rows;
        private Int32 columns;
        private Boolean mazeCreated;
        private Int32[,] mazeBoard;
        private Int32 curXLoc;
        private Int32 curYLoc;
        private Int32 finishXLoc;
        private Int32 finishYLoc;
        private String moveData; // data for move, "from: (x, y) To: (x, y) ????"

        // Declare the event.  Refer to http://msdn.microsoft.com/en-us/library/17sde2xt(v=vs.80).aspx for delegate syntax.
        //    this information is used in MazeDocModified method at the end
        public event EventHandler UpdateMoveLog;
        public event EventHandler OpenDocument;

        private Boolean modified = false;
        private String fileName = "";
        private String defaultFileName = "Untitled";
        // while this can be any extnsion, a future improvement would be creating and registering one to this app
        private String fileExtension = "rmg";
        private String fileExtensionDesc = "Recursive Maze Generator";
        // not sure what this value should be - I would think it would only use an extension if present
        private Boolean registerFileExtension = true;
        private String filter = "RMG Files (*.rmg) |*.rmg";

        # endregion

        #region Properties
        public Int32 Rows
        {
            get { return rows; }
        }
        public Int32 Columns
        {
            get { return columns; }
        }
        public Boolean MazeCreated
        {
            get { return mazeCreated; }
        }
        public Int32[,] MazeBoard
        {
            get { return mazeBoard; }
        }
        public Int32 CurXLoc
        {
            get { return curXLoc; }
            set { curXLoc = value; }
        }
        public Int32 CurYLoc
        {
            get { return curYLoc; }
            set { curYLoc = value; }
        }
        public String MoveData
        {
            get { return moveData; }
        }
        #endregion

        #region Constructors
        public MazeDoc()
        {

            modified = false;
            mazeCreated = false;
        }
        #endregion

        #region File manipulation
        public bool Open() { return Open(null); }
        private bool Open(string newFileName)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            if (string.IsNullOrEmpty(newFileName))
            {
                ofd.DefaultExt = fileExtension;
                ofd.Filter = filter;
                DialogResult dr = ofd.ShowDialog();
                if (dr != DialogResult.OK) return false;
                newFileName = ofd.FileName;
            }

            try
            {
                // Given 
                //	1.  Below sample maze.  0 denotes a wall and 1 denotes a path.
                //	2.  [file reading] In the case of a solveable maze, the maze board sizes will reflect the maze matrix sizes
                //	3.  Rows and Columns are composed of zero based indexes
                using (StreamReader reader = new StreamReader(newFileName))
                {
                    // The file layout is: the row count on the first line, the column count on the
                    // second, then one line per row with values separated by spaces. For example,
                    // "2", "3", "0 5 1", "1 6 0" gives a 2x3 grid that starts at (0,1) and
                    // finishes at (1,1).
                    String text = reader.ReadLine();

                    // get the first number from the txt file (10)
                    Int32 newRows = Convert.ToInt32(text);

                    // second number (lines from file are tokenized so only read the first number)
                    text = reader.ReadLine();
                    // A bad number, a short row or a missing row throws into the catch below. The
                    // file is read into locals first, so the maze open before stays whole.
                    Int32 newColumns = Convert.ToInt32(text);

                    // creatte the board but dont add values to it
                    Int32[,] newBoard = new int[newRows, newColumns];
                    Int32 startXLoc = curXLoc, startYLoc = curYLoc, endXLoc = finishXLoc, endYLoc = finishYLoc;

                    String line;
                    for (int x = 0; x < newRows; x++)
                    {
                        // one row with all the columns (1 or 0) seperated by a space
                        // read in the entire line
                        line = reader.ReadLine();

                        // convert the text space seperated line to a string array (1 or 0)
                        // then convert each individual column number to an integer 
                        string[] lineSplit = line.Split(' ');

                        // Any values past the column count on a line are ignored. Two spaces in a
                        // row give an empty piece, which makes the conversion fail.
                        for (int y = 0; y < newColumns; y++)
                        {
                            // set the values to a gameboard
                            newBoard[x, y] = Convert.ToInt32(lineSplit[y]);
                            // see if value for current location number is present (5)
                            if (Convert.ToInt32(lineSplit[y]) == 5)
                            {
                                // set the current x and y location where play starts from
                                startXLoc = x;
                                // If the file has more than one 5, the last one read sets the
                                // start. A file with no 5 keeps the start from before, which is
                                // (0,0) on a first load. The same rule applies to the finish with
                                // 6.
                                startYLoc = y;
                            }
                            // see if value for finish location number is present (6)
                            if (Convert.ToInt32(lineSplit[y]) == FINISHCOLOR)
                            {
                                // set the finish x and y location (for finished scenario)
                                endXLoc = x;
                                endYLoc = y;
                            }
                        }
                    }

                    // the whole file was read, so it replaces the maze open before
                    rows = newRows;
                    columns = newColumns;
                    mazeBoard = newBoard;
                    curXLoc = startXLoc;
                    curYLoc = startYLoc;
                    finishXLoc = endXLoc;
                    finishYLoc = endYLoc;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Can't open file: " + newFileName + "\r\n" + ex.Message, Application.ProductName);
                return false;
            }

            // here I would wnat to generate toe UI after everything
            if (OpenDocument != null)
                OpenDocument(this, EventArgs.Empty);

            // set the flag for displaying the maze
            mazeCreated = true;
            // OpenDocument fires before mazeCreated is set, so a handler still sees the old flag
            // on the first load.
            return true;
        }
        /// <summary>
        /// The size written to the file comes from tempMaze itself, not from the row and col
        /// arguments.
        /// </summary>
        public bool Save(Int32[,] tempMaze, Int32 row, Int32 col) { return SaveWork(tempMaze, rows, col); }
        private bool SaveWork(Int32[,] tempMaze, Int32 row, Int32 col)
        {
            String localFileName = fileName;
            SaveFileDialog sfd = new SaveFileDialog();
            sfd.DefaultExt = fileExtension;
            sfd.Filter = filter;
            if (!string.IsNullOrEmpty(localFileName))
            {
                sfd.InitialDirectory = Path.GetDirectoryName(localFileName);
                sfd.FileName = Path.GetFileName(localFileName);
            }
            else
            {
                sfd.FileName = fileName;
            }

            DialogResult dr = sfd.ShowDialog();
            if (dr != DialogResult.OK) return false;
            localFileName = sfd.FileName;
            try
            {
                // save to user chosen location and filename
                using (StreamWriter writer = new StreamWriter(localFileName))
                {
                    Int32 sizeRows = tempMaze.GetUpperBound(0) + 1;
                    // GetUpperBound(Rank - 1) is the last dimension, so on a 2D array this gives
                    // the column count.
                    Int32 sizeCols = tempMaze.GetUpperBound(tempMaze.Rank - 1) + 1;

                    // write row
                    writer.WriteLine(sizeRows.ToString());

                    // write columns
                    writer.WriteLine(sizeCols.ToString());

                    string save = "";
                    // using the above read example, write rows
                    for (int i = 0; i < sizeRows; i++)
                    {
                        for (int j = 0; j < sizeCols; j++)
                        {
                            // Each row ends with a trailing space. Open splits on spaces and reads
                            // only the first columns entries, so the file loads back.
                            save += tempMaze[i, j].ToString() + " ";
                        }
                        writer.WriteLine(save);
                        save = "";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Can't save file: " + localFileName + "\r\n" + ex.Message, Application.ProductName);
                return false;
            }
            return true;
        }
        #endregion

        #region Movement
        public bool MoveLocation(int x, int y) { return MoveLocationWork(x, y); }
        /// <summary>
        /// The move is taken only if (x, y) lies inside the grid, which is rows by columns. Nothing
        /// checks that the target is next to the current cell, so this call can jump anywhere. It
        /// returns false and changes nothing if the target is outside the grid.
        /// </summary>
        private bool MoveLocationWork(int x, int y)
        {
            // check if x and y are in bounds of maze
            if (x >= 0 && x < rows && y >= 0 && y < columns)
            {
                // prepare moveData variable
                moveData = "From: (" + curXLoc.ToString() + ", " +
                                    curYLoc.ToString() + ") To: (" + x.ToString()
                                    + ", " + y.ToString() + ") ";

                // change last location appropriately based upon previous value

                // change if already been on the square
                if (mazeBoard[curXLoc, curYLoc] == FINISHCURRENTCOLOR)
                {
                    // this is the case if the system has moved away from a completed maze
                    // go back to orange finish color
                    mazeBoard[curXLoc, curYLoc] = FINISHCOLOR;
                }
                else if (mazeBoard[curXLoc, curYLoc] != ERRORCURRENTLOCCOLOR
                    && mazeBoard[curXLoc, curYLoc] != WALLCOLOR)
                {
                    // if current position is not error square or wall, make green square
                    mazeBoard[curXLoc, curYLoc] = BEENPATHCOLOR;
                }
                else
                {
                    // if at error square or wall set back to orange
                    mazeBoard[curXLoc, curYLoc] = ERRORCOLOR;
                }


                // perform the move and check the moves state
                if (mazeBoard[x, y] == WALLCOLOR || mazeBoard[x, y] == ERRORCOLOR)
                {
                    // wall or error square - red square
                    moveData += "Wall";
                    mazeBoard[x, y] = ERRORCURRENTLOCCOLOR;
                }
                else if (mazeBoard[x, y] == FINISHCOLOR)
                {
                    // finish - yellow square
                    moveData += "Finished";
                    mazeBoard[x, y] = FINISHCURRENTCOLOR;
                }
                else
                {
                    // path - purple square
                    moveData += "Path";
                    mazeBoard[x, y] = CURRENTLOCCOLOR;
                }

                // put new position in data structure
                curXLoc = x;
                curYLoc = y;

                // call the RMGMainForm UpdateMoveLog method
                if (UpdateMoveLog != null)
                {
                    UpdateMoveLog(this, EventArgs.Empty);
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        public void MoveUp() { MoveUpWork(); }
        /// <summary>
        /// Only the edge of the grid is checked. Walls do not block the move: the marker still
        /// moves onto a wall cell and the log shows "Wall".
        /// </summary>
        private void MoveUpWork()
        {
            // check the direction to see if a movement operation should even be performed
            if (curXLoc - 1 < 0)
            {
                // this text is placed anytime the user asks to move outside of the maze
                // we could also use bounds checking but that would restrict moves that would be attempted by design
                MessageBox.Show("The current location would be outside of the maze boundary. Nothing was changed.");
            }
            else
            {
                // there is no need to check if the move will remain within the bounds of the maze

                // modify last location so it appears differently
                if (mazeBoard[curXLoc, curYLoc] == ERRORCURRENTLOCCOLOR)
                {
                    // return to error color if current postion is error color
                    mazeBoard[curXLoc, curYLoc] = ERRORCOLOR;
                }
                else if (mazeBoard[curXLoc, curYLoc] == FINISHCURRENTCOLOR)
                {
                    //return to finish color if current position is finish path
                    mazeBoard[curXLoc, curYLoc] = FINISHCOLOR;
                }
                else
                {
                    // return to previous path color
                    mazeBoard[curXLoc, curYLoc] = BEENPATHCOLOR;

                }

                // The "From" part must be built before curXLoc changes, and the target index in
                // the branches below is read before the -- runs.
                moveData = "From: (" + curXLoc.ToString() + ", " +
                                    curYLoc.ToString() + ") To: (" + (curXLoc - 1).ToString()
                                    + ", " + curYLoc.ToString() + ") ";

                // perform the move and check the moves state
                if (mazeBoard[curXLoc - 1, curYLoc] == WALLCOLOR || mazeBoard[curXLoc - 1, curYLoc] == ERRORCOLOR)
                {
                    // wall of error square - red square
                    moveData += "Wall";
                    mazeBoard[curXLoc - 1, curYLoc] = ERRORCURRENTLOCCOLOR;
                    curXLoc--;
                }
                else if (mazeBoard[curXLoc - 1, curYLoc] == FINISHCOLOR || mazeBoard[curXLoc - 1, curYLoc] == FINISHCURRENTCOLOR)
                {
                    // finish - yellow square
                    moveData += "Finished";
                    mazeBoard[curXLoc - 1, curYLoc] = FINISHCURRENTCOLOR;
                    curXLoc--;
                }
                else
                {
                    // path - purple square
                    moveData += "Path";
                    mazeBoard[curXLoc - 1, curYLoc] = CURRENTLOCCOLOR;
                    curXLoc--;
                }

                // call the RMGMainForm UpdateMoveLog method
                if (UpdateMoveLog != null)
                {
                    UpdateMoveLog(this, EventArgs.Empty);
                }
            }
        }
        public void MoveDown() { MoveDownWork(); }
        private void MoveDownWork()
        {
            // check the direction
            if (curXLoc + 1 > rows - 1)
            {
                // this text is placed anytime the user asks to move outside of the maze
                // we could also use bounds checking but that would restrict moves that would be attempted by design
                MessageBox.Show("The current location would be outside of the maze boundary. Nothing was changed.");
            }
            else
            {
                // there is no need to check if the move will remain within the bounds of the maze

                // modify last location so it appears differently
                if (mazeBoard[curXLoc, curYLoc] == ERRORCURRENTLOCCOLOR)
                {
                    // return to error color if current postion is error color
                    mazeBoard[curXLoc, curYLoc] = ERRORCOLOR;
                }
                else if (mazeBoard[curXLoc, curYLoc] == FINISHCURRENTCOLOR)
                {
                    //return to finish color if current position is finish path
                    mazeBoard[curXLoc, curYLoc] = FINISHCOLOR;
                }
                else
                {
                    // return to previous path color
                    mazeBoard[curXLoc, curYLoc] = BEENPATHCOLOR;

                }

                moveData = "From: (" + curXLoc.ToString() + ", " +
                                    curYLoc.ToString() + ") To: (" + (curXLoc + 1).ToString()
                                    + ", " + curYLoc.ToString() + ") ";

                // perform the move and check the moves state
                if (mazeBoard[curXLoc + 1, curYLoc] == WALLCOLOR || mazeBoard[curXLoc + 1, curYLoc] == ERRORCOLOR)
                {
                    // wall of error square - red square
                    moveData += "Wall";
                    mazeBoard[curXLoc + 1, curYLoc] = ERRORCURRENTLOCCOLOR;
                    curXLoc++;
                }
                else if (mazeBoard[curXLoc + 1, curYLoc] == FINISHCOLOR || mazeBoard[curXLoc + 1, curYLoc] == FINISHCURRENTCOLOR)
                {
                    // finish - yellow square
                    moveData += "Finished";
                    mazeBoard[curXLoc + 1, curYLoc] = FINISHCURRENTCOLOR;
                    curXLoc++;
                }
                else
                {
                    // path - purple square
                    moveData += "Path";
                    mazeBoard[curXLoc + 1, curYLoc] = CURRENTLOCCOLOR;
                    curXLoc++;
                }

                // call the RMGMainForm UpdateMoveLog method
                if (UpdateMoveLog != null)
                {
                    UpdateMoveLog(this, EventArgs.Empty);
                }

            }
        }
        public void MoveLeft() { MoveLeftWork(); }
        private void MoveLeftWork()
        {
            if (curYLoc - 1 < 0)
            {
                // this text is placed anytime the user asks to move outside of the maze
                // we could also use bounds checking but that would restrict moves that would be attempted by design
                MessageBox.Show("The current location would be outside of the maze boundary. Nothing was changed.");
            }
            else
            {
                // there is no need to check if the move will remain within the bounds of the maze

                // modify last location so it appears differently
                if (mazeBoard[curXLoc, curYLoc] == ERRORCURRENTLOCCOLOR)
                {
                    // return to error color if current postion is error color
                    mazeBoard[curXLoc, curYLoc] = ERRORCOLOR;
                }
                else if (mazeBoard[curXLoc, curYLoc] == FINISHCURRENTCOLOR)
                {
                    //return to finish color if current position is finish path
                    mazeBoard[curXLoc, curYLoc] = FINISHCOLOR;
                }
                else
                {
                    // return to previous path color
                    mazeBoard[curXLoc, curYLoc] = BEENPATHCOLOR;

                }

                moveData = "From: (" + curXLoc.ToString() + ", " +
                                    curYLoc.ToString() + ") To: (" + curXLoc.ToString()
                                    + ", " + (curYLoc - 1).ToString() + ") ";

                // perform the move and check the moves state
                if (mazeBoard[curXLoc, curYLoc - 1] == WALLCOLOR || mazeBoard[curXLoc, curYLoc - 1] == ERRORCOLOR)
                {
                    // wall of error square - red square
                    moveData += "Wall";
                    mazeBoard[curXLoc, curYLoc - 1] = ERRORCURRENTLOCCOLOR;
                    curYLoc--;
                }
                else if (mazeBoard[curXLoc, curYLoc - 1] == FINISHCOLOR || mazeBoard[curXLoc, curYLoc - 1] == FINISHCURRENTCOLOR)
                {
                    // finish - yellow square
                    moveData += "Finished";
                    mazeBoard[curXLoc, curYLoc - 1] = FINISHCURRENTCOLOR;
                    curYLoc--;
                }
                else
                {
                    // path - purple square
                    moveData += "Path";
                    mazeBoard[curXLoc, curYLoc - 1] = CURRENTLOCCOLOR;
                    curYLoc--;
                }

                // call the RMGMainForm UpdateMoveLog method
                if (UpdateMoveLog != null)
                {
                    UpdateMoveLog(this, EventArgs.Empty);
                }
            }
        }
        public void MoveRight() { MoveRightWork(); }
        private void MoveRightWork()
        {
            // With 10 columns, a move right from column 9 is refused.
            if (curYLoc + 1 > columns - 1)
            {
                // this text is placed anytime the user asks to move outside of the maze
                // we could also use bounds checking but that would restrict moves that would be attempted by design
                MessageBox.Show("The current location would be outside of the maze boundary. Nothing was changed.");
            }
            else
            {
                // there is no need to check if the move will remain within the bounds of the maze

                // modify last location so it appears differently
                if (mazeBoard[curXLoc, curYLoc] == ERRORCURRENTLOCCOLOR)
                {
                    // return to error color if current postion is error color
                    mazeBoard[curXLoc, curYLoc] = ERRORCOLOR;
                }
                else if (mazeBoard[curXLoc, curYLoc] == FINISHCURRENTCOLOR)
                {
                    //return to finish color if current position is finish path
                    mazeBoard[curXLoc, curYLoc] = FINISHCOLOR;
                }
                else
                {
                    // return to previous path color
                    mazeBoard[curXLoc, curYLoc] = BEENPATHCOLOR;

                }

                moveData = "From: (" + curXLoc.ToString() + ", " +
                                   curYLoc.ToString() + ") To: (" + curXLoc.ToString()
                                   + ", " + (curYLoc + 1).ToString() + ") ";

                // perform the move and check the moves state
                if (mazeBoard[curXLoc, curYLoc + 1] == WALLCOLOR || mazeBoard[curXLoc, curYLoc + 1] == ERRORCOLOR)
                {
                    // wall of error square - red square
                    moveData += "Wall";
                    mazeBoard[curXLoc, curYLoc + 1] = ERRORCURRENTLOCCOLOR;
                    curYLoc++;
                }
                else if (mazeBoard[curXLoc, curYLoc + 1] == FINISHCOLOR || mazeBoard[curXLoc, curYLoc + 1] == FINISHCURRENTCOLOR)
                {
                    // finish - yellow square
                    moveData += "Finished";
                    mazeBoard[curXLoc, curYLoc + 1] = FINISHCURRENTCOLOR;
                    curYLoc++;
                }
                else
                {
                    // path - purple square
                    moveData += "Path";
                    mazeBoard[curXLoc, curYLoc + 1] = CURRENTLOCCOLOR;
                    curYLoc++;
                }

                // call the RMGMainForm UpdateMoveLog method
                if (UpdateMoveLog != null)
                {
                    UpdateMoveLog(this, EventArgs.Empty);
                }
            }
        }
        #endregion

        #region Wall Checking
        /// <summary>
        /// This returns -1 when the next cell is off the grid, 0 when it holds 0, and 1 for any
        /// other value. Cells hit before (3 or 7) therefore count as open.
        /// </summary>
        public Int32 CheckWallUp()
        {
            // returns 0 for wall, 1 for open
            Int32 tempX = curXLoc;
            Int32 tempY = curYLoc;

            // move up one
            tempX--;

            // check bounds
            // we cant even ge here since the GUI only has movement that is already checked for bounds, but build just incase?
            if (tempX < 0 || tempX > rows - 1)
            {
                return -1;
            }

            if (tempY < 0 || tempY > columns - 1)
            {
                return -1;
            }

            // check spot in array
            if (mazeBoard[tempX, tempY] == WALLCOLOR)
            {
                // wall
                return 0;
            }
            else
            {
                // open to move
                return 1;
            }
        }
        public Int32 CheckWallDown()
        {
            // returns 0 for wall, 1 for open
            Int32 tempX = curXLoc;
            Int32 tempY = curYLoc;

            // move down one
            tempX++;

            // check bounds
            // we cant even ge here since the GUI only has movement that is already checked for bounds, but build just incase?
            if (tempX < 0 || tempX > rows - 1)
            {
                return -1;
            }

            if (tempY < 0 || tempY > columns - 1)
            {
                return -1;
            }

            // check spot in array
            if (mazeBoard[tempX, tempY] == WALLCOLOR)
            {
                // wall
                return 0;
            }
            else
            {
                // open to move
                return 1;
            }
        }
        public Int32 CheckWallLeft()
        {
            // returns 0 for wall, 1 for open
            Int32 tempX = curXLoc;
            Int32 tempY = curYLoc;

            // move left one
            tempY--;

            // check bounds
            // we cant even ge here since the GUI only has movement that is already checked for bounds, but build just incase?
            if (tempX < 0 || tempX > rows - 1)
            {
                return -1;
            }

            if (tempY < 0 || tempY > columns - 1)
            {
                return -1;
            }

            // check spot in array
            if (mazeBoard[tempX, tempY] == WALLCOLOR)
            {
                // wall
                return 0;
            }
            else
            {
                // open to move
                return 1;
            }
        }
        public Int32 CheckWallRight()
        {
            // returns 0 for wall, 1 for open
            Int32 tempX = curXLoc;
            Int32 tempY = curYLoc;

            // move right one
            tempY++;

            // check bounds
            // we cant even ge here since the GUI only has movement that is already checked for bounds, but build just incase?
            if (tempX < 0 || tempX > rows - 1)
            {
                return -1;
            }

            if (tempY < 0 || tempY > columns - 1)
            {
                return -1;
            }

            // check spot in array
            if (mazeBoard[tempX, tempY] == WALLCOLOR)
            {
                // wall
                return 0;
            }
            else
            {
                // open to move
                return 1;
            }
        }
        #endregion

        #region Path checking

        public Int32 CheckPathUp()
        {
            return CheckPathUpWork();
        }
        /// <summary>
        /// This returns 0 for a wall, 1 for a cell already passed over (value 2), 2 for any other
        /// value, and -1 when the next cell is off the grid. The code comment above these methods
        /// gives 1 and 2 the other way round.
        /// </summary>
        private Int32 CheckPathUpWork()
        {
            //returns 0 - wall, 1 - been before, 2 - open
            Int32 tempPath = CheckWallUp();

            // wall is 0
            // check for wall first (will eval to be true if not open) - wall will be trigger, then see below
            if (tempPath == 0)
            {
                return 0;
            }
            else
            {
                // been before is 2
                // check for been before if distance to move up is not bigger than the current square
                Int32 tempX = curXLoc;

                tempX--;

                // check bounds
                if (tempX < 0 || tempX > rows - 1)
                {
                    return -1;
                }


                // Only a cell showing 2 counts as visited. The cell under the marker (4) and cells
                // hit before (3) count as open.
                if (mazeBoard[tempX, curYLoc] == BEENPATHCOLOR)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }
        public Int32 CheckPathDown()
        {
            return CheckPathDownWork();
        }
        private Int32 CheckPathDownWork()
        {
            //returns 0 - wall, 1 - been before, 2 - open
            Int32 tempPath = CheckWallDown();

            // wall is 0
            // check for wall first (will eval to be true if not open) - wall will be trigger, then see below
            if (tempPath == 0)
            {
                return 0;
            }
            else
            {
                // been before is 2
                // check for been before if distance to move down is not bigger than the current square
                Int32 tempX = curXLoc;

                tempX++;

                // check bounds
                if (tempX < 0 || tempX > rows - 1)
                {
                    return -1;
                }

                if (mazeBoard[tempX, curYLoc] == BEENPATHCOLOR)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }
        public Int32 CheckPathLeft()
        {
            return CheckPathLeftWork();
        }
        private Int32 CheckPathLeftWork()
        {
            //returns 0 - wall, 1 - been before, 2 - open
            Int32 tempPath = CheckWallLeft();

            // wall is 0
            // check for wall first (will eval to be true if not open) - wall will be trigger, then see below
            if (tempPath == 0)
            {
                return 0;
            }
            else
            {
                // been before is 2
                // check for been before if distance to move left is not bigger than the current square
                Int32 tempY = curYLoc;

                tempY--;

                // check bounds
                if (tempY < 0 || tempY > columns - 1)
                {
                    return -1;
                }

                if (mazeBoard[curXLoc, tempY] == BEENPATHCOLOR)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }
        public Int32 CheckPathRight()
        {
            return CheckPathRightWork();
        }
        private Int32 CheckPathRightWork()
        {
            //returns 0 - wall, 1 - been before, 2 - open
            Int32 tempPath = CheckWallRight();

            // wall is 0
            // check for wall first (will eval to be true if not open) - wall will be trigger, then see below
            if (tempPath == 0)
            {
                return 0;
            }
            else
            {
                // been before is 2
                // check for been before if distance to move right is not bigger than the current square
                Int32 tempY = curYLoc;

                tempY++;

                // check bounds
                if (tempY < 0 || tempY > columns - 1)
                {
                    return -1;
                }

                if (mazeBoard[curXLoc, tempY] == BEENPATHCOLOR)
                {
                    return 1;
                }
                else
                {
                    return 2;
                }
            }
        }
        #endregion


        /// <summary>
        /// General check wall method
        /// </summary>
        #region Check Wall
        public Int32 CheckWall(Int32 direction)
        {
            // 0 - up, 1 - down, 2 - left, 3 - right

            // error checking mze bounds
            Int32 tempX = curXLoc;
            Int32 tempY = curYLoc;


            switch (direction)
            {
                case 0:
                    // up
                    tempX--;
                    break;
                case 1:
                    // down
                    tempX++;
                    break;
                case 2:
                    // left
                    tempY--;
                    break;
                case 3:
                    // right
                    tempY++;
                    break;
                default:
                    MessageBox.Show("Invalid direction. Please enter up, down, left, or right");
                    return -1;
            }

            if (tempX < 0 || tempX > rows - 1)
            {
                return -1;
            }

            if (tempY < 0 || tempY > columns - 1)
            {
                return -1;
            }

            // check spot in array
            if (mazeBoard[tempX, tempY] == WALLCOLOR)
            {
                // wall
                return 0;
            }
            else
            {
                // open to move
                return 1;
            }
        }
        #endregion

        #region CheckEnd
        public Int32 CheckEnd()
        {
            return CheckEndWork();
        }
        private Int32 CheckEndWork()
        {
            // Finish coordinates come only from a 6 in the loaded file. This returns 1 when the
            // marker is on that cell and 0 otherwise.
            if (curXLoc == finishXLoc && curYLoc == finishYLoc)
            {
                return 1;
            }
            else
            {
                return 0;
            }
        }
        #endregion
    }
}
