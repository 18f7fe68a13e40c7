/*
 * Builds the editor's main window and links its designer-created controls into arrays and grids
 * that are addressed by index, so a character's, item slot's or attribute's control can be reached
 * by number instead of by field name. The constructor first fixes the window size and then fills
 * each lookup table. After that it sets numeric ranges and combo boxes, copies the loaded
 * configuration into the path boxes and auto-calculation check boxes, and finally loads the
 * savegame list. The arrays are shared form state, and any code that indexes them has to follow
 * their layouts: three gold fields per owner, equipment slots after the sixteen numbered slots,
 * and a fixed order of negative attributes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor {
    public partial class Form1 : Form {
        #region private Member

        /// <summary>
        /// Created together with the form, so a header object exists before any savegame has been
        /// loaded.
        /// </summary>
        private SavegameHeader itsSavegameHeader = new SavegameHeader();

        /// <summary>
        /// Six entries, one per character 1 to 6, while the seven-element arrays below have an
        /// extra index 6 that has no gold label.
        /// </summary>
        private Label[] itsGoldLabels = new Label[6];
        /// <summary>
        /// Three controls per owner, at index owner * 3 + field, with field 0 = H, 1 = S and 2 = D.
        /// Owners 0 to 5 are characters 1 to 6, and owner 6 (indices 18 to 20) is the group, giving
        /// 7 * 3 = 21. For example, character 3's S field is at 2 * 3 + 1 = 7.
        /// </summary>
        private NumericUpDown[] itsCharacterGoldNUDs = new NumericUpDown[21];

        /// <summary>
        /// Seven slots. Every entry starts null, and a null entry means no character is held in
        /// that slot.
        /// </summary>
        private Character[] itsCharacters = new Character[7];
        private PanelEx[] itsCharacterPanels = new PanelEx[7];
        private Panel[] itsCharacter_LE_AE_Panels = new Panel[7];
        /// <summary>
        /// Rows are character slots 0 to 6. There is one column per name in CharacterZustandBoxes,
        /// so the column count follows that enum. The constructor fills columns 0 (Bad), 1 (Poison)
        /// and 2 (Ill) in every row.
        /// </summary>
        private PictureBox[,] itsCharacterZustand = new PictureBox[7, Enum.GetNames(typeof(CharacterZustandBoxes)).Length];
        /// <summary>
        /// -1 lies outside the valid slot range 0 to 6 and is the value before any character has
        /// been picked.
        /// </summary>
        private int itsCurrentCharacter = -1;

        /// <summary>
        /// 31 slots: indices 0 to 15 are the numbered slots 01 to 16, and 16 to 30 are the named
        /// equipment slots wired in the constructor.
        /// </summary>
        private Item[] itsItems = new Item[31];
        private PanelEx[] itsItemPanels = new PanelEx[31];
        /// <summary>
        /// Starts at the No_Slot_Selected value of ItemSlot, not at a slot index.
        /// </summary>
        private Enumerations.ItemSlot itsCurrentItem = Enumerations.ItemSlot.No_Slot_Selected;

        /// <summary>
        /// The four positive arrays run in parallel, with one index per attribute in the order MU,
        /// KL, CH, FF, GE, IN, KK (0 to 6). Each array holds one of the four columns (Basis,
        /// modifiziert, Bonus, ModGesammt) for that attribute.
        /// </summary>
        private NumericUpDown[] itsPositiveEigenschaften_Basis = new NumericUpDown[7];
        private NumericUpDown[] itsPositiveEigenschaften_modifiziert = new NumericUpDown[7];
        private NumericUpDown[] itsPositiveEigenschaften_Bonus = new NumericUpDown[7];
        private NumericUpDown[] itsPositiveEigenschaften_ModGesammt = new NumericUpDown[7];

        /// <summary>
        /// These run in parallel like the positive arrays, but their index order is set explicitly
        /// in the constructor and differs from the order in which the blocks are written there.
        /// </summary>
        private NumericUpDown[] itsNegativeEigenschaften_Basis = new NumericUpDown[7];
        private NumericUpDown[] itsNegativeEigenschaften_modifiziert = new NumericUpDown[7];
        private NumericUpDown[] itsNegativeEigenschaften_Bonus = new NumericUpDown[7];
        private NumericUpDown[] itsNegativeEigenschaften_ModGesammt = new NumericUpDown[7];

        /// <summary>
        /// Grid of text boxes: the list index is the poison number minus one, and the array index
        /// is the slot number minus one.
        /// </summary>
        private List<TextBox[]> _GiftBoxes = new List<TextBox[]>(9);
        /// <summary>
        /// Uses the same row and column scheme as _GiftBoxes, holding the Krankheit text boxes.
        /// </summary>
        private List<TextBox[]> _KrankheitsBoxes = new List<TextBox[]>(7);

        private List<KeyValuePair<string, string>> itsFilenames = new List<KeyValuePair<string, string>> ();

        #endregion //private Member
        #region public Mehoden
        /// <summary>
        /// Order matters here. The control fields exist only after InitializeComponent, so every
        /// array assignment below must follow it, and the Config values are read only after
        /// Config.loadConfig.
        /// </summary>
        public Form1() {
            InitializeComponent();

            // Setting both limits to the designer size stops the user from resizing the window.
            MinimumSize = Size;
            MaximumSize = Size;

            CreateToolTips();

            // Makes the empty state explicit: null means no character occupies that slot.
            for (int i = 0; i < itsCharacters.Length; i++)
                itsCharacters[i] = null;

            // The same applies to item slots: null means the slot holds no item.
            for (int i = 0; i < itsItems.Length; i++)
                itsItems[i] = null;

            // Gold Labels
            itsGoldLabels[0] = Gold_char_1_label;
            itsGoldLabels[1] = Gold_char_2_label;
            itsGoldLabels[2] = Gold_char_3_label;
            itsGoldLabels[3] = Gold_char_4_label;
            itsGoldLabels[4] = Gold_char_5_label;
            itsGoldLabels[5] = Gold_char_6_label;

            //Gold NUDs
            itsCharacterGoldNUDs[0] = nUD_Gold_H_Char_1;
            itsCharacterGoldNUDs[1] = nUD_Gold_S_Char_1;
            itsCharacterGoldNUDs[2] = nUD_Gold_D_Char_1;
            itsCharacterGoldNUDs[3] = nUD_Gold_H_Char_2;
            itsCharacterGoldNUDs[4] = nUD_Gold_S_Char_2;
            itsCharacterGoldNUDs[5] = nUD_Gold_D_Char_2;
            itsCharacterGoldNUDs[6] = nUD_Gold_H_Char_3;
            itsCharacterGoldNUDs[7] = nUD_Gold_S_Char_3;
            itsCharacterGoldNUDs[8] = nUD_Gold_D_Char_3;
            itsCharacterGoldNUDs[9] = nUD_Gold_H_Char_4;
            itsCharacterGoldNUDs[10] = nUD_Gold_S_Char_4;
            itsCharacterGoldNUDs[11] = nUD_Gold_D_Char_4;
            itsCharacterGoldNUDs[12] = nUD_Gold_H_Char_5;
            itsCharacterGoldNUDs[13] = nUD_Gold_S_Char_5;
            itsCharacterGoldNUDs[14] = nUD_Gold_D_Char_5;
            itsCharacterGoldNUDs[15] = nUD_Gold_H_Char_6;
            itsCharacterGoldNUDs[16] = nUD_Gold_S_Char_6;
            itsCharacterGoldNUDs[17] = nUD_Gold_D_Char_6;
            // The group's three fields take the last triple, 18 to 20, after the six characters'
            // triples.
            itsCharacterGoldNUDs[18] = nUD_Gold_H_Gruppe;
            itsCharacterGoldNUDs[19] = nUD_Gold_S_Gruppe;
            itsCharacterGoldNUDs[20] = nUD_Gold_D_Gruppe;

            //Panels
            itsCharacterPanels[0] = plEX_Character0;
            itsCharacterPanels[1] = plEX_Character1;
            itsCharacterPanels[2] = plEX_Character2;
            itsCharacterPanels[3] = plEX_Character3;
            itsCharacterPanels[4] = plEX_Character4;
            itsCharacterPanels[5] = plEX_Character5;
            itsCharacterPanels[6] = plEX_Character6;

            //Stati

            //Vergiftet / Krank
            itsCharacterZustand[0, 1] = pB_Char_1_Zustand_Poison;
            itsCharacterZustand[1, 1] = pB_Char_2_Zustand_Poison;
            itsCharacterZustand[2, 1] = pB_Char_3_Zustand_Poison;
            itsCharacterZustand[3, 1] = pB_Char_4_Zustand_Poison;
            itsCharacterZustand[4, 1] = pB_Char_5_Zustand_Poison;
            itsCharacterZustand[5, 1] = pB_Char_6_Zustand_Poison;
            itsCharacterZustand[6, 1] = pB_Char_7_Zustand_Poison;

            // This block is written after the Poison column, but only the column index decides
            // placement, so Bad lands in column 0.
            itsCharacterZustand[0, 0] = pB_Char_1_Zustand_Bad;
            itsCharacterZustand[1, 0] = pB_Char_2_Zustand_Bad;
            itsCharacterZustand[2, 0] = pB_Char_3_Zustand_Bad;
            itsCharacterZustand[3, 0] = pB_Char_4_Zustand_Bad;
            itsCharacterZustand[4, 0] = pB_Char_5_Zustand_Bad;
            itsCharacterZustand[5, 0] = pB_Char_6_Zustand_Bad;
            itsCharacterZustand[6, 0] = pB_Char_7_Zustand_Bad;

            itsCharacterZustand[0, 2] = pB_Char_1_Zustand_Ill;
            itsCharacterZustand[1, 2] = pB_Char_2_Zustand_Ill;
            itsCharacterZustand[2, 2] = pB_Char_3_Zustand_Ill;
            itsCharacterZustand[3, 2] = pB_Char_4_Zustand_Ill;
            itsCharacterZustand[4, 2] = pB_Char_5_Zustand_Ill;
            itsCharacterZustand[5, 2] = pB_Char_6_Zustand_Ill;
            itsCharacterZustand[6, 2] = pB_Char_7_Zustand_Ill;

            // Panels Lebenspunkte Astralenergie
            itsCharacter_LE_AE_Panels[0] = pl_LE_AE_Character1;
            itsCharacter_LE_AE_Panels[1] = pl_LE_AE_Character2;
            itsCharacter_LE_AE_Panels[2] = pl_LE_AE_Character3;
            itsCharacter_LE_AE_Panels[3] = pl_LE_AE_Character4;
            itsCharacter_LE_AE_Panels[4] = pl_LE_AE_Character5;
            itsCharacter_LE_AE_Panels[5] = pl_LE_AE_Character6;
            // Index 6 holds the NPC panel, the seventh slot shared by the other seven-element
            // character arrays.
            itsCharacter_LE_AE_Panels[6] = pl_LE_AE_NPC;

            //Item Slots
            itsItemPanels[0]  = plEX_ItemSlot_01;
            itsItemPanels[1]  = plEX_ItemSlot_02;
            itsItemPanels[2]  = plEX_ItemSlot_03;
            itsItemPanels[3]  = plEX_ItemSlot_04;
            itsItemPanels[4]  = plEX_ItemSlot_05;
            itsItemPanels[5]  = plEX_ItemSlot_06;
            itsItemPanels[6]  = plEX_ItemSlot_07;
            itsItemPanels[7]  = plEX_ItemSlot_08;
            itsItemPanels[8]  = plEX_ItemSlot_09;
            itsItemPanels[9]  = plEX_ItemSlot_10;
            itsItemPanels[10] = plEX_ItemSlot_11;
            itsItemPanels[11] = plEX_ItemSlot_12;
            itsItemPanels[12] = plEX_ItemSlot_13;
            itsItemPanels[13] = plEX_ItemSlot_14;
            itsItemPanels[14] = plEX_ItemSlot_15;
            itsItemPanels[15] = plEX_ItemSlot_16;

            // Equipment panels are assigned out of numeric order, and the index, not the line
            // order, decides the slot. Together they fill 16 to 30 with no gaps: for example Helm
            // is 16, Armpanzer 17, Handgelenk_rechts 18 and Schuhe 30.
            itsItemPanels[24] = plEX_ItemSlot_Amulett;
            itsItemPanels[17] = plEX_ItemSlot_Armpanzer;
            itsItemPanels[22] = plEX_ItemSlot_Beinpanzer;
            itsItemPanels[26] = plEX_ItemSlot_Brustpanzer;
            itsItemPanels[23] = plEX_ItemSlot_Gürtel;
            itsItemPanels[28] = plEX_ItemSlot_Hand_links;
            itsItemPanels[19] = plEX_ItemSlot_Hand_rechts;
            itsItemPanels[27] = plEX_ItemSlot_Handgelenk_links;
            itsItemPanels[18] = plEX_ItemSlot_Handgelenk_rechts;
            itsItemPanels[16] = plEX_ItemSlot_Helm;
            itsItemPanels[21] = plEX_ItemSlot_Hose;
            itsItemPanels[29] = plEX_ItemSlot_Ring_links;
            itsItemPanels[20] = plEX_ItemSlot_Ring_rechts;
            itsItemPanels[30] = plEX_ItemSlot_Schuhe;
            itsItemPanels[25] = plEX_ItemSlot_Umhang;

            //Positive Eigenschaften
            // Mut
            itsPositiveEigenschaften_Basis[0] = nUD_Mut_Generell;
            // In this block Bonus is assigned before modifziert; the order of these four lines is
            // free because each writes to a different array.
            itsPositiveEigenschaften_Bonus[0] = nUD_MU_modBonus;
            itsPositiveEigenschaften_modifiziert[0] = nUD_MU_modBasis;
            itsPositiveEigenschaften_ModGesammt[0] = nUD_MU_modGesammt;

            // Klugheit
            itsPositiveEigenschaften_Basis[1] = nUD_Klugheit_generell;
            itsPositiveEigenschaften_modifiziert[1] = nUD_KL_modBasis;
            itsPositiveEigenschaften_Bonus[1] = nUD_KL_modBonus;
            itsPositiveEigenschaften_ModGesammt[1] = nUD_KL_modGesammt;

            // Charisma
            itsPositiveEigenschaften_Basis[2] = nUD_Charisma_generell;
            itsPositiveEigenschaften_modifiziert[2] = nUD_CH_modBasis;
            itsPositiveEigenschaften_Bonus[2] = nUD_CH_modBonus;
            itsPositiveEigenschaften_ModGesammt[2] = nUD_CH_modGesammt;

            // Fingerfertigkeit
            itsPositiveEigenschaften_Basis[3] = nUD_FF_generell;
            itsPositiveEigenschaften_modifiziert[3] = nUD_FF_modBasis;
            itsPositiveEigenschaften_Bonus[3] = nUD_FF_modBonus;
            itsPositiveEigenschaften_ModGesammt[3] = nUD_FF_modGesammt;

            // Gewandheit
            itsPositiveEigenschaften_Basis[4] = nUD_GE_generell;
            itsPositiveEigenschaften_modifiziert[4] = nUD_GE_modBasis;
            itsPositiveEigenschaften_Bonus[4] = nUD_GE_modBonus;
            itsPositiveEigenschaften_ModGesammt[4] = nUD_GE_modGesammt;

            // Intuition
            itsPositiveEigenschaften_Basis[5] = nUD_IN_Generell;
            itsPositiveEigenschaften_modifiziert[5] = nUD_IN_modBasis;
            itsPositiveEigenschaften_Bonus[5] = nUD_IN_modBonus;
            itsPositiveEigenschaften_ModGesammt[5] = nUD_IN_modGesammt;

            // Körperkraft
            itsPositiveEigenschaften_Basis[6] = nUD_KK_Generel;
            itsPositiveEigenschaften_modifiziert[6] = nUD_KK_modBasis;
            itsPositiveEigenschaften_Bonus[6] = nUD_KK_modBonus;
            itsPositiveEigenschaften_ModGesammt[6] = nUD_KK_modGesammt;

            //Negative Eigenschaften
            // Aberglaube
            itsNegativeEigenschaften_Basis[0] = nUD_Aberglaube_generell;
            itsNegativeEigenschaften_modifiziert[0] = nUD_Aberglaube_modBasis;
            itsNegativeEigenschaften_Bonus[0] = nUD_Aberglaube_modBonus;
            itsNegativeEigenschaften_ModGesammt[0] = nUD_Aberglaube_modGesammt;

            // Goldgier
            itsNegativeEigenschaften_Basis[3] = nUD_Goldgier_generell;
            itsNegativeEigenschaften_modifiziert[3] = nUD_Goldgier_modBasis;
            itsNegativeEigenschaften_Bonus[3] = nUD_Goldgier_modBonus;
            itsNegativeEigenschaften_ModGesammt[3] = nUD_Goldgier_modGesammt;

            // Höhenangst
            itsNegativeEigenschaften_Basis[1] = nUD_Höhenangst_generel;
            itsNegativeEigenschaften_modifiziert[1] = nUD_Höhenangst_modBasis;
            itsNegativeEigenschaften_Bonus[1] = nUD_Höhenangst_modBonus;
            itsNegativeEigenschaften_ModGesammt[1] = nUD_Höhenangst_modGesammt;

            // Jähzorn
            itsNegativeEigenschaften_Basis[6] = nUD_Jähzorn_generel;
            itsNegativeEigenschaften_modifiziert[6] = nUD_Jähzorn_modBasis;
            itsNegativeEigenschaften_Bonus[6] = nUD_Jähzorn_modBonus;
            itsNegativeEigenschaften_ModGesammt[6] = nUD_Jähzorn_modGesammt;

            // Neugier
            itsNegativeEigenschaften_Basis[5] = nUD_Neugier_generell;
            itsNegativeEigenschaften_modifiziert[5] = nUD_Neugier_modBasis;
            itsNegativeEigenschaften_Bonus[5] = nUD_Neugier_modBonus;
            itsNegativeEigenschaften_ModGesammt[5] = nUD_Neugier_modGesammt;

            // Raumangst
            itsNegativeEigenschaften_Basis[2] = nUD_Raumangst_generel;
            itsNegativeEigenschaften_modifiziert[2] = nUD_Raumangst_modBasis;
            itsNegativeEigenschaften_Bonus[2] = nUD_Raumangst_modBonus;
            itsNegativeEigenschaften_ModGesammt[2] = nUD_Raumangst_modGesammt;

            // Totenangst
            itsNegativeEigenschaften_Basis[4] = nUD_Totenangst_generell;
            itsNegativeEigenschaften_modifiziert[4] = nUD_Totenangst_modBasis;
            itsNegativeEigenschaften_Bonus[4] = nUD_Totenangst_modBonus;
            itsNegativeEigenschaften_ModGesammt[4] = nUD_Totenangst_modGesammt;

            //Gifte
            for (int i = 0; i < 9; ++i)
            {
                // Row i holds Vergiftung_(i+1)_Slot_1 to _Slot_5.
                _GiftBoxes.Add(new TextBox[5]);
            }
            // Gift 1
            _GiftBoxes[0][0] = Vergiftung_1_Slot_1;
            _GiftBoxes[0][1] = Vergiftung_1_Slot_2;
            _GiftBoxes[0][2] = Vergiftung_1_Slot_3;
            _GiftBoxes[0][3] = Vergiftung_1_Slot_4;
            _GiftBoxes[0][4] = Vergiftung_1_Slot_5;
            // Gift 2
            _GiftBoxes[1][0] = Vergiftung_2_Slot_1;
            _GiftBoxes[1][1] = Vergiftung_2_Slot_2;
            _GiftBoxes[1][2] = Vergiftung_2_Slot_3;
            _GiftBoxes[1][3] = Vergiftung_2_Slot_4;
            _GiftBoxes[1][4] = Vergiftung_2_Slot_5;
            // Gift 3
            _GiftBoxes[2][0] = Vergiftung_3_Slot_1;
            _GiftBoxes[2][1] = Vergiftung_3_Slot_2;
            _GiftBoxes[2][2] = Vergiftung_3_Slot_3;
            _GiftBoxes[2][3] = Vergiftung_3_Slot_4;
            _GiftBoxes[2][4] = Vergiftung_3_Slot_5;
            // Gift 4
            _GiftBoxes[3][0] = Vergiftung_4_Slot_1;
            _GiftBoxes[3][1] = Vergiftung_4_Slot_2;
            _GiftBoxes[3][2] = Vergiftung_4_Slot_3;
            _GiftBoxes[3][3] = Vergiftung_4_Slot_4;
            _GiftBoxes[3][4] = Vergiftung_4_Slot_5;
            // Gift 5
            _GiftBoxes[4][0] = Vergiftung_5_Slot_1;
            _GiftBoxes[4][1] = Vergiftung_5_Slot_2;
            _GiftBoxes[4][2] = Vergiftung_5_Slot_3;
            _GiftBoxes[4][3] = Vergiftung_5_Slot_4;
            _GiftBoxes[4][4] = Vergiftung_5_Slot_5;
            // Gift 6
            _GiftBoxes[5][0] = Vergiftung_6_Slot_1;
            _GiftBoxes[5][1] = Vergiftung_6_Slot_2;
            _GiftBoxes[5][2] = Vergiftung_6_Slot_3;
            _GiftBoxes[5][3] = Vergiftung_6_Slot_4;
            _GiftBoxes[5][4] = Vergiftung_6_Slot_5;
            // Gift 7
            _GiftBoxes[6][0] = Vergiftung_7_Slot_1;
            _GiftBoxes[6][1] = Vergiftung_7_Slot_2;
            _GiftBoxes[6][2] = Vergiftung_7_Slot_3;
            _GiftBoxes[6][3] = Vergiftung_7_Slot_4;
            _GiftBoxes[6][4] = Vergiftung_7_Slot_5;
            // Gift 8
            _GiftBoxes[7][0] = Vergiftung_8_Slot_1;
            _GiftBoxes[7][1] = Vergiftung_8_Slot_2;
            _GiftBoxes[7][2] = Vergiftung_8_Slot_3;
            _GiftBoxes[7][3] = Vergiftung_8_Slot_4;
            _GiftBoxes[7][4] = Vergiftung_8_Slot_5;
            // Gift 9
            _GiftBoxes[8][0] = Vergiftung_9_Slot_1;
            _GiftBoxes[8][1] = Vergiftung_9_Slot_2;
            _GiftBoxes[8][2] = Vergiftung_9_Slot_3;
            _GiftBoxes[8][3] = Vergiftung_9_Slot_4;
            _GiftBoxes[8][4] = Vergiftung_9_Slot_5;

            //Krankheiten
            for (int i = 0; i < 9; ++i)
            {
                _KrankheitsBoxes.Add(new TextBox[5]);
            }
            // Krankheit 1
            _KrankheitsBoxes[0][0] = Krankheit_1_Slot_1;
            // Filled the same way as the poison grid: the row is the Krankheit number minus one,
            // and the column is the slot number minus one.
            _KrankheitsBoxes[0][1] = Krankheit_1_Slot_2;
            _KrankheitsBoxes[0][2] = Krankheit_1_Slot_3;
            _KrankheitsBoxes[0][3] = Krankheit_1_Slot_4;
            _KrankheitsBoxes[0][4] = Krankheit_1_Slot_5;
            // Krankheit 2
            _KrankheitsBoxes[1][0] = Krankheit_2_Slot_1;
            _KrankheitsBoxes[1][1] = Krankheit_2_Slot_2;
            _KrankheitsBoxes[1][2] = Krankheit_2_Slot_3;
            _KrankheitsBoxes[1][3] = Krankheit_2_Slot_4;
            _KrankheitsBoxes[1][4] = Krankheit_2_Slot_5;
            // Krankheit 3
            _KrankheitsBoxes[2][0] = Krankheit_3_Slot_1;
            _KrankheitsBoxes[2][1] = Krankheit_3_Slot_2;
            _KrankheitsBoxes[2][2] = Krankheit_3_Slot_3;
            _KrankheitsBoxes[2][3] = Krankheit_3_Slot_4;
            _KrankheitsBoxes[2][4] = Krankheit_3_Slot_5;
            // Krankheit 4
            _KrankheitsBoxes[3][0] = Krankheit_4_Slot_1;
            _KrankheitsBoxes[3][1] = Krankheit_4_Slot_2;
            _KrankheitsBoxes[3][2] = Krankheit_4_Slot_3;
            _KrankheitsBoxes[3][3] = Krankheit_4_Slot_4;
            _KrankheitsBoxes[3][4] = Krankheit_4_Slot_5;
            // Krankheit 5
            _KrankheitsBoxes[4][0] = Krankheit_5_Slot_1;
            _KrankheitsBoxes[4][1] = Krankheit_5_Slot_2;
            _KrankheitsBoxes[4][2] = Krankheit_5_Slot_3;
            _KrankheitsBoxes[4][3] = Krankheit_5_Slot_4;
            _KrankheitsBoxes[4][4] = Krankheit_5_Slot_5;
            // Krankheit 6
            _KrankheitsBoxes[5][0] = Krankheit_6_Slot_1;
            _KrankheitsBoxes[5][1] = Krankheit_6_Slot_2;
            _KrankheitsBoxes[5][2] = Krankheit_6_Slot_3;
            _KrankheitsBoxes[5][3] = Krankheit_6_Slot_4;
            _KrankheitsBoxes[5][4] = Krankheit_6_Slot_5;
            // Krankheit 7
            _KrankheitsBoxes[6][0] = Krankheit_7_Slot_1;
            _KrankheitsBoxes[6][1] = Krankheit_7_Slot_2;
            _KrankheitsBoxes[6][2] = Krankheit_7_Slot_3;
            _KrankheitsBoxes[6][3] = Krankheit_7_Slot_4;
            _KrankheitsBoxes[6][4] = Krankheit_7_Slot_5;

            // Both setup calls run after every lookup table is populated and before the
            // configuration is applied to the controls.
            setNumericUpDownRange();

            initComboBoxes();

            // Must run before the reads below, which copy the loaded Config values into the three
            // game path boxes and the check boxes.
            Config.loadConfig();

            tb_DSA1_Path.Text = Config.DSA1_Path;
            tb_DSA2_Path.Text = Config.DSA2_Path;
            tb_DSA3_Path.Text = Config.DSA3_Path;

            // Each check box mirrors exactly one Config flag, copied one-to-one from the loaded
            // configuration.
            cB_ATPA_auto.Checked = Config.ATPA_Basiswert_Automatisch_berechnen;
            cB_Last_auto.Checked = Config.Last_Automatisch_berechnen;
            cB_MR_Grundwert_auto.Checked = Config.MR_Grundwert_Automatisch_berechnen;
            cB_MR_Bonus_auto.Checked = Config.MR_Bonus_Automatisch_berechnen;
            cB_RK_auto.Checked = Config.RK_Automatisch_berechnen;
            cB_aktiviere_DEBUG_String.Checked = Config.aktiviere_DEBUG_String;

            // Last step, run once the path boxes hold the configured DSA1 to DSA3 paths.
            loadSaveGameList();
        }
        #endregion //public Methoden
    }
}
