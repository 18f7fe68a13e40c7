using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DSA_Savegame_Editor.Properties;

namespace DSA_Savegame_Editor
{
    public partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        // Fenster, Menü und Dialoge
        private MenuStrip menuStrip1;
        private ToolStripMenuItem dateiToolStripMenuItem, öffnenToolStripMenuItem, speichernToolStripMenuItem,
            speichernUnterToolStripMenuItem, reloadToolStripMenuItem, beendenToolStripMenuItem;
        private OpenFileDialog openFileDialog1;
        private SaveFileDialog saveFileDialog1;
        private FolderBrowserDialog folderBrowserDialog;
        private ErrorProvider errorProvider1;
        private ImageList ItemImageList, SpecialItemImageList, otherImages;
        private ComboBox cB_Current_Savegame;
        private TabControl tabControl1;
        private TabPage tP_Character_Generell, tP_Eigenschaften, tP_Kampf, tP_Talente, tP_Zauber, tP_Inventar,
            tP_Gifte_Krankheiten, tP_Gruppe, tP_Einstellungen;

        // Helden
        private PanelEx plEX_Character0, plEX_Character1, plEX_Character2, plEX_Character3, plEX_Character4,
            plEX_Character5, plEX_Character6;
        private Panel pl_LE_AE_Character1, pl_LE_AE_Character2, pl_LE_AE_Character3, pl_LE_AE_Character4,
            pl_LE_AE_Character5, pl_LE_AE_Character6, pl_LE_AE_NPC;
        private PictureBox pB_Char_1_Zustand_Bad, pB_Char_1_Zustand_Poison, pB_Char_1_Zustand_Ill,
            pB_Char_2_Zustand_Bad, pB_Char_2_Zustand_Poison, pB_Char_2_Zustand_Ill,
            pB_Char_3_Zustand_Bad, pB_Char_3_Zustand_Poison, pB_Char_3_Zustand_Ill,
            pB_Char_4_Zustand_Bad, pB_Char_4_Zustand_Poison, pB_Char_4_Zustand_Ill,
            pB_Char_5_Zustand_Bad, pB_Char_5_Zustand_Poison, pB_Char_5_Zustand_Ill,
            pB_Char_6_Zustand_Bad, pB_Char_6_Zustand_Poison, pB_Char_6_Zustand_Ill,
            pB_Char_7_Zustand_Bad, pB_Char_7_Zustand_Poison, pB_Char_7_Zustand_Ill;

        // Allgemein
        private TextBox tb_Name, tb_MR;
        private ComboBox cb_Klasse, cb_Spezialisierung, cb_Stabzauber, cb_Geschlecht, cb_Gottheit;
        private NumericUpDown nUD_Größe, nUD_Gewicht, nUD_Stufe, nUD_AP, nUD_LE_akt, nUD_LE_max, nUD_AE_akt,
            nUD_AE_max, nUD_MR_Grundwert, nUD_MR_Bonus_1;
        private CheckBox cb_Zustand_Chamaelioni;

        // Eigenschaften
        private NumericUpDown nUD_Mut_Generell, nUD_MU_modBasis, nUD_MU_modBonus, nUD_MU_modGesammt,
            nUD_Klugheit_generell, nUD_KL_modBasis, nUD_KL_modBonus, nUD_KL_modGesammt,
            nUD_Charisma_generell, nUD_CH_modBasis, nUD_CH_modBonus, nUD_CH_modGesammt,
            nUD_FF_generell, nUD_FF_modBasis, nUD_FF_modBonus, nUD_FF_modGesammt,
            nUD_GE_generell, nUD_GE_modBasis, nUD_GE_modBonus, nUD_GE_modGesammt,
            nUD_IN_Generell, nUD_IN_modBasis, nUD_IN_modBonus, nUD_IN_modGesammt,
            nUD_KK_Generel, nUD_KK_modBasis, nUD_KK_modBonus, nUD_KK_modGesammt,
            nUD_Aberglaube_generell, nUD_Aberglaube_modBasis, nUD_Aberglaube_modBonus, nUD_Aberglaube_modGesammt,
            nUD_Höhenangst_generel, nUD_Höhenangst_modBasis, nUD_Höhenangst_modBonus, nUD_Höhenangst_modGesammt,
            nUD_Raumangst_generel, nUD_Raumangst_modBasis, nUD_Raumangst_modBonus, nUD_Raumangst_modGesammt,
            nUD_Goldgier_generell, nUD_Goldgier_modBasis, nUD_Goldgier_modBonus, nUD_Goldgier_modGesammt,
            nUD_Totenangst_generell, nUD_Totenangst_modBasis, nUD_Totenangst_modBonus, nUD_Totenangst_modGesammt,
            nUD_Neugier_generell, nUD_Neugier_modBasis, nUD_Neugier_modBonus, nUD_Neugier_modGesammt,
            nUD_Jähzorn_generel, nUD_Jähzorn_modBasis, nUD_Jähzorn_modBonus, nUD_Jähzorn_modGesammt;

        // Kampf
        private NumericUpDown nUD_Talent_Waffenlos, nUD_Talent_Hiebwaffen, nUD_Talent_Schwerter,
            nUD_Talent_Stichwaffen, nUD_Talent_Äxte, nUD_Talent_Speere, nUD_Talent_Zweihänder,
            nUD_Talent_Schusswaffen, nUD_Talent_Wurfwaffen;
        private NumericUpDown nUD_AT_Waffenlos, nUD_PA_Waffenlos, nUD_AT_Hiebwaffen, nUD_PA_Hiebwaffen,
            nUD_AT_Schwerter, nUD_PA_Schwerter, nUD_AT_Stichwaffen, nUD_PA_Stichwaffen, nUD_AT_Äxte, nUD_PA_Äxte,
            nUD_AT_Speere, nUD_PA_Speere, nUD_AT_Zweihänder, nUD_PA_Zweihänder, nUD_ATPA_Basiswert;
        private NumericUpDown nUD_MR_Bonus_2, nUD_RK, nUD_Last;
        private TextBox tb_Schusswafen_Basiswert;
        private Label lbTraglast;

        // Talente
        private NumericUpDown nUD_Verbleibende_TSV,
            nUD_Talent_Körper_Akrobatik, nUD_Talent_Körper_Klettern, nUD_Talent_Körper_Körperbeherschung,
            nUD_Talent_Körper_Reiten, nUD_Talent_Körper_Schleichen, nUD_Talent_Körper_Schwimmen,
            nUD_Talent_Körper_Selbstbeherschung, nUD_Talent_Körper_Tanzen, nUD_Talent_Körper_Verstecken,
            nUD_Talent_Körper_Zechen,
            nUD_Talent_Gesellschaft_Bekehren, nUD_Talent_Gesellschaft_Betören, nUD_Talent_Gesellschaft_Feilschen,
            nUD_Talent_Gesellschaft_Gassenwissen, nUD_Talent_Gesellschaft_Lügen,
            nUD_Talent_Gesellschaft_Menschenkenntnis, nUD_Talent_Gesellschaft_Schätzen,
            nUD_Talent_Handwerk_Abrichten, nUD_Talent_Handwerk_Fahrzeuge, nUD_Talent_Handwerk_Falschspiel,
            nUD_Talent_Handwerk_Gift_heilen, nUD_Talent_Handwerk_Krankheit_heilen, nUD_Talent_Handwerk_Musizieren,
            nUD_Talent_Handwerk_Schlösser, nUD_Talent_Handwerk_Taschendieb, nUD_Talent_Handwerk_Wunden_heilen,
            nUD_Talent_Natur_Fährtensuchen, nUD_Talent_Natur_Fesseln, nUD_Talent_Natur_Orientierung,
            nUD_Talent_Natur_Pflanzenkunde, nUD_Talent_Natur_Tierkunde, nUD_Talent_Natur_Wildnisleben,
            nUD_Talent_Wissen_Alchemie, nUD_Talent_Wissen_Alte_Sprachen, nUD_Talent_Wissen_Geographie,
            nUD_Talent_Wissen_Geschichte, nUD_Talent_Wissen_Götter_Kulte, nUD_Talent_Wissen_Kriegskunst,
            nUD_Talent_Wissen_Lesen, nUD_Talent_Wissen_Magiekunde, nUD_Talent_Wissen_Sprachen,
            nUD_Talent_Intuition_Gefahrensinn, nUD_Talent_Intuition_Sinnesschärfe;

