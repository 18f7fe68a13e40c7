/*
 * Moves a character's talent values between the savegame buffer and signed-byte fields.
 * Talente.abgleichen handles the remaining-attempts byte itself and then passes the same offset to
 * seven nested group classes. Each group adds its own constants from T to reach its talents. Every
 * field goes through Feld.abgleichen, so one speichern flag chooses load or save for the whole
 * tree in a single call. No version is passed anywhere, so the same offsets apply to every game
 * version.
 */
using T = DSA_Savegame_Editor.Offsets.Character.Talente;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die Talente (je ein sbyte) in ihren Gruppen und die verbleibenden Steigerungsversuche.
    /// </summary>
    public class Talente
    {
        /// <summary>
        /// Unlike the talents, this byte is unsigned, so a stored 0xFF loads as 255 rather than -1.
        /// </summary>
        public byte verbleibendeTalentsteigerungsversuche;
        /// <summary>
        /// abgleichen only fills the fields of these group objects and never replaces them. A
        /// reference to a group taken before a load therefore sees the loaded values.
        /// </summary>
        public KampfTalente Kampf = new KampfTalente();
        public KörperTalente Körper = new KörperTalente();
        public GesellschaftTalente Gesellschaft = new GesellschaftTalente();
        public NaturTalente Natur = new NaturTalente();
        public WissenTalente Wissen = new WissenTalente();
        public HandwerkTalente Handwerk = new HandwerkTalente();
        public IntuitionTalente Intuition = new IntuitionTalente();

        /// <summary>
        /// offset is added unchanged to every constant in T, both here and in each group class, so
        /// all those constants must be relative to the same base.
        /// </summary>
        internal void abgleichen(byte[] data, uint offset, bool speichern)
        {
            Feld.abgleichen(ref verbleibendeTalentsteigerungsversuche, data, offset + T.Verbleibende_Talentsteigerungsversuche, speichern);
            // Each group touches only its own offsets, so the order of these seven calls does not
            // change the result.
            Kampf.abgleichen(data, offset, speichern);
            Körper.abgleichen(data, offset, speichern);
            Gesellschaft.abgleichen(data, offset, speichern);
            Natur.abgleichen(data, offset, speichern);
            Wissen.abgleichen(data, offset, speichern);
            Handwerk.abgleichen(data, offset, speichern);
            Intuition.abgleichen(data, offset, speichern);
        }

        public class KampfTalente
        {
            /// <summary>
            /// Every talent is an sbyte handled by the sbyte overload, so a stored 0xFB loads as -5
            /// and -5 is written back as 0xFB.
            /// </summary>
            public sbyte Waffenlos, Hiebwaffen, Stichwaffen, Schwerter, Äxte, Speere;
            public sbyte Zweihänder, Schusswaffen, Wurfwaffen;

            /// <summary>
            /// Adds each constant from T.Kampf to the shared offset. Load and save pass through the
            /// same nine lines, so an unchanged save writes back the bytes just read.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Waffenlos, data, offset + T.Kampf.Waffenlos, speichern);
                Feld.abgleichen(ref Hiebwaffen, data, offset + T.Kampf.Hiebwaffen, speichern);
                Feld.abgleichen(ref Stichwaffen, data, offset + T.Kampf.Stichwaffen, speichern);
                Feld.abgleichen(ref Schwerter, data, offset + T.Kampf.Schwerter, speichern);
                Feld.abgleichen(ref Äxte, data, offset + T.Kampf.Äxte, speichern);
                Feld.abgleichen(ref Speere, data, offset + T.Kampf.Speere, speichern);
                Feld.abgleichen(ref Zweihänder, data, offset + T.Kampf.Zweihänder, speichern);
                Feld.abgleichen(ref Schusswaffen, data, offset + T.Kampf.Schusswaffen, speichern);
                Feld.abgleichen(ref Wurfwaffen, data, offset + T.Kampf.Wurfwaffen, speichern);
            }
        }

        public class KörperTalente
        {
            /// <summary>
            /// These field names line up one to one with the constants in T.Körper, including the
            /// spelling Körperbeherschung, which must be kept on both sides.
            /// </summary>
            public sbyte Akrobatik, Klettern, Körperbeherschung, Reiten, Schleichen, Schwimmen;
            public sbyte Selbstbeherrschung, Tanzen, Verstecken, Zechen;

            /// <summary>
            /// Ten single-byte reads or writes at offset plus a T.Körper constant. Nothing checks
            /// the range, so an offset too close to the end of data throws when indexing.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Akrobatik, data, offset + T.Körper.Akrobatik, speichern);
                Feld.abgleichen(ref Klettern, data, offset + T.Körper.Klettern, speichern);
                Feld.abgleichen(ref Körperbeherschung, data, offset + T.Körper.Körperbeherschung, speichern);
                Feld.abgleichen(ref Reiten, data, offset + T.Körper.Reiten, speichern);
                Feld.abgleichen(ref Schleichen, data, offset + T.Körper.Schleichen, speichern);
                Feld.abgleichen(ref Schwimmen, data, offset + T.Körper.Schwimmen, speichern);
                Feld.abgleichen(ref Selbstbeherrschung, data, offset + T.Körper.Selbstbeherrschung, speichern);
                Feld.abgleichen(ref Tanzen, data, offset + T.Körper.Tanzen, speichern);
                Feld.abgleichen(ref Verstecken, data, offset + T.Körper.Verstecken, speichern);
                Feld.abgleichen(ref Zechen, data, offset + T.Körper.Zechen, speichern);
            }
        }

        public class GesellschaftTalente
        {
            /// <summary>
            /// Seven talents. Like every group, they stay at zero until the first load fills them.
            /// </summary>
            public sbyte Bekehren, Betören, Feilschen, Gassenwissen, Lügen, Menschenkenntnis;
            public sbyte Schätzen;

            /// <summary>
            /// Maps the seven social talents at offset plus their T.Gesellschaft constants, each
            /// through the sbyte overload.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Bekehren, data, offset + T.Gesellschaft.Bekehren, speichern);
                Feld.abgleichen(ref Betören, data, offset + T.Gesellschaft.Betören, speichern);
                Feld.abgleichen(ref Feilschen, data, offset + T.Gesellschaft.Feilschen, speichern);
                Feld.abgleichen(ref Gassenwissen, data, offset + T.Gesellschaft.Gassenwissen, speichern);
                Feld.abgleichen(ref Lügen, data, offset + T.Gesellschaft.Lügen, speichern);
                Feld.abgleichen(ref Menschenkenntnis, data, offset + T.Gesellschaft.Menschenkenntnis, speichern);
                Feld.abgleichen(ref Schätzen, data, offset + T.Gesellschaft.Schätzen, speichern);
            }
        }

        public class NaturTalente
        {
            /// <summary>
            /// Six talents, with no second declaration line, unlike the larger groups.
            /// </summary>
            public sbyte Fährtensuchen, Fesseln, Orientierung, Pflanzenkunde, Tierkunde, Wildnisleben;

            /// <summary>
            /// Each call reads or writes exactly one byte, so a wrong T.Natur constant overwrites a
            /// single neighbouring byte rather than a range.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Fährtensuchen, data, offset + T.Natur.Fährtensuchen, speichern);
                Feld.abgleichen(ref Fesseln, data, offset + T.Natur.Fesseln, speichern);
                Feld.abgleichen(ref Orientierung, data, offset + T.Natur.Orientierung, speichern);
                Feld.abgleichen(ref Pflanzenkunde, data, offset + T.Natur.Pflanzenkunde, speichern);
                Feld.abgleichen(ref Tierkunde, data, offset + T.Natur.Tierkunde, speichern);
                Feld.abgleichen(ref Wildnisleben, data, offset + T.Natur.Wildnisleben, speichern);
            }
        }

        public class WissenTalente
        {
            public sbyte Alchemie, Alte_Sprachen, Geographie, Geschichte, Götter_und_Kulte, Kriegskunst;
            public sbyte Lesen, Magiekunde, Sprachen;

            /// <summary>
            /// Nine talents at offset plus their T.Wissen constants, in the order the fields are
            /// declared.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Alchemie, data, offset + T.Wissen.Alchemie, speichern);
                Feld.abgleichen(ref Alte_Sprachen, data, offset + T.Wissen.Alte_Sprachen, speichern);
                Feld.abgleichen(ref Geographie, data, offset + T.Wissen.Geographie, speichern);
                Feld.abgleichen(ref Geschichte, data, offset + T.Wissen.Geschichte, speichern);
                Feld.abgleichen(ref Götter_und_Kulte, data, offset + T.Wissen.Götter_und_Kulte, speichern);
                Feld.abgleichen(ref Kriegskunst, data, offset + T.Wissen.Kriegskunst, speichern);
                Feld.abgleichen(ref Lesen, data, offset + T.Wissen.Lesen, speichern);
                Feld.abgleichen(ref Magiekunde, data, offset + T.Wissen.Magiekunde, speichern);
                Feld.abgleichen(ref Sprachen, data, offset + T.Wissen.Sprachen, speichern);
            }
        }

        public class HandwerkTalente
        {
            public sbyte Abrichten, Fahrzeuge, Falschspiel, Gift_heilen, Krankheit_heilen, Wunden_heilen;
            public sbyte Musizieren, Schlösser, Taschendieb;

            /// <summary>
            /// Maps the nine Handwerk talents. The healing talents are ordinary signed bytes like
            /// all the others, with no special handling.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Abrichten, data, offset + T.Handwerk.Abrichten, speichern);
                Feld.abgleichen(ref Fahrzeuge, data, offset + T.Handwerk.Fahrzeuge, speichern);
                Feld.abgleichen(ref Falschspiel, data, offset + T.Handwerk.Falschspiel, speichern);
                Feld.abgleichen(ref Gift_heilen, data, offset + T.Handwerk.Gift_heilen, speichern);
                Feld.abgleichen(ref Krankheit_heilen, data, offset + T.Handwerk.Krankheit_heilen, speichern);
                Feld.abgleichen(ref Wunden_heilen, data, offset + T.Handwerk.Wunden_heilen, speichern);
                Feld.abgleichen(ref Musizieren, data, offset + T.Handwerk.Musizieren, speichern);
                Feld.abgleichen(ref Schlösser, data, offset + T.Handwerk.Schlösser, speichern);
                Feld.abgleichen(ref Taschendieb, data, offset + T.Handwerk.Taschendieb, speichern);
            }
        }

        public class IntuitionTalente
        {
            /// <summary>
            /// The smallest group, with two talents.
            /// </summary>
            public sbyte Gefahrensinn, Sinnesschärfe;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                // Last of the group calls made by Talente.abgleichen. Its two bytes sit at offset
                // plus their T.Intuition constants.
                Feld.abgleichen(ref Gefahrensinn, data, offset + T.Intuition.Gefahrensinn, speichern);
                Feld.abgleichen(ref Sinnesschärfe, data, offset + T.Intuition.Sinnesschärfe, speichern);
            }
        }
    }
}
