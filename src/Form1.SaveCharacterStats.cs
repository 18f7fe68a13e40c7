using System.Windows.Forms;
using DSA_Savegame_Editor.GameData_Classes;
using DSA_Savegame_Editor.GameData;
using System.Drawing.Drawing2D;

namespace DSA_Savegame_Editor
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Copies every editor control back into itsCharacters[itsCurrentCharacter], overwriting
        /// the loaded values field by field. Each decimal-to-integer cast below throws
        /// OverflowException when a control value lies outside the target type. That makes the
        /// control ranges what keeps a save from stopping partway, and a throw leaves every field
        /// assigned before it already changed.
        /// </summary>
        void saveCurrentCharacterStats()
        {
            // When isCurrentCharacterValid is false, the method returns before any field is
            // written.
            if(!isCurrentCharacterValid())
            {return;
            }

            // Name & Heldentyp gezwungenermaßen getrennt
            itsCharacters[itsCurrentCharacter].Generell.CharacterName = this.tb_Name.Text;
            // A SelectedIndex of -1 means nothing is selected. The stored value is then left as
            // loaded rather than set to a default.
            if (cb_Klasse.SelectedIndex!= -1)
            {
            // Heldentyp is stored one above the list index: the first entry saves as 1 and the
            // third as 3. A stored 0 therefore has no entry in the list, and reordering the combo
            // box items changes what gets saved.
            itsCharacters[itsCurrentCharacter].Generell.Heldentyp.value = (byte)(cb_Klasse.SelectedIndex + 1);
            }
            // The combo box indices are int, not decimal. In the default unchecked context these
            // byte casts therefore wrap instead of throwing: index 256 would save as 0, and with
            // the one-above offset so would index 255.
            if (cb_Spezialisierung.SelectedIndex!= -1)
            {
                // Unlike Heldentyp, Magische_Spezialisierung is stored as the plain list index, so
                // the first entry saves as 0.
                itsCharacters[itsCurrentCharacter].Generell.Magische_Spezialisierung.value = (byte)cb_Spezialisierung.SelectedIndex;
            }

            if (cb_Stabzauber.SelectedIndex != -1)
            {
                // Stabzauber also stores the plain index with no offset, so the item order in
                // cb_Stabzauber fixes the saved value.
                itsCharacters[itsCurrentCharacter].Generell.Stabzauber.value = (byte)cb_Stabzauber.SelectedIndex;
            }

            if (cb_Gottheit.SelectedIndex != -1)
            {
                // Schutzgott uses the same one-above-index rule as Heldentyp: list index 0 saves
                // as 1, index 4 as 5.
                itsCharacters[itsCurrentCharacter].Generell.Schutzgott.value = (byte)(cb_Gottheit.SelectedIndex + 1);
            }

            if (cb_Geschlecht.SelectedIndex != -1)
            {
                // Geschlecht stores the plain index, so the item order in cb_Geschlecht fixes the
                // saved value.
                itsCharacters[itsCurrentCharacter].Generell.Geschlecht.value = (byte)cb_Geschlecht.SelectedIndex;
            }

            // Each cast bounds its control: Gewicht 0 to 65535, Größe 0 to 255, Stufe -128 to 127,
            // AP 0 to 4294967295. Values outside these throw, and any fractional part is dropped
            // toward zero, e.g. 12.7 saves as 12.
            itsCharacters[itsCurrentCharacter].Generell.Gewicht = (ushort)nUD_Gewicht.Value;
            itsCharacters[itsCurrentCharacter].Generell.Größe = (byte)nUD_Größe.Value;
            itsCharacters[itsCurrentCharacter].Generell.Stufe = (sbyte)nUD_Stufe.Value;
            itsCharacters[itsCurrentCharacter].Generell.AP =(uint)nUD_AP.Value;
            // MR_Grundwert, like the attribute, bonus, talent and spell values below, is sbyte, so
            // these controls must stay within -128 to 127.
            itsCharacters[itsCurrentCharacter].Atribute.MR_Grundwert = (sbyte)nUD_MR_Grundwert.Value;
            // Ausrüstung.MR_Bonus is assigned again further down from nUD_MR_Bonus_2, and that
            // later value is the one the character keeps.
            itsCharacters[itsCurrentCharacter].Ausrüstung.MR_Bonus = (sbyte)nUD_MR_Bonus_1.Value;

            // Only these six condition flags are set from the checkboxes. Each is written on every
            // save, so an unchecked box clears a flag that was set when loaded.
            itsCharacters[itsCurrentCharacter].Generell.Zustand.Tod_01 = cb_Zustand_Tod.Checked;
            itsCharacters[itsCurrentCharacter].Generell.Zustand.Schlafend_02 = cB_Zustand_Schlafend.Checked;
            itsCharacters[itsCurrentCharacter].Generell.Zustand.Versteinert_04 = cb_Zustand_Versteinert.Checked;
            itsCharacters[itsCurrentCharacter].Generell.Zustand.Chamaelioni_10 = cb_Zustand_Chamaelioni.Checked;
            itsCharacters[itsCurrentCharacter].Generell.Zustand.Verflucht_20 = cB_Zustand_verflucht.Checked;
            itsCharacters[itsCurrentCharacter].Generell.Zustand.Bewusstlos_40 = cb_Zustand_Bewusstlos.Checked;

 
            // Life and astral energies are short, -32768 to 32767. Current and maximum are written
            // independently, and nothing here keeps the current value at or below the maximum.
            itsCharacters[itsCurrentCharacter].Atribute.LebensEnergie_aktuell =(short) nUD_LE_akt.Value;
            itsCharacters[itsCurrentCharacter].Atribute.LebensEnergie_maximal =(short) nUD_LE_max.Value;
            itsCharacters[itsCurrentCharacter].Atribute.AstralEnergie_aktuell =(short) nUD_AE_akt.Value;
            itsCharacters[itsCurrentCharacter].Atribute.AstralEnergie_maximal =(short) nUD_AE_max.Value;

            // Each attribute has three values, current, modifiziert and Bonus, each read from its
            // own control. No relation between the three is enforced here.
            itsCharacters[itsCurrentCharacter].Atribute.Mut_aktuell = (sbyte)nUD_Mut_Generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Klugheit_aktuell = (sbyte)nUD_Klugheit_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Charisma_aktuell = (sbyte)nUD_Charisma_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Fingerfertigkeit_aktuell = (sbyte)nUD_FF_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Intuition_aktuell = (sbyte)nUD_IN_Generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Geschick_aktuell = (sbyte)nUD_GE_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Körperkraft_aktuell = (sbyte)nUD_KK_Generel.Value;

            // The modifiziert values come from the _modBasis controls.
            itsCharacters[itsCurrentCharacter].Atribute.Mut_modifiziert = (sbyte)nUD_MU_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Klugheit_modifiziert = (sbyte)nUD_KL_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Charisma_modifiziert = (sbyte)nUD_CH_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Fingerfertigkeit_modifiziert = (sbyte)nUD_FF_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Intuition_modifiziert = (sbyte)nUD_IN_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Geschick_modifiziert = (sbyte)nUD_GE_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Körperkraft_modifiziert = (sbyte)nUD_KK_modBasis.Value;

            // The Bonus values come from the _modBonus controls.
            itsCharacters[itsCurrentCharacter].Atribute.Mut_Bonus = (sbyte)nUD_MU_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Klugheit_Bonus = (sbyte)nUD_KL_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Charisma_Bonus = (sbyte)nUD_CH_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Fingerfertigkeit_Bonus = (sbyte)nUD_FF_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Intuition_Bonus = (sbyte)nUD_IN_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Geschick_Bonus = (sbyte)nUD_GE_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Körperkraft_Bonus = (sbyte)nUD_KK_modBonus.Value;

            // These seven traits use the same current, modifiziert and Bonus layout as the
            // attributes above, from the matching _generell, _modBasis and _modBonus controls.
            itsCharacters[itsCurrentCharacter].Atribute.Aberglaube_aktuell = (sbyte)nUD_Aberglaube_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Höhenangst_aktuell = (sbyte)nUD_Höhenangst_generel.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Goldgier_aktuell = (sbyte)nUD_Goldgier_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Raumangst_aktuell = (sbyte)nUD_Raumangst_generel.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Jähzorn_aktuell = (sbyte)nUD_Jähzorn_generel.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Neugier_aktuell = (sbyte)nUD_Neugier_generell.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Totenangst_aktuell = (sbyte)nUD_Totenangst_generell.Value;

            itsCharacters[itsCurrentCharacter].Atribute.Aberglaube_modifiziert = (sbyte)nUD_Aberglaube_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Höhenangst_modifiziert = (sbyte)nUD_Höhenangst_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Goldgier_modifiziert = (sbyte)nUD_Goldgier_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Raumangst_modifiziert = (sbyte)nUD_Raumangst_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Jähzorn_modifiziert = (sbyte)nUD_Jähzorn_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Neugier_modifiziert = (sbyte)nUD_Neugier_modBasis.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Totenangst_modifiziert = (sbyte)nUD_Totenangst_modBasis.Value;

            itsCharacters[itsCurrentCharacter].Atribute.Aberglaube_Bonus = (sbyte)nUD_Aberglaube_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Höhenangst_Bonus = (sbyte)nUD_Höhenangst_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Goldgier_Bonus = (sbyte)nUD_Goldgier_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Raumangst_Bonus = (sbyte)nUD_Raumangst_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Jähzorn_Bonus = (sbyte)nUD_Jähzorn_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Neugier_Bonus = (sbyte)nUD_Neugier_modBonus.Value;
            itsCharacters[itsCurrentCharacter].Atribute.Totenangst_Bonus = (sbyte)nUD_Totenangst_modBonus.Value;

                        // Boni und Basiswerte
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Waffenlos = (sbyte)nUD_Talent_Waffenlos.Value;
            // Combat talents are stored as shown. Unlike AT and PA below, no base value is added
            // to them.
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Hiebwaffen = (sbyte)nUD_Talent_Hiebwaffen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Schwerter = (sbyte)nUD_Talent_Schwerter.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Stichwaffen = (sbyte)nUD_Talent_Stichwaffen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Äxte = (sbyte)nUD_Talent_Äxte.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Speere = (sbyte)nUD_Talent_Speere.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Zweihänder = (sbyte)nUD_Talent_Zweihänder.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Schusswaffen = (sbyte)nUD_Talent_Schusswaffen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Kampf.Wurfwaffen = (sbyte)nUD_Talent_Wurfwaffen.Value;

            // Stored AT is the per-kind control value plus the shared base value, so the per-kind
            // controls hold only the part above the base. Example: nUD_AT_Schwerter 4 with
            // nUD_ATPA_Basiswert 9 stores 13. The sum is formed as decimal before the cast, so the
            // sum itself must fit sbyte: 120 plus 9 gives 129 and throws. Schusswaffen and
            // Wurfwaffen get no AT or PA entry here.
            itsCharacters[itsCurrentCharacter].ATPA.AT_Waffenlos = (sbyte)(nUD_AT_Waffenlos.Value +nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.AT_Hiebwaffen = (sbyte)(nUD_AT_Hiebwaffen.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.AT_Schwerter = (sbyte)(nUD_AT_Schwerter.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.AT_Stichwaffen = (sbyte)(nUD_AT_Stichwaffen.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.AT_Äxte = (sbyte)(nUD_AT_Äxte.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.AT_Speere = (sbyte)(nUD_AT_Speere.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.AT_Zweihänder = (sbyte)(nUD_AT_Zweihänder.Value + nUD_ATPA_Basiswert.Value);
            // PA follows the same rule as AT: control value plus nUD_ATPA_Basiswert, e.g. 5 plus 9
            // stores 14. A change to the base value therefore shifts every stored AT and PA by the
            // same amount.
            itsCharacters[itsCurrentCharacter].ATPA.PA_Waffenlos = (sbyte)(nUD_PA_Waffenlos.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.PA_Hiebwaffen = (sbyte)(nUD_PA_Hiebwaffen.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.PA_Schwerter = (sbyte)(nUD_PA_Schwerter.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.PA_Stichwaffen = (sbyte)(nUD_PA_Stichwaffen.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.PA_Äxte = (sbyte)(nUD_PA_Äxte.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.PA_Speere = (sbyte)(nUD_PA_Speere.Value + nUD_ATPA_Basiswert.Value);
            itsCharacters[itsCurrentCharacter].ATPA.PA_Zweihänder = (sbyte)(nUD_PA_Zweihänder.Value + nUD_ATPA_Basiswert.Value);

            // Basiswert
            itsCharacters[itsCurrentCharacter].ATPA.AT_PA_Grundwert = (sbyte)nUD_ATPA_Basiswert.Value;

            // Ausrüstungsspezifisch
            itsCharacters[itsCurrentCharacter].Ausrüstung.MR_Bonus = (sbyte)nUD_MR_Bonus_2.Value;
            // RK is a byte, 0 to 255, and a negative control value throws. Last is a short.
            itsCharacters[itsCurrentCharacter].Ausrüstung.RK = (byte)nUD_RK.Value;
            // With their auto boxes checked, calculateRK and calculateLast fill nUD_RK and
            // nUD_Last from the equipped bonuses and the summed item weights. A heavy load must
            // therefore still fit Last's short range, -32768 to 32767, or this cast throws.
            itsCharacters[itsCurrentCharacter].Ausrüstung.Last = (short)nUD_Last.Value;

            // Item-Slots
            if (itsItems[0] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_01 = itsItems[0].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_01 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }

            // Every slot is written on each save. A filled slot takes the array returned by the
            // item's Data, and an empty one gets a new zeroed array of ItemSlot_Length (26) bytes,
            // so a cleared slot replaces what the character held before. itsItems[0] to [15] map
            // in order to ItemSlot_01 to ItemSlot_16.
            if (itsItems[1] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_02 = itsItems[1].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_02 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[2] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_03 = itsItems[2].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_03 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }

            if (itsItems[3] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_04 = itsItems[3].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_04 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[4] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_05 = itsItems[4].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_05 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[5] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_06 = itsItems[5].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_06 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[6] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_07 = itsItems[6].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_07 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[7] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_08 = itsItems[7].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_08 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[8] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_09 = itsItems[8].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_09 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[9] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_10 = itsItems[9].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_10 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[10] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_11 = itsItems[10].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_11 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[11] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_12 = itsItems[11].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_12 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[12] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_13 = itsItems[12].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_13 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[13] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_14 = itsItems[13].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_14 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            if (itsItems[14] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_15 = itsItems[14].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_15 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[15] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_16 = itsItems[15].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_16 = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }

            
            // From index 16 on, itsItems positions do not follow the order of the writes: 16 Helm,
            // 17 Armpanzer, 18 Handgelenk_rechts, 19 Hand_rechts, 20 Ring_rechts, 21 Hose, 22
            // Beinpanzer, 23 Gürtel, 24 Amulett, 25 Umhang, 26 Brustpanzer, 27 Handgelenk_links,
            // 28 Hand_links, 29 Ring_links, 30 Schuhe. Whatever fills itsItems has to use the same
            // positions. itsItems needs at least 31 entries, since an index past its end throws.
            if (itsItems[16] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Helm = itsItems[16].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Helm = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            

            if (itsItems[24] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Amulett = itsItems[24].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Amulett = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[25] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Umhang = itsItems[25].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Umhang = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[26] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Brustpanzer = itsItems[26].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Brustpanzer = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[17] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Armpanzer = itsItems[17].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Armpanzer = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[22] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Beinpanzer = itsItems[22].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Beinpanzer = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[23] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Gürtel = itsItems[23].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Gürtel = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[18] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_rechts = itsItems[18].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_rechts = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[27] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_links = itsItems[27].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Handgelenk_links = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            // itsItems[19] is the right hand. calculateATPABoni reads the wielded weapon from the
            // same position (Slot_Hand_rechts).
            if (itsItems[19] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_rechts = itsItems[19].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_rechts = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            // The left hand at index 28 has no part in calculateATPABoni. Only index 19 sets the
            // wielded weapon.
            if (itsItems[28] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_links = itsItems[28].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hand_links = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[20] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_rechts = itsItems[20].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_rechts = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[29] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_links = itsItems[29].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Ring_links = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            
            if (itsItems[21] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hose = itsItems[21].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Hose = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }
            
            if (itsItems[30] != null)
            { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Schuhe = itsItems[30].Data; }
            else { itsCharacters[itsCurrentCharacter].Ausrüstung.ItemSlot_Schuhe = new byte[Offsets.Character.Ausrüstung.ItemSlot_Length]; }

            
            // Ausgerüstete Waffe: AT-Modifikator und Gattung der Waffe in der rechten Hand
            calculateATPABoni();
            // verbleibendeTalentsteigerungsversuche is a byte, so nUD_Verbleibende_TSV must stay
            // within 0 to 255.
            itsCharacters[itsCurrentCharacter].Talente.verbleibendeTalentsteigerungsversuche = (byte)nUD_Verbleibende_TSV.Value;

            // Talente
            // Körper

            itsCharacters[itsCurrentCharacter].Talente.Körper.Akrobatik = (sbyte)nUD_Talent_Körper_Akrobatik.Value;
            // These fields are written after calculateATPABoni has already changed the weapon AT
            // and Gattung. A throw in any talent or spell cast from here on leaves those changed
            // as well.
            itsCharacters[itsCurrentCharacter].Talente.Körper.Klettern = (sbyte)nUD_Talent_Körper_Klettern.Value;
            // The field and its control are both spelled Körperbeherschung. The Selbstbeherrschung
            // field below reads nUD_Talent_Körper_Selbstbeherschung.
            itsCharacters[itsCurrentCharacter].Talente.Körper.Körperbeherschung = (sbyte)nUD_Talent_Körper_Körperbeherschung.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Reiten = (sbyte)nUD_Talent_Körper_Reiten.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Schleichen = (sbyte)nUD_Talent_Körper_Schleichen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Schwimmen = (sbyte)nUD_Talent_Körper_Schwimmen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Selbstbeherrschung = (sbyte)nUD_Talent_Körper_Selbstbeherschung.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Tanzen = (sbyte)nUD_Talent_Körper_Tanzen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Verstecken = (sbyte)nUD_Talent_Körper_Verstecken.Value;
            itsCharacters[itsCurrentCharacter].Talente.Körper.Zechen = (sbyte)nUD_Talent_Körper_Zechen.Value;

            //Gesellschaft
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Bekehren = (sbyte)nUD_Talent_Gesellschaft_Bekehren.Value;
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Betören = (sbyte)nUD_Talent_Gesellschaft_Betören.Value;
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Feilschen = (sbyte)nUD_Talent_Gesellschaft_Feilschen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Gassenwissen = (sbyte)nUD_Talent_Gesellschaft_Gassenwissen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Lügen = (sbyte)nUD_Talent_Gesellschaft_Lügen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Menschenkenntnis = (sbyte)nUD_Talent_Gesellschaft_Menschenkenntnis.Value;
            itsCharacters[itsCurrentCharacter].Talente.Gesellschaft.Schätzen = (sbyte)nUD_Talent_Gesellschaft_Schätzen.Value;

            // Handwerk
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Abrichten = (sbyte)nUD_Talent_Handwerk_Abrichten.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Fahrzeuge = (sbyte)nUD_Talent_Handwerk_Fahrzeuge.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Falschspiel = (sbyte)nUD_Talent_Handwerk_Falschspiel.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Gift_heilen = (sbyte)nUD_Talent_Handwerk_Gift_heilen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Krankheit_heilen = (sbyte)nUD_Talent_Handwerk_Krankheit_heilen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Musizieren = (sbyte)nUD_Talent_Handwerk_Musizieren.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Schlösser = (sbyte)nUD_Talent_Handwerk_Schlösser.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Taschendieb = (sbyte)nUD_Talent_Handwerk_Taschendieb.Value;
            itsCharacters[itsCurrentCharacter].Talente.Handwerk.Wunden_heilen = (sbyte)nUD_Talent_Handwerk_Wunden_heilen.Value;

            // Wissen
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Alchemie = (sbyte)nUD_Talent_Wissen_Alchemie.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Alte_Sprachen = (sbyte)nUD_Talent_Wissen_Alte_Sprachen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Geographie = (sbyte)nUD_Talent_Wissen_Geographie.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Geschichte = (sbyte)nUD_Talent_Wissen_Geschichte.Value;
            // Götter_und_Kulte is read from nUD_Talent_Wissen_Götter_Kulte, whose name has no
            // _und_.
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Götter_und_Kulte = (sbyte)nUD_Talent_Wissen_Götter_Kulte.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Kriegskunst = (sbyte)nUD_Talent_Wissen_Kriegskunst.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Lesen = (sbyte)nUD_Talent_Wissen_Lesen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Magiekunde = (sbyte)nUD_Talent_Wissen_Magiekunde.Value;
            itsCharacters[itsCurrentCharacter].Talente.Wissen.Sprachen = (sbyte)nUD_Talent_Wissen_Sprachen.Value;

            // Natur

            itsCharacters[itsCurrentCharacter].Talente.Natur.Fährtensuchen = (sbyte)nUD_Talent_Natur_Fährtensuchen.Value;
            itsCharacters[itsCurrentCharacter].Talente.Natur.Fesseln = (sbyte)nUD_Talent_Natur_Fesseln.Value;
            itsCharacters[itsCurrentCharacter].Talente.Natur.Orientierung = (sbyte)nUD_Talent_Natur_Orientierung.Value;
            itsCharacters[itsCurrentCharacter].Talente.Natur.Pflanzenkunde = (sbyte)nUD_Talent_Natur_Pflanzenkunde.Value;
            itsCharacters[itsCurrentCharacter].Talente.Natur.Tierkunde = (sbyte)nUD_Talent_Natur_Tierkunde.Value;
            itsCharacters[itsCurrentCharacter].Talente.Natur.Wildnisleben = (sbyte)nUD_Talent_Natur_Wildnisleben.Value;


            // Intuition
            itsCharacters[itsCurrentCharacter].Talente.Intuition.Gefahrensinn = (sbyte)nUD_Talent_Intuition_Gefahrensinn.Value;
            itsCharacters[itsCurrentCharacter].Talente.Intuition.Sinnesschärfe = (sbyte)nUD_Talent_Intuition_Sinnesschärfe.Value;




            // Zauber

            itsCharacters[itsCurrentCharacter].Zauber.verbleibendeZaubersteigerungsversuche = (byte)nUD_Verbleibende_ZSV.Value;

            // Antimagie
            itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Beherrschung = (sbyte)nUD_Zauber_Antimagie_Beherrschung.Value;
            // Like the talents, each spell is stored as its plain control value. The
            // verbleibendeZaubersteigerungsversuche count above is a byte, so nUD_Verbleibende_ZSV
            // must stay within 0 to 255.
            itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Destructibo = (sbyte)nUD_Zauber_Antimagie_Destructibo.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Gardianum = (sbyte)nUD_Zauber_Antimagie_Gardianum.Value;
            // The Illusion field reads the control named nUD_Zauber_Antimagie_Illusionen.
            itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Illusion = (sbyte)nUD_Zauber_Antimagie_Illusionen.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Antimagie.Verwandlung = (sbyte)nUD_Zauber_Antimagie_Verwandlung.Value;

            // Beherrschung
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Band_und_Fesseln = (sbyte)nUD_Zauber_Beherrschung_Band_und_Fesseln.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Bannbaladin = (sbyte)nUD_Zauber_Beherrschung_Bannbaladin.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Böser_Blick = (sbyte)nUD_Zauber_Beherrschung_Böser_Blick.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Große_Gier = (sbyte)nUD_Zauber_Beherrschung_Große_Gier.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Große_Verwirrung = (sbyte)nUD_Zauber_Beherrschung_Große_Verwirrung.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Herr_der_Tiere = (sbyte)nUD_Zauber_Beherrschung_Herr_der_Tiere.Value;
            // Horriphobes reads nUD_Zauber_Beherrschung_Horrphobes, whose name has no i after the
            // r.
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Horriphobes = (sbyte)nUD_Zauber_Beherrschung_Horrphobes.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Magischer_Raub = (sbyte)nUD_Zauber_Beherrschung_Magischer_Raub.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Respondami = (sbyte)nUD_Zauber_Beherrschung_Respondami.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Sanftmut = (sbyte)nUD_Zauber_Beherrschung_Sanftmut.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Somnigravis = (sbyte)nUD_Zauber_Beherrschung_Somnigravis.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Beherrschung.Zwingtanz = (sbyte)nUD_Zauber_Beherrschung_Zwingtanz.Value;

            // Dämonologie
            itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Furor_Blut = (sbyte)nUD_Zauber_Dämonologie_Furor_Blut.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Geister_bannen = (sbyte)nUD_Zauber_Dämonologie_Geister_bannen.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Geister_rufen = (sbyte)nUD_Zauber_Dämonologie_Geister_rufen.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Heptagon = (sbyte)nUD_Zauber_Dämonologie_Heptagon.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Krähenruf = (sbyte)nUD_Zauber_Dämonologie_Krähenruf.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Dämonologie.Skelettarius = (sbyte)nUD_Zauber_Dämonologie_Skelettarius.Value;

            // Elemente
            itsCharacters[itsCurrentCharacter].Zauber.Elemente.Elementare = (sbyte)nUD_Zauber_Elemente_Elementare.Value;
            // Nihilation reads nUD_Zauber_Elemente_Nihilations.
            itsCharacters[itsCurrentCharacter].Zauber.Elemente.Nihilation = (sbyte)nUD_Zauber_Elemente_Nihilations.Value;
            // Solidirid reads nUD_Zauber_Elemente_Solodirid.
            itsCharacters[itsCurrentCharacter].Zauber.Elemente.Solidirid = (sbyte)nUD_Zauber_Elemente_Solodirid.Value;

            // Bewegung
            itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Axxeleratus = (sbyte)nUD_Zauber_Bewegung_Axxeleratus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Foramen = (sbyte)nUD_Zauber_Bewegung_Foramen.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Motoricus = (sbyte)nUD_Zauber_Bewegung_Motoricus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Spurlos = (sbyte)nUD_Zauber_Bewegung_Spurlos.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Transversalis = (sbyte)nUD_Zauber_Bewegung_Transversalis.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Bewegung.Über_Eis = (sbyte)nUD_Zauber_Bewegung_Über_Eis.Value;

            // Heilung
            itsCharacters[itsCurrentCharacter].Zauber.Heilung.Balsam = (sbyte)nUD_Zauber_Heilung_Balsam.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Heilung.Hexenspeichel = (sbyte)nUD_Zauber_Heilung_Hexenspeichel.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Heilung.Klarum_Purum = (sbyte)nUD_Zauber_Heilung_Klarum_Purum.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Heilung.Ruhe_Körper = (sbyte)nUD_Zauber_Heilung_Ruhe_Körper.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Heilung.Tiere_heilen = (sbyte)nUD_Zauber_Heilung_Tiere_heilen.Value;

            // Hellsicht
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Adlerauge = (sbyte)nUD_Zauber_Hellsicht_Adlerauge.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Analüs = (sbyte)nUD_Zauber_Hellsicht_Analüs.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Eigenschaften = (sbyte)nUD_Zauber_Hellsicht_Eigenschaften.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Exposami = (sbyte)nUD_Zauber_Hellsicht_Exposami.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Odem_Arcanum = (sbyte)nUD_Zauber_Hellsicht_Odem_Arcanum.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Penetrizzel = (sbyte)nUD_Zauber_Hellsicht_Penetrizzel.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Hellsicht.Sansibar = (sbyte)nUD_Zauber_Hellsicht_Sansibar.Value;


            // Illusion
            itsCharacters[itsCurrentCharacter].Zauber.Illusion.Chamälion = (sbyte)nUD_Zauber_Illusion_Chamälion.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Illusion.Duplicatus = (sbyte)nUD_Zauber_Illusion_Duplicatus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Illusion.Harmlos = (sbyte)nUD_Zauber_Illusion_Harmlos.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Illusion.Hexenknoten = (sbyte)nUD_Zauber_Illusion_Hexenknoten.Value;


            // Kampf
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Blitz = (sbyte)nUD_Zauber_Kampf_Blitz.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Ecliptifactus = (sbyte)nUD_Zauber_Kampf_Ecliptifactus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Eisenrost = (sbyte)nUD_Zauber_Kampf_Eisenrost.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Fulminictus = (sbyte)nUD_Zauber_Kampf_Fulminictus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Ignifaxius = (sbyte)nUD_Zauber_Kampf_Ignifaxius.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Plumbumbarum = (sbyte)nUD_Zauber_Kampf_Plumbumbarum.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Radau = (sbyte)nUD_Zauber_Kampf_Radau.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Saft_Kraft = (sbyte)nUD_Zauber_Kampf_Saft_Kraft.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Kampf.Scharfes_Auge = (sbyte)nUD_Zauber_Kampf_Scharfes_Auge.Value;

            // Veränderung
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Abvenum = (sbyte)nUD_Zauber_Veränderung_Abvenum.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Aeolitus = (sbyte)nUD_Zauber_Veränderung_Aeolitus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Brenne = (sbyte)nUD_Zauber_Veränderung_Brenne.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Claudibus = (sbyte)nUD_Zauber_Veränderung_Claudibus.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Dunkelheit = (sbyte)nUD_Zauber_Veränderung_Dunkelheit.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Erstarre = (sbyte)nUD_Zauber_Veränderung_Erstarre.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Flim_Flam = (sbyte)nUD_Zauber_Veränderung_Flim_Flam.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Schmelze = (sbyte)nUD_Zauber_Veränderung_Schmelze.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Silentium = (sbyte)nUD_Zauber_Veränderung_Silentium.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Veränderung.Sturmgebrüll = (sbyte)nUD_Zauber_Veränderung_Sturmgebrüll.Value;


            // Verständigung
            itsCharacters[itsCurrentCharacter].Zauber.Verständigung.Hexenblick = (sbyte)nUD_Zauber_Verständigung_Hexenblick.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verständigung.Nekropathia = (sbyte)nUD_Zauber_Verständigung_Nekropathia.Value;

            // Verwandlung
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Adler_Wolf = (sbyte)nUD_Zauber_Verwandlung_Adler_Wolf.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Arcano = (sbyte)nUD_Zauber_Verwandlung_Arcano.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Armatrutz = (sbyte)nUD_Zauber_Verwandlung_Armatrutz.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.CH_steigern = (sbyte)nUD_Zauber_Verwandlung_CH_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Feuerbann = (sbyte)nUD_Zauber_Verwandlung_Feuerbann.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.FF_steigern = (sbyte)nUD_Zauber_Verwandlung_FF_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.GE_steigern = (sbyte)nUD_Zauber_Verwandlung_GE_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.IN_steigern = (sbyte)nUD_Zauber_Verwandlung_IN_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.KK_steigern = (sbyte)nUD_Zauber_Verwandlung_KK_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.KL_steigern = (sbyte)nUD_Zauber_Verwandlung_KL_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.MU_steigern = (sbyte)nUD_Zauber_Verwandlung_MU_steigern.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Mutabili = (sbyte)nUD_Zauber_Verwandlung_Mutabili.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Paralü = (sbyte)nUD_Zauber_Verwandlung_Paralü.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Salander = (sbyte)nUD_Zauber_Verwandlung_Salander.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.See_und_Fluß = (sbyte)nUD_Zauber_Verwandlung_See_und_Fluß.Value;
            itsCharacters[itsCurrentCharacter].Zauber.Verwandlung.Visibili = (sbyte)nUD_Zauber_Verwandlung_Visibili.Value;
        }


    }
}