        // Zauber
        private NumericUpDown nUD_Verbleibende_ZSV,
            nUD_Zauber_Antimagie_Beherrschung, nUD_Zauber_Antimagie_Destructibo, nUD_Zauber_Antimagie_Gardianum,
            nUD_Zauber_Antimagie_Illusionen, nUD_Zauber_Antimagie_Verwandlung,
            nUD_Zauber_Beherrschung_Band_und_Fesseln, nUD_Zauber_Beherrschung_Bannbaladin,
            nUD_Zauber_Beherrschung_Böser_Blick, nUD_Zauber_Beherrschung_Große_Gier,
            nUD_Zauber_Beherrschung_Große_Verwirrung, nUD_Zauber_Beherrschung_Herr_der_Tiere,
            nUD_Zauber_Beherrschung_Horrphobes, nUD_Zauber_Beherrschung_Magischer_Raub,
            nUD_Zauber_Beherrschung_Respondami, nUD_Zauber_Beherrschung_Sanftmut,
            nUD_Zauber_Beherrschung_Somnigravis, nUD_Zauber_Beherrschung_Zwingtanz,
            nUD_Zauber_Dämonologie_Furor_Blut, nUD_Zauber_Dämonologie_Geister_bannen,
            nUD_Zauber_Dämonologie_Geister_rufen, nUD_Zauber_Dämonologie_Heptagon,
            nUD_Zauber_Dämonologie_Krähenruf, nUD_Zauber_Dämonologie_Skelettarius,
            nUD_Zauber_Elemente_Elementare, nUD_Zauber_Elemente_Nihilations, nUD_Zauber_Elemente_Solodirid,
            nUD_Zauber_Bewegung_Axxeleratus, nUD_Zauber_Bewegung_Foramen, nUD_Zauber_Bewegung_Motoricus,
            nUD_Zauber_Bewegung_Spurlos, nUD_Zauber_Bewegung_Transversalis, nUD_Zauber_Bewegung_Über_Eis,
            nUD_Zauber_Heilung_Balsam, nUD_Zauber_Heilung_Hexenspeichel, nUD_Zauber_Heilung_Klarum_Purum,
            nUD_Zauber_Heilung_Ruhe_Körper, nUD_Zauber_Heilung_Tiere_heilen,
            nUD_Zauber_Hellsicht_Adlerauge, nUD_Zauber_Hellsicht_Analüs, nUD_Zauber_Hellsicht_Eigenschaften,
            nUD_Zauber_Hellsicht_Exposami, nUD_Zauber_Hellsicht_Odem_Arcanum, nUD_Zauber_Hellsicht_Penetrizzel,
            nUD_Zauber_Hellsicht_Sansibar,
            nUD_Zauber_Illusion_Chamälion, nUD_Zauber_Illusion_Duplicatus, nUD_Zauber_Illusion_Harmlos,
            nUD_Zauber_Illusion_Hexenknoten,
            nUD_Zauber_Kampf_Blitz, nUD_Zauber_Kampf_Ecliptifactus, nUD_Zauber_Kampf_Eisenrost,
            nUD_Zauber_Kampf_Fulminictus, nUD_Zauber_Kampf_Ignifaxius, nUD_Zauber_Kampf_Plumbumbarum,
            nUD_Zauber_Kampf_Radau, nUD_Zauber_Kampf_Saft_Kraft, nUD_Zauber_Kampf_Scharfes_Auge,
            nUD_Zauber_Verständigung_Hexenblick, nUD_Zauber_Verständigung_Nekropathia,
            nUD_Zauber_Verwandlung_Adler_Wolf, nUD_Zauber_Verwandlung_Arcano, nUD_Zauber_Verwandlung_Armatrutz,
            nUD_Zauber_Verwandlung_CH_steigern, nUD_Zauber_Verwandlung_Feuerbann,
            nUD_Zauber_Verwandlung_FF_steigern, nUD_Zauber_Verwandlung_GE_steigern,
            nUD_Zauber_Verwandlung_IN_steigern, nUD_Zauber_Verwandlung_KK_steigern,
            nUD_Zauber_Verwandlung_KL_steigern, nUD_Zauber_Verwandlung_MU_steigern,
            nUD_Zauber_Verwandlung_Mutabili, nUD_Zauber_Verwandlung_Paralü, nUD_Zauber_Verwandlung_Salander,
            nUD_Zauber_Verwandlung_See_und_Fluß, nUD_Zauber_Verwandlung_Visibili,
            nUD_Zauber_Veränderung_Abvenum, nUD_Zauber_Veränderung_Aeolitus, nUD_Zauber_Veränderung_Brenne,
            nUD_Zauber_Veränderung_Claudibus, nUD_Zauber_Veränderung_Dunkelheit, nUD_Zauber_Veränderung_Erstarre,
            nUD_Zauber_Veränderung_Flim_Flam, nUD_Zauber_Veränderung_Schmelze, nUD_Zauber_Veränderung_Silentium,
            nUD_Zauber_Veränderung_Sturmgebrüll;

        // Inventar
        private Panel panel1, panel2;
        private PanelEx plEX_ItemSlot_01, plEX_ItemSlot_02, plEX_ItemSlot_03, plEX_ItemSlot_04,
            plEX_ItemSlot_05, plEX_ItemSlot_06, plEX_ItemSlot_07, plEX_ItemSlot_08,
            plEX_ItemSlot_09, plEX_ItemSlot_10, plEX_ItemSlot_11, plEX_ItemSlot_12,
            plEX_ItemSlot_13, plEX_ItemSlot_14, plEX_ItemSlot_15, plEX_ItemSlot_16,
            plEX_ItemSlot_Helm, plEX_ItemSlot_Armpanzer, plEX_ItemSlot_Handgelenk_rechts, plEX_ItemSlot_Hand_rechts,
            plEX_ItemSlot_Ring_rechts, plEX_ItemSlot_Hose, plEX_ItemSlot_Beinpanzer, plEX_ItemSlot_Gürtel,
            plEX_ItemSlot_Amulett, plEX_ItemSlot_Umhang, plEX_ItemSlot_Brustpanzer, plEX_ItemSlot_Handgelenk_links,
            plEX_ItemSlot_Hand_links, plEX_ItemSlot_Ring_links, plEX_ItemSlot_Schuhe;
        private NumericUpDown nUD_Item_Anzahl, nUD_Item_WeaponBF, Items_Waffengift_GiftMenge_nuD;
        private TextBox tb_Item_Gewicht;
        private Label label_BF, debug_label;
        private CheckBox cB_Item_MagischState, cB_Item_OdemArcanumState, cB_Item_AnalysState,
            cB_Item_ZerbrochenState, cB_Item_UnbreakableState;
        private ComboBox cb_Item_Waffengift;
        private Button bt_Item_delete;

        // Gifte und Krankheiten (je Zeile die fünf Bytes eines Slots)
        private TextBox Vergiftung_1_Slot_1, Vergiftung_1_Slot_2, Vergiftung_1_Slot_3, Vergiftung_1_Slot_4, Vergiftung_1_Slot_5,
            Vergiftung_2_Slot_1, Vergiftung_2_Slot_2, Vergiftung_2_Slot_3, Vergiftung_2_Slot_4, Vergiftung_2_Slot_5,
            Vergiftung_3_Slot_1, Vergiftung_3_Slot_2, Vergiftung_3_Slot_3, Vergiftung_3_Slot_4, Vergiftung_3_Slot_5,
            Vergiftung_4_Slot_1, Vergiftung_4_Slot_2, Vergiftung_4_Slot_3, Vergiftung_4_Slot_4, Vergiftung_4_Slot_5,
            Vergiftung_5_Slot_1, Vergiftung_5_Slot_2, Vergiftung_5_Slot_3, Vergiftung_5_Slot_4, Vergiftung_5_Slot_5,
            Vergiftung_6_Slot_1, Vergiftung_6_Slot_2, Vergiftung_6_Slot_3, Vergiftung_6_Slot_4, Vergiftung_6_Slot_5,
            Vergiftung_7_Slot_1, Vergiftung_7_Slot_2, Vergiftung_7_Slot_3, Vergiftung_7_Slot_4, Vergiftung_7_Slot_5,
            Vergiftung_8_Slot_1, Vergiftung_8_Slot_2, Vergiftung_8_Slot_3, Vergiftung_8_Slot_4, Vergiftung_8_Slot_5,
            Vergiftung_9_Slot_1, Vergiftung_9_Slot_2, Vergiftung_9_Slot_3, Vergiftung_9_Slot_4, Vergiftung_9_Slot_5;
        private TextBox Krankheit_1_Slot_1, Krankheit_1_Slot_2, Krankheit_1_Slot_3, Krankheit_1_Slot_4, Krankheit_1_Slot_5,
            Krankheit_2_Slot_1, Krankheit_2_Slot_2, Krankheit_2_Slot_3, Krankheit_2_Slot_4, Krankheit_2_Slot_5,
            Krankheit_3_Slot_1, Krankheit_3_Slot_2, Krankheit_3_Slot_3, Krankheit_3_Slot_4, Krankheit_3_Slot_5,
            Krankheit_4_Slot_1, Krankheit_4_Slot_2, Krankheit_4_Slot_3, Krankheit_4_Slot_4, Krankheit_4_Slot_5,
            Krankheit_5_Slot_1, Krankheit_5_Slot_2, Krankheit_5_Slot_3, Krankheit_5_Slot_4, Krankheit_5_Slot_5,
            Krankheit_6_Slot_1, Krankheit_6_Slot_2, Krankheit_6_Slot_3, Krankheit_6_Slot_4, Krankheit_6_Slot_5,
            Krankheit_7_Slot_1, Krankheit_7_Slot_2, Krankheit_7_Slot_3, Krankheit_7_Slot_4, Krankheit_7_Slot_5;

        // Gruppe
        private Label Gold_char_1_label, Gold_char_2_label, Gold_char_3_label, Gold_char_4_label,
            Gold_char_5_label, Gold_char_6_label;
        private NumericUpDown nUD_Gold_D_Char_1, nUD_Gold_S_Char_1, nUD_Gold_H_Char_1,
            nUD_Gold_D_Char_2, nUD_Gold_S_Char_2, nUD_Gold_H_Char_2,
            nUD_Gold_D_Char_3, nUD_Gold_S_Char_3, nUD_Gold_H_Char_3,
            nUD_Gold_D_Char_4, nUD_Gold_S_Char_4, nUD_Gold_H_Char_4,
            nUD_Gold_D_Char_5, nUD_Gold_S_Char_5, nUD_Gold_H_Char_5,
            nUD_Gold_D_Char_6, nUD_Gold_S_Char_6, nUD_Gold_H_Char_6;
        private Button bt_Gruppe_heilen, bt_essen_trinken;

        // Einstellungen
        private TextBox tb_DSA1_Path, tb_DSA2_Path, tb_DSA3_Path;
        private Button button1, button2, button3, button4;
        private CheckBox cB_MR_Grundwert_auto, cB_MR_Bonus_auto, cB_RK_auto, cB_Last_auto, cB_ATPA_auto,
            cB_aktiviere_DEBUG_String;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();

            // Bildlisten mit leeren Platzhaltern; Index 123 der Portraitlisten ist der tote Held
            ItemImageList = neueBildliste(1, 0);
            SpecialItemImageList = neueBildliste(8, 0);
            otherImages = neueBildliste(0, 1);
            DSA2CharacterImageList = neueBildliste(123, 1);
            DSA3CharacterImageList = neueBildliste(123, 1);

            openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Spielstände (*.GAM)|*.GAM|Alle Dateien (*.*)|*.*";
            openFileDialog1.FileOk += openFileDialog1_FileOk;
            saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Spielstände (*.GAM)|*.GAM|Alle Dateien (*.*)|*.*";
            saveFileDialog1.FileOk += saveFileDialog1_FileOk;
            folderBrowserDialog = new FolderBrowserDialog();
            errorProvider1 = new ErrorProvider(components);
            errorProvider1.ContainerControl = this;

