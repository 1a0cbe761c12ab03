/*
 * Declares the maze commands; ManagedClass sends each as a line over a named pipe, and each int
 * query waits for a numeric reply line.
 */
namespace MazeFunctionLibrary
{
    public interface rmgLibrary
    {
        /// <summary>
        /// Call this before any other member, because every command uses pipes that only this
        /// connects.
        /// </summary>
        void StartConnection();

        void EndConnections();

        void MoveSetLocation(int row, int column);

        void MoveUp();

        void MoveDown();

        void MoveRight();

        void MoveLeft();

        int CheckWall(int direction);

        int CheckPathUp();

        int CheckPathDown();

        int CheckPathLeft();

        int CheckPathRight();

        int CheckWallUp();

        int CheckWallDown();

        int CheckWallLeft();

        int CheckWallRight();

        int CheckEnd();

        int GetCurRow();

        int GetCurCol();
    }
}
