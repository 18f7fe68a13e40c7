/*
 * Event handlers for the main form that keep its controls, the loaded characters and the item
 * slots consistent with each other. Attribute changes drive derived values (MR base, AT/PA base,
 * ranged base, carry limit) and color the attribute inputs against their base values. Item
 * controls write straight into the Item at itsItems[itsCurrentItem] and adjust the Last total by
 * weight. Settings checkboxes copy their state into Config and trigger recalculation. The LE/AE
 * bars are drawn directly onto panels and redrawn from the paint handlers.
 */
using System;
using DSA_Savegame_Editor.GameData;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Recomputes the values derived from the attribute controls and recolors those controls.
        /// The auto-checkbox handlers also call it directly with null arguments, so it must not
        /// read sender or e.
        /// </summary>
        void Atribut_mod_ValueChanged (object sender, System.EventArgs e)
        {
            // The Heldentyp lookup below reads itsCharacters[itsCurrentCharacter], so nothing is
            // recomputed without a valid current character.
            if (!isCurrentCharacterValid())
                return;

            int temp;

            // Automatic MR is (MU + KL + Stufe) / 3 with integer truncation, minus twice
            // Aberglaube, plus the Heldentyp bonus. Example: MU 12, KL 13 and Stufe 5 give 30 / 3
            // = 10, and Aberglaube 3 subtracts 6, leaving 4 before the bonus. The result must lie
            // within the control's Minimum..Maximum, because NumericUpDown rejects any other
            // Value.
            if (this.cB_MR_Grundwert_auto.Checked)
            {
                temp = (int)(this.nUD_MU_modGesammt.Value + this.nUD_KL_modGesammt.Value + this.nUD_Stufe.Value);
                temp /= 3;
                temp -= (int)(2 * this.nUD_Aberglaube_modGesammt.Value);
                temp += this.itsCharacters[this.itsCurrentCharacter].Generell.Heldentyp.getMRBonus();

                this.nUD_MR_Grundwert.Value = temp;
                // The displayed MR is the base plus the first bonus field only; nUD_MR_Bonus_2 is
                // not added here.
                this.tb_MR.Text = (this.nUD_MR_Grundwert.Value + this.nUD_MR_Bonus_1.Value).ToString();
            }

            // The AT/PA base is (GE + IN + KK + 2) / 5, truncated. For example, 12 + 13 + 14 + 2 =
            // 41 gives 8.
            if (this.cB_ATPA_auto.Checked)
            {
                temp = (int)(this.nUD_GE_modGesammt.Value + this.nUD_IN_modGesammt.Value + this.nUD_KK_modGesammt.Value + 2);
                temp /= 5;

                this.nUD_ATPA_Basiswert.Value = temp;
            }


            // The ranged base is always computed, whatever the checkboxes say: (KL + GE + KK) / 4.
            // For example, 13 + 12 + 14 = 39 gives 9.
            temp = (int)(this.nUD_KL_modGesammt.Value + this.nUD_GE_modGesammt.Value + this.nUD_KK_modGesammt.Value);
            temp /= 4;

            this.tb_Schusswafen_Basiswert.Text = temp.ToString();

            //Eigenschaftsfarben der Eigenschafts-Input anpassen
            //nicht so schön, aber dafür muss man sich keine Gedanken über Änderungen der Eigenschaften machen
            for (int i = 0; i < 7; i++)
            {
                // Each array has seven entries. Every total is recomputed as modified value plus
                // bonus before coloring, so the totals never lag behind their inputs. White marks
                // a value equal to the base.
                this.itsPositiveEigenschaften_ModGesammt[i].Value = this.itsPositiveEigenschaften_modifiziert[i].Value + this.itsPositiveEigenschaften_Bonus[i].Value;
                this.itsNegativeEigenschaften_ModGesammt[i].Value = this.itsNegativeEigenschaften_modifiziert[i].Value + this.itsNegativeEigenschaften_Bonus[i].Value;

                //gesammt
                if (this.itsPositiveEigenschaften_ModGesammt[i].Value == this.itsPositiveEigenschaften_Basis[i].Value)
                    this.itsPositiveEigenschaften_ModGesammt[i].BackColor = System.Drawing.Color.White;
                else if (this.itsPositiveEigenschaften_ModGesammt[i].Value < this.itsPositiveEigenschaften_Basis[i].Value)
                    this.itsPositiveEigenschaften_ModGesammt[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xEF, 0x8C, 0x6B);
                else if (this.itsPositiveEigenschaften_ModGesammt[i].Value > this.itsPositiveEigenschaften_Basis[i].Value)
                    this.itsPositiveEigenschaften_ModGesammt[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00);

                // For positive attributes, the modified value is compared with the base: one color
                // marks values below the base and another marks values above it.
                if (this.itsPositiveEigenschaften_modifiziert[i].Value == this.itsPositiveEigenschaften_Basis[i].Value)
                    this.itsPositiveEigenschaften_modifiziert[i].BackColor = System.Drawing.Color.White;
                else if (this.itsPositiveEigenschaften_modifiziert[i].Value < this.itsPositiveEigenschaften_Basis[i].Value)
                    this.itsPositiveEigenschaften_modifiziert[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xEF, 0x8C, 0x6B);
                else if (this.itsPositiveEigenschaften_modifiziert[i].Value > this.itsPositiveEigenschaften_Basis[i].Value)
                    this.itsPositiveEigenschaften_modifiziert[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00);

                // Bonus fields are compared with zero rather than the base, because a bonus is an
                // offset on top of the base.
                if (this.itsPositiveEigenschaften_Bonus[i].Value == 0)
                    this.itsPositiveEigenschaften_Bonus[i].BackColor = System.Drawing.Color.White;
                else if (this.itsPositiveEigenschaften_Bonus[i].Value < 0)
                    this.itsPositiveEigenschaften_Bonus[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xEF, 0x8C, 0x6B);
                else if (this.itsPositiveEigenschaften_Bonus[i].Value > 0)
                    this.itsPositiveEigenschaften_Bonus[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00);

                // Negative attributes use the inverted comparison. A total above the base is shown
                // in Red, and a total below the base gets the color that positive attributes use
                // for an increase.
                if (this.itsNegativeEigenschaften_ModGesammt[i].Value == this.itsNegativeEigenschaften_Basis[i].Value)
                    this.itsNegativeEigenschaften_ModGesammt[i].BackColor = System.Drawing.Color.White;
                else if (this.itsNegativeEigenschaften_ModGesammt[i].Value > this.itsNegativeEigenschaften_Basis[i].Value)
                    this.itsNegativeEigenschaften_ModGesammt[i].BackColor = System.Drawing.Color.Red;
                else if (this.itsNegativeEigenschaften_ModGesammt[i].Value < this.itsNegativeEigenschaften_Basis[i].Value)
                    this.itsNegativeEigenschaften_ModGesammt[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00);

                // The modified negative value uses the same inversion, but a value above the base
                // gets the color that positive attributes use for a decrease.
                if (this.itsNegativeEigenschaften_modifiziert[i].Value == this.itsNegativeEigenschaften_Basis[i].Value)
                    this.itsNegativeEigenschaften_modifiziert[i].BackColor = System.Drawing.Color.White;
                else if (this.itsNegativeEigenschaften_modifiziert[i].Value > this.itsNegativeEigenschaften_Basis[i].Value)
                    this.itsNegativeEigenschaften_modifiziert[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xEF, 0x8C, 0x6B);
                else if (this.itsNegativeEigenschaften_modifiziert[i].Value < this.itsNegativeEigenschaften_Basis[i].Value)
                    this.itsNegativeEigenschaften_modifiziert[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00);

                // Negative bonuses are inverted as well: positive offsets get the unfavorable
                // color and negative offsets the favorable one.
                if (this.itsNegativeEigenschaften_Bonus[i].Value == 0)
                    this.itsNegativeEigenschaften_Bonus[i].BackColor = System.Drawing.Color.White;
                else if (this.itsNegativeEigenschaften_Bonus[i].Value > 0)
                    this.itsNegativeEigenschaften_Bonus[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xEF, 0x8C, 0x6B);
                else if (this.itsNegativeEigenschaften_Bonus[i].Value < 0)
                    this.itsNegativeEigenschaften_Bonus[i].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00);
            }

            // The carry limit shown next to the load is the KK total times 100, so KK 14 gives "/
            // 1400".
            this.lbTraglast.Text = "/ " + (this.nUD_KK_modGesammt.Value * 100).ToString();
        }

        /// <summary>
        /// Draws the LE bar in the upper half and the AE bar in the lower half of the per-character
        /// panels using CreateGraphics. The control does not keep such drawing, so it vanishes when
        /// the panel repaints, which is why the Paint handlers call this method again. With
        /// draw_All_Characters set, all seven panels are drawn from the stored Character data.
        /// Otherwise only the current character's panel is drawn, from the form's LE/AE
        /// NumericUpDowns, so values typed but not yet stored appear immediately.
        /// </summary>
        private void draw_Character_LE_AE(bool draw_All_Characters)
        {
            System.Drawing.Graphics graphics;
            // With these values the frame strip is 2 * 5 + 2 * 2 = 14 px tall, and the inner area
            // is 10 px, split into two 5 px rows.
            int height = 5; // 2* height = Höhe eines Balkens
            int border_width = 2;
            // The brushes are created on each call and disposed together at the end, while each
            // Graphics object is disposed right after its panel is drawn.
            System.Drawing.SolidBrush Hintergrund_LE = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("0x8EBE8A"));
            System.Drawing.SolidBrush Vordergr_LE= new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("0x149600"));
            System.Drawing.SolidBrush Hintergrund_AE = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("0xEF8E65"));
            System.Drawing.SolidBrush Vordergr_AE = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("0xE30014"));
            System.Drawing.SolidBrush Hintergrund_Balken = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("0xD7D7D7"));
            System.Drawing.SolidBrush Rand = new System.Drawing.SolidBrush(System.Drawing.ColorTranslator.FromHtml("0xD7D7D7"));
            float LE_ratio;
            float AE_ratio;
            int i;
            int width;

            if (draw_All_Characters)
            {
                for (i = 0; i < 7; i++)
                {
                    // Each panel is cleared to the form background first, so a slot with no
                    // character ends up blank.
                    graphics = itsCharacter_LE_AE_Panels[i].CreateGraphics();
                    graphics.Clear(this.BackColor);

                    width = itsCharacter_LE_AE_Panels[i].Width;

                    if (itsCharacters[i] != null)
                    {
                        // The frame fills the whole strip. The rectangle inset by border_width on
                        // each side forms the empty bar area that the LE and AE rows paint over.
                        graphics.FillRectangle(Rand, new System.Drawing.Rectangle(0, 0, width, 2 * height + 2 * border_width));
                        graphics.FillRectangle(Hintergrund_Balken, new System.Drawing.Rectangle(border_width, border_width, width - 2 * border_width, 2 * height));

                        // A maximum of zero or less skips the LE row entirely, which also avoids
                        // dividing by zero.
                        if (itsCharacters[i].Atribute.LebensEnergie_maximal > 0)
                        {
                            // The ratio is clamped to 0..1 so that negative or over-maximum
                            // current values never draw past the inner area. Example: an inner
                            // width of 96 px with LE 15 of 30 gives 0.5 and a 48 px bar.
                            LE_ratio = (float)itsCharacters[i].Atribute.LebensEnergie_aktuell / (float)itsCharacters[i].Atribute.LebensEnergie_maximal;
                            if (LE_ratio < 0)
                                LE_ratio = 0;
                            if (LE_ratio > 1)
                                LE_ratio = 1;
                            graphics.FillRectangle(Hintergrund_LE, new System.Drawing.Rectangle(border_width, border_width, width - 2 * border_width, height)); //gibt den Hindergrund des LE-Balkens
                            graphics.FillRectangle(Vordergr_LE, new System.Drawing.Rectangle(border_width, border_width, (int)((width - 2 * border_width) * LE_ratio), height));//LE-Balken
                        }

                        // The AE row is drawn only for hero types where canCastMagic is true and
                        // the maximum is positive. Otherwise the lower row keeps the empty bar
                        // background.
                        if (itsCharacters[i].Generell.Heldentyp.canCastMagic() && itsCharacters[i].Atribute.AstralEnergie_maximal > 0)
                        {
                            AE_ratio = (float)itsCharacters[i].Atribute.AstralEnergie_aktuell / (float)itsCharacters[i].Atribute.AstralEnergie_maximal;
                            if (AE_ratio < 0)
                                AE_ratio = 0;
                            if (AE_ratio > 1)
                                AE_ratio = 1;
                                
                            // The AE row starts at y = height + border_width, directly below the
                            // LE row.
                            graphics.FillRectangle(Hintergrund_AE, new System.Drawing.Rectangle(border_width, height + border_width, width - 2 * border_width, height));
                            graphics.FillRectangle(Vordergr_AE, new System.Drawing.Rectangle(border_width, height + border_width, (int)((width - 2 * border_width) * AE_ratio), height));
                        }
                    }

                    graphics.Dispose();
                }
            }
            else //nur aktuellen Chara ändern
            {
                // This draws the same layout as above for the single panel at itsCurrentCharacter.
                graphics = itsCharacter_LE_AE_Panels[itsCurrentCharacter].CreateGraphics();
                graphics.Clear(this.BackColor);

                width = itsCharacter_LE_AE_Panels[itsCurrentCharacter].Width;

                if (itsCharacters[itsCurrentCharacter] != null)
                {
                    graphics.FillRectangle(Rand, new System.Drawing.Rectangle(0, 0, width, 2 * height + 2 * border_width));
                    graphics.FillRectangle(Hintergrund_Balken, new System.Drawing.Rectangle(border_width, border_width, width - 2 * border_width, 2 * height));

                    // The ratio comes from the NumericUpDowns rather than the Character object, so
                    // unsaved edits are reflected. The decimal values are cast to float for the
                    // division.
                    if (this.nUD_LE_max.Value > 0)
                    {
                        LE_ratio = (float)this.nUD_LE_akt.Value / (float)this.nUD_LE_max.Value;
                        if (LE_ratio < 0)
                            LE_ratio = 0;
                        if (LE_ratio > 1)
                            LE_ratio = 1;

                        graphics.FillRectangle(Hintergrund_LE, new System.Drawing.Rectangle(border_width, border_width, width - 2 * border_width, height)); //gibt den Hindergrund des LE-Balkens
                        graphics.FillRectangle(Vordergr_LE, new System.Drawing.Rectangle(border_width, border_width, (int)((width - 2 * border_width) * LE_ratio), height));//LE-Balken
                    }

                    // The hero type still comes from the stored character, while the AE numbers
                    // come from the controls.
                    if (itsCharacters[itsCurrentCharacter].Generell.Heldentyp.canCastMagic() && this.nUD_AE_max.Value > 0)
                    {
                        AE_ratio = (float)this.nUD_AE_akt.Value / (float)this.nUD_AE_max.Value;
                        if (AE_ratio < 0)
                            AE_ratio = 0;
                        if (AE_ratio > 1)
                            AE_ratio = 1;

                        graphics.FillRectangle(Hintergrund_AE, new System.Drawing.Rectangle(border_width, height + border_width, width - 2 * border_width, height));
                        graphics.FillRectangle(Vordergr_AE, new System.Drawing.Rectangle(border_width, height + border_width, (int)((width - 2 * border_width) * AE_ratio), height));
                    }
                }

                graphics.Dispose();
            }

            Hintergrund_LE.Dispose();
            Vordergr_LE.Dispose();
            Hintergrund_AE.Dispose();
            Vordergr_AE.Dispose();
            Hintergrund_Balken.Dispose();
            Rand.Dispose();
        }

        /// <summary>
        /// Handles quantity changes for the selected item. For countable items (anything other than
        /// keine and Einmal_verwendbar), it shifts the load by the weight of the units added or
        /// removed, stores the quantity in Menge and shows the unit and total weight.
        /// </summary>
        void nUD_Item_Anzahl_ValueChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                if (itsItems[(int)itsCurrentItem].Aufzählbarkeit != Enumerations.ItemAufzählbarkeit.keine && itsItems[(int)itsCurrentItem].Aufzählbarkeit != Enumerations.ItemAufzählbarkeit.Einmal_verwendbar)
                {
                    // itsLastItemQuantity holds the quantity already counted in the load, so only
                    // the difference is applied. Example: Gewicht 20 and a quantity change from 3
                    // to 5 on a load of 500 give 500 − 60 + 100 = 540.
                    if (itsLastItemQuantity != this.nUD_Item_Anzahl.Value)
                    {
                        decimal last;
                        last = this.nUD_Last.Value - (itsLastItemQuantity * itsItems[(int)itsCurrentItem].Gewicht) + (this.nUD_Item_Anzahl.Value * itsItems[(int)itsCurrentItem].Gewicht);

                        // The load is clamped because NumericUpDown throws for a Value outside
                        // Minimum..Maximum.
                        if (last < this.nUD_Last.Minimum)
                            last = this.nUD_Last.Minimum;

                        if (last > this.nUD_Last.Maximum)
                            last = this.nUD_Last.Maximum;

                        this.nUD_Last.Value = last;
                        // This is updated only after the load has been adjusted, so the next
                        // change is measured from this quantity.
                        itsLastItemQuantity = (byte)this.nUD_Item_Anzahl.Value;


                    }

                    itsItems[(int)itsCurrentItem].Menge = (byte)this.nUD_Item_Anzahl.Value;

                    Item tempItem = itsItems[(int)itsCurrentItem];
                    // The text has the form "unit(total)", so Gewicht 20 with Menge 5 shows
                    // "20(100)".
                    tb_Item_Gewicht.Text = tempItem.Gewicht.ToString() + "(" + (tempItem.Gewicht * tempItem.Menge).ToString() + ")";
                }

                // Quantities below 1 are raised to 1 for every item, countable or not. Assigning
                // Value raises ValueChanged again, so this handler runs once more with the
                // corrected quantity.
                if (this.nUD_Item_Anzahl.Value < 1)
                    this.nUD_Item_Anzahl.Value = 1;

                // The slot panel is refreshed so that it redraws after the change.
                itsItemPanels[(int)itsCurrentItem].Refresh();

                // When the debug option is on, the item's raw Data bytes are shown as
                // hyphen-separated hex, so the effect of each edit on the stored bytes can be
                // seen. The other item handlers end the same way.
                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        /// <summary>
        /// This handler and the next three copy their checkbox state into the matching flag
        /// property of the selected item. The shared guard skips them when no slot is selected or
        /// the slot is empty.
        /// </summary>
        void cB_Item_MagischState_CheckedChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                itsItems[(int)itsCurrentItem].Magisch = this.cB_Item_MagischState.Checked;

                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        void cB_Item_OdemArcanumState_CheckedChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                itsItems[(int)itsCurrentItem].OdemArcanum = this.cB_Item_OdemArcanumState.Checked;

                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        void cB_Item_AnalysState_CheckedChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                itsItems[(int)itsCurrentItem].Analys = this.cB_Item_AnalysState.Checked;

                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        void cB_Item_ZerbrochenState_CheckedChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                itsItems[(int)itsCurrentItem].Zerbrochen = this.cB_Item_ZerbrochenState.Checked;
                
                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        /// <summary>
        /// Unbreakable is represented only through the BF control. Checking the box sets the
        /// control to −99 and locks it. Unchecking restores the BruchFaktor that ItemList defines
        /// for this ID, ID_Zusatz and savegame version. When the assignment changes the value, it
        /// fires nUD_Item_WeaponBF_ValueChanged, which writes the value into the item.
        /// </summary>
        void cB_Item_UnbreakableState_CheckedChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                if (this.cB_Item_UnbreakableState.Checked)
                {
                    this.nUD_Item_WeaponBF.Value = -99;
                    this.nUD_Item_WeaponBF.Enabled = false;
                }
                else
                {
                    var item = itsItems[(int)itsCurrentItem];
                    this.nUD_Item_WeaponBF.Value = ItemList.getItem(item.ID, item.ID_Zusatz, this.itsSavegameHeader.Version).BruchFaktor;
                    this.nUD_Item_WeaponBF.Enabled = true;
                }


                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        /// <summary>
        /// Writes the BF control back into the item and labels its condition. The same control
        /// serves as BruchFaktor for the six listed melee types and as SchuhZustand for Schuhwerk;
        /// any other type is only labelled "unbekannter Typ".
        /// </summary>
        void nUD_Item_WeaponBF_ValueChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                if (itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Axt
                    || itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Hiebwaffe
                    || itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Schwert
                    || itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Speer
                    || itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Stichwaffe
                    || itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Zweihänder)
                {
                    var tempItem = itsItems[(int)itsCurrentItem];
                    // The unbreakable value −99 fits the sbyte cast used here.
                    tempItem.BruchFaktor = (sbyte)this.nUD_Item_WeaponBF.Value;

                    var itemDef = ItemList.getItem(tempItem.ID, tempItem.ID_Zusatz, this.itsSavegameHeader.Version);
                    // gap is the distance from the item's defined BF up to 7, and its thirds set
                    // the damage thresholds. Example: a defined BF of 1 gives gap 6 and thresholds
                    // 7 − 4 = 3 and 7 − 2 = 5. A BF of 2 or less reads unbeschädigt, 3 to 5 reads
                    // leicht beschädigt, and 6 or more reads schwer beschädigt.
                    var gap = 7 - itemDef.BruchFaktor;

                    if (tempItem.BruchFaktor <= itemDef.BruchFaktor)
                        this.label_BF.Text = "unbeschädigt (" + tempItem.BruchFaktor.ToString() + "/" + itemDef.BruchFaktor.ToString() + ")";
                    else if (tempItem.BruchFaktor < 7 - (2.0 / 3 * gap))
                        this.label_BF.Text = "unbeschädigt (" + tempItem.BruchFaktor.ToString() + "/" + itemDef.BruchFaktor.ToString() + ")";
                    else if (tempItem.BruchFaktor > 7 - (1.0 / 3 * gap))
                        this.label_BF.Text = "schwer beschädigt (" + tempItem.BruchFaktor.ToString() + "/" + itemDef.BruchFaktor.ToString() + ")";
                    else
                        this.label_BF.Text = "leicht beschädigt (" + tempItem.BruchFaktor.ToString() + "/" + itemDef.BruchFaktor.ToString() + ")";
                }
                else if (itsItems[(int)itsCurrentItem].ItemType == Enumerations.ItemType.Schuhwerk)
                {
                    itsItems[(int)itsCurrentItem].SchuhZustand = (sbyte)this.nUD_Item_WeaponBF.Value;

                    var zustand = itsItems[(int)itsCurrentItem].SchuhZustand;

                    // For shoes, a condition of 0 or less reads wie neu, 1 to 3 reads fast wie
                    // neu, and anything higher reads ziemlich abgelaufen.
                    if (zustand <= 0)
                        this.label_BF.Text = "wie neu";
                    else if (zustand >= 1 && zustand <= 3)
                        label_BF.Text = "fast wie neu";
                    else
                        label_BF.Text = "ziemlich abgelaufen";
                }
                else
                {
                    label_BF.Text = "unbekannter Typ";
                }



                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        /// <summary>
        /// The selected list index is stored directly as the Giftart byte, so the order of the list
        /// is the stored value. No selection (−1) is ignored.
        /// </summary>
        void cb_Item_Waffengift_SelectedIndexChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null && this.cb_Item_Waffengift.SelectedIndex != -1)
            {
                itsItems[(int)itsCurrentItem].Waffengift.Giftart = (byte)this.cb_Item_Waffengift.SelectedIndex;
                // WaffengiftHasChanged runs after each Waffengift edit. Giftmenge is then read
                // back into its control, and if the value differs, that control's ValueChanged
                // handler writes it into the item again.
                itsItems[(int)itsCurrentItem].WaffengiftHasChanged();
                this.Items_Waffengift_GiftMenge_nuD.Value = itsItems[(int)itsCurrentItem].Waffengift.Giftmenge;

                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        void Items_Waffengift_GiftMenge_nuD_ValueChanged (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                itsItems[(int)itsCurrentItem].Waffengift.Giftmenge = (byte)this.Items_Waffengift_GiftMenge_nuD.Value;
                itsItems[(int)itsCurrentItem].WaffengiftHasChanged();


                if (this.cB_aktiviere_DEBUG_String.Checked)
                    this.debug_label.Text = BitConverter.ToString(itsItems[(int)itsCurrentItem].Data);
            }
        }

        //Einstellungen
        void cB_MR_Grundwert_auto_CheckedChanged (object sender, System.EventArgs e)
        {
            // Each settings handler first stores its checkbox in Config. While automatic mode is
            // on, it locks the manual control and recomputes the value at once. Unchecking only
            // re-enables manual editing and keeps the last value.
            Config.MR_Grundwert_Automatisch_berechnen = this.cB_MR_Grundwert_auto.Checked;

            if (Config.MR_Grundwert_Automatisch_berechnen)
            {
                nUD_MR_Grundwert.Enabled = false;
                // This reuses the attribute handler to recompute the MR base; the null arguments
                // are fine because that handler reads neither.
                Atribut_mod_ValueChanged(null, null);
            }
            else
                nUD_MR_Grundwert.Enabled = true;
        }

        void cB_MR_Bonus_auto_CheckedChanged (object sender, System.EventArgs e)
        {
            Config.MR_Bonus_Automatisch_berechnen = this.cB_MR_Bonus_auto.Checked;

            if (Config.MR_Bonus_Automatisch_berechnen)
            {
                // Both MR bonus fields are locked while automatic mode is on.
                nUD_MR_Bonus_1.Enabled = false;
                nUD_MR_Bonus_2.Enabled = false;
                calculateMRBonus();
            }
            else
            {
                nUD_MR_Bonus_1.Enabled = true;
                nUD_MR_Bonus_2.Enabled = true;
            }
        }

        void cB_RK_auto_CheckedChanged (object sender, System.EventArgs e)
        {
            Config.RK_Automatisch_berechnen = this.cB_RK_auto.Checked;

            if (Config.RK_Automatisch_berechnen)
            {
                nUD_RK.Enabled = false;
                calculateRK();
            }
            else
                nUD_RK.Enabled = true;
        }

        void cB_Last_auto_CheckedChanged (object sender, System.EventArgs e)
        {
            Config.Last_Automatisch_berechnen = this.cB_Last_auto.Checked;

            if (Config.Last_Automatisch_berechnen)
            {
                this.nUD_Last.Enabled = false;
                this.calculateLast();
            }
            else
                this.nUD_Last.Enabled = true;
        }

        void cB_ATPA_auto_CheckedChanged (object sender, System.EventArgs e)
        {
            Config.ATPA_Basiswert_Automatisch_berechnen = this.cB_ATPA_auto.Checked;

            if (Config.ATPA_Basiswert_Automatisch_berechnen)
            {
                nUD_ATPA_Basiswert.Enabled = false;
                Atribut_mod_ValueChanged(null, null);
            }
            else
                nUD_ATPA_Basiswert.Enabled = true;
        }

        void cB_aktiviere_DEBUG_String_CheckedChanged (object sender, System.EventArgs e)
        {
            // Turning the option off clears the label. Turning it on shows nothing until the next
            // item edit.
            Config.aktiviere_DEBUG_String = this.cB_aktiviere_DEBUG_String.Checked;

            if (Config.aktiviere_DEBUG_String == false)
                this.debug_label.Text = "";
        }

        /// <summary>
        /// The three path buttons share one folderBrowserDialog. A path is stored in Config and
        /// mirrored in its text box only when the dialog returns OK with a non-empty path;
        /// otherwise the previous path stays.
        /// </summary>
        void button1_Click (object sender, System.EventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && folderBrowserDialog.SelectedPath != "")
            {
                Config.DSA1_Path = this.folderBrowserDialog.SelectedPath;
                tb_DSA1_Path.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        void button2_Click (object sender, System.EventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && folderBrowserDialog.SelectedPath != "")
            {
                Config.DSA2_Path = this.folderBrowserDialog.SelectedPath;
                tb_DSA2_Path.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        void button3_Click (object sender, System.EventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && folderBrowserDialog.SelectedPath != "")
            {
                Config.DSA3_Path = this.folderBrowserDialog.SelectedPath;
                tb_DSA3_Path.Text = this.folderBrowserDialog.SelectedPath;
            }
        }

        void button4_Click (object sender, System.EventArgs e)
        {
            Config.saveConfig();
        }

        /// <summary>
        /// Removes the selected item and undoes its effects. Its weight leaves the load, slots
        /// above Slot_16 give back their RK and MR bonus, and certain IDs reverse fixed modifiers.
        /// The slot is then cleared and the derived values are recalculated.
        /// </summary>
        void bt_Item_delete_Click (object sender, System.EventArgs e)
        {
            if (itsCurrentItem != Enumerations.ItemSlot.No_Slot_Selected && itsItems[(int)itsCurrentItem] != null)
            {
                // Only Stapelbar items count their Menge toward the weight; every other item
                // counts as one unit. For example, a stack of 10 at Gewicht 5 removes 50.
                int count = 1;

                if (itsItems[(int)itsCurrentItem].Aufzählbarkeit == Enumerations.ItemAufzählbarkeit.Stapelbar)
                    count = itsItems[(int)itsCurrentItem].Menge;


                // If the result would fall below Minimum, the load is set to Minimum instead,
                // because NumericUpDown rejects smaller values.
                decimal temp = this.nUD_Last.Value - (itsItems[(int)itsCurrentItem].Gewicht * count);
                
                if (temp < this.nUD_Last.Minimum)
                    this.nUD_Last.Value = this.nUD_Last.Minimum;
                else
                    this.nUD_Last.Value -= itsItems[(int)itsCurrentItem].Gewicht * count;

                //RK und MR-Bonus-Boni entfernen, wenn Rüstungen oder Kleidung gelöscht wurden
                if (itsCurrentItem > Enumerations.ItemSlot.Slot_16)
                {
                    // RK and MR bonus 1 are reduced the same way and clamped at their own
                    // minimums.
                    temp = this.nUD_RK.Value - itsItems[(int)itsCurrentItem].RK_Bonus;

                    if (temp < this.nUD_RK.Minimum)
                        this.nUD_RK.Value = this.nUD_RK.Minimum;
                    else
                        this.nUD_RK.Value -= itsItems[(int)itsCurrentItem].RK_Bonus;

                    temp = this.nUD_MR_Bonus_1.Value - itsItems[(int)itsCurrentItem].MR_Bonus;

                    if (temp < this.nUD_MR_Bonus_1.Minimum)
                        this.nUD_MR_Bonus_1.Value = this.nUD_MR_Bonus_1.Minimum;
                    else
                        this.nUD_MR_Bonus_1.Value -= itsItems[(int)itsCurrentItem].MR_Bonus;
                }

                //Spezielle Items zurücknehmen, die nicht getragen werden müssen
                if (itsItems[(int)itsCurrentItem].ID == 203 && itsItems[(int)itsCurrentItem].ID_Zusatz == 1)//Ruadem Tier
                    this.nUD_Aberglaube_modBasis.Value += 2;

                // Each special item is matched on ID and ID_Zusatz together, and the reverse of
                // its fixed modifier is applied to the listed control. For example, removing item
                // 163/0 lowers MR bonus 1 by 5.
                if (itsItems[(int)itsCurrentItem].ID == 163 && itsItems[(int)itsCurrentItem].ID_Zusatz == 0)//Linsenbrillen
                    this.nUD_MR_Bonus_1.Value -= 5;

                if (itsItems[(int)itsCurrentItem].ID == 182 && itsItems[(int)itsCurrentItem].ID_Zusatz == 0)//Ring des Frevlers
                    this.nUD_Totenangst_modBasis.Value += 4;

                if (itsItems[(int)itsCurrentItem].ID == 183 && itsItems[(int)itsCurrentItem].ID_Zusatz == 0)//Kehlrein
                    this.nUD_KK_modBasis.Value -= 5;

                if (itsItems[(int)itsCurrentItem].ID == 196 && itsItems[(int)itsCurrentItem].ID_Zusatz == 1)//Bluray Charisma
                    this.nUD_CH_modBasis.Value++;

                if (itsItems[(int)itsCurrentItem].ID == 171 && itsItems[(int)itsCurrentItem].ID_Zusatz == 1)//Wolfspelz
                    this.nUD_FF_modBasis.Value -= 4;

                if (itsItems[(int)itsCurrentItem].ID == 67 && itsItems[(int)itsCurrentItem].ID_Zusatz == 1)//Schielauge
                    this.nUD_Höhenangst_modBasis.Value += 3;

                if (itsItems[(int)itsCurrentItem].ID == 68 && itsItems[(int)itsCurrentItem].ID_Zusatz == 1)//Kröenlauge
                    this.nUD_CH_modBasis.Value -= 5;

                // The slot is nulled, its image removed and the selection reset before
                // loadItemInfos runs, so that call sees No_Slot_Selected.
                itsItems[(int)itsCurrentItem] = null;
                itsItemPanels[(int)itsCurrentItem].BackgroundImage = null;
                itsCurrentItem = Enumerations.ItemSlot.No_Slot_Selected;
                this.panel1.Refresh();
                this.panel2.Refresh();

                this.loadItemInfos();

                this.calculateLast();
                this.calculateATPABoni();
                this.calculateRK();
                this.calculateMRBonus();
            }
        }

        /// <summary>
        /// Validates the name on every edit. The error is cleared first and then set again for each
        /// disallowed character, so it stays as long as at least one remains. The text itself is
        /// never changed.
        /// </summary>
        void tb_Name_TextChanged (object sender, System.EventArgs e)
        {
            this.errorProvider1.SetError(this.tb_Name, null);

            foreach (char chara in this.tb_Name.Text)
            {
                //text ist automatisch in Großbuchstaben(DSA1)/Großschreibung(DSA2+)
                if (this.itsSavegameHeader.Version >= 2)//DSA2+
                {
                    // Version 2 and later allow A–Z, a–z and space; version 1 allows only A–Z and
                    // space. Digits, umlauts and punctuation are flagged in both.
                    if ((chara < 65 || chara > 90) && (chara < 97 || chara > 122) && chara != 32)//32=SPACE, 65-90=A-Z, 97-122 = a-z
                        this.errorProvider1.SetError(this.tb_Name, "es sind nur Buchstaben zulässig");
                }
                else//DSA1
                {
                    if ((chara < 65 || chara > 90) && chara != 32)//32=SPACE, 65-90=A-Z
                        this.errorProvider1.SetError(this.tb_Name, "In DSA1 sint nur Großbuchstaben erlaubt");
                }
            }
        }

        /// <summary>
        /// Each character's gold is a group of three controls in itsCharacterGoldNUDs, weighted 1,
        /// 10 and 100. In version 1 the groups are summed into the Gruppe controls. In later
        /// versions the amount in entries 18–20 is copied to every present character.
        /// </summary>
        void nUD_Gold_ValueChanged (object sender, System.EventArgs e)
        {
            uint fullGoldvalue;
            int i;

            if (this.itsSavegameHeader.Version == 1)
            {
                fullGoldvalue = 0;

                // The loop stops before the last three entries. If the array holds 21 entries, it
                // sums the six groups at indices 0–17.
                for (i = 0; i < this.itsCharacterGoldNUDs.Length - 3; i += 3)
                {
                    fullGoldvalue += (uint)this.itsCharacterGoldNUDs[i].Value;
                    fullGoldvalue += (uint)this.itsCharacterGoldNUDs[i + 1].Value * 10;
                    fullGoldvalue += (uint)this.itsCharacterGoldNUDs[i + 2].Value * 100;
                }

                // The sum is split back into digits: 1234 gives 4, 3 and 12, with the highest
                // field taking everything from 100 up.
                this.nUD_Gold_H_Gruppe.Value = fullGoldvalue % 10;
                this.nUD_Gold_S_Gruppe.Value = fullGoldvalue % 100 / 10;
                this.nUD_Gold_D_Gruppe.Value = fullGoldvalue / 100;
            }
            else
            {
                fullGoldvalue = 0;

                fullGoldvalue += (uint)this.itsCharacterGoldNUDs[18].Value;
                fullGoldvalue += (uint)this.itsCharacterGoldNUDs[19].Value * 10;
                fullGoldvalue += (uint)this.itsCharacterGoldNUDs[20].Value * 100;

                // Each of the six slots that holds a character receives the full amount; empty
                // slots are set to zero.
                for (i = 0; i < 6; i++)
                {
                    if (this.itsCharacters[i] != null)
                    {
                        this.itsCharacterGoldNUDs[i * 3].Value = fullGoldvalue % 10;
                        this.itsCharacterGoldNUDs[i * 3 + 1].Value = fullGoldvalue % 100 / 10;
                        this.itsCharacterGoldNUDs[i * 3 + 2].Value = fullGoldvalue / 100;
                    }
                    else
                    {
                        this.itsCharacterGoldNUDs[i * 3].Value = 0;
                        this.itsCharacterGoldNUDs[i * 3 + 1].Value = 0;
                        this.itsCharacterGoldNUDs[i * 3 + 2].Value = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Heals every loaded character by setting LE and AE to their maximums and clearing six
        /// state flags in the data.
        /// </summary>
        void bt_Gruppe_heilen_Click (object sender, System.EventArgs e)
        {
            foreach (Character held in this.itsCharacters)
            {
                if (held != null)
                {
                    held.Atribute.LebensEnergie_aktuell = held.Atribute.LebensEnergie_maximal;
                    held.Atribute.AstralEnergie_aktuell = held.Atribute.AstralEnergie_maximal;

                    held.Generell.Zustand.Tod_01 = false;
                    held.Generell.Zustand.Schlafend_02 = false;
                    held.Generell.Zustand.Versteinert_04 = false;
                    held.Generell.Zustand.Chamaelioni_10 = false;
                    held.Generell.Zustand.Verflucht_20 = false;
                    held.Generell.Zustand.Bewusstlos_40 = false;
                }
            }

            // The current character's controls hold their own values and are not reloaded from the
            // data here, so they are set to match.
            if (this.isCurrentCharacterValid())
            {
                this.nUD_LE_akt.Value = this.nUD_LE_max.Value;
                this.nUD_AE_akt.Value = this.nUD_AE_max.Value;

                this.cb_Zustand_Bewusstlos.Checked = false;
                this.cb_Zustand_Chamaelioni.Checked = false;
                this.cB_Zustand_Schlafend.Checked = false;
                this.cb_Zustand_Tod.Checked = false;
                this.cB_Zustand_verflucht.Checked = false;
                this.cb_Zustand_Versteinert.Checked = false;
            }

            // All bars are redrawn because every character changed, and then the character picture
            // is reloaded.
            this.draw_Character_LE_AE(true);
            this.loadCharacterPicture();
        }

        /// <summary>
        /// Sets Hunger and Durst to 0 for each of the seven slots that holds a character, then
        /// redraws the hunger and thirst display.
        /// </summary>
        void bt_essen_trinken_Click (object sender, System.EventArgs e)
        {
            for (int i = 0; i < 7; i++)
            {
                if (this.itsCharacters[i] != null)
                {
                    this.itsCharacters[i].Generell.Hunger = 0;
                    this.itsCharacters[i].Generell.Durst = 0;
                }
            }

            this.draw_Hunger_Durst();
        }

        /// <summary>
        /// Redraws the bars on every form paint, because CreateGraphics output is erased whenever
        /// the window repaints.
        /// </summary>
        void Form1_Paint (object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.draw_Character_LE_AE(true);
        }

        /// <summary>
        /// Redraws the hunger and thirst display on every paint of the general tab page, for the
        /// same reason.
        /// </summary>
        void tP_Character_Generell_Paint (object sender, System.Windows.Forms.PaintEventArgs e)
        {
            this.draw_Hunger_Durst();
        }
    }
}
