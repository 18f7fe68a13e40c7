/*
 * Keeps the editor's game folders and automatic-calculation switches in static fields, which are
 * read from and written to one XML file in the program's base directory. loadConfig must run
 * before the fields are read; until then they keep empty strings and false. saveConfig writes the
 * whole set back.
 */
using System;
using System.IO;
using System.Xml.Linq;

namespace DSA_Savegame_Editor
{
    /// <summary>
    /// Die Einstellungen des Editors. Sie stehen in der XML-Datei Config.xml neben dem Programm;
    /// fehlt sie, gelten leere Pfade und keine automatische Berechnung.
    /// </summary>
    static class Config
    {
        public static string DSA1_Path = "";
        public static string DSA2_Path = "";
        public static string DSA3_Path = "";

        public static bool ATPA_Basiswert_Automatisch_berechnen;
        public static bool Last_Automatisch_berechnen;
        public static bool MR_Grundwert_Automatisch_berechnen;
        public static bool MR_Bonus_Automatisch_berechnen;
        public static bool RK_Automatisch_berechnen;
        public static bool aktiviere_DEBUG_String;

        private static string Dateiname
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml"); }
        }

        public static void loadConfig()
        {
            // A missing file yields an empty root, so every lookup below returns null and falls
            // back to its default. A file with malformed XML makes XElement.Load throw instead.
            XElement config = File.Exists(Dateiname) ? XElement.Load(Dateiname) : new XElement("Config");

            DSA1_Path = (string)config.Element("DSA1_Path") ?? "";
            DSA2_Path = (string)config.Element("DSA2_Path") ?? "";
            DSA3_Path = (string)config.Element("DSA3_Path") ?? "";

            // The bool? cast turns an absent element into null and so into false, while text that
            // is not a valid XML boolean, such as yes, throws a FormatException.
            ATPA_Basiswert_Automatisch_berechnen = (bool?)config.Element("ATPA_Basiswert_Automatisch_berechnen") ?? false;
            Last_Automatisch_berechnen = (bool?)config.Element("Last_Automatisch_berechnen") ?? false;
            MR_Grundwert_Automatisch_berechnen = (bool?)config.Element("MR_Grundwert_Automatisch_berechnen") ?? false;
            MR_Bonus_Automatisch_berechnen = (bool?)config.Element("MR_Bonus_Automatisch_berechnen") ?? false;
            RK_Automatisch_berechnen = (bool?)config.Element("RK_Automatisch_berechnen") ?? false;
            aktiviere_DEBUG_String = (bool?)config.Element("aktiviere_DEBUG_String") ?? false;
        }

        public static void saveConfig()
        {
            // Rebuilds the file from the current fields and overwrites it, so any element not
            // listed here is dropped. Bool values are written as true or false, which loadConfig
            // reads back unchanged.
            new XElement("Config",
                new XElement("DSA1_Path", DSA1_Path),
                new XElement("DSA2_Path", DSA2_Path),
                new XElement("DSA3_Path", DSA3_Path),
                new XElement("ATPA_Basiswert_Automatisch_berechnen", ATPA_Basiswert_Automatisch_berechnen),
                new XElement("Last_Automatisch_berechnen", Last_Automatisch_berechnen),
                new XElement("MR_Grundwert_Automatisch_berechnen", MR_Grundwert_Automatisch_berechnen),
                new XElement("MR_Bonus_Automatisch_berechnen", MR_Bonus_Automatisch_berechnen),
                new XElement("RK_Automatisch_berechnen", RK_Automatisch_berechnen),
                new XElement("aktiviere_DEBUG_String", aktiviere_DEBUG_String)).Save(Dateiname);
        }
    }
}
