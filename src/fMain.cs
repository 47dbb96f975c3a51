/*
 * Main window of a serial-port tool for a pressure device. It lets the user send a setpoint and a
 * percentage, step through a table of setpoints automatically, log readings and follow the
 * device's mode. fMain_Load registers texts in five languages and the device parameters on Port,
 * loads the setpoint table from XML and restores the saved settings. Values then move by control
 * name: RefreshParameter copies control states into the parameter set, and RefreshObject copies
 * language texts and parameter values back into the controls. Handlers run RefreshParameter on the
 * whole form and then write the one parameter they change. A one-second timer runs the sequence
 * countdown and the log and updates the display from the parameter set; settings and the setpoint
 * table are saved on closing.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.IO.Ports;
using System.Threading;
using System.Globalization;

namespace KALx00
{
    public partial class fMain : Form
    {
        #region Variable
        /// <summary>
        /// Parsed from the device's revision reply in bConnect_Click. A value of 2.6 or below, or 0
        /// when the reply holds no number, makes that connect remove the voltage, current, charge
        /// and second-row parameters and hide their controls.
        /// </summary>
        public double KalVersion = 0.0;

        /// <summary>
        /// Holds the serial link and the named parameter set that every handler reads and writes.
        /// InitOK tells whether a connection is open, and SetButtonState and the timer both key off
        /// it.
        /// </summary>
        public clsHWserial Port = new clsHWserial();
        /// <summary>
        /// Maps a key to five texts. The texts below show the order German, English, French,
        /// Italian, Spanish. Most keys equal a control's Name so RefreshObject can find them; the
        /// others are fetched with GetText where they are needed.
        /// </summary>
        public clsLang Language = new clsLang();

        /// <summary>
        /// Ticks left in the current automatic step, set to a row's Zeit plus one. tRefresh_Tick
        /// counts it down only on ticks where ST[0] is '1', and loads the next row when it reaches
        /// zero.
        /// </summary>
        public Int16 Auto_Dely_Cnt = 0;
        /// <summary>
        /// Stays false until fMain_Load has bound both grids and set the first button state. Until
        /// then RefreshObject, dataGridView1_RowsAdded and dataGridView1_CellEndEdit do nothing, so
        /// the events raised while loading leave the half-built form alone.
        /// </summary>
        public bool Form_Open = false;
        /// <summary>
        /// Ticks until the next log record. It is set to 1 when a log starts, so the next tick
        /// records, then to SampleTime.Value after each record. It is 0 while no log runs.
        /// </summary>
        public int Log_Cnt = 0;
        /// <summary>
        /// True while an automatic sequence runs. It keeps tRefresh_Tick from switching tabs to
        /// follow the device, and keeps tab changes from sending mode commands.
        /// </summary>
        public bool Auto_mode = false;
        public bool T_Ref_Aktiv = false;
        public DateTime Start_Zeit;
        public int Log_Time = 0;

        /// <summary>
        /// The setpoint sequence: a DataSet whose table Daten has the columns Druck, Prozent, Zeit
        /// and Einheit, bound to dataGridView1. The unit is kept only in row 0. It is read at load
        /// and written to KAL_user.xml on closing.
        /// </summary>
        XmlDataDocument xmlData = new XmlDataDocument();
        /// <summary>
        /// The log: table Istdaten with six columns (setpoint, pressure, voltage, current, date,
        /// time), bound to dataGridView2. Row 0 holds the units, and log adds one row per sample.
        /// </summary>
        XmlDataDocument xmlData2 = new XmlDataDocument();
        #endregion

        #region Init
        public fMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Order matters here. Texts and parameters are registered first. The SetCulture calls made
        /// during load refresh nothing, because RefreshObject returns while Form_Open is false. The
        /// texts and parameter values therefore only reach the controls through the RefreshObjects
        /// at the end, after Form_Open is set.
        /// </summary>
        private void fMain_Load(object sender, EventArgs e)
        {
            // Languagedefinition
            Language.Add("tsmiVersionSoftware", new[] { "Ver. 4.6","Ver. 4.6", "Ver. 4.6",
                                                        "Ver. 4.6","Ver. 4.6" });
            // Keys that no control carries are read by name with GetText: this one and
            // Grenzwertfehler, Verbunden, Getrennt, bDisconnect, lStopSeq, lACTSE, lACTPE and
            // AkkuLadung. They are used in SetButtonState, tRefresh_Tick and the handlers.
            Language.Add("Verbindungsfehler", new[] { "Fehler beim Datenaustausch mit dem KALx00",
                                                      "Error data exchange with KALx00 ...",
                                                      "Erreur transmission de données",
                                                      "Errore durante lo scambio di dati con il KALx00",
                                                      "Error en el intercambio de datos con el KALx00" });
            Language.Add("Grenzwertfehler", new[] { "Parameter außerhalb des zulässigen Bereichs",
                                                    "Parameter out of range",
                                                    "Paramètre hors plage",
                                                    "Parametri fuori dai limiti consentiti",
                                                    "Parámetro fuera del ámbito permitido" });
            Language.Add("Dateifehler", new[] { "Vorlagendatei nicht gefunden",
                                                "File not found",
                                                "Fichier introuvable",
                                                "File modello non trovato",
                                                "No se ha encontrado fichero de muestra" });
            Language.Add("tsslStatus", new[] { "Verbindung zu KALx00 getrennt",
                                               "Disconnected from KALx00",
                                               "Déconnecté de KALx00",
                                               "Collegamento con il KALx00 interrotto",
                                               "Separada la conexión a KALx00" });
            Language.Add("Verbunden", new[] { "Verbunden mit KALx00",
                                              "Connected to KALx00",
                                              "Connecté avec KALx00",
                                              "Collegato con KALx00",
                                              "Conectada con KALx00" });
            Language.Add("Getrennt", new[] { "Verbindung zu KALx00 getrennt",
                                             "Disconnected from KALx00",
                                             "Connexion coupée",
                                             "Collegamento con il KALx00 interrotto",
                                             "Separada la conexión con KALx00" });
            // These two texts are empty in every language. RefreshObject therefore leaves those
            // status labels alone, while SetButtonState writes the texts into them and so blanks
            // them when no error or no connection is shown.
            Language.Add("tsslStatusR", new[] { "",
                                                "",
                                                "",
                                                "",
                                                "" });
            Language.Add("tsslRevInfo", new[] { "",
                                                "",
                                                "",
                                                "",
                                                "" });
            Language.Add("tsmiSettings", new[] { "Einstellungen",
                                                 "Settings",
                                                 "Paramètres",
                                                 "Impostazioni",
                                                 "Ajustes" });
            Language.Add("tsmiOpen", new[] { "Öffnen ...",
                                             "Open ...",
                                             "Ouvrier ...",
                                             "Apri ...",
                                             "Abrir..." });
            Language.Add("tsmiSave", new[] { "Speichern unter ...",
                                             "Save as ...",
                                             "EEnregistrer sous ...",
                                             "Salva con nome ...",
                                             "Guardar como..." });
            Language.Add("tsmiLang", new[] { "Sprache",
                                             "Language",
                                             "Langue",
                                             "Lingua",
                                             "Idioma" });
            Language.Add("tsmiLangD", new[] { "Deutsch",
                                              "German",
                                              "Allemand",
                                              "Tedesco",
                                              "Alemán" });
            Language.Add("tsmiLangE", new[] { "Englisch",
                                              "English",
                                              "Anglais",
                                              "Inglese",
                                              "Inglés" });
            Language.Add("tsmiLangF", new[] { "Französisch",
                                              "French",
                                              "Français",
                                              "Francese",
                                              "Francés" });
            Language.Add("tsmiLangI", new[] { "Italienisch",
                                              "Italian",
                                              "Italien",
                                              "Italiano",
                                              "Italiano" });
            Language.Add("tsmiLangS", new[] { "Spanisch",
                                              "Spanish",
                                              "Espagnol",
                                              "Spangnolo",
                                              "Español" });
            Language.Add("tsmiExtra", new[] { "Extra",
                                              "Extra",
                                              "Extra",
                                              "Extra",
                                              "Extra" });
            Language.Add("tsmiComPort", new[] { "ComPort",
                                                "ComPort",
                                                "ComPort",
                                                "ComPort",
                                                "ComPort" });
            Language.Add("tsmiView", new[] { "Ansicht",
                                             "View",
                                             "Affichage",
                                             "Veduta",
                                             "Vista" });
            Language.Add("tsmiQM", new[] { "?",
                                           "?",
                                           "?",
                                           "?",
                                           "?" });
            Language.Add("tsmiHelp", new[] { "Hilfe ",
                                             "Help",
                                             "Aide ",
                                             "Aiuto ",
                                             "Ayuda " });

            Language.Add("tpSoll", new[] { "Sollwertmodus",
                                           "Setpoint mode",
                                          " Mode consigne",
                                          "Modalità valore nominale",
                                          "Modo de valor nominal" });

            Language.Add("tpIst", new[] { "Druckmessung",
                                          "Measure mode",
                                          "Mesure pression",
                                          "Misurazione pressione",
                                          "Medir presión" });

            Language.Add("tpTest", new[] { "Testmodus",
                                           "Test mode",
                                           "Mode test",
                                           "Modalità test",
                                           "Modo de prueba" });

            Language.Add("lEinheit", new[] { "Einheit Druck",
                                             "Unit pressure",
                                             "Unité pression",
                                             "Unità pressione",
                                             "Unidad de presión" });

            // Scale type D marks the text as a pressure text, and the MinMax value tells
            // RefreshObject whether to add the PS range to the label. lPS is switched to None
            // again once a range is known.
            Language.Add("lPS", new[] { "Solldruck",
                                        "Setpoint",
                                        "Pression réf.",
                                        "Pressione nominale",
                                        "Presión nominal" }, scaleType.D, MinMax.None);
            // lLLim and lHLim take their limit from PS, and the limit goes before their text: Min
            // as '> lower limit', Max as '< upper limit'. The label branch only runs for a
            // non-empty text, so these labels change only in the languages whose text here is not
            // empty.
            Language.Add("lLLim", new[] { "",
                                        "",
                                        "?",
                                        "?",
                                        "?" }, scaleType.D, MinMax.Min);
            Language.Add("lHLim", new[] { "",
                                        "",
                                        "?",
                                        "?",
                                        "?" }, scaleType.D, MinMax.Max);
            Language.Add("lPP", new[] { "Prozent",
                                        "Percentage",
                                        "Pourcentage",
                                        "Per cento",
                                        "Porcentaje" });
            // tRefresh_Tick picks lACTS or lACTSE for the setpoint page, and lACTP or lACTPE for
            // the measure page, by ST[1].
            Language.Add("lACTS", new[] { "Messen",
                                          "meas.",
                                          "Mesurer",
                                          "Misurazione",
                                          "Medir" });
            Language.Add("lACTSE", new[] { "Entlüft.",
                                          "dischrg.",
                                          "Purger",
                                          "Sfiato",
                                          "Purgar" });
            Language.Add("lACTP", new[] { "Messen",
                                          "meas.",
                                          "Mesurer",
                                          "Misurazione",
                                          "Medir" });
            Language.Add("lACTPE", new[] { "Entlüft.",
                                          "dischrg.",
                                          "Purger",
                                          "Sfiato",
                                          "Purgar" });
            Language.Add("IZeit", new[] { "Dauer",
                                          "Duration",
                                          "Durée",
                                          "Durata",
                                          "Duración" });
            Language.Add("lDruck", new[] { "Druck",
                                           "Pressure",
                                           "Pression",
                                           "Pressione",
                                           "Presión" });
            Language.Add("lProz", new[] { "%",
                                          "%",
                                          "%",
                                          "%",
                                          "%" });
            Language.Add("lAutoSeq", new[] { "Auto",
                                            "Auto",
                                            "Auto",
                                            "Auto",
                                            "Auto" });
            // This is the caption of lAutoSeq while a sequence runs. Any RefreshObjects resets the
            // button to the lAutoSeq text, and the next tick or PL_TextChanged puts this one back.
            Language.Add("lStopSeq", new[] { "Stop",
                                            "Stop",
                                            "Stop",
                                            "Stop",
                                            "?" });
            Language.Add("lDelLine", new[] { "löschen",
                                             "delete",
                                             "Supprimer",
                                             "cancella",
                                             "Borrar" });
            Language.Add("lIMess", new[] { "Strom",
                                           "current",
                                           "Courant",
                                           "Corrente",
                                           "Corriente" });
            Language.Add("lUMess", new[] { "Spannung",
                                           "Voltage",
                                           "Tension",
                                           "Tensione",
                                           "Tensión" });
            Language.Add("lID", new[] { "∆-Druck",
                                        "∆-Pressure",
                                        "Pression ∆",
                                        "Pressione ∆",
                                        "∆-Presión" });
            Language.Add("lIZ", new[] { "Zeit",
                                        "Time",
                                        "Temps",
                                        "Tempo",
                                        "Tiempo" });
            Language.Add("cUMess", new[] { "U-Messung",
                                           "measure U",
                                           "Mesure U",
                                           "Misurazione U",
                                           "Medición-U" });
            Language.Add("cIMess", new[] { "I-Messung",
                                           "measure I",
                                           "Mesure I",
                                           "Misurazione I",
                                           "Medición-I" });
            Language.Add("cLog", new[] { "Aufz.",
                                         "Log.",
                                         "Enreg.",
                                         "Reg.",
                                         "Reg." });
            // Log im CSV-Format
            Language.Add("lIdel", new[] { "löschen",
                                         "clear",
                                         "Supprimer",
                                         "cancella",
                                         "Borrar" });
            Language.Add("lSaveXML", new[] { "*.XML",
                                           "Save .XML",
                                           "?",
                                           "?",
                                            "?" });
            Language.Add("lLSave", new[] { "Speichern",
                                           "Save",
                                           "Enregistrer",
                                           "Salva",
                                           "Guardar" });
            Language.Add("lPSLog", new[] { "Solldruck",
                                           "Setpoint",
                                           "Press.réf.",
                                           "Press.nom.",
                                           "Pres.nom." });
            Language.Add("lPLog", new[] { "Druck",
                                          "Pressure",
                                          "Pression",
                                          "Pressione",
                                          "Presión" });
            Language.Add("lULog", new[] { "Spg.",
                                          "Voltage",
                                          "Tension",
                                          "Tensione",
                                          "Tensión" });
            Language.Add("lILog", new[] { "Strom",
                                          "Current",
                                          "Courant",
                                          "Corrente",
                                          "Corriente" });
            Language.Add("lDLog", new[] { "Datum",
                                          "Date",
                                          "Date",
                                          "Data",
                                          "Fecha" });
            Language.Add("lTLog", new[] { "Uhrzeit",
                                          "Time",
                                          "Heure",
                                          "Ora",
                                          "Hora" });

            // Ablauf speichern
            Language.Add("lSSave", new[] { "Speichern",
                                           "Save",
                                           "Enregistrer",
                                           "Salva",
                                           "Guardar" });
            Language.Add("lSLoad", new[] { "Öffnen",
                                           "Open",
                                           "Ouvrir",
                                           "Apri",
                                           "Abrir" });
            Language.Add("chkNull", new[] { "Nullg.",
                                            "Zero",
                                            "Zéro",
                                            "Azzer.",
                                            "Calib." });
            Language.Add("lPD", new[] { "%-Schritt",
                                        "%-Step",
                                        "Étape %",
                                        "Intervallo %",
                                        "%-intervalo" });
            Language.Add("lcb2Line", new[] { "Zeile 2",
                                             "2nd Row",
                                             "Étape %",
                                             "Intervallo %",
                                             "%-intervalo" });
            Language.Add("lAuto", new[] { "Autom.",
                                          "Autom.",
                                          "Autom.",
                                          "Autom.",
                                          "Autom." });
            Language.Add("lSprache", new[] { "Sprache",
                                             "Language",
                                             "Langue",
                                             "Lingua",
                                             "Idioma" });
            Language.Add("lLogUnit", new[] { "Druckeinheit",
                                             "Pressure unit",
                                             "Unité pression",
                                             "Unità di pressione",
                                             "Unidad de presión" }, scaleType.D, MinMax.None);
            Language.Add("lInsLine", new[] { "einfügen",
                                             "insert",
                                             "Insérer",
                                             "incolla",
                                             "Insertar" });
            Language.Add("IZ_RES", new[] { "Neustart",
                                         "restart",
                                         "Redémarrage",
                                         "Riavvia",
                                         "Reinicio" });
            Language.Add("lParameter", new[] { "Einstellungen",
                                            "Settings",
                                            "Paramètres",
                                            "Impostazioni",
                                            "Ajustes" });
            Language.Add("lAkku", new[] { "Akku",
                                            "Accumulator",
                                            "Accu",
                                            "Batteria",
                                            "Batería"});
            Language.Add("AkkuLadung", new[] { "Ladung:",
                                            "charge:",
                                            "Charge :",
                                            "Carica:",
                                            "Carga"});
            Language.Add("bSTOS", new[] { "Speichern",
                                            "store",
                                            "Enregistrer",
                                            "Salva",
                                            "Guardar"});
            Language.Add("bConnect", new[] { "Verbinden",
                                            "Connect",
                                            "Connecter",
                                            "Collega",
                                            "Conectar"});
            Language.Add("bDisconnect", new[] { "Trennen",
                                            "Disconnect",
                                            "Déconnecter",
                                            "Interrompi collegamento",
                                            "Separar"});
            Language.Add("bMZ", new[] { "Nullieren",
                                            "Zero calib",
                                            "Zero",
                                            "Corr. zero",
                                            "Calibrar"});
            Language.Add("lIstwertName", new[] { "Istwert:",
                                            "Value:",
                                            "Valeur:",
                                            "Valore effettivo:",
                                            "Valor real:"});
            Language.Add("lIstwert", new[] { "-",
                                            "-",
                                            "-",
                                            "-",
                                            "-"});
            Language.Add("lIst", new[] { "Ist-Druck",
                                            "Act.pressure",
                                            "Pression réelle",
                                            "Pressione effettiva",
                                            "Presión real"});


            // Parameter definieren
            Port.Parameter.Add("ST", "?ST", "", "ST", dataType.String, scaleType.None, false, 0.0, 0.0, true, false, false);
            // Parameter names that equal a control's Name (PS, PP, IV, IA, ID, IZ, Einheit, cbPD,
            // P2, chkNull, Sprache) are what RefreshParameter and RefreshObject tie to those
            // controls. The other names are only reached through Port calls that name them.
            Port.Parameter.Add("IP", "?IP", "", "IP", dataType.Float, scaleType.D, false, 0.0, 0.0, true, false, false);
            Port.Parameter.Add("IV", "?IV", "", "IV", dataType.Float, scaleType.None, false, 0.0, 0.0, true, false, false);
            Port.Parameter.Add("IA", "?IA", "", "IA", dataType.Float, scaleType.None, false, 0.0, 0.0, true, false, false);
            Port.Parameter.Add("ID", "?ID", "", "ID", dataType.Float, scaleType.None, false, 0.0, 0.0, true, false, false);
            Port.Parameter.Add("IZ", "?IZ", "", "IZ", dataType.Float, scaleType.None, false, 0.0, 0.0, true, false, false);
            // PS starts with wide limits. fMain_Load, bConnect_Click and every tick replace them
            // with 1.2 times the range PB either side, as soon as PB is not zero.
            Port.Parameter.Add("PS", "?PS", ">PS ", "PS", dataType.Float, scaleType.D, true, -999999, -999999, false, true, false);
            Port.Parameter.Add("PP", "?PP", ">PP ", "PP", dataType.Int, scaleType.None, false, 0, 0, false, true, false);
            // The Modus entries and storeSet carry only a command string. They are sent with
            // WriteParameter to switch the device's mode or to store its settings.
            Port.Parameter.Add("ModusNullieren", "", "MZ", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("ModusTest", "", "MT", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("ModusSollwert", "", "MS", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("ModusMessen", "", "MP", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("ModusEntlueften", "", "ME", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("ModusAktiv", "", "MM", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("storeSet", "", "STOS", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
            Port.Parameter.Add("Einheit", "?PE", ">PE ", "PE", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
            Port.Parameter.Add("PB", "?PB", "", "PB", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
            Port.Parameter.Add("cbPD", "?PD", ">PD ", "PD", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
            Port.Parameter.Add("P2", "?P2", ">P2", "P2", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
            Port.Parameter.Add("chkNull", "?PZ", ">PZ ", "PZ", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
            Port.Parameter.Add("Sprache", "?PL", ">PL ", "PL", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);
            // tRefresh_Tick shows a charge only while both Ladung and APannung read something
            // other than "0".
            Port.Parameter.Add("Ladung", "?AL", " ", "AL", dataType.Float, scaleType.None, false, 0.0, 0.0, true, true, false);
            Port.Parameter.Add("APannung", "?AU", " ", "AU", dataType.Float, scaleType.None, false, 0.0, 0.0, true, true, false);

            // Sprache einstellen
            try
            {
                // The Lang setting holds one LangType member name such as "D" or "E", the same
                // letter the language menu stores. A stored name that is no member throws, and the
                // catch takes the language from the system culture and saves it.
                SetCulture((LangType)Enum.Parse(typeof(LangType), KALx00.Properties.Settings.Default.Lang));
            }
            catch
            {
                // letzte Sprache nicht in Aufzählung enthalten
                GetCulture();
                KALx00.Properties.Settings.Default.Lang = Convert.ToString(Language.CurrentLang);
                KALx00.Properties.Settings.Default.Save();
                SetCulture((LangType)Enum.Parse(typeof(LangType), KALx00.Properties.Settings.Default.Lang));
            }

            // Com-Port-Menü aufbauen
            foreach (string S in SerialPort.GetPortNames())
            {
                // Each port found becomes one menu item, and the saved port is ticked. A click
                // unticks all items, then ticks and saves the clicked port, which bConnect_Click
                // opens. The menu strip is disabled while connected, so the port can only change
                // while disconnected.
                tsmiComPort.DropDownItems.Add(S);

                if (KALx00.Properties.Settings.Default.ComPort == S)
                {
                    ((ToolStripMenuItem)(tsmiComPort.DropDownItems[tsmiComPort.DropDownItems.Count - 1])).CheckState = CheckState.Checked;
                }
                ((ToolStripMenuItem)(tsmiComPort.DropDownItems[tsmiComPort.DropDownItems.Count - 1])).Click
                += (clicker, args) =>
                {
                    foreach (var I in tsmiComPort.DropDownItems)
                    {
                        ((ToolStripMenuItem)I).Checked = false;
                    }
                    KALx00.Properties.Settings.Default.ComPort = ((ToolStripMenuItem)clicker).Text;
                    ((ToolStripMenuItem)clicker).Checked = true;
                    KALx00.Properties.Settings.Default.Save();
                };

            }

            // Sprache-Menü aufbauen
            foreach (ToolStripMenuItem TSMI in tsmiLang.DropDownItems)
            {
                // An item is ticked when its Name is tsmiLang plus the current language letter;
                // for example, tsmiLangF stands for French.
                if ("tsmiLang" + Language.CurrentLang.ToString() == TSMI.Name)
                {
                    TSMI.Checked = true;
                }

                TSMI.Click += (clicker, args) =>
                {
                    string S = "";
                    foreach (var I in tsmiLang.DropDownItems)
                    {
                        ((ToolStripMenuItem)I).Checked = false;
                    }
                    // Keeps only the last character of the item's name. tsmiLangI gives "I", which
                    // is saved and parsed as a LangType.
                    S = ((ToolStripMenuItem)clicker).Name.Remove(0, ((ToolStripMenuItem)clicker).Name.Length - 1);
                    KALx00.Properties.Settings.Default.Lang = S;
                    ((ToolStripMenuItem)clicker).Checked = true;
                    SetCulture((LangType)Enum.Parse(typeof(LangType), S));
                    KALx00.Properties.Settings.Default.Save();
                };
            }

            // Daten-Tabelle laden
            try { xmlData.DataSet.ReadXml(Application.StartupPath + "\\KAL_user.xml"); }
            catch
            {
                // Fallback order: first the user table saved on closing, then the default
                // KALx00.xml, then a default written here with one zero row in hPa. Only this last
                // case also writes the empty log template KALx00_res.xml that is read further
                // down.
                try { xmlData.DataSet.ReadXml(Application.StartupPath + "\\KALx00.xml"); }  // Standard-Konfiguration
                catch
                {
                    using (StreamWriter SW = File.CreateText(Application.StartupPath + "\\KALx00.xml"))
                    {
                        SW.WriteLine(@"<?xml version=""1.0"" standalone=""yes""?>");
                        SW.WriteLine(@"   <Benutzer_Table>");
                        SW.WriteLine(@"      <Daten>");
                        SW.WriteLine(@"          <Druck>0,000</Druck>");
                        SW.WriteLine(@"          <Prozent>0</Prozent>");
                        SW.WriteLine(@"          <Zeit>0</Zeit>");
                        SW.WriteLine(@"          <Einheit>hPa</Einheit>");
                        SW.WriteLine(@"      </Daten>");
                        SW.WriteLine(@"   </Benutzer_Table>");
                        SW.Close();

                        xmlData.DataSet.ReadXml(Application.StartupPath + "\\KALx00.xml");
                    }
                    // Ist-Daten
                    using (StreamWriter SW = File.CreateText(Application.StartupPath + "\\KALx00_res.xml"))
                    {
                        SW.WriteLine(@"<?xml version=""1.0"" standalone=""yes""?>");
                        SW.WriteLine(@"   <Benutzer_Table>");
                        SW.WriteLine(@"      <Istdaten>");
                        SW.WriteLine(@"          <Solldruck></Solldruck>");
                        SW.WriteLine(@"          <Druck></Druck>");
                        SW.WriteLine(@"          <Spannung></Spannung>");
                        SW.WriteLine(@"          <Strom></Strom>");
                        SW.WriteLine(@"          <Datum></Datum>");
                        SW.WriteLine(@"          <Uhrzeit></Uhrzeit>");
                        SW.WriteLine(@"      </Istdaten>");
                        SW.WriteLine(@"   </Benutzer_Table>");
                        SW.Close();
                    }
                }
            }

            // The DataMember is the table that ReadXml inferred from the element name Daten. Its
            // columns follow the element order Druck, Prozent, Zeit, Einheit, and the column
            // indexes 0 to 3 used below rely on that order.
            dataGridView1.DataSource = xmlData.DataSet;
            dataGridView1.DataMember = "Daten";
            // New rows start with % and Zeit 0 as dataGridView1_RowsAdded writes them, since Mono
            // raises no RowsAdded for rows of the bound table.
            for (int i = 1; i < 3; i++) { xmlData.DataSet.Tables[0].Columns[i].DefaultValue = "0"; }

            // unten stehenden Parameter gelten nur für die Anzeige und werden nicht ausgelesen
            try { Einheit.Text = dataGridView1[3, 0].Value.ToString(); dataGridView1.Columns[3].Visible = false; }
            catch
            {
                // The unit sits only in row 0's hidden column 3, and setting Einheit.Text selects
                // the matching item. When row 0 or its value is missing, the default file is read
                // into the same DataSet and bound again.
                xmlData.DataSet.ReadXml(Application.StartupPath + "\\KALx00.xml");
                dataGridView1.DataSource = xmlData.DataSet;
                dataGridView1.DataMember = "Daten";
            }

            dataGridView1.Columns[0].Width = 75;
            dataGridView1.Columns[1].Width = 75;
            dataGridView1.Columns[2].Width = 75;
            // Hidden here as well, because the try above stops before hiding the column when it
            // fails.
            dataGridView1.Columns[3].Visible = false;
            dataGridView1.RowHeadersVisible = false;

            dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns[1].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridView1.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            // Editing stays gated by ReadOnly: dataGridView1_CellDoubleClick clears it and
            // dataGridView1_CellEndEdit sets it again.
            dataGridView1.EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2;

            xmlData2.DataSet.ReadXml(Application.StartupPath + "\\KALx00_res.xml");
            dataGridView2.DataSource = xmlData2.DataSet;
            dataGridView2.DataMember = "Istdaten";
            dataGridView2.RowHeadersVisible = false;
            dataGridView2.Columns[0].Width = 60;
            dataGridView2.Columns[1].Width = 60;
            dataGridView2.Columns[2].Width = 60;
            dataGridView2.Columns[3].Width = 60;
            dataGridView2.Columns[4].Width = 70;
            dataGridView2.Columns[5].Width = 50;

            SetButtonState();
            Form_Open = true;

            // Messbereich aus Einstellungen holen
            Port.Parameter.SetValue("PB", KALx00.Properties.Settings.Default.Messbereich);
            // This range block is repeated in bConnect_Click and tRefresh_Tick. PS may go to 1.2
            // times the range either side, and NK_Stellen drops by one for each decade of range.
            // For example, PB 250 gives PS from -300 to 300 and NK_Stellen 2; PB 5 gives ±6 and 4.
            Double Max = Convert.ToDouble(Port.Parameter.GetValue("PB"));
            if (Max != 0)
            {
                Port.Parameter.SetMinMaxValue("PS", -1.2 * Max, 1.2 * Max);
                Language.SetMinMax("lPS", MinMax.None); // Bereichsangabe wird nicht mehr benutzt (wegen Unit-Umschaltung)
                if (Max < 10.0)
                {
                    Port.Parameter.NK_Stellen = 4;
                }
                if (Max >= 10.0 && Max < 100.0)
                {
                    Port.Parameter.NK_Stellen = 3;
                }
                if (Max >= 100.0 && Max < 1000.0)
                {
                    Port.Parameter.NK_Stellen = 2;
                }
                if (Max >= 1000.0)
                {
                    Port.Parameter.NK_Stellen = 1;
                }
            }

            // Einheitenwahl
            try { lIstUnit.Text = Einheit.Items[Convert.ToInt32(Port.Parameter.GetValue("Einheit"))].ToString(); }
            catch
            {
                // An Einheit value that is not a valid index into Einheit's items throws. The
                // value is then reset to 0, the first item, kPa.
                Port.Parameter.SetValue("Einheit", "0");
                lIstUnit.Text = Einheit.Items[Convert.ToInt32(Port.Parameter.GetValue("Einheit"))].ToString();
            }

            // Setting these controls raises their change events when the value changes: chkNull's
            // sends PZ, and cbPD's set PP.Increment and send PD. Einheit's handler is on
            // SelectionChangeCommitted, which is not raised for changes made in code, so no unit
            // conversion runs during load.
            chkNull.Checked = KALx00.Properties.Settings.Default.Nullierung;
            cbPD.SelectedIndex = KALx00.Properties.Settings.Default.Prozent_Step;
            // PS is reset to 0,0 here. PS.Text below gets the saved setpoint, and a
            // RefreshParameter run before the formatting below copies that text into PS.
            // P2_TextChanged runs one when setting P2.SelectedIndex changes the index. Without
            // such a run, PS keeps 0,0.
            Port.Parameter.SetValue("PS", "0,0");
            // Language.UnitD follows the unit that Einheit took from the table, and the parameter
            // set's D scale is switched to it before any pressure is formatted.
            Language.UnitD = (unitD)Einheit.SelectedIndex;
            Port.Parameter.SetScaleUnit(scaleType.D, Language.UnitD);
            PS.Text = Convert.ToString(KALx00.Properties.Settings.Default.Sollwert);
            P2.SelectedIndex = KALx00.Properties.Settings.Default.Zeile2;

            PS.Text = Port.Parameter.FormatP(Port.Parameter.GetValue("PS"));
            Port.WriteParameter("Einheit");
            RefreshObject(lPS);

            Port.Parameter.NK_Unit = 1;

            cUMess.Checked = KALx00.Properties.Settings.Default.U_Check;
            cIMess.Checked = KALx00.Properties.Settings.Default.I_Check;

            // RefreshParameter first copies every control's state into its parameter.
            // RefreshObjects then writes texts and parameter values back, and now does so because
            // Form_Open is set.
            RefreshParameter(this);
            RefreshObjects(this);
        }
        #endregion

        #region Refresh
        /// <summary>
        /// Updates one control from the current language and, where a parameter has the control's
        /// Name, from that parameter. Containers recurse through RefreshObjects. An empty language
        /// text leaves the control's text as it is. Nothing happens until Form_Open is set.
        /// </summary>
        private void RefreshObject(Control tmp)
        {
            if (!Form_Open) { return; }

            int Index = 0;
            int TcIndex = 0;
            string S = "";
            parameterError E = parameterError.None;
            // The matching ResumeLayout is the single one at the end of RefreshObjects.
            SuspendLayout();

            MinMax EMM = MinMax.None;
            if (tmp is GroupBox)
            {
                S = Language.GetText(tmp.Name);
                if (S != "") { ((GroupBox)tmp).Text = S; }
                RefreshObjects(tmp);
            }

            // TabPage derives from Panel, so tab pages take this branch and get their tab title
            // here.
            if (tmp is Panel)
            {
                S = Language.GetText(tmp.Name);
                if (S != "") { ((Panel)tmp).Text = S; }
                RefreshObjects(tmp);
                return;
            }
            if (tmp is TabControl)
            {
                RefreshObjects(tmp);
                return;
            }
            if (tmp is TabPage)
            {
                S = Language.GetText(tmp.Name);
                if (S != "") { ((TabPage)tmp).Text = S; }
                RefreshObjects(tmp);
                return;
            }
            // Each item is cast to ToolStripStatusLabel, so the strip may hold only such labels.
            if (tmp is StatusStrip)
            {
                foreach (var TMP in ((StatusStrip)tmp).Items)
                {
                    S = Language.GetText(((ToolStripStatusLabel)TMP).Name);
                    if (S != "") { ((ToolStripStatusLabel)TMP).Text = S; }
                }
            }
            else if (tmp is CheckBox)
            {
                // A check box gets only its caption here; its checked state is not taken from a
                // parameter.
                S = Language.GetText(tmp.Name);
                if (S != "") 
                {
                    ((CheckBox)tmp).Text = S;
                    return;
                }
            }
            else if (tmp is TextBox)
            {
                S = Language.GetText(tmp.Name);
                if (S != "") { ((TextBox)tmp).Text = S; }

                // A TextBox tied to a parameter shows the raw parameter value, replacing any
                // language text set just before. It turns red on any error other than None, Unused
                // or NoInit.
                if (Port.Parameter.GetIndex(tmp.Name) >= 0)
                {
                    S = Port.Parameter.GetValue(tmp.Name);
                    ((TextBox)tmp).Text = S;
                    E = Port.Parameter.GetError(tmp.Name);
                    switch (E)
                    {
                        case parameterError.None:
                        case parameterError.Unused:
                        case parameterError.NoInit:
                            tmp.BackColor = SystemColors.Window;
                            break;
                        default:
                            tmp.BackColor = Color.Red;
                            break;
                    }
                    return;
                }
            }
            else if (tmp is NumericUpDown)
            {
                // Setting Value raises ValueChanged. For PP this runs PP_ValueChanged, which
                // writes PP to the device when the value differs. An empty parameter value, as
                // before any read, leaves the box as it is.
                if (Port.Parameter.GetIndex(tmp.Name) >= 0)
                {
                    S = Port.Parameter.GetValue(tmp.Name);
                    if (S != "")
                    {
                        ((NumericUpDown)tmp).Value = System.Convert.ToInt16(S);
                        E = Port.Parameter.GetError(tmp.Name);
                    }
                    tmp.BackColor = SystemColors.Window;
                    return;
                }
            }
            else if (tmp is Label)
            {
                S = Language.GetText(tmp.Name);
                if (S != "")
                {
                    ((Label)tmp).Text = S;
                    // Minima und Maxima
                    EMM = Language.GetMinMax(tmp.Name);
                    // Only limited labels continue here. A name whose part after the first two
                    // characters is "Lim" (lLLim, lHLim) takes PS; any other name drops its first
                    // character, so lPS maps to PS. The limit is scaled to the current unit and
                    // formatted: with a PS minimum of -1200 and a scale of 1, lLLim shows "> "
                    // then -1200 as FormatP writes it, then its text.
                    if (EMM != MinMax.None)
                    {
                        // zugehöriges ValueBox finden
                        if (tmp.Name.Substring(2) == "Lim")
                        {
                            Index = Port.Parameter.GetIndex("PS");
                        }
                        else
                        {
                            Index = Port.Parameter.GetIndex(tmp.Name.Substring(1));
                        }
                        // Limits are shown only for a parameter whose checkMinMax is set.
                        if (Index >= 0 && Port.Parameter.Parameter[Index].checkMinMax)
                        {
                            switch (EMM)
                            {
                                case MinMax.MinMax:
                                    ((Label)tmp).Text = ((Label)tmp).Text + " (" + (Port.Parameter.GetScale(Index) * Port.Parameter.Parameter[Index].minValue).ToString() + " .. " + (Port.Parameter.GetScale(Index) * Port.Parameter.Parameter[Index].maxValue).ToString() + ")";
                                    break;
                                case MinMax.Min:
                                    ((Label)tmp).Text = "> " + Port.Parameter.FormatP((Port.Parameter.GetScale(Index) * Port.Parameter.Parameter[Index].minValue).ToString()) + ((Label)tmp).Text;
                                    break;
                                case MinMax.Max:
                                    ((Label)tmp).Text = "< " + Port.Parameter.FormatP((Port.Parameter.GetScale(Index) * Port.Parameter.Parameter[Index].maxValue).ToString()) + ((Label)tmp).Text;
                                    break;
                            }
                        }
                    }
                }
            }
            else if (tmp is ComboBox)
            {
                // Item texts come from the keys Name_0, Name_1 and so on, until one gives an empty
                // text. The list is rebuilt only when Name_0 has a text, and the selected index is
                // kept (0 for a list that was empty). Afterwards a parameter of the same name sets
                // the selection, which raises the SelectedIndexChanged handlers of P2, cbPD and
                // Sprache but not Einheit's SelectionChangeCommitted.
                TcIndex = 0;
                S = Language.GetText(tmp.Name + "_" + TcIndex.ToString()); // Sprachtexte der Listeneinträge aktualisieren
                if (S != "")
                {
                    if (((ComboBox)tmp).Items.Count == 0)
                    {
                        Index = 0;
                    }
                    else
                    {
                        Index = ((ComboBox)tmp).SelectedIndex;
                    }

                    ((ComboBox)tmp).Items.Clear();
                    while (S != "")
                    {
                        ((ComboBox)tmp).Items.Add(S);
                        TcIndex++;
                        S = Language.GetText(tmp.Name + "_" + TcIndex.ToString());

                    }
                    ((ComboBox)tmp).SelectedIndex = Index;

                    E = Port.Parameter.GetError(tmp.Name);
                    if (E == parameterError.None || E == parameterError.Unused)
                    {
                        tmp.BackColor = SystemColors.Window;
                    }
                    else
                    {
                        tmp.BackColor = Color.Red;
                    }
                }
                S = Port.Parameter.GetValue(tmp.Name);
                if (S != "")
                {
                    ((ComboBox)tmp).SelectedIndex = Convert.ToInt32(S);
                }
            }
            else if (tmp is Button)
            {
                S = Language.GetText(tmp.Name);
                if (S != "") { ((Button)tmp).Text = S; }
            }
            else if (tmp is MenuStrip)
            {
                // Top menu items get their text here; RefreshTSMI handles their drop-downs at any
                // depth.
                foreach (ToolStripMenuItem TSMI in ((MenuStrip)tmp).Items)
                {
                    S = Language.GetText(TSMI.Name);
                    if (S != "") { TSMI.Text = S; }
                    RefreshTSMI(TSMI);
                }
            }
        }

        /// <summary>
        /// Refreshes each direct child of cont, and RefreshObject recurses into containers. Ends
        /// with a single ResumeLayout on the form.
        /// </summary>
        private void RefreshObjects(Control cont)
        {
            foreach (Control tmp in cont.Controls)
            {
                RefreshObject(tmp);
            }
            this.ResumeLayout();
        }

        /// <summary>
        /// Copies the state of the controls below cont into the parameters of the same Name. A text
        /// is stored through FormatP for pressure parameters, a spin value as text, a check box as
        /// "1" or "0", and a list as its selected index ("0" for an empty list). It walks cont's
        /// children, not cont itself, so a control without children changes nothing. Handlers call
        /// it on the whole form before writing one parameter.
        /// </summary>
        private void RefreshParameter(Control cont)
        {
            foreach (Control tmp in cont.Controls)
            {
                if (tmp is GroupBox)
                {
                    RefreshParameter(tmp);
                }
                else if (tmp is Panel)
                {
                    RefreshParameter(tmp);
                }
                else if (tmp is TabControl)
                {
                    RefreshParameter(tmp);
                }
                else if (tmp is TabPage)
                {
                    RefreshParameter(tmp);
                }
                else if (tmp is TextBox)
                {
                    if (Port.Parameter.GetScaleType(tmp.Name) == scaleType.D)
                    {
                        Port.Parameter.SetValue(tmp.Name, Port.Parameter.FormatP(((TextBox)tmp).Text));
                    }
                    else
                    {
                        Port.Parameter.SetValue(tmp.Name, ((TextBox)tmp).Text);
                    }
                }
                else if (tmp is NumericUpDown)
                {
                    Port.Parameter.SetValue(tmp.Name, ((NumericUpDown)tmp).Value.ToString());
                }
                else if (tmp is CheckBox)
                {
                    if (((CheckBox)tmp).Checked)
                    {
                        Port.Parameter.SetValue(tmp.Name, "1");
                    }
                    else
                    {
                        Port.Parameter.SetValue(tmp.Name, "0");
                    }
                }
                else if (tmp is ComboBox)
                {
                    if (((ComboBox)tmp).Items.Count == 0)
                    {
                        Port.Parameter.SetValue(tmp.Name, "0");
                    }
                    else
                    {
                        Port.Parameter.SetValue(tmp.Name, Convert.ToString(((ComboBox)tmp).SelectedIndex));
                    }
                }
            }
        }
        /// <summary>
        /// Sets the language text of every drop-down item and recurses into it, so nested menus
        /// such as the language list are covered. Each drop-down item is cast to ToolStripMenuItem.
        /// </summary>
        private void RefreshTSMI(ToolStripMenuItem TSMI)
        {
            string S = "";
            if (TSMI.DropDownItems.Count > 0)
            {
                foreach (ToolStripMenuItem SUBTSMI in TSMI.DropDownItems)
                {
                    S = Language.GetText(SUBTSMI.Name);
                    if (S != "") 
                    { 
                        SUBTSMI.Text = S; 
                    }
                    RefreshTSMI(SUBTSMI);
                }
            }
        }
        #endregion

        #region Language
        /// <summary>
        /// Sets the language, selects it in Sprache and sets the thread culture, so number parsing
        /// and formatting from then on use that culture's decimal separator (comma for de-DE, dot
        /// for en-GB). When the index changes, setting Sprache.SelectedIndex raises PL_TextChanged,
        /// which sends the language to the device and calls this method again with the same
        /// language. A value that matches no case takes the English default.
        /// </summary>
        private void SetCulture(LangType L)
        {
            CultureInfo CI;
            Language.CurrentLang = L;
            switch (L)
            {
                case LangType.D:
                    CI = new CultureInfo("de-DE");
                    Sprache.SelectedIndex = 0;
                    break;
                case LangType.E:
                    CI = new CultureInfo("en-GB");
                    Sprache.SelectedIndex = 1;
                    break;
                case LangType.F:
                    Sprache.SelectedIndex = 2;
                    CI = new CultureInfo("fr-FR");
                    break;
                case LangType.I:
                    Sprache.SelectedIndex = 3;
                    CI = new CultureInfo("it-IT");
                    break;
                case LangType.S:
                    Sprache.SelectedIndex = 4;
                    CI = new CultureInfo("es-ES");
                    break;
                default:
                    CI = new CultureInfo("en-GB");
                    Sprache.SelectedIndex = 1;
                    break;
            }
            Thread.CurrentThread.CurrentCulture = CI;
            Thread.CurrentThread.CurrentUICulture = CI;
            RefreshObjects(this);
        }
        /// <summary>
        /// Picks the language from the system culture. de-DE, en-GB, fr-FR and it-IT map to their
        /// letter; any other name, es-ES included, gives English. It sets no thread culture, so the
        /// caller runs SetCulture afterwards.
        /// </summary>
        private void GetCulture()
        {
            switch (Application.CurrentCulture.Name)
            {
                case "de-DE":
                    Language.CurrentLang = LangType.D;
                    break;
                case "en-GB":
                    Language.CurrentLang = LangType.E;
                    break;
                case "fr-FR":
                    Language.CurrentLang = LangType.F;
                    break;
                case "it-IT":
                    Language.CurrentLang = LangType.I;
                    break;
                default:
                    Language.CurrentLang = LangType.E;
                    break;
            }
            RefreshObjects(this);
        }
        #endregion

        #region Events
        /// <summary>
        /// Toggles the connection. Disconnecting registers again, and shows, the parameters and
        /// controls that a connect to an old revision removes. Connecting opens the saved port,
        /// checks the link by reading IP, reads the revision, sends the form's unit, zero, language
        /// and step settings, then reads all parameters and adopts the device's range.
        /// </summary>
        private void bConnect_Click(object sender, EventArgs e)
        {
            if (Port.InitOK)
            {
                Port.DeInit();
                // These are the entries the old-revision branch removes, so a later connect to a
                // newer device finds them again.
                Port.Parameter.Add("IV", "?IV", "", "IV", dataType.Float, scaleType.None, false, 0.0, 0.0, true, false, false);
                Port.Parameter.Add("IA", "?IA", "", "IA", dataType.Float, scaleType.None, false, 0.0, 0.0, true, false, false);
                Port.Parameter.Add("Ladung", "?AL", " ", "AL", dataType.Float, scaleType.None, false, 0.0, 0.0, true, true, false);
                Port.Parameter.Add("APannung", "?AU", " ", "AU", dataType.Float, scaleType.None, false, 0.0, 0.0, true, true, false);
                Port.Parameter.Add("P2", "?P2", ">P2", "P2", dataType.UInt, scaleType.None, false, 0, 0, false, false, false);

                // Darstellung anpassen
                cUMess.Visible = true;
                lUMess.Visible = true;
                IV.Visible = true;
                cIMess.Visible = true;
                lIMess.Visible = true;
                IA.Visible = true;
                P2.Visible = true;
                lcb2Line.Visible = true;
                bActS.Visible = true;
                lACTS.Visible = true;
                lACTP.Visible = true;
                bActP.Visible = true;
            }
            else
            {
                // When Init returns false, nothing else happens here; SetButtonState below shows
                // the outcome through Port.Error.
                if (Port.Init(KALx00.Properties.Settings.Default.ComPort, 950, 1500, 17))
                {
                    //Kommunikation prüfen
                    if (!Port.ReadParameter("IP"))
                    {
                        Port.DeInit();
                        MessageBox.Show(Language.GetText("Verbindungsfehler"));
                    }
                    else
                    {
                        // Revision ermitteln
                        Port.Parameter.Add("Rev", "RV", "", "", dataType.String, scaleType.None, false, 0.0, 0.0, false, false, false);
                        if (Port.ReadParameter("Rev"))
                        {
                            // The text after the first ". " of Rev is parsed with '.' replaced by
                            // the culture's decimal separator, so "KAL100 Rev. 2.6" gives 2.6. A reply
                            // with no number there, an empty one too, gives 0, an old device.
                            double.TryParse(Port.Parameter.GetValue("Rev").Remove(0, Math.Min(Port.Parameter.GetValue("Rev").IndexOf(". ") + 2, Port.Parameter.GetValue("Rev").Length)).Replace(".",Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator), out KalVersion);

                            // For example, a reply ending in "Rev. 2.6" gives 2.6 and removes the
                            // entries below, while "Rev. 3.0" keeps them.
                            if (KalVersion <= 2.6)
                            {
                                // Einträge für ältere KALx00-Versionen entfernen
                                Port.Parameter.Remove("IV");
                                Port.Parameter.Remove("IA");
                                Port.Parameter.Remove("APannung");
                                Port.Parameter.Remove("Ladung");
                                Port.Parameter.Remove("P2");

                                // Darstellung anpassen
                                cUMess.Visible = false;
                                lUMess.Visible = false;
                                IV.Visible = false;
                                cIMess.Visible = false;
                                lIMess.Visible = false;
                                IA.Visible = false;
                                P2.Visible = false;
                                lcb2Line.Visible = false;
                                bActS.Visible = false;
                                lACTS.Visible = false;
                                lACTP.Visible = false;
                                bActP.Visible = false;
                            }
                        }
                        Port.Parameter.SetErrorState(parameterError.Unused, false);

                        // Parameter aus Gerät lesen
                        Port.WriteParameter("Einheit");
                        // The form's unit is sent first, and the D scale is switched to it before
                        // ReadAllParameter runs, so the scale already matches the device's unit
                        // when all values are read.
                        Port.Parameter.SetScaleUnit(scaleType.D, (unitD)Convert.ToInt32(Port.Parameter.GetValue("Einheit")));
                        Port.WriteParameter("chkNull");
                        Port.WriteParameter("Sprache");
                        Port.WriteParameter("cbPD");
                        Port.ReadAllParameter(false);

                        // This becomes the range fMain_Load uses at the next start; the settings
                        // are saved on closing.
                        KALx00.Properties.Settings.Default.Messbereich = Port.Parameter.GetValue("PB");

                        // Messbereich aus Einstellungen holen
                        Double Max = Convert.ToDouble(Port.Parameter.GetValue("PB"));
                        if (Max != 0)
                        { 
                            Port.Parameter.SetMinMaxValue("PS", -1.2 * Max, 1.2 * Max);
                            if (Max < 10.0)
                            {
                                Port.Parameter.NK_Stellen = 4;
                            }
                            if (Max >= 10.0 && Max < 100.0)
                            {
                                Port.Parameter.NK_Stellen = 3;
                            }
                            if (Max >= 100.0 && Max < 1000.0)
                            {
                                Port.Parameter.NK_Stellen = 2;
                            }
                            if (Max >= 1000.0)
                            {
                                Port.Parameter.NK_Stellen = 1;
                            }
                        }

                        // Sollwerttabelle formatieren
                        for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                        {
                            // Rows.Count - 1 leaves out the grid's new-row line. Each setpoint is
                            // passed through FormatP again now that the range is known.
                            if (dataGridView1[0, i].Value != null) { dataGridView1[0, i].Value = Port.Parameter.FormatP(Convert.ToString(dataGridView1[0, i].Value)); }
                        }

                        RefreshObjects(this);
                    }
                }
            }
            // Runs on every path, so the button texts, the status bar and the timer follow the
            // outcome.
            SetButtonState();
        }

        /// <summary>
        /// Brings the buttons, status bar and timer in line with Port.InitOK and Port.Error. The
        /// menu is enabled only while disconnected, and the timer runs only while connected.
        /// tRefresh_Tick calls this on every tick, so the state is redrawn each second.
        /// </summary>
        private void SetButtonState()
        {
            bMZ.Enabled = Port.InitOK;
            msMain.Enabled = !Port.InitOK;

            string Rev;
            if (Port.InitOK)
            {
                Rev = Port.Parameter.GetValue("Rev");
                // Revision strings containing " 1." or " 2.", or lacking "KAL", are shown as
                // "KAL100 Rev. 2" plus their last two characters. For example, a reply ending in
                // "34" shows "KAL100 Rev. 234". A shorter Rev is taken whole.
                if ((Rev.Contains(" 1.") || Rev.Contains(" 2.") || !Rev.Contains("KAL")))
                {
                    Rev = Rev.Substring(Math.Max(Rev.Length - 2, 0));
                    Rev = "KAL100 Rev. 2" + Rev;
                }
                tsslRevInfo.Text = Rev;
                bConnect.Text = Language.GetText("bDisconnect");
                tsslStatus.Text = Language.GetText("Verbunden");
                lAutoSeq.Enabled = true;
            }
            else
            {
                bConnect.Text = Language.GetText("bConnect");
                tsslStatus.Text = Language.GetText("Getrennt");
                tsslRevInfo.Text = Language.GetText("tsslRevInfo");
                lAutoSeq.Enabled = false;
            }

            // Right-hand status text: link errors (Unused and NoInit included) show the connection
            // error; NaN, Min and Max errors show the range error; anything else clears it.
            switch (Port.Error)
            {
                case parameterError.WriteErr:
                case parameterError.ReadErr:
                case parameterError.Unused:
                case parameterError.ReadTimeout:
                case parameterError.NoInit:
                    tsslStatusR.Text = Language.GetText("Verbindungsfehler");
                    break;
                case parameterError.NaNErr:
                case parameterError.MinErr:
                case parameterError.MaxErr:
                    tsslStatusR.Text = Language.GetText("Grenzwertfehler");
                    break;
                default:
                    tsslStatusR.Text = Language.GetText("tsslStatusR");
                    break;
            }
            tRefresh.Enabled = Port.InitOK;
        }

        /// <summary>
        /// Saves the settings, writes the setpoint table to KAL_user.xml (which fMain_Load reads
        /// first next time) and closes the port.
        /// </summary>
        private void fMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Einstellungswerte speichern
            KALx00.Properties.Settings.Default.U_Check = cUMess.Checked;
            KALx00.Properties.Settings.Default.I_Check = cIMess.Checked;
            KALx00.Properties.Settings.Default.Save();

            // Einstellungstabelle sichern
            xmlData.DataSet.WriteXml(Application.StartupPath + "\\KAL_user.xml");

            Port.DeInit();
        }

        /// <summary>
        /// Runs once a second (tRefresh's 1000 ms) while connected. It counts down the sequence
        /// step and the log interval, loads the next sequence row when a step ends, and records a
        /// log line. It then copies device values into the display once none of them has an error,
        /// follows the device's mode by switching tabs, and finally reapplies the unit label and
        /// the PS range. It takes values from the parameter set and calls no ReadParameter.
        /// </summary>
        private void tRefresh_Tick(object sender, EventArgs e)
        {
            string ST;
            // This marks a tick in progress. dataGridView1_CellClick and IZ_RES_Click spin with
            // DoEvents until it is cleared again near the end of this method.
            T_Ref_Aktiv = true;
            SetButtonState();
            if (Port.InitOK)
            {
                // ST is a status string tested one character at a time. [0] gates the sequence
                // countdown and sets the setpoint colour, [1] chooses venting or active, [3], [4]
                // and [5] flag measure, test and setpoint mode, and [6] is '1' while zeroing runs.
                ST = Port.Parameter.GetValue("ST");
                // && binds before ||, so the block runs when a step is counting and ST[0] is '1',
                // or whenever a log runs. Log_Cnt is counted down in either case.
                if (Auto_Dely_Cnt > 0 && ST[0] == '1' || cLog.Checked)
                {
                    if (Auto_Dely_Cnt > 0 && ST[0] == '1')
                    {
                        if (Auto_mode)
                        {
                            // A row with Zeit 3 sets the count to 4, so the step ends on the
                            // fourth counted tick. The progress bar gains one per counted tick,
                            // which matches the Zeit + 1 per row that Auto_Seq_Click sums.
                            Auto_Dely_Cnt--;
                            if (pbSoll.Value < pbSoll.Maximum) { pbSoll.Value++; }
                        }
                    }
                    Log_Cnt--;
                    if (Auto_Dely_Cnt <= 0 && Auto_mode)
                    {
                        Int16 NEWROW = 0;
                        string S = "";
                        // NEWROW is the row after the current one. It must lie below Rows.Count -
                        // 1, the new-row line; otherwise the sequence ends.
                        NEWROW = Convert.ToInt16(dataGridView1.CurrentRow.Index);
                        NEWROW++;
                        if (NEWROW < dataGridView1.Rows.Count - 1)
                        {
                            S = Convert.ToString(dataGridView1.Rows[NEWROW].Cells[0].Value);
                            // An empty Druck cell also ends the sequence, and the log with it.
                            if (S != "")
                            {
                                PS.Text = S;
                                Port.Parameter.SetValue("PS", S);
                                Port.WriteParameter("PS");
                                S = dataGridView1.Rows[NEWROW].Cells[1].Value.ToString();
                                if (S != "")
                                {
                                    // Setting PP.Value runs PP_ValueChanged, which already writes
                                    // PP when the value changes.
                                    PP.Value = Convert.ToDecimal(dataGridView1.Rows[NEWROW].Cells[1].Value);
                                    Port.Parameter.SetValue("PP", Convert.ToString(PP.Value));
                                    Port.WriteParameter("PP");
                                }
                                Port.restart = true;
                                Auto_Dely_Cnt = Convert.ToInt16(dataGridView1.Rows[NEWROW].Cells[2].Value.ToString());
                                Auto_Dely_Cnt++;
                                // Moving the current cell marks the running row, and the next step
                                // counts on from it.
                                dataGridView1.CurrentCell = dataGridView1[0, NEWROW];
                            }
                            else
                            {
                                cLog.Checked = false;
                                Auto_mode = false;
                                Auto_Dely_Cnt = 0;
                            }
                        }
                        else
                        {
                            cLog.Checked = false;
                            Auto_mode = false;
                            Auto_Dely_Cnt = 0;
                            pbSoll.Visible=false;
                        }
                    }
                }

                if (Auto_mode)
                {
                    lAutoSeq.Text = Language.GetText("lStopSeq");
                }
                else
                {
                    lAutoSeq.Text = Language.GetText("lAutoSeq");
                }
                // The log is written before the display update below, so each record holds the
                // boxes as the previous tick left them. With SampleTime 5 a record is made every
                // fifth tick. With 0 or 1, a record is made every tick.
                if (Log_Cnt <= 0 && cLog.Checked)
                {
                    Log_Cnt = (int)SampleTime.Value;
                    log(IST.Text, IV.Text, IA.Text);
                }

                // The display updates only when none of these parameters has an error.
                // tcMain_SelectedIndexChanged sets ST to Unused, which holds the update back until
                // ST's state is None again.
                if (Port.Parameter.GetError("Einheit") == parameterError.None &&
                    Port.Parameter.GetError("IP") == parameterError.None &&
                    Port.Parameter.GetError("ID") == parameterError.None &&
                    Port.Parameter.GetError("IZ") == parameterError.None &&
                    Port.Parameter.GetError("IV") == parameterError.None &&
                    Port.Parameter.GetError("IA") == parameterError.None &&
                    Port.Parameter.GetError("ST") == parameterError.None)
                {
                    Port.Parameter.SetStringValueFromDouble("IP");
                    IST.Text = Port.Parameter.FormatP(Port.Parameter.GetValue("IP"));
                    ID.Text = Port.Parameter.Format(Port.Parameter.GetValue("ID"), 1);
                    IZ.Text = Port.Parameter.GetValue("IZ");
                    // An old revision hides IV on connect, and so does unticking cUMess. In both
                    // cases PP and the charge display are not updated here either.
                    if (IV.Visible)
                    {
                        IV.Text = Port.Parameter.Format(Port.Parameter.GetValue("IV"), 3);
                        IA.Text = Port.Parameter.Format(Port.Parameter.GetValue("IA"), 3);
                        PP.Value = Convert.ToInt16(Port.Parameter.GetValue("PP"));

                        // Akku-Zustand
                        if (Port.Parameter.GetValue("Ladung") != "0" && Port.Parameter.GetValue("APannung") != "0")
                        {
                            lAkku.Visible = true;
                            // Both separators become the culture's own before parsing, and the
                            // charge is shown times 1.1 with one decimal. A reading of 40 shows
                            // 44.0% in yellow; above 50 after scaling shows green, and below 20
                            // shows red.
                            string tmp = Port.Parameter.GetValue("Ladung");
                            tmp = tmp.Replace(".", Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                            tmp = tmp.Replace(",", Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
                            tmp = String.Format("{0:F1}", Convert.ToDouble(tmp) * 1.1);
                            Ladung.Text = Language.GetText("AkkuLadung") + tmp + "%";
                            if (Convert.ToDecimal(tmp) > 50)
                            {
                                Ladung.BackColor = Color.LightGreen;
                            }
                            else if (Convert.ToDecimal(tmp) < 20)
                            {
                                Ladung.BackColor = Color.Red;
                            }
                            else
                            {
                                Ladung.BackColor = Color.Yellow;
                            }

                            Ladung.Visible = true;
                        }
                        else
                        {
                            lAkku.Visible = false;
                            Ladung.Visible = false;
                        }

                    }
                    // KAL100 ist im Messmodus
                    if (ST[3] == '1')
                    {
                        // Switching the tab to follow the device raises
                        // tcMain_SelectedIndexChanged, which sends nothing because the device's
                        // flag for that tab is already '1'. During a sequence or a log the tab
                        // stays where it is.
                        if (!Auto_mode && (!cLog.Checked))
                        {
                            tcMain.SelectedIndex = 1;
                        }
                        IST.BackColor = SystemColors.Control;

                        if (ST[1] == '0')
                        {
                            bActP.Image = KALx00.Properties.Resources.Messen;
                            lACTP.Text = Language.GetText("lACTP");
                        }
                        else
                        {
                            lACTP.Text = Language.GetText("lACTPE");
                            bActP.Image = KALx00.Properties.Resources.Entlueft;
                        }
                        bMZ.Enabled = true;
                    }
                    // KAL100 ist im Testmodus
                    if (ST[4] == '1')
                    {
                        IST.BackColor = SystemColors.Control;
                        if (!Auto_mode && (!cLog.Checked))
                        {
                            tcMain.SelectedIndex = 2;
                        }
                        bMZ.Enabled = false;
                    }

                    // KAL100 ist im Sollwertmodus
                    if (ST[5] == '1')
                    {
                        if (!Auto_mode && (!cLog.Checked))
                        {
                            tcMain.SelectedIndex = 0;
                        }
                        if (ST[1] == '0')
                        {
                            bActS.Image = KALx00.Properties.Resources.Messen;
                            lACTS.Text = Language.GetText("lACTS");
                            if (ST[0] == '1')
                            {
                                IST.BackColor = Color.ForestGreen;
                            }
                            else
                            {
                                IST.BackColor = Color.Crimson;
                            }
                        }
                        else
                        {
                            bActS.Image = KALx00.Properties.Resources.Entlueft;
                            lACTS.Text = Language.GetText("lACTSE");
                            bActS.BackColor = Color.Crimson;
                            IST.BackColor = SystemColors.Control;
                        }
                        bMZ.Enabled = true;
                    }

                }
            }
            else
            {
                tsslRevInfo.Text = Language.GetText("tsslRevInfo");
            }
            // Cleared before the DoEvents at the end, so a handler waiting on this flag can go
            // ahead during that DoEvents.
            T_Ref_Aktiv = false;
            // Also runs while disconnected, so the unit label always follows the Einheit
            // parameter.
            lIstUnit.Text = Einheit.Items[Convert.ToInt32(Port.Parameter.GetValue("Einheit"))].ToString();

            // The same range block as in fMain_Load, run on every tick, so the PS limits follow PB
            // as last read.
            double Max = Convert.ToDouble(Port.Parameter.GetValue("PB"));
            if (Max != 0)
            {
                Port.Parameter.SetMinMaxValue("PS", -1.2 * Max, 1.2 * Max);
                if (Max < 10.0)
                {
                    Port.Parameter.NK_Stellen = 4;
                }
                if (Max >= 10.0 && Max < 100.0)
                {
                    Port.Parameter.NK_Stellen = 3;
                }
                if (Max >= 100.0 && Max < 1000.0)
                {
                    Port.Parameter.NK_Stellen = 2;
                }
                if (Max >= 1000.0)
                {
                    Port.Parameter.NK_Stellen = 1;
                }
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Handles SelectionChangeCommitted, so it runs only for a unit the user picks, not for
        /// SelectedIndex set in code. It converts the setpoint table by the ratio of the new unit's
        /// factor to the old one, and moves the parameter set, the labels and the device to the new
        /// unit.
        /// </summary>
        private void Einheit_SelectedIndexChanged(object sender, EventArgs e)
        {
            Int16 I = 0;
            unitD U;
            double facOld, facNew;
            facNew = 1.0;

            if (Port.Parameter.GetIndex("Einheit") != -1)
            {
                // facOld is the old unit's entry in row 1 of Umrechnungsfaktoren, read before
                // RefreshParameter stores the new index. A value of "-1" gives 0, which skips the
                // table conversion below.
                if (Port.Parameter.GetValue("Einheit") != "-1")
                {
                    facOld = Port.Parameter.Umrechnungsfaktoren[1, Convert.ToInt32(Port.Parameter.GetValue("Einheit"))];
                }
                else
                {
                    facOld = 0.0;
                }
            }
            else
            {
                facOld = 1.0;
            }

            KALx00.Properties.Settings.Default.UnitD = Einheit.SelectedIndex;
            // Stores the new index in the Einheit parameter. SetAllDoubleValues runs before the
            // scale change and SetStringValuesFromDouble after it; lSLoad_Click keeps the same
            // order.
            RefreshParameter(this); // neuen Wert aus Combobox holen
            Port.Parameter.SetAllDoubleValues();

            U = (unitD)Einheit.SelectedIndex;
            Port.Parameter.SetScaleUnit(scaleType.D, U);
            Language.UnitD = U;

            Port.Parameter.SetStringValuesFromDouble();
            RefreshObject(PS);
            RefreshParameter(this);

            Port.WriteParameter("Einheit");
            RefreshObject(lPS); // korrekte Anzeige von Unit-Änderung
            RefreshObject(lHLim);
            RefreshObject(lLLim);
            if (P2.Visible)
            {
                // Item 0 of P2 names the pressure unit, so it follows the new one.
                P2.Items[0] = Einheit.SelectedItem;
            }
            if (facOld != 0)
            {
                // facNew is the new factor divided by the old one. With an old factor of 1 and a
                // new one of 10, a setpoint of 5 becomes 50.
                facNew = facNew / (facOld / Port.Parameter.Umrechnungsfaktoren[1, Convert.ToInt32(Port.Parameter.GetValue("Einheit"))]);

                Port.Parameter.SetScaleUnit(scaleType.D, U);
                // Sollwerttabelle umrechnen
                for (I = 0; I < dataGridView1.RowCount - 1; I++)
                {
                    try
                    {
                        // The cell may hold the number in an earlier language's format.
                        double tmp;
                        if (!clsParameter.TryParse(Convert.ToString(dataGridView1[0, I].Value), out tmp)) { continue; }
                        tmp = tmp * facNew;
                        dataGridView1[0, I].Value = Port.Parameter.FormatP(tmp.ToString());
                    }
                    catch { }
                }
            }
            dataGridView1.Refresh();
            // The unit is kept only in row 0's hidden column.
            dataGridView1[3, 0].Value = Einheit.SelectedItem.ToString();
            lIstUnit.Text = Einheit.SelectedItem.ToString();
        }

        /// <summary>
        /// Sends the zero command, then polls ST until ST[6] turns '1' (zeroing started) and back
        /// to '0' (finished). DoEvents keeps the window responsive during both loops. A command
        /// not accepted or a failed read of ST ends the wait.
        /// </summary>
        private void bMZ_Click(object sender, EventArgs e)
        {
            bool OK = Port.WriteParameter("ModusNullieren");
            // Disabling the tabs and bMZ keeps the DoEvents calls below from running a tab change
            // or a second zero command during the wait.
            tcMain.Enabled = false;
            bMZ.Enabled = false;
            Application.DoEvents();
            string ST;
            ST = Port.Parameter.GetValue("ST");
            while (OK && ST[6] == '0')
            {
                OK = Port.ReadParameter("ST");
                ST = Port.Parameter.GetValue("ST");
                Application.DoEvents();
            }
            ST = Port.Parameter.GetValue("ST");
            while (OK && ST[6] == '1')
            {
                OK = Port.ReadParameter("ST");
                ST = Port.Parameter.GetValue("ST");
                Application.DoEvents();
            }
            bMZ.Enabled = true;
            tcMain.Enabled = true;
        }

        /// <summary>
        /// Sends the mode command for the selected tab when the device is not already in that mode.
        /// The timer is paused meanwhile and its earlier state is restored. Nothing is sent without
        /// a connection, with an ST error or while zeroing (ST[6] is '1'). No mode is sent during a
        /// sequence, and measure mode is not sent during a log either.
        /// </summary>
        private void tcMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool TR_STATE = tRefresh.Enabled;

            tRefresh.Enabled = false;
            if (Port.InitOK && (Port.Parameter.GetError("ST") == parameterError.None))
            {
                string ST = Port.Parameter.GetValue("ST");
                if (ST[6] == '0')
                {
                    if (tcMain.SelectedIndex == 1 && ST[3] == '0' && !Auto_mode && (!cLog.Checked))
                    {
                        Port.WriteParameter("ModusMessen");
                    }
                    if (tcMain.SelectedIndex == 0 && ST[5] == '0' && !Auto_mode)
                    {
                        Port.WriteParameter("ModusSollwert");
                    }
                    if (tcMain.SelectedIndex == 2 && ST[4] == '0' && !Auto_mode)
                    {
                        bMZ.Enabled = false;
                        Port.WriteParameter("ModusTest");
                    }
                    // Marks ST stale, so tRefresh_Tick skips its display and tab logic until ST is
                    // free of errors again. Until then the old ST, still showing the previous
                    // mode, cannot switch the tab straight back.
                    Port.Parameter.SetErrorState("ST", parameterError.Unused);
                }
            }
            tRefresh.Enabled = TR_STATE;
        }

        private void PS_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) copies all controls into the parameter set, saves the setpoint as
            // Sollwert (parsed in the current culture) and sends PS. PS_MouseLeave sends PS
            // without saving it.
            if (e.KeyChar == 13)
            {
                RefreshParameter(this);
                KALx00.Properties.Settings.Default.Sollwert = Convert.ToDouble(Port.Parameter.GetValue("PS"));
                Port.WriteParameter("PS");
            }
        }

        private void PS_MouseLeave(object sender, EventArgs e)
        {
            RefreshParameter(this);
            Port.WriteParameter("PS");
        }

        private void PP_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter sends PP. PP_ValueChanged already sends on every change, including the arrow
            // steps of PP.Increment.
            if (e.KeyChar == 13)
            {
                RefreshParameter(this);
                Port.WriteParameter("PP");
            }
        }

        private void PP_ValueChanged(object sender, EventArgs e)
        {
            RefreshParameter(this);
            Port.WriteParameter("PP");
        }

        /// <summary>
        /// Toggles by ST[1]: '0' sends ModusEntlueften, anything else sends ModusAktiv. An empty
        /// ST, as before the first read, sends nothing. bActP_Click does the same for the measure
        /// page.
        /// </summary>
        private void bActS_Click(object sender, EventArgs e)
        {
            string ST;
            ST = Port.Parameter.GetValue("ST");
            if (ST != "")
            {
                if (ST[1] == '0')
                {
                    Port.WriteParameter("ModusEntlueften");
                }
                else
                {
                    Port.WriteParameter("ModusAktiv");
                }
            }
        }

        private void bActP_Click(object sender, EventArgs e)
        {
            string ST;
            ST = Port.Parameter.GetValue("ST");
            if (ST != "")
            {
                if (ST[1] == '0')
                {
                    Port.WriteParameter("ModusEntlueften");
                }
                else
                {
                    Port.WriteParameter("ModusAktiv");
                }
            }
        }

        /// <summary>
        /// Waits for a running tick. For a click in the Druck column it sends that row's pressure
        /// and percentage; an empty cell, as on the new-row line, sends nothing for that value. IP,
        /// PP and ST are then read from the device.
        /// </summary>
        private void dataGridView1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            string S;
            while (T_Ref_Aktiv) { Application.DoEvents(); }
            if (e.ColumnIndex == 0)
            {
                // Solldruck
                S = Convert.ToString(dataGridView1.CurrentCell.Value);
                if (S != "")
                {
                    PS.Text = S;
                    Port.Parameter.SetValue("PS", Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[0].Value));
                    Port.WriteParameter("PS");
                }
                // Prozent
                S = Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                if (S != "")
                {
                    PP.Value = Convert.ToDecimal(dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                    Port.Parameter.SetValue("PP", Convert.ToString(dataGridView1.Rows[e.RowIndex].Cells[1].Value));
                    Port.WriteParameter("PP");
                }
            }

            Port.ReadParameter("IP");
            Port.ReadParameter("PP");
            Port.ReadParameter("ST");
            RefreshParameter(IST);
            RefreshObject(IST);
        }

        /// <summary>
        /// Starts or stops the automatic sequence. Starting needs a current row with a Druck value:
        /// it sends that row's pressure and percentage, sets the countdown to its Zeit plus one and
        /// sizes the progress bar. Stopping, or a start row without Druck, also ends a running log.
        /// </summary>
        private void Auto_Seq_Click(object sender, EventArgs e)
        {
            Int16 I = 0;
            string S = "";

            // Zeitbalken zurücksetzen
            Int16 TotalTime = 0;

            if (!Auto_mode && dataGridView1.CurrentRow == null) { return; }
            if (!Auto_mode)
            {
                I = Convert.ToInt16(dataGridView1.CurrentRow.Index);
                // Gesamlaufzeit ermitteln
                for (Int16 T = I; T < dataGridView1.RowCount - 1; T++)
                {
                   // TotalTime sums Zeit + 1 over the rows that have a Zeit, from the current row
                   // to the last. Zeit 3 and 5 give 10, the number of counted ticks tRefresh_Tick
                   // will add to the bar.
                   if (Convert.ToString(dataGridView1.Rows[T].Cells[2].Value) != "")
                    {
                        TotalTime = (Int16)(TotalTime + Convert.ToInt16(dataGridView1.Rows[T].Cells[2].Value));
                        TotalTime++;
                    }
                }
                // Zeitbalken darstellen
                pbSoll.Maximum = TotalTime;
                pbSoll.Step = 1;
                pbSoll.Value = 0;
                pbSoll.Visible = true;
                S = Convert.ToString(dataGridView1.Rows[I].Cells[0].Value);
                if (S != "")
                {
                    PS.Text = S;
                    // PS.Text reaches parameter PS through RefreshParameter before it is sent.
                    RefreshParameter(this);
                    Port.WriteParameter("PS");
                    S = dataGridView1.Rows[I].Cells[1].Value.ToString();
                    if (S != "")
                    {
                        // Setting PP.Value sends PP through PP_ValueChanged when the value
                        // changes.
                        PP.Value = Convert.ToDecimal(dataGridView1.Rows[I].Cells[1].Value);
                    }
                    Auto_Dely_Cnt = Convert.ToInt16(dataGridView1.Rows[I].Cells[2].Value.ToString());
                    Auto_Dely_Cnt++;
                    Auto_mode = true;
                    lAutoSeq.Text = Language.GetText("lStopSeq");
                }
                else
                {
                    cLog.Checked = false;
                    Auto_mode = false;
                    pbSoll.Visible = false;
                    Auto_Dely_Cnt = 0;
                    lAutoSeq.Text = Language.GetText("lAutoSeq");
                }
            }
            else
            {
                cLog.Checked = false;
                Auto_mode = false;
                pbSoll.Visible = false;
                Auto_Dely_Cnt = 0;
                lAutoSeq.Text = Language.GetText("lAutoSeq");
            }
        }

        /// <summary>
        /// After loading, when a grid row is added, the current row gets zeros in Druck, Prozent
        /// and Zeit unless it is row 0. Any error, such as having no current row, is ignored.
        /// </summary>
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            Int16 I = 0;
            if (Form_Open)
            {
                try
                {
                    I = Convert.ToInt16(dataGridView1.CurrentRow.Index);
                    if (I > 0)
                    {
                        dataGridView1[0, I].Value = 0;
                        dataGridView1[1, I].Value = 0;
                        dataGridView1[2, I].Value = 0;
                    }
                }
                catch { }
            }
        }

        /// <summary>
        /// After an edit in the Druck column the value is passed through FormatP. ReadOnly goes
        /// back to true, so the next edit again needs a double-click.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Int16 J = 0;
            Int16 I = 0;
            if (Form_Open)
            {
                I = Convert.ToInt16(dataGridView1.CurrentRow.Index);
                J = Convert.ToInt16(dataGridView1.CurrentCellAddress.X);
                if (J == 0)
                {
                    dataGridView1[J, I].Value = Port.Parameter.FormatP(dataGridView1[J, I].Value.ToString());
                }
                // The row's edit is committed here: Mono drops it when Return moves onto the new-row line.
                (dataGridView1.Rows[I].DataBoundItem as DataRowView)?.EndEdit();
                dataGridView1.Refresh();
                dataGridView1.ReadOnly = true;
            }
        }

        /// <summary>
        /// Removes the current row from the table. Row 0 carries the unit in its hidden column, so
        /// deleting it first copies the unit to row 1. RowCount counts the new-row line, so
        /// RowCount &gt; 2 means at least two data rows. With a single data row, deleting row 0
        /// zeroes it instead, so the table keeps one row.
        /// </summary>
        private void lDelLine_Click(object sender, EventArgs e)
        {
            try
            {
                Int16 I = (Int16)dataGridView1.CurrentRow.Index;
                if (I == 0 && dataGridView1.RowCount > 2)
                {
                    dataGridView1[3, I + 1].Value = dataGridView1[3, I].Value;
                }
                if (dataGridView1.RowCount > 2)
                {
                    // Mono would move the current cell of a removed last row onto the new-row line
                    // and add a row there, so the row above takes it first, as on Windows.
                    if (I == dataGridView1.RowCount - 2) { dataGridView1.CurrentCell = dataGridView1[0, I - 1]; }
                    xmlData.DataSet.Tables[0].Rows.RemoveAt(I);
                }
                else
                {
                    if (I == 0)
                    {
                        dataGridView1[0, I].Value = 0;
                        dataGridView1[1, I].Value = 0;
                        dataGridView1[2, I].Value = 0;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The Delete key deletes the current row by the rule of the delete button. The grid's own
        /// deletion is off (AllowUserToDeleteRows): it would take row 0's unit with it.
        /// </summary>
        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete && !dataGridView1.IsCurrentCellInEditMode) { lDelLine_Click(sender, e); }
        }

        /// <summary>
        /// Shows or hides the voltage box and its labels. The state is saved on closing and
        /// restored at load.
        /// </summary>
        private void cUMess_CheckedChanged(object sender, EventArgs e)
        {
            if (cUMess.Checked)
            {
                lUMess.Visible = true;
                IV.Visible = true;
                lEUMess.Visible = true;
            }
            else
            {
                lUMess.Visible = false;
                IV.Visible = false;
                lEUMess.Visible = false;
            }
        }

        /// <summary>
        /// Shows or hides the current box and its labels. Hiding IA does not stop the tick's
        /// updates, which depend on IV alone.
        /// </summary>
        private void cIMess_CheckedChanged(object sender, EventArgs e)
        {
            if (cIMess.Checked)
            {
                lIMess.Visible = true;
                IA.Visible = true;
                lEIMess.Visible = true;
            }
            else
            {
                lIMess.Visible = false;
                IA.Visible = false;
                lEIMess.Visible = false;
            }
        }

        /// <summary>
        /// Clears the log down to the unit row and the placeholder, rewrites the units into row 0,
        /// and restarts the sampling count. Einheit stays locked while a log runs, as in
        /// cLog_CheckedChanged.
        /// </summary>
        private void lIdel_Click(object sender, EventArgs e)
        {
            try
            {
                // Without a current cell, Mono does not move it onto the new-row line and add a row
                // there. RowCount > 2 keeps the unit row and the new-row placeholder.
                dataGridView2.CurrentCell = null;
                while (dataGridView2.RowCount > 2)
                {
                    xmlData2.DataSet.Tables[0].Rows.RemoveAt(dataGridView2.RowCount - 2);
                }
            }
            catch { }
            dataGridView2[0, 0].Value = Einheit.SelectedItem.ToString();
            dataGridView2[1, 0].Value = Einheit.SelectedItem.ToString();
            dataGridView2[2, 0].Value = "V";
            dataGridView2[3, 0].Value = "mA";
            Log_Cnt = 1;
            Einheit.Enabled = !cLog.Checked;
        }

        /// <summary>
        /// Starting a log empties the log table down to the unit row and writes the units into it:
        /// the pressure unit for setpoint and pressure, then V and mA. Log_Cnt 1 makes the next
        /// tick record at once. Einheit is locked so the unit row stays correct for the whole log,
        /// and stopping the log unlocks it.
        /// </summary>
        private void cLog_CheckedChanged(object sender, EventArgs e)
        {
            if (cLog.Checked)
            {
                try
                {
                    dataGridView2.CurrentCell = null;
                    while (dataGridView2.RowCount > 2)
                    {
                        xmlData2.DataSet.Tables[0].Rows.RemoveAt(dataGridView2.RowCount - 2);
                    }
                }
                catch { }
                dataGridView2[0, 0].Value = Einheit.SelectedItem.ToString();
                dataGridView2[1, 0].Value = Einheit.SelectedItem.ToString();
                dataGridView2[2, 0].Value = "V";
                dataGridView2[3, 0].Value = "mA";
                Log_Cnt = 1;
                Einheit.Enabled = false;
                Start_Zeit = DateTime.Now;
            }
            else
            {
                Log_Cnt = 0;
                Einheit.Enabled = true;
            }

        }

        /// <summary>
        /// Adds one row to the log table and fills it. The setpoint column is PP percent of the
        /// setpoint: a setpoint of 800 at 50 % gives 400. Then come pressure, voltage and current
        /// as given, and the date and time in the current culture. The new row is RowCount - 2, the
        /// last one before the new-row line.
        /// </summary>
        private void log(string P_Value, string U_Value, string I_Value)
        {
            int i = 0;
            DataSet dst = (DataSet)dataGridView2.DataSource;
            DataTable dbt = dst.Tables[0];
            DataRow dbr = dbt.NewRow();

            dbt.Rows.Add(dbr);
            dataGridView2.DataSource = dst;
            string P = "";
            P = PS.Text;
            // A box that holds no number records the setpoint last taken by the PS entry.
            double Sent;
            if (!clsParameter.TryParse(P, out Sent)) { P = Port.Parameter.GetValue("PS"); }
            // Dots and commas both become the culture's decimal separator, so "800.5" and "800,5"
            // parse alike.
            P = P.Replace(".", Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            P = P.Replace(",", Application.CurrentCulture.NumberFormat.CurrencyDecimalSeparator);
            if (P_Value == "")
                P_Value = "0.0";
            i = dataGridView2.RowCount - 2;
            double txt = Convert.ToDouble(PP.Value) * 0.01;
            txt = txt * Convert.ToDouble(P);
            dataGridView2[0, i].Value = Port.Parameter.FormatP(Convert.ToString(txt));
            dataGridView2[1, i].Value = Port.Parameter.FormatP(P_Value);
            dataGridView2[2, i].Value = Port.Parameter.Format(U_Value, 3);
            dataGridView2[3, i].Value = Port.Parameter.Format(I_Value, 3);
            dataGridView2[4, i].Value = String.Format("{0:d}", DateTime.Now);
            dataGridView2[5, i].Value = String.Format("{0:T}", DateTime.Now);
            dataGridView2[0, i].Selected = true;
            dataGridView2.Refresh();
        }

        /// <summary>
        /// Writes the log as ";"-separated lines. A header comes from the log labels in the current
        /// language, then every row except the new-row line, unit row 0 included. A row with a null
        /// cell throws and is skipped. A cancelled dialog leaves FileName empty and writes nothing.
        /// </summary>
        private void lSaveTXT_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Filter = "Logfile|*.CSV";
            SFD.Title = "Log-File im CSV-Format speichern";
            SFD.ShowDialog();
            if (SFD.FileName != "")
            {
                string buf = "";
                short i = 0;
                using (StreamWriter sw = File.CreateText(SFD.FileName))
                {
                    //Kopfzeile
                    buf = lPSLog.Text;
                    buf += ";" + lPLog.Text;
                    buf += ";" + lULog.Text;
                    buf += ";" + lILog.Text;
                    buf += ";" + lDLog.Text;
                    buf += ";" + lTLog.Text;
                    sw.WriteLine(buf); 

                    for (i = 0; i < dataGridView2.RowCount - 1; i++)
                    {
                        try
                        {
                            buf = dataGridView2[0, i].Value.ToString();
                            buf += ";" + dataGridView2[1, i].Value.ToString();
                            buf += ";" + dataGridView2[2, i].Value.ToString();
                            buf += ";" + dataGridView2[3, i].Value.ToString();
                            buf += ";" + dataGridView2[4, i].Value.ToString();
                            buf += ";" + dataGridView2[5, i].Value.ToString();
                            sw.WriteLine(buf);
                        }
                        catch { }
                    }
                    sw.Close();
                }
            }
        }

        /// <summary>
        /// Writes the whole log DataSet, unit row included, as XML. A cancelled dialog writes
        /// nothing.
        /// </summary>
        private void lSaveXML_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Filter = "Logfile|*.xml";
            SFD.Title = "Log-File im XML-Format speichern";
            SFD.ShowDialog();
            if (SFD.FileName != "")
            {
                xmlData2.DataSet.WriteXml(SFD.FileName);
            }
        }

        // Sollwertprortokoll speichern
        private void lSSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog SFD = new SaveFileDialog();
            SFD.Filter = "Ablauf|*.xml";
            SFD.Title = "Ablauf speichern";
            SFD.ShowDialog();
            if (SFD.FileName != "")
            {
                xmlData.DataSet.WriteXml(SFD.FileName);
            }
        }

        /// <summary>
        /// Reads the file into the same DataSet, then removes the rows that were there before. The
        /// unit is taken from the file and selected in Einheit without converting any value. A
        /// file that does not read, gives no row or names a unit not in Einheit leaves the table
        /// and the unit as they were, and its error is shown.
        /// </summary>
        private void lSLoad_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Ablauf|*.xml";
            openFileDialog1.RestoreDirectory = true;
            openFileDialog1.Title = "Ablauf laden";
            openFileDialog1.Title = "*.xml";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // The old rows go after the new ones are read: Mono's grid loses step with a
                // bound table that runs empty.
                int Old = xmlData.DataSet.Tables[0].Rows.Count;
                try
                {
                    xmlData.DataSet.ReadXml(openFileDialog1.FileName);
                    // Takes the last field of the file's first row, which is Einheit in the
                    // layout written at load. FindStringExact returns -1 for a unit name not in
                    // the list, the start of one too, which the next start could not read.
                    string buf = xmlData.GetElementFromRow(xmlData.DataSet.Tables[0].Rows[Old]).LastChild.InnerText;
                    int i = Einheit.FindStringExact(buf);
                    if (i < 0) { throw new FormatException(lEinheit.Text + ": " + buf); }
                    try
                    {
                        // ReadXml appended the file's rows after the Old ones, so removing index 0
                        // Old times leaves exactly the file's rows.
                        while (Old-- > 0)
                        {
                            xmlData.DataSet.Tables[0].Rows.RemoveAt(0);
                        }
                    }
                    catch { }

                    dataGridView1.DataSource = xmlData.DataSet;
                    dataGridView1.DataMember = "Daten";
                    dataGridView1.Refresh();
                    // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so
                    // the table keeps the values as the file wrote them.
                    Einheit.SelectedIndex = i;
                    Port.Parameter.SetValue("Einheit", Convert.ToString(i));
                    lIstUnit.Text = Einheit.Items[Convert.ToInt32(Port.Parameter.GetValue("Einheit"))].ToString();
                    Language.UnitD = (unitD)Einheit.SelectedIndex;
                    // The pressure entries switch to the file's unit as in Einheit_SelectedIndexChanged.
                    Port.Parameter.SetAllDoubleValues();
                    Port.Parameter.SetScaleUnit(scaleType.D, Language.UnitD);
                    Port.Parameter.SetStringValuesFromDouble();
                    RefreshObject(PS);
                    Port.WriteParameter("Einheit");
                    RefreshObject(lPS); // korrekte Anzeige von Unit-Änderung
                    RefreshObject(lHLim);
                    RefreshObject(lLLim);
                    P2.Items[0] = Einheit.SelectedItem;
                }
                catch (Exception exc)
                {
                    // The rows the file gave go again; Old is -1 once the old rows are gone.
                    while (Old >= 0 && xmlData.DataSet.Tables[0].Rows.Count > Old)
                    {
                        xmlData.DataSet.Tables[0].Rows.RemoveAt(Old);
                    }
                    MessageBox.Show(exc.Message);
                }
            }
        }

        /// <summary>
        /// Both states copy the controls into the parameter set and send PZ. The choice is saved
        /// for the next start.
        /// </summary>
        private void chkNull_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNull.Checked)
            {
                RefreshParameter(this);
                Port.WriteParameter("chkNull");
                KALx00.Properties.Settings.Default.Nullierung = true;
            }
            else
            {
                RefreshParameter(this);
                Port.WriteParameter("chkNull");
                KALx00.Properties.Settings.Default.Nullierung = false;
            }
        }

        /// <summary>
        /// Sends the second-row choice to the device and keeps it for the next start.
        /// </summary>
        private void P2_TextChanged(object sender, EventArgs e)
        {
            RefreshParameter(this);
            KALx00.Properties.Settings.Default.Zeile2 = P2.SelectedIndex;
            Port.WriteParameter("P2");
        }

        /// <summary>
        /// Shares cbPD's SelectedIndexChanged with cbPD_SelectedIndexChanged; this handler sends
        /// PD.
        /// </summary>
        private void cbPD_TextChanged(object sender, EventArgs e)
        {
            RefreshParameter(this);
            Port.WriteParameter("cbPD");
        }

        /// <summary>
        /// Sends the language to the device and switches the form to it, with the index cast
        /// straight to LangType. The RefreshObjects inside SetCulture resets lAutoSeq to its start
        /// text, so a running sequence gets its Stop caption back here.
        /// </summary>
        private void PL_TextChanged(object sender, EventArgs e)
        {
            RefreshParameter(this);
            Port.WriteParameter("Sprache");

            // Sprache aktivieren
            if (Sprache.SelectedIndex < 6)
            {
                SetCulture((LangType)Sprache.SelectedIndex);
                if (Auto_mode) { lAutoSeq.Text = Language.GetText("lStopSeq"); }
            }
        }

        /// <summary>
        /// Passes the Druck value of every data row through FormatP; RowCount - 2 is the last row
        /// before the new-row line.
        /// </summary>
        private void FormatAllP()
        {
            for (Int16 I = 0; I <= dataGridView1.RowCount - 2; I++)
            {
                if (dataGridView1[0, I].Value != null) { dataGridView1[0, I].Value = Port.Parameter.FormatP(dataGridView1[0, I].Value.ToString()); }
            }
        }

        /// <summary>
        /// Inserts an empty row above the current one. The current row moves down by one, so after
        /// the insert the new row is CurrentRow.Index - 1. It gets zero values and is selected. If
        /// it is inserted at the top it becomes row 0, so the unit moves into it from the old first
        /// row and is cleared there, keeping the unit in row 0 only.
        /// </summary>
        private void lInsLine_Click(object sender, EventArgs e)
        {
            int i = 0;
            if (dataGridView1.CurrentRow == null) { return; }
            DataSet dst = (DataSet)dataGridView1.DataSource;
            DataTable dbt = dst.Tables[0];
            DataRow dbr = dbt.NewRow();

            dbt.Rows.InsertAt(dbr, dataGridView1.CurrentRow.Index);
            dataGridView1.DataSource = dst;
            i = dataGridView1.CurrentRow.Index - 1;
            dataGridView1[0, i].Value = Port.Parameter.FormatP("0");
            dataGridView1[1, i].Value = 0;
            dataGridView1[2, i].Value = 0;
            dataGridView1[0, i].Selected = true;
            if (i == 0)
            {
                dataGridView1[3, i].Value = dataGridView1[3, i + 1].Value;
                dataGridView1[3, i + 1].Value = "";
            }
            FormatAllP();
        }

        /// <summary>
        /// Restarts the test by sending test mode again. A running log is first cleared as
        /// cLog_CheckedChanged does, after waiting for any running tick, so the log begins with the
        /// restart.
        /// </summary>
        private void IZ_RES_Click(object sender, EventArgs e)
        {
            if (cLog.Checked)
            {
                while (T_Ref_Aktiv) { Application.DoEvents(); }
                try
                {
                    dataGridView2.CurrentCell = null;
                    while (dataGridView2.RowCount > 2)
                    {
                        xmlData2.DataSet.Tables[0].Rows.RemoveAt(dataGridView2.RowCount - 2);
                    }
                }
                catch { }
                dataGridView2[0, 0].Value = Einheit.SelectedItem.ToString();
                dataGridView2[1, 0].Value = Einheit.SelectedItem.ToString();
                dataGridView2[2, 0].Value = "V";
                dataGridView2[3, 0].Value = "mA";
                Log_Cnt = 1;
                Einheit.Enabled = false;
            }
            Port.WriteParameter("ModusTest");
        }

        /// <summary>
        /// Mono's grid adds a row of its own to the table whenever the new-row line becomes
        /// current, and its cells then take no value. Mono's flag for a row being added keeps it
        /// from doing so; a double-click on the line adds the row instead. .NET has no such field,
        /// so nothing here runs there. Mono cancels the current table row's pending edit when the
        /// current cell leaves the line, so the edit is committed first; and as the table position
        /// cannot stand on the line, Mono has moved the current cell to the last row, so it goes back.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            System.Reflection.FieldInfo NoAddNew = typeof(DataGridView).GetField("new_row_editing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            if (NoAddNew != null && e.RowIndex == dataGridView1.NewRowIndex)
            {
                BindingContext[dataGridView1.DataSource, dataGridView1.DataMember].EndCurrentEdit();
                NoAddNew.SetValue(dataGridView1, true);
                if (dataGridView1.CurrentCell.RowIndex != e.RowIndex) { dataGridView1.CurrentCell = dataGridView1[e.ColumnIndex, e.RowIndex]; }
            }
        }

        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A line with no table row behind it (Mono, see RowEnter) gets one, added to the table as
            // lInsLine_Click does.
            if (e.RowIndex >= BindingContext[dataGridView1.DataSource, dataGridView1.DataMember].Count)
            {
                DataTable dbt = ((DataSet)dataGridView1.DataSource).Tables[0];
                dbt.Rows.Add(dbt.NewRow());
                dataGridView1.CurrentCell = dataGridView1[e.ColumnIndex, e.RowIndex];
            }
            // ReadOnly was set by dataGridView1_CellEndEdit. BeginEdit(true) opens the cell with
            // its text selected.
            dataGridView1.ReadOnly = false;
            dataGridView1.BeginEdit(true);
        }

        private void bSTOS_Click(object sender, EventArgs e)
        {
            Port.WriteParameter("storeSet");
        }
        /// <summary>
        /// PP's step is the number before "%" in the item: "25%" gives 25 and "1%(PC)" gives 1. The
        /// index is saved as Prozent_Step and restored at load.
        /// </summary>
        private void cbPD_SelectedIndexChanged(object sender, EventArgs e)
        {
            KALx00.Properties.Settings.Default.Prozent_Step = cbPD.SelectedIndex;
            PP.Increment = Convert.ToInt32(cbPD.Text.Substring(0, cbPD.Text.IndexOf('%')));
        }

        private void tpTest_Click(object sender, EventArgs e)
        {

        }

        private void llLinkPELDEZA_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            OpenDocument("http://www.maker.example");
        }

        /// <summary>
        /// Opens Help.html from the executable's folder. An error while opening it is shown in a
        /// message box.
        /// </summary>
        private void tsmiHelp_Click(object sender, EventArgs e)
        {
            try
            {
                OpenDocument(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Help.html"));
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        /// <summary>
        /// Opens a document or URL with its program. Mono's Process.Start on a document never
        /// starts xdg-open, so on Unix xdg-open is started with it.
        /// </summary>
        private static void OpenDocument(string target)
        {
            // The target is wrapped in double quotes so that a path with spaces reaches xdg-open
            // as one argument.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                System.Diagnostics.Process.Start("xdg-open", "\"" + target + "\"");
            else
                System.Diagnostics.Process.Start(target);
        }

        private void tsmiVersionSoftware_Click(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
