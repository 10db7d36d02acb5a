using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Newtonsoft.Json;
using SharedClass;
using WebSocket4Net;
using Xunit;

namespace Tests
{
    // Zastępczy sterownik na wolnym porcie 127.0.0.1 i połączenie z nim tak, jak łączy się edytor.
    internal sealed class Lacze : IDisposable
    {
        public readonly string Folder;
        public readonly WebSocket Ws;
        private readonly WebSocketSharp.Server.WebSocketServer serwer;
        private readonly BlockingCollection<string> odpowiedzi = new BlockingCollection<string>();

        public Lacze(params string[] drukarki)
        {
            Folder = Path.Combine(Path.GetTempPath(), "link-" + Guid.NewGuid().ToString("N"));
            foreach (string d in drukarki) Directory.CreateDirectory(Path.Combine(Folder, d));
            TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
            wolny.Start();
            int port = ((IPEndPoint)wolny.LocalEndpoint).Port;
            wolny.Stop();
            serwer = Controller.Program.Uruchom(Folder, port);

            Ws = new WebSocket("ws://127.0.0.1:" + port, "myEBSink_editor", WebSocketVersion.Rfc6455);
            ManualResetEvent otwarte = new ManualResetEvent(false);
            Ws.Opened += (s, e) => otwarte.Set();
            Ws.MessageReceived += (s, e) => odpowiedzi.Add(e.Message);
            Ws.Open();
            Assert.True(otwarte.WaitOne(10000));
        }

        // Odpowiedź czytana tak jak w myWebSocket_MessageReceived: płaski słownik napisów.
        public Dictionary<string, string> Odbierz()
        {
            string odp;
            Assert.True(odpowiedzi.TryTake(out odp, 10000));
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(odp);
        }

        public Dictionary<string, string> Zapytaj(Dictionary<string, string> zapytanie)
        {
            Ws.Send(JsonConvert.SerializeObject(zapytanie));
            Dictionary<string, string> odp = Odbierz();
            Assert.Equal(zapytanie["CMD"], odp["CMD"]);
            return odp;
        }

        public void Dispose()
        {
            Ws.Close();
            serwer.Stop();
            Directory.Delete(Folder, true);
        }

        // Tekst w pamięci tak, jak składa go PobierzXMLTekstu.
        public static string TekstXML(string nazwa, params STRUKTURA_TEKSTU[] podteksty)
        {
            XMLservice xml = new XMLservice();
            xml.CreateXMLFile("string", nazwa, "NO", "", "6");
            xml.SaveXMLFileFromPdt(podteksty);
            xml.CloseXMLFile();
            return xml.ZapiszStringXML();
        }

        public static STRUKTURA_TEKSTU Wstawiony(string nazwa, ushort x0)
        {
            STRUKTURA_TEKSTU t = new STRUKTURA_TEKSTU();
            t.pdtPOZ.typ_podtekstu = 3;
            t.pdtPOZ.pt_x0 = x0;
            t.pdtPOZ.pt_dx = 10;
            t.pdtPOZ.pt_dy = 7;
            t.pdtPOZ.PdtName = new PODTEKST_NAME { gen = 0xff, name = nazwa.ToCharArray() };
            return t;
        }

        public static Dictionary<string, string> Wyslij(string drukarka, string overwrite, string xml, params string[] wstawione)
        {
            Dictionary<string, string> zap = new Dictionary<string, string>()
            {
                { "CMD", "UploadXMLToPrinter" },
                { "IPAddr", drukarka },
                { "Overwrite", overwrite },
                { "xmlData", xml }
            };
            for (int i = 0; i < wstawione.Length; i++) zap.Add("xmlData_" + i, wstawione[i]);
            zap.Add("pdtInsNameCount", wstawione.Length.ToString());
            return zap;
        }

        public static Dictionary<string, string> Pobierz(string drukarka, string nazwa)
        {
            return new Dictionary<string, string>() { { "CMD", "DownloadXMLFromPrinter" }, { "IPAddr", drukarka }, { "TxtName", nazwa } };
        }

