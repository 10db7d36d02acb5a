// Stand-in for the printer controller program, which commands the printers and can't be had here.
// It answers the five commands the editor sends over its WebSocket from a folder that holds one
// sub-folder per printer, named by the printer's IP address as the editor sends it in "IPAddr":
//   <folder>/<printer>/<name>.ETX   the printer's texts, as SharedClass.XMLservice writes them
//   <folder>/<printer>/<name>.epa   the printer's parameter blocks (only their names are used)
//   <folder>/<printer>/ident.json   optional: a flat JSON object overriding the identity keys
// A printer without a sub-folder gets sM_ACCDEN for its lists and its uploads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using SharedClass;

namespace Controller
{
    public class Sterownik
    {
        private readonly string folder;
        private readonly object blokada = new object();

        public Sterownik(string folder)
        {
            this.folder = folder;
        }

        /// <summary>
        /// Answers one request of the editor. Every reply is a flat JSON object of strings whose
        /// CMD is the request's CMD; an unknown CMD gets no reply (null).
        /// </summary>
        public string Odpowiedz(string zapytanie)
        {
            Dictionary<string, string> zap = JsonConvert.DeserializeObject<Dictionary<string, string>>(zapytanie);
            string drukarka;
            zap.TryGetValue("IPAddr", out drukarka);
            string folderDrukarki = Path.Combine(folder, drukarka ?? "");
            Dictionary<string, string> odp = new Dictionary<string, string>();
            odp.Add("CMD", zap["CMD"]);

            lock (blokada)
            {
                switch (zap["CMD"])
                {
                    case "GetPrinterIdentifier":
                        Identyfikator(folderDrukarki, odp);
                        break;
                    case "DownloadTextsListFromLibrary":
                        odp.Add("data", Lista(folderDrukarki, "Texts", "TxtName", ".ETX"));
                        break;
                    case "DownloadParamsListFromLibrary":
                        odp.Add("data", Lista(folderDrukarki, "Params", "ParName", ".epa"));
                        break;
                    case "DownloadXMLFromPrinter":
                        odp.Add("TxtName", zap["TxtName"]);
                        Pobierz(folderDrukarki, zap["TxtName"], odp);
                        break;
                    case "UploadXMLToPrinter":
                        odp.Add("data", Zapisz(folderDrukarki, zap));
                        break;
                    default:
                        return null;
                }
            }
            return JsonConvert.SerializeObject(odp);
        }

        private static void Identyfikator(string folderDrukarki, Dictionary<string, string> odp)
        {
            // IR_DOTS must be one of 5/7/11/16/25/32; IR_NAMELEN and FLDATE must be integers.
            odp["IR_IDENT"] = "stand-in";
            odp["IR_NAMELEN"] = "8";
            odp["IR_DOTS"] = "32";
            odp["IR_SERNUM"] = "0";
            odp["FLDATE"] = "0";
            string plik = Path.Combine(folderDrukarki, "ident.json");
            if (File.Exists(plik))
            {
                foreach (KeyValuePair<string, string> para in JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(plik)))
                {
                    if (para.Key != "CMD")
                        odp[para.Key] = para.Value;
                }
            }
        }

        /// <summary>
        /// The list travels as a JSON string: {"Texts":[{"TxtName":..},..]} or
        /// {"Params":[{"ParName":..},..]}. A block's name is its file name up to the first dot, as
        /// the editor names a block file.
        /// </summary>
        private static string Lista(string folderDrukarki, string klucz, string pole, string rozszerzenie)
        {
            if (!Directory.Exists(folderDrukarki))
                return "sM_ACCDEN";
            List<Dictionary<string, string>> lista = new List<Dictionary<string, string>>();
            foreach (string plik in Directory.GetFiles(folderDrukarki).OrderBy(p => p, StringComparer.Ordinal))
            {
                string nazwa = Path.GetFileName(plik);
                if (string.Equals(Path.GetExtension(nazwa), rozszerzenie, StringComparison.OrdinalIgnoreCase))
                    lista.Add(new Dictionary<string, string>() { { pole, nazwa.Substring(0, nazwa.IndexOf('.')) } });
            }
            return JsonConvert.SerializeObject(new Dictionary<string, List<Dictionary<string, string>>>() { { klucz, lista } });
        }

