/*
 * Handles a group of textEdytor menu, toolbar and key events. These switch the message language,
 * import Access or Excel data into a new irregular ASCII subtext, run the graphics editor, convert
 * text between Windows characters and the printer's character codes, and send commands to the
 * printer over myWebSocket. Imported records live in the bazaDanych array, and each record points
 * to its subtext through numerPodtekstu. pdtBazyNumer marks the record being filled or edited, and
 * the array can be saved to and read back from a .bda file under the temp folder with
 * BinaryFormatter. Printer commands are JSON objects built from a string dictionary with a CMD key
 * and the printer address in IPAddr, sent after a wait window is shown. Uploads walk InsName
 * subtexts recursively so that texts linked into the current one are sent with it.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.IO;
using System.Collections;
using System.Reflection;
using System.Runtime.Serialization;
using System.Security;
using System.Runtime.Serialization.Formatters.Binary;
using SharedClass;
using WebSocket4Net;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
namespace selleLio {
    public partial class textEdytor : Form {
        //
        // Zdarzenia formatki do informowania formatki rodzica o zmianie stanu pamięci textEdytora        
        public event EventHandler<NameUpdatedEventArgs> selleLioUpdated;

        //
        // Zmiana języka komunikatów
        //
        private void polskiToolStripMenuItem_Click(object sender, EventArgs e) {
            // Sets the global language first so that settings.jezyk stores the same value.
            // SaveSettings persists it before WersjeJezykowe relabels the controls in the chosen
            // language. The three handlers below repeat these steps with another wersja_jezykowa
            // value.
            LanleTia.wersja_jezyka = (int)wersja_jezykowa.POLSKI;
            settings.jezyk = LanleTia.wersja_jezyka;
            SaveSettings();
            WersjeJezykowe();
        }
        //
        //
        // Zmiana języka komunikatów
        //
        private void englishToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same steps as the Polish handler, with ENGLISH.
            LanleTia.wersja_jezyka = (int)wersja_jezykowa.ENGLISH;
            settings.jezyk = LanleTia.wersja_jezyka;
            SaveSettings();
            WersjeJezykowe();
        }
        //
        //
        // Zmiana języka komunikatów
        //
        private void chineseToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same steps as the Polish handler, with CHINESE.
            LanleTia.wersja_jezyka = (int)wersja_jezykowa.CHINESE;
            settings.jezyk = LanleTia.wersja_jezyka;
            SaveSettings();
            WersjeJezykowe();

        }
        //
        //
        // Zmiana języka komunikatów
        //
        private void deutchToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same steps as the Polish handler, with GERMAN.
            LanleTia.wersja_jezyka = (int)wersja_jezykowa.GERMAN;
            settings.jezyk = LanleTia.wersja_jezyka;
            SaveSettings();
            WersjeJezykowe();
        }
        //
        // wywołanie importu danych z baza danych
        private void toolStripMenuItemAccessImport_Click(object sender, EventArgs e) {
            // Opens the import dialog in Access mode, with edit flag 0 and no record to start
            // from. Only an OK result changes anything; the dialog's BazaDanych is then taken over
            // by BazaDanychDoPdtText.
            FormDtaBaseAccess f = new FormDtaBaseAccess("Access2010", 0, null);
            if (f.ShowDialog(this) == DialogResult.OK) {
                // BazaDanychDoPdtText links the imported data to the new subtext this call makes
                // active. When it is refused (no free slot or register), nothing is imported.
                if (!NowyPodtekstAscii(string.Empty, (int)Specyfikacje.iNieRegularna)) return;
                BazaDanychDoPdtText(f, 0);
                // After a successful import, both the Access and Excel import menus are disabled.
                toolStripDropDownAccess.Enabled=false;
                toolStripDropDownExcel.Enabled=false;
            }
        }
        //
        //
        // wywoładanie importu danych z pliku excel
        private void importDanychExcelToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same flow as the Access import, with the dialog opened in Excel mode.
            FormDtaBaseAccess f = new FormDtaBaseAccess("Excel", 0, null);
            if (f.ShowDialog(this) == DialogResult.OK) {
                if (!NowyPodtekstAscii(string.Empty, (int)Specyfikacje.iNieRegularna)) return;
                BazaDanychDoPdtText(f, 0);
                toolStripDropDownAccess.Enabled = false;
                toolStripDropDownExcel.Enabled = false;
            }
        }
        //
        //
        // przyporządkowanie importu do odpowiedniego Podtekstu
        private void BazaDanychDoPdtText(FormDtaBaseAccess f, int edycja) {
            // jest to procedura wywoływana po importie - edycja = 0, 
            // w tym przypadku dodajemy nowy wektor danych
            // W przypadku edycji nadpisujemy jedynie bieżący wektor danych
            if (edycja == 0) {
                // For an import, an empty slot is appended and pdtBazyNumer points at it. For an
                // edit (any other value), the caller must already have set pdtBazyNumer to the
                // record of the active subtext, as bazaEdycjaPodtekstu does, and that slot is
                // overwritten.
                bazaDodajWektorBazaDanych();
            }
            // The dialog's record replaces the slot content; the joined text and the subtext link
            // below are taken from this slot.
            bazaDanych[pdtBazyNumer] = f.BazaDanych;
            //
            // przypisanie tabli char do jednej zmiennej string - procedura powtórzona z .dll w celu przyspieszenia
            // nie włączone do osobnej f-cji.
            string txt = "";
            // Joins the record values with separatorWartosc, with no separator after the last one.
            // Values "A", "B", "C" with separator ';' give "A;B;C"; a single value gives just
            // itself, and no values give an empty string.
            for (int samples = 0; samples < bazaDanych[pdtBazyNumer].trescRecord.Length; samples++) {
                txt += bazaDanych[pdtBazyNumer].trescRecord[samples];
                if (samples < bazaDanych[pdtBazyNumer].trescRecord.Length - 1) {
                    txt += bazaDanych[pdtBazyNumer].separatorWartosc; ;
                }
            }
            // Links the record to the active subtext. bazaSprawdzCzyBaza, bazaUsunWektorBazaDanych
            // and bazaEdycjaPodtekstu find records only by this number.
            bazaDanych[pdtBazyNumer].numerPodtekstu = subtextAktywny;
            // The joined text becomes the subtext buffer, its spec is forced to irregular and it
            // is shown in the text box. ZmienZawartoscTekstu runs last, so it sees the new box
            // text.
            strText[subtextAktywny].pdtPOZ.PdtAscii.bufor = txt.ToCharArray();
            strText[subtextAktywny].pdtPOZ.PdtAscii.rspec = (int)Specyfikacje.iNieRegularna;
            richTextBoxTxtValue.Text = txt;
            ZmienZawartoscTekstu();
        }
        //
        //
        // ograniczenie typów odczytywanych z pliku tymczasowego bazy danych
        private sealed class BazaDanychBinder : SerializationBinder {
            /// <summary>
            /// Resolves the serialized type name and accepts it only if the type, or an array's
            /// element type, comes from the assembly that defines DATA_BASE_INFO, is a primitive,
            /// or is string. Any other name, and any name that cannot be resolved (GetType is told
            /// not to throw and returns null), ends in a SerializationException, which stops
            /// Deserialize.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName) {
                Type typ = Type.GetType(typeName + ", " + assemblyName, false);
                if (typ != null) {
                    Type element = typ.IsArray ? typ.GetElementType() : typ;
                    if (element.Assembly == typeof(DATA_BASE_INFO).Assembly || element.IsPrimitive || element == typeof(string)) {
                        return typ;
                    }
                }
                throw new SerializationException(typeName);
            }
        }
        //
        //
        // Wczytanie bazy danych do tymczasowego bufora
        private bool BazaDanychReadFileTmpBase(string fileName) {
            // The array is emptied before anything is read. On a missing file or any read or type
            // error, the editor is left with no records and the method returns false; true means
            // the whole file was deserialized into bazaDanych.
            bazaDanych = new DATA_BASE_INFO[0];
            string file = System.IO.Path.GetTempPath();
            // Uses the same folder and .bda name that BazaDanychWriteFileTmpBase writes to.
            file = file + "\\PririMex\\TmpBase\\" + fileName + ".bda";
            try {
                if (File.Exists(file)) {
                    using (Stream inputFileStream = new FileStream(file, FileMode.Open, FileAccess.Read)) {
                        BinaryFormatter inputFormatter = new BinaryFormatter();
                        // The binder limits which types the stream may create; a rejected type
                        // throws, and the catch below turns that into false.
                        inputFormatter.Binder = new BazaDanychBinder();
                        // The cast needs the stream's root object to be a DATA_BASE_INFO array,
                        // which is how the write method stores it; any other root throws and ends
                        // in false.
                        bazaDanych = (DATA_BASE_INFO[])inputFormatter.Deserialize(inputFileStream);
                    }
                    return true;
                } else {
                    return false;
                }
            } catch {
                return false;
            }
        }
        //
        //
        //  zapisanie tymczasowego bufora bazy danych na dysk - serializacja
        private void BazaDanychWriteFileTmpBase(string fileName) {
            // With no records nothing is written, and a .bda file already saved under this name
            // stays on disk.
            if (bazaDanych.Length == 0) {
                return;
            }
            string fileTmp = System.IO.Path.GetTempPath();
            fileTmp = fileTmp + "\\PririMex\\TmpBase";
            try {
                if (!Directory.Exists(fileTmp)) {
                    // Creates the TmpBase folder on first use.
                    Directory.CreateDirectory(fileTmp);
                }
                Stream outputFileStream;
                for (int i = 0; i < bazaDanych.Length; i++) {
                    // Each record is stamped with the text name before saving, so the file carries
                    // the name of the text it belongs to.
                    bazaDanych[i].textName = fileName;
                }
                // Writes the whole array as one root object, which BazaDanychReadFileTmpBase casts
                // back. Any error in creating the folder, opening the file or writing is
                // swallowed, so the caller cannot tell whether the file was saved.
                outputFileStream = new FileStream(fileTmp + "\\" + fileName + ".bda", FileMode.OpenOrCreate, FileAccess.Write);
                BinaryFormatter serializer = new BinaryFormatter();
                serializer.Serialize(outputFileStream, bazaDanych);
                outputFileStream.Close();
            } catch {
            }
        }
        //
        //
        // sprawdza czy aktywny Podtekst jest podtekstem z Bazy Danych
        private bool bazaSprawdzCzyBaza() {
            // Linear search: true as soon as any record's numerPodtekstu equals the active
            // subtext, and false for an empty array.
            for (int bazaCAT = 0; bazaCAT < bazaDanych.Length; bazaCAT++) {
                if (bazaDanych[bazaCAT].numerPodtekstu == subtextAktywny) {
                    return true;
                }
            }
            return false;
        }
        //
        //
        // kasowanie wektora podtekstów
        private void bazaUsunWektorBazaDanych() {
            // Removes only the first record linked to the active subtext; if none is linked, the
            // array is left as it is.
            for (int numerBazyDanych = 0; numerBazyDanych < bazaDanych.Length; numerBazyDanych++) {
                if (bazaDanych[numerBazyDanych].numerPodtekstu == subtextAktywny) {
                    if (numerBazyDanych == bazaDanych.Length - 1) {
                        // If the match is the last element, shrinking to its index drops it. For
                        // example, length 3 with a match at 2 gives length 2.
                        Array.Resize(ref bazaDanych, numerBazyDanych);
                        return;
                    } else {
                        // Otherwise the later records move one place left before the last slot is
                        // cut, which keeps their order. Length 4 with a match at 1 copies 2→1 and
                        // 3→2, then resizes to 3.
                        for (int wektorTablicy = 0; wektorTablicy < (bazaDanych.Length - 1 - numerBazyDanych); wektorTablicy++) {
                            bazaDanych[numerBazyDanych + wektorTablicy] = bazaDanych[numerBazyDanych + wektorTablicy + 1];
                        }
                        Array.Resize(ref bazaDanych, bazaDanych.Length - 1);
                        return;
                    }
                }
            }
        }
        //
        //
        // dodaje wektor do tab
        private void bazaDodajWektorBazaDanych() {
            // dodaje nowy wektor i aktualizuje liczniki - katalog bazazaDanych
            Array.Resize(ref bazaDanych, bazaDanych.Length + 1);
            // The new slot is the last one; BazaDanychDoPdtText fills it right after this call.
            pdtBazyNumer = bazaDanych.Length - 1;
        }

        //
        //
        // procedura udostępniona dla innych formatek do edycji bezieżącej bazy danych
        // pdtBazyNumer
        // f.BazaDanych (.dll)
        // bazaDanych[pdtBazyNumer] (.exe)
        private bool bazaEdycjaPodtekstu() {
            // Finds the record of the active subtext and opens the dialog in edit mode (edycja 1)
            // with the record's stored typBazy and the record itself. Returns true whenever such a
            // record exists, even if the dialog is cancelled; false means no record is linked to
            // the active subtext and nothing was shown.
            for (int bazaCAT = 0; bazaCAT < bazaDanych.Length; bazaCAT++) {
                if (bazaDanych[bazaCAT].numerPodtekstu == subtextAktywny) {
                    pdtBazyNumer = bazaCAT;
                    int edycja = 1;
                    FormDtaBaseAccess f = new FormDtaBaseAccess(bazaDanych[pdtBazyNumer].typBazy, edycja, bazaDanych[pdtBazyNumer]);
                    if (f.ShowDialog(this) == DialogResult.OK) {
                        // On OK, the slot at pdtBazyNumer is overwritten and the spec combo is set
                        // to irregular, matching the rspec that BazaDanychDoPdtText writes.
                        BazaDanychDoPdtText(f, edycja);
                        comboBoxTekstSpecReg.SelectedIndex=(int)Specyfikacje.iNieRegularna;
                    }
                    return true;
                }
            }
            return false;
        }
        //
        //
        // obsługa infrmacji zwrotnej po dodaniu i zmianie nazwy bloku
        protected virtual void OnSelleLioUpdated(NameUpdatedEventArgs e) {
            // Raises selleLioUpdated with this form as sender only when a handler is attached;
            // with none, the call does nothing.
            if (selleLioUpdated != null) {
                selleLioUpdated(this, e);
            }
        }

        //
        private void profileToolTipRefresh(string profile) {
            // Maps a profile number given as text to a localized description. "1" gives the
            // height5dots message and "7" gives 2linesOf7dots; any value outside "1" to "20",
            // including null or an empty string, gives noProfile. The same text goes to the
            // profile status label and to the tooltip of toolStripStatusLabel6.
            string profilTip = "";
            switch (profile) {
                default: profilTip = LanleTia.LangMessages["noProfile"]; break;
                case "1": profilTip = LanleTia.LangMessages["height5dots"]; break;
                case "2": profilTip = LanleTia.LangMessages["height7dots"]; break;
                case "3": profilTip = LanleTia.LangMessages["height11dots"]; break;
                case "4": profilTip = LanleTia.LangMessages["height16dots"]; break;
                case "5": profilTip = LanleTia.LangMessages["height25dots"]; break;
                case "6": profilTip = LanleTia.LangMessages["height32dots"]; break;
                case "7": profilTip = LanleTia.LangMessages["2linesOf7dots"]; break;
                case "8": profilTip = LanleTia.LangMessages["3linesOf7dots"]; break;
                case "9": profilTip = LanleTia.LangMessages["4linesOf7dots"]; break;
                case "10": profilTip = LanleTia.LangMessages["2linesOf11dots"]; break;
                case "11": profilTip = LanleTia.LangMessages["height16dotsRapid"]; break;
                case "12": profilTip = LanleTia.LangMessages["height32dotsRapid"]; break;
                case "13": profilTip = LanleTia.LangMessages["3linesOf7dotsRapid"]; break;
                case "14": profilTip = LanleTia.LangMessages["height5dotsTiny"]; break;
                case "15": profilTip = LanleTia.LangMessages["height7dotsTiny"]; break;
                case "16": profilTip = LanleTia.LangMessages["height11dotsTiny"]; break;
                case "17": profilTip = LanleTia.LangMessages["height16dotsTiny"]; break;
                case "18": profilTip = LanleTia.LangMessages["height32dotsFastBarcode"]; break;
                case "19": profilTip = LanleTia.LangMessages["height25dotsFastBarcode"]; break;
                case "20": profilTip = LanleTia.LangMessages["height16dotsFastBarcode"]; break;
            }
            toolStripStatusProfilLabel.Text = profilTip;
            toolStripStatusLabel6.ToolTipText = profilTip;
        }
        //
        //
        // pomocnicza f-cja od wykonania operacji "ŻWUWI"
        private void toolStripButton1_Click(object sender, EventArgs e) {
            // The toolbar button and the PC menu item below both run DrukujPC.
            DrukujPC();
        }
        private void pCToolStripMenuItem3_Click(object sender, EventArgs e) {
            DrukujPC();
        }
        //
        //
        // pomocnicza f-cja od włączenia edytora zaawansowanego grafikii
        private void toolStripButtonAdvance_Click(object sender, EventArgs e) {
            // The paint dialog receives the current editor size and bitmap. Only on OK are its
            // three results copied back; the editor panel and preview are then repainted before
            // ZmienZawartoscGrafiki stores the change. Cancel leaves everything as it was.
            FormPaint fPaint = new FormPaint(grafikaEditorHeight, grafikaEditorWidth, targetBMP);
            if (fPaint.ShowDialog(this) == DialogResult.OK) {

                grafikaEditorHeight = fPaint.grafikaEditorHeightLoc;
                grafikaEditorWidth = fPaint.grafikaEditorWidthLoc;
                targetBMP = fPaint.targetBMPLoc;

                PanelEditorGrfPaint();
                PanelGrafPreviewPaint();
                ZmienZawartoscGrafiki();
            }
        }
        //
        //
        // pomocnicza f-cja od wykonania operacji "ŻWUWI"
        private void richTextBoxTxtValue_KeyPress(object sender, KeyPressEventArgs e) {
            // Pressing Enter in a non-empty box pushes the text into the subtext. The KeyUp
            // handler below also calls ZmienZawartoscTekstu after every key, Enter included.
            if ((e.KeyChar == '\r') && (richTextBoxTxtValue.TextLength > 0)) {
                ZmienZawartoscTekstu();
            }
        }
        //
        // f-cja konwertująca znaki specjalne
        private char[] ConvertFromWindowsToVALNOTEC(string UText) {
            // Maps a Windows string to the printer's character codes one char at a time, using at
            // most the first 500 chars; longer input is cut. Chars without a case are copied
            // unchanged.
            char[] EBSchar = new char[501];
            char[] winChar = new char[501];

            winChar = UText.ToCharArray();
            for (int i = 0; i < winChar.Length; i++) {
                if (i >= 500) break;
                switch (winChar[i]) {
                    // Most accented Latin letters (Western, German and Polish) become single code
                    // units between U+0080 and U+00B8; ConvertVALNOTECToWindows maps these codes
                    // back.
                    case 'ç': EBSchar[i] = '\u00B8'; break;
                    case 'Ç': EBSchar[i] = '\u00AD'; break;
                    case '€': EBSchar[i] = '\u00A0'; break;
                    case 'Ñ': EBSchar[i] = '\u009D'; break;
                    case 'ñ': EBSchar[i] = '\u009E'; break;
                    case 'Å': EBSchar[i] = '\u0099'; break;
                    case 'å': EBSchar[i] = '\u009F'; break;
                    case 'Ø': EBSchar[i] = '\u009B'; break;
                    case 'ø': EBSchar[i] = '\u009C'; break;
                    case 'Æ': EBSchar[i] = '\u009A'; break;
                    case 'æ': EBSchar[i] = 'e'; break;
                    case 'ß': EBSchar[i] = '\u0095'; break;
                    case 'Ü': EBSchar[i] = '\u0094'; break;
                    case 'ü': EBSchar[i] = '\u0098'; break;
                    case 'Ä': EBSchar[i] = '\u0092'; break;
                    case 'ä': EBSchar[i] = '\u0096'; break;
                    case 'Ö': EBSchar[i] = '\u0093'; break;
                    case 'ö': EBSchar[i] = '\u0097'; break;
                    case 'Ą': EBSchar[i] = '\u0080'; break;
                    case 'ą': EBSchar[i] = '\u0089'; break;
                    case 'Ł': EBSchar[i] = '\u0083'; break;
                    case 'ł': EBSchar[i] = '\u008C'; break;
                    case 'Ź': EBSchar[i] = '\u0088'; break;
                    case 'ź': EBSchar[i] = '\u0091'; break;
                    case 'Ś': EBSchar[i] = '\u0086'; break;
                    case 'ś': EBSchar[i] = '\u008F'; break;
                    case 'Ó': EBSchar[i] = '\u0085'; break;
                    case 'ó': EBSchar[i] = '\u008E'; break;
                    case 'Ć': EBSchar[i] = '\u0081'; break;
                    case 'ć': EBSchar[i] = '\u008A'; break;
                    case 'Ż': EBSchar[i] = '\u0087'; break;
                    case 'ż': EBSchar[i] = '\u0090'; break;
                    case 'Ń': EBSchar[i] = '\u0084'; break;
                    case 'ń': EBSchar[i] = '\u008D'; break;
                    case 'Ę': EBSchar[i] = '\u0082'; break;
                    case 'ę': EBSchar[i] = '\u008B'; break;

                    // Each Cyrillic letter becomes the Latin character on the same key of the
                    // Russian and US keyboard layouts, for example 'й' → 'q' and 'Я' → 'Z'. The
                    // reverse function does not turn these back into Cyrillic.
                    case 'й': EBSchar[i] = 'q'; break;
                    case 'ц': EBSchar[i] = 'w'; break;
                    case 'у': EBSchar[i] = 'e'; break;
                    case 'к': EBSchar[i] = 'r'; break;
                    case 'е': EBSchar[i] = 't'; break;
                    case 'н': EBSchar[i] = 'y'; break;
                    case 'г': EBSchar[i] = 'u'; break;
                    case 'ш': EBSchar[i] = 'i'; break;
                    case 'щ': EBSchar[i] = 'o'; break;
                    case 'з': EBSchar[i] = 'p'; break;
                    case 'х': EBSchar[i] = '['; break;
                    case 'ъ': EBSchar[i] = ']'; break;
                    case 'ф': EBSchar[i] = 'a'; break;
                    case 'ы': EBSchar[i] = 's'; break;
                    case 'в': EBSchar[i] = 'd'; break;
                    case 'а': EBSchar[i] = 'f'; break;
                    case 'п': EBSchar[i] = 'g'; break;
                    case 'р': EBSchar[i] = 'h'; break;
                    case 'о': EBSchar[i] = 'j'; break;
                    case 'л': EBSchar[i] = 'k'; break;
                    case 'д': EBSchar[i] = 'l'; break;
                    case 'ж': EBSchar[i] = ';'; break;
                    case 'э': EBSchar[i] = '\''; break;
                    case 'я': EBSchar[i] = 'z'; break;
                    case 'ч': EBSchar[i] = 'x'; break;
                    case 'с': EBSchar[i] = 'c'; break;
                    case 'м': EBSchar[i] = 'v'; break;
                    case 'и': EBSchar[i] = 'b'; break;
                    case 'т': EBSchar[i] = 'n'; break;
                    case 'ь': EBSchar[i] = 'm'; break;
                    case 'б': EBSchar[i] = ','; break;
                    case 'ю': EBSchar[i] = '.'; break;
                    case 'Й': EBSchar[i] = 'Q'; break;
                    case 'Ц': EBSchar[i] = 'W'; break;
                    case 'У': EBSchar[i] = 'E'; break;
                    case 'К': EBSchar[i] = 'R'; break;
                    case 'Е': EBSchar[i] = 'T'; break;
                    case 'Н': EBSchar[i] = 'Y'; break;
                    case 'Г': EBSchar[i] = 'U'; break;
                    case 'Ш': EBSchar[i] = 'I'; break;
                    case 'Щ': EBSchar[i] = 'O'; break;
                    case 'З': EBSchar[i] = 'P'; break;
                    case 'Х': EBSchar[i] = '{'; break;
                    case 'Ъ': EBSchar[i] = '}'; break;
                    case 'Ф': EBSchar[i] = 'A'; break;
                    case 'Ы': EBSchar[i] = 'S'; break;
                    case 'В': EBSchar[i] = 'D'; break;
                    case 'А': EBSchar[i] = 'F'; break;
                    case 'П': EBSchar[i] = 'G'; break;
                    case 'Р': EBSchar[i] = 'H'; break;
                    case 'О': EBSchar[i] = 'J'; break;
                    case 'Л': EBSchar[i] = 'K'; break;
                    case 'Д': EBSchar[i] = 'L'; break;
                    case 'Ж': EBSchar[i] = ':'; break;
                    case 'Э': EBSchar[i] = '"'; break;
                    case 'Я': EBSchar[i] = 'Z'; break;
                    case 'Ч': EBSchar[i] = 'X'; break;
                    case 'С': EBSchar[i] = 'C'; break;
                    case 'М': EBSchar[i] = 'V'; break;
                    case 'И': EBSchar[i] = 'B'; break;
                    case 'Т': EBSchar[i] = 'N'; break;
                    case 'Ь': EBSchar[i] = 'M'; break;
                    case 'Б': EBSchar[i] = '<'; break;
                    case 'Ю': EBSchar[i] = '>'; break;
                    default: EBSchar[i] = winChar[i]; break;
                }
            }
            // Cuts the 501-slot buffer down to the input length, at most the 500 mapped chars. "ąb"
            // gives 2 chars, and an empty string gives an empty array.
            Array.Resize(ref EBSchar, Math.Min(winChar.Length, 500));
            return EBSchar;
        }
        //
        // f-cja konwertująca znaki specjalne
        private string ConvertVALNOTECToWindows(char[] s)
        {
            char[] windChartoUni = new char[501];
            char[] EBSchar = new char[501];
            EBSchar = s;
            for (int i = 0; i < s.Length; i++)
            {
                if (i >= 501) break;
                switch (EBSchar[i])
                {
                    case '\u00B8': windChartoUni[i] = 'ç'; break;
                    case '\u00AD': windChartoUni[i] = 'Ç'; break;
                    case '\u00A0': windChartoUni[i] = '€'; break;
                    case '\u009D': windChartoUni[i] = 'Ñ'; break;
                    case '\u009E': windChartoUni[i] = 'ñ'; break;
                    case '\u0099': windChartoUni[i] = 'Å'; break;
                    case '\u009F': windChartoUni[i] = 'å'; break;
                    case '\u009B': windChartoUni[i] = 'Ø'; break;
                    case '\u009C': windChartoUni[i] = 'ø'; break;
                    case '\u009A': windChartoUni[i] = 'Æ'; break;
                    case '\u0095': windChartoUni[i] = 'ß'; break;
                    case '\u0094': windChartoUni[i] = 'Ü'; break;
                    case '\u0098': windChartoUni[i] = 'ü'; break;
                    case '\u0092': windChartoUni[i] = 'Ä'; break;
                    case '\u0096': windChartoUni[i] = 'ä'; break;
                    case '\u0093': windChartoUni[i] = 'Ö'; break;
                    case '\u0097': windChartoUni[i] = 'ö'; break;
                    case '\u0080': windChartoUni[i] = 'Ą'; break;
                    case '\u0089': windChartoUni[i] = 'ą'; break;
                    case '\u0083': windChartoUni[i] = 'Ł'; break;
                    case '\u008C': windChartoUni[i] = 'ł'; break;
                    case '\u0088': windChartoUni[i] = 'Ź'; break;
                    case '\u0091': windChartoUni[i] = 'ź'; break;
                    case '\u0086': windChartoUni[i] = 'Ś'; break;
                    case '\u008F': windChartoUni[i] = 'ś'; break;
                    case '\u0085': windChartoUni[i] = 'Ó'; break;
                    case '\u008E': windChartoUni[i] = 'ó'; break;
                    case '\u0081': windChartoUni[i] = 'Ć'; break;
                    case '\u008A': windChartoUni[i] = 'ć'; break;
                    case '\u0087': windChartoUni[i] = 'Ż'; break;
                    case '\u0090': windChartoUni[i] = 'ż'; break;
                    case '\u0084': windChartoUni[i] = 'Ń'; break;
                    case '\u008D': windChartoUni[i] = 'ń'; break;
                    case '\u0082': windChartoUni[i] = 'Ę'; break;
                    case '\u008B': windChartoUni[i] = 'ę'; break;
                    default: windChartoUni[i] = EBSchar[i]; break;
                }
            }
            // The text ends at the first '\0', as in the buffer.
            return new string(windChartoUni).Split('\0')[0];
        }
        //
        //
        // procedura przenoszenia Ascii Text do buffora Podtekstu Struktury
        private void richTextBoxTxtValue_KeyUp(object sender, KeyEventArgs e) {
            // Every key release pushes the box text into the active subtext.
            ZmienZawartoscTekstu();
        }
        //
        //
        // procedura przenoszenia Barcode Text Value do buffora Podtekstu Struktury
        private void textBoxBarZawartosc_KeyUp(object sender, KeyEventArgs e) {
            // Every key release in the barcode box calls ZmienZawartoscBarkodu.
            ZmienZawartoscBarkodu();
        }
        //
        // procedura ograniczenia wywoływania "NUMERIC UPDOWN" - kolejny punkt wywołania to zdarzenie na textBoxBarZawartosc_KeyUp
        private void numericUpDownBarOdstep_ValueChanged(object sender, EventArgs e) {
            // Does nothing until edycjaStart is set, and nothing while pictureBoxOnClickEvent is
            // true; only other value changes update the barcode.
            if ((edycjaStart == false) || (pictureBoxOnClickEvent == true)) { return; }
            ZmienZawartoscBarkodu();
        }
        //
        //
        // Komunikat OOO
        private void oToolStripMenuItem_Click_1(object sender, EventArgs e) {
            // Shows the about box modally with an empty string argument.
            AboutBox aboutBox = new AboutBox("");
            aboutBox.ShowDialog(this);
        }
        //
        // pozyskiwanie tekstów z drukarki
        private void DownloadTextFromPrinter() {
            // Without a socket connection, the command is dropped silently and the wait window is
            // not shown.
            if(!myWebSocketOpened)
                return;
            // The wait window is shown before sending and is left open here; the method returns
            // right after Send, without waiting for a reply.
            pleaseWaitWnd.Show();

            Dictionary<string, string> jsonDict = new Dictionary<string, string>();
            // The request is
            // {"CMD":"DownloadTextsListFromLibrary","IPAddr":elbeNoPrinter,"outputHTML":""}.
            jsonDict.Add("CMD", "DownloadTextsListFromLibrary");

            jsonDict.Add("IPAddr", elbeNoPrinter);
            jsonDict.Add("outputHTML", "");

            string json = JsonConvert.SerializeObject(jsonDict);

            myWebSocket.Send(json);

        }
        //
        // wyszłanie tekstu razem z parametrami do drukarki
        private void UploadTextToPrinter(int overwrite) {
            if (!myWebSocketOpened)
                return;
            //
            pleaseWaitWnd.Show();
            // Counts the linked texts added by the walk below and numbers their keys.
            int pdtInsNameCount=0;
            Dictionary<string, string> jsonDict = new Dictionary<string, string>();
            // przygotuj podstawowy text z istniejącymi na drukarce parametrami
            string xmlStart = PobierzXMLTekstu(toolStripStatusLabelNazwaTekstuVal.Text);
            jsonDict.Add("CMD", "UploadXMLToPrinter");
            jsonDict.Add("IPAddr", elbeNoPrinter);
            jsonDict.Add("Overwrite", overwrite.ToString());
            jsonDict.Add("xmlData", xmlStart);
            // Adds each InsName-linked text as xmlData_0, xmlData_1 and so on; the count is added
            // only after the walk, so it equals the number of those keys. For example, if the text
            // inserts A and A inserts B, this gives xmlData_0 = A, xmlData_1 = B and
            // pdtInsNameCount "2".
            WczytajZawartoscXMLPdtInsName(strText, ref pdtInsNameCount, jsonDict);
            jsonDict.Add("pdtInsNameCount", pdtInsNameCount.ToString());
            string json = JsonConvert.SerializeObject(jsonDict);
            myWebSocket.Send(json);
        }
        private void toolstripExportBtn_Click(object sender, EventArgs e) {
            // wywołanie modułu pozyskania najpierw listy tekstów a potem wyboru tekstu
            // i sprowadzenie informacji do buffora pamięci ter tuta
            // otworzenie zawartości tego buffora w oknie podglądnju
            DownloadTextFromPrinter();
        }
        //
        //
        // wczytanie tekstu InsName do jasona
        private void WczytajZawartoscXMLPdtInsName(STRUKTURA_TEKSTU[] strText, ref int pdtInsNameCount, Dictionary<string, string> jsonDict) {
            //
            XMLservice xmlPars = new XMLservice();
            // Walks the subtexts of strText depth first. For each InsName subtext with a name, it
            // reads the linked text, adds its XML to jsonDict, then walks that text's own subtexts
            // before moving on.
            string textName;            // nazwa tekstu
            string version;             // wersja tekstu
            string parName;             // nazwa bloku parametrów
            string profile;             // profil
            for (int numer_podtekstu = 0; numer_podtekstu < strText.Length; numer_podtekstu++) {
                //
                //
                // test czy występuje pole typu InsName
                if (strText[numer_podtekstu].pdtPOZ.typ_podtekstu == (int)TypType.iInsName) {
                    // InsName – Insertion of content of a Host-Computer Variable (pole podmienne, wykorzystywane do obsługi pól dynamicznych pochodzących z systemów wyższego rzędu).
                    string nazwaVar = new string(strText[numer_podtekstu].pdtPOZ.PdtName.name);
                    // Only a non-empty variable name is looked up; other subtexts are passed over.
                    if (nazwaVar != "") {
                        // nie DLL, dekodujemy plik XML
                        ArrayList XmlFileData = new ArrayList();
                        // A linked text is read where the display reads it: from the printer's
                        // reply for a text taken from the printer, else from fileXMLPath. One
                        // that cannot be read is skipped without notice, and so are all texts
                        // linked below it.
                        bool zDrukarki = LanleTia.OpenedProjectMode == "printer" && LanleTia.TextFromPrinter.ContainsKey("content_" + nazwaVar);
                        if (zDrukarki ? xmlPars.WczytajStringXML(LanleTia.TextFromPrinter["content_" + nazwaVar], out version, out parName, out profile, out textName, "", XmlFileData)
                                      : xmlPars.OtworzPlikTekstXML(out version, out parName, out profile, out textName, fileXMLPath + nazwaVar + ".ETX", XmlFileData)) {
                            STRUKTURA_TEKSTU[] 	strTextPomoc;
                            // Builds the linked text's subtext array from the XML that was read;
                            // this array is serialized below and then walked for further links.
                            xmlPars.XmlUtworzLib(out strTextPomoc, XmlFileData);
                        //
                        // wysłanie pliku XML do JASONA
                            XMLservice xmlSave = new XMLservice();
                            // The linked text is written under its own name with this editor's
                            // parNameXML and profilXML, then read back as one XML string.
                            xmlSave.CreateXMLFile("string", nazwaVar, "NO", parNameXML, profilXML);
                            xmlSave.SaveXMLFileFromPdt(strTextPomoc);
                            xmlSave.CloseXMLFile();
                            string strSend = xmlSave.ZapiszStringXML();
                            // A text already in the request (one that inserts itself or its
                            // inserter) is not added or walked again, so the walk ends.
                            if (jsonDict.ContainsValue(strSend)) continue;
                            //
                            // przesyłamy plik tekstowy razem z danymi
                            jsonDict.Add("xmlData_" + pdtInsNameCount.ToString(), strSend);
                            // The counter moves only after a text is added, so the keys stay
                            // unique with no gaps; Dictionary.Add would throw on a repeated key.
                            pdtInsNameCount += 1;
                            //
                            // procedura rekurencyjna
                            WczytajZawartoscXMLPdtInsName(strTextPomoc, ref pdtInsNameCount, jsonDict);
                        }
                    }
                }
            }
        }
        //
        //
        // uploading to printer
        private void toolstripImportBtn_Click(object sender, EventArgs e) {
            // wywołanie modułu pozyskania najpierw listy tekstów a potem wyboru tekstu
            // 1) To jest tekst aktualny i go eksportujemy do drukarki
            //
            UploadTextToPrinter(0);
        }
        //
        //
        // eksportowanie bloków parametrów do tekstu
        private void dołączBlokPrametrówDoTekstuToolStripMenuItem_Click(object sender, EventArgs e) {
            // Follows the same pattern as DownloadTextFromPrinter, asking for the list of
            // parameter blocks with DownloadParamsListFromLibrary; the request is dropped silently
            // without a connection.
            if (!myWebSocketOpened)
                return;
            pleaseWaitWnd.Show();
            Dictionary<string, string> jsonDict = new Dictionary<string, string>();
            jsonDict.Add("CMD", "DownloadParamsListFromLibrary");
            jsonDict.Add("IPAddr", elbeNoPrinter);
            jsonDict.Add("outputHTML", "");
            string jsonSend = JsonConvert.SerializeObject(jsonDict);
            myWebSocket.Send(jsonSend);
        }
        //
        //
        // eksportowanie z drukarki do editra
        private void pobierzTekstZDrukarkiToolStripMenuItem_Click(object sender, EventArgs e) {
            // Sends the same request as the export toolbar button.
            DownloadTextFromPrinter();
        }
        //
        //
        // eksportowanie z editra do tekstu
        private void wyślijTekstDoDrukarkiToolStripMenuItem_Click(object sender, EventArgs e) {
            // Same as the import toolbar button: sends the current text with Overwrite 0.
            UploadTextToPrinter(0);
        }
        //
        // odłączenie parametrów od tekstu
        private void odłączBlokParametrówToolStripMenuItem_Click(object sender, EventArgs e) {
            // Detaches only on a Yes answer. The label and parNameXML are cleared, so later
            // uploads of linked texts carry an empty block name; the detach item is then disabled
            // and the project is marked unsaved.
            if (MessageBox.Show(LanleTia.LangMessages["areYouSure"], LanleTia.LangMessages["question"], MessageBoxButtons.YesNo) == DialogResult.Yes) {
                toolStripStatusLabelNazwaBlokuParValue.Text = "";
                parNameXML = "";
                odlaczBlokParametrowToolStripMenuItem.Enabled = false;
                UstawProjektJakoNiezapisany();
            }
        }

        private void tabPagesubAscii_Click(object sender, EventArgs e) {

        }
        //
        //
        // obsługa menu
        private void deleteObjectToolStripMenuItem_Click(object sender, EventArgs e) {
            // The menu items here reuse the toolbar handlers with the same sender and arguments,
            // so menu and toolbar behave the same.
            toolStripButtonDelete_Click(sender, e);
        }
        //
        //
        // obsługa menu
        private void zoomInToolStripMenuItem_Click(object sender, EventArgs e) {
            toolStripButtonZoomIn_Click(sender, e);
        }
        //
        //
        // obsługa menu
        private void zoomOutToolStripMenuItem_Click(object sender, EventArgs e) {
            toolStripButtonZoomOut_Click(sender, e);
        }
        //
        //
        // obsługa menu
        private void zoom11ToolStripMenuItem_Click(object sender, EventArgs e) {
            toolStripButtonZoomOneToOne_Click(sender, e);
        }
        //
        //
        // obsługa menu
        private void cutToolStripMenuItem_Click_1(object sender, EventArgs e) {
            toolStripButtonCut_Click(sender, e);
        }
        //
        //
        // obsługa menu
        private void copyToolStripMenuItem_Click_1(object sender, EventArgs e) {
            toolStripButtonCopy_Click(sender, e);
        }
        //
        //
        // obsługa menu
        private void pasteToolStripMenuItem_Click_1(object sender, EventArgs e) {
            toolStripButtonPaste_Click(sender, e);
        }
    }
}
