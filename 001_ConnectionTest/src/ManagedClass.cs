/*
 * Relays typed lines over a local named pipe called TestPipe. StartServer creates the pipe, waits
 * for one client and prints each received line with a timestamp. StartClient connects and sends
 * console lines. Both must run at once, and the server's loop ends when the client closes its end.
 */
using System;
using System.IO;
using System.IO.Pipes;
namespace ConnectionTest
{
    public interface TestConnector
    {
        void StartServer();
        void StartClient();
    }

    public class ManagedClass : TestConnector
    {
        public void StartServer()
        {
            // Open the named pipe.
            var server = new NamedPipeServerStream("TestPipe");

            try
            {
                Console.WriteLine("[Server] Pipe Created {0}", server.GetHashCode());

                // Wait for a client to connect
                Console.WriteLine("Waiting for client connection");
                server.WaitForConnection();

                Console.WriteLine("[Server] Pipe Connection Established");

                using (var sr = new StreamReader(server))
                {
                    string temp;
                    // ReadLine returns null only once the client closes its end, so this loop
                    // lasts the whole session.
                    while ((temp = sr.ReadLine()) != null)
                    {
                        Console.WriteLine("{0}: {1}", DateTime.Now, temp);
                    }
                }

                server.Close();

            }
            finally
            {
                // Close the stream
                if (server != null)
                    server.Dispose();
            }
        }


        public void StartClient()
        {
            var client = new NamedPipeClientStream("TestPipe");

            try
            {
                // Without a timeout, Connect waits until a server has created the pipe.
                client.Connect();
                Console.WriteLine("[Client] Pipe Connection Established");

                using (var sw = new StreamWriter(client))
                {
                    // Without AutoFlush, lines would sit in the writer's buffer and the server
                    // would print nothing until disposal.
                    sw.AutoFlush = true;
                    Console.WriteLine("Please type a message and press [enter], or type quit to exit the program.");
                    string temp;
                    while ((temp = Console.ReadLine()) != null)
                    {
                        // The exact text "quit" is not sent. Leaving the using block closes the
                        // pipe, which ends the server's read loop.
                        if (temp == "quit")
                        {
                            break;
                        }

                        sw.WriteLine(temp);
                    }
                }

                client.Close();

            }
            finally
            {
                if (client != null)
                    client.Dispose();
            }
        }
    }
}
