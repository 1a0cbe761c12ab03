namespace ConnectionTest
{
    static class Program
    {
        /// <summary>
        /// "server" as the first argument starts the server, anything else the client.
        /// </summary>
        static void Main(string[] args)
        {
            TestConnector connector = new ManagedClass();
            if (args.Length > 0 && args[0] == "server")
            {
                connector.StartServer();
            }
            else
            {
                connector.StartClient();
            }
        }
    }
}
