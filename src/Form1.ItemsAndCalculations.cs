/*
 * Connects the item slots and character panels of the form to the loaded save data. Selecting a
 * slot sets itsCurrentItem, repaints both slot panels so the red frame moves, and fills the item
 * controls through loadItemInfos. The calculate methods derive load, RK, MR bonus and the equipped
 * weapon's AT values from itsItems, which is indexed by ItemSlot. They write the results into
 * controls or straight into the current character. Switching characters stores the shown one
 * before itsCurrentCharacter moves, then reloads the controls; portrait stepping and the hunger
 * and thirst bars also work on that index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor
{
    public partial class Form1 : Form
    {
        private string itsLastFilename;
        private byte itsLastItemQuantity;
        private ItemManager itsItemManager;

        /// <summary>
        /// The ToolTip is added to the form's components container, so it is disposed with the
        /// form.
        /// </summary>
        private void CreateToolTips()
        {
            ToolTip toolTip = new ToolTip(components);
            toolTip.SetToolTip(cB_Current_Savegame, "Spielstand aus den eingestellten Spielordnern wählen");
            toolTip.SetToolTip(btPreviousPortrait, "vorheriges Portrait");
            toolTip.SetToolTip(btNextPortrait, "nächstes Portrait");
            toolTip.SetToolTip(bt_Gruppe_heilen, "LE und AE aller Helden auffüllen und ihre Zustände aufheben");
            toolTip.SetToolTip(bt_essen_trinken, "Hunger und Durst aller Helden stillen");
            toolTip.SetToolTip(bt_Item_delete, "den gewählten Gegenstand löschen");
            toolTip.SetToolTip(panel1, "Doppelklick auf ein Feld öffnet die Gegenstandsliste");
            toolTip.SetToolTip(panel2, "Doppelklick auf ein Feld öffnet die Gegenstandsliste");
            toolTip.SetToolTip(button4, "Einstellungen in Config.xml speichern");
        }

        /// <summary>
        /// Zeigt den Gegenstand im gewählten Slot in den Gegenstandsfeldern. Ohne Auswahl werden
        /// die Felder geleert und gesperrt; die Änderungs-Handler tun dann nichts.
        /// </summary>
        private void loadItemInfos()
        {
            // item is null both when no slot is selected and when the selected slot is empty;
            // either case takes the clearing branch below.
            Item item = itsCurrentItem == Enumerations.ItemSlot.No_Slot_Selected ? null : itsItems[(int)itsCurrentItem];
            // Only these controls follow whether there is an item; tb_Item_Gewicht and label_BF
            // are cleared below but keep their enabled state.
            Control[] itemFelder = { nUD_Item_Anzahl, nUD_Item_WeaponBF, cB_Item_MagischState, cB_Item_OdemArcanumState, cB_Item_AnalysState,
                                     cB_Item_ZerbrochenState, cB_Item_UnbreakableState, cb_Item_Waffengift, Items_Waffengift_GiftMenge_nuD, bt_Item_delete };
            foreach (Control feld in itemFelder)
                feld.Enabled = item != null;

            if (item == null)
            {
                // Turns a selected but empty slot into no selection, so panel_ItemSlots_Paint
                // draws no frame for it.
                itsCurrentItem = Enumerations.ItemSlot.No_Slot_Selected;
                nUD_Item_Anzahl.Value = 0;
                tb_Item_Gewicht.Text = "";
                nUD_Item_WeaponBF.Value = 0;
                label_BF.Text = "";
                cB_Item_MagischState.Checked = false;
                cB_Item_OdemArcanumState.Checked = false;
                cB_Item_AnalysState.Checked = false;
                cB_Item_ZerbrochenState.Checked = false;
                cB_Item_UnbreakableState.Checked = false;
                cb_Item_Waffengift.SelectedIndex = -1;
                Items_Waffengift_GiftMenge_nuD.Value = 0;
                debug_label.Text = "";
                return;
            }

            // Die alte Menge wird zuerst gesetzt, damit nUD_Item_Anzahl_ValueChanged die Last
            // nicht verschiebt.
            itsLastItemQuantity = item.Menge;
            nUD_Item_Anzahl.Value = item.Menge;
            // Shows the unit weight, then in brackets the weight for the whole count: Gewicht 20
            // with Menge 3 gives "20(60)".
            tb_Item_Gewicht.Text = item.Gewicht.ToString() + "(" + (item.Gewicht * item.Menge).ToString() + ")";

            cB_Item_MagischState.Checked = item.Magisch;
            cB_Item_OdemArcanumState.Checked = item.OdemArcanum;
            cB_Item_AnalysState.Checked = item.Analys;
            cB_Item_ZerbrochenState.Checked = item.Zerbrochen;

            // Der BF folgt nach dem Haken für unzerbrechlich, dessen Handler den BF setzt.
            sbyte bruchfaktor = item.BruchFaktor, schuhZustand = item.SchuhZustand;
            // -99 marks an unbreakable item; the same value locks the BF box below.
            cB_Item_UnbreakableState.Checked = bruchfaktor == -99;
            // For Schuhwerk the box shows SchuhZustand instead of the BF; both were read before
            // the checkbox changed.
            nUD_Item_WeaponBF.Value = item.ItemType == Enumerations.ItemType.Schuhwerk ? schuhZustand : bruchfaktor;
            nUD_Item_WeaponBF.Enabled = bruchfaktor != -99;
            // Called directly because ValueChanged does not fire when the new value equals the
            // box's old value; sender and arguments are null.
            nUD_Item_WeaponBF_ValueChanged(null, null);

            // Read before the combo box is set, like the BF above, so the amount shown is the
            // stored one even if the combo's handler changes the poison.
            byte giftmenge = item.Waffengift.Giftmenge;
            // A Giftart beyond the combo's entries selects nothing instead of letting
            // SelectedIndex throw; with 5 entries, Giftart 7 gives -1.
            cb_Item_Waffengift.SelectedIndex = item.Waffengift.Giftart < cb_Item_Waffengift.Items.Count ? item.Waffengift.Giftart : -1;
            Items_Waffengift_GiftMenge_nuD.Value = giftmenge;

            debug_label.Text = cB_aktiviere_DEBUG_String.Checked ? BitConverter.ToString(item.Data) : "";
        }

        /// <summary>
        /// Runs only with automatic load on; otherwise nUD_Last keeps its typed value. Every slot
        /// counts, bag and equipment, but only Stapelbar items are multiplied by their count:
        /// Gewicht 20 with Menge 5 adds 100 when Stapelbar, but 20 for Ladungen or
        /// Einmal_verwendbar.
        /// </summary>
        private void calculateLast()
        {
            if (!cB_Last_auto.Checked)
                return;

            int last = 0;
            foreach (Item item in itsItems)
            {
                if (item != null)
                    last += item.Gewicht * (item.Aufzählbarkeit == Enumerations.ItemAufzählbarkeit.Stapelbar ? item.Menge : 1);
            }
            nUD_Last.Value = last;
        }

        /// <summary>
        /// With automatic RK on, RK is the RK_Bonus sum over the equipment slots only, so bag items
        /// add nothing; with it off the box is left alone.
        /// </summary>
        private void calculateRK()
        {
            if (cB_RK_auto.Checked)
                nUD_RK.Value = ausrüstungsSumme(item => item.RK_Bonus);
        }

        private void calculateMRBonus()
        {
            // nUD_MR_Bonus_1_ValueChanged gleicht nUD_MR_Bonus_2 an.
            if (cB_MR_Bonus_auto.Checked)
                nUD_MR_Bonus_1.Value = ausrüstungsSumme(item => item.MR_Bonus);
        }

        /// <summary>
        /// Summe eines Werts über die Ausrüstungsslots (Helm bis Schuhe).
        /// </summary>
        private int ausrüstungsSumme(Func<Item, int> wert)
        {
            int summe = 0;
            // Starts at the index of Slot_Helm and runs to the end of itsItems, so every slot
            // before it is left out; this needs the equipment slots to come after the bag slots in
            // ItemSlot. With all slots empty the sum is 0.
            for (int i = (int)Enumerations.ItemSlot.Slot_Helm; i < itsItems.Length; i++)
            {
                if (itsItems[i] != null)
                    summe += wert(itsItems[i]);
            }
            return summe;
        }

        /// <summary>
        /// Die Waffe in der rechten Hand bestimmt AT-Modifikator und Waffengattung (auch beim
        /// Speichern): die Typen Hiebwaffe bis Wurfwaffe (0 bis 7) sind die Gattungen 1 bis 8,
        /// alles andere zählt als waffenlos mit Modifikator 0.
        /// </summary>
        private void calculateATPABoni()
        {
            if (!isCurrentCharacterValid())
                return;

            // Only the right hand counts; a weapon in any other slot leaves the character
            // weaponless here.
            Item waffe = itsItems[(int)Enumerations.ItemSlot.Slot_Hand_rechts];
            // Relies on the ItemType order: every type up to Wurfwaffe is a weapon type.
            if (waffe != null && waffe.ItemType <= Enumerations.ItemType.Wurfwaffe)
            {
                itsCharacters[itsCurrentCharacter].ATPA.AT_der_Ausgerüsteten_Waffe = waffe.AT_Boni_Mali;
                itsCharacters[itsCurrentCharacter].ATPA.Gattung_der_Ausgerüsteten_Waffe = (Enumerations.Waffengattung)((int)waffe.ItemType + 1);
            }
            else
            {
                // An empty hand or a non-weapon such as a Heiltrank resets both values.
                itsCharacters[itsCurrentCharacter].ATPA.AT_der_Ausgerüsteten_Waffe = 0;
                itsCharacters[itsCurrentCharacter].ATPA.Gattung_der_Ausgerüsteten_Waffe = Enumerations.Waffengattung.Waffenlos;
            }
        }

        /// <summary>
        /// Malt Hunger und Durst (0 bis 100) des aktuellen Helden als zwei Balken unten auf
        /// tP_Character_Generell.
        /// </summary>
        private void draw_Hunger_Durst()
        {
            // Unter Mono bleibt eine Seite leer, deren Grafik vor ihrem Fenster erzeugt wurde;
            // tP_Character_Generell_Paint malt die Balken, sobald die Seite sichtbar ist.
            if (!isCurrentCharacterValid() || !tP_Character_Generell.IsHandleCreated)
                return;

            byte[] werte = { itsCharacters[itsCurrentCharacter].Generell.Hunger, itsCharacters[itsCurrentCharacter].Generell.Durst };
            string[] namen = { "Hunger", "Durst" };
            Brush[] farben = { new SolidBrush(ColorTranslator.FromHtml("0xC87800")), new SolidBrush(ColorTranslator.FromHtml("0x1E64C8")) };
            SolidBrush Hintergrund_Balken = new SolidBrush(ColorTranslator.FromHtml("0xD7D7D7"));

            // CreateGraphics draws straight onto the page outside any Paint event, so the bars
            // vanish when that area repaints; the using block disposes the Graphics.
            using (Graphics graphics = tP_Character_Generell.CreateGraphics())
            {
                for (int i = 0; i < 2; i++)
                {
                    // Rows sit 45 and 25 pixels above the page's bottom edge: with Height 400,
                    // Hunger is drawn at y 355 and Durst at y 375.
                    int y = tP_Character_Generell.Height - 45 + 20 * i;
                    // Clears the label area with the page colour first, so earlier text is not
                    // drawn over.
                    graphics.FillRectangle(new SolidBrush(tP_Character_Generell.BackColor), 10, y, 60, 14);
                    graphics.DrawString(namen[i], Font, Brushes.Black, 10, y);
                    // The grey track spans the full 200 pixels; the coloured bar is drawn on top
                    // of it.
                    graphics.FillRectangle(Hintergrund_Balken, 70, y, 200, 14);
                    // Two pixels per point: Hunger 40 gives 80 pixels, and any value from 100 up
                    // fills all 200.
                    graphics.FillRectangle(farben[i], 70, y, 2 * Math.Min((int)werte[i], 100), 14);
                }
            }
        }

        private void loadCharacterGiftSlots()
        {
            // _GiftBoxes is indexed by slot, then by byte, with one text box per byte of a
            // GiftKrankheitSlot; each byte is shown as a decimal number.
            for (int i = 0; i < itsCharacters[itsCurrentCharacter].GiftSlots.Length; i++)
                for (int j = 0; j < GiftKrankheitSlot.Länge; j++)
                    _GiftBoxes[i][j].Text = itsCharacters[itsCurrentCharacter].GiftSlots[i].bytes[j].ToString();
        }

        private void loadCharacterKrankheitsSlots()
        {
            // Same layout as loadCharacterGiftSlots, using the disease slots and _KrankheitsBoxes.
            for (int i = 0; i < itsCharacters[itsCurrentCharacter].KrankheitsSlots.Length; i++)
                for (int j = 0; j < GiftKrankheitSlot.Länge; j++)
                    _KrankheitsBoxes[i][j].Text = itsCharacters[itsCurrentCharacter].KrankheitsSlots[i].bytes[j].ToString();
        }

        /// <summary>
        /// Ein Klick auf ein Heldenpanel behält die Änderungen des gezeigten Helden und zeigt den
        /// angeklickten.
        /// </summary>
        private void plEX_Character_Click(object sender, EventArgs e)
        {
            // A panel's position in itsCharacterPanels is the character's index.
            int held = Array.IndexOf(itsCharacterPanels, sender);
            // Empty positions and the character already shown are ignored, so nothing is stored or
            // reloaded.
            if (itsCharacters[held] == null || held == itsCurrentCharacter)
                return;

            // Both calls come before itsCurrentCharacter changes, so they still see the character
            // that was shown.
            saveCurrentCharacterStats();
            disableCurrentCharacterpanelBorder();
            itsCurrentCharacter = held;
            itsCharacterPanels[held].BorderStyle = BorderStyle.FixedSingle;
            loadCurrentCharaterStats();
            enable_disableMagic(itsCharacters[held].Generell.Heldentyp.canCastMagic());
            draw_Character_LE_AE(true);
        }

        /// <summary>
        /// Linksklick-Auswahl für die Slots ohne eigenen Klick-Handler (Form1.ItemSlots.cs).
        /// </summary>
        private void plEX_ItemSlot_MouseClick(object sender, MouseEventArgs e)
        {
            // A panel's position in itsItemPanels equals its ItemSlot value.
            int slot = Array.IndexOf(itsItemPanels, sender);
            // Right clicks and clicks on empty slots leave the selection unchanged.
            if (e.Button == MouseButtons.Left && itsItems[slot] != null)
            {
                itsCurrentItem = (Enumerations.ItemSlot)slot;
                // Both panels are repainted because the old frame may sit in a different panel
                // from the new one.
                panel1.Refresh();
                panel2.Refresh();
                loadItemInfos();
            }
        }

        /// <summary>
        /// panel1 (Tasche) und panel2 (Ausrüstung) rahmen den gewählten Slot ein.
        /// </summary>
        private void panel_ItemSlots_Paint(object sender, PaintEventArgs e)
        {
            if (itsCurrentItem == Enumerations.ItemSlot.No_Slot_Selected)
                return;

            Control slot = itsItemPanels[(int)itsCurrentItem];
            // Each panel draws the frame only if it holds the selected slot.
            if (slot.Parent == sender)
                e.Graphics.DrawRectangle(new Pen(Color.Red, 2), slot.Left - 3, slot.Top - 3, slot.Width + 5, slot.Height + 5);
        }

        private void btPreviousPortrait_Click(object sender, EventArgs e)
        {
            wechslePortrait(-1);
        }

        private void btNextPortrait_Click(object sender, EventArgs e)
        {
            wechslePortrait(1);
        }

        /// <summary>
        /// Versionen 2 und 3: blättert das Portrait des gezeigten Helden durch seine Bildliste.
        /// </summary>
        private void wechslePortrait(int schritt)
        {
            if (!isCurrentCharacterValid())
                return;

            // Version 2 uses its own image list; any other version takes the count from the
            // version 3 list.
            int anzahl = (itsSavegameHeader.Version == 2 ? DSA2CharacterImageList : DSA3CharacterImageList).Images.Count;
            // Adding anzahl before the remainder keeps a step back from 0 non-negative: with 12
            // images, portrait 0 and step -1 give (0 - 1 + 12) % 12 = 11, and portrait 11 with
            // step 1 gives 0.
            itsCharacters[itsCurrentCharacter].Generell.CharacterPortrait = (byte)((itsCharacters[itsCurrentCharacter].Generell.CharacterPortrait + schritt + anzahl) % anzahl);
            loadCharacterPicture();
        }
    }
}
