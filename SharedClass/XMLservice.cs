using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace SharedClass
{
    /// <summary>
    /// The text file's header: the attributes of its TEXT element.
    /// </summary>
    public class XML_HEADER
    {
        internal string version = "";
        internal string parName = "";
        internal string profile = "";
        internal string name = "";
    }

    /// <summary>
    /// One SUBTXT element. x, y, w, h are pt_x0, pt_y0, pt_dx, pt_dy in dots as the file holds
    /// them; pdtPOZ is the whole sub-text read.
    /// </summary>
    public class XML_SUBTXT
    {
        public string x;
        public string y;
        public string w;
        public string h;
        internal PODTEKST_POZYCJA pdtPOZ;
    }

    /// <summary>
    /// Writes and reads texts (.ETX) as XML, in the format the README describes ("Text file
    /// format"). One object per read or write: CreateXMLFile, SaveXMLFileFromPdt, CloseXMLFile,
    /// and in "string" mode ZapiszStringXML.
    /// </summary>
    public class XMLservice
    {
        private XmlWriter pisarz;
        private Utf8StringWriter tekstXML;

        /// <summary>
        /// Reads the text file at filePath into data (an XML_HEADER, then one XML_SUBTXT per
        /// sub-text). A missing or broken file leaves data as it was, sets every out to "" and
        /// returns false.
        /// </summary>
        public bool OtworzPlikTekstXML(out string version, out string parName, out string profile, out string textName, string filePath, ArrayList data)
        {
            return CzytajTekst(filePath, null, out version, out parName, out profile, out textName, data);
        }

        /// <summary>
        /// The same as OtworzPlikTekstXML for a text held in a string; fileName is not used.
        /// Anything that is not a text, such as an "sM_..." status, gives false.
        /// </summary>
        public bool WczytajStringXML(string xml, out string version, out string parName, out string profile, out string textName, string fileName, ArrayList data)
        {
            return CzytajTekst(null, xml, out version, out parName, out profile, out textName, data);
        }

        private bool CzytajTekst(string plik, string xml, out string version, out string parName, out string profile, out string textName, ArrayList data)
        {
            version = parName = profile = textName = "";
            XML_HEADER naglowek = new XML_HEADER();
            ArrayList odczyt = new ArrayList();
            odczyt.Add(naglowek);
            try
            {
                XmlDocument dok = new XmlDocument();
                if (plik != null)
                    dok.Load(plik);
                else
                    dok.LoadXml(xml);
                XmlElement tekst = dok.DocumentElement;
                if (tekst.Name != "TEXT")
                    return false;
                naglowek.version = tekst.GetAttribute("version");
                naglowek.parName = tekst.GetAttribute("parName");
                naglowek.profile = tekst.GetAttribute("profile");
                naglowek.name = tekst.GetAttribute("name");
                foreach (XmlElement el in tekst.SelectNodes("SUBTXT"))
                {
                    odczyt.Add(CzytajPodtekst(el));
                }
            }
            catch (Exception)
            {
                // A missing file, bad XML, a bad number or an unknown type.
                return false;
            }
            version = naglowek.version;
            parName = naglowek.parName;
            profile = naglowek.profile;
            textName = naglowek.name;
            data.AddRange(odczyt);
            return true;
        }

        private static XML_SUBTXT CzytajPodtekst(XmlElement el)
        {
            XML_SUBTXT pdt = new XML_SUBTXT();
            pdt.x = el.GetAttribute("x");
            pdt.y = el.GetAttribute("y");
            pdt.w = el.GetAttribute("w");
            pdt.h = el.GetAttribute("h");
            pdt.pdtPOZ.pt_x0 = ushort.Parse(pdt.x);
            pdt.pdtPOZ.pt_y0 = ushort.Parse(pdt.y);
            pdt.pdtPOZ.pt_dx = ushort.Parse(pdt.w);
            pdt.pdtPOZ.pt_dy = ushort.Parse(pdt.h);
            pdt.pdtPOZ.typ_podtekstu = Bajt(el, "type");
            switch ((TYPPDT)pdt.pdtPOZ.typ_podtekstu)
            {
                case TYPPDT.PTYPE_ASCII:
                    PODTEKST_ASCII ascii = new PODTEKST_ASCII();
                    ascii.gen = Bajt(el, "gen");
                    ascii.odkr = Bajt(el, "odkr");
                    ascii.rot = Bajt(el, "rot");
                    ascii.rspec = Bajt(el, "rspec");
                    ascii.charWidth = Bajt(el, "charWidth");
                    ascii.charSize = Bajt(el, "charSize");
                    ascii.fdist = Slowo(el, "fdist");
                    ascii.bdist = Slowo(el, "bdist");
                    // At least the 29 bytes of a new PODTEKST_ASCII.
                    byte[] buf = Convert.FromBase64String(el.GetAttribute("rspec_buf"));
                    Array.Resize(ref buf, Math.Max(buf.Length, ascii.rspec_buf.Length));
                    ascii.rspec_buf = buf;
                    ascii.VFName = el.GetAttribute("VFName");
                    ascii.VFDefCont = el.GetAttribute("VFDefCont");
                    ascii.bufor = ZnakiZNul(el, "bufor");
                    ascii.Comment = el.GetAttribute("Comment");
                    pdt.pdtPOZ.PdtAscii = ascii;
                    break;
                case TYPPDT.PTYPE_BARCODE:
                    PODTEKST_BAR bar = new PODTEKST_BAR();
                    bar.gen = Bajt(el, "gen");
                    bar.mult = Slowo(el, "mult");
                    bar.fdist = Slowo(el, "fdist");
                    bar.bdist = Slowo(el, "bdist");
                    bar.wys = Slowo(el, "wys");
                    bar.rspec = Bajt(el, "rspec");
                    bar.pafal = Bajt(el, "pafal");
                    bar.TxtContName = el.GetAttribute("TxtContName");
                    bar.bufor = ZnakiZNul(el, "bufor");
                    bar.rozszerz = ZnakiZNul(el, "rozszerz");
                    bar.Comment = el.GetAttribute("Comment");
                    pdt.pdtPOZ.PdtBar = bar;
                    break;
                case TYPPDT.PTYPE_GRAFIKA:
                    PODTEKST_GRAF graf = new PODTEKST_GRAF();
                    graf.gen = Bajt(el, "gen");
                    graf.wys = Slowo(el, "wys");
                    graf.len = Slowo(el, "len");
                    graf.fdist = Slowo(el, "fdist");
                    graf.bdist = Slowo(el, "bdist");
                    graf.bmp = Convert.FromBase64String(el.GetAttribute("bmp"));
                    pdt.pdtPOZ.PdtGraf = graf;
                    break;
                case TYPPDT.PTYPE_INSTEXT:
                    PODTEKST_NAME nazwa = new PODTEKST_NAME();
                    nazwa.gen = Bajt(el, "gen");
                    nazwa.rez = Bajt(el, "rez");
                    nazwa.fdist = Slowo(el, "fdist");
                    nazwa.bdist = Slowo(el, "bdist");
                    // Exactly the name's chars with no '\0', as TextBitmap tests name.Length == 0.
                    nazwa.name = el.GetAttribute("name").ToCharArray();
                    pdt.pdtPOZ.PdtName = nazwa;
                    break;
                default:
                    throw new FormatException();
            }
            return pdt;
        }

        private static byte Bajt(XmlElement el, string atrybut)
        {
            return byte.Parse(el.GetAttribute(atrybut));
        }

        private static ushort Slowo(XmlElement el, string atrybut)
        {
            return ushort.Parse(el.GetAttribute(atrybut));
        }

        // An editor buffer: the text ended by '\0'.
        private static char[] ZnakiZNul(XmlElement el, string atrybut)
        {
            return (el.GetAttribute(atrybut) + "\0").ToCharArray();
        }

        /// <summary>
        /// Builds one STRUKTURA_TEKSTU per XML_SUBTXT in data, in order; lib is empty, never null,
        /// when there is none. Returns the content height, the largest pt_y0 + pt_dy.
        /// </summary>
        public UInt16 XmlUtworzLib(out STRUKTURA_TEKSTU[] lib, ArrayList data)
        {
            List<STRUKTURA_TEKSTU> lista = new List<STRUKTURA_TEKSTU>();
            UInt16 wysokosc = 0;
            foreach (object element in data)
            {
                XML_SUBTXT pdt = element as XML_SUBTXT;
                if (pdt == null)
                    continue;
                STRUKTURA_TEKSTU st = new STRUKTURA_TEKSTU();
                st.pdtPOZ = pdt.pdtPOZ;
                lista.Add(st);
                if (pdt.pdtPOZ.pt_y0 + pdt.pdtPOZ.pt_dy > wysokosc)
                    wysokosc = (UInt16)(pdt.pdtPOZ.pt_y0 + pdt.pdtPOZ.pt_dy);
            }
            lib = lista.ToArray();
            return wysokosc;
        }

        /// <summary>
        /// Starts a text: mode "file" writes to the file pathOrName and takes the text name from
        /// its file name without extension; mode "string" writes to memory for ZapiszStringXML,
        /// and pathOrName is the text name. flag is kept as the header's version.
        /// </summary>
        public void CreateXMLFile(string mode, string pathOrName, string flag, string parName, string profile)
        {
            XmlWriterSettings ustawienia = new XmlWriterSettings();
            ustawienia.Indent = true;
            string nazwa;
            if (mode == "file")
            {
                pisarz = XmlWriter.Create(pathOrName, ustawienia);
                nazwa = Path.GetFileNameWithoutExtension(pathOrName);
            }
            else
            {
                tekstXML = new Utf8StringWriter();
                pisarz = XmlWriter.Create(tekstXML, ustawienia);
                nazwa = pathOrName;
            }
            pisarz.WriteStartDocument();
            pisarz.WriteStartElement("TEXT");
            pisarz.WriteAttributeString("name", nazwa);
            pisarz.WriteAttributeString("parName", parName);
            pisarz.WriteAttributeString("profile", profile);
            pisarz.WriteAttributeString("version", flag);
        }

        /// <summary>
        /// Writes one SUBTXT per used slot. A slot of type 4, or whose type has no payload, is
        /// skipped; char buffers are cut at their first '\0'.
        /// </summary>
        public void SaveXMLFileFromPdt(STRUKTURA_TEKSTU[] texts)
        {
            foreach (STRUKTURA_TEKSTU st in texts)
            {
                PODTEKST_POZYCJA poz = st.pdtPOZ;
                if (!(poz.typ_podtekstu == (byte)TYPPDT.PTYPE_ASCII && poz.PdtAscii != null || poz.typ_podtekstu == (byte)TYPPDT.PTYPE_BARCODE && poz.PdtBar != null
                    || poz.typ_podtekstu == (byte)TYPPDT.PTYPE_GRAFIKA && poz.PdtGraf != null || poz.typ_podtekstu == (byte)TYPPDT.PTYPE_INSTEXT && poz.PdtName != null))
                    continue;
                pisarz.WriteStartElement("SUBTXT");
                Pisz("type", poz.typ_podtekstu);
                Pisz("x", poz.pt_x0);
                Pisz("y", poz.pt_y0);
                Pisz("w", poz.pt_dx);
                Pisz("h", poz.pt_dy);
                switch ((TYPPDT)poz.typ_podtekstu)
                {
                    case TYPPDT.PTYPE_ASCII:
                        PODTEKST_ASCII ascii = poz.PdtAscii;
                        Pisz("gen", ascii.gen);
                        Pisz("odkr", ascii.odkr);
                        Pisz("rot", ascii.rot);
                        Pisz("rspec", ascii.rspec);
                        Pisz("charWidth", ascii.charWidth);
                        Pisz("charSize", ascii.charSize);
                        Pisz("fdist", ascii.fdist);
                        Pisz("bdist", ascii.bdist);
                        Pisz("rspec_buf", Convert.ToBase64String(ascii.rspec_buf));
                        Pisz("VFName", ascii.VFName);
                        Pisz("VFDefCont", ascii.VFDefCont);
                        Pisz("bufor", DoNul(ascii.bufor));
                        Pisz("Comment", ascii.Comment);
                        break;
                    case TYPPDT.PTYPE_BARCODE:
                        PODTEKST_BAR bar = poz.PdtBar;
                        Pisz("gen", bar.gen);
                        Pisz("mult", bar.mult);
                        Pisz("fdist", bar.fdist);
                        Pisz("bdist", bar.bdist);
                        Pisz("wys", bar.wys);
                        Pisz("rspec", bar.rspec);
                        Pisz("pafal", bar.pafal);
                        Pisz("TxtContName", bar.TxtContName);
                        Pisz("bufor", DoNul(bar.bufor));
                        Pisz("rozszerz", DoNul(bar.rozszerz));
                        Pisz("Comment", bar.Comment);
                        break;
                    case TYPPDT.PTYPE_GRAFIKA:
                        PODTEKST_GRAF graf = poz.PdtGraf;
                        Pisz("gen", graf.gen);
                        Pisz("wys", graf.wys);
                        Pisz("len", graf.len);
                        Pisz("fdist", graf.fdist);
                        Pisz("bdist", graf.bdist);
                        Pisz("bmp", Convert.ToBase64String(graf.bmp));
                        break;
                    case TYPPDT.PTYPE_INSTEXT:
                        PODTEKST_NAME nazwa = poz.PdtName;
                        Pisz("gen", nazwa.gen);
                        Pisz("rez", nazwa.rez);
                        Pisz("fdist", nazwa.fdist);
                        Pisz("bdist", nazwa.bdist);
                        Pisz("name", DoNul(nazwa.name));
                        break;
                }
                pisarz.WriteEndElement();
            }
        }

        private void Pisz(string atrybut, object wartosc)
        {
            pisarz.WriteAttributeString(atrybut, Convert.ToString(wartosc));
        }

        // "AB\0\0" gives "AB": the editor pads its buffers with '\0', which XML cannot hold.
        private static string DoNul(char[] znaki)
        {
            int koniec = Array.IndexOf(znaki, '\0');
            return new string(znaki, 0, koniec < 0 ? znaki.Length : koniec);
        }

        public void CloseXMLFile()
        {
            pisarz.WriteEndElement();
            pisarz.WriteEndDocument();
            pisarz.Close();
        }

        /// <summary>
        /// The text written in "string" mode, declared utf-8.
        /// </summary>
        public string ZapiszStringXML()
        {
            return tekstXML.ToString();
        }

        /// <summary>
        /// Checks that a parameter-block file (.epa) can be read as XML; nothing in it is used,
        /// since the block's name comes from the file name. False, never a throw, otherwise.
        /// </summary>
        public bool OtworzPlikParXML(string path)
        {
            try
            {
                new XmlDocument().Load(path);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the names the text at path inserts by name to free (null or "") slots of names;
        /// names beyond the free slots are dropped. The text's own name is skipped, so a text that
        /// inserts itself does not make the caller's scan run forever. A missing or broken file
        /// adds nothing.
        /// </summary>
        public void SkanerInsTextXML(ref string[] names, string path)
        {
            string wersja, parName, profil, nazwaTekstu;
            ArrayList dane = new ArrayList();
            if (!OtworzPlikTekstXML(out wersja, out parName, out profil, out nazwaTekstu, path, dane))
                return;
            string wlasna = Path.GetFileNameWithoutExtension(path);
            foreach (object element in dane)
            {
                XML_SUBTXT pdt = element as XML_SUBTXT;
                if (pdt == null || pdt.pdtPOZ.typ_podtekstu != (byte)TYPPDT.PTYPE_INSTEXT)
                    continue;
                string wstawiona = new string(pdt.pdtPOZ.PdtName.name);
                if (wstawiona == "" || wstawiona == wlasna)
                    continue;
                int wolne = Array.FindIndex(names, n => string.IsNullOrEmpty(n));
                if (wolne >= 0)
                    names[wolne] = wstawiona;
            }
        }
    }
}
