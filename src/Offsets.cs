namespace DSA_Savegame_Editor
{
    /// <summary>
    /// All values are byte offsets. Those in GenerellSaveGameInfos count from the start of the
    /// file, except the gold offsets; those in Character count from the start of one character
    /// record. Changing a number moves where the editor reads and writes, not where the game stores
    /// the value.
    /// </summary>
    static class Offsets
    {
        /// <summary>
        /// The version byte at 13 and the first-character offset at 16 (little-endian) lie in the
        /// fixed file header. The gods' standing for version 1 takes 14 entries of 4 bytes, 56
        /// bytes from 1074 to 1129. The 4-byte step equals the width of each value, so the entries
        /// are packed without gaps.
        /// </summary>
        public static class GenerellSaveGameInfos
        {
            /// <summary>
            /// The save game version.
            /// </summary>
            public const uint DSAVersion = 13;

            /// <summary>
            /// The offset to the first character.
            /// </summary>
            public const uint OffsetFirstChar = 16;

            /// <summary>
            /// The spielstatus vorgabe.
            /// </summary>
            public const uint OffsetSpielstatus = 20;

            /// <summary>
            /// Offset to the chars Ansehen bei den Göttern (DSA 1).
            /// </summary>
            public const uint AnsehenBeiDenGöttern_DSA1 = 1074;

            /// <summary>
            /// Offset to the next god's Ansehen.
            /// </summary>
            public const uint OffsetZumNächstenGott_DSA1 = 4;

            /// <summary>
            /// Offset to the Ansehen.
            /// </summary>
            public const uint OffsetZumAnsehen_DSA1 = 0;

            /// <summary>
            /// Counted from the position of the "PART" marker, not from the start of the file. A
            /// marker at 500 puts the version 2 gold at 553 to 556.
            /// </summary>
            public const uint OffsetGruppenGold_DSA2 = 53;

            /// <summary>
            /// Also relative to "PART", for version 3: a marker at 500 puts the gold at 535 to 538.
            /// </summary>
            public const uint OffsetGruppenGold_DSA3 = 35;
        }
        /// <summary>
        /// Offsets inside one character record. For version 1 the record starts where the scan
        /// accepts it; for versions 2 and 3 it starts at the position returned after the "CHAR"
        /// marker. The name field runs from 0 to 15 and the alias starts at 16. SavegameHeader
        /// checks bytes 0 to 31 and requires the first byte of both to be non-zero.
        /// Position_in_Heldengruppe (138) is the byte both scans read for party position 1 to 6.
        /// </summary>
        public static class Character
        {
            public const uint CharacterDataLength = 1754;

            /// <summary>
            /// Character name length
            /// </summary>
            public const uint CharacterNameLength = 15;

            /// <summary>
            /// The krankheitsslots.
            /// </summary>
            public const uint KrankheitsSlots = 179;

            /// <summary>
            /// The giftslots.
            /// </summary>
            public const uint GiftSlots = 219;

            /// <summary>
            /// Offsets for the Generell data.
            /// </summary>
            public static class Generell
            {
                /// <summary>
                /// The index for the character portrait
                /// </summary>
                public const uint CharacterPortrait = 0xFFFFFFFE;

                /// <summary>
                /// Version 1 only. The same number is ItemSlot_Hand_links in the version 2 layout,
                /// so these tables are not interchangeable between versions. DSA1_Last sits two
                /// bytes earlier, at 728.
                /// </summary>
                public const uint DSA1_CharacterPortrait = 730;

                /// <summary>
                /// The offset for the char name.
                /// </summary>
                public const uint Name = 0;

                /// <summary>
                /// Der Offset zum Alias Namen.
                /// </summary>
                public const uint AliasName = 16;

                /// <summary>
                /// Der Offset zum Heldentyp.
                /// </summary>
                public const uint Heldentyp = 33;

                /// <summary>
                /// Die Offsets zum Geschlecht.
                /// </summary>
                public const uint Geschlecht = 34;

                /// <summary>
                /// Die offset zur Groesse.
                /// </summary>
                public const uint Größe = 35;

                /// <summary>
                /// Der offset zum Gewicht.
                /// </summary>
                public const uint Gewicht = 36;

                /// <summary>
                /// Der offset zum Schutz Gott.
                /// </summary>
                public const uint Schutzgott = 38;

                /// <summary>
                /// Der Offset, an dem der Wert für die Stufe steht.
                /// </summary>
                public const uint Stufe = 39;

                /// <summary>
                /// Der Offset für die Abenteuer punkte.
                /// </summary>
                public const uint AbenteuerPunkte = 40;

                /// <summary>
                ///  Der offset zum Geld.
                /// </summary>
                public const uint Geld = 44;

                /// <summary>
                /// The offset for character position in group.
                /// </summary>
                public const uint Position_in_Heldengruppe = 138;

                /// <summary>
                /// The offset to DSA 2 Tradition
                /// </summary>
                public const uint Magische_Spezialisierung = 404;

                /// <summary>
                /// The stabzauber.
                /// </summary>
                public const uint Stabzauber = 405;

                /// <summary>
                /// The offset for the char's Hunger.
                /// </summary>
                public const uint Hunger = 127;

                /// <summary>
                /// The offset for the char's DURST.
                /// </summary>
                public const uint Durst = 128;

                /// <summary>
                /// The offset for the char's zustand.
                /// </summary>
                public const uint Zustand = 170;

                /// <summary>
                /// Differs by five from Character.KrankheitsSlots (179); the two are separate
                /// constants and not interchangeable.
                /// </summary>
                public const uint Krankheitsslots = 174;

                /// <summary>
                /// Likewise five below Character.GiftSlots (219). The 40 bytes from 174 to 213 lie
                /// between the two slot blocks.
                /// </summary>
                public const uint GiftSlots = 214;
            }

            public static class Atribute
            {
                /// <summary>
                /// Each attribute takes three consecutive bytes: current, modified and bonus. The
                /// positive attributes run from 52 to 72 in PositiveEigenschaften order and the
                /// negative ones from 73 to 93 in NegativeEigenschaften order. Across all fourteen,
                /// an attribute's current value is at 52 + 3*index.
                /// </summary>
                public const uint Mut_aktuell = 52;
                public const uint Mut_modifiziert = 53;
                public const uint Mut_bonus = 54;

                public const uint Klugheit_aktuell = 55;
                public const uint Klugheit_modifiziert = 56;
                public const uint Klugheit_bonus = 57;

                public const uint Charisma_aktuell = 58;
                public const uint Charisma_modifiziert = 59;
                public const uint Charisma_bonus = 60;

                public const uint Fingerfertigkeit_aktuell = 61;
                public const uint Fingerfertigkeit_modifiziert = 62;
                public const uint Fingerfertigkeit_bonus = 63;

                public const uint Geschick_aktuell = 64;
                public const uint Geschick_modifiziert = 65;
                public const uint Geschick_bonus = 66;

                public const uint Intuition_aktuell = 67;
                public const uint Intuition_modifiziert = 68;
                public const uint Intuition_bonus = 69;

                public const uint Körperkraft_aktuell = 70;
                public const uint Körperkraft_modifiziert = 71;
                public const uint Körperkraft_bonus = 72;

                public const uint Aberglaube_aktuell = 73;
                public const uint Aberglaube_modifiziert = 74;
                public const uint Aberglaube_bonus = 75;

                public const uint Höhenangst_aktuell = 76;
                public const uint Höhenangst_modifiziert = 77;
                public const uint Höhenangst_bonus = 78;

                public const uint Raumangst_aktuell = 79;
                public const uint Raumangst_modifiziert = 80;
                public const uint Raumangst_bonus = 81;

                public const uint Goldgier_aktuell = 82;
                public const uint Goldgier_modifiziert = 83;
                public const uint Goldgier_bonus = 84;

                public const uint Totenangst_aktuell = 85;
                public const uint Totenangst_modifiziert = 86;
                public const uint Totenangst_bonus = 87;

                public const uint Neugier_aktuell = 88;
                public const uint Neugier_modifiziert = 89;
                public const uint Neugier_bonus = 90;

                public const uint Jähzorn_aktuell = 91;
                public const uint Jähzorn_modifiziert = 92;
                public const uint Jähzorn_bonus = 93;

                /// <summary>
                /// Current and maximum are two bytes apart, as are the astral values at 98 and 100,
                /// so each leaves room for two bytes. MR_Grundwert at 102 is the last byte before
                /// the AT/PA block.
                /// </summary>
                public const uint LebensEnergie_aktuell = 94;
                public const uint LebensEnergie_maximal = 96;

                public const uint AstralEnergie_aktuell = 98;
                public const uint AstralEnergie_maximal = 100;

                public const uint MR_Grundwert = 102;
            }

            public static class ATPA
            {
                /// <summary>
                /// The base value is followed by seven AT bytes (104 to 110) and seven PA bytes
                /// (111 to 117), both in Waffengattung order 0 to 6.
                /// </summary>
                public const uint AT_PA_Grundwert = 103;

                public const uint AT_Waffenlos = 104;
                public const uint AT_Hiebwaffen = 105;
                public const uint AT_Stichwaffen = 106;
                public const uint AT_Schwerter = 107;
                public const uint AT_Äxte = 108;
                public const uint AT_Speere = 109;
                public const uint AT_Zweihänder = 110;

                public const uint PA_Waffenlos = 111;
                public const uint PA_Hiebwaffen = 112;
                public const uint PA_Stichwaffen = 113;
                public const uint PA_Schwerter = 114;
                public const uint PA_Äxte = 115;
                public const uint PA_Speere = 116;
                public const uint PA_Zweihänder = 117;

                /// <summary>
                /// The equipped weapon's values follow the PA block; byte 120 holds its weapon
                /// class.
                /// </summary>
                public const uint Attacke_der_Ausgerüsteten_Waffe = 118;
                public const uint Parade_der_Ausgerüsteten_Waffe = 119;
                public const uint gattung_der_Ausgerüsteten_Waffe = 120;
            }

            /// <summary>
            /// Version 2 slots are 27 bytes apart and contiguous: equipment from 406 to 784, then
            /// the bag from 811 to 1216. Every slot is at 406 + 27*k in the order listed. Last, at
            /// 1243, is the byte right after the sixteenth bag slot (1216 + 27).
            /// </summary>
            public static class Ausrüstung
            {
                /// <summary>
                ///  Anzahl der Gegenstaende insgesammt
                /// </summary>
                public const uint AnzahlGegenständeInsgesammt = 32;

                //Tasche

                public const uint ItemSlot_01 = 811;
                /// <summary>
                /// Bag slot n is at 811 + 27*(n-1); slot 16 is 811 + 405 = 1216.
                /// </summary>
                public const uint ItemSlot_02 = 838;
                public const uint ItemSlot_03 = 865;
                public const uint ItemSlot_04 = 892;
                public const uint ItemSlot_05 = 919;
                public const uint ItemSlot_06 = 946;
                public const uint ItemSlot_07 = 973;
                public const uint ItemSlot_08 = 1000;
                public const uint ItemSlot_09 = 1027;
                public const uint ItemSlot_10 = 1054;
                public const uint ItemSlot_11 = 1081;
                public const uint ItemSlot_12 = 1108;
                public const uint ItemSlot_13 = 1135;
                public const uint ItemSlot_14 = 1162;
                public const uint ItemSlot_15 = 1189;
                public const uint ItemSlot_16 = 1216;

                //Inventarslots

                public const uint ItemSlot_Helm = 406;
                /// <summary>
                /// The equipment block begins at 406, directly after Stabzauber at 405.
                /// </summary>
                public const uint ItemSlot_Armpanzer = 433;
                public const uint ItemSlot_Handgelenk_rechts = 460;
                public const uint ItemSlot_Hand_rechts = 487;
                public const uint ItemSlot_Ring_rechts = 514;
                public const uint ItemSlot_Hose = 541;
                public const uint ItemSlot_Beinpanzer = 568;
                public const uint ItemSlot_Gürtel = 595;
                public const uint ItemSlot_Amulett = 622;
                public const uint ItemSlot_Umhang = 649;
                public const uint ItemSlot_Brustpanzer = 676;
                public const uint ItemSlot_Handgelenk_links = 703;
                public const uint ItemSlot_Hand_links = 730;
                public const uint ItemSlot_Ring_links = 757;
                public const uint ItemSlot_Schuhe = 784;

                /// <summary>
                /// One byte shorter than the 27-byte spacing between slot starts.
                /// </summary>
                public const uint ItemSlot_Length = 26;

                ////DSA1

                public const uint DSA1_ItemSlot_Helm = 406; //406
                /// <summary>
                /// The version 1 equipment order (Helm, Armpanzer, Brustpanzer, Hand_rechts,
                /// Hand_links, Hose, Schuhe) is not the ItemSlot enum order. An enum value
                /// therefore cannot be turned into a version 1 offset by a stride.
                /// </summary>
                public const uint DSA1_ItemSlot_Armpanzer = 420; //420
                public const uint DSA1_ItemSlot_Brustpanzer = 434;
                public const uint DSA1_ItemSlot_Hand_rechts = 448; //448
                public const uint DSA1_ItemSlot_Hand_links = 462; //462
                public const uint DSA1_ItemSlot_Hose = 476; //476
                public const uint DSA1_ItemSlot_Schuhe = 490; //490

                //Tasche
                public const uint DSA1_ItemSlot_01 = 504; //504
                /// <summary>
                /// Bag slots continue the same 14-byte stride directly after the seventh equipment
                /// slot: 490 + 14 = 504.
                /// </summary>
                public const uint DSA1_ItemSlot_02 = 518;
                public const uint DSA1_ItemSlot_03 = 532;
                public const uint DSA1_ItemSlot_04 = 546;
                public const uint DSA1_ItemSlot_05 = 560;
                public const uint DSA1_ItemSlot_06 = 574;
                public const uint DSA1_ItemSlot_07 = 588;
                public const uint DSA1_ItemSlot_08 = 602;
                public const uint DSA1_ItemSlot_09 = 616;
                public const uint DSA1_ItemSlot_10 = 630;
                public const uint DSA1_ItemSlot_11 = 644;
                public const uint DSA1_ItemSlot_12 = 658;
                public const uint DSA1_ItemSlot_13 = 672;
                public const uint DSA1_ItemSlot_14 = 686;
                public const uint DSA1_ItemSlot_15 = 700;
                public const uint DSA1_ItemSlot_16 = 714; //714

                /// <summary>
                /// Equals the spacing of the version 1 slots. Equipment runs from 406 to 490 and
                /// the bag from 504 to 714, each slot at 406 + 14*k. DSA1_Last at 728 follows the
                /// last bag slot (714 + 14).
                /// </summary>
                public const uint DSA1_ItemSlot_Length = 14;

                /// <summary>
                /// Offset zum Rüstschutz
                /// </summary>
                public const uint Rüstschutz = 48;

                /// <summary>
                /// Offset für den Modifizierten MR Wert
                /// </summary>
                public const uint MR_Bonus = 169;

                /// <summary>
                /// Offset für das Gesammtgewicht
                /// </summary>
                public const uint Last = 1243;

                /// <summary>
                /// Offset für das DSA1 Gesammtgewicht
                /// </summary>
                public const uint DSA1_Last = 728;
            }

            /// <summary>
            /// One byte per talent, from 264 to 315 with no gaps: Kampf 264 to 272, Körper 273 to
            /// 282, Gesellschaft 283 to 289, Natur 290 to 295, Wissen 296 to 304, Handwerk 305 to
            /// 313, Intuition 314 and 315. That makes 52 talents, and the remaining-attempts byte
            /// follows at 316.
            /// </summary>
            public static class Talente
            {
                /// <summary>
                /// Verbleibende Talentsteigerungsversuche
                /// </summary>
                public const uint Verbleibende_Talentsteigerungsversuche = 316;

                /// <summary>
                /// Ordered like Waffengattung: talent offset = 264 + value, so Speere (5) is at
                /// 269.
                /// </summary>
                public static class Kampf
                {
                    /// <summary>
                    /// Der Offset für das Talent Waffenlos.
                    /// </summary>
                    public const uint Waffenlos = 264;

                    /// <summary>
                    /// Der Offset für das Talent Hiebwaffen.
                    /// </summary>
                    public const uint Hiebwaffen = 265;

                    /// <summary>
                    /// Der Offset für das Talent Stichwaffen.
                    /// </summary>
                    public const uint Stichwaffen = 266;

                    /// <summary>
                    /// Der Offset für das Talent Schwerter.
                    /// </summary>
                    public const uint Schwerter = 267;

                    /// <summary>
                    /// Der Offset für das Talent Äxte.
                    /// </summary>
                    public const uint Äxte = 268;

                    /// <summary>
                    /// Der Offset für das Talent Speere.
                    /// </summary>
                    public const uint Speere = 269;

                    /// <summary>
                    /// Der Offset für das Talent Zweihänder.
                    /// </summary>
                    public const uint Zweihänder = 270;

                    /// <summary>
                    /// Der Offset für das Talent Schusswaffen.
                    /// </summary>
                    public const uint Schusswaffen = 271;

                    /// <summary>
                    /// Der Offset für das Talent Wurfwaffen.
                    /// </summary>
                    public const uint Wurfwaffen = 272;
                }

                /// <summary>
                /// Ten talents, 273 to 282, directly after the last combat talent at 272.
                /// </summary>
                public static class Körper
                {
                    /// <summary>
                    /// Der Offset für das Talent Akrobatik.
                    /// </summary>
                    public const uint Akrobatik = 273;

                    /// <summary>
                    /// Der Offset für das Talent Klettern.
                    /// </summary>
                    public const uint Klettern = 274;

                    /// <summary>
                    /// Der Offset für das Talent Körperbeherschung.
                    /// </summary>
                    public const uint Körperbeherschung = 275;

                    /// <summary>
                    /// Der Offset für das Talent Reiten.
                    /// </summary>
                    public const uint Reiten = 276;

                    /// <summary>
                    /// Der Offset für das Talent Schleichen.
                    /// </summary>
                    public const uint Schleichen = 277;

                    /// <summary>
                    /// Der Offset für das Talent Schwimmen.
                    /// </summary>
                    public const uint Schwimmen = 278;

                    /// <summary>
                    /// Der Offset für das Talent Selbstbeherrschung.
                    /// </summary>
                    public const uint Selbstbeherrschung = 279;

                    /// <summary>
                    /// Der Offset für das Talent Tanzen.
                    /// </summary>
                    public const uint Tanzen = 280;

                    /// <summary>
                    /// Der Offset für das Talent Verstecken.
                    /// </summary>
                    public const uint Verstecken = 281;

                    /// <summary>
                    /// Der Offset für das Talent Zechen.
                    /// </summary>
                    public const uint Zechen = 282;
                }

                public static class Gesellschaft
                {
                    /// <summary>
                    /// Der Offset für das Talent Bekehren.
                    /// </summary>
                    public const uint Bekehren = 283;

                    /// <summary>
                    /// Der Offset für das Talent Betören.
                    /// </summary>
                    public const uint Betören = 284;

                    /// <summary>
                    /// Der Offset für das Talent Feilschen.
                    /// </summary>
                    public const uint Feilschen = 285;

                    /// <summary>
                    /// Der Offset für das Talent Gassenwissen.
                    /// </summary>
                    public const uint Gassenwissen = 286;

                    /// <summary>
                    /// Der Offset für das Talent Lügen.
                    /// </summary>
                    public const uint Lügen = 287;

                    /// <summary>
                    /// Der Offset für das Talent Menschenkenntnis.
                    /// </summary>
                    public const uint Menschenkenntnis = 288;

                    /// <summary>
                    /// Der Offset für das Talent Schätzen.
                    /// </summary>
                    public const uint Schätzen = 289;
                }

                public static class Natur
                {
                    /// <summary>
                    /// Der Offset für das Talent Fährtensuchen.
                    /// </summary>
                    public const uint Fährtensuchen = 290;

                    /// <summary>
                    /// Der Offset für das Talent Fesseln.
                    /// </summary>
                    public const uint Fesseln = 291;

                    /// <summary>
                    /// Der Offset für das Talent Orientierung.
                    /// </summary>
                    public const uint Orientierung = 292;

                    /// <summary>
                    /// Der Offset für das Talent Pfanzenkunde.
                    /// </summary>
                    public const uint Pflanzenkunde = 293;

                    /// <summary>
                    /// Der Offset für das Talent Tierkunde.
                    /// </summary>
                    public const uint Tierkunde = 294;

                    /// <summary>
                    /// Der Offset für das Talent Wildnisleben.
                    /// </summary>
                    public const uint Wildnisleben = 295;
                }

                public static class Wissen
                {
                    /// <summary>
                    /// Der Offset für das Talent Alchemie.
                    /// </summary>
                    public const uint Alchemie = 296;

                    /// <summary>
                    /// Der Offset für das Talent Alte Sprachen.
                    /// </summary>
                    public const uint Alte_Sprachen = 297;

                    /// <summary>
                    /// Der Offset für das Talent Geographie.
                    /// </summary>
                    public const uint Geographie = 298;

                    /// <summary>
                    /// Der Offset für das Talent Geschichte.
                    /// </summary>
                    public const uint Geschichte = 299;

                    /// <summary>
                    /// Der Offset für das Talent Götter und Kulte.
                    /// </summary>
                    public const uint Götter_und_Kulte = 300;

                    /// <summary>
                    /// Der Offset für das Talent Kriegskunst.
                    /// </summary>
                    public const uint Kriegskunst = 301;

                    /// <summary>
                    /// Der Offset für das Talent Lesen.
                    /// </summary>
                    public const uint Lesen = 302;

                    /// <summary>
                    /// Der Offset für das Talent Magiekunde.
                    /// </summary>
                    public const uint Magiekunde = 303;

                    /// <summary>
                    /// Der Offset für das Talent Sprachen.
                    /// </summary>
                    public const uint Sprachen = 304;
                }

                public static class Handwerk
                {
                    /// <summary>
                    /// Der Offset für das Talent Abrichten.
                    /// </summary>
                    public const uint Abrichten = 305;

                    /// <summary>
                    /// Der Offset für das Talent Fahrzeuge.
                    /// </summary>
                    public const uint Fahrzeuge = 306;

                    /// <summary>
                    /// Der Offset für das Talent Falschspiel.
                    /// </summary>
                    public const uint Falschspiel = 307;

                    /// <summary>
                    /// Der Offset für das Talent Gift heilen.
                    /// </summary>
                    public const uint Gift_heilen = 308;

                    /// <summary>
                    /// Der Offset für das Talent Krankheit heilen.
                    /// </summary>
                    public const uint Krankheit_heilen = 309;

                    /// <summary>
                    /// Der Offset für das Talent Wunden heilen.
                    /// </summary>
                    public const uint Wunden_heilen = 310;

                    /// <summary>
                    /// Der Offset für das Talent Musizieren.
                    /// </summary>
                    public const uint Musizieren = 311;

                    /// <summary>
                    /// Der Offset für das Talent Schlösser.
                    /// </summary>
                    public const uint Schlösser = 312;

                    /// <summary>
                    /// Der Offset für das Talent Taschendieb.
                    /// </summary>
                    public const uint Taschendieb = 313;
                }

                /// <summary>
                /// The last two talents, 314 and 315; the remaining-attempts byte at 316 follows.
                /// </summary>
                public static class Intuition
                {
                    /// <summary>
                    /// Der Offset für das Talent Gefahrensinn.
                    /// </summary>
                    public const uint Gefahrensinn = 314;

                    /// <summary>
                    /// Der Offset für das Talent Sinnesschärfe.
                    /// </summary>
                    public const uint Sinnesschärfe = 315;
                }
            }

            /// <summary>
            /// One byte per spell, from 318 to 402 with no gaps, 85 spells in all. The
            /// remaining-attempts byte follows at 403, then the magic specialisation at 404 and
            /// Stabzauber at 405. The nested classes are not declared in storage order: Antimagie
            /// holds the lowest offsets, and Verwandlung lies before Veränderung in the file.
            /// </summary>
            public static class Zauber
            {
                /// <summary>
                ///  Verbleibende Zaubersteigerungsversuche
                /// </summary>
                public const uint Verbleibende_Zaubersteigerungsversuche = 403;

                /// <summary>
                /// Twelve spells, 323 to 334.
                /// </summary>
                public static class Beherrschung
                {
                    /// <summary>
                    /// Der Offset für den Zauber Band und Fesseln.
                    /// </summary>
                    public const uint Band_und_Fesseln = 323;
                    /// <summary>
                    /// Der Offset für den Zauber Bannbaladin.
                    /// </summary>
                    public const uint Bannbaladin = 324;
                    /// <summary>
                    /// Der Offset für den Zauber Böser Blick.
                    /// </summary>
                    public const uint Böser_Blick = 325;
                    /// <summary>
                    /// Der Offset für den Zauber Große Gier.
                    /// </summary>
                    public const uint Große_Gier = 326;
                    /// <summary>
                    /// Der Offset für den Zauber Große Verwirrung.
                    /// </summary>
                    public const uint Große_Verwirrung = 327;
                    /// <summary>
                    /// Der Offset für den Zauber Herr der Tiere.
                    /// </summary>
                    public const uint Herr_der_Tiere = 328;
                    /// <summary>
                    /// Der Offset für den Zauber Horriphobes.
                    /// </summary>
                    public const uint Horriphobes = 329;
                    /// <summary>
                    /// Der Offset für den Zauber Magischer Raub.
                    /// </summary>
                    public const uint Magischer_Raub = 330;
                    /// <summary>
                    /// Der Offset für den Zauber Respondami.
                    /// </summary>
                    public const uint Respondami = 331;
                    /// <summary>
                    /// Der Offset für den Zauber Sanftmut.
                    /// </summary>
                    public const uint Sanftmut = 332;
                    /// <summary>
                    /// Der Offset für den Zauber Somnigravis.
                    /// </summary>
                    public const uint Somnigravis = 333;
                    /// <summary>
                    /// Der Offset für den Zauber Zwingtanz.
                    /// </summary>
                    public const uint Zwingtanz = 334;
                }

                /// <summary>
                /// Six spells, 335 to 340.
                /// </summary>
                public static class Dämonologie
                {
                    /// <summary>
                    /// Der Offset für den Zauber Furor-Blut
                    /// </summary>
                    public const uint Furor_Blut = 335;
                    /// <summary>
                    /// Der Offset für den Zauber Geister-bannen
                    /// </summary>
                    public const uint Geister_bannen = 336;
                    /// <summary>
                    /// Der Offset für den Zauber Geister-rufen
                    /// </summary>
                    public const uint Geister_rufen = 337;
                    /// <summary>
                    /// Der Offset für den Zauber Heptagon
                    /// </summary>
                    public const uint Heptagon = 338;
                    /// <summary>
                    /// Der Offset für den Zauber Krähenruf
                    /// </summary>
                    public const uint Krähenruf = 339;
                    /// <summary>
                    /// Der Offset für den Zauber Skelettarius
                    /// </summary>
                    public const uint Skelettarius = 340;
                }

                /// <summary>
                /// Three spells, 341 to 343.
                /// </summary>
                public static class Elemente
                {
                    /// <summary>
                    /// Der Offset für den Zauber Elementare
                    /// </summary>
                    public const uint Elementare = 341;
                    /// <summary>
                    /// Der Offset für den Zauber Nihilation
                    /// </summary>
                    public const uint Nihilation = 342;
                    /// <summary>
                    /// Der Offset für den Zauber Solidirid
                    /// </summary>
                    public const uint Solidirid = 343;
                }

                public static class Bewegung
                {
                    /// <summary>
                    /// Der Offset für den Zauber Axxeleratus
                    /// </summary>
                    public const uint Axxeleratus = 344;
                    /// <summary>
                    /// Der Offset für den Zauber Foramen
                    /// </summary>
                    public const uint Foramen = 345;
                    /// <summary>
                    /// Der Offset für den Zauber Motoricus
                    /// </summary>
                    public const uint Motoricus = 346;
                    /// <summary>
                    /// Der Offset für den Zauber Spurlos
                    /// </summary>
                    public const uint Spurlos = 347;
                    /// <summary>
                    /// Der Offset für den Zauber Transversalis
                    /// </summary>
                    public const uint Transversalis = 348;
                    /// <summary>
                    /// Der Offset für den Zauber Über_Eis
                    /// </summary>
                    public const uint Über_Eis = 349;
                }

                public static class Heilung
                {
                    /// <summary>
                    /// Der Offset für den Zauber Balsam
                    /// </summary>
                    public const uint Balsam = 350;
                    /// <summary>
                    /// Der Offset für den Zauber Hexenspeichel
                    /// </summary>
                    public const uint Hexenspeichel = 351;
                    /// <summary>
                    /// Der Offset für den Zauber Klarum_Purum
                    /// </summary>
                    public const uint Klarum_Purum = 352;
                    /// <summary>
                    /// Der Offset für den Zauber Ruhe_Körper
                    /// </summary>
                    public const uint Ruhe_Körper = 353;
                    /// <summary>
                    /// Der Offset für den Zauber Tiere_heilen
                    /// </summary>
                    public const uint Tiere_heilen = 354;
                }

                public static class Hellsicht
                {
                    /// <summary>
                    /// Der Offset für den Zauber Adlerauge
                    /// </summary>
                    public const uint Adlerauge = 355;
                    /// <summary>
                    /// Der Offset für den Zauber Analüs
                    /// </summary>
                    public const uint Analüs = 356;
                    /// <summary>
                    /// Der Offset für den Zauber Eigenschaften
                    /// </summary>
                    public const uint Eigenschaften = 357;
                    /// <summary>
                    /// Der Offset für den Zauber Exposami
                    /// </summary>
                    public const uint Exposami = 358;
                    /// <summary>
                    /// Der Offset für den Zauber Odem_Arcanum
                    /// </summary>
                    public const uint Odem_Arcanum = 359;
                    /// <summary>
                    /// Der Offset für den Zauber Penetrizzel
                    /// </summary>
                    public const uint Penetrizzel = 360;
                    /// <summary>
                    /// Der Offset für den Zauber Sansibar
                    /// </summary>
                    public const uint Sansibar = 361;
                }

                public static class Illusion
                {
                    /// <summary>
                    /// Der Offset für den Zauber Chamälion
                    /// </summary>
                    public const uint Chamälion = 362;
                    /// <summary>
                    /// Der Offset für den Zauber Duplicatus
                    /// </summary>
                    public const uint Duplicatus = 363;
                    /// <summary>
                    /// Der Offset für den Zauber Harmlos
                    /// </summary>
                    public const uint Harmlos = 364;
                    /// <summary>
                    /// Der Offset für den Zauber Hexenknoten
                    /// </summary>
                    public const uint Hexenknoten = 365;
                }

                public static class Kampf
                {
                    /// <summary>
                    /// Der Offset für den Zauber Blitz
                    /// </summary>
                    public const uint Blitz = 366;
                    /// <summary>
                    /// Der Offset für den Zauber Ecliptifactus
                    /// </summary>
                    public const uint Ecliptifactus = 367;
                    /// <summary>
                    /// Der Offset für den Zauber Eisenrost
                    /// </summary>
                    public const uint Eisenrost = 368;
                    /// <summary>
                    /// Der Offset für den Zauber Fulminictus
                    /// </summary>
                    public const uint Fulminictus = 369;
                    /// <summary>
                    /// Der Offset für den Zauber Ignifaxius
                    /// </summary>
                    public const uint Ignifaxius = 370;
                    /// <summary>
                    /// Der Offset für den Zauber Plumbumbarum
                    /// </summary>
                    public const uint Plumbumbarum = 371;
                    /// <summary>
                    /// Der Offset für den Zauber Radau
                    /// </summary>
                    public const uint Radau = 372;
                    /// <summary>
                    /// Der Offset für den Zauber Saft_Kraft
                    /// </summary>
                    public const uint Saft_Kraft = 373;
                    /// <summary>
                    /// Der Offset für den Zauber Scharfes_Auge
                    /// </summary>
                    public const uint Scharfes_Auge = 374;
                }

                /// <summary>
                /// Two spells, 375 and 376, just below Verwandlung at 377.
                /// </summary>
                public static class Verständigung
                {
                    /// <summary>
                    /// Der Offset für den Zauber Hexenblick
                    /// </summary>
                    public const uint Hexenblick = 375;
                    /// <summary>
                    /// Der Offset für den Zauber Nekropathia
                    /// </summary>
                    public const uint Nekropathia = 376;
                }

                /// <summary>
                /// Declared before Verwandlung but stored after it, from 393 to 402.
                /// </summary>
                public static class Veränderung
                {
                    /// <summary>
                    /// Der Offset für den Zauber Abvenum
                    /// </summary>
                    public const uint Abvenum = 393;
                    /// <summary>
                    /// Der Offset für den Zauber Aeolitus
                    /// </summary>
                    public const uint Aeolitus = 394;
                    /// <summary>
                    /// Der Offset für den Zauber Brenne
                    /// </summary>
                    public const uint Brenne = 395;
                    /// <summary>
                    /// Der Offset für den Zauber Claudibus
                    /// </summary>
                    public const uint Claudibus = 396;
                    /// <summary>
                    /// Der Offset für den Zauber Dunkelheit
                    /// </summary>
                    public const uint Dunkelheit = 397;
                    /// <summary>
                    /// Der Offset für den Zauber Erstarre
                    /// </summary>
                    public const uint Erstarre = 398;
                    /// <summary>
                    /// Der Offset für den Zauber Flim_Flam
                    /// </summary>
                    public const uint Flim_Flam = 399;
                    /// <summary>
                    /// Der Offset für den Zauber Schmelze
                    /// </summary>
                    public const uint Schmelze = 400;
                    /// <summary>
                    /// Der Offset für den Zauber Silentium
                    /// </summary>
                    public const uint Silentium = 401;
                    /// <summary>
                    /// Der Offset für den Zauber Sturmgebrüll
                    /// </summary>
                    public const uint Sturmgebrüll = 402;
                }

                /// <summary>
                /// Sixteen spells, 377 to 392, between Verständigung and Veränderung.
                /// </summary>
                public static class Verwandlung
                {
                    /// <summary>
                    /// Der Offset für den Zauber Adler_Wolf
                    /// </summary>
                    public const uint Adler_Wolf = 377;
                    /// <summary>
                    /// Der Offset für den Zauber Arcano
                    /// </summary>
                    public const uint Arcano = 378;
                    /// <summary>
                    /// Der Offset für den Zauber Armatrutz
                    /// </summary>
                    public const uint Armatrutz = 379;
                    /// <summary>
                    /// Der Offset für den Zauber CH_steigern
                    /// </summary>
                    public const uint CH_steigern = 380;
                    /// <summary>
                    /// Der Offset für den Zauber Feuerbann
                    /// </summary>
                    public const uint Feuerbann = 381;
                    /// <summary>
                    /// Der Offset für den Zauber FF_steigern
                    /// </summary>
                    public const uint FF_steigern = 382;
                    /// <summary>
                    /// Der Offset für den Zauber GE_steigern
                    /// </summary>
                    public const uint GE_steigern = 383;
                    /// <summary>
                    /// Der Offset für den Zauber IN_steigern
                    /// </summary>
                    public const uint IN_steigern = 384;
                    /// <summary>
                    /// Der Offset für den Zauber KK_steigern
                    /// </summary>
                    public const uint KK_steigern = 385;
                    /// <summary>
                    /// Der Offset für den Zauber KL_steigern
                    /// </summary>
                    public const uint KL_steigern = 386;
                    /// <summary>
                    /// Der Offset für den Zauber MU_steigern
                    /// </summary>
                    public const uint MU_steigern = 387;
                    /// <summary>
                    /// Der Offset für den Zauber Mutabili
                    /// </summary>
                    public const uint Mutabili = 388;
                    /// <summary>
                    /// Der Offset für den Zauber Paralü
                    /// </summary>
                    public const uint Paralü = 389;
                    /// <summary>
                    /// Der Offset für den Zauber Salander
                    /// </summary>
                    public const uint Salander = 390;
                    /// <summary>
                    /// Der Offset für den Zauber See_und_Fluß
                    /// </summary>
                    public const uint See_und_Fluß = 391;
                    /// <summary>
                    /// Der Offset für den Zauber Visibili
                    /// </summary>
                    public const uint Visibili = 392;
                }

                /// <summary>
                /// The lowest spell offsets, 318 to 322, directly below Beherrschung at 323.
                /// </summary>
                public static class Antimagie
                {
                    /// <summary>
                    /// Der Offset für den Zauber Beherrschung
                    /// </summary>
                    public const uint Beherrschung = 318;
                    /// <summary>
                    /// Der Offset für den Zauber Destructibo
                    /// </summary>
                    public const uint Destructibo = 319;
                    /// <summary>
                    /// Der Offset für den Zauber Gardianum
                    /// </summary>
                    public const uint Gardianum = 320;
                    /// <summary>
                    /// Der Offset für den Zauber Illusion
                    /// </summary>
                    public const uint Illusion = 321;
                    /// <summary>
                    /// Der Offset für den Zauber Verwandlung
                    /// </summary>
                    public const uint Verwandlung = 322;
                }
            }
        }
    }
}