        public static STRUKTURA_TEKSTU[] Czytaj(string xml, out string nazwa)
        {
            string wersja, parName, profil;
            ArrayList dane = new ArrayList();
            Assert.True(new XMLservice().WczytajStringXML(xml, out wersja, out parName, out profil, out nazwa, "", dane));
            STRUKTURA_TEKSTU[] lib;
            new XMLservice().XmlUtworzLib(out lib, dane);
            return lib;
        }
    }

    public class LinkTests
    {
        [Fact]
        public void TextWithAnInsertedTextGoesUpAndComesDownWithIt()
        {
            using (Lacze lacze = new Lacze("P1"))
            {
                // A wstawia B, B wstawia C: pobranie A niesie wszystkie trzy, jak czyta je edytor.
                string a = Lacze.TekstXML("A", Lacze.Wstawiony("B", 0));
                string b = Lacze.TekstXML("B", Lacze.Wstawiony("C", 5));
                string c = Lacze.TekstXML("C");
                Assert.Equal("sM_OK", lacze.Zapytaj(Lacze.Wyslij("P1", "0", a, b, c))["data"]);

                Dictionary<string, string> odp = lacze.Zapytaj(Lacze.Pobierz("P1", "A"));
                Assert.Equal("A", odp["TxtName"]);
                string nazwa;
                STRUKTURA_TEKSTU[] lib = Lacze.Czytaj(odp["content_A"], out nazwa);
                Assert.Equal("A", nazwa);
                Assert.Single(lib);
                Assert.Equal(3, lib[0].pdtPOZ.typ_podtekstu);
                Assert.Equal("B", new string(lib[0].pdtPOZ.PdtName.name));
                lib = Lacze.Czytaj(odp["content_B"], out nazwa);
                Assert.Equal("B", nazwa);
                Assert.Equal(5, lib[0].pdtPOZ.pt_x0);
                Lacze.Czytaj(odp["content_C"], out nazwa);
                Assert.Equal("C", nazwa);
            }
        }

        [Fact]
        public void SendingAgainAsksBeforeOverwritingOrUploadsUnderANewName()
        {
            using (Lacze lacze = new Lacze("P1"))
            {
                Assert.Equal("sM_OK", lacze.Zapytaj(Lacze.Wyslij("P1", "0", Lacze.TekstXML("A", Lacze.Wstawiony("X", 0))))["data"]);
                // Drugie wysłanie bez zgody: sterownik pyta, nic nie zmienia.
                Assert.Equal("sM_TXEXIST", lacze.Zapytaj(Lacze.Wyslij("P1", "0", Lacze.TekstXML("A", Lacze.Wstawiony("Y", 0))))["data"]);
                string nazwa;
                Assert.Equal("X", new string(Lacze.Czytaj(lacze.Zapytaj(Lacze.Pobierz("P1", "A"))["content_A"], out nazwa)[0].pdtPOZ.PdtName.name));

                // Ta sama nazwa z Overwrite "1" nadpisuje; nowa nazwa (w nagłówku) trafia obok.
                Assert.Equal("sM_OK", lacze.Zapytaj(Lacze.Wyslij("P1", "1", Lacze.TekstXML("A", Lacze.Wstawiony("Y", 0))))["data"]);
                Assert.Equal("Y", new string(Lacze.Czytaj(lacze.Zapytaj(Lacze.Pobierz("P1", "A"))["content_A"], out nazwa)[0].pdtPOZ.PdtName.name));
                Assert.Equal("sM_OK", lacze.Zapytaj(Lacze.Wyslij("P1", "0", Lacze.TekstXML("A2", Lacze.Wstawiony("Y", 0))))["data"]);

                Dictionary<string, string> lista = lacze.Zapytaj(new Dictionary<string, string>() { { "CMD", "DownloadTextsListFromLibrary" }, { "IPAddr", "P1" }, { "outputHTML", "" } });
                List<Dictionary<string, string>> teksty = JsonConvert.DeserializeObject<Dictionary<string, List<Dictionary<string, string>>>>(lista["data"])["Texts"];
                Assert.Equal(new[] { "A", "A2" }, teksty.ConvertAll(t => t["TxtName"]));
            }
        }
    }
}