            // Menü Datei
            öffnenToolStripMenuItem = new ToolStripMenuItem("Öffnen", null, öffnenToolStripMenuItem_Click);
            speichernToolStripMenuItem = new ToolStripMenuItem("Speichern", null, speichernToolStripMenuItem_Click);
            speichernUnterToolStripMenuItem = new ToolStripMenuItem("Speichern unter", null, speichernUnterToolStripMenuItem_Click);
            reloadToolStripMenuItem = new ToolStripMenuItem("Neu laden", null, reloadToolStripMenuItem_Click);
            beendenToolStripMenuItem = new ToolStripMenuItem("Beenden", null, beendenToolStripMenuItem_Click);
            dateiToolStripMenuItem = new ToolStripMenuItem("Datei");
            dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { öffnenToolStripMenuItem, speichernToolStripMenuItem,
                speichernUnterToolStripMenuItem, reloadToolStripMenuItem, beendenToolStripMenuItem });
            menuStrip1 = new MenuStrip();
            menuStrip1.Items.Add(dateiToolStripMenuItem);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;

            // Heldenleiste: Portrait, darunter Name und LE/AE-Balken
            plEX_Character0 = neuerHeld(0, out lb_Character0_Name, out pl_LE_AE_Character1, out pB_Char_1_Zustand_Bad, out pB_Char_1_Zustand_Poison, out pB_Char_1_Zustand_Ill);
            plEX_Character1 = neuerHeld(1, out lb_Character1_Name, out pl_LE_AE_Character2, out pB_Char_2_Zustand_Bad, out pB_Char_2_Zustand_Poison, out pB_Char_2_Zustand_Ill);
            plEX_Character2 = neuerHeld(2, out lb_Character2_Name, out pl_LE_AE_Character3, out pB_Char_3_Zustand_Bad, out pB_Char_3_Zustand_Poison, out pB_Char_3_Zustand_Ill);
            plEX_Character3 = neuerHeld(3, out lb_Character3_Name, out pl_LE_AE_Character4, out pB_Char_4_Zustand_Bad, out pB_Char_4_Zustand_Poison, out pB_Char_4_Zustand_Ill);
            plEX_Character4 = neuerHeld(4, out lb_Character4_Name, out pl_LE_AE_Character5, out pB_Char_5_Zustand_Bad, out pB_Char_5_Zustand_Poison, out pB_Char_5_Zustand_Ill);
            plEX_Character5 = neuerHeld(5, out lb_Character5_Name, out pl_LE_AE_Character6, out pB_Char_6_Zustand_Bad, out pB_Char_6_Zustand_Poison, out pB_Char_6_Zustand_Ill);
            plEX_Character6 = neuerHeld(6, out lb_Character6_Name, out pl_LE_AE_NPC, out pB_Char_7_Zustand_Bad, out pB_Char_7_Zustand_Poison, out pB_Char_7_Zustand_Ill);

            cB_Current_Savegame = beschriftet<ComboBox>(this, "Spielstand", 610, 32, 80, 300);
            tB_Version = beschriftet<TextBox>(this, "Version", 610, 60, 80, 150);
            tB_Version.ReadOnly = true;

            tabControl1 = neuesFeld<TabControl>(this, 4, 144, 1156, 613);

            // Allgemein; unten links bleiben 50 px frei für die Hunger- und Durstbalken
            tP_Character_Generell = neueSeite("Allgemein");
            tb_Name = beschriftet<TextBox>(tP_Character_Generell, "Name", 10, 10, 160, 200);
            cb_Klasse = beschriftet<ComboBox>(tP_Character_Generell, "Typ", 10, 36, 160, 200);
            cb_Spezialisierung = beschriftet<ComboBox>(tP_Character_Generell, "Spezialisierung", 10, 62, 160, 200);
            cb_Stabzauber = beschriftet<ComboBox>(tP_Character_Generell, "Stabzauber", 10, 88, 160, 200);
            cb_Geschlecht = beschriftet<ComboBox>(tP_Character_Generell, "Geschlecht", 10, 114, 160, 200);
            cb_Gottheit = beschriftet<ComboBox>(tP_Character_Generell, "Gottheit", 10, 140, 160, 200);
            nUD_Größe = beschriftet<NumericUpDown>(tP_Character_Generell, "Größe", 10, 166, 160, 70);
            nUD_Gewicht = beschriftet<NumericUpDown>(tP_Character_Generell, "Gewicht", 10, 192, 160, 70);
            nUD_Stufe = beschriftet<NumericUpDown>(tP_Character_Generell, "Stufe", 10, 218, 160, 70);
            nUD_AP = beschriftet<NumericUpDown>(tP_Character_Generell, "Abenteuerpunkte", 10, 244, 160, 100);
            nUD_LE_akt = beschriftet<NumericUpDown>(tP_Character_Generell, "LE (aktuell / maximal)", 10, 270, 160, 70);
            nUD_LE_max = neuesFeld<NumericUpDown>(tP_Character_Generell, 240, 270, 70, 20);
            nUD_AE_akt = beschriftet<NumericUpDown>(tP_Character_Generell, "AE (aktuell / maximal)", 10, 296, 160, 70);
            nUD_AE_max = neuesFeld<NumericUpDown>(tP_Character_Generell, 240, 296, 70, 20);
            nUD_MR_Grundwert = beschriftet<NumericUpDown>(tP_Character_Generell, "MR (Grundwert + Bonus)", 10, 322, 160, 70);
            nUD_MR_Bonus_1 = neuesFeld<NumericUpDown>(tP_Character_Generell, 240, 322, 70, 20);
            tb_MR = beschriftet<TextBox>(tP_Character_Generell, "=", 310, 322, 16, 40);
            tb_MR.ReadOnly = true;

            GroupBox gB_Zustand = neueGruppe(tP_Character_Generell, "Zustand", 400, 10, 180, 6);
            cb_Zustand_Tod = neuesFeld<CheckBox>(gB_Zustand, 10, 18, 160, 20, "tot");
            cB_Zustand_Schlafend = neuesFeld<CheckBox>(gB_Zustand, 10, 41, 160, 20, "schlafend");
            cb_Zustand_Versteinert = neuesFeld<CheckBox>(gB_Zustand, 10, 64, 160, 20, "versteinert");
            cb_Zustand_Chamaelioni = neuesFeld<CheckBox>(gB_Zustand, 10, 87, 160, 20, "Chamaelioni");
            cB_Zustand_verflucht = neuesFeld<CheckBox>(gB_Zustand, 10, 110, 160, 20, "verflucht");
            cb_Zustand_Bewusstlos = neuesFeld<CheckBox>(gB_Zustand, 10, 133, 160, 20, "bewusstlos");

            pBPortrait = neuesFeld<PictureBox>(tP_Character_Generell, 620, 16, 64, 64);
            pBPortrait.BorderStyle = BorderStyle.FixedSingle;
            pBPortrait.BackgroundImageLayout = ImageLayout.Stretch;
            btPreviousPortrait = neuesFeld<Button>(tP_Character_Generell, 620, 86, 30, 23, "<");
            btNextPortrait = neuesFeld<Button>(tP_Character_Generell, 654, 86, 30, 23, ">");

            // Eigenschaften
            tP_Eigenschaften = neueSeite("Eigenschaften");
            GroupBox gB_Positiv = neueGruppe(tP_Eigenschaften, "Positive Eigenschaften", 8, 8, 410, 8);
            GroupBox gB_Negativ = neueGruppe(tP_Eigenschaften, "Negative Eigenschaften", 8, 226, 410, 8);
            string[] spalten = { "Grundwert", "modifiziert", "Bonus", "Gesamt" };
            for (int i = 0; i < spalten.Length; i++)
            {
                neuesFeld<Label>(gB_Positiv, 120 + 70 * i, 20, 66, 17, spalten[i]);
                neuesFeld<Label>(gB_Negativ, 120 + 70 * i, 20, 66, 17, spalten[i]);
            }
            neueEigenschaft(gB_Positiv, "Mut", 1, out nUD_Mut_Generell, out nUD_MU_modBasis, out nUD_MU_modBonus, out nUD_MU_modGesammt);
            neueEigenschaft(gB_Positiv, "Klugheit", 2, out nUD_Klugheit_generell, out nUD_KL_modBasis, out nUD_KL_modBonus, out nUD_KL_modGesammt);
            neueEigenschaft(gB_Positiv, "Charisma", 3, out nUD_Charisma_generell, out nUD_CH_modBasis, out nUD_CH_modBonus, out nUD_CH_modGesammt);
            neueEigenschaft(gB_Positiv, "Fingerfertigkeit", 4, out nUD_FF_generell, out nUD_FF_modBasis, out nUD_FF_modBonus, out nUD_FF_modGesammt);
            neueEigenschaft(gB_Positiv, "Gewandtheit", 5, out nUD_GE_generell, out nUD_GE_modBasis, out nUD_GE_modBonus, out nUD_GE_modGesammt);
            neueEigenschaft(gB_Positiv, "Intuition", 6, out nUD_IN_Generell, out nUD_IN_modBasis, out nUD_IN_modBonus, out nUD_IN_modGesammt);
            neueEigenschaft(gB_Positiv, "Körperkraft", 7, out nUD_KK_Generel, out nUD_KK_modBasis, out nUD_KK_modBonus, out nUD_KK_modGesammt);
            neueEigenschaft(gB_Negativ, "Aberglaube", 1, out nUD_Aberglaube_generell, out nUD_Aberglaube_modBasis, out nUD_Aberglaube_modBonus, out nUD_Aberglaube_modGesammt);
            neueEigenschaft(gB_Negativ, "Höhenangst", 2, out nUD_Höhenangst_generel, out nUD_Höhenangst_modBasis, out nUD_Höhenangst_modBonus, out nUD_Höhenangst_modGesammt);
            neueEigenschaft(gB_Negativ, "Raumangst", 3, out nUD_Raumangst_generel, out nUD_Raumangst_modBasis, out nUD_Raumangst_modBonus, out nUD_Raumangst_modGesammt);
            neueEigenschaft(gB_Negativ, "Goldgier", 4, out nUD_Goldgier_generell, out nUD_Goldgier_modBasis, out nUD_Goldgier_modBonus, out nUD_Goldgier_modGesammt);
            neueEigenschaft(gB_Negativ, "Totenangst", 5, out nUD_Totenangst_generell, out nUD_Totenangst_modBasis, out nUD_Totenangst_modBonus, out nUD_Totenangst_modGesammt);
            neueEigenschaft(gB_Negativ, "Neugier", 6, out nUD_Neugier_generell, out nUD_Neugier_modBasis, out nUD_Neugier_modBonus, out nUD_Neugier_modGesammt);
            neueEigenschaft(gB_Negativ, "Jähzorn", 7, out nUD_Jähzorn_generel, out nUD_Jähzorn_modBasis, out nUD_Jähzorn_modBonus, out nUD_Jähzorn_modGesammt);

            // Kampf
            tP_Kampf = neueSeite("Kampf");
            GroupBox gB_Kampftalente = neueGruppe(tP_Kampf, "Kampftalente", 8, 8, 220, 9);
            nUD_Talent_Waffenlos = neueZeile(gB_Kampftalente, "Waffenlos", 0);
            nUD_Talent_Hiebwaffen = neueZeile(gB_Kampftalente, "Hiebwaffen", 1);
            nUD_Talent_Schwerter = neueZeile(gB_Kampftalente, "Schwerter", 2);
            nUD_Talent_Stichwaffen = neueZeile(gB_Kampftalente, "Stichwaffen", 3);
            nUD_Talent_Äxte = neueZeile(gB_Kampftalente, "Äxte", 4);
            nUD_Talent_Speere = neueZeile(gB_Kampftalente, "Speere", 5);
            nUD_Talent_Zweihänder = neueZeile(gB_Kampftalente, "Zweihänder", 6);
            nUD_Talent_Schusswaffen = neueZeile(gB_Kampftalente, "Schusswaffen", 7);
            nUD_Talent_Wurfwaffen = neueZeile(gB_Kampftalente, "Wurfwaffen", 8);

            // AT und PA zeigen den Teil über dem AT/PA-Basiswert
            GroupBox gB_ATPA = neueGruppe(tP_Kampf, "Attacke / Parade über Basiswert", 240, 8, 250, 10);
            neuesFeld<Label>(gB_ATPA, 110, 20, 60, 17, "AT");
            neuesFeld<Label>(gB_ATPA, 176, 20, 60, 17, "PA");
            nUD_AT_Waffenlos = neueZeile(gB_ATPA, "Waffenlos", 1, out nUD_PA_Waffenlos);
            nUD_AT_Hiebwaffen = neueZeile(gB_ATPA, "Hiebwaffen", 2, out nUD_PA_Hiebwaffen);
            nUD_AT_Schwerter = neueZeile(gB_ATPA, "Schwerter", 3, out nUD_PA_Schwerter);
            nUD_AT_Stichwaffen = neueZeile(gB_ATPA, "Stichwaffen", 4, out nUD_PA_Stichwaffen);
            nUD_AT_Äxte = neueZeile(gB_ATPA, "Äxte", 5, out nUD_PA_Äxte);
            nUD_AT_Speere = neueZeile(gB_ATPA, "Speere", 6, out nUD_PA_Speere);
            nUD_AT_Zweihänder = neueZeile(gB_ATPA, "Zweihänder", 7, out nUD_PA_Zweihänder);
            nUD_ATPA_Basiswert = neueZeile(gB_ATPA, "AT/PA-Basiswert", 8);
            tb_Schusswafen_Basiswert = beschriftet<TextBox>(gB_ATPA, "Fernkampf-Basiswert", 8, 18 + 23 * 9, 170, 60);
            tb_Schusswafen_Basiswert.ReadOnly = true;

            GroupBox gB_Sonstiges = neueGruppe(tP_Kampf, "Sonstiges", 502, 8, 300, 3);
            nUD_MR_Bonus_2 = beschriftet<NumericUpDown>(gB_Sonstiges, "MR-Bonus", 8, 18, 150, 70);
            nUD_RK = beschriftet<NumericUpDown>(gB_Sonstiges, "Rüstungsschutz (RK)", 8, 41, 150, 70);
            nUD_Last = beschriftet<NumericUpDown>(gB_Sonstiges, "Last / Traglast", 8, 64, 150, 70);
            lbTraglast = neuesFeld<Label>(gB_Sonstiges, 232, 67, 64, 17);

            // Talente
            tP_Talente = neueSeite("Talente");
            GroupBox gB_Körper = neueGruppe(tP_Talente, "Körperliche Talente", 8, 8, 250, 10);
            nUD_Talent_Körper_Akrobatik = neueZeile(gB_Körper, "Akrobatik", 0);
            nUD_Talent_Körper_Klettern = neueZeile(gB_Körper, "Klettern", 1);
            nUD_Talent_Körper_Körperbeherschung = neueZeile(gB_Körper, "Körperbeherrschung", 2);
            nUD_Talent_Körper_Reiten = neueZeile(gB_Körper, "Reiten", 3);
            nUD_Talent_Körper_Schleichen = neueZeile(gB_Körper, "Schleichen", 4);
            nUD_Talent_Körper_Schwimmen = neueZeile(gB_Körper, "Schwimmen", 5);
            nUD_Talent_Körper_Selbstbeherschung = neueZeile(gB_Körper, "Selbstbeherrschung", 6);
            nUD_Talent_Körper_Tanzen = neueZeile(gB_Körper, "Tanzen", 7);
            nUD_Talent_Körper_Verstecken = neueZeile(gB_Körper, "Verstecken", 8);
            nUD_Talent_Körper_Zechen = neueZeile(gB_Körper, "Zechen", 9);
            GroupBox gB_Gesellschaft = neueGruppe(tP_Talente, "Gesellschaftliche Talente", 8, 272, 250, 7);
            nUD_Talent_Gesellschaft_Bekehren = neueZeile(gB_Gesellschaft, "Bekehren", 0);
            nUD_Talent_Gesellschaft_Betören = neueZeile(gB_Gesellschaft, "Betören", 1);
            nUD_Talent_Gesellschaft_Feilschen = neueZeile(gB_Gesellschaft, "Feilschen", 2);
            nUD_Talent_Gesellschaft_Gassenwissen = neueZeile(gB_Gesellschaft, "Gassenwissen", 3);
            nUD_Talent_Gesellschaft_Lügen = neueZeile(gB_Gesellschaft, "Lügen", 4);
            nUD_Talent_Gesellschaft_Menschenkenntnis = neueZeile(gB_Gesellschaft, "Menschenkenntnis", 5);
            nUD_Talent_Gesellschaft_Schätzen = neueZeile(gB_Gesellschaft, "Schätzen", 6);
            GroupBox gB_Handwerk = neueGruppe(tP_Talente, "Handwerkliche Talente", 266, 8, 250, 9);
            nUD_Talent_Handwerk_Abrichten = neueZeile(gB_Handwerk, "Abrichten", 0);
            nUD_Talent_Handwerk_Fahrzeuge = neueZeile(gB_Handwerk, "Fahrzeuge", 1);
            nUD_Talent_Handwerk_Falschspiel = neueZeile(gB_Handwerk, "Falschspiel", 2);
            nUD_Talent_Handwerk_Gift_heilen = neueZeile(gB_Handwerk, "Gift heilen", 3);
            nUD_Talent_Handwerk_Krankheit_heilen = neueZeile(gB_Handwerk, "Krankheit heilen", 4);
            nUD_Talent_Handwerk_Musizieren = neueZeile(gB_Handwerk, "Musizieren", 5);
            nUD_Talent_Handwerk_Schlösser = neueZeile(gB_Handwerk, "Schlösser", 6);
            nUD_Talent_Handwerk_Taschendieb = neueZeile(gB_Handwerk, "Taschendieb", 7);
            nUD_Talent_Handwerk_Wunden_heilen = neueZeile(gB_Handwerk, "Wunden heilen", 8);
            GroupBox gB_Natur = neueGruppe(tP_Talente, "Naturtalente", 266, 249, 250, 6);
            nUD_Talent_Natur_Fährtensuchen = neueZeile(gB_Natur, "Fährtensuchen", 0);
            nUD_Talent_Natur_Fesseln = neueZeile(gB_Natur, "Fesseln", 1);
            nUD_Talent_Natur_Orientierung = neueZeile(gB_Natur, "Orientierung", 2);
            nUD_Talent_Natur_Pflanzenkunde = neueZeile(gB_Natur, "Pflanzenkunde", 3);
            nUD_Talent_Natur_Tierkunde = neueZeile(gB_Natur, "Tierkunde", 4);
            nUD_Talent_Natur_Wildnisleben = neueZeile(gB_Natur, "Wildnisleben", 5);
            GroupBox gB_Wissen = neueGruppe(tP_Talente, "Wissenstalente", 524, 8, 250, 9);
            nUD_Talent_Wissen_Alchemie = neueZeile(gB_Wissen, "Alchimie", 0);
            nUD_Talent_Wissen_Alte_Sprachen = neueZeile(gB_Wissen, "Alte Sprachen", 1);
            nUD_Talent_Wissen_Geographie = neueZeile(gB_Wissen, "Geographie", 2);
            nUD_Talent_Wissen_Geschichte = neueZeile(gB_Wissen, "Geschichte", 3);
            nUD_Talent_Wissen_Götter_Kulte = neueZeile(gB_Wissen, "Götter und Kulte", 4);
            nUD_Talent_Wissen_Kriegskunst = neueZeile(gB_Wissen, "Kriegskunst", 5);
            nUD_Talent_Wissen_Lesen = neueZeile(gB_Wissen, "Lesen", 6);
            nUD_Talent_Wissen_Magiekunde = neueZeile(gB_Wissen, "Magiekunde", 7);
            nUD_Talent_Wissen_Sprachen = neueZeile(gB_Wissen, "Sprachen", 8);
            GroupBox gB_Intuition = neueGruppe(tP_Talente, "Intuitive Talente", 524, 249, 250, 2);
            nUD_Talent_Intuition_Gefahrensinn = neueZeile(gB_Intuition, "Gefahrensinn", 0);
            nUD_Talent_Intuition_Sinnesschärfe = neueZeile(gB_Intuition, "Sinnesschärfe", 1);
            GroupBox gB_TSV = neueGruppe(tP_Talente, "Steigerung", 524, 335, 250, 1);
            nUD_Verbleibende_TSV = neueZeile(gB_TSV, "verbleibende Versuche", 0);

            // Zauber
            tP_Zauber = neueSeite("Zauber");
            GroupBox gB_Beherrschung = neueGruppe(tP_Zauber, "Beherrschung", 8, 8, 220, 12);
            nUD_Zauber_Beherrschung_Band_und_Fesseln = neueZeile(gB_Beherrschung, "Band und Fessel", 0);
            nUD_Zauber_Beherrschung_Bannbaladin = neueZeile(gB_Beherrschung, "Bannbaladin", 1);
            nUD_Zauber_Beherrschung_Böser_Blick = neueZeile(gB_Beherrschung, "Böser Blick", 2);
            nUD_Zauber_Beherrschung_Große_Gier = neueZeile(gB_Beherrschung, "Große Gier", 3);
            nUD_Zauber_Beherrschung_Große_Verwirrung = neueZeile(gB_Beherrschung, "Große Verwirrung", 4);
            nUD_Zauber_Beherrschung_Herr_der_Tiere = neueZeile(gB_Beherrschung, "Herr der Tiere", 5);
            nUD_Zauber_Beherrschung_Horrphobes = neueZeile(gB_Beherrschung, "Horriphobus", 6);
            nUD_Zauber_Beherrschung_Magischer_Raub = neueZeile(gB_Beherrschung, "Magischer Raub", 7);
            nUD_Zauber_Beherrschung_Respondami = neueZeile(gB_Beherrschung, "Respondami", 8);
            nUD_Zauber_Beherrschung_Sanftmut = neueZeile(gB_Beherrschung, "Sanftmut", 9);
            nUD_Zauber_Beherrschung_Somnigravis = neueZeile(gB_Beherrschung, "Somnigravis", 10);
            nUD_Zauber_Beherrschung_Zwingtanz = neueZeile(gB_Beherrschung, "Zwingtanz", 11);
            GroupBox gB_Antimagie = neueGruppe(tP_Zauber, "Antimagie", 8, 316, 220, 5);
            nUD_Zauber_Antimagie_Beherrschung = neueZeile(gB_Antimagie, "Beherrschung brechen", 0);
            nUD_Zauber_Antimagie_Destructibo = neueZeile(gB_Antimagie, "Destructibo", 1);
            nUD_Zauber_Antimagie_Gardianum = neueZeile(gB_Antimagie, "Gardianum", 2);
            nUD_Zauber_Antimagie_Illusionen = neueZeile(gB_Antimagie, "Illusionen zerstören", 3);
            nUD_Zauber_Antimagie_Verwandlung = neueZeile(gB_Antimagie, "Verwandlung beenden", 4);
            GroupBox gB_Elemente = neueGruppe(tP_Zauber, "Elemente", 8, 463, 220, 3);
            nUD_Zauber_Elemente_Elementare = neueZeile(gB_Elemente, "Elementare", 0);
            nUD_Zauber_Elemente_Nihilations = neueZeile(gB_Elemente, "Nihilatio", 1);
            nUD_Zauber_Elemente_Solodirid = neueZeile(gB_Elemente, "Solidirid", 2);
            GroupBox gB_Verwandlung = neueGruppe(tP_Zauber, "Verwandlung", 234, 8, 220, 16);
            nUD_Zauber_Verwandlung_Adler_Wolf = neueZeile(gB_Verwandlung, "Adler, Wolf", 0);
            nUD_Zauber_Verwandlung_Arcano = neueZeile(gB_Verwandlung, "Arcano", 1);
            nUD_Zauber_Verwandlung_Armatrutz = neueZeile(gB_Verwandlung, "Armatrutz", 2);
            nUD_Zauber_Verwandlung_CH_steigern = neueZeile(gB_Verwandlung, "CH steigern", 3);
            nUD_Zauber_Verwandlung_Feuerbann = neueZeile(gB_Verwandlung, "Feuerbann", 4);
            nUD_Zauber_Verwandlung_FF_steigern = neueZeile(gB_Verwandlung, "FF steigern", 5);
            nUD_Zauber_Verwandlung_GE_steigern = neueZeile(gB_Verwandlung, "GE steigern", 6);
            nUD_Zauber_Verwandlung_IN_steigern = neueZeile(gB_Verwandlung, "IN steigern", 7);
            nUD_Zauber_Verwandlung_KK_steigern = neueZeile(gB_Verwandlung, "KK steigern", 8);
            nUD_Zauber_Verwandlung_KL_steigern = neueZeile(gB_Verwandlung, "KL steigern", 9);
            nUD_Zauber_Verwandlung_MU_steigern = neueZeile(gB_Verwandlung, "MU steigern", 10);
            nUD_Zauber_Verwandlung_Mutabili = neueZeile(gB_Verwandlung, "Mutabili", 11);
            nUD_Zauber_Verwandlung_Paralü = neueZeile(gB_Verwandlung, "Paralü", 12);
            nUD_Zauber_Verwandlung_Salander = neueZeile(gB_Verwandlung, "Salander", 13);
            nUD_Zauber_Verwandlung_See_und_Fluß = neueZeile(gB_Verwandlung, "See und Fluss", 14);
            nUD_Zauber_Verwandlung_Visibili = neueZeile(gB_Verwandlung, "Visibili", 15);
            GroupBox gB_Heilung = neueGruppe(tP_Zauber, "Heilung", 234, 408, 220, 5);
            nUD_Zauber_Heilung_Balsam = neueZeile(gB_Heilung, "Balsam", 0);
            nUD_Zauber_Heilung_Hexenspeichel = neueZeile(gB_Heilung, "Hexenspeichel", 1);
            nUD_Zauber_Heilung_Klarum_Purum = neueZeile(gB_Heilung, "Klarum Purum", 2);
            nUD_Zauber_Heilung_Ruhe_Körper = neueZeile(gB_Heilung, "Ruhe Körper", 3);
            nUD_Zauber_Heilung_Tiere_heilen = neueZeile(gB_Heilung, "Tiere heilen", 4);
            GroupBox gB_Veränderung = neueGruppe(tP_Zauber, "Veränderung", 460, 8, 220, 10);
            nUD_Zauber_Veränderung_Abvenum = neueZeile(gB_Veränderung, "Abvenum", 0);
            nUD_Zauber_Veränderung_Aeolitus = neueZeile(gB_Veränderung, "Aeolitus", 1);
            nUD_Zauber_Veränderung_Brenne = neueZeile(gB_Veränderung, "Brenne", 2);
            nUD_Zauber_Veränderung_Claudibus = neueZeile(gB_Veränderung, "Claudibus", 3);
            nUD_Zauber_Veränderung_Dunkelheit = neueZeile(gB_Veränderung, "Dunkelheit", 4);
            nUD_Zauber_Veränderung_Erstarre = neueZeile(gB_Veränderung, "Erstarre", 5);
            nUD_Zauber_Veränderung_Flim_Flam = neueZeile(gB_Veränderung, "Flim Flam", 6);
            nUD_Zauber_Veränderung_Schmelze = neueZeile(gB_Veränderung, "Schmelze", 7);
            nUD_Zauber_Veränderung_Silentium = neueZeile(gB_Veränderung, "Silentium", 8);
            nUD_Zauber_Veränderung_Sturmgebrüll = neueZeile(gB_Veränderung, "Sturmgebrüll", 9);
            GroupBox gB_Kampfzauber = neueGruppe(tP_Zauber, "Kampf", 460, 270, 220, 9);
            nUD_Zauber_Kampf_Blitz = neueZeile(gB_Kampfzauber, "Blitz", 0);
            nUD_Zauber_Kampf_Ecliptifactus = neueZeile(gB_Kampfzauber, "Ecliptifactus", 1);
            nUD_Zauber_Kampf_Eisenrost = neueZeile(gB_Kampfzauber, "Eisenrost", 2);
            nUD_Zauber_Kampf_Fulminictus = neueZeile(gB_Kampfzauber, "Fulminictus", 3);
            nUD_Zauber_Kampf_Ignifaxius = neueZeile(gB_Kampfzauber, "Ignifaxius", 4);
            nUD_Zauber_Kampf_Plumbumbarum = neueZeile(gB_Kampfzauber, "Plumbumbarum", 5);
            nUD_Zauber_Kampf_Radau = neueZeile(gB_Kampfzauber, "Radau", 6);
            nUD_Zauber_Kampf_Saft_Kraft = neueZeile(gB_Kampfzauber, "Saft, Kraft", 7);
            nUD_Zauber_Kampf_Scharfes_Auge = neueZeile(gB_Kampfzauber, "Scharfes Auge", 8);
            GroupBox gB_Hellsicht = neueGruppe(tP_Zauber, "Hellsicht", 686, 8, 220, 7);
            nUD_Zauber_Hellsicht_Adlerauge = neueZeile(gB_Hellsicht, "Adlerauge", 0);
            nUD_Zauber_Hellsicht_Analüs = neueZeile(gB_Hellsicht, "Analüs", 1);
            nUD_Zauber_Hellsicht_Eigenschaften = neueZeile(gB_Hellsicht, "Eigenschaften", 2);
            nUD_Zauber_Hellsicht_Exposami = neueZeile(gB_Hellsicht, "Exposami", 3);
            nUD_Zauber_Hellsicht_Odem_Arcanum = neueZeile(gB_Hellsicht, "Odem Arcanum", 4);
            nUD_Zauber_Hellsicht_Penetrizzel = neueZeile(gB_Hellsicht, "Penetrizzel", 5);
            nUD_Zauber_Hellsicht_Sansibar = neueZeile(gB_Hellsicht, "Sensibar", 6);
            GroupBox gB_Dämonologie = neueGruppe(tP_Zauber, "Dämonologie", 686, 201, 220, 6);
            nUD_Zauber_Dämonologie_Furor_Blut = neueZeile(gB_Dämonologie, "Furor Blut", 0);
            nUD_Zauber_Dämonologie_Geister_bannen = neueZeile(gB_Dämonologie, "Geister bannen", 1);
            nUD_Zauber_Dämonologie_Geister_rufen = neueZeile(gB_Dämonologie, "Geister rufen", 2);
            nUD_Zauber_Dämonologie_Heptagon = neueZeile(gB_Dämonologie, "Heptagon", 3);
            nUD_Zauber_Dämonologie_Krähenruf = neueZeile(gB_Dämonologie, "Krähenruf", 4);
            nUD_Zauber_Dämonologie_Skelettarius = neueZeile(gB_Dämonologie, "Skelettarius", 5);
            GroupBox gB_Bewegung = neueGruppe(tP_Zauber, "Bewegung", 686, 371, 220, 6);
            nUD_Zauber_Bewegung_Axxeleratus = neueZeile(gB_Bewegung, "Axxeleratus", 0);
            nUD_Zauber_Bewegung_Foramen = neueZeile(gB_Bewegung, "Foramen", 1);
            nUD_Zauber_Bewegung_Motoricus = neueZeile(gB_Bewegung, "Motoricus", 2);
            nUD_Zauber_Bewegung_Spurlos = neueZeile(gB_Bewegung, "Spurlos", 3);
            nUD_Zauber_Bewegung_Transversalis = neueZeile(gB_Bewegung, "Transversalis", 4);
            nUD_Zauber_Bewegung_Über_Eis = neueZeile(gB_Bewegung, "Über Eis", 5);
            GroupBox gB_Illusion = neueGruppe(tP_Zauber, "Illusion", 912, 8, 220, 4);
            nUD_Zauber_Illusion_Chamälion = neueZeile(gB_Illusion, "Chamaelioni", 0);
            nUD_Zauber_Illusion_Duplicatus = neueZeile(gB_Illusion, "Duplicatus", 1);
            nUD_Zauber_Illusion_Harmlos = neueZeile(gB_Illusion, "Harmlos", 2);
            nUD_Zauber_Illusion_Hexenknoten = neueZeile(gB_Illusion, "Hexenknoten", 3);
            GroupBox gB_Verständigung = neueGruppe(tP_Zauber, "Verständigung", 912, 132, 220, 2);
            nUD_Zauber_Verständigung_Hexenblick = neueZeile(gB_Verständigung, "Hexenblick", 0);
            nUD_Zauber_Verständigung_Nekropathia = neueZeile(gB_Verständigung, "Nekropathia", 1);
            GroupBox gB_ZSV = neueGruppe(tP_Zauber, "Steigerung", 912, 210, 220, 1);
            nUD_Verbleibende_ZSV = neueZeile(gB_ZSV, "verbleibende Versuche", 0);

            // Inventar: panel1 ist der Rucksack, panel2 die Ausrüstung in Form einer Figur
            tP_Inventar = neueSeite("Inventar");
            neuesFeld<Label>(tP_Inventar, 8, 8, 200, 17, "Rucksack");
            panel1 = neuesFeld<Panel>(tP_Inventar, 8, 26, 200, 200);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            plEX_ItemSlot_01 = neuerSlot(panel1, 0, 0, plEX_ItemSlot_01_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_02 = neuerSlot(panel1, 1, 0, plEX_ItemSlot_02_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_03 = neuerSlot(panel1, 2, 0, plEX_ItemSlot_03_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_04 = neuerSlot(panel1, 3, 0, plEX_ItemSlot_04_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_05 = neuerSlot(panel1, 0, 1, plEX_ItemSlot_05_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_06 = neuerSlot(panel1, 1, 1, plEX_ItemSlot_06_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_07 = neuerSlot(panel1, 2, 1, plEX_ItemSlot_07_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_08 = neuerSlot(panel1, 3, 1, plEX_ItemSlot_08_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_09 = neuerSlot(panel1, 0, 2, plEX_ItemSlot_09_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_10 = neuerSlot(panel1, 1, 2, plEX_ItemSlot_10_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_11 = neuerSlot(panel1, 2, 2, plEX_ItemSlot_11_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_12 = neuerSlot(panel1, 3, 2, plEX_ItemSlot_12_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_13 = neuerSlot(panel1, 0, 3, plEX_ItemSlot_13_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_14 = neuerSlot(panel1, 1, 3, plEX_ItemSlot_14_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_15 = neuerSlot(panel1, 2, 3, plEX_ItemSlot_15_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_16 = neuerSlot(panel1, 3, 3, plEX_ItemSlot_16_DoubleClick, plEX_ItemSlot_MouseClick);

            // Die rechte Körperseite des Helden liegt links im Bild
            neuesFeld<Label>(tP_Inventar, 224, 8, 248, 17, "Ausrüstung");
            panel2 = neuesFeld<Panel>(tP_Inventar, 224, 26, 248, 248);
            panel2.BorderStyle = BorderStyle.FixedSingle;
            plEX_ItemSlot_Umhang = neuerSlot(panel2, 1, 0, plEX_ItemSlot_Umhang_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Helm = neuerSlot(panel2, 2, 0, plEX_ItemSlot_Helm_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Amulett = neuerSlot(panel2, 3, 0, plEX_ItemSlot_Amulett_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Handgelenk_rechts = neuerSlot(panel2, 0, 1, plEX_ItemSlot_Handgelenk_rechts_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Armpanzer = neuerSlot(panel2, 1, 1, plEX_ItemSlot_Armpanzer_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Brustpanzer = neuerSlot(panel2, 2, 1, plEX_ItemSlot_Brustpanzer_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Handgelenk_links = neuerSlot(panel2, 4, 1, plEX_ItemSlot_Handgelenk_links_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Hand_rechts = neuerSlot(panel2, 0, 2, plEX_ItemSlot_Hand_rechts_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Gürtel = neuerSlot(panel2, 2, 2, plEX_ItemSlot_Gürtel_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Hand_links = neuerSlot(panel2, 4, 2, plEX_ItemSlot_Hand_links_DoubleClick, plEX_ItemSlot_Hand_links_Click);
            plEX_ItemSlot_Ring_rechts = neuerSlot(panel2, 0, 3, plEX_ItemSlot_Ring_rechts_DoubleClick, plEX_ItemSlot_Ring_rechts_Click);
            plEX_ItemSlot_Hose = neuerSlot(panel2, 2, 3, plEX_ItemSlot_Hose_DoubleClick, plEX_ItemSlot_Hose_Click);
            plEX_ItemSlot_Ring_links = neuerSlot(panel2, 4, 3, plEX_ItemSlot_Ring_links_DoubleClick, plEX_ItemSlot_Ring_links_Click);
            plEX_ItemSlot_Beinpanzer = neuerSlot(panel2, 1, 4, plEX_ItemSlot_Beinpanzer_DoubleClick, plEX_ItemSlot_MouseClick);
            plEX_ItemSlot_Schuhe = neuerSlot(panel2, 2, 4, plEX_ItemSlot_Schuhe_DoubleClick, plEX_ItemSlot_Schuhe_Click);

            GroupBox gB_Gegenstand = neueGruppe(tP_Inventar, "Gegenstand", 490, 8, 420, 12);
            nUD_Item_Anzahl = beschriftet<NumericUpDown>(gB_Gegenstand, "Anzahl", 8, 20, 110, 60);
            tb_Item_Gewicht = beschriftet<TextBox>(gB_Gegenstand, "Gewicht (gesamt)", 8, 46, 110, 100);
            tb_Item_Gewicht.ReadOnly = true;
            nUD_Item_WeaponBF = beschriftet<NumericUpDown>(gB_Gegenstand, "BF / Zustand", 8, 72, 110, 60);
            label_BF = neuesFeld<Label>(gB_Gegenstand, 186, 75, 226, 17);
            cB_Item_MagischState = neuesFeld<CheckBox>(gB_Gegenstand, 8, 100, 200, 20, "magisch");
            cB_Item_OdemArcanumState = neuesFeld<CheckBox>(gB_Gegenstand, 8, 123, 200, 20, "Odem Arcanum gewirkt");
            cB_Item_AnalysState = neuesFeld<CheckBox>(gB_Gegenstand, 8, 146, 200, 20, "analysiert");
            cB_Item_ZerbrochenState = neuesFeld<CheckBox>(gB_Gegenstand, 8, 169, 200, 20, "zerbrochen");
            cB_Item_UnbreakableState = neuesFeld<CheckBox>(gB_Gegenstand, 8, 192, 200, 20, "unzerbrechlich");
            cb_Item_Waffengift = beschriftet<ComboBox>(gB_Gegenstand, "Waffengift", 8, 220, 110, 150);
            cb_Item_Waffengift.DropDownStyle = ComboBoxStyle.DropDownList;
            Items_Waffengift_GiftMenge_nuD = beschriftet<NumericUpDown>(gB_Gegenstand, "Menge", 280, 220, 60, 60);
            bt_Item_delete = neuesFeld<Button>(gB_Gegenstand, 8, 250, 150, 25, "Gegenstand löschen");
            debug_label = neuesFeld<Label>(tP_Inventar, 8, 320, 1000, 17);

            // Gifte und Krankheiten
            tP_Gifte_Krankheiten = neueSeite("Gifte / Krankheiten");
            GroupBox gB_Vergiftungen = neueGruppe(tP_Gifte_Krankheiten, "Vergiftungen", 8, 8, 300, 9);
            GroupBox gB_Krankheiten = neueGruppe(tP_Gifte_Krankheiten, "Krankheiten", 320, 8, 300, 7);
            for (int i = 0; i < 9; i++)
                neuesFeld<Label>(gB_Vergiftungen, 8, 21 + 23 * i, 66, 17, "Gift " + (i + 1));
            for (int i = 0; i < 7; i++)
                neuesFeld<Label>(gB_Krankheiten, 8, 21 + 23 * i, 66, 17, "Krankheit " + (i + 1));
            Vergiftung_1_Slot_1 = neuesByte(gB_Vergiftungen, 0, 0); Vergiftung_1_Slot_2 = neuesByte(gB_Vergiftungen, 0, 1); Vergiftung_1_Slot_3 = neuesByte(gB_Vergiftungen, 0, 2); Vergiftung_1_Slot_4 = neuesByte(gB_Vergiftungen, 0, 3); Vergiftung_1_Slot_5 = neuesByte(gB_Vergiftungen, 0, 4);
            Vergiftung_2_Slot_1 = neuesByte(gB_Vergiftungen, 1, 0); Vergiftung_2_Slot_2 = neuesByte(gB_Vergiftungen, 1, 1); Vergiftung_2_Slot_3 = neuesByte(gB_Vergiftungen, 1, 2); Vergiftung_2_Slot_4 = neuesByte(gB_Vergiftungen, 1, 3); Vergiftung_2_Slot_5 = neuesByte(gB_Vergiftungen, 1, 4);
            Vergiftung_3_Slot_1 = neuesByte(gB_Vergiftungen, 2, 0); Vergiftung_3_Slot_2 = neuesByte(gB_Vergiftungen, 2, 1); Vergiftung_3_Slot_3 = neuesByte(gB_Vergiftungen, 2, 2); Vergiftung_3_Slot_4 = neuesByte(gB_Vergiftungen, 2, 3); Vergiftung_3_Slot_5 = neuesByte(gB_Vergiftungen, 2, 4);
            Vergiftung_4_Slot_1 = neuesByte(gB_Vergiftungen, 3, 0); Vergiftung_4_Slot_2 = neuesByte(gB_Vergiftungen, 3, 1); Vergiftung_4_Slot_3 = neuesByte(gB_Vergiftungen, 3, 2); Vergiftung_4_Slot_4 = neuesByte(gB_Vergiftungen, 3, 3); Vergiftung_4_Slot_5 = neuesByte(gB_Vergiftungen, 3, 4);
            Vergiftung_5_Slot_1 = neuesByte(gB_Vergiftungen, 4, 0); Vergiftung_5_Slot_2 = neuesByte(gB_Vergiftungen, 4, 1); Vergiftung_5_Slot_3 = neuesByte(gB_Vergiftungen, 4, 2); Vergiftung_5_Slot_4 = neuesByte(gB_Vergiftungen, 4, 3); Vergiftung_5_Slot_5 = neuesByte(gB_Vergiftungen, 4, 4);
            Vergiftung_6_Slot_1 = neuesByte(gB_Vergiftungen, 5, 0); Vergiftung_6_Slot_2 = neuesByte(gB_Vergiftungen, 5, 1); Vergiftung_6_Slot_3 = neuesByte(gB_Vergiftungen, 5, 2); Vergiftung_6_Slot_4 = neuesByte(gB_Vergiftungen, 5, 3); Vergiftung_6_Slot_5 = neuesByte(gB_Vergiftungen, 5, 4);
            Vergiftung_7_Slot_1 = neuesByte(gB_Vergiftungen, 6, 0); Vergiftung_7_Slot_2 = neuesByte(gB_Vergiftungen, 6, 1); Vergiftung_7_Slot_3 = neuesByte(gB_Vergiftungen, 6, 2); Vergiftung_7_Slot_4 = neuesByte(gB_Vergiftungen, 6, 3); Vergiftung_7_Slot_5 = neuesByte(gB_Vergiftungen, 6, 4);
            Vergiftung_8_Slot_1 = neuesByte(gB_Vergiftungen, 7, 0); Vergiftung_8_Slot_2 = neuesByte(gB_Vergiftungen, 7, 1); Vergiftung_8_Slot_3 = neuesByte(gB_Vergiftungen, 7, 2); Vergiftung_8_Slot_4 = neuesByte(gB_Vergiftungen, 7, 3); Vergiftung_8_Slot_5 = neuesByte(gB_Vergiftungen, 7, 4);
            Vergiftung_9_Slot_1 = neuesByte(gB_Vergiftungen, 8, 0); Vergiftung_9_Slot_2 = neuesByte(gB_Vergiftungen, 8, 1); Vergiftung_9_Slot_3 = neuesByte(gB_Vergiftungen, 8, 2); Vergiftung_9_Slot_4 = neuesByte(gB_Vergiftungen, 8, 3); Vergiftung_9_Slot_5 = neuesByte(gB_Vergiftungen, 8, 4);
            Krankheit_1_Slot_1 = neuesByte(gB_Krankheiten, 0, 0); Krankheit_1_Slot_2 = neuesByte(gB_Krankheiten, 0, 1); Krankheit_1_Slot_3 = neuesByte(gB_Krankheiten, 0, 2); Krankheit_1_Slot_4 = neuesByte(gB_Krankheiten, 0, 3); Krankheit_1_Slot_5 = neuesByte(gB_Krankheiten, 0, 4);
            Krankheit_2_Slot_1 = neuesByte(gB_Krankheiten, 1, 0); Krankheit_2_Slot_2 = neuesByte(gB_Krankheiten, 1, 1); Krankheit_2_Slot_3 = neuesByte(gB_Krankheiten, 1, 2); Krankheit_2_Slot_4 = neuesByte(gB_Krankheiten, 1, 3); Krankheit_2_Slot_5 = neuesByte(gB_Krankheiten, 1, 4);
            Krankheit_3_Slot_1 = neuesByte(gB_Krankheiten, 2, 0); Krankheit_3_Slot_2 = neuesByte(gB_Krankheiten, 2, 1); Krankheit_3_Slot_3 = neuesByte(gB_Krankheiten, 2, 2); Krankheit_3_Slot_4 = neuesByte(gB_Krankheiten, 2, 3); Krankheit_3_Slot_5 = neuesByte(gB_Krankheiten, 2, 4);
            Krankheit_4_Slot_1 = neuesByte(gB_Krankheiten, 3, 0); Krankheit_4_Slot_2 = neuesByte(gB_Krankheiten, 3, 1); Krankheit_4_Slot_3 = neuesByte(gB_Krankheiten, 3, 2); Krankheit_4_Slot_4 = neuesByte(gB_Krankheiten, 3, 3); Krankheit_4_Slot_5 = neuesByte(gB_Krankheiten, 3, 4);
            Krankheit_5_Slot_1 = neuesByte(gB_Krankheiten, 4, 0); Krankheit_5_Slot_2 = neuesByte(gB_Krankheiten, 4, 1); Krankheit_5_Slot_3 = neuesByte(gB_Krankheiten, 4, 2); Krankheit_5_Slot_4 = neuesByte(gB_Krankheiten, 4, 3); Krankheit_5_Slot_5 = neuesByte(gB_Krankheiten, 4, 4);
            Krankheit_6_Slot_1 = neuesByte(gB_Krankheiten, 5, 0); Krankheit_6_Slot_2 = neuesByte(gB_Krankheiten, 5, 1); Krankheit_6_Slot_3 = neuesByte(gB_Krankheiten, 5, 2); Krankheit_6_Slot_4 = neuesByte(gB_Krankheiten, 5, 3); Krankheit_6_Slot_5 = neuesByte(gB_Krankheiten, 5, 4);
            Krankheit_7_Slot_1 = neuesByte(gB_Krankheiten, 6, 0); Krankheit_7_Slot_2 = neuesByte(gB_Krankheiten, 6, 1); Krankheit_7_Slot_3 = neuesByte(gB_Krankheiten, 6, 2); Krankheit_7_Slot_4 = neuesByte(gB_Krankheiten, 6, 3); Krankheit_7_Slot_5 = neuesByte(gB_Krankheiten, 6, 4);

            // Gruppe: Geld (Dukaten, Silbertaler, Heller), Ansehen bei den Göttern, Heilen, Essen
            tP_Gruppe = neueSeite("Gruppe");
            GroupBox gB_Gold = neueGruppe(tP_Gruppe, "Geld", 8, 8, 380, 8);
            neuesFeld<Label>(gB_Gold, 130, 20, 90, 17, "Dukaten");
            neuesFeld<Label>(gB_Gold, 230, 20, 66, 17, "Silbertaler");
            neuesFeld<Label>(gB_Gold, 300, 20, 60, 17, "Heller");
            Gold_char_1_label = neueGoldZeile(gB_Gold, 1, out nUD_Gold_D_Char_1, out nUD_Gold_S_Char_1, out nUD_Gold_H_Char_1);
            Gold_char_2_label = neueGoldZeile(gB_Gold, 2, out nUD_Gold_D_Char_2, out nUD_Gold_S_Char_2, out nUD_Gold_H_Char_2);
            Gold_char_3_label = neueGoldZeile(gB_Gold, 3, out nUD_Gold_D_Char_3, out nUD_Gold_S_Char_3, out nUD_Gold_H_Char_3);
            Gold_char_4_label = neueGoldZeile(gB_Gold, 4, out nUD_Gold_D_Char_4, out nUD_Gold_S_Char_4, out nUD_Gold_H_Char_4);
            Gold_char_5_label = neueGoldZeile(gB_Gold, 5, out nUD_Gold_D_Char_5, out nUD_Gold_S_Char_5, out nUD_Gold_H_Char_5);
            Gold_char_6_label = neueGoldZeile(gB_Gold, 6, out nUD_Gold_D_Char_6, out nUD_Gold_S_Char_6, out nUD_Gold_H_Char_6);
            neueGoldZeile(gB_Gold, 7, out nUD_Gold_D_Gruppe, out nUD_Gold_S_Gruppe, out nUD_Gold_H_Gruppe).Text = "Gruppe";

            gB_Ansehen_bei_den_Göttern = neueGruppe(tP_Gruppe, "Ansehen bei den Göttern", 400, 8, 240, 14);
            nUD_AnsehenGötter_Praios = neueZeile(gB_Ansehen_bei_den_Göttern, "Praios", 0);
            nUD_AnsehenGötter_Rondra = neueZeile(gB_Ansehen_bei_den_Göttern, "Rondra", 1);
            nUD_AnsehenGötter_Efferd = neueZeile(gB_Ansehen_bei_den_Göttern, "Efferd", 2);
            nUD_AnsehenGötter_Travia = neueZeile(gB_Ansehen_bei_den_Göttern, "Travia", 3);
            nUD_AnsehenGötter_Boron = neueZeile(gB_Ansehen_bei_den_Göttern, "Boron", 4);
            nUD_AnsehenGötter_Hesinde = neueZeile(gB_Ansehen_bei_den_Göttern, "Hesinde", 5);
            nUD_AnsehenGötter_Firun = neueZeile(gB_Ansehen_bei_den_Göttern, "Firun", 6);
            nUD_AnsehenGötter_Tsa = neueZeile(gB_Ansehen_bei_den_Göttern, "Tsa", 7);
            nUD_AnsehenGötter_Phex = neueZeile(gB_Ansehen_bei_den_Göttern, "Phex", 8);
            nUD_AnsehenGötter_Peraine = neueZeile(gB_Ansehen_bei_den_Göttern, "Peraine", 9);
            nUD_AnsehenGötter_Ingerimm = neueZeile(gB_Ansehen_bei_den_Göttern, "Ingerimm", 10);
            nUD_AnsehenGötter_Rhaja = neueZeile(gB_Ansehen_bei_den_Göttern, "Rahja", 11);
            nUD_AnsehenGötter_Swafnir = neueZeile(gB_Ansehen_bei_den_Göttern, "Swafnir", 12);
            nUD_AnsehenGötter_Ifirn = neueZeile(gB_Ansehen_bei_den_Göttern, "Ifirn", 13);

            bt_Gruppe_heilen = neuesFeld<Button>(tP_Gruppe, 8, 226, 180, 25, "Gruppe heilen");
            bt_essen_trinken = neuesFeld<Button>(tP_Gruppe, 8, 256, 180, 25, "Essen und Trinken");

            // Einstellungen
            tP_Einstellungen = neueSeite("Einstellungen");
            tb_DSA1_Path = beschriftet<TextBox>(tP_Einstellungen, "Ordner DSA 1", 10, 12, 100, 500);
            button1 = neuesFeld<Button>(tP_Einstellungen, 614, 10, 30, 23, "...");
            tb_DSA2_Path = beschriftet<TextBox>(tP_Einstellungen, "Ordner DSA 2", 10, 40, 100, 500);
            button2 = neuesFeld<Button>(tP_Einstellungen, 614, 38, 30, 23, "...");
            tb_DSA3_Path = beschriftet<TextBox>(tP_Einstellungen, "Ordner DSA 3", 10, 68, 100, 500);
            button3 = neuesFeld<Button>(tP_Einstellungen, 614, 66, 30, 23, "...");
            cB_MR_Grundwert_auto = neuesFeld<CheckBox>(tP_Einstellungen, 10, 104, 400, 20, "MR-Grundwert automatisch berechnen");
            cB_MR_Bonus_auto = neuesFeld<CheckBox>(tP_Einstellungen, 10, 128, 400, 20, "MR-Bonus automatisch berechnen");
            cB_RK_auto = neuesFeld<CheckBox>(tP_Einstellungen, 10, 152, 400, 20, "RK automatisch berechnen");
            cB_Last_auto = neuesFeld<CheckBox>(tP_Einstellungen, 10, 176, 400, 20, "Last automatisch berechnen");
            cB_ATPA_auto = neuesFeld<CheckBox>(tP_Einstellungen, 10, 200, 400, 20, "AT/PA-Basiswert automatisch berechnen");
            cB_aktiviere_DEBUG_String = neuesFeld<CheckBox>(tP_Einstellungen, 10, 224, 400, 20, "Debug-String anzeigen (Bytes des Gegenstands)");
            button4 = neuesFeld<Button>(tP_Einstellungen, 10, 256, 180, 25, "Einstellungen speichern");

            // Ereignisse
            Paint += Form1_Paint;
            cB_Current_Savegame.SelectedIndexChanged += cB_Current_Savegame_SelectedIndexChanged;
            plEX_Character0.Click += plEX_Character_Click;
            plEX_Character1.Click += plEX_Character_Click;
            plEX_Character2.Click += plEX_Character_Click;
            plEX_Character3.Click += plEX_Character_Click;
            plEX_Character4.Click += plEX_Character_Click;
            plEX_Character5.Click += plEX_Character_Click;
            plEX_Character6.Click += plEX_Character_Click;
            tP_Character_Generell.Paint += tP_Character_Generell_Paint;
            tb_Name.TextChanged += tb_Name_TextChanged;
            cb_Klasse.SelectedIndexChanged += cb_Klasse_SelectedIndexChanged;
            nUD_Stufe.ValueChanged += Atribut_mod_ValueChanged;
            nUD_MR_Grundwert.ValueChanged += nUD_MR_Grundwert_ValueChanged;
            nUD_MR_Bonus_1.ValueChanged += nUD_MR_Bonus_1_ValueChanged;
            nUD_MR_Bonus_2.ValueChanged += nUD_MR_Bonus_2_ValueChanged;
            btPreviousPortrait.Click += btPreviousPortrait_Click;
            btNextPortrait.Click += btNextPortrait_Click;
            panel1.Paint += panel_ItemSlots_Paint;
            panel2.Paint += panel_ItemSlots_Paint;
            nUD_Item_Anzahl.ValueChanged += nUD_Item_Anzahl_ValueChanged;
            nUD_Item_WeaponBF.ValueChanged += nUD_Item_WeaponBF_ValueChanged;
            cB_Item_MagischState.CheckedChanged += cB_Item_MagischState_CheckedChanged;
            cB_Item_OdemArcanumState.CheckedChanged += cB_Item_OdemArcanumState_CheckedChanged;
            cB_Item_AnalysState.CheckedChanged += cB_Item_AnalysState_CheckedChanged;
            cB_Item_ZerbrochenState.CheckedChanged += cB_Item_ZerbrochenState_CheckedChanged;
            cB_Item_UnbreakableState.CheckedChanged += cB_Item_UnbreakableState_CheckedChanged;
            cb_Item_Waffengift.SelectedIndexChanged += cb_Item_Waffengift_SelectedIndexChanged;
            Items_Waffengift_GiftMenge_nuD.ValueChanged += Items_Waffengift_GiftMenge_nuD_ValueChanged;
            bt_Item_delete.Click += bt_Item_delete_Click;
            bt_Gruppe_heilen.Click += bt_Gruppe_heilen_Click;
            bt_essen_trinken.Click += bt_essen_trinken_Click;
            button1.Click += button1_Click;
            button2.Click += button2_Click;
            button3.Click += button3_Click;
            button4.Click += button4_Click;
            cB_MR_Grundwert_auto.CheckedChanged += cB_MR_Grundwert_auto_CheckedChanged;
            cB_MR_Bonus_auto.CheckedChanged += cB_MR_Bonus_auto_CheckedChanged;
            cB_RK_auto.CheckedChanged += cB_RK_auto_CheckedChanged;
            cB_Last_auto.CheckedChanged += cB_Last_auto_CheckedChanged;
            cB_ATPA_auto.CheckedChanged += cB_ATPA_auto_CheckedChanged;
            cB_aktiviere_DEBUG_String.CheckedChanged += cB_aktiviere_DEBUG_String_CheckedChanged;

            // Fenster
            ClientSize = new Size(1164, 761);
            Name = "Form1";
            Text = "Savegame-Editor";

            // Jedes Steuerelement und jeder Menüeintrag heißt wie sein Feld
            foreach (FieldInfo feld in typeof(Form1).GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                object wert = feld.GetValue(this);
                if (wert is Control)
                    ((Control)wert).Name = feld.Name;
                else if (wert is ToolStripItem)
                    ((ToolStripItem)wert).Name = feld.Name;
            }

            ResumeLayout(false);
            PerformLayout();
        }

        #region Hilfsmethoden für InitializeComponent
        // legt ein Steuerelement der Größe w x h an der Stelle x, y auf parent an
        private T neuesFeld<T>(Control parent, int x, int y, int w, int h, string text = null) where T : Control, new()
        {
            T feld = new T();
            feld.Location = new Point(x, y);
            feld.Size = new Size(w, h);
            if (text != null)
                feld.Text = text;
            parent.Controls.Add(feld);
            return feld;
        }

        // Beschriftung (labelWidth breit) und rechts daneben das Feld
        private T beschriftet<T>(Control parent, string text, int x, int y, int labelWidth, int width) where T : Control, new()
        {
            neuesFeld<Label>(parent, x, y + 3, labelWidth - 4, 17, text);
            return neuesFeld<T>(parent, x + labelWidth, y, width, 20);
        }

        private TabPage neueSeite(string text)
        {
            TabPage seite = new TabPage(text);
            tabControl1.TabPages.Add(seite);
            return seite;
        }

        // Gruppenfeld mit Platz für zeilen Zeilen von neueZeile
        private GroupBox neueGruppe(Control parent, string text, int x, int y, int w, int zeilen)
        {
            return neuesFeld<GroupBox>(parent, x, y, w, 26 + 23 * zeilen, text);
        }

        // Zeile eines Gruppenfelds: Beschriftung links, Zahlenfeld am rechten Rand
        private NumericUpDown neueZeile(GroupBox box, string text, int zeile)
        {
            return beschriftet<NumericUpDown>(box, text, 8, 18 + 23 * zeile, box.Width - 80, 60);
        }

        // Zeile mit AT-Feld (Rückgabe) und PA-Feld
        private NumericUpDown neueZeile(GroupBox box, string text, int zeile, out NumericUpDown pa)
        {
            pa = neuesFeld<NumericUpDown>(box, 176, 18 + 23 * zeile, 60, 20);
            return beschriftet<NumericUpDown>(box, text, 8, 18 + 23 * zeile, 102, 60);
        }

        // Zeile einer Eigenschaft; Grundwert, modifiziert und Bonus rechnen die Summe neu, die
        // neue Summe die abgeleiteten Werte
        private void neueEigenschaft(GroupBox box, string text, int zeile, out NumericUpDown basis, out NumericUpDown modBasis,
                                     out NumericUpDown bonus, out NumericUpDown gesamt)
        {
            int y = 18 + 23 * zeile;
            basis = beschriftet<NumericUpDown>(box, text, 8, y, 112, 60);
            modBasis = neuesFeld<NumericUpDown>(box, 190, y, 60, 20);
            bonus = neuesFeld<NumericUpDown>(box, 260, y, 60, 20);
            gesamt = neuesFeld<NumericUpDown>(box, 330, y, 60, 20);
            gesamt.ReadOnly = true;
            basis.ValueChanged += Atribut_mod_ValueChanged;
            modBasis.ValueChanged += Atribut_mod_ValueChanged;
            bonus.ValueChanged += Atribut_mod_ValueChanged;
            gesamt.ValueChanged += Atribut_mod_ValueChanged;
        }

        // Geldzeile (Dukaten, Silbertaler, Heller); gibt die Namensbeschriftung zurück
        private Label neueGoldZeile(GroupBox box, int zeile, out NumericUpDown d, out NumericUpDown s, out NumericUpDown h)
        {
            int y = 18 + 23 * zeile;
            d = neuesFeld<NumericUpDown>(box, 130, y, 90, 20);
            s = neuesFeld<NumericUpDown>(box, 230, y, 60, 20);
            h = neuesFeld<NumericUpDown>(box, 300, y, 60, 20);
            foreach (NumericUpDown feld in new NumericUpDown[] { d, s, h })
            {
                feld.Maximum = uint.MaxValue;
                feld.ValueChanged += nUD_Gold_ValueChanged;
            }
            return neuesFeld<Label>(box, 8, y + 3, 118, 17);
        }

        // Heldenpanel i mit Zustandssymbolen in der Ecke, darunter Name und LE/AE-Panel
        private PanelEx neuerHeld(int i, out Label name, out Panel le_ae, out PictureBox bad, out PictureBox poison, out PictureBox ill)
        {
            int x = 8 + 84 * i;
            PanelEx held = neuesFeld<PanelEx>(this, x, 28, 76, 76);
            held.BorderStyle = BorderStyle.Fixed3D;
            held.BackgroundImageLayout = ImageLayout.Stretch;
            name = neuesFeld<Label>(this, x, 106, 76, 16);
            name.TextAlign = ContentAlignment.MiddleCenter;
            le_ae = neuesFeld<Panel>(this, x, 124, 76, 16);
            bad = neuesSymbol(held, 0, Resources.Zustand_Bad);
            poison = neuesSymbol(held, 1, Resources.Zustand_Poison);
            ill = neuesSymbol(held, 2, Resources.Zustand_Ill);
            return held;
        }

        private PictureBox neuesSymbol(PanelEx held, int nr, Image bild)
        {
            PictureBox symbol = neuesFeld<PictureBox>(held, 2 + 14 * nr, 58, 12, 12);
            symbol.Image = bild;
            symbol.SizeMode = PictureBoxSizeMode.StretchImage;
            symbol.Visible = false;
            return symbol;
        }

        // Gegenstandsslot in Spalte und Zeile eines 48-px-Rasters
        private PanelEx neuerSlot(Panel parent, int spalte, int zeile, System.EventHandler doppelklick, MouseEventHandler klick)
        {
            PanelEx slot = neuesFeld<PanelEx>(parent, 8 + 48 * spalte, 8 + 48 * zeile, 40, 40);
            slot.BorderStyle = BorderStyle.FixedSingle;
            slot.BackColor = Color.White;
            slot.BackgroundImageLayout = ImageLayout.Stretch;
            slot.DoubleClick += doppelklick;
            slot.MouseClick += klick;
            return slot;
        }

        // ein Byte eines Gift- oder Krankheitsslots (nur Anzeige)
        private TextBox neuesByte(GroupBox box, int zeile, int spalte)
        {
            TextBox feld = neuesFeld<TextBox>(box, 76 + 42 * spalte, 18 + 23 * zeile, 36, 20);
            feld.ReadOnly = true;
            return feld;
        }

        // Bildliste aus hell hellen und dunkel dunklen Platzhaltern
        private ImageList neueBildliste(int hell, int dunkel)
        {
            ImageList liste = new ImageList(components);
            liste.ColorDepth = ColorDepth.Depth32Bit;
            liste.ImageSize = new Size(32, 32);
            for (int i = 0; i < hell + dunkel; i++)
                liste.Images.Add(i < hell ? Resources.Platzhalter : Resources.Platzhalter_dunkel);
            return liste;
        }
        #endregion
    }
}
