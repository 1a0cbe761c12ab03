/*
 * Runs a ConnectionTest server on a second thread and a client on the test thread, with Console.In
 * swapped for three canned lines and Console.Out captured. The test expects each line before quit
 * to appear after a two-digit prefix, quit itself not to be printed, and the server thread to end
 * within 30 seconds.
 */
using System;
using System.IO;
using System.Threading;
using ConnectionTest;
using Xunit;

namespace RecursiveMaze.Tests
{
    public class ConnectionTestTests
    {
        [Fact]
        public void ServerPrintsEachLineTheClientSendsUntilQuit()
        {
            TextWriter consoleOut = Console.Out;
            TextReader consoleIn = Console.In;
            StringWriter output = new StringWriter();
            // Synchronized, since the server and client threads write to the same StringWriter.
            Console.SetOut(TextWriter.Synchronized(output));
            Console.SetIn(new StringReader("first line\nsecond line\nquit\n"));
            try
            {
                TestConnector server = new ManagedClass();
                Thread serverThread = new Thread(server.StartServer);
                serverThread.Start();

                TestConnector client = new ManagedClass();
                client.StartClient();
                Assert.True(serverThread.Join(30000));
            }
            finally
            {
                Console.SetOut(consoleOut);
                Console.SetIn(consoleIn);
            }

            String text = output.ToString();
            Assert.Matches(@"\d\d: first line", text);
            Assert.Matches(@"\d\d: second line", text);
            Assert.DoesNotContain(": quit", text);
        }
    }
}
