/*
 * Connects the editor form to savegame files: it fills the choice lists, switches the editing
 * controls on or off, collects savegame files from the three configured game folders, and loads or
 * saves a savegame through itsSavegameHeader. itsFilenames holds path and label pairs in the same
 * order as the savegame combo box entries, so a selected index maps straight to a path. A load
 * fills the seven-entry itsCharacters array and makes the first present hero current, with
 * itsCurrentCharacter set to -1 when there is none. Saving first writes the control values back
 * through saveGeneralStats and saveCurrentCharacterStats, then has the header write the file.
 * Items arriving from the item manager are stored in a slot and change the load, RK, MR and some
 * modifier controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor
{
    public partial class Form1 : Form
    {
        #region initial-Settings
        /// <summary>
        /// Clears each list before adding the known items, so calling this more than once does not
        /// produce duplicate entries.
        /// </summary>
        private void initComboBoxes()
        {
            cb_Klasse.Items.Clear();
            cb_Klasse.Items.AddRange(Heldentyp.getKnownItems());

            cb_Spezialisierung.Items.Clear();
            cb_Spezialisierung.Items.AddRange(MagierZauberSpezialisierung.getKnownItems());

            cb_Stabzauber.Items.Clear();
            cb_Stabzauber.Items.AddRange(Stabzauber.getKnownItems());

            cb_Geschlecht.Items.Clear();
            cb_Geschlecht.Items.AddRange(Geschlecht.getKnownItems());

            cb_Gottheit.Items.Clear();
            cb_Gottheit.Items.AddRange(Schutzgott.getKnownItems());

            cb_Item_Waffengift.Items.Clear();
            cb_Item_Waffengift.Items.AddRange(Waffengift.getKnownItems());
        }
        /// <summary>
        /// Switches every non-magic editing control together, covering general data, conditions,
        /// attributes, modifiers, talents and combat values. Spell controls are handled separately
        /// in enable_disableMagic so that loadSavegame can enable them only for a hero type that
        /// can cast magic; a call with false leaves them as they were.
        /// </summary>
        private void enable_diasableAllItems(bool enabled)
        {
            gB_Ansehen_bei_den_Göttern.Enabled = enabled;

            // GB General
            tb_Name.Enabled = enabled;
            cb_Klasse.Enabled = enabled;
            cb_Gottheit.Enabled = enabled;
            cb_Geschlecht.Enabled = enabled;

            nUD_Gewicht.Enabled = enabled;
            nUD_Größe.Enabled = enabled;
            nUD_Stufe.Enabled = enabled;
                
            // MR is split over three controls: the base value here, nUD_MR_Bonus_1, and
            // nUD_MR_Bonus_2 further down, which item equipping also changes.
            nUD_AP.Enabled = enabled;
            nUD_MR_Grundwert.Enabled = enabled;
            nUD_MR_Bonus_1.Enabled = enabled;

            // Condition checkboxes are locked together with the numeric fields, so no condition
            // can be changed while no hero is loaded.
            cb_Zustand_Bewusstlos.Enabled = enabled;
            cb_Zustand_Chamaelioni.Enabled = enabled;
            cB_Zustand_Schlafend.Enabled = enabled;
            cb_Zustand_Tod.Enabled = enabled;
            cB_Zustand_verflucht.Enabled = enabled;
            cb_Zustand_Versteinert.Enabled = enabled;


            // GB Eigenschaften
            nUD_LE_akt.Enabled = enabled;
            nUD_LE_max.Enabled = enabled;

            nUD_AE_akt.Enabled = enabled;
            nUD_AE_max.Enabled = enabled;

            nUD_Mut_Generell.Enabled = enabled;
            nUD_Klugheit_generell.Enabled = enabled;
            nUD_Charisma_generell.Enabled = enabled;

            nUD_FF_generell.Enabled = enabled;
            nUD_IN_Generell.Enabled = enabled;
            nUD_GE_generell.Enabled = enabled;
            nUD_KK_Generel.Enabled = enabled;

            // GB Modifikatoren
            nUD_MU_modBasis.Enabled = enabled;
            nUD_KL_modBasis.Enabled = enabled;
            nUD_CH_modBasis.Enabled = enabled;

            nUD_FF_modBasis.Enabled = enabled;
            nUD_IN_modBasis.Enabled = enabled;
            nUD_GE_modBasis.Enabled = enabled;
            nUD_KK_modBasis.Enabled = enabled;

            nUD_MU_modBonus.Enabled = enabled;
            nUD_KL_modBonus.Enabled = enabled;
            nUD_CH_modBonus.Enabled = enabled;

            nUD_FF_modBonus.Enabled = enabled;
            nUD_IN_modBonus.Enabled = enabled;
            nUD_GE_modBonus.Enabled = enabled;
            nUD_KK_modBonus.Enabled = enabled;

            nUD_Aberglaube_generell.Enabled = enabled;
            nUD_Höhenangst_generel.Enabled = enabled;
            nUD_Goldgier_generell.Enabled = enabled;
            nUD_Raumangst_generel.Enabled = enabled;
            nUD_Jähzorn_generel.Enabled = enabled;
            nUD_Neugier_generell.Enabled = enabled;
            nUD_Totenangst_generell.Enabled = enabled;

            nUD_Aberglaube_modBasis.Enabled = enabled;
            nUD_Höhenangst_modBasis.Enabled = enabled;
            nUD_Goldgier_modBasis.Enabled = enabled;
            nUD_Raumangst_modBasis.Enabled = enabled;
            nUD_Jähzorn_modBasis.Enabled = enabled;
            nUD_Neugier_modBasis.Enabled = enabled;
            nUD_Totenangst_modBasis.Enabled = enabled;

            nUD_Aberglaube_modBonus.Enabled = enabled;
            nUD_Höhenangst_modBonus.Enabled = enabled;
            nUD_Goldgier_modBonus.Enabled = enabled;
            nUD_Raumangst_modBonus.Enabled = enabled;
            nUD_Jähzorn_modBonus.Enabled = enabled;
            nUD_Neugier_modBonus.Enabled = enabled;
            nUD_Totenangst_modBonus.Enabled = enabled;

            // GB TaW
            // GB Kampftalente
            nUD_Talent_Waffenlos.Enabled = enabled;
            nUD_Talent_Hiebwaffen.Enabled = enabled;
            nUD_Talent_Schwerter.Enabled = enabled;
            nUD_Talent_Stichwaffen.Enabled = enabled;
            nUD_Talent_Äxte.Enabled = enabled;
            nUD_Talent_Speere.Enabled = enabled;
            nUD_Talent_Zweihänder.Enabled = enabled;
            nUD_Talent_Schusswaffen.Enabled = enabled;
            nUD_Talent_Wurfwaffen.Enabled = enabled;

            // GB ATPA
            nUD_AT_Waffenlos.Enabled = enabled;
            nUD_AT_Hiebwaffen.Enabled = enabled;
            nUD_AT_Schwerter.Enabled = enabled;
            nUD_AT_Stichwaffen.Enabled = enabled;
            nUD_AT_Äxte.Enabled = enabled;
            nUD_AT_Speere.Enabled = enabled;
            nUD_AT_Zweihänder.Enabled = enabled;

            nUD_PA_Waffenlos.Enabled = enabled;
            nUD_PA_Hiebwaffen.Enabled = enabled;
            nUD_PA_Schwerter.Enabled = enabled;
            nUD_PA_Stichwaffen.Enabled = enabled;
            nUD_PA_Äxte.Enabled = enabled;
            nUD_PA_Speere.Enabled = enabled;
            nUD_PA_Zweihänder.Enabled = enabled;

            // A single base value shared by the AT and PA rows above, enabled along with them.
            nUD_ATPA_Basiswert.Enabled = enabled;
            
            // GB Sonstige Kampftalente
            nUD_MR_Bonus_2.Enabled = enabled;
            nUD_RK.Enabled = enabled;
            // The load total also grows in ItemEventHandler by each item's weight times its
            // quantity.
            nUD_Last.Enabled = enabled;
                        
            // Counter of remaining talent increases; the matching spell counter
            // nUD_Verbleibende_ZSV belongs to enable_disableMagic.
            nUD_Verbleibende_TSV.Enabled = enabled;

           // GB Körperliche Talente
            nUD_Talent_Körper_Akrobatik.Enabled = enabled;
            nUD_Talent_Körper_Klettern.Enabled = enabled;
            nUD_Talent_Körper_Körperbeherschung.Enabled = enabled;
            nUD_Talent_Körper_Reiten.Enabled = enabled;
            nUD_Talent_Körper_Schleichen.Enabled = enabled;
            nUD_Talent_Körper_Schwimmen.Enabled = enabled;
            nUD_Talent_Körper_Selbstbeherschung.Enabled = enabled;
            nUD_Talent_Körper_Tanzen.Enabled = enabled;
            nUD_Talent_Körper_Verstecken.Enabled = enabled;
            nUD_Talent_Körper_Zechen.Enabled = enabled;

            // GB Gesellschaftliche Talente
            nUD_Talent_Gesellschaft_Bekehren.Enabled = enabled;
            nUD_Talent_Gesellschaft_Betören.Enabled = enabled;
            nUD_Talent_Gesellschaft_Feilschen.Enabled = enabled;
            nUD_Talent_Gesellschaft_Gassenwissen.Enabled = enabled;
            nUD_Talent_Gesellschaft_Lügen.Enabled = enabled;
            nUD_Talent_Gesellschaft_Menschenkenntnis.Enabled = enabled;
            nUD_Talent_Gesellschaft_Schätzen.Enabled = enabled;

            // GB Handwerkliche Talente
            nUD_Talent_Handwerk_Abrichten.Enabled = enabled;
            nUD_Talent_Handwerk_Fahrzeuge.Enabled = enabled;
            nUD_Talent_Handwerk_Falschspiel.Enabled = enabled;
            nUD_Talent_Handwerk_Gift_heilen.Enabled = enabled;
            nUD_Talent_Handwerk_Krankheit_heilen.Enabled = enabled;
            nUD_Talent_Handwerk_Musizieren.Enabled = enabled;
            nUD_Talent_Handwerk_Schlösser.Enabled = enabled;
            nUD_Talent_Handwerk_Taschendieb.Enabled = enabled;
            nUD_Talent_Handwerk_Wunden_heilen.Enabled = enabled;

            // GB Wissenstalente
            nUD_Talent_Wissen_Alchemie.Enabled = enabled;
            nUD_Talent_Wissen_Alte_Sprachen.Enabled = enabled;
            nUD_Talent_Wissen_Geographie.Enabled = enabled;
            nUD_Talent_Wissen_Geschichte.Enabled = enabled;
            nUD_Talent_Wissen_Götter_Kulte.Enabled = enabled;
            nUD_Talent_Wissen_Kriegskunst.Enabled = enabled;
            nUD_Talent_Wissen_Lesen.Enabled = enabled;
            nUD_Talent_Wissen_Magiekunde.Enabled = enabled;
            nUD_Talent_Wissen_Sprachen.Enabled = enabled;

            // GB Naturtalente
            nUD_Talent_Natur_Fährtensuchen.Enabled = enabled;
            nUD_Talent_Natur_Fesseln.Enabled = enabled;
            nUD_Talent_Natur_Orientierung.Enabled = enabled;
            nUD_Talent_Natur_Pflanzenkunde.Enabled = enabled;
            nUD_Talent_Natur_Tierkunde.Enabled = enabled;
            nUD_Talent_Natur_Wildnisleben.Enabled = enabled;

            // GB Intuitionstalente
            nUD_Talent_Intuition_Gefahrensinn.Enabled = enabled;
            nUD_Talent_Intuition_Sinnesschärfe.Enabled = enabled;
        }
        /// <summary>
        /// Switches the remaining-spell-increase counter and every spell control. loadSavegame
        /// passes the result of canCastMagic for the current hero's type, so these controls stay
        /// disabled for hero types that cannot cast.
        /// </summary>
        private void enable_disableMagic(bool enabled)
        {
            nUD_Verbleibende_ZSV.Enabled = enabled;

            nUD_Zauber_Antimagie_Beherrschung.Enabled = enabled;
            nUD_Zauber_Antimagie_Destructibo.Enabled = enabled;
            nUD_Zauber_Antimagie_Gardianum.Enabled = enabled;
            nUD_Zauber_Antimagie_Illusionen.Enabled = enabled;
            nUD_Zauber_Antimagie_Verwandlung.Enabled = enabled;
            
            nUD_Zauber_Beherrschung_Band_und_Fesseln.Enabled = enabled;
            nUD_Zauber_Beherrschung_Bannbaladin.Enabled = enabled;
            nUD_Zauber_Beherrschung_Böser_Blick.Enabled = enabled;
            nUD_Zauber_Beherrschung_Große_Gier.Enabled = enabled;
            nUD_Zauber_Beherrschung_Große_Verwirrung.Enabled = enabled;
            nUD_Zauber_Beherrschung_Herr_der_Tiere.Enabled = enabled;
            nUD_Zauber_Beherrschung_Horrphobes.Enabled = enabled;
            nUD_Zauber_Beherrschung_Magischer_Raub.Enabled = enabled;
            nUD_Zauber_Beherrschung_Respondami.Enabled = enabled;
            nUD_Zauber_Beherrschung_Sanftmut.Enabled = enabled;
            nUD_Zauber_Beherrschung_Somnigravis.Enabled = enabled;
            nUD_Zauber_Beherrschung_Zwingtanz.Enabled = enabled;

            nUD_Zauber_Bewegung_Axxeleratus.Enabled = enabled;
            nUD_Zauber_Bewegung_Foramen.Enabled = enabled;
            nUD_Zauber_Bewegung_Motoricus.Enabled = enabled;
            nUD_Zauber_Bewegung_Spurlos.Enabled = enabled;
            nUD_Zauber_Bewegung_Transversalis.Enabled = enabled;
            nUD_Zauber_Bewegung_Über_Eis.Enabled = enabled;

            nUD_Zauber_Dämonologie_Furor_Blut.Enabled = enabled;
            nUD_Zauber_Dämonologie_Geister_bannen.Enabled = enabled;
            nUD_Zauber_Dämonologie_Geister_rufen.Enabled = enabled;
            nUD_Zauber_Dämonologie_Heptagon.Enabled = enabled;
            nUD_Zauber_Dämonologie_Krähenruf.Enabled = enabled;
            nUD_Zauber_Dämonologie_Skelettarius.Enabled = enabled;

            nUD_Zauber_Elemente_Elementare.Enabled = enabled;
            nUD_Zauber_Elemente_Nihilations.Enabled = enabled;
            nUD_Zauber_Elemente_Solodirid.Enabled = enabled;
            
            nUD_Zauber_Heilung_Balsam.Enabled = enabled;
            nUD_Zauber_Heilung_Hexenspeichel.Enabled = enabled;
            nUD_Zauber_Heilung_Klarum_Purum.Enabled = enabled;
            nUD_Zauber_Heilung_Ruhe_Körper.Enabled = enabled;
            nUD_Zauber_Heilung_Tiere_heilen.Enabled = enabled;

            nUD_Zauber_Hellsicht_Adlerauge.Enabled = enabled;
            nUD_Zauber_Hellsicht_Analüs.Enabled = enabled;
            nUD_Zauber_Hellsicht_Eigenschaften.Enabled = enabled;
            nUD_Zauber_Hellsicht_Exposami.Enabled = enabled;
            nUD_Zauber_Hellsicht_Odem_Arcanum.Enabled = enabled;
            nUD_Zauber_Hellsicht_Penetrizzel.Enabled = enabled;
            nUD_Zauber_Hellsicht_Sansibar.Enabled = enabled;

            nUD_Zauber_Illusion_Chamälion.Enabled = enabled;
            nUD_Zauber_Illusion_Duplicatus.Enabled = enabled;
            nUD_Zauber_Illusion_Harmlos.Enabled = enabled;
            nUD_Zauber_Illusion_Hexenknoten.Enabled = enabled;

            nUD_Zauber_Kampf_Blitz.Enabled = enabled;
            nUD_Zauber_Kampf_Ecliptifactus.Enabled = enabled;
            nUD_Zauber_Kampf_Eisenrost.Enabled = enabled;
            nUD_Zauber_Kampf_Fulminictus.Enabled = enabled;
            nUD_Zauber_Kampf_Ignifaxius.Enabled = enabled;
            nUD_Zauber_Kampf_Plumbumbarum.Enabled = enabled;
            nUD_Zauber_Kampf_Radau.Enabled = enabled;
            nUD_Zauber_Kampf_Saft_Kraft.Enabled = enabled;
            nUD_Zauber_Kampf_Scharfes_Auge.Enabled = enabled;

            nUD_Zauber_Veränderung_Abvenum.Enabled = enabled;
            nUD_Zauber_Veränderung_Aeolitus.Enabled = enabled;
            nUD_Zauber_Veränderung_Brenne.Enabled = enabled;
            nUD_Zauber_Veränderung_Claudibus.Enabled = enabled;
            nUD_Zauber_Veränderung_Dunkelheit.Enabled = enabled;
            nUD_Zauber_Veränderung_Erstarre.Enabled = enabled;
            nUD_Zauber_Veränderung_Flim_Flam.Enabled = enabled;
            nUD_Zauber_Veränderung_Schmelze.Enabled = enabled;
            nUD_Zauber_Veränderung_Silentium.Enabled = enabled;
            nUD_Zauber_Veränderung_Sturmgebrüll.Enabled = enabled;

            nUD_Zauber_Verständigung_Hexenblick.Enabled = enabled;
            nUD_Zauber_Verständigung_Nekropathia.Enabled = enabled;

            nUD_Zauber_Verwandlung_Adler_Wolf.Enabled = enabled;
            nUD_Zauber_Verwandlung_Arcano.Enabled = enabled;
            nUD_Zauber_Verwandlung_Armatrutz.Enabled = enabled;
            nUD_Zauber_Verwandlung_CH_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_Feuerbann.Enabled = enabled;
            nUD_Zauber_Verwandlung_FF_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_GE_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_IN_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_KK_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_KL_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_MU_steigern.Enabled = enabled;
            nUD_Zauber_Verwandlung_Mutabili.Enabled = enabled;
            nUD_Zauber_Verwandlung_Paralü.Enabled = enabled;
            nUD_Zauber_Verwandlung_Salander.Enabled = enabled;
            nUD_Zauber_Verwandlung_See_und_Fluß.Enabled = enabled;
            nUD_Zauber_Verwandlung_Visibili.Enabled = enabled;
        }

        /// <summary>
        /// Returns false for a negative index, which includes the -1 that loadSavegame uses for "no
        /// hero", and for an empty array entry. The || chain short-circuits, so the array is
        /// indexed only after the negative case has been ruled out.
        /// </summary>
        private bool isCurrentCharacterValid()
        {
            if (itsCurrentCharacter < 0 || 
                itsCurrentCharacter > itsCharacters.Length ||
                itsCharacters[itsCurrentCharacter] == null)
                return false;
            return true;
        }
        #endregion
        #region Load and save
        /// <summary>
        /// Rebuilds itsFilenames from scratch on every call. Each entry pairs the full path with a
        /// label made of a game prefix and the bare file name; for example SAVE1.GAM in the DSA2
        /// GAMES folder is listed as "DSA2: SAVE1". Folders that do not exist are skipped without
        /// an error, so the list may end up empty.
        /// </summary>
        private void loadSaveGameList()
        {
            itsFilenames = new List<KeyValuePair<string, string>>();
            // DSA1 savegames are searched directly in the configured path, while DSA2 and DSA3
            // savegames are searched in its GAMES subfolder.
            if (Directory.Exists(Config.DSA1_Path) == true)
            {
                foreach (string filename in Directory.GetFiles(Config.DSA1_Path, "*.GAM"))
                {
                    itsFilenames.Add(new KeyValuePair<string,string>(filename, "DSA1: " + Path.GetFileNameWithoutExtension(filename)));
                }
            }

            // The subfolder is appended with a literal backslash, so the configured path is
            // expected to have no trailing separator.
            if (Directory.Exists(Config.DSA2_Path + "\\GAMES") == true)
            {
                foreach (string filename in Directory.GetFiles(Config.DSA2_Path + "\\GAMES", "*.GAM"))
                {
                    itsFilenames.Add(new KeyValuePair<string,string>(filename, "DSA2: " + Path.GetFileNameWithoutExtension(filename)));
                }
            }

            if (Directory.Exists(Config.DSA3_Path + "\\GAMES") == true)
            {
                foreach (string filename in Directory.GetFiles(Config.DSA3_Path + "\\GAMES", "*.GAM"))
                {
                    itsFilenames.Add(new KeyValuePair<string, string>(filename, "DSA3: " + Path.GetFileNameWithoutExtension(filename)));
                }
            }

            // Entries are added in itsFilenames order, which keeps combo box indices and list
            // indices aligned for cB_Current_Savegame_SelectedIndexChanged.
            cB_Current_Savegame.Items.Clear();
            foreach (KeyValuePair<string, string> item in itsFilenames)
            {
                cB_Current_Savegame.Items.Add(item.Value);
            }

            if (cB_Current_Savegame.Items.Count > 0)
            {
                // Clear left SelectedIndex at -1, so setting it to 0 raises SelectedIndexChanged,
                // which loads this first savegame through loadSavegame.
                cB_Current_Savegame.SelectedIndex = 0;
                itsLastFilename = itsFilenames[0].Key;
            }
        } 
        #endregion
        
        #region ItemManger-Handler
        /// <summary>
        /// Puts the item delivered by the item manager into the slot named in the event and updates
        /// the dependent controls. The old slot content is removed first through the delete button
        /// handler, so its effects are taken away before the new item's effects are added.
        /// No_Slot_Selected ends the handler before anything changes.
        /// </summary>
        private void ItemEventHandler(object sender, ItemArgs e)
        {
            if (e.InputSlot == Enumerations.ItemSlot.No_Slot_Selected)
                return;

            // set current ItemSelection to selected one
            itsCurrentItem = e.InputSlot;

            // delete itemformer in selcted Slot
            bt_Item_delete_Click(null, null);
            // Set again after the delete call so that every following step uses the event's slot,
            // whatever the delete handler left in itsCurrentItem.
            itsCurrentItem = e.InputSlot;

            // Save new itemdata
            itsItems[(int)e.InputSlot] = e.Item;

            // load information
            loadItemInfos();
            panel1.Refresh();
            panel2.Refresh();

            // load the new Image
            int imageIndex = e.Item.ID + 256 * e.Item.ID_Zusatz;
            // The normal picture list is used only when that index exists and the item has no
            // special picture, which a negative SpezialItemImageID marks.
            if (imageIndex < ItemImageList.Images.Count && e.Item.SpezialItemImageID < 0)
            {
                itsItemPanels[(int)e.InputSlot].BackgroundImage = ItemImageList.Images[imageIndex];
            }
            else if (e.Item.SpezialItemImageID < 0 && e.Item.SpezialItemImageID < SpecialItemImageList.Images.Count)
            {
                // Fallback when the combined index is past the end of the normal list and no
                // special picture is set: the first normal picture is shown.
                itsItemPanels[(int)e.InputSlot].BackgroundImage = ItemImageList.Images[0];
            }
            else
            {
                // Reached whenever SpezialItemImageID is zero or more; that value then indexes the
                // special picture list directly.
                itsItemPanels[(int)e.InputSlot].BackgroundImage = SpecialItemImageList.Images[e.Item.SpezialItemImageID];
            }
            
            // recalculate last
            int count = 1;
            if (itsItems[(int)e.InputSlot].Aufzählbarkeit == Enumerations.ItemAufzählbarkeit.Stapelbar)
            {
                count = itsItems[(int)e.InputSlot].Menge;
            }
            // Value is changed in place, and a NumericUpDown throws ArgumentOutOfRangeException
            // when the result leaves its Minimum to Maximum range; the same applies to each
            // adjustment below.
            nUD_Last.Value += itsItems[(int)e.InputSlot].Gewicht * count;

            // recalculate RK, MR-Bonus2
            if (itsCurrentItem > Enumerations.ItemSlot.Slot_16)
            {
                nUD_RK.Value += itsItems[(int)e.InputSlot].RK_Bonus;
                nUD_MR_Bonus_2.Value += itsItems[(int)e.InputSlot].MR_Bonus;
            }

            // recalculate special Stuff
            if (itsItems[(int)e.InputSlot].ID == 203 && itsItems[(int)e.InputSlot].ID_Zusatz == 1)
            {
                nUD_Aberglaube_modBasis.Value -= 2;
            }
            if (itsItems[(int)e.InputSlot].ID == 163 && itsItems[(int)e.InputSlot].ID_Zusatz == 0)
            {
                nUD_MR_Bonus_1.Value += 5;
            }

            // The id pairs in this block take effect only for slots declared at or after Slot_Helm
            // in ItemSlot.
            if (e.InputSlot >= Enumerations.ItemSlot.Slot_Helm)
            {
                if (itsItems[(int)e.InputSlot].ID == 182 && itsItems[(int)e.InputSlot].ID_Zusatz == 0)
                {
                    nUD_Totenangst_modBasis.Value -= 4;
                }
                if (itsItems[(int)e.InputSlot].ID == 183 && itsItems[(int)e.InputSlot].ID_Zusatz == 0)
                {
                    nUD_KK_modBasis.Value += 5;
                }
                if (itsItems[(int)e.InputSlot].ID == 196 && itsItems[(int)e.InputSlot].ID_Zusatz == 1)
                {
                    nUD_CH_modBasis.Value--;
                }
                if (itsItems[(int)e.InputSlot].ID == 171 && itsItems[(int)e.InputSlot].ID_Zusatz == 1)
                {
                    nUD_FF_modBasis.Value += 4;
                }
                if (itsItems[(int)e.InputSlot].ID == 67 && itsItems[(int)e.InputSlot].ID_Zusatz == 1)
                {
                    nUD_Höhenangst_modBasis.Value -= 3;
                }
                if (itsItems[(int)e.InputSlot].ID == 68 && itsItems[(int)e.InputSlot].ID_Zusatz == 1)
                {
                    nUD_CH_modBasis.Value += 5;
                }
            }

            // reCalculate stuff
            calculateLast();
            calculateRK();
            calculateMRBonus();
            calculateATPABoni();
        }
        /// <summary>
        /// Does nothing when the item manager closes; all item changes arrive through
        /// ItemEventHandler.
        /// </summary>
        private void ManagerCloseHandler(object sender, EventArgs e)
        { }
        #endregion

        #region File-Menu
        /// <summary>
        /// Form values are written back before saveSavegame because the header can only write what
        /// it holds at that moment. itsLastFilename is not changed here, so a later Save still
        /// writes to the previously loaded file.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            saveGeneralStats();
            saveCurrentCharacterStats();
            itsSavegameHeader.saveSavegame(saveFileDialog1.FileName);
        }

        /// <summary>
        /// Passes true so the combo box text shows the opened file's name even when the file is not
        /// among the listed savegames.
        /// </summary>
        private void openFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            loadSavegame(openFileDialog1.FileName, true);
        }

        private void cB_Current_Savegame_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected index is used directly as an index into itsFilenames, which relies on
            // the order kept by loadSaveGameList.
            loadSavegame(itsFilenames[cB_Current_Savegame.SelectedIndex].Key, false);
        }

        /// <summary>
        /// Loads a savegame into the header and the seven-entry character array and refreshes the
        /// form. A missing file returns before any state changes. Otherwise the previous hero's
        /// border is removed, the first present hero becomes current and has its stats loaded, and
        /// the controls are enabled only if such a hero exists. With entries 0 and 1 empty and
        /// entry 2 filled, hero 2 becomes current.
        /// </summary>
        private void loadSavegame(string filename, bool loadGameDirect)
        {
            if (File.Exists(filename) == false)
            {
                return;            
            }
            
            // Must come before itsCurrentCharacter is reset, because it uses the old index to find
            // which panel's border to restore.
            disableCurrentCharacterpanelBorder();
            itsCurrentCharacter = -1;

            // Load the savegame
            itsSavegameHeader.LoadData(filename);
            // Stored for the Save and Reload menu items, which both work on this path.
            itsLastFilename = filename;

            if (loadGameDirect == true)
            {
                cB_Current_Savegame.Text = Path.GetFileNameWithoutExtension(filename);
            }

            // The fixed 7 matches the number of character entries read from the header; entries
            // the header returns as null stay empty.
            for (int i = 0; i < 7; i++)
            {
                // load character into array
                itsCharacters[i] = itsSavegameHeader.getCharacter(i);
                // The itsCurrentCharacter == -1 test makes only the first present hero current,
                // even when later entries are filled too.
                if (itsCharacters[i] != null &&
                    itsCurrentCharacter == -1)
                {
                    itsCurrentCharacter = i;
                    itsCharacterPanels[i].BorderStyle = BorderStyle.FixedSingle;
                    loadCurrentCharaterStats();
                }

                // Load the portrait
                loadCharacterPicture();
            }

            if (itsCurrentCharacter != -1)
            {
                enable_diasableAllItems(true);
                loadGeneralStats();
                // Magic controls follow the current hero's type, so they can be disabled while all
                // other controls are enabled.
                enable_disableMagic(itsCharacters[itsCurrentCharacter].Generell.Heldentyp.canCastMagic());
            }
            else
            {
                // Without any hero, all non-magic controls are locked; the spell controls keep the
                // state they had before.
                enable_diasableAllItems(false);
            }
        }

        private void öffnenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openFileDialog1.ShowDialog();
        }
        private void speichernToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Save does nothing until a file has been opened or a listed savegame selected,
            // because only those steps set itsLastFilename.
            if (itsLastFilename == null)
                return;

            saveGeneralStats();
            saveCurrentCharacterStats();
            itsSavegameHeader.saveSavegame(itsLastFilename);
        }
        private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog();
        }
        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void reloadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // If no file was loaded yet, itsLastFilename is null; File.Exists returns false for
            // null, so loadSavegame returns without changing anything.
            loadSavegame(itsLastFilename, false);
        }
        #endregion

        /// <summary>
        /// Gives the current hero's panel back its 3D border; with -1 there is no current panel, so
        /// nothing changes.
        /// </summary>
        private void disableCurrentCharacterpanelBorder()
        {
            if (itsCurrentCharacter == -1)
                return;
            itsCharacterPanels[itsCurrentCharacter].BorderStyle = BorderStyle.Fixed3D;
        }
    }
}
