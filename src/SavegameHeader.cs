using System;
using System.IO;

namespace DSA_Savegame_Editor
{
    /// <summary>
    /// Holds the raw save file in memory together with the values decoded from it. Characters keep
    /// their byte offset into the same buffer so they can be written back in place.
    /// </summary>
    class SavegameHeader
    {
        private byte[] itsData;
        private static byte itsNumberChars = 7;
        /// <summary>
        /// Slot i of the offsets array belongs to slot i of the characters array. Offset 0 with a
        /// null character marks an empty slot.
        /// </summary>
        private uint[] itsCharacterOffsets = new uint[itsNumberChars];
        private Character[] itsCharacters = new Character[itsNumberChars];

        public uint Geld;

        /// <summary>
        /// Fourteen entries, one per god, indexed by the AnsehenBeiDenGöttern enum.
        /// </summary>
        public int[] AnsehenBeiDenGöttern = new int[(byte)Enumerations.AnsehenBeiDenGöttern.Ifirn + 1];
        public byte Version;
        public byte Version_1;
        public byte Version_2;

        public bool AnsehenGötterGefunden;

        //----------------------------------------------------------------------------------------
        // Constructor
        //----------------------------------------------------------------------------------------
        public SavegameHeader()
        {
            // Starts with all seven slots empty.
            for (byte i = 0; i < itsNumberChars; i++)
            {
                itsCharacterOffsets[i] = 0;
                itsCharacters[i] = null;
            }
        }

        //----------------------------------------------------------------------------------------
        // File IO
        //----------------------------------------------------------------------------------------
        public void LoadData(string filename)
        {
            uint ansehenPos = 0;
            uint searchStart = 0, characterOffset=0;

            // A missing file leaves every field unchanged, including the buffer from an earlier
            // load.
            if (File.Exists(filename) == false)
            {
                return;
            }

            // Read in the savegame
            itsData = File.ReadAllBytes(filename);

            // Get Version what version we have
            Version = itsData[Offsets.GenerellSaveGameInfos.DSAVersion];
            Version_1 = itsData[14];
            Version_2 = itsData[15];

            // Start of Ansehen bei den Göttern
            AnsehenGötterGefunden = false;

            // Read the ansehen bei den Göttern
            if (Version == 1)
            {
                ansehenPos = Offsets.GenerellSaveGameInfos.AnsehenBeiDenGöttern_DSA1;
                AnsehenGötterGefunden = true;
            }

            // Get Offset to next god
            uint offsetZumNächstenGott = 0;

            switch (Version)
            {
                case 1: offsetZumNächstenGott = Offsets.GenerellSaveGameInfos.OffsetZumNächstenGott_DSA1; break;
            }

            // clear Ansehen bei den Göttern
            for (int i = 0; i < AnsehenBeiDenGöttern.Length; i++)
            {
                AnsehenBeiDenGöttern[i] = 0;
            }

            // Only version 1 carries the gods' standing; for every other version all fourteen
            // entries stay 0.
            if (AnsehenGötterGefunden)
            {
                // Enum order is file order. God index k is read from 1074 + 4*k, so Ifirn (13)
                // comes from bytes 1126 to 1129.
                for (int i = (int)Enumerations.AnsehenBeiDenGöttern.Praios; i <= (int)Enumerations.AnsehenBeiDenGöttern.Ifirn; i++)
                {
                    if (Version == 1)
                    {
                        // Little-endian 32-bit value. In the default unchecked context the top
                        // byte carries the sign, so bytes FF FF FF FF read as -1, and saving
                        // writes the same four bytes back.
                        AnsehenBeiDenGöttern[i] = itsData[ansehenPos + 0] + (0x100 * itsData[ansehenPos + 1]) + (0x10000 * itsData[ansehenPos + 2]) + (0x1000000 * itsData[ansehenPos + 3]);
                        ansehenPos += offsetZumNächstenGott;
                    }
                }
            }

            if (Version > 1)
            {
                // Find PART
                uint partStartOffset = 0;
                bool partFound = false;

                // Gold is stored relative to the first "PART" marker in the file, not at a fixed
                // file position.
                while (partFound == false && partStartOffset < itsData.Length)
                {
                    if (itsData[partStartOffset] == 'P' && itsData[partStartOffset + 1] == 'A' &&
                        itsData[partStartOffset + 2] == 'R' && itsData[partStartOffset + 3] == 'T')
                    {
                        partFound = true;
                    }
                    else
                    {
                        partStartOffset++;
                    }
                }

                if (partFound == true)
                {
                    switch (Version)
                    {
                        case 2:
                            // Little-endian uint 53 bytes past the marker; with "PART" at 500 the
                            // bytes are 553 to 556.
                            this.Geld = itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 0] +
                                itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 1] * 0x100u +
                                itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 2] * 0x10000u +
                                itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 3] * 0x1000000u;
                       break;

