/*
 * Copies the character selected by itsCurrentCharacter from itsCharacters into the editor's
 * controls, then rebuilds the equipment view and has helper methods recompute derived figures. The
 * single method returns early when isCurrentCharacterValid fails. Otherwise it sets text boxes,
 * combo boxes, check boxes and NumericUpDown values group by group: general data, status flags,
 * attributes and traits, combat talents with AT/PA offsets, equipment, then other talents and
 * spells. Along the way it replaces the shared itsItems array from the raw item slots, building
 * each Item with itsSavegameHeader.Version, and sets a background image on the entry of
 * itsItemPanels with the same index. The calculate helpers run only after items and equipment
 * values are in place, and Atribut_mod_ValueChanged is called last, by hand, with null arguments.
 */
using System;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DSA_Savegame_Editor.Properties;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Must run only after itsCharacters, itsCurrentCharacter and itsSavegameHeader hold a
		/// loaded savegame, since nearly every line indexes itsCharacters[itsCurrentCharacter] and
		/// each Item is built with itsSavegameHeader.Version. The method's own statements only read
		/// from the character; they write to controls, itsItems, itsCurrentItem and the panel
		/// images. Calling it again for another character overwrites all of these, and it clears
		/// the panels whose slots are now empty.
		/// </summary>
		private void loadCurrentCharaterStats()
		{
			// When the current selection is not valid, no control is touched and the form keeps
			// showing the previous character's values.
			if (!isCurrentCharacterValid())
				return;
			
			// Every statement below indexes itsCharacters[itsCurrentCharacter] again and keeps no
			// local reference, so each value comes from whatever character that index names at the
			// moment the line runs.
			this.tb_Name.Text = itsCharacters[itsCurrentCharacter].Generell.CharacterName;
			// The combo box text is set from ToString of the stored value, so the shown text is
			// that value's string form and not a selected index among the combo box items.
			this.cb_Klasse.Text = itsCharacters[itsCurrentCharacter].Generell.Heldentyp.ToString();
			// The specialisation and staff-spell combo boxes are enabled for editing only when
			// Heldentyp.isMagier() is true. Both branches set the same four properties, so neither
			// control keeps a state left over from a previously shown character of the other kind.
			if(itsCharacters[itsCurrentCharacter].Generell.Heldentyp.isMagier())
			{
				this.cb_Spezialisierung.Text = itsCharacters[itsCurrentCharacter].Generell.Magische_Spezialisierung.ToString();
				// A mage shows both the stored Magische_Spezialisierung and the stored Stabzauber,
				// each as its ToString text.
				this.cb_Stabzauber.Text = itsCharacters[itsCurrentCharacter].Generell.Stabzauber.ToString();
				
				this.cb_Spezialisierung.Enabled = true;
				this.cb_Stabzauber.Enabled = true;
			}
			else
			{
				// A non-mage gets the fixed text "keine" whatever Magische_Spezialisierung holds,
				// while cb_Stabzauber still shows the stored Stabzauber value, only disabled.
				this.cb_Spezialisierung.Text = "keine";
				this.cb_Stabzauber.Text = itsCharacters[itsCurrentCharacter].Generell.Stabzauber.ToString();
				
				this.cb_Spezialisierung.Enabled = false;
				this.cb_Stabzauber.Enabled = false;
			}
			// Schutzgott and Geschlecht reach their combo boxes the same way as Heldentyp, through
			// ToString into the Text property.
			this.cb_Gottheit.Text = itsCharacters[itsCurrentCharacter].Generell.Schutzgott.ToString();
			this.cb_Geschlecht.Text = itsCharacters[itsCurrentCharacter].Generell.Geschlecht.ToString();
			// NumericUpDown.Value throws ArgumentOutOfRangeException when the value lies outside
			// the control's Minimum and Maximum. Each stored figure must therefore fit its
			// control's range, or loading stops part-way with earlier controls already updated.
			// Setting Value also raises ValueChanged when the number changes, so handlers on these
			// controls can run while later controls still show the old character.
			this.nUD_Gewicht.Value = itsCharacters[itsCurrentCharacter].Generell.Gewicht;
			this.nUD_Größe.Value = itsCharacters[itsCurrentCharacter].Generell.Größe;
			this.nUD_Stufe.Value = itsCharacters[itsCurrentCharacter].Generell.Stufe;
			this.nUD_AP.Value = itsCharacters[itsCurrentCharacter].Generell.AP;
			// MR is split into a base value taken from Atribute and a bonus taken from Ausrüstung.
			// The same MR_Bonus is shown a second time in nUD_MR_Bonus_2 further down.
			this.nUD_MR_Grundwert.Value = itsCharacters[itsCurrentCharacter].Atribute.MR_Grundwert;
			this.nUD_MR_Bonus_1.Value = itsCharacters[itsCurrentCharacter].Ausrüstung.MR_Bonus;
			// The total is summed from the two controls just set, as decimals. Example:
			// MR_Grundwert 4 and MR_Bonus 3 put the text "7" into tb_MR. The sum uses the values
			// these two controls hold at this point.
			tb_MR.Text = (this.nUD_MR_Grundwert.Value + this.nUD_MR_Bonus_1.Value).ToString();
				
			//Zustände des Charakters
			//Bit 0: 1: Der Charakter ist Tod.
			this.cb_Zustand_Tod.Checked = itsCharacters[itsCurrentCharacter].Generell.Zustand.Tod_01;
			//Bit 1: 2: Der Charakter schläft.
			this.cB_Zustand_Schlafend.Checked = itsCharacters[itsCurrentCharacter].Generell.Zustand.Schlafend_02;
			//Bit 2: 4: Der Charakter ist versteinert.
			this.cb_Zustand_Versteinert.Checked = itsCharacters[itsCurrentCharacter].Generell.Zustand.Versteinert_04;
			//Bit 3: 8: “Bit nicht angegeben.”
			//Bit 4: 10: Der Charakter wurde zum Chamaelioni.
			this.cb_Zustand_Chamaelioni.Checked = itsCharacters[itsCurrentCharacter].Generell.Zustand.Chamaelioni_10;
			//Bit 5: 20: Der Charakter ist verflucht.
			this.cB_Zustand_verflucht.Checked = itsCharacters[itsCurrentCharacter].Generell.Zustand.Verflucht_20;
			//Bit 6: 40: Der Charakter ist bewusstlos.
			this.cb_Zustand_Bewusstlos.Checked = itsCharacters[itsCurrentCharacter].Generell.Zustand.Bewusstlos_40;
			// Both calls run after the general data and the status check boxes are set, and before
			// any attribute or energy control changes.
			this.loadCharacterPicture();
			this.draw_Hunger_Durst();
			// Current and maximum values for life and astral energy are copied independently.
			// Nothing here checks that a current value stays at or below its maximum.
			this.nUD_LE_akt.Value = itsCharacters[itsCurrentCharacter].Atribute.LebensEnergie_aktuell;
			this.nUD_LE_max.Value = itsCharacters[itsCurrentCharacter].Atribute.LebensEnergie_maximal;
			this.nUD_AE_akt.Value = itsCharacters[itsCurrentCharacter].Atribute.AstralEnergie_aktuell;
			this.nUD_AE_max.Value = itsCharacters[itsCurrentCharacter].Atribute.AstralEnergie_maximal;
			// Each of the seven attributes fills three controls: _aktuell goes to the generell
			// column, _modifiziert to *_modBasis and _Bonus to *_modBonus. The controls are
			// written column by column, with all _aktuell values first, then all _modifiziert,
			// then all _Bonus.
			this.nUD_Mut_Generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Mut_aktuell;
			this.nUD_Klugheit_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Klugheit_aktuell;
			this.nUD_Charisma_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Charisma_aktuell;
			this.nUD_FF_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Fingerfertigkeit_aktuell;
			this.nUD_IN_Generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Intuition_aktuell;
			this.nUD_GE_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Geschick_aktuell;
			// The control name ends in _Generel, spelled differently from its neighbours, so a
			// search for this control must use that spelling.
			this.nUD_KK_Generel.Value = itsCharacters[itsCurrentCharacter].Atribute.Körperkraft_aktuell;
			// The _modifiziert column starts here. The attribute order MU, KL, CH, FF, IN, GE, KK
			// is the same in all three columns.
			this.nUD_MU_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Mut_modifiziert;
			this.nUD_KL_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Klugheit_modifiziert;
			this.nUD_CH_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Charisma_modifiziert;
			this.nUD_FF_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Fingerfertigkeit_modifiziert;
			this.nUD_IN_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Intuition_modifiziert;
			this.nUD_GE_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Geschick_modifiziert;
			this.nUD_KK_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Körperkraft_modifiziert;
			// The _Bonus column, in the same attribute order as the two columns above.
			this.nUD_MU_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Mut_Bonus;
			this.nUD_KL_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Klugheit_Bonus;
			this.nUD_CH_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Charisma_Bonus;
			this.nUD_FF_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Fingerfertigkeit_Bonus;
			this.nUD_IN_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Intuition_Bonus;
			this.nUD_GE_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Geschick_Bonus;
			this.nUD_KK_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Körperkraft_Bonus;
			// The seven traits from Aberglaube to Totenangst follow the same three-column pattern
			// as the attributes: _aktuell, then _modifiziert, then _Bonus, with the traits in the
			// same order each time. Some of these controls end in _generel and others in
			// _generell.
			this.nUD_Aberglaube_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Aberglaube_aktuell;
			this.nUD_Höhenangst_generel.Value = itsCharacters[itsCurrentCharacter].Atribute.Höhenangst_aktuell;
			this.nUD_Goldgier_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Goldgier_aktuell;
			this.nUD_Raumangst_generel.Value = itsCharacters[itsCurrentCharacter].Atribute.Raumangst_aktuell;
			this.nUD_Jähzorn_generel.Value = itsCharacters[itsCurrentCharacter].Atribute.Jähzorn_aktuell;
			this.nUD_Neugier_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Neugier_aktuell;
			this.nUD_Totenangst_generell.Value = itsCharacters[itsCurrentCharacter].Atribute.Totenangst_aktuell;
			this.nUD_Aberglaube_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Aberglaube_modifiziert;
			this.nUD_Höhenangst_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Höhenangst_modifiziert;
			this.nUD_Goldgier_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Goldgier_modifiziert;
			this.nUD_Raumangst_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Raumangst_modifiziert;
			this.nUD_Jähzorn_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Jähzorn_modifiziert;
			this.nUD_Neugier_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Neugier_modifiziert;
			this.nUD_Totenangst_modBasis.Value = itsCharacters[itsCurrentCharacter].Atribute.Totenangst_modifiziert;
			this.nUD_Aberglaube_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Aberglaube_Bonus;
			this.nUD_Höhenangst_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Höhenangst_Bonus;
			this.nUD_Goldgier_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Goldgier_Bonus;
			this.nUD_Raumangst_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Raumangst_Bonus;
			this.nUD_Jähzorn_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Jähzorn_Bonus;
			this.nUD_Neugier_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Neugier_Bonus;
			this.nUD_Totenangst_modBonus.Value = itsCharacters[itsCurrentCharacter].Atribute.Totenangst_Bonus;
			
			// Gift and Krankheit slot loading is handed to separate helpers. They are called after
			// all attribute and trait controls hold the new character's values and before any
			// talent is set.
			this.loadCharacterGiftSlots();
			this.loadCharacterKrankheitsSlots();

			// Nine combat talents are shown, but only seven of them get AT and PA controls below;
			// Schusswaffen and Wurfwaffen have none.
			this.nUD_Talent_Waffenlos.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Waffenlos;
			this.nUD_Talent_Hiebwaffen.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Hiebwaffen;
			this.nUD_Talent_Schwerter.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Schwerter;
			this.nUD_Talent_Stichwaffen.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Stichwaffen;
			this.nUD_Talent_Äxte.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Äxte;
			this.nUD_Talent_Speere.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Speere;
			this.nUD_Talent_Zweihänder.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Zweihänder;
			this.nUD_Talent_Schusswaffen.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Schusswaffen;
			this.nUD_Talent_Wurfwaffen.Value = itsCharacters[itsCurrentCharacter].Talente.Kampf.Wurfwaffen;

			// AT controls show the offset above the shared AT_PA_Grundwert, not the stored total.
			// Example: AT_Schwerter 12 with AT_PA_Grundwert 8 shows 4. A stored total below the
			// base gives a negative number, which the control's Minimum must allow.
			this.nUD_AT_Waffenlos.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Waffenlos - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_AT_Hiebwaffen.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Hiebwaffen - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_AT_Schwerter.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Schwerter - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_AT_Stichwaffen.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Stichwaffen - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_AT_Äxte.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Äxte - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_AT_Speere.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Speere - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_AT_Zweihänder.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_Zweihänder - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;

			// PA uses the same subtraction from AT_PA_Grundwert; for example PA_Äxte 9 with base 8
			// shows 1. The base is subtracted separately for each of the seven weapon groups.
			this.nUD_PA_Waffenlos.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Waffenlos - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_PA_Hiebwaffen.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Hiebwaffen - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_PA_Schwerter.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Schwerter - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_PA_Stichwaffen.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Stichwaffen - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_PA_Äxte.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Äxte - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_PA_Speere.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Speere - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			this.nUD_PA_Zweihänder.Value = itsCharacters[itsCurrentCharacter].ATPA.PA_Zweihänder - itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;

			// The base itself is shown as stored, so adding nUD_ATPA_Basiswert to any AT or PA
			// control's value gives back that stored total.
			this.nUD_ATPA_Basiswert.Value = itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert;
			// The second MR bonus control gets the same Ausrüstung.MR_Bonus as nUD_MR_Bonus_1. RK
			// and Last are also shown as stored, before the calculate helpers run further down.
			this.nUD_MR_Bonus_2.Value = itsCharacters[itsCurrentCharacter].Ausrüstung.MR_Bonus;
			this.nUD_RK.Value = itsCharacters[itsCurrentCharacter].Ausrüstung.RK;
			this.nUD_Last.Value = itsCharacters[itsCurrentCharacter].Ausrüstung.Last;

			// The selected slot is cleared before the panels repaint and loadItemInfos runs, so
			// none of them works with a slot index that was chosen while the previous character
			// was shown.
			this.itsCurrentItem = Enumerations.ItemSlot.No_Slot_Selected;
			// Control.Refresh invalidates the panel and repaints it at once, so both panels are
			// redrawn with the cleared selection before the next line runs.
			this.panel1.Refresh();
			this.panel2.Refresh();
			// loadItemInfos runs before itsItems is rebuilt below, so at this moment itsItems
			// still holds the previous character's items.
			this.loadItemInfos();
			//load items
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_01[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_01[1] != 0)
				itsItems[0] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_01,itsSavegameHeader.Version);
			else
				itsItems[0] = null;
			// A slot counts as empty only when both its first and second elements are zero; the
			// array entry is then set to null. Otherwise a new Item is built from the whole slot
			// array and the savegame version. Example: first element 0 and second element 1 is not
			// empty, so an Item is created. Slot 01 above follows the same rule into index 0.
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_02[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_02[1] != 0)
				itsItems[1] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_02,itsSavegameHeader.Version);
			else
				itsItems[1] = null;
			// The numbered slots ItemSlot_01 to ItemSlot_16 map in order to indices 0 to 15.
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_03[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_03[1] != 0)
				itsItems[2] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_03,itsSavegameHeader.Version);
			else
				itsItems[2] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_04[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_04[1] != 0)
				itsItems[3] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_04,itsSavegameHeader.Version);
			else
				itsItems[3] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_05[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_05[1] != 0)
				itsItems[4] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_05,itsSavegameHeader.Version);
			else
				itsItems[4] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_06[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_06[1] != 0)
				itsItems[5] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_06,itsSavegameHeader.Version);
			else
				itsItems[5] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_07[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_07[1] != 0)
				itsItems[6] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_07,itsSavegameHeader.Version);
			else
				itsItems[6] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_08[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_08[1] != 0)
				itsItems[7] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_08,itsSavegameHeader.Version);
			else
				itsItems[7] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_09[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_09[1] != 0)
				itsItems[8] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_09,itsSavegameHeader.Version);
			else
				itsItems[8] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_10[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_10[1] != 0)
				itsItems[9] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_10,itsSavegameHeader.Version);
			else
				itsItems[9] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_11[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_11[1] != 0)
				itsItems[10] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_11,itsSavegameHeader.Version);
			else
				itsItems[10] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_12[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_12[1] != 0)
				itsItems[11] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_12,itsSavegameHeader.Version);
			else
				itsItems[11] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_13[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_13[1] != 0)
				itsItems[12] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_13,itsSavegameHeader.Version);
			else
				itsItems[12] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_14[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_14[1] != 0)
				itsItems[13] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_14,itsSavegameHeader.Version);
			else
				itsItems[13] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_15[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_15[1] != 0)
				itsItems[14] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_15,itsSavegameHeader.Version);
			else
				itsItems[14] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_16[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_16[1] != 0)
				itsItems[15] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_16,itsSavegameHeader.Version);
			else
				itsItems[15] = null;
			// Helm takes index 16, the first index after the numbered slots. From here on the
			// named slots are not stored in the order of these if blocks: each index is the
			// position of its panel in itsItemPanels.
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Helm[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Helm[1] != 0)
				itsItems[16] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Helm,itsSavegameHeader.Version);
			else
				itsItems[16] = null;
			// Indices of the named slots: Helm 16, Armpanzer 17, Handgelenk_rechts 18, Hand_rechts
			// 19, Ring_rechts 20, Hose 21, Beinpanzer 22, Gürtel 23, Amulett 24, Umhang 25,
			// Brustpanzer 26, Handgelenk_links 27, Hand_links 28, Ring_links 29, Schuhe 30.
			// Together with 0 to 15, this block assigns every index from 0 to 30 exactly once.
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Umhang[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Umhang[1] != 0)
				itsItems[25] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Umhang,itsSavegameHeader.Version);
			else
				itsItems[25] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Brustpanzer[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Brustpanzer[1] != 0)
				itsItems[26] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Brustpanzer,itsSavegameHeader.Version);
			else
				itsItems[26] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Armpanzer[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Armpanzer[1] != 0)
				itsItems[17] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Armpanzer,itsSavegameHeader.Version);
			else
				itsItems[17] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Beinpanzer[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Beinpanzer[1] != 0)
				itsItems[22] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Beinpanzer,itsSavegameHeader.Version);
			else
				itsItems[22] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Amulett[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Amulett[1] != 0)
				itsItems[24] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Amulett,itsSavegameHeader.Version);
			else
				itsItems[24] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Gürtel[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Gürtel[1] != 0)
				itsItems[23] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Gürtel,itsSavegameHeader.Version);
			else
				itsItems[23] = null;
			// The right-side wrist, hand and ring slots use 18, 19 and 20, and their left
			// counterparts use 27, 28 and 29, so each left slot sits nine indices after its right
			// one.
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_rechts[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_rechts[1] != 0)
				itsItems[18] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_rechts,itsSavegameHeader.Version);
			else
				itsItems[18] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_links[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_links[1] != 0)
				itsItems[27] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_links,itsSavegameHeader.Version);
			else
				itsItems[27] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_rechts[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_rechts[1] != 0)
				itsItems[19] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_rechts,itsSavegameHeader.Version);
			else
				itsItems[19] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_links[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_links[1] != 0)
				itsItems[28] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_links,itsSavegameHeader.Version);
			else
				itsItems[28] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_rechts[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_rechts[1] != 0)
				itsItems[20] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_rechts,itsSavegameHeader.Version);
			else
				itsItems[20] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_links[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_links[1] != 0)
				itsItems[29] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_links,itsSavegameHeader.Version);
			else
				itsItems[29] = null;
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hose[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hose[1] != 0)
				itsItems[21] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hose,itsSavegameHeader.Version);
			else
				itsItems[21] = null;
			// Schuhe uses 30, the highest index assigned in this method.
			if (itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Schuhe[0] != 0 || itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Schuhe[1] != 0)
				itsItems[30] = new Item(itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Schuhe,itsSavegameHeader.Version);
			else
				itsItems[30] = null;
				

			// i indexes itsItems and itsItemPanels together.
			int i,imageIndex;
			// The loop visits every element of itsItems and sets the panel with the same index, so
			// itsItemPanels must be at least as long as itsItems. A null entry clears the panel's
			// image, which removes any picture left from the previous character. Entries this
			// method did not assign are still visited with whatever they held before.
			for(i=0;i<itsItems.Length;i++)
			{
				if (itsItems[i]!=null)
				{
					// The normal image index treats ID_Zusatz as a high part above ID: ID 5 with
					// ID_Zusatz 1 gives 5 + 256 = 261.
					imageIndex = itsItems[i].ID + (256 * itsItems[i].ID_Zusatz);
					// Any index past the end of ItemImageList falls back to image 0 instead of
					// failing; with 200 images, the 261 above would show image 0.
					if (imageIndex >= ItemImageList.Images.Count)
						imageIndex = 0;

					// A special image wins when SpezialItemImageID is at least 0 and less than the
					// SpecialItemImageList count. A value of -1, or any other value outside that
					// range, keeps the ItemImageList image. Example: with 10 special images, ID 3
					// uses special image 3 and ID 10 does not.
					if (itsItems[i].SpezialItemImageID > -1 && itsItems[i].SpezialItemImageID < SpecialItemImageList.Images.Count)
					{
						itsItemPanels[i].BackgroundImage = SpecialItemImageList.Images[itsItems[i].SpezialItemImageID];
					}
					else
						itsItemPanels[i].BackgroundImage = ItemImageList.Images[imageIndex];
				}
				else
					itsItemPanels[i].BackgroundImage = null;
			}

			//Symbole für Umhang, Amulett, Ring rechts und links, Armschiene, Beinschiene uns Handschelen malen
			if(itsSavegameHeader.Version == 1)
			{
				// For savegame version 1, these eight panels get image 0 of otherImages, replacing
				// whatever the loop just set, even when an item was loaded into the slot. The
				// override holds only because this block runs after the loop. Each panel is picked
				// by casting the ItemSlot enum value to int, which reaches the panel holding that
				// slot's item only if the enum numbering matches the fixed indices used above.
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Amulett].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Beinpanzer].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Gürtel].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Handgelenk_links].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Handgelenk_rechts].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Ring_links].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Ring_rechts].BackgroundImage = otherImages.Images[0];
				itsItemPanels[(int)Enumerations.ItemSlot.Slot_Umhang].BackgroundImage = otherImages.Images[0];
			}
			// The four calculate helpers run after itsItems, the panel images and the RK, Last and
			// MR bonus controls hold the new character's data, so anything they read from those
			// reflects the character just loaded.
			this.calculateLast();
			this.calculateRK();
			this.calculateMRBonus();
			this.calculateATPABoni();
			
			// The counter comes from Talente.verbleibendeTalentsteigerungsversuche. The non-combat
			// talents follow, grouped as Körper, Gesellschaft, Handwerk, Wissen, Natur and
			// Intuition, with one control per field.
			this.nUD_Verbleibende_TSV.Value = itsCharacters[itsCurrentCharacter].Talente.verbleibendeTalentsteigerungsversuche;
			this.nUD_Talent_Körper_Akrobatik.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Akrobatik;
			this.nUD_Talent_Körper_Klettern.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Klettern;
			this.nUD_Talent_Körper_Körperbeherschung.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Körperbeherschung;
			this.nUD_Talent_Körper_Reiten.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Reiten;
			this.nUD_Talent_Körper_Schleichen.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Schleichen;
			this.nUD_Talent_Körper_Schwimmen.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Schwimmen;
			// The control is spelled Selbstbeherschung while the field it shows is
			// Selbstbeherrschung, so a search by one name will not find the other.
			this.nUD_Talent_Körper_Selbstbeherschung.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Selbstbeherrschung;
			this.nUD_Talent_Körper_Tanzen.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Tanzen;
			this.nUD_Talent_Körper_Verstecken.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Verstecken;
			this.nUD_Talent_Körper_Zechen.Value = itsCharacters[itsCurrentCharacter].Talente.Körper.Zechen;
			this.nUD_Talent_Gesellschaft_Bekehren.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Bekehren;
			this.nUD_Talent_Gesellschaft_Betören.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Betören;
			this.nUD_Talent_Gesellschaft_Feilschen.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Feilschen;
			this.nUD_Talent_Gesellschaft_Gassenwissen.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Gassenwissen;
			this.nUD_Talent_Gesellschaft_Lügen.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Lügen;
			this.nUD_Talent_Gesellschaft_Menschenkenntnis.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Menschenkenntnis;
			this.nUD_Talent_Gesellschaft_Schätzen.Value = itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Schätzen;
			this.nUD_Talent_Handwerk_Abrichten.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Abrichten;
			this.nUD_Talent_Handwerk_Fahrzeuge.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Fahrzeuge;
			this.nUD_Talent_Handwerk_Falschspiel.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Falschspiel;
			this.nUD_Talent_Handwerk_Gift_heilen.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Gift_heilen;
			this.nUD_Talent_Handwerk_Krankheit_heilen.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Krankheit_heilen;
			this.nUD_Talent_Handwerk_Musizieren.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Musizieren;
			this.nUD_Talent_Handwerk_Schlösser.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Schlösser;
			this.nUD_Talent_Handwerk_Taschendieb.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Taschendieb;
			this.nUD_Talent_Handwerk_Wunden_heilen.Value = itsCharacters[itsCurrentCharacter].Talente.Handwerk.Wunden_heilen;
			this.nUD_Talent_Wissen_Alchemie.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Alchemie;
			this.nUD_Talent_Wissen_Alte_Sprachen.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Alte_Sprachen;
			this.nUD_Talent_Wissen_Geographie.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Geographie;
			this.nUD_Talent_Wissen_Geschichte.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Geschichte;
			// The control is named Götter_Kulte while the field is Götter_und_Kulte.
			this.nUD_Talent_Wissen_Götter_Kulte.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Götter_und_Kulte;
			this.nUD_Talent_Wissen_Kriegskunst.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Kriegskunst;
			this.nUD_Talent_Wissen_Lesen.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Lesen;
			this.nUD_Talent_Wissen_Magiekunde.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Magiekunde;
			this.nUD_Talent_Wissen_Sprachen.Value = itsCharacters[itsCurrentCharacter].Talente.Wissen.Sprachen;
			this.nUD_Talent_Natur_Fährtensuchen.Value = itsCharacters[itsCurrentCharacter].Talente.Natur.Fährtensuchen;
			this.nUD_Talent_Natur_Fesseln.Value = itsCharacters[itsCurrentCharacter].Talente.Natur.Fesseln;
			this.nUD_Talent_Natur_Orientierung.Value = itsCharacters[itsCurrentCharacter].Talente.Natur.Orientierung;
			this.nUD_Talent_Natur_Pflanzenkunde.Value = itsCharacters[itsCurrentCharacter].Talente.Natur.Pflanzenkunde;
			this.nUD_Talent_Natur_Tierkunde.Value = itsCharacters[itsCurrentCharacter].Talente.Natur.Tierkunde;
			this.nUD_Talent_Natur_Wildnisleben.Value = itsCharacters[itsCurrentCharacter].Talente.Natur.Wildnisleben;
			this.nUD_Talent_Intuition_Gefahrensinn.Value = itsCharacters[itsCurrentCharacter].Talente.Intuition.Gefahrensinn;
			this.nUD_Talent_Intuition_Sinnesschärfe.Value = itsCharacters[itsCurrentCharacter].Talente.Intuition.Sinnesschärfe;

			// Spells follow the talent pattern: the verbleibendeZaubersteigerungsversuche counter
			// first, then one control per spell, grouped by the Zauber sub-objects from Antimagie
			// to Verwandlung.
			this.nUD_Verbleibende_ZSV.Value = itsCharacters[itsCurrentCharacter].Zauber.verbleibendeZaubersteigerungsversuche;
			this.nUD_Zauber_Antimagie_Beherrschung.Value = itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Beherrschung;
			this.nUD_Zauber_Antimagie_Destructibo.Value = itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Destructibo;
			this.nUD_Zauber_Antimagie_Gardianum.Value = itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Gardianum;
			// nUD_Zauber_Antimagie_Illusionen shows the field Illusion, and further down
			// nUD_Zauber_Beherrschung_Horrphobes shows Horriphobes. Searches by control name will
			// not find these fields.
			this.nUD_Zauber_Antimagie_Illusionen.Value = itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Illusion;
			this.nUD_Zauber_Antimagie_Verwandlung.Value = itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Verwandlung;
			this.nUD_Zauber_Beherrschung_Band_und_Fesseln.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Band_und_Fesseln;
			this.nUD_Zauber_Beherrschung_Bannbaladin.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Bannbaladin;
			this.nUD_Zauber_Beherrschung_Böser_Blick.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Böser_Blick;
			this.nUD_Zauber_Beherrschung_Große_Gier.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Große_Gier;
			this.nUD_Zauber_Beherrschung_Große_Verwirrung.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Große_Verwirrung;
			this.nUD_Zauber_Beherrschung_Herr_der_Tiere.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Herr_der_Tiere;
			this.nUD_Zauber_Beherrschung_Horrphobes.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Horriphobes;
			this.nUD_Zauber_Beherrschung_Magischer_Raub.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Magischer_Raub;
			this.nUD_Zauber_Beherrschung_Respondami.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Respondami;
			this.nUD_Zauber_Beherrschung_Sanftmut.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Sanftmut;
			this.nUD_Zauber_Beherrschung_Somnigravis.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Somnigravis;
			this.nUD_Zauber_Beherrschung_Zwingtanz.Value = itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Zwingtanz;
			this.nUD_Zauber_Dämonologie_Furor_Blut.Value = itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Furor_Blut;
			this.nUD_Zauber_Dämonologie_Geister_bannen.Value = itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Geister_bannen;
			this.nUD_Zauber_Dämonologie_Geister_rufen.Value = itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Geister_rufen;
			this.nUD_Zauber_Dämonologie_Heptagon.Value = itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Heptagon;
			this.nUD_Zauber_Dämonologie_Krähenruf.Value = itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Krähenruf;
			this.nUD_Zauber_Dämonologie_Skelettarius.Value = itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Skelettarius;
			this.nUD_Zauber_Elemente_Elementare.Value = itsCharacters[itsCurrentCharacter].Zauber.Elemente.Elementare;
			// Control and field names also differ here: Nihilations shows Nihilation, and on the
			// next line Solodirid shows Solidirid.
			this.nUD_Zauber_Elemente_Nihilations.Value = itsCharacters[itsCurrentCharacter].Zauber.Elemente.Nihilation;
			this.nUD_Zauber_Elemente_Solodirid.Value = itsCharacters[itsCurrentCharacter].Zauber.Elemente.Solidirid;
			this.nUD_Zauber_Bewegung_Axxeleratus.Value = itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Axxeleratus;
			this.nUD_Zauber_Bewegung_Foramen.Value = itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Foramen;
			this.nUD_Zauber_Bewegung_Motoricus.Value = itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Motoricus;
			this.nUD_Zauber_Bewegung_Spurlos.Value = itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Spurlos;
			this.nUD_Zauber_Bewegung_Transversalis.Value = itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Transversalis;
			this.nUD_Zauber_Bewegung_Über_Eis.Value = itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Über_Eis;
			this.nUD_Zauber_Heilung_Balsam.Value = itsCharacters[itsCurrentCharacter].Zauber.Heilung.Balsam;
			this.nUD_Zauber_Heilung_Hexenspeichel.Value = itsCharacters[itsCurrentCharacter].Zauber.Heilung.Hexenspeichel;
			this.nUD_Zauber_Heilung_Klarum_Purum.Value = itsCharacters[itsCurrentCharacter].Zauber.Heilung.Klarum_Purum;
			this.nUD_Zauber_Heilung_Ruhe_Körper.Value = itsCharacters[itsCurrentCharacter].Zauber.Heilung.Ruhe_Körper;
			this.nUD_Zauber_Heilung_Tiere_heilen.Value = itsCharacters[itsCurrentCharacter].Zauber.Heilung.Tiere_heilen;
			this.nUD_Zauber_Hellsicht_Adlerauge.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Adlerauge;
			this.nUD_Zauber_Hellsicht_Analüs.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Analüs;
			this.nUD_Zauber_Hellsicht_Eigenschaften.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Eigenschaften;
			this.nUD_Zauber_Hellsicht_Exposami.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Exposami;
			this.nUD_Zauber_Hellsicht_Odem_Arcanum.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Odem_Arcanum;
			this.nUD_Zauber_Hellsicht_Penetrizzel.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Penetrizzel;
			this.nUD_Zauber_Hellsicht_Sansibar.Value = itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Sansibar;
			this.nUD_Zauber_Illusion_Chamälion.Value = itsCharacters[itsCurrentCharacter].Zauber.Illusion.Chamälion;
			this.nUD_Zauber_Illusion_Duplicatus.Value = itsCharacters[itsCurrentCharacter].Zauber.Illusion.Duplicatus;
			this.nUD_Zauber_Illusion_Harmlos.Value = itsCharacters[itsCurrentCharacter].Zauber.Illusion.Harmlos;
			this.nUD_Zauber_Illusion_Hexenknoten.Value = itsCharacters[itsCurrentCharacter].Zauber.Illusion.Hexenknoten;
			this.nUD_Zauber_Kampf_Blitz.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Blitz;
			this.nUD_Zauber_Kampf_Ecliptifactus.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Ecliptifactus;
			this.nUD_Zauber_Kampf_Eisenrost.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Eisenrost;
			this.nUD_Zauber_Kampf_Fulminictus.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Fulminictus;
			this.nUD_Zauber_Kampf_Ignifaxius.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Ignifaxius;
			this.nUD_Zauber_Kampf_Plumbumbarum.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Plumbumbarum;
			this.nUD_Zauber_Kampf_Radau.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Radau;
			this.nUD_Zauber_Kampf_Saft_Kraft.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Saft_Kraft;
			this.nUD_Zauber_Kampf_Scharfes_Auge.Value = itsCharacters[itsCurrentCharacter].Zauber.Kampf.Scharfes_Auge;
			this.nUD_Zauber_Veränderung_Abvenum.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Abvenum;
			this.nUD_Zauber_Veränderung_Aeolitus.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Aeolitus;
			this.nUD_Zauber_Veränderung_Brenne.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Brenne;
			this.nUD_Zauber_Veränderung_Claudibus.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Claudibus;
			this.nUD_Zauber_Veränderung_Dunkelheit.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Dunkelheit;
			this.nUD_Zauber_Veränderung_Erstarre.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Erstarre;
			this.nUD_Zauber_Veränderung_Flim_Flam.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Flim_Flam;
			this.nUD_Zauber_Veränderung_Schmelze.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Schmelze;
			this.nUD_Zauber_Veränderung_Silentium.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Silentium;
			this.nUD_Zauber_Veränderung_Sturmgebrüll.Value = itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Sturmgebrüll;
			this.nUD_Zauber_Verständigung_Hexenblick.Value = itsCharacters[itsCurrentCharacter].Zauber.Verständigung.Hexenblick;
			this.nUD_Zauber_Verständigung_Nekropathia.Value = itsCharacters[itsCurrentCharacter].Zauber.Verständigung.Nekropathia;
			this.nUD_Zauber_Verwandlung_Adler_Wolf.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Adler_Wolf;
			this.nUD_Zauber_Verwandlung_Arcano.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Arcano;
			this.nUD_Zauber_Verwandlung_Armatrutz.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Armatrutz;
			this.nUD_Zauber_Verwandlung_CH_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.CH_steigern;
			this.nUD_Zauber_Verwandlung_Feuerbann.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Feuerbann;
			this.nUD_Zauber_Verwandlung_FF_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.FF_steigern;
			this.nUD_Zauber_Verwandlung_GE_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.GE_steigern;
			this.nUD_Zauber_Verwandlung_IN_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.IN_steigern;
			this.nUD_Zauber_Verwandlung_KK_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.KK_steigern;
			this.nUD_Zauber_Verwandlung_KL_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.KL_steigern;
			this.nUD_Zauber_Verwandlung_MU_steigern.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.MU_steigern;
			this.nUD_Zauber_Verwandlung_Mutabili.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Mutabili;
			this.nUD_Zauber_Verwandlung_Paralü.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Paralü;
			this.nUD_Zauber_Verwandlung_Salander.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Salander;
			this.nUD_Zauber_Verwandlung_See_und_Fluß.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.See_und_Fluß;
			this.nUD_Zauber_Verwandlung_Visibili.Value = itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Visibili;
			
			// The attribute handler is called directly, once, after every control above is set,
			// with null for both sender and event arguments, so it must not depend on either being
			// non-null. This gives it one run that sees the complete new character, however often
			// any ValueChanged handler fired during the single assignments above.
			this.Atribut_mod_ValueChanged(null,null);
		}
	}
}
