using System.Collections.Generic;
using System.Drawing;

namespace SharedClass
{
    public partial class LanleTia
    {
        public static Dictionary<string,string> TextFromPrinter;
        public static string   OpenedProjectMode; // OnlyDisplaying  = "TLC.ap2"  - tylko podgląd przez settings.eth
                                                  //DataPrinting  = "TLC.ap"
                                                  //Projecting = "TLC.p2"   //creating new projects
                                                  // czyli wartosc pusta oznacza tryb normalny pracy ze sterownikiem w windows.
                                                  // musi to byc statyczna zmienna, poniewaz udostepnienie z api jest niemozliwe
        public static Bitmap     wzorBMP;
        /// <summary>
        /// All values here are const, so the compiler copies them into every assembly that uses
        /// them. After a change, rebuild those assemblies too or they keep the old number.
        /// </summary>
        public const  int MAX_INS_TEXT_NO=50;
        public const  int LANG_STATUS_ATR=19;
        public const int MAX_LICZBA_FONTOW=255;    // ograniczona do rozmiaru 8 bitow
        public const int INKJET_DANE_BUFOR_MAX=102400;  //100kB
        public const int MAX_LICZBA_INKJET = 24; //Liczba inkej obslugiwanych przez system w przypaddku VALNOTEC6100
                                               //Na razie butelka łączy wiecej iinkjetow. Dane przeznaczone do sterownika
        public const int MAX_LICZBA_PODTEKSTOW=  50; //W rzeczyisitości 8
                                                   // maksymalna liczba podtekstów podawana ze sldoriverów, jak i jaka wielkosc tablicy dynamicznej!!!
        public const int CZAS_TRWANIA_MesEX1=1800;
        public const int CZAS_TRWANIA_MesEX2=1800;
        public const int CZAS_TRWANIA_MesEX3=2500;
        public const int BLOK_PARAMETROW_LENGTH = 32; // dlugosc magazynu parametrów statycznych
                                                      // czyli tego co tylko odczyt
                                                      // parametry statyczne nie trzeba aktualizować podczas zapisu inkjeta
        public const int CZAS_TRWANIA_POWITANIA=800;
        public const int paletaColorEthCnt=5;
        public const int COUNTER_DRUKOWAC=4; //4 i 5 Info o jednorazowych funkcjach drukowania
        public const int STATUS_fHEADST= 1;   //3 Status glowic

        public const int ZMIANA_ODSTEP_132=1; //Dla wielkośći 12 wzrosła wysokość czcionki
        public const int BIG_RZADEK=1;        //Nowa i bardzo szybka procedura odczytu kontrolera
                                              //W tym celu musiała się zmieniac tablica wzorów i zmieniły się podszstawowe funkcje klas PODTEKST itd.
        public const int NEW_GEN = 1;         // Wersja nowej generacji - czytanie jedynie tego co w pamieci - bez odczytu rejestrów
        public const int NEW_GEN64=1;           // 64 pikseli drukowane na wysokość
        ////////////////////////////////////////////////zmiany od nowa
        public const int LICZNIK_UNIW = 11;
        public const int DATA_UNIW = 6;
        public const int MAX_BARCODE_PODPIS = 13; //dlugosc podpisu pod kodem kreskowyuem bez cyfry kontrolnej
        public const int MAX_LICZBA_INT64 = 64;   //rozbudowany zakres wydruku

        /// <summary>
        /// MAX_BUFOR_GRAFIKI is this times MAX_BUFOR_RZADKOW: 128 * 3276700 = 419417600, which fits
        /// in int. Above 655 rows the product passes int.MaxValue and the constant stops compiling.
        /// </summary>
        public const int MAX_WYS_RZADKA = 128;    //Wysokośc rzadka w pixelach 64 wkońcu też dwa razy to 128
        /// <summary>
        /// Written as a literal rather than as MAX_WYS_RZADKA, so changing one leaves the other at
        /// 128.
        /// </summary>
        public const int WZOR_RZADEK_INT64=128;   // MAX_WYS_RZADKA
        public const int MAX_LICZBA_POZYCJI=50;  //w sumie 52 ale nie chce mi się zmieniać wszystkiego
        public const int MAX_HEADE_ROZ=28;        //rozmiar głowicyw pixelach, Przedodatnio - ponad, ujemnie - poniżej
        //////////////////////////////////////////////
        // rozmiary stringa:
        public const int MAX_ASCII_TEXT=500; // dlugosc tablicy biegacza wyznaczona na poziomie gui
        /// <summary>
        /// At 255 the length of the barcode text also fits in one byte.
        /// </summary>
        public const int MAX_BARCODE_TEXT=255; // dlugosc biegacza kodu kreskowego
        public const int MAX_BARCODE_EXT=16; // dlugosc biegacza kodu kreskowego