                        case 3:
                            // Version 3 keeps the gold 35 bytes past the marker; with "PART" at
                            // 500 that is bytes 535 to 538.
                            this.Geld = itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 0] +
                            itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 1] * 0x100u +
                            itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 2] * 0x10000u +
                            itsData[partStartOffset + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 3] * 0x1000000u;
                        break;

                        // For other versions, Geld keeps whatever value it had before this load.
                        default:
                          break;
                    }
                }
            }

            // ------------------------------------------------
            // Reading the characters from the savegame
            // ------------------------------------------------

            // DSA 2
            if (Version >= 2)
            {
                // Versions 2 and above find up to seven characters by chaining marker searches.
                // Versions below 2 take the fixed-stride scan in the else branch.
                // char 0
                characterOffset = this.getCharacterOffset(searchStart, Version);
                // A missing marker ends the load. This slot and all later ones are cleared, and
                // the method returns.
                if (characterOffset == 0)
                {
                    for (byte pos = 0; pos < itsNumberChars; pos++)
                    {
                        itsCharacterOffsets[pos] = 0;
                        itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;

                this.itsCharacterOffsets[0] = characterOffset;
                this.itsCharacters[0] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[0], Version);

                // char 1
                characterOffset = this.getCharacterOffset(searchStart, Version);
                if (characterOffset == 0)
                {
                    for (byte pos = 1; pos < itsNumberChars; pos++)
                    {
                        this.itsCharacterOffsets[pos] = 0;
                        this.itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;
                this.itsCharacterOffsets[1] = characterOffset;
                this.itsCharacters[1] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[1], Version);

                // char 2
                characterOffset = this.getCharacterOffset(searchStart, Version);
                if (characterOffset == 0)
                {
                    for (byte pos = 2; pos < itsNumberChars; pos++)
                    {
                        this.itsCharacterOffsets[pos] = 0;
                        this.itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;
                this.itsCharacterOffsets[2] = characterOffset;
                this.itsCharacters[2] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[2], Version);

                // char 3
                characterOffset = this.getCharacterOffset(searchStart, Version);
                if (characterOffset == 0)
                {
                    for (byte pos = 3; pos < itsNumberChars; pos++)
                    {
                        itsCharacterOffsets[pos] = 0;
                        itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;
                this.itsCharacterOffsets[3] = characterOffset;
                this.itsCharacters[3] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[3], Version);

                // char 4
                characterOffset = this.getCharacterOffset(searchStart, Version);
                if (characterOffset == 0)
                {
                    for (byte pos = 4; pos < itsNumberChars; pos++)
                    {
                        itsCharacterOffsets[pos] = 0;
                        itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;
                this.itsCharacterOffsets[4] = characterOffset;
                this.itsCharacters[4] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[4], Version);

                // char 5
                characterOffset = this.getCharacterOffset(searchStart, Version);
                if (characterOffset == 0)
                {
                    for (byte pos = 5; pos < itsNumberChars; pos++)
                    {
                        itsCharacterOffsets[pos] = 0;
                        itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;
                this.itsCharacterOffsets[5] = characterOffset;
                this.itsCharacters[5] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[5], Version);

                // char 6
                characterOffset = this.getCharacterOffset(searchStart, Version);
                if (characterOffset == 0)
                {
                    for (byte pos = 6; pos < itsNumberChars; pos++)
                    {
                        this.itsCharacterOffsets[pos] = 0;
                        this.itsCharacters[pos] = null;
                    }
                    return;
                }
                searchStart = characterOffset;
                this.itsCharacterOffsets[6] = characterOffset;
                this.itsCharacters[6] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[6], Version);
            }
            else //DSA1
            {
                // get Characters
                for (int pos = 0; pos < itsNumberChars; pos++)
                {
                    itsCharacterOffsets[pos] = 0;
                    itsCharacters[pos] = null;
                }

                // first find hidden char
                for (uint i = 0; i < itsData.Length; i++)
                {
                    // The hidden character is found by an eight-byte marker: seven uppercase
                    // letters followed by a zero byte. Only the first occurrence is used. It
                    // always goes to slot 6, which the party-position scan below never fills.
                    if (itsData[i] == 'N' && itsData[i + 1] == 'A' && itsData[i + 2] == 'R' &&
                        itsData[i + 3] == 'I' && itsData[i + 4] == 'E' && itsData[i + 5] == 'L' &&
                        itsData[i + 6] == 'L' && itsData[i + 7] == 0)
                    {
                        // Checks up to six 1754-byte records starting at the marker and takes the
                        // first whose party-position byte (offset 138) is non-zero. With the
                        // marker at 5000, the candidates start at 5000, 6754, 8508, 10262, 12016
                        // and 13770, as far as the file reaches. If none qualifies, slot 6 stays empty.
                        for (uint j = i; j < i + Offsets.Character.CharacterDataLength * 6 && j + Offsets.Character.Generell.Position_in_Heldengruppe < itsData.Length; j += Offsets.Character.CharacterDataLength)
                        {
                            if (itsData[j + Offsets.Character.Generell.Position_in_Heldengruppe] != 0)
                            {
                                itsCharacterOffsets[6] = j;
                                itsCharacters[6] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[6], Version);
                                break;
                            }
                        }

                        break;
                    }
                }

                // Find other Characters
                uint CharacterCount = 0;
                // The first record's offset is read as a little-endian number from the file header
                // at offset 16. From there, records are tried every 1754 bytes.
                for (uint i = itsData[Offsets.GenerellSaveGameInfos.OffsetFirstChar +  0] +
                           (uint)(itsData[Offsets.GenerellSaveGameInfos.OffsetFirstChar +  1] * 0x100) +
                           (uint)(itsData[Offsets.GenerellSaveGameInfos.OffsetFirstChar +  2] * 0x10000) +
                           (uint)(itsData[Offsets.GenerellSaveGameInfos.OffsetFirstChar +  3] * 0x1000000);
                           i < itsData.Length; i += Offsets.Character.CharacterDataLength)
                {
                    bool Fail = false;

                    // Fail if the name contains lowercase letters
                    for (int j = 0; j < 32; j++)
                    {
                        // Any byte outside 'A' to 'Z', other than zero or space, rejects the
                        // record. The 32 bytes cover the name field at 0 and the alias field at
                        // 16.
                        if (itsData[i + j] < 0x41 || itsData[i + j] > 0x5a)
                        {
                            if (itsData[i + j] != 0 && itsData[i + j] != 0x20)
                            {
                                Fail = true;
                            }
                        }
                    }

                    // The Name and the Alias name of a char is set, if there is no name
                    // its not a valid char
                    if (itsData[i] == 0 || itsData[i + Offsets.Character.Generell.AliasName] == 0)
                    {
                        Fail = true;
                    }

                    if (Fail == false)
                    {
                        // There is a char, check position
                        int pos = itsData[i + Offsets.Character.Generell.Position_in_Heldengruppe];

                        // Party positions 1 to 6 map to slots 0 to 5. Records with any other value
                        // are skipped and do not count toward the limit.
                        if (pos < 1 || pos > 6)
                        {
                            continue;
                        }

                        // A second record with the same position replaces the earlier one in that
                        // slot but is still counted.
                        itsCharacterOffsets[pos - 1] = i;
                        itsCharacters[pos - 1] = Character.getNewInstance(ref itsData, this.itsCharacterOffsets[pos - 1], Version);

                        CharacterCount++;

                        // Stops after six accepted records, one per party position.
                        if (CharacterCount > 5)
                        {
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Valid positions are 0 to 6. Returns null for out-of-range positions and for slots with
        /// no character.
        /// </summary>
        public Character getCharacter(int position)
        {
            if (position < 0 || position > 6)
            {
                return  null;
            }

            return itsCharacters[position];
        }

        /// <summary>
        /// Writes the header values and every loaded character into the buffer from the last
        /// LoadData, then writes the whole buffer to disk. Nothing reaches the file until all
        /// in-memory writes have finished, so an exception while saving a character leaves the file
        /// as it was.
        /// </summary>
        public void saveSavegame(string filename)
        {
            // Save savegame header (Ansehen bei den gottern)
            this.saveSavegameHeader();

            // Save changed characters
            for (int i = 0; i < itsNumberChars; i++)
            {
                if (this.itsCharacters[i] != null)
                {
                    // Empty slots are skipped, so their bytes in the file stay unchanged.
                    this.itsCharacters[i].saveCharacter(ref itsData, this.itsCharacterOffsets[i], Version);
                }
            }

            // Write in the save game
            File.WriteAllBytes(filename, itsData);
        }

        //----------------------------------------------------------------------------------------
        // local helper
        //----------------------------------------------------------------------------------------
        private uint getCharacterOffset(uint startPosition, byte version)  // returns the offset of the next character
        {
            /* look for "CHAR" */
            uint i = startPosition;
            // Scans forward from startPosition for the ASCII bytes "CHAR" and returns where that
            // character's data begins. Each call starts at the previous result, so successive
            // calls walk the character records in file order.
            while (i < itsData.Length)
            {
                if (itsData[i++] == 'C')
                {
                    if (itsData[i++] == 'H')
                    {
                        if (itsData[i++] == 'A' && itsData[i] == 'R')
                        {
                            // The result counts from the 'R' of the marker, not from its start.
                            // With "CHAR" at 100 the 'R' is at 103, so version 2 returns 112 and
                            // version 3 returns 124. Any other version falls through and keeps
                            // scanning, so it can only end with 0.
                            switch (version)
                            {
                                case 2: return i + 9;
                                case 3: return i + 9 + 12;
                            }
                        }
                    }
                }

                i = ++startPosition;
            }

            // Zero means no further marker. A real match never yields zero, because the smallest
            // result is 9 past the 'R'.
            return 0;
        }

        /// <summary>
        /// The gods' standing is written only for version 1, at the same 1074 offset and 4-byte
        /// stride LoadData reads. Gold is written only for versions 2 and 3, and only when a "PART"
        /// marker exists.
        /// </summary>
        private void saveSavegameHeader()
        {
            // Ansehen bei den Göttern (only DSA1)
            uint pos = Offsets.GenerellSaveGameInfos.AnsehenBeiDenGöttern_DSA1;

            for (int i = 0; i < AnsehenBeiDenGöttern.Length; i++)
            {
                if (Version == 1)
                {
                    // Four bytes, least significant first, the inverse of the read in LoadData; -1
                    // becomes FF FF FF FF.
                    itsData[pos] = (byte)(AnsehenBeiDenGöttern[i] & 0xff);
                    itsData[pos + 1] = (byte)((AnsehenBeiDenGöttern[i] & 0xff00) >> 8);
                    itsData[pos + 2] = (byte)((AnsehenBeiDenGöttern[i] & 0xff0000) >> 16);
                    itsData[pos + 3] = (byte)((AnsehenBeiDenGöttern[i] & 0xff000000) >> 24);
                    pos += Offsets.GenerellSaveGameInfos.OffsetZumNächstenGott_DSA1;
                }
            }

            // Geld (interprete ab DSA2)
            if (Version > 1)
            {
                pos = 0;
                bool partFound = false;

                // The marker is searched again on save instead of reusing the position found on
                // load, so the write follows the marker in the current buffer.
                while (partFound == false && pos < itsData.Length)
                {
                    if (itsData[pos] == 'P' && itsData[pos + 1] == 'A' &&
                        itsData[pos + 2] == 'R' && itsData[pos + 3] == 'T')
                    {
                        partFound = true;
                    }
                    else
                    {
                        pos++;
                    }
                }

                if (partFound == true)
                {
                    switch (Version)
                    {
                        case 2:
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 0] = (byte)(Geld & 0xff);
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 1] = (byte)((Geld & 0xff00) >> 8);
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 2] = (byte)((Geld & 0xff0000) >> 16);
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2 + 3] = (byte)((Geld & 0xff000000) >> 24);
                            break;

                        case 3:

                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 0] = (byte)(Geld & 0xff);
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 1] = (byte)((Geld & 0xff00) >> 8);
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 2] = (byte)((Geld & 0xff0000) >> 16);
                            itsData[pos + Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA3 + 3] = (byte)((Geld & 0xff000000) >> 24);
                            break;
                        default:
                            break;
                    }
                }
            }
        }
    }

    //----
    // Namespace Enumerationen
    // used in the header and character class
    //----
    static public class Enumerations
    {
        /// <summary>
        /// The numeric value is both the array index in SavegameHeader and the entry's position in
        /// the file block, at 4 bytes per god.
        /// </summary>
        public enum AnsehenBeiDenGöttern
        {
            /// <summary>
            /// Ansehen in Praios.
            /// </summary>
            Praios,
            /// <summary>
            /// Ansehen in Rondra.
            /// </summary>
            Rondra,
            /// <summary>
            /// Ansehen in Efferd.
            /// </summary>
            Efferd,
            /// <summary>
            /// Ansehen in Travia.
            /// </summary>
            Travia,
            /// <summary>
            /// Ansehen in Boron.
            /// </summary>
            Boron,
            /// <summary>
            /// Ansehen in Hesinde.
            /// </summary>
            Hesinde,
            /// <summary>
            /// Ansehen in Firun.
            /// </summary>
            Firun,
            /// <summary>
            /// Ansehen in Tsa.
            /// </summary>
            Tsa,
            /// <summary>
            /// Ansehen in Phex.
            /// </summary>
            Phex,
            /// <summary>
            /// Ansehen in Peraine.
            /// </summary>
            Peraine,
            /// <summary>
            /// Ansehen in Ingerim.
            /// </summary>
            Ingerimm,
            /// <summary>
            /// Ansehen in Rhaja.
            /// </summary>
            Rhaja,
            /// <summary>
            /// Ansehen in Swafnir.
            /// </summary>
            Swafnir,
            /// <summary>
            /// Ansehen in Ifirn.
            /// </summary>
            Ifirn
        }

        /// <summary>
        /// Values are 0 to 3; Einmal_verwendbar is pinned to 3 explicitly.
        /// </summary>
        public enum ItemAufzählbarkeit //DSA2 (itemtype Nahrung/Heilmittel)
        {
            keine = 0, //fasst auch nichtstapelbar/nichtaufzählbar(Massenmodifikator=0)/Einmal_verwendbar
            Stapelbar,
            Ladungen, //hat nur stuff , die der anzahl im slot entspricht
            Einmal_verwendbar = 3
        }

        public enum ItemSchuhZustandsState // Boolean für abgenutzt/not, weiterhin vorhanden bei Berechnung putzen
        {
            unbekannt = 0 // ist in DSA1 auch so.
        }

        /// <summary>
        /// Bag slots come first (0 to 15), then the fifteen equipment slots (16 to 30). The
        /// equipment order matches the ascending ItemSlot_Helm to ItemSlot_Schuhe offsets, not the
        /// DSA1 equipment order. -1 marks no selection.
        /// </summary>
        public enum ItemSlot //DSA1 Werte
        {
            //Tasche:
            Slot_01 = 0,                //int 000
            Slot_02,                    //int 001
            Slot_03,                    //int 002
            Slot_04,                    //int 003
            Slot_05,                    //int 004
            Slot_06,                    //int 005
            Slot_07,                    //int 006
            Slot_08,                    //int 007
            Slot_09,                    //int 008
            Slot_10,                    //int 009
            Slot_11,                    //int 010
            Slot_12,                    //int 011
            Slot_13,                    //int 012
            Slot_14,                    //int 013
            Slot_15,                    //int 014
            Slot_16,                    //int 015
            //Inventarslots:
            Slot_Helm,                  //int 016
            Slot_Armpanzer,             //int 017
            Slot_Handgelenk_rechts,     //int 018
            Slot_Hand_rechts,           //int 019
            Slot_Ring_rechts,           //int 020
            Slot_Hose,                  //int 021
            Slot_Beinpanzer,            //int 022
            Slot_Gürtel,                //int 023
            Slot_Amulett,               //int 024
            Slot_Umhang,                //int 025
            Slot_Brustpanzer,           //int 026
            Slot_Handgelenk_links,      //int 027
            Slot_Hand_links,            //int 028
            Slot_Ring_links,            //int 029
            Slot_Schuhe,                //int 030
            No_Slot_Selected = -1       //int .NET-Wert für "nix" = -1
        }

        /// <summary>
        /// Values run without gaps from 0x00 to 0x21, 34 types in all.
        /// </summary>
        public enum ItemType //DSA1 Werte... für ItemIsTypeIndexPointer
        {
            Hiebwaffe = 0x00,
            Stichwaffe = 0x01,
            Schwert = 0x02,
            Axt = 0x03,
            Speer = 0x04,
            Zweihänder = 0x05,
            Schusswaffe = 0x06,
            Wurfwaffe = 0x07,
            Munition = 0x08,    //keine Hauptgegenstandsslots (dienen nur als Daten im Waffenslot)
            Rüstung = 0x09,
            Helm = 0x0a,
            Schiene = 0x0b,     //beinpanzer & armpanzer
            Schild = 0x0c,
            Umhang = 0x0d,
            Schuhwerk = 0x0e,
            Hose = 0x0f,
            Gürtel = 0x10,
            Ring = 0x11,
            Armreif = 0x12,
            Amulett = 0x13,
            Pflanze = 0x14,
            Heiltrank = 0x15,
            Elexier = 0x16,     //sollte Elixier heissen!
            Anti_Elexier = 0x17,
            Gift = 0x18,
            Spezieller_Trank = 0x19,
            Lebensmittel = 0x1a,
            Dokument = 0x1b,
            Schlüssel = 0x1c,
            Rezept = 0x1d,
            Instrument = 0x1e,
            Nüzliches = 0x1f,// Seil, Stock, Fackel...
            Sonstiges = 0x20,
            Unbekannt = 0x21
        }

        /// <summary>
        /// Stored after the positive attributes in the same layout: the current value is at 73 +
        /// 3*index, so Jähzorn (6) is at 91.
        /// </summary>
        public enum NegativeEigenschaften // Schlekte Attribute
        {
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Aberglaube.
            /// </summary>
            Aberglaube,
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Höhenangst.
            /// </summary>
            Höhenangst,
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Raumangst.
            /// </summary>
            Raumangst,
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Goldgier.
            /// </summary>
            Goldgier,
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Totenangst.
            /// </summary>
            Totenangst,
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Neugier.
            /// </summary>
            Neugier,
            /// <summary>
            /// Wert für die negative Charaktereigenschaft Jähzorn.
            /// </summary>
            Jähzorn
        }

        /// <summary>
        /// Index order matches the attribute triples in Offsets.Character.Atribute. The current
        /// value sits at 52 + 3*index, so Körperkraft (6) is at 70.
        /// </summary>
        public enum PositiveEigenschaften // Gute Attribute
        {
            /// <summary>
            /// Wert für die Charaktereigenschaft Mut.
            /// </summary>
            Mut,
            /// <summary>
            /// Wert für die Charaktereigenschaft Klugheit.
            /// </summary>
            Klugheit,
            /// <summary>
            /// Wert für die Charaktereigenschaft Charisma.
            /// </summary>
            Charisma,
            /// <summary>
            /// Wert für die Charaktereigenschaft Fingerfertigkeit.
            /// </summary>
            Fingerfertigkeit,
            /// <summary>
            /// Wert für die Charaktereigenschaft Gewandheit.
            /// </summary>
            Gewandheit,
            /// <summary>
            /// Wert für die Charaktereigenschaft Intuition.
            /// </summary>
            Intuition,
            /// <summary>
            /// Wert für die Charaktereigenschaft Körperkraft.
            /// </summary>
            Körperkraft
        }

        /// <summary>
        /// Values 0 to 6 line up with the AT and PA bytes in Offsets.Character.ATPA: AT is at 104 +
        /// value and PA at 111 + value, so Schwerter (3) uses 107 and 114. Values 0 to 8 also match
        /// the combat talents at 264 + value, so Wurfwaffe (8) is at 272.
        /// </summary>
        public enum Waffengattung //DSA2 (für SpecialValue Wert 4 / für Gattung)
        {
            Waffenlos = 0,
            Hiebwaffe = 1,
            Stichwaffe = 2,
            Schwerter = 3,
            Äxte = 4, //..also Beile
            Speere = 5, // Reichweite
            Zweihänder = 6,
            Schusswaffe = 7,
            Wurfwaffe = 8
        }
    }
}