        /// <summary>
        /// Sends the text under "content_" plus its name, and every text it inserts by name,
        /// recursively, under their own names; the editor reads them with no key check. A missing
        /// text is sent as sM_NOTX, which the editor cannot read as XML.
        /// </summary>
        private static void Pobierz(string folderDrukarki, string nazwa, Dictionary<string, string> odp)
        {
            List<string> doWyslania = new List<string>() { nazwa };
            for (int i = 0; i < doWyslania.Count; i++)
            {
                if (odp.ContainsKey("content_" + doWyslania[i]))
                    continue;
                string plik = PlikTekstu(folderDrukarki, doWyslania[i]);
                if (plik == null)
                {
                    odp.Add("content_" + doWyslania[i], "sM_NOTX");
                    continue;
                }
                odp.Add("content_" + doWyslania[i], File.ReadAllText(plik));
                string[] wstawione = new string[LanleTia.MAX_INS_TEXT_NO];
                new XMLservice().SkanerInsTextXML(ref wstawione, plik);
                doWyslania.AddRange(wstawione.Where(n => !string.IsNullOrEmpty(n)));
            }
        }

        /// <summary>
        /// Stores xmlData under the name in its header, and xmlData_0..pdtInsNameCount-1 (the texts
        /// it inserts) under theirs. A stored text of the same name is replaced only with
        /// Overwrite "1"; otherwise the answer is sM_TXEXIST and nothing is stored.
        /// </summary>
        private static string Zapisz(string folderDrukarki, Dictionary<string, string> zap)
        {
            if (!Directory.Exists(folderDrukarki))
                return "sM_ACCDEN";
            int liczba;
            string ile;
            zap.TryGetValue("pdtInsNameCount", out ile);
            int.TryParse(ile, out liczba);
            List<string> teksty = new List<string>();
            string xml;
            zap.TryGetValue("xmlData", out xml);
            teksty.Add(xml);
            for (int i = 0; i < liczba; i++)
            {
                zap.TryGetValue("xmlData_" + i, out xml);
                teksty.Add(xml);
            }

            List<string> nazwy = new List<string>();
            foreach (string tekst in teksty)
            {
                string wersja, parName, profil, nazwa;
                if (string.IsNullOrEmpty(tekst)
                    || !new XMLservice().WczytajStringXML(tekst, out wersja, out parName, out profil, out nazwa, "", new System.Collections.ArrayList())
                    || nazwa == "" || nazwa.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                    return "sM_FORMERR";
                nazwy.Add(nazwa);
            }

            string istniejacy = PlikTekstu(folderDrukarki, nazwy[0]);
            if (istniejacy != null && zap["Overwrite"] != "1")
                return "sM_TXEXIST";
            for (int i = 0; i < teksty.Count; i++)
            {
                string plik = PlikTekstu(folderDrukarki, nazwy[i]) ?? Path.Combine(folderDrukarki, nazwy[i] + ".ETX");
                File.WriteAllText(plik, teksty[i], new UTF8Encoding(false));
            }
            return "sM_OK";
        }

        // The text's file whatever the case of its extension, or null.
        private static string PlikTekstu(string folderDrukarki, string nazwa)
        {
            if (!Directory.Exists(folderDrukarki))
                return null;
            return Directory.GetFiles(folderDrukarki).FirstOrDefault(p =>
                Path.GetFileNameWithoutExtension(p) == nazwa && string.Equals(Path.GetExtension(p), ".ETX", StringComparison.OrdinalIgnoreCase));
        }
    }
}
