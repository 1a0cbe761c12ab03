using System;
using MazeFunctionLibrary;

namespace MazeSolver
{
    /// <summary>
    /// Example solver: drives the marker of the open RecursiveMazeMain window to the finish.
    /// </summary>
    static class Program
    {
        static void Main()
        {
            rmgLibrary maze = new ManagedClass();
            maze.StartConnection();

            Boolean solved = Solve(maze);
            Console.WriteLine((solved ? "Reached the finish at " : "No way to the finish, stopped at ")
                + maze.GetCurRow() + ", " + maze.GetCurCol());

            maze.EndConnections();
        }

        // Depth first: try each open neighbour, step back with the opposite move out of a dead end.
        // A cell left behind shows as passed over (1), so it is not entered again.
        static Boolean Solve(rmgLibrary maze)
        {
            if (maze.CheckEnd() == 1)
            {
                return true;
            }
            if (maze.CheckPathUp() == 2)
            {
                maze.MoveUp();
                if (Solve(maze)) return true;
                maze.MoveDown();
            }
            if (maze.CheckPathDown() == 2)
            {
                maze.MoveDown();
                if (Solve(maze)) return true;
                maze.MoveUp();
            }
            if (maze.CheckPathLeft() == 2)
            {
                maze.MoveLeft();
                if (Solve(maze)) return true;
                maze.MoveRight();
            }
            if (maze.CheckPathRight() == 2)
            {
                maze.MoveRight();
                if (Solve(maze)) return true;
                maze.MoveLeft();
            }
            return false;
        }
    }
}
