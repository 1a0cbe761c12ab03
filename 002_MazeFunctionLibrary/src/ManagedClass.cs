using System;
using System.IO;
using System.IO.Pipes;

namespace MazeFunctionLibrary
{
    /// <summary>
    /// Owns both pipe ends for the lifetime of the object; every query assumes StartConnection has
    /// completed and the two pipes are connected.
    /// </summary>
    public class ManagedClass : rmgLibrary
    {
        // Name of the named pipes
        private const string PIPESENDING = "rmgPipeServer";
        private const string PIPEREADING = "rmgPipeClient";
        /// <summary>
        /// This side is the server for sending: the game process must connect to this pipe before
        /// anything else happens.
        /// </summary>
        private NamedPipeServerStream pipeStreamWrite = new NamedPipeServerStream(PIPESENDING);
        /// <summary>
        /// This side is the client for reading, so the game process must host this pipe as a
        /// server.
        /// </summary>
        private NamedPipeClientStream pipeStreamRead = new NamedPipeClientStream(PIPEREADING);

        // Wait for the client on the write pipe, then connect the read pipe
        public void StartConnection()
        {
            // Listen for the connect from the client
            Console.WriteLine("[Server] Waiting for client connection");
            // Blocks with no timeout until the game process connects, so the read pipe is only
            // attempted after the write pipe is up.
            pipeStreamWrite.WaitForConnection();

            Console.WriteLine("[Server] Write Connection Established");

            // Waits at most two minutes (120000 ms); if the server never appears, Connect throws
            // TimeoutException rather than returning, so the IsConnected check below does not
            // catch that case.
            pipeStreamRead.Connect(120000);
            if (!pipeStreamRead.IsConnected)
            {
                Console.WriteLine("[Server] Unable to connect Read Pipe to the client");
                return;
            }

            Console.WriteLine("[Server] Read Connection Established.");

        }

        // Disconnect the read and write pipe streams
        public void EndConnections()
        {
            //Make sure stream pipes are closed, also when the game process left first
            pipeStreamRead.Close();

            if (pipeStreamWrite.IsConnected)
            {
                // Lets the game process read everything already written before the pipe is closed,
                // so the last command is not lost. Under Mono the pipe is a Unix socket, which has
                // no drain call but keeps the written lines readable after Close.
                try
                {
                    pipeStreamWrite.WaitForPipeDrain();
                }
                catch (PlatformNotSupportedException)
                {
                }
            }
            pipeStreamWrite.Close();
        }

        public void MoveSetLocation(int row, int column)
        {
            // Fields are comma separated with no escaping, e.g. row 3, column 7 gives
            // "moveLoc,3,7".
            string outMessage = "moveLoc," + row.ToString() + "," + column.ToString();
            SendMessage(outMessage);
        }

        // Send command to move player up
        public void MoveUp()
        {
            string outMessage = "up";
            SendMessage(outMessage);
        }

        // Send command to move player down
        public void MoveDown()
        {
            string outMessage = "down";
            SendMessage(outMessage);
        }

        // Send command to move player right
        public void MoveRight()
        {
            string outMessage = "right";
            SendMessage(outMessage);
        }

        // Send command to move player left
        public void MoveLeft()
        {
            string outMessage = "left";
            SendMessage(outMessage);
        }

        // Query for whether there is a wall in a specific direction
        public int CheckWall(int direction)
        {
            // Two lines are sent, the command and then the direction, and exactly one reply line
            // is read; the game process must follow the same order.
            string outMessage = "wallCheck";
            SendMessage(outMessage);
            SendMessage(direction.ToString());
            string checkResult = ReadMessage();
            // A null reply (pipe closed) throws ArgumentNullException and non-numeric text
            // throws FormatException, rather than either passing for an answer.
            return Int32.Parse(checkResult);
        }

        // Query for whether there is a wall in the way if traveling up
        public int CheckWallUp()
        {
            string outMessage = "checkWallUp";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for whether there is a wall in the way if traveling down
        public int CheckWallDown()
        {
            string outMessage = "checkWallDown";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for whether there is a wall in the way if traveling left
        public int CheckWallLeft()
        {
            string outMessage = "checkWallLeft";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for whether there is a wall in the way if traveling right
        public int CheckWallRight()
        {
            string outMessage = "checkWallRight";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for current row that player is on
        public int GetCurRow()
        {
            string outMessage = "curRow";
            SendMessage(outMessage);
            string curRow = ReadMessage();
            return Int32.Parse(curRow);
        }

        // Query for current column that player is on
        public int GetCurCol()
        {
            string outMessage = "curCol";
            SendMessage(outMessage);
            string curCol = ReadMessage();
            return Int32.Parse(curCol);
        }

        // Query for whether player has reach end of maze
        public int CheckEnd()
        {
            string outMessage = "endCheck";
            SendMessage(outMessage);
            string endCheck = ReadMessage();
            return Int32.Parse(endCheck);
        }

        // Query for whether the player can travel upwards because of a wall
        public int CheckPathUp()
        {
            string outMessage = "checkUp";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for whether the player can travel downwards because of a wall
        public int CheckPathDown()
        {
            string outMessage = "checkDown";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for whether the player can travel left because of a wall
        public int CheckPathLeft()
        {
            string outMessage = "checkLeft";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Query for whether the player can travel right because of a wall
        public int CheckPathRight()
        {
            string outMessage = "checkRight";
            SendMessage(outMessage);
            string checkResult = ReadMessage();
            return Int32.Parse(checkResult);
        }

        // Write a string message as one line to the pipe
        private void SendMessage(String message)
        {
            // A new writer per message; it is never disposed, because disposing it would also
            // close the pipe stream. AutoFlush pushes each line out at once so the game process
            // sees it without waiting for a buffer to fill.
            StreamWriter sw = new StreamWriter(pipeStreamWrite);
            sw.AutoFlush = true;
            sw.WriteLine(message);
        }

        // Read one line from the pipe as a string message
        private String ReadMessage()
        {
            // A fresh reader per call buffers on its own, so any bytes it read past the first line
            // are dropped when it goes away; the protocol relies on only one reply line being
            // pending at a time.
            StreamReader sr = new StreamReader(pipeStreamRead);
            return sr.ReadLine();
        }

    }
}