        public const int PODTEKST_NAME_LENGTH=1024;
        public const int PODTEKST_NAME_LENGTH_KONV=15;
        public const int PODTEKST_NAME_LENGTH_KOMP=8;
        //dlugość bufora dynamicznego dla konwertowania danych do wydruku
        public const int MAX_BUFOR_RZADKOW=3276700;
        // wielkosc bufora grafiki i tekstu
        public const int MAX_BUFOR_GRAFIKI=MAX_WYS_RZADKA*MAX_BUFOR_RZADKOW; // sumaryczny bufor  To jest to co wysyala do glowicy

        public const int TextFrontMin = 0;  //value higher than 5000 generates error onthe software level             !!!!!!!
        public const int TextFrontMax = 5000;

        public const int TextBackMin = 0;
        public const int TextBackMax = 5000;

        public const int TextDistanceMin = 0;
        public const int TextDistanceMax = 15;


        //===================================== Barcode data
        public const int BarcodeHeightMin = 10;
        public const int BarcodeHeightMax = 64;

        public const int BarcodeElongatorMin = 1;
        public const int BarcodeElongatorMax = 16;

        public const int BarcodeFrontMin = 0;
        public const int BarcodeFrontMax = 5000;

        public const int BarcodeBackMin = 0;
        public const int BarcodeBackMax = 5000;

        public const int BarcodeKorekcjaMin = 0;
        public const int BarcodeKorekcjaMax = 4;

        //===================================== Grafik data
        public const int GrafikaHeightMin = 1;
        /// <summary>
        /// 255 is the largest byte value, so a graphic height fits in one byte.
        /// </summary>
        public const int GrafikaHeightMax = 255;

        public const int GrafikaLengthMin = 1;
        /// <summary>
        /// 32767 is short.MaxValue, so a graphic length fits a signed 16-bit field.
        /// </summary>
        public const int GrafikaLengthMax = 32767;

        public const int GrafikaFrontMin = 0;
        public const int GrafikaFrontMax = 5000;

        public const int GrafikaBackMin = 0;
        public const int GrafikaBackMax = 5000;
        ///////////////////
        ///////////////////
        // Instant text parameters
        public const int InsTextFrontMin = 0; //value higher than 5000 generates error onthe software level
        public const int InsTextFrontMax = 5000;

        public const int InsTextBackMin = 0;
        public const int InsTextBackMax = 5000;



        /////////////// kody kreskowe
        public const int BARCODE_CODE128B=233;
        public const int BARCODE_CODE128=234;
        public const int BARCODE_EAN128=235;

        public const int LICZBA_TYPOW_DRUKAREK = 14;
        public const int MAX_LICZBA_GLOWIC=16;

        public const int VALNOTEC3001N  =0;
        public const int VALNOTEC400n   =1;
        public const int VALNOTEC4100   =2;
        public const int VALNOTEC6000   =3;
        public const int VALNOTEC600n   =4;
        public const int VALNOTEC1500   =5;
        /// <summary>
        /// Shares code 5 with VALNOTEC1500. Both names give the same model code, so they cannot be
        /// separate case labels in one switch.
        /// </summary>
        public const int VALNOTEC1501_01=5;
        public const int VALNOTEC150n_02=6;
        public const int VALNOTEC1501_2k=7;
        public const int VALNOTEC150n_2k=8;
        public const int VALNOTEC6100   =9;
        public const int VALNOTEC7100   =10;
        public const int VALNOTEC6200   =11;
        public const int VALNOTEC6500   =12;
        public const int VALNOTEC6800   =13;
        public const int VALNOTEC7200   =14;
        public const int LICZBA_TYPOW_GLOWIC_EL = 8;
        // różne progi
        public const int PROG_OPROZNENIA_BUTELKI = 90;


        public const int LICZBA_STATUSOW_VALNOTEC6000       =19; // we wlasciwej klasie inkjeta
        public const int LICZBA_STATUSOW_GLOWICA_VALNOTEC6000=8;
        public const int LICZBA_STATUSOW_VALNOTEC1500       =1; // we wlasciwej klasie inkjeta
        public const int LICZBA_STATUSOW_GLOWICA_VALNOTEC1500=6;
    }
}
