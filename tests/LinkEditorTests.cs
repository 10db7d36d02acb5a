/*
 * Tests the editor's WebSocket link to a printer controller and the dialogs that use it. Lacze
 * starts the controller from Controller.Program on loopback, with one folder per printer name. It
 * opens a WebSocket4Net client with the editor's subprotocol and queues each incoming message so a
 * test can read replies in order. Its static helpers build text XML, inserted subtexts and upload
 * or download requests. LinkEditorTests copies static LanleTia and textEdytor state when
 * constructed and restores it in Dispose, since xUnit builds a new instance per test. Private
 * callbacks are reached by reflection, and the message loop is pumped wherever replies reach the
 * window through Invoke.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json;
using selleLio;
using SharedClass;
using WebSocket4Net;
using Xunit;

namespace Tests
{
    // Zastępczy sterownik na 127.0.0.1 (na wolnym porcie, gdy nie podano portu) i połączenie z nim
    // tak, jak łączy się edytor.
    internal sealed class Lacze : IDisposable
    {
        /// <summary>
        /// The root folder of the controller; each printer name given becomes a subfolder of it.
        /// </summary>
        public readonly string Folder;
        public readonly WebSocket Ws;
        private readonly WebSocketSharp.Server.WebSocketServer serwer;
        /// <summary>
        /// Filled from the socket's receive thread and drained by Odbierz, so replies are read in
        /// arrival order.
        /// </summary>
        private readonly BlockingCollection<string> odpowiedzi = new BlockingCollection<string>();

        public Lacze(params string[] drukarki) : this(0, drukarki)
        {
        }

        // Port 0: wolny port.
        public Lacze(int port, params string[] drukarki)
        {
            Folder = Path.Combine(Path.GetTempPath(), "link-" + Guid.NewGuid().ToString("N"));
            foreach (string d in drukarki) Directory.CreateDirectory(Path.Combine(Folder, d));
            if (port == 0)
            {
                // Binding to port 0 makes the system choose a free port, which is read back and
                // released for the controller.
                TcpListener wolny = new TcpListener(IPAddress.Loopback, 0);
                wolny.Start();
                port = ((IPEndPoint)wolny.LocalEndpoint).Port;
                wolny.Stop();
            }
            // The returned server is stopped in Dispose.
            serwer = Controller.Program.Uruchom(Folder, port);

            Ws = new WebSocket("ws://127.0.0.1:" + port, "myEBSink_editor", WebSocketVersion.Rfc6455);
            ManualResetEvent otwarte = new ManualResetEvent(false);
            // Handlers are attached before Open so neither the open event nor an early message is
            // missed.
            Ws.Opened += (s, e) => otwarte.Set();
            Ws.MessageReceived += (s, e) => odpowiedzi.Add(e.Message);
            Ws.Open();
            // Waits up to 10 seconds for the handshake and fails the test if it does not complete.
            Assert.True(otwarte.WaitOne(10000));
        }

        // Odpowiedź czytana tak jak w myWebSocket_MessageReceived: płaski słownik napisów.
        public Dictionary<string, string> Odbierz()
        {
            string odp;
            // Takes the oldest queued message or fails after 10 seconds, so an unread reply would
            // be taken by the next call.
            Assert.True(odpowiedzi.TryTake(out odp, 10000));
            return JsonConvert.DeserializeObject<Dictionary<string, string>>(odp);
        }

        public Dictionary<string, string> Zapytaj(Dictionary<string, string> zapytanie)
        {
            Ws.Send(JsonConvert.SerializeObject(zapytanie));
            Dictionary<string, string> odp = Odbierz();
            // The controller echoes CMD, which checks that this reply belongs to this request.
            Assert.Equal(zapytanie["CMD"], odp["CMD"]);
            return odp;
        }

        public void Dispose()
        {
            // The client closes before the server stops, and the folder is deleted last, once
            // nothing writes to it.
            Ws.Close();
            serwer.Stop();
            Directory.Delete(Folder, true);
        }

        // Tekst w pamięci tak, jak składa go PobierzXMLTekstu.
        public static string TekstXML(string nazwa, params STRUKTURA_TEKSTU[] podteksty)
        {
            // Builds the text as a string in memory; with no subtexts it gives an empty text, as
            // TekstXML("B") does.
            XMLservice xml = new XMLservice();
            xml.CreateXMLFile("string", nazwa, "NO", "", "6");
            xml.SaveXMLFileFromPdt(podteksty);
            xml.CloseXMLFile();
            return xml.ZapiszStringXML();
        }

        public static STRUKTURA_TEKSTU Wstawiony(string nazwa, ushort x0)
        {
            STRUKTURA_TEKSTU t = new STRUKTURA_TEKSTU();
            // A subtext of type 3 refers to another text by the name in PdtName; x0 places it, and
            // its size is 10 by 7.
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
            // Inserted texts are numbered from zero. For two of them the request gets xmlData_0,
            // xmlData_1 and pdtInsNameCount "2".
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
            // Parses the XML into version, parameter name, profile, text name and raw entries,
            // failing the test if parsing fails.
            Assert.True(new XMLservice().WczytajStringXML(xml, out wersja, out parName, out profil, out nazwa, "", dane));
            STRUKTURA_TEKSTU[] lib;
            // Turns the raw entries into the subtext array the editor works on.
            new XMLservice().XmlUtworzLib(out lib, dane);
            return lib;
        }
    }

    public class LinkEditorTests : IDisposable
    {
        // Stan globalny, który zmieniają te testy, wraca po każdym.
        private readonly Dictionary<string, string> napisy = new Dictionary<string, string>(LanleTia.LangMessages);
        private readonly string tryb = LanleTia.OpenedProjectMode, drukarka = textEdytor.elbeNoPrinter;
        /// <summary>
        /// Only the reference is kept, and Dispose reassigns it, because tests replace the
        /// dictionary rather than edit it.
        /// </summary>
        private readonly Dictionary<string, string> zDrukarki = LanleTia.TextFromPrinter;

        public void Dispose()
        {
            // The live dictionary is refilled in place rather than replaced, so code holding it
            // sees the restored entries.
            LanleTia.LangMessages.Clear();
            foreach (KeyValuePair<string, string> n in napisy) LanleTia.LangMessages.Add(n.Key, n.Value);
            LanleTia.OpenedProjectMode = tryb;
            LanleTia.TextFromPrinter = zDrukarki;
            textEdytor.elbeNoPrinter = drukarka;
        }

        // Pętla komunikatów, aż warunek zajdzie (odpowiedzi gniazda idą do okna przez Invoke).
        private static void Czekaj(Func<bool> warunek)
        {
            System.Diagnostics.Stopwatch czas = System.Diagnostics.Stopwatch.StartNew();
            // Pumps messages every 20 ms for up to 10 seconds. The final assert checks the
            // condition once more, so a timeout fails the test.
            while (!warunek() && czas.ElapsedMilliseconds < 10000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(warunek());
        }

        [Fact]
        public void StartUpWithAnAddressLinksAsksForTheIdentityAndOpensTheNamedText()
        {
            // Sterownik na porcie, który edytor łączy z adresem sterownika.
            using (Lacze lacze = new Lacze(9000, "P1"))
            {
                // The printer folder's ident.json supplies the identity and serial number the
                // editor asks for.
                File.WriteAllText(Path.Combine(lacze.Folder, "P1", "ident.json"), "{\"IR_IDENT\":\"ID7\",\"IR_SERNUM\":\"77\"}");
                STRUKTURA_TEKSTU grafika = new STRUKTURA_TEKSTU();
                grafika.pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 2, pt_dx = 2, pt_dy = 11 };
                grafika.pdtPOZ.PdtGraf = new PODTEKST_GRAF { gen = 0xFE, wys = 11, len = 2, bmp = new byte[] { 0x04, 0x01, 0x00, 0x80 } };
                // Text A with one graphic subtext is put on printer P1 without overwrite before
                // the editor starts.
                lacze.Zapytaj(Lacze.Wyslij("P1", "0", Lacze.TekstXML("A", grafika)));

                using (FormMain edytor = new FormMain(new string[0]))
                {
                    // Tak jak z inkeditor://elbeNo/127.0.0.1/printer/P1/action/download/file/A.
                    EditorTests.Ustaw(edytor, "elbeNoControllerIP", "127.0.0.1");
                    EditorTests.Ustaw(edytor, "elbeNoAction", "download");
                    EditorTests.Ustaw(edytor, "elbeNoFile", "A");
                    textEdytor.elbeNoPrinter = "P1";
                    edytor.Show();
                    try
                    {
                        // The link, identity request and download finish asynchronously, so the
                        // checks poll with Czekaj.
                        Czekaj(() => EditorTests.Pole<ToolStripStatusLabel>(edytor, "toolStripStatusLabelNazwaTekstuVal").Text == "A");
                        Czekaj(() => EditorTests.Pole<string>(edytor, "PrinterSerNum") == "77");
                        // The label joins the printer name with IR_IDENT and IR_SERNUM from
                        // ident.json.
                        Assert.EndsWith("P1 [ID7 - 77]", EditorTests.Pole<ToolStripLabel>(edytor, "editorConnectionModeLbl").Text);
                        // These printer menu items must be enabled once the link is up.
                        foreach (string pozycja in new[] { "pobierzTekstZDrukarkiToolStripMenuItem", "wyslijTekstDoDrukarkiToolStripMenuItem", "dolaczBlokPrametrowDoTekstuToolStripMenuItem" })
                            Assert.True(EditorTests.Pole<ToolStripMenuItem>(edytor, pozycja).Enabled, pozycja);
                    }
                    finally
                    {
                        // Zamknięcie łącza dochodzi do okna (po obsłudze edytora), zanim okno zniknie.
                        WebSocket ws = EditorTests.Pole<WebSocket>(edytor, "myWebSocket");
                        bool zamkniete = false;
                        ws.Closed += (s, e) => zamkniete = true;
                        ws.Close();
                        // Waits with the message loop running so the editor's close handling,
                        // posted through Invoke, runs before the form is disposed.
                        Czekaj(() => zamkniete);
                    }
                }
            }
        }

        [Fact]
        public void StartUpWithAnUnreachableControllerGoesOnWithoutTheLink()
        {
            // Na 127.0.0.2 nikt nie słucha (zastępczy sterownik słucha na 127.0.0.1). Łączenie w
            // osobnym wątku, żeby zawieszenie było błędem testu.
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                // A background thread cannot keep the test process alive if the connect call
                // hangs.
                Thread laczenie = new Thread(() => edytor.InitWebSocket("ws://127.0.0.2:9000")) { IsBackground = true };
                laczenie.Start();
                // The connect attempt must return within 10 seconds.
                Assert.True(laczenie.Join(10000));
                // A failed attempt leaves the editor's socket Closed instead of throwing.
                Assert.Equal(WebSocketState.Closed, EditorTests.Pole<WebSocket>(edytor, "myWebSocket").State);
                // Zamknięcie łącza dochodzi do okna przez Invoke.
                for (int i = 0; i < 25; i++)
                {
                    // 25 rounds of 20 ms, about half a second, let the posted close notification
                    // run.
                    Application.DoEvents();
                    Thread.Sleep(20);
                }
            }
        }

        [Fact]
        public void TextFromThePrinterThatInsertsItselfIsNotReadAgain()
        {
            // A: rejestr czasu i wstawiony sam A, tak jak przychodzi w odpowiedzi sterownika.
            STRUKTURA_TEKSTU czas = new STRUKTURA_TEKSTU();
            // A 30 by 7 ASCII subtext whose buffer holds the five characters HH:MM.
            czas.pdtPOZ = new PODTEKST_POZYCJA { typ_podtekstu = 0, pt_dx = 30, pt_dy = 7 };
            czas.pdtPOZ.PdtAscii = new PODTEKST_ASCII { gen = 1, odkr = 33, charSize = 1, rspec = 3 };
            "HH:MM".CopyTo(0, czas.pdtPOZ.PdtAscii.bufor, 0, 5);
            // Shaped like a controller reply: the text comes under "content_" + TxtName, and text
            // A holds itself inserted at x0 40.
            Dictionary<string, string> dane = new Dictionary<string, string>()
            {
                { "CMD", "DownloadXMLFromPrinter" }, { "TxtName", "A" }, { "content_A", Lacze.TekstXML("A", czas, Lacze.Wstawiony("A", 40)) }
            };
            using (FormMain edytor = new FormMain(new string[0]))
            {
                edytor.Show();
                // The callback is called directly, so no socket is involved.
                typeof(textEdytor).GetMethod("DownloadXMLFromPrinter_Callback", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edytor, new object[] { dane });
                Assert.Equal("A", EditorTests.Pole<ToolStripStatusLabel>(edytor, "toolStripStatusLabelNazwaTekstuVal").Text);
                // Rejestry wstawionego tekstu liczą się do limitu; sam A nie jest wstawiony.
                Assert.Equal(0, EditorTests.Pole<int>(edytor, "InsPdtSpecRegCount"));

                // Wysłanie do drukarki dołącza A jeden raz.
                object[] arg = new object[] { EditorTests.Pole<STRUKTURA_TEKSTU[]>(edytor, "strText"), 0, new Dictionary<string, string>() };
                typeof(textEdytor).GetMethod("WczytajZawartoscXMLPdtInsName", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edytor, arg);
                // A is added once even though it inserts itself, so the self-reference ends after
                // one step.
                Assert.Equal(1, (int)arg[1]);
            }
        }

        private static void Napisy()
        {
            // Each label key maps to itself, so the dialogs have text whatever language file is
            // loaded.
            foreach (string k in new[] { "downloadTextFromPrinter", "assignParamsToText", "name", "ok", "cancel",
                                         "textAlreadyExists", "currentTextName", "overwrite", "changeName", "enterNameForNewText" })
                LanleTia.LangMessages[k] = k;
        }

        private static T Kontrolka<T>(Form f, string nazwa) where T : Control
        {
            // Searches child controls recursively and takes the first match; a missing name throws
            // IndexOutOfRangeException.
            return (T)f.Controls.Find(nazwa, true)[0];
        }

        // Lista tak, jak ją czyta DownloadTextsListFromLibrary_Callback.
        private static List<Dictionary<string, string>> Lista(Lacze lacze, string cmd, string klucz)
        {
            Dictionary<string, string> odp = lacze.Zapytaj(new Dictionary<string, string>() { { "CMD", cmd }, { "IPAddr", "P1" }, { "outputHTML", "" } });
            // The reply's "data" is a JSON string holding lists of string dictionaries under keys
            // such as "Texts" or "Params".
            return JsonConvert.DeserializeObject<Dictionary<string, List<Dictionary<string, string>>>>(odp["data"])[klucz];
        }

        [Fact]
        public void PickedTextIsAskedOfThePrinterAndComesDown()
        {
            Napisy();
            using (Lacze lacze = new Lacze("P1"))
            {
                // Uploads A, which inserts B, together with B itself, so the printer holds both.
                lacze.Zapytaj(Lacze.Wyslij("P1", "0", Lacze.TekstXML("A", Lacze.Wstawiony("B", 0)), Lacze.TekstXML("B")));
                textEdytor.elbeNoPrinter = "P1";

                // The dialog gets the test's own socket, so the request it sends on OK comes back
                // into the Lacze queue.
                using (FormListaTekstow f = new FormListaTekstow(lacze.Ws, "texts", Lista(lacze, "DownloadTextsListFromLibrary", "Texts")))
                {
                    f.Show();
                    ListBox lista = Kontrolka<ListBox>(f, "listBoxNazwy");
                    // The list must show the texts in the order A, B.
                    Assert.Equal(new object[] { "A", "B" }, lista.Items.Cast<object>().ToArray());
                    lista.SelectedIndex = 1;
                    Kontrolka<Button>(f, "buttonOK").PerformClick();
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                // Odpowiedź idzie do edytora, który wczytuje tekst z "content_" + TxtName.
                Dictionary<string, string> odp = lacze.Odbierz();
                Assert.Equal("DownloadXMLFromPrinter", odp["CMD"]);
                Assert.Equal("B", odp["TxtName"]);
                string nazwa;
                Lacze.Czytaj(odp["content_B"], out nazwa);
                Assert.Equal("B", nazwa);
            }
        }

        [Fact]
        public void PickedParameterBlockComesBackWithOkAndNothingIsSent()
        {
            Napisy();
            List<Dictionary<string, string>> bloki;
            using (Lacze lacze = new Lacze("P1"))
            {
                // Empty .epa files are enough for the controller to list them as parameter blocks.
                System.IO.File.WriteAllText(System.IO.Path.Combine(lacze.Folder, "P1", "PAR1.epa"), "");
                System.IO.File.WriteAllText(System.IO.Path.Combine(lacze.Folder, "P1", "PAR2.x.epa"), "");
                bloki = Lista(lacze, "DownloadParamsListFromLibrary", "Params");
            }

            // Bez gniazda: wysłanie czegokolwiek rzuciłoby wyjątek.
            using (FormListaTekstow f = new FormListaTekstow(null, "params", bloki))
            {
                f.Show();
                // Bez wyboru OK nic nie zwraca.
                Kontrolka<Button>(f, "buttonOK").PerformClick();
                // OK with no selection leaves DialogResult at None and the dialog open.
                Assert.Equal(DialogResult.None, f.DialogResult);
                Kontrolka<ListBox>(f, "listBoxNazwy").SelectedIndex = 1;
                Kontrolka<Button>(f, "buttonOK").PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
                // The second entry comes from PAR2.x.epa, and parName must be just PAR2.
                Assert.Equal("PAR2", f.parName);
            }
            using (FormListaTekstow f = new FormListaTekstow(null, "params", bloki))
            {
                f.Show();
                Kontrolka<ListBox>(f, "listBoxNazwy").SelectedIndex = 0;
                Kontrolka<Button>(f, "buttonCancel").PerformClick();
                // Cancel after a selection must not give OK and leaves parName empty.
                Assert.NotEqual(DialogResult.OK, f.DialogResult);
                Assert.Equal("", f.parName);
            }
        }

        [Fact]
        public void OverwriteDialogGivesTheSameNameANewNameOrNothing()
        {
            Napisy();
            using (FormOverwriteTextInPrinter f = new FormOverwriteTextInPrinter("A"))
            {
                f.Show();
                // Overwrite keeps the original name.
                Kontrolka<Button>(f, "buttonNadpisz").PerformClick();
                Assert.Equal("A", f.newName);
            }
            using (FormOverwriteTextInPrinter f = new FormOverwriteTextInPrinter("A"))
            {
                f.Show();
                // Pusta nazwa znaczyłaby rezygnację, więc okno czeka na nazwę.
                Kontrolka<Button>(f, "buttonZmienNazwe").PerformClick();
                Assert.Equal("", f.newName);
                Assert.Equal(DialogResult.None, f.DialogResult);
                Kontrolka<TextBox>(f, "textBoxNowaNazwa").Text = "A2";
                Kontrolka<Button>(f, "buttonZmienNazwe").PerformClick();
                // Once a name is typed, the same button returns it as newName.
                Assert.Equal("A2", f.newName);
            }
            using (FormOverwriteTextInPrinter f = new FormOverwriteTextInPrinter("A"))
            {
                f.Show();
                Kontrolka<Button>(f, "buttonCancel").PerformClick();
                // Cancel leaves newName empty, which callers treat as giving up.
                Assert.Equal("", f.newName);
            }
        }

        [Fact]
        public void TextTakenFromThePrinterGoesBackWithItsInsertedTexts()
        {
            using (Lacze lacze = new Lacze("P1", "P2"))
            {
                // A inserts B and B inserts C, a two-level chain on P1.
                lacze.Zapytaj(Lacze.Wyslij("P1", "0", Lacze.TekstXML("A", Lacze.Wstawiony("B", 0)), Lacze.TekstXML("B", Lacze.Wstawiony("C", 0)), Lacze.TekstXML("C")));
                // The download reply carries content_A and also the inserted texts' content under
                // their own keys.
                Dictionary<string, string> pobrany = lacze.Zapytaj(Lacze.Pobierz("P1", "A"));

                // Stan po WczytajPlikTekstu("printer", ...): bieżący katalog nie ma plików B i C.
                LanleTia.OpenedProjectMode = "printer";
                LanleTia.TextFromPrinter = pobrany;
                string nazwa;
                STRUKTURA_TEKSTU[] strText = Lacze.Czytaj(pobrany["content_A"], out nazwa);
                // The window is never built; only the fields the method reads are set below.
                textEdytor edytor = (textEdytor)FormatterServices.GetUninitializedObject(typeof(textEdytor));
                // Stops the finalizer running on an object whose constructor never ran.
                GC.SuppressFinalize(edytor);
                typeof(textEdytor).GetField("parNameXML", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(edytor, "");
                typeof(textEdytor).GetField("profilXML", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(edytor, "6");
                typeof(textEdytor).GetField("fileXMLPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(edytor, "");

                // Tak jak UploadTextToPrinter: xmlData, potem wstawione teksty w głąb, potem ich liczba.
                Dictionary<string, string> zap = Lacze.Wyslij("P2", "0", pobrany["content_A"]);
                // The count is removed so it can be added after the inserted texts, in the order
                // UploadTextToPrinter uses.
                zap.Remove("pdtInsNameCount");
                object[] arg = new object[] { strText, 0, zap };
                typeof(textEdytor).GetMethod("WczytajZawartoscXMLPdtInsName", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(edytor, arg);
                // Both B and C are collected, so nesting is followed past the first level.
                Assert.Equal(2, (int)arg[1]);
                zap.Add("pdtInsNameCount", arg[1].ToString());
                // The controller answers an accepted upload with "sM_OK" in data.
                Assert.Equal("sM_OK", lacze.Zapytaj(zap)["data"]);

                Dictionary<string, string> odp = lacze.Zapytaj(Lacze.Pobierz("P2", "A"));
                // Downloading A from P2 returns B and C, so the nested texts were uploaded along
                // with A.
                Lacze.Czytaj(odp["content_B"], out nazwa);
                Assert.Equal("B", nazwa);
                Lacze.Czytaj(odp["content_C"], out nazwa);
                Assert.Equal("C", nazwa);
            }
        }
    }
}
