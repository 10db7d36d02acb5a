// Stand-in for the printer controller program (see Sterownik.cs): a WebSocket server on this machine
// only (127.0.0.1), port 9000 unless another is given, that accepts the editor's subprotocol
// myEBSink_editor and answers each text frame through Sterownik.
//   mono Controller.exe <folder> [port]
using System;
using System.Net;
using WebSocketSharp;
using WebSocketSharp.Server;

namespace Controller
{
    public class Polaczenie : WebSocketBehavior
    {
        private readonly Sterownik sterownik;

        public Polaczenie(Sterownik sterownik)
        {
            this.sterownik = sterownik;
            // The editor's WebSocket4Net rejects a handshake whose answer does not name it.
            Protocol = "myEBSink_editor";
        }

        protected override void OnMessage(MessageEventArgs e)
        {
            Console.WriteLine("< " + e.Data);
            string odp = sterownik.Odpowiedz(e.Data);
            if (odp != null)
            {
                Console.WriteLine("> " + odp);
                Send(odp);
            }
        }
    }

    public static class Program
    {
        /// <summary>
        /// Starts listening on 127.0.0.1:port; Stop() on the result ends it.
        /// </summary>
        public static WebSocketServer Uruchom(string folder, int port)
        {
            Sterownik sterownik = new Sterownik(folder);
            WebSocketServer serwer = new WebSocketServer(IPAddress.Loopback, port);
            // The editor answers pings on the thread that waits for its dialogs, so a session
            // that misses one is not closed.
            serwer.KeepClean = false;
            serwer.AddWebSocketService<Polaczenie>("/", () => new Polaczenie(sterownik));
            serwer.Start();
            return serwer;
        }

        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Controller.exe <folder> [port]");
                return 1;
            }
            int port = args.Length > 1 ? int.Parse(args[1]) : 9000;
            WebSocketServer serwer = Uruchom(args[0], port);
            Console.WriteLine("Stand-in controller on ws://127.0.0.1:" + port + "/, texts in " + args[0] + "; Ctrl+C stops it.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
