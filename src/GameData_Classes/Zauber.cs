/*
 * Holds one character's spell values, one sbyte per spell in twelve nested group classes, together
 * with a byte of remaining spell-increase attempts, and moves them between these fields and a
 * save-game byte array. Zauber.abgleichen receives the array, the start of the character's record
 * in it and the speichern flag. It handles the attempts byte and then passes the same three
 * arguments unchanged to each group's abgleichen. Each group adds the record-relative position of
 * every spell from the offset table to that start and hands field, array and address to
 * Feld.abgleichen, which moves the value in the direction the flag selects.
 */
using Z = DSA_Savegame_Editor.Offsets.Character.Zauber;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die Zauber (je ein sbyte) in ihren Gruppen, Namen wie in Form1, und die verbleibenden Steigerungsversuche.
    /// </summary>
    public class Zauber
    {
        /// <summary>
        /// A byte, not an sbyte like the spells, so it holds 0 to 255 and no negative values; its
        /// offset constant sits directly in the offset table rather than in one of the group
        /// tables.
        /// </summary>
        public byte verbleibendeZaubersteigerungsversuche;
        /// <summary>
        /// Every group object is created together with its owner, but the fields are public;
        /// abgleichen dereferences each one, so replacing a group with null makes the next load or
        /// save throw a NullReferenceException.
        /// </summary>
        public AntimagieZauber Antimagie = new AntimagieZauber();
        public BeherrschungZauber Beherrschung = new BeherrschungZauber();
        public DämonologieZauber Dämonologie = new DämonologieZauber();
        public ElementeZauber Elemente = new ElementeZauber();
        public BewegungZauber Bewegung = new BewegungZauber();
        public HeilungZauber Heilung = new HeilungZauber();
        public HellsichtZauber Hellsicht = new HellsichtZauber();
        public IllusionZauber Illusion = new IllusionZauber();
        public KampfZauber Kampf = new KampfZauber();
        public VerständigungZauber Verständigung = new VerständigungZauber();
        public VerwandlungZauber Verwandlung = new VerwandlungZauber();
        public VeränderungZauber Veränderung = new VeränderungZauber();

        /// <summary>
        /// offset is the start of the character record in data, as in the tests, where a spell's
        /// byte lies at record start plus its constant. The same start goes to every group because
        /// the group tables hold positions relative to the record, not to a group. Feld.abgleichen
        /// and the flag decide whether values are read from data or written into it, so loading and
        /// saving go through this one method and visit the same addresses.
        /// </summary>
        internal void abgleichen(byte[] data, uint offset, bool speichern)
        {
            // Uses the byte overload of Feld.abgleichen because this field is a byte; the address
            // is plain uint addition, e.g. a record at 0x1000 and a constant of 0x20 give 0x1020.
            Feld.abgleichen(ref verbleibendeZaubersteigerungsversuche, data, offset + Z.Verbleibende_Zaubersteigerungsversuche, speichern);
            Antimagie.abgleichen(data, offset, speichern);
            Beherrschung.abgleichen(data, offset, speichern);
            Dämonologie.abgleichen(data, offset, speichern);
            Elemente.abgleichen(data, offset, speichern);
            Bewegung.abgleichen(data, offset, speichern);
            Heilung.abgleichen(data, offset, speichern);
            Hellsicht.abgleichen(data, offset, speichern);
            Illusion.abgleichen(data, offset, speichern);
            Kampf.abgleichen(data, offset, speichern);
            Verständigung.abgleichen(data, offset, speichern);
            Verwandlung.abgleichen(data, offset, speichern);
            Veränderung.abgleichen(data, offset, speichern);
        }

        /// <summary>
        /// Five antimagic spells. Like every group class, it only pairs its fields with constants
        /// of the matching nested table, here Z.Antimagie, and keeps no other state.
        /// </summary>
        public class AntimagieZauber
        {
            /// <summary>
            /// sbyte keeps negative spell values in the range -128 to 127; a value of -3 is saved
            /// as the byte 0xFD, as the edit test expects for a talent.
            /// </summary>
            public sbyte Beherrschung, Destructibo, Gardianum, Illusion, Verwandlung;

            /// <summary>
            /// In each line the field and the constant share a name, and that is the only link
            /// between a property and its byte.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Beherrschung, data, offset + Z.Antimagie.Beherrschung, speichern);
                Feld.abgleichen(ref Destructibo, data, offset + Z.Antimagie.Destructibo, speichern);
                Feld.abgleichen(ref Gardianum, data, offset + Z.Antimagie.Gardianum, speichern);
                Feld.abgleichen(ref Illusion, data, offset + Z.Antimagie.Illusion, speichern);
                Feld.abgleichen(ref Verwandlung, data, offset + Z.Antimagie.Verwandlung, speichern);
            }
        }

        /// <summary>
        /// Twelve control spells. The split into two declaration lines, like the order of
        /// declarations or calls, sets no position; positions come only from the offset table.
        /// </summary>
        public class BeherrschungZauber
        {
            public sbyte Band_und_Fesseln, Bannbaladin, Böser_Blick, Große_Gier, Große_Verwirrung, Herr_der_Tiere;
            public sbyte Horriphobes, Magischer_Raub, Respondami, Sanftmut, Somnigravis, Zwingtanz;

            /// <summary>
            /// One call per field. Adding a spell needs a field, a constant in Z.Beherrschung and a
            /// call here, or the spell will neither load nor save.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Band_und_Fesseln, data, offset + Z.Beherrschung.Band_und_Fesseln, speichern);
                Feld.abgleichen(ref Bannbaladin, data, offset + Z.Beherrschung.Bannbaladin, speichern);
                Feld.abgleichen(ref Böser_Blick, data, offset + Z.Beherrschung.Böser_Blick, speichern);
                Feld.abgleichen(ref Große_Gier, data, offset + Z.Beherrschung.Große_Gier, speichern);
                Feld.abgleichen(ref Große_Verwirrung, data, offset + Z.Beherrschung.Große_Verwirrung, speichern);
                Feld.abgleichen(ref Herr_der_Tiere, data, offset + Z.Beherrschung.Herr_der_Tiere, speichern);
                Feld.abgleichen(ref Horriphobes, data, offset + Z.Beherrschung.Horriphobes, speichern);
                Feld.abgleichen(ref Magischer_Raub, data, offset + Z.Beherrschung.Magischer_Raub, speichern);
                Feld.abgleichen(ref Respondami, data, offset + Z.Beherrschung.Respondami, speichern);
                Feld.abgleichen(ref Sanftmut, data, offset + Z.Beherrschung.Sanftmut, speichern);
                Feld.abgleichen(ref Somnigravis, data, offset + Z.Beherrschung.Somnigravis, speichern);
                Feld.abgleichen(ref Zwingtanz, data, offset + Z.Beherrschung.Zwingtanz, speichern);
            }
        }

        /// <summary>
        /// Six demonology spells, handled like the other groups.
        /// </summary>
        public class DämonologieZauber
        {
            public sbyte Furor_Blut, Geister_bannen, Geister_rufen, Heptagon, Krähenruf, Skelettarius;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Furor_Blut, data, offset + Z.Dämonologie.Furor_Blut, speichern);
                Feld.abgleichen(ref Geister_bannen, data, offset + Z.Dämonologie.Geister_bannen, speichern);
                Feld.abgleichen(ref Geister_rufen, data, offset + Z.Dämonologie.Geister_rufen, speichern);
                Feld.abgleichen(ref Heptagon, data, offset + Z.Dämonologie.Heptagon, speichern);
                Feld.abgleichen(ref Krähenruf, data, offset + Z.Dämonologie.Krähenruf, speichern);
                Feld.abgleichen(ref Skelettarius, data, offset + Z.Dämonologie.Skelettarius, speichern);
            }
        }

        /// <summary>
        /// Three elemental spells, one of the smallest groups.
        /// </summary>
        public class ElementeZauber
        {
            public sbyte Elementare, Nihilation, Solidirid;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Elementare, data, offset + Z.Elemente.Elementare, speichern);
                Feld.abgleichen(ref Nihilation, data, offset + Z.Elemente.Nihilation, speichern);
                Feld.abgleichen(ref Solidirid, data, offset + Z.Elemente.Solidirid, speichern);
            }
        }

        /// <summary>
        /// Six movement spells; Über_Eis is a non-ASCII identifier, which C# allows, and matches
        /// the constant of the same name.
        /// </summary>
        public class BewegungZauber
        {
            public sbyte Axxeleratus, Foramen, Motoricus, Spurlos, Transversalis, Über_Eis;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Axxeleratus, data, offset + Z.Bewegung.Axxeleratus, speichern);
                Feld.abgleichen(ref Foramen, data, offset + Z.Bewegung.Foramen, speichern);
                Feld.abgleichen(ref Motoricus, data, offset + Z.Bewegung.Motoricus, speichern);
                Feld.abgleichen(ref Spurlos, data, offset + Z.Bewegung.Spurlos, speichern);
                Feld.abgleichen(ref Transversalis, data, offset + Z.Bewegung.Transversalis, speichern);
                Feld.abgleichen(ref Über_Eis, data, offset + Z.Bewegung.Über_Eis, speichern);
            }
        }

        /// <summary>
        /// Five healing spells.
        /// </summary>
        public class HeilungZauber
        {
            public sbyte Balsam, Hexenspeichel, Klarum_Purum, Ruhe_Körper, Tiere_heilen;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Balsam, data, offset + Z.Heilung.Balsam, speichern);
                Feld.abgleichen(ref Hexenspeichel, data, offset + Z.Heilung.Hexenspeichel, speichern);
                Feld.abgleichen(ref Klarum_Purum, data, offset + Z.Heilung.Klarum_Purum, speichern);
                Feld.abgleichen(ref Ruhe_Körper, data, offset + Z.Heilung.Ruhe_Körper, speichern);
                Feld.abgleichen(ref Tiere_heilen, data, offset + Z.Heilung.Tiere_heilen, speichern);
            }
        }

        /// <summary>
        /// Seven clairvoyance spells; Sansibar on its own line is handled like the rest.
        /// </summary>
        public class HellsichtZauber
        {
            public sbyte Adlerauge, Analüs, Eigenschaften, Exposami, Odem_Arcanum, Penetrizzel;
            public sbyte Sansibar;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Adlerauge, data, offset + Z.Hellsicht.Adlerauge, speichern);
                Feld.abgleichen(ref Analüs, data, offset + Z.Hellsicht.Analüs, speichern);
                Feld.abgleichen(ref Eigenschaften, data, offset + Z.Hellsicht.Eigenschaften, speichern);
                Feld.abgleichen(ref Exposami, data, offset + Z.Hellsicht.Exposami, speichern);
                Feld.abgleichen(ref Odem_Arcanum, data, offset + Z.Hellsicht.Odem_Arcanum, speichern);
                Feld.abgleichen(ref Penetrizzel, data, offset + Z.Hellsicht.Penetrizzel, speichern);
                Feld.abgleichen(ref Sansibar, data, offset + Z.Hellsicht.Sansibar, speichern);
            }
        }

        /// <summary>
        /// Four illusion spells.
        /// </summary>
        public class IllusionZauber
        {
            public sbyte Chamälion, Duplicatus, Harmlos, Hexenknoten;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Chamälion, data, offset + Z.Illusion.Chamälion, speichern);
                Feld.abgleichen(ref Duplicatus, data, offset + Z.Illusion.Duplicatus, speichern);
                Feld.abgleichen(ref Harmlos, data, offset + Z.Illusion.Harmlos, speichern);
                Feld.abgleichen(ref Hexenknoten, data, offset + Z.Illusion.Hexenknoten, speichern);
            }
        }

        /// <summary>
        /// Nine combat spells.
        /// </summary>
        public class KampfZauber
        {
            public sbyte Blitz, Ecliptifactus, Eisenrost, Fulminictus, Ignifaxius, Plumbumbarum;
            public sbyte Radau, Saft_Kraft, Scharfes_Auge;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Blitz, data, offset + Z.Kampf.Blitz, speichern);
                Feld.abgleichen(ref Ecliptifactus, data, offset + Z.Kampf.Ecliptifactus, speichern);
                Feld.abgleichen(ref Eisenrost, data, offset + Z.Kampf.Eisenrost, speichern);
                Feld.abgleichen(ref Fulminictus, data, offset + Z.Kampf.Fulminictus, speichern);
                Feld.abgleichen(ref Ignifaxius, data, offset + Z.Kampf.Ignifaxius, speichern);
                Feld.abgleichen(ref Plumbumbarum, data, offset + Z.Kampf.Plumbumbarum, speichern);
                Feld.abgleichen(ref Radau, data, offset + Z.Kampf.Radau, speichern);
                Feld.abgleichen(ref Saft_Kraft, data, offset + Z.Kampf.Saft_Kraft, speichern);
                Feld.abgleichen(ref Scharfes_Auge, data, offset + Z.Kampf.Scharfes_Auge, speichern);
            }
        }

        /// <summary>
        /// Only two spells, the smallest group.
        /// </summary>
        public class VerständigungZauber
        {
            public sbyte Hexenblick, Nekropathia;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Hexenblick, data, offset + Z.Verständigung.Hexenblick, speichern);
                Feld.abgleichen(ref Nekropathia, data, offset + Z.Verständigung.Nekropathia, speichern);
            }
        }

        /// <summary>
        /// Sixteen transformation spells, the largest group; the six *_steigern fields are spells
        /// like the others, each a signed byte at its own constant.
        /// </summary>
        public class VerwandlungZauber
        {
            public sbyte Adler_Wolf, Arcano, Armatrutz, CH_steigern, Feuerbann, FF_steigern;
            public sbyte GE_steigern, IN_steigern, KK_steigern, KL_steigern, MU_steigern, Mutabili;
            public sbyte Paralü, Salander, See_und_Fluß, Visibili;

            /// <summary>
            /// The calls follow the declaration order, but any order would work as long as field,
            /// constant and call match.
            /// </summary>
            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                Feld.abgleichen(ref Adler_Wolf, data, offset + Z.Verwandlung.Adler_Wolf, speichern);
                Feld.abgleichen(ref Arcano, data, offset + Z.Verwandlung.Arcano, speichern);
                Feld.abgleichen(ref Armatrutz, data, offset + Z.Verwandlung.Armatrutz, speichern);
                Feld.abgleichen(ref CH_steigern, data, offset + Z.Verwandlung.CH_steigern, speichern);
                Feld.abgleichen(ref Feuerbann, data, offset + Z.Verwandlung.Feuerbann, speichern);
                Feld.abgleichen(ref FF_steigern, data, offset + Z.Verwandlung.FF_steigern, speichern);
                Feld.abgleichen(ref GE_steigern, data, offset + Z.Verwandlung.GE_steigern, speichern);
                Feld.abgleichen(ref IN_steigern, data, offset + Z.Verwandlung.IN_steigern, speichern);
                Feld.abgleichen(ref KK_steigern, data, offset + Z.Verwandlung.KK_steigern, speichern);
                Feld.abgleichen(ref KL_steigern, data, offset + Z.Verwandlung.KL_steigern, speichern);
                Feld.abgleichen(ref MU_steigern, data, offset + Z.Verwandlung.MU_steigern, speichern);
                Feld.abgleichen(ref Mutabili, data, offset + Z.Verwandlung.Mutabili, speichern);
                Feld.abgleichen(ref Paralü, data, offset + Z.Verwandlung.Paralü, speichern);
                Feld.abgleichen(ref Salander, data, offset + Z.Verwandlung.Salander, speichern);
                Feld.abgleichen(ref See_und_Fluß, data, offset + Z.Verwandlung.See_und_Fluß, speichern);
                Feld.abgleichen(ref Visibili, data, offset + Z.Verwandlung.Visibili, speichern);
            }
        }

        /// <summary>
        /// Ten alteration spells. Abvenum is the spell the save test changes to 7, and it expects
        /// only that one byte at record start plus Z.Veränderung.Abvenum to differ.
        /// </summary>
        public class VeränderungZauber
        {
            public sbyte Abvenum, Aeolitus, Brenne, Claudibus, Dunkelheit, Erstarre;
            public sbyte Flim_Flam, Schmelze, Silentium, Sturmgebrüll;

            internal void abgleichen(byte[] data, uint offset, bool speichern)
            {
                // For example, with Abvenum set to 7 on the second hero, saving puts 7 at that
                // hero's record start plus this constant and leaves every other byte as it was.
                Feld.abgleichen(ref Abvenum, data, offset + Z.Veränderung.Abvenum, speichern);
                Feld.abgleichen(ref Aeolitus, data, offset + Z.Veränderung.Aeolitus, speichern);
                Feld.abgleichen(ref Brenne, data, offset + Z.Veränderung.Brenne, speichern);
                Feld.abgleichen(ref Claudibus, data, offset + Z.Veränderung.Claudibus, speichern);
                Feld.abgleichen(ref Dunkelheit, data, offset + Z.Veränderung.Dunkelheit, speichern);
                Feld.abgleichen(ref Erstarre, data, offset + Z.Veränderung.Erstarre, speichern);
                Feld.abgleichen(ref Flim_Flam, data, offset + Z.Veränderung.Flim_Flam, speichern);
                Feld.abgleichen(ref Schmelze, data, offset + Z.Veränderung.Schmelze, speichern);
                Feld.abgleichen(ref Silentium, data, offset + Z.Veränderung.Silentium, speichern);
                Feld.abgleichen(ref Sturmgebrüll, data, offset + Z.Veränderung.Sturmgebrüll, speichern);
            }
        }
    }
}
