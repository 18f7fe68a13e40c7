/*
 * Gives every NumericUpDown that the method names a Minimum and Maximum matching the integer width
 * of its value, and nothing else. The method reads no state and calls nothing, so running it twice
 * gives the same result. Each pair sets Minimum before Maximum. Every new range contains 0, the
 * default Value of a new NumericUpDown. Because no new Minimum is above 0, lowering it never
 * pushes Maximum up, and a field still holding 0 is not clamped. Fields are grouped by meaning,
 * and within a group every field gets the same bounds.
 */
using System;
using System.Windows.Forms;

namespace DSA_Savegame_Editor
{
    public partial class Form1 : Form
    {
        // ReSharper disable once InconsistentNaming
        private void setNumericUpDownRange()
        {
            #region NumericUpDown Range
            // Sets each numeric field to the full range of the integer width its value has in the
            // save file. The widths used are -128..127 for a signed byte and 0..255 for an
            // unsigned byte. They are -32768..32767 for signed 16 bits and 0..65535 for unsigned
            // 16 bits. They are 0..4294967295 for unsigned 32 bits and int.MinValue..int.MaxValue
            // for signed 32 bits. Setting Value outside Minimum..Maximum throws
            // ArgumentOutOfRangeException, so this must run before any value from a save file is
            // put into these fields. A range narrower than its stored width makes loading such a
            // value fail. A wider range lets the user enter a value the stored width cannot hold.
            // The god reputation fields at the top each take the full signed 32-bit range.
            nUD_AnsehenGötter_Boron.Minimum = int.MinValue;
            // Minimum and Maximum are decimal properties, so int.MinValue and int.MaxValue convert
            // implicitly and exactly, to -2147483648 and 2147483647. Setting Minimum first is
            // harmless. The control raises Maximum only when a new Minimum exceeds it, and no
            // Minimum in this method is above 0.
            nUD_AnsehenGötter_Boron.Maximum = int.MaxValue;

            // Each god field gets its own pair of assignments with identical bounds. The fields
            // share no range object, so changing one pair leaves the others as they are. A god
            // field added to the form keeps the default 0..100 until it gets a pair here, and a
            // stored value such as 150 or -5 would then lie outside its range.
            nUD_AnsehenGötter_Efferd.Minimum = int.MinValue;
            nUD_AnsehenGötter_Efferd.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Firun.Minimum = int.MinValue;
            nUD_AnsehenGötter_Firun.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Hesinde.Minimum = int.MinValue;
            nUD_AnsehenGötter_Hesinde.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Ifirn.Minimum = int.MinValue;
            nUD_AnsehenGötter_Ifirn.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Ingerimm.Minimum = int.MinValue;
            nUD_AnsehenGötter_Ingerimm.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Peraine.Minimum = int.MinValue;
            nUD_AnsehenGötter_Peraine.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Phex.Minimum = int.MinValue;
            nUD_AnsehenGötter_Phex.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Praios.Minimum = int.MinValue;
            nUD_AnsehenGötter_Praios.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Rhaja.Minimum = int.MinValue;
            nUD_AnsehenGötter_Rhaja.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Rondra.Minimum = int.MinValue;
            nUD_AnsehenGötter_Rondra.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Swafnir.Minimum = int.MinValue;
            nUD_AnsehenGötter_Swafnir.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Travia.Minimum = int.MinValue;
            nUD_AnsehenGötter_Travia.Maximum = int.MaxValue;

            nUD_AnsehenGötter_Tsa.Minimum = int.MinValue;
            nUD_AnsehenGötter_Tsa.Maximum = int.MaxValue;

            // The unsigned 16-bit range has 2^16 = 65536 values, 0..65535, so no negative value
            // can be entered.
            nUD_Gewicht.Minimum = 0;
            // A value typed above 65535, such as 70000, is clamped back to 65535 when the control
            // validates its text. The field therefore never holds a number that needs a
            // seventeenth bit.
            nUD_Gewicht.Maximum = 65535;

            // One unsigned byte, 0..255. Unlike the level field below, this one cannot go
            // negative.
            nUD_Größe.Minimum = 0;
            // The same stored byte reads differently in an unsigned and a signed field. 0xC8 is
            // 200 here, but 200 - 256 = -56 in a -128..127 field such as the level below. If the
            // width of this value changes, both bounds have to change together.
            nUD_Größe.Maximum = 255;

            // One signed byte in two's complement: 128 negative values, zero and 127 positive
            // ones, 256 in all. The stored byte 0xFF reads as -1, and 0x80 reads as -128.
            nUD_Stufe.Minimum = -128;
            // An entry of 200 here is clamped to 127, since a signed byte cannot hold it. The
            // value 200 fits only in the unsigned-byte fields, such as the one above.
            nUD_Stufe.Maximum = 127;

            // The largest unsigned 32-bit value is above int.MaxValue, so this field cannot use
            // int.MaxValue as its bound the way the reputation fields do.
            nUD_AP.Minimum = 0;
            // uint.MaxValue becomes the decimal 4294967295, one less than 2^32. Value is a decimal
            // too, so a value such as 3000000000 is held exactly. An explicit cast of that Value
            // to int throws OverflowException, while uint or long holds it.
            nUD_AP.Maximum = uint.MaxValue;

            // The MR base value and both MR bonus fields use the same signed-byte width.
            nUD_MR_Grundwert.Minimum = -128;
            // The MR base and each MR bonus are bounded on their own. Each can take any value from
            // -128 to 127, whatever the others hold.
            nUD_MR_Grundwert.Maximum = 127;

            // The second MR bonus field is bounded much further down, after the AT/PA base value.
            // The order of these pairs does not matter, since each pair changes only its own
            // control.
            nUD_MR_Bonus_1.Minimum = -128;
            nUD_MR_Bonus_1.Maximum = 127;

            // The current and maximum values of both pairs share the signed 16-bit width,
            // -32768..32767. A current value can therefore be entered anywhere in the same range
            // as its maximum, including below zero.
            nUD_LE_akt.Minimum = -32768;
            // The current fields are bounded before the maximum fields. This works because the
            // bounds of one field never depend on another's. Nothing in this method compares a
            // current value with its maximum, so 50 with a maximum of 30 fits both ranges.
            nUD_LE_akt.Maximum = 32767;

            nUD_AE_akt.Minimum = -32768;
            nUD_AE_akt.Maximum = 32767;

            // 32767 is 2^15 - 1 and -32768 is -2^15. Together they split the 65536 values of 16
            // bits around zero, with one more negative value than positive.
            nUD_LE_max.Minimum = -32768;
            nUD_LE_max.Maximum = 32767;

            nUD_AE_max.Minimum = -32768;
            nUD_AE_max.Maximum = 32767;

            // Each general attribute value is one signed byte, -128..127.
            nUD_Mut_Generell.Minimum = -128;
            // The seven attributes appear in the same order in each of the four groups that
            // follow: MU, KL, CH, FF, GE, IN, KK. The general fields are spelled differently from
            // one another, as in nUD_Klugheit_generell and nUD_KK_Generel. Each name has to be
            // matched exactly as it stands when a pair is added or changed.
            nUD_Mut_Generell.Maximum = 127;

            nUD_Klugheit_generell.Minimum = -128;
            nUD_Klugheit_generell.Maximum = 127;

            nUD_Charisma_generell.Minimum = -128;
            nUD_Charisma_generell.Maximum = 127;

            nUD_FF_generell.Minimum = -128;
            nUD_FF_generell.Maximum = 127;

            nUD_GE_generell.Minimum = -128;
            nUD_GE_generell.Maximum = 127;

            nUD_IN_Generell.Minimum = -128;
            nUD_IN_Generell.Maximum = 127;

            nUD_KK_Generel.Minimum = -128;
            nUD_KK_Generel.Maximum = 127;

            // The basis modifiers are signed bytes, so a modifier can lower an attribute by up to
            // 128.
            nUD_MU_modBasis.Minimum = -128;
            // Each basis modifier has the same signed-byte bounds as its general value. Typing 200
            // into either is clamped to 127, and typing -200 is raised to -128.
            nUD_MU_modBasis.Maximum = 127;

            nUD_KL_modBasis.Minimum = -128;
            nUD_KL_modBasis.Maximum = 127;

            nUD_CH_modBasis.Minimum = -128;
            nUD_CH_modBasis.Maximum = 127;

            nUD_FF_modBasis.Minimum = -128;
            nUD_FF_modBasis.Maximum = 127;

            nUD_GE_modBasis.Minimum = -128;
            nUD_GE_modBasis.Maximum = 127;

            nUD_IN_modBasis.Minimum = -128;
            nUD_IN_modBasis.Maximum = 127;

            nUD_KK_modBasis.Minimum = -128;
            nUD_KK_modBasis.Maximum = 127;

            // The bonus modifiers have the same signed-byte width as the basis modifiers.
            nUD_MU_modBonus.Minimum = -128;
            // The bonus group repeats the basis order, MU through KK, and the total group that
            // follows uses that order once more. A field moved between groups must take the bounds
            // of its new group.
            nUD_MU_modBonus.Maximum = 127;

            nUD_KL_modBonus.Minimum = -128;
            nUD_KL_modBonus.Maximum = 127;

            nUD_CH_modBonus.Minimum = -128;
            nUD_CH_modBonus.Maximum = 127;

            nUD_FF_modBonus.Minimum = -128;
            nUD_FF_modBonus.Maximum = 127;

            nUD_GE_modBonus.Minimum = -128;
            nUD_GE_modBonus.Maximum = 127;

            nUD_IN_modBonus.Minimum = -128;
            nUD_IN_modBonus.Maximum = 127;

            nUD_KK_modBonus.Minimum = -128;
            nUD_KK_modBonus.Maximum = 127;

            // The totals get the full int range instead of a byte range. That range covers any sum
            // of a basis and a bonus value from the signed-byte fields above. Such sums span
            // -256..254, for example 127 + 127 = 254, which is more than one signed byte holds.
            nUD_MU_modGesammt.Minimum = int.MinValue;
            // The int range is about 4.29 billion values wide, so a total field is held back by
            // these bounds only at the int limits. A total outside -256..254, such as 1000, is
            // accepted as entered.
            nUD_MU_modGesammt.Maximum = int.MaxValue;

            nUD_KL_modGesammt.Minimum = int.MinValue;
            nUD_KL_modGesammt.Maximum = int.MaxValue;

            nUD_CH_modGesammt.Minimum = int.MinValue;
            nUD_CH_modGesammt.Maximum = int.MaxValue;

            nUD_FF_modGesammt.Minimum = int.MinValue;
            nUD_FF_modGesammt.Maximum = int.MaxValue;

            nUD_GE_modGesammt.Minimum = int.MinValue;
            nUD_GE_modGesammt.Maximum = int.MaxValue;

            nUD_IN_modGesammt.Minimum = int.MinValue;
            nUD_IN_modGesammt.Maximum = int.MaxValue;

            nUD_KK_modGesammt.Minimum = int.MinValue;
            // This is the last attribute total. The trait groups below follow the same four-part
            // pattern of general value, basis, bonus and total. The first three parts use signed
            // bytes and the total uses int.
            nUD_KK_modGesammt.Maximum = int.MaxValue;

            // The general trait values are signed bytes, like the attribute values above.
            nUD_Aberglaube_generell.Minimum = -128;
            // The seven traits appear in the same order in all four trait groups: Aberglaube,
            // Höhenangst, Raumangst, Goldgier, Totenangst, Neugier, Jähzorn. Some general names
            // end in _generel and others in _generell, so a search for one spelling finds only
            // part of the group.
            nUD_Aberglaube_generell.Maximum = 127;

            nUD_Höhenangst_generel.Minimum = -128;
            nUD_Höhenangst_generel.Maximum = 127;

            nUD_Raumangst_generel.Minimum = -128;
            nUD_Raumangst_generel.Maximum = 127;

            nUD_Goldgier_generell.Minimum = -128;
            nUD_Goldgier_generell.Maximum = 127;

            nUD_Totenangst_generell.Minimum = -128;
            nUD_Totenangst_generell.Maximum = 127;

            nUD_Neugier_generell.Minimum = -128;
            nUD_Neugier_generell.Maximum = 127;

            nUD_Jähzorn_generel.Minimum = -128;
            nUD_Jähzorn_generel.Maximum = 127;

            // The trait basis modifiers are signed bytes, -128..127.
            nUD_Aberglaube_modBasis.Minimum = -128;
            // The basis and bonus fields of one trait carry the same bounds. Any stored pair, from
            // -128 and -128 up to 127 and 127, therefore loads without clamping.
            nUD_Aberglaube_modBasis.Maximum = 127;

            nUD_Höhenangst_modBasis.Minimum = -128;
            nUD_Höhenangst_modBasis.Maximum = 127;

            nUD_Raumangst_modBasis.Minimum = -128;
            nUD_Raumangst_modBasis.Maximum = 127;

            nUD_Goldgier_modBasis.Minimum = -128;
            nUD_Goldgier_modBasis.Maximum = 127;

            nUD_Totenangst_modBasis.Minimum = -128;
            nUD_Totenangst_modBasis.Maximum = 127;

            nUD_Neugier_modBasis.Minimum = -128;
            nUD_Neugier_modBasis.Maximum = 127;

            nUD_Jähzorn_modBasis.Minimum = -128;
            nUD_Jähzorn_modBasis.Maximum = 127;

            // The trait bonus modifiers have the same signed-byte width as the trait basis
            // modifiers.
            nUD_Aberglaube_modBonus.Minimum = -128;
            nUD_Aberglaube_modBonus.Maximum = 127;

            nUD_Höhenangst_modBonus.Minimum = -128;
            nUD_Höhenangst_modBonus.Maximum = 127;

            nUD_Raumangst_modBonus.Minimum = -128;
            nUD_Raumangst_modBonus.Maximum = 127;

            nUD_Goldgier_modBonus.Minimum = -128;
            nUD_Goldgier_modBonus.Maximum = 127;

            nUD_Totenangst_modBonus.Minimum = -128;
            nUD_Totenangst_modBonus.Maximum = 127;

            nUD_Neugier_modBonus.Minimum = -128;
            nUD_Neugier_modBonus.Maximum = 127;

            nUD_Jähzorn_modBonus.Minimum = -128;
            nUD_Jähzorn_modBonus.Maximum = 127;

            // As with the attribute totals, the int range covers any sum of two signed bytes,
            // -256..254, e.g. -128 + -128 = -256.
            nUD_Aberglaube_modGesammt.Minimum = int.MinValue;
            // Because of this range, the total can show a sum such as 127 + 127 = 254 without
            // being cut to 127, which a signed-byte range would do.
            nUD_Aberglaube_modGesammt.Maximum = int.MaxValue;

            nUD_Höhenangst_modGesammt.Minimum = int.MinValue;
            nUD_Höhenangst_modGesammt.Maximum = int.MaxValue;

            nUD_Raumangst_modGesammt.Minimum = int.MinValue;
            nUD_Raumangst_modGesammt.Maximum = int.MaxValue;

            nUD_Goldgier_modGesammt.Minimum = int.MinValue;
            nUD_Goldgier_modGesammt.Maximum = int.MaxValue;

            nUD_Totenangst_modGesammt.Minimum = int.MinValue;
            nUD_Totenangst_modGesammt.Maximum = int.MaxValue;

            nUD_Neugier_modGesammt.Minimum = int.MinValue;
            nUD_Neugier_modGesammt.Maximum = int.MaxValue;

            nUD_Jähzorn_modGesammt.Minimum = int.MinValue;
            nUD_Jähzorn_modGesammt.Maximum = int.MaxValue;

            // The combat talent values are signed bytes. This group has one more field than the AT
            // and PA groups below.
            nUD_Talent_Waffenlos.Minimum = -128;
            // Nine combat talent fields are bounded here, against seven AT and seven PA fields
            // below. Schusswaffen and Wurfwaffen have a talent field but no AT or PA field in this
            // method. The other seven weapon groups have all three.
            nUD_Talent_Waffenlos.Maximum = 127;

            nUD_Talent_Hiebwaffen.Minimum = -128;
            nUD_Talent_Hiebwaffen.Maximum = 127;

            nUD_Talent_Schwerter.Minimum = -128;
            nUD_Talent_Schwerter.Maximum = 127;

            nUD_Talent_Stichwaffen.Minimum = -128;
            nUD_Talent_Stichwaffen.Maximum = 127;

            nUD_Talent_Äxte.Minimum = -128;
            nUD_Talent_Äxte.Maximum = 127;

            nUD_Talent_Speere.Minimum = -128;
            nUD_Talent_Speere.Maximum = 127;

            nUD_Talent_Zweihänder.Minimum = -128;
            nUD_Talent_Zweihänder.Maximum = 127;

            nUD_Talent_Schusswaffen.Minimum = -128;
            nUD_Talent_Schusswaffen.Maximum = 127;

            // Wurfwaffen closes the talent group. Like Schusswaffen, it is bounded only once,
            // since this method has no AT or PA pair for it.
            nUD_Talent_Wurfwaffen.Minimum = -128;
            nUD_Talent_Wurfwaffen.Maximum = 127;

            // The AT values per weapon group are signed bytes.
            nUD_AT_Waffenlos.Minimum = -128;
            // Each AT field pairs with the PA field of the same weapon group further down, and
            // both use -128..127. A value such as -10 entered in either is kept and not raised to
            // 0.
            nUD_AT_Waffenlos.Maximum = 127;

            nUD_AT_Hiebwaffen.Minimum = -128;
            nUD_AT_Hiebwaffen.Maximum = 127;

            nUD_AT_Schwerter.Minimum = -128;
            nUD_AT_Schwerter.Maximum = 127;

            nUD_AT_Stichwaffen.Minimum = -128;
            nUD_AT_Stichwaffen.Maximum = 127;

            nUD_AT_Äxte.Minimum = -128;
            nUD_AT_Äxte.Maximum = 127;

            nUD_AT_Speere.Minimum = -128;
            nUD_AT_Speere.Maximum = 127;

            nUD_AT_Zweihänder.Minimum = -128;
            nUD_AT_Zweihänder.Maximum = 127;

            // The PA values per weapon group are signed bytes and match the AT group field for
            // field.
            nUD_PA_Waffenlos.Minimum = -128;
            // The PA fields follow the AT order: Waffenlos, Hiebwaffen, Schwerter, Stichwaffen,
            // Äxte, Speere, Zweihänder.
            nUD_PA_Waffenlos.Maximum = 127;

            nUD_PA_Hiebwaffen.Minimum = -128;
            nUD_PA_Hiebwaffen.Maximum = 127;

            nUD_PA_Schwerter.Minimum = -128;
            nUD_PA_Schwerter.Maximum = 127;

            nUD_PA_Stichwaffen.Minimum = -128;
            nUD_PA_Stichwaffen.Maximum = 127;

            nUD_PA_Äxte.Minimum = -128;
            nUD_PA_Äxte.Maximum = 127;

            nUD_PA_Speere.Minimum = -128;
            nUD_PA_Speere.Maximum = 127;

            nUD_PA_Zweihänder.Minimum = -128;
            nUD_PA_Zweihänder.Maximum = 127;

            // The shared AT/PA base value is one signed byte.
            nUD_ATPA_Basiswert.Minimum = -128;
            // The shared base has the same bounds as each single AT and PA value. The base and
            // every weapon-group value therefore accept exactly the same numbers.
            nUD_ATPA_Basiswert.Maximum = 127;

            // This second MR bonus has the same width as the first, -128..127.
            nUD_MR_Bonus_2.Minimum = -128;
            // This pair sits apart from the first MR bonus near the top. Both bonus fields end up
            // with identical bounds, whichever is set first.
            nUD_MR_Bonus_2.Maximum = 127;

            // One unsigned byte, 0..255, so this field cannot go negative.
            nUD_RK.Minimum = 0;
            // A typed -1 here is raised to 0. The same input in a signed-byte field such as the MR
            // bonus above is kept as -1.
            nUD_RK.Maximum = 255;

            // Signed 16 bits, -32768..32767, the same width as the LE and AE fields.
            nUD_Last.Minimum = -32768;
            // Like the LE and AE fields, this field accepts values down to -32768. A value of
            // 40000 typed in is clamped to 32767.
            nUD_Last.Maximum = 32767;

            // The item count is one unsigned byte, so 255 is the largest count that can be entered
            // and a negative count is not possible.
            nUD_Item_Anzahl.Minimum = 0;
            // A count of 0 is accepted. A count of 300 typed in is clamped to 255, the largest
            // value of an unsigned byte.
            nUD_Item_Anzahl.Maximum = 255;

            // Unlike the item count above, this item value is a signed byte and accepts -128..127.
            nUD_Item_WeaponBF.Minimum = -128;
            // A stored byte 0xF6 shows as -10 here, since 246 - 256 = -10. The count field above
            // would read the same byte as 246.
            nUD_Item_WeaponBF.Maximum = 127;

            // The poison amount is one unsigned byte, 0..255, like the item count.
            Items_Waffengift_GiftMenge_nuD.Minimum = 0;
            // This control's name does not follow the nUD_ pattern, so a search for that prefix
            // misses it. Its bounds are the same as those of nUD_Item_Anzahl.
            Items_Waffengift_GiftMenge_nuD.Maximum = 255;

            // The remaining TSV count is one unsigned byte, 0..255, and never negative here.
            nUD_Verbleibende_TSV.Minimum = 0;
            // The TSV and ZSV counts both use 0..255. The ZSV pair is set after all the talents,
            // directly before the spells.
            nUD_Verbleibende_TSV.Maximum = 255;

            // The general talent values below are signed bytes, -128..127, one field per talent.
            nUD_Talent_Körper_Akrobatik.Minimum = -128;
            // This field starts 43 talent fields, grouped by the second part of their names: 10
            // Körper, 7 Gesellschaft, 9 Handwerk, 9 Wissen, 6 Natur and 2 Intuition. Each gets the
            // same pair of bounds, so a talent added to the form needs one more identical pair.
            nUD_Talent_Körper_Akrobatik.Maximum = 127;

            nUD_Talent_Körper_Klettern.Minimum = -128;
            nUD_Talent_Körper_Klettern.Maximum = 127;

            nUD_Talent_Körper_Körperbeherschung.Minimum = -128;
            nUD_Talent_Körper_Körperbeherschung.Maximum = 127;

            nUD_Talent_Körper_Reiten.Minimum = -128;
            nUD_Talent_Körper_Reiten.Maximum = 127;

            nUD_Talent_Körper_Schleichen.Minimum = -128;
            nUD_Talent_Körper_Schleichen.Maximum = 127;

            nUD_Talent_Körper_Schwimmen.Minimum = -128;
            nUD_Talent_Körper_Schwimmen.Maximum = 127;

            nUD_Talent_Körper_Selbstbeherschung.Minimum = -128;
            nUD_Talent_Körper_Selbstbeherschung.Maximum = 127;

            nUD_Talent_Körper_Tanzen.Minimum = -128;
            nUD_Talent_Körper_Tanzen.Maximum = 127;

            nUD_Talent_Körper_Verstecken.Minimum = -128;
            nUD_Talent_Körper_Verstecken.Maximum = 127;

            nUD_Talent_Körper_Zechen.Minimum = -128;
            nUD_Talent_Körper_Zechen.Maximum = 127;

            // The Gesellschaft talents begin here. Their bounds match the Körper talents above,
            // since no talent group in this method has its own width.
            nUD_Talent_Gesellschaft_Bekehren.Minimum = -128;
            nUD_Talent_Gesellschaft_Bekehren.Maximum = 127;

            nUD_Talent_Gesellschaft_Betören.Minimum = -128;
            nUD_Talent_Gesellschaft_Betören.Maximum = 127;

            nUD_Talent_Gesellschaft_Feilschen.Minimum = -128;
            nUD_Talent_Gesellschaft_Feilschen.Maximum = 127;

            nUD_Talent_Gesellschaft_Gassenwissen.Minimum = -128;
            nUD_Talent_Gesellschaft_Gassenwissen.Maximum = 127;

            nUD_Talent_Gesellschaft_Lügen.Minimum = -128;
            nUD_Talent_Gesellschaft_Lügen.Maximum = 127;

            nUD_Talent_Gesellschaft_Menschenkenntnis.Minimum = -128;
            nUD_Talent_Gesellschaft_Menschenkenntnis.Maximum = 127;

            nUD_Talent_Gesellschaft_Schätzen.Minimum = -128;
            nUD_Talent_Gesellschaft_Schätzen.Maximum = 127;

            // The Handwerk talents start here: nine fields from Abrichten to Wunden_heilen, each
            // -128..127.
            nUD_Talent_Handwerk_Abrichten.Minimum = -128;
            nUD_Talent_Handwerk_Abrichten.Maximum = 127;

            nUD_Talent_Handwerk_Fahrzeuge.Minimum = -128;
            nUD_Talent_Handwerk_Fahrzeuge.Maximum = 127;

            nUD_Talent_Handwerk_Falschspiel.Minimum = -128;
            nUD_Talent_Handwerk_Falschspiel.Maximum = 127;

            nUD_Talent_Handwerk_Gift_heilen.Minimum = -128;
            nUD_Talent_Handwerk_Gift_heilen.Maximum = 127;

            nUD_Talent_Handwerk_Krankheit_heilen.Minimum = -128;
            nUD_Talent_Handwerk_Krankheit_heilen.Maximum = 127;

            nUD_Talent_Handwerk_Musizieren.Minimum = -128;
            nUD_Talent_Handwerk_Musizieren.Maximum = 127;

            nUD_Talent_Handwerk_Schlösser.Minimum = -128;
            nUD_Talent_Handwerk_Schlösser.Maximum = 127;

            nUD_Talent_Handwerk_Taschendieb.Minimum = -128;
            nUD_Talent_Handwerk_Taschendieb.Maximum = 127;

            nUD_Talent_Handwerk_Wunden_heilen.Minimum = -128;
            nUD_Talent_Handwerk_Wunden_heilen.Maximum = 127;

            // The Wissen talents start here: nine fields from Alchemie to Sprachen, with the same
            // signed-byte bounds.
            nUD_Talent_Wissen_Alchemie.Minimum = -128;
            nUD_Talent_Wissen_Alchemie.Maximum = 127;

            nUD_Talent_Wissen_Alte_Sprachen.Minimum = -128;
            nUD_Talent_Wissen_Alte_Sprachen.Maximum = 127;

            nUD_Talent_Wissen_Geographie.Minimum = -128;
            nUD_Talent_Wissen_Geographie.Maximum = 127;

            nUD_Talent_Wissen_Geschichte.Minimum = -128;
            nUD_Talent_Wissen_Geschichte.Maximum = 127;

            nUD_Talent_Wissen_Götter_Kulte.Minimum = -128;
            nUD_Talent_Wissen_Götter_Kulte.Maximum = 127;

            nUD_Talent_Wissen_Kriegskunst.Minimum = -128;
            nUD_Talent_Wissen_Kriegskunst.Maximum = 127;

            nUD_Talent_Wissen_Lesen.Minimum = -128;
            nUD_Talent_Wissen_Lesen.Maximum = 127;

            nUD_Talent_Wissen_Magiekunde.Minimum = -128;
            nUD_Talent_Wissen_Magiekunde.Maximum = 127;

            nUD_Talent_Wissen_Sprachen.Minimum = -128;
            nUD_Talent_Wissen_Sprachen.Maximum = 127;

            // Six Natur talents follow. Then the two Intuition fields close the talent list before
            // the ZSV count.
            nUD_Talent_Natur_Fährtensuchen.Minimum = -128;
            nUD_Talent_Natur_Fährtensuchen.Maximum = 127;

            nUD_Talent_Natur_Fesseln.Minimum = -128;
            nUD_Talent_Natur_Fesseln.Maximum = 127;

            nUD_Talent_Natur_Orientierung.Minimum = -128;
            nUD_Talent_Natur_Orientierung.Maximum = 127;

            nUD_Talent_Natur_Pflanzenkunde.Minimum = -128;
            nUD_Talent_Natur_Pflanzenkunde.Maximum = 127;

            nUD_Talent_Natur_Tierkunde.Minimum = -128;
            nUD_Talent_Natur_Tierkunde.Maximum = 127;

            nUD_Talent_Natur_Wildnisleben.Minimum = -128;
            nUD_Talent_Natur_Wildnisleben.Maximum = 127;

            nUD_Talent_Intuition_Gefahrensinn.Minimum = -128;
            nUD_Talent_Intuition_Gefahrensinn.Maximum = 127;

            nUD_Talent_Intuition_Sinnesschärfe.Minimum = -128;
            nUD_Talent_Intuition_Sinnesschärfe.Maximum = 127;

            // The remaining ZSV count is one unsigned byte, 0..255, matching the remaining TSV
            // field.
            nUD_Verbleibende_ZSV.Minimum = 0;
            nUD_Verbleibende_ZSV.Maximum = 255;

            // Every spell value below is one signed byte, -128..127. The spell values use the same
            // width as the talent values.
            nUD_Zauber_Antimagie_Beherrschung.Minimum = -128;
            // This field starts 85 spell fields, grouped by the second part of their names: 5
            // Antimagie, 12 Beherrschung, 6 Dämonologie, 3 Elemente, 6 Bewegung, 5 Heilung, 4
            // Illusion, 7 Hellsicht, 9 Kampf, 2 Verständigung, 16 Verwandlung and 10 Veränderung.
            nUD_Zauber_Antimagie_Beherrschung.Maximum = 127;

            nUD_Zauber_Antimagie_Destructibo.Minimum = -128;
            nUD_Zauber_Antimagie_Destructibo.Maximum = 127;

            nUD_Zauber_Antimagie_Gardianum.Minimum = -128;
            nUD_Zauber_Antimagie_Gardianum.Maximum = 127;

            nUD_Zauber_Antimagie_Illusionen.Minimum = -128;
            nUD_Zauber_Antimagie_Illusionen.Maximum = 127;

            nUD_Zauber_Antimagie_Verwandlung.Minimum = -128;
            nUD_Zauber_Antimagie_Verwandlung.Maximum = 127;

            // nUD_Zauber_Antimagie_Beherrschung above belongs to Antimagie. Its third name part
            // only repeats a group name, and the Beherrschung group starts with this field.
            nUD_Zauber_Beherrschung_Band_und_Fesseln.Minimum = -128;
            nUD_Zauber_Beherrschung_Band_und_Fesseln.Maximum = 127;

            nUD_Zauber_Beherrschung_Bannbaladin.Minimum = -128;
            nUD_Zauber_Beherrschung_Bannbaladin.Maximum = 127;

            nUD_Zauber_Beherrschung_Böser_Blick.Minimum = -128;
            nUD_Zauber_Beherrschung_Böser_Blick.Maximum = 127;

            nUD_Zauber_Beherrschung_Große_Gier.Minimum = -128;
            nUD_Zauber_Beherrschung_Große_Gier.Maximum = 127;

            nUD_Zauber_Beherrschung_Große_Verwirrung.Minimum = -128;
            nUD_Zauber_Beherrschung_Große_Verwirrung.Maximum = 127;

            nUD_Zauber_Beherrschung_Herr_der_Tiere.Minimum = -128;
            nUD_Zauber_Beherrschung_Herr_der_Tiere.Maximum = 127;

            nUD_Zauber_Beherrschung_Horrphobes.Minimum = -128;
            nUD_Zauber_Beherrschung_Horrphobes.Maximum = 127;

            nUD_Zauber_Beherrschung_Magischer_Raub.Minimum = -128;
            nUD_Zauber_Beherrschung_Magischer_Raub.Maximum = 127;

            nUD_Zauber_Beherrschung_Respondami.Minimum = -128;
            nUD_Zauber_Beherrschung_Respondami.Maximum = 127;

            nUD_Zauber_Beherrschung_Sanftmut.Minimum = -128;
            nUD_Zauber_Beherrschung_Sanftmut.Maximum = 127;

            nUD_Zauber_Beherrschung_Somnigravis.Minimum = -128;
            nUD_Zauber_Beherrschung_Somnigravis.Maximum = 127;

            nUD_Zauber_Beherrschung_Zwingtanz.Minimum = -128;
            nUD_Zauber_Beherrschung_Zwingtanz.Maximum = 127;

            nUD_Zauber_Dämonologie_Furor_Blut.Minimum = -128;
            nUD_Zauber_Dämonologie_Furor_Blut.Maximum = 127;

            nUD_Zauber_Dämonologie_Geister_bannen.Minimum = -128;
            nUD_Zauber_Dämonologie_Geister_bannen.Maximum = 127;

            nUD_Zauber_Dämonologie_Geister_rufen.Minimum = -128;
            nUD_Zauber_Dämonologie_Geister_rufen.Maximum = 127;

            nUD_Zauber_Dämonologie_Heptagon.Minimum = -128;
            nUD_Zauber_Dämonologie_Heptagon.Maximum = 127;

            nUD_Zauber_Dämonologie_Krähenruf.Minimum = -128;
            nUD_Zauber_Dämonologie_Krähenruf.Maximum = 127;

            nUD_Zauber_Dämonologie_Skelettarius.Minimum = -128;
            nUD_Zauber_Dämonologie_Skelettarius.Maximum = 127;

            // Elemente has three fields, the smallest spell group after Verständigung with two.
            nUD_Zauber_Elemente_Elementare.Minimum = -128;
            nUD_Zauber_Elemente_Elementare.Maximum = 127;

            nUD_Zauber_Elemente_Nihilations.Minimum = -128;
            nUD_Zauber_Elemente_Nihilations.Maximum = 127;

            nUD_Zauber_Elemente_Solodirid.Minimum = -128;
            nUD_Zauber_Elemente_Solodirid.Maximum = 127;

            nUD_Zauber_Bewegung_Axxeleratus.Minimum = -128;
            nUD_Zauber_Bewegung_Axxeleratus.Maximum = 127;

            nUD_Zauber_Bewegung_Foramen.Minimum = -128;
            nUD_Zauber_Bewegung_Foramen.Maximum = 127;

            nUD_Zauber_Bewegung_Motoricus.Minimum = -128;
            nUD_Zauber_Bewegung_Motoricus.Maximum = 127;

            nUD_Zauber_Bewegung_Spurlos.Minimum = -128;
            nUD_Zauber_Bewegung_Spurlos.Maximum = 127;

            nUD_Zauber_Bewegung_Transversalis.Minimum = -128;
            nUD_Zauber_Bewegung_Transversalis.Maximum = 127;

            nUD_Zauber_Bewegung_Über_Eis.Minimum = -128;
            nUD_Zauber_Bewegung_Über_Eis.Maximum = 127;

            nUD_Zauber_Heilung_Balsam.Minimum = -128;
            nUD_Zauber_Heilung_Balsam.Maximum = 127;

            nUD_Zauber_Heilung_Hexenspeichel.Minimum = -128;
            nUD_Zauber_Heilung_Hexenspeichel.Maximum = 127;

            nUD_Zauber_Heilung_Klarum_Purum.Minimum = -128;
            nUD_Zauber_Heilung_Klarum_Purum.Maximum = 127;

            nUD_Zauber_Heilung_Ruhe_Körper.Minimum = -128;
            nUD_Zauber_Heilung_Ruhe_Körper.Maximum = 127;

            nUD_Zauber_Heilung_Tiere_heilen.Minimum = -128;
            nUD_Zauber_Heilung_Tiere_heilen.Maximum = 127;

            nUD_Zauber_Illusion_Chamälion.Minimum = -128;
            nUD_Zauber_Illusion_Chamälion.Maximum = 127;

            nUD_Zauber_Illusion_Duplicatus.Minimum = -128;
            nUD_Zauber_Illusion_Duplicatus.Maximum = 127;

            nUD_Zauber_Illusion_Harmlos.Minimum = -128;
            nUD_Zauber_Illusion_Harmlos.Maximum = 127;

            nUD_Zauber_Illusion_Hexenknoten.Minimum = -128;
            nUD_Zauber_Illusion_Hexenknoten.Maximum = 127;

            nUD_Zauber_Hellsicht_Adlerauge.Minimum = -128;
            nUD_Zauber_Hellsicht_Adlerauge.Maximum = 127;

            nUD_Zauber_Hellsicht_Analüs.Minimum = -128;
            nUD_Zauber_Hellsicht_Analüs.Maximum = 127;

            nUD_Zauber_Hellsicht_Eigenschaften.Minimum = -128;
            nUD_Zauber_Hellsicht_Eigenschaften.Maximum = 127;

            nUD_Zauber_Hellsicht_Exposami.Minimum = -128;
            nUD_Zauber_Hellsicht_Exposami.Maximum = 127;

            nUD_Zauber_Hellsicht_Odem_Arcanum.Minimum = -128;
            nUD_Zauber_Hellsicht_Odem_Arcanum.Maximum = 127;

            nUD_Zauber_Hellsicht_Penetrizzel.Minimum = -128;
            nUD_Zauber_Hellsicht_Penetrizzel.Maximum = 127;

            nUD_Zauber_Hellsicht_Sansibar.Minimum = -128;
            nUD_Zauber_Hellsicht_Sansibar.Maximum = 127;

            // The Kampf group has nine fields, each a signed byte. A value of 128 typed in is
            // clamped to 127.
            nUD_Zauber_Kampf_Blitz.Minimum = -128;
            nUD_Zauber_Kampf_Blitz.Maximum = 127;

            nUD_Zauber_Kampf_Ecliptifactus.Minimum = -128;
            nUD_Zauber_Kampf_Ecliptifactus.Maximum = 127;

            nUD_Zauber_Kampf_Eisenrost.Minimum = -128;
            nUD_Zauber_Kampf_Eisenrost.Maximum = 127;

            nUD_Zauber_Kampf_Fulminictus.Minimum = -128;
            nUD_Zauber_Kampf_Fulminictus.Maximum = 127;

            nUD_Zauber_Kampf_Ignifaxius.Minimum = -128;
            nUD_Zauber_Kampf_Ignifaxius.Maximum = 127;

            nUD_Zauber_Kampf_Plumbumbarum.Minimum = -128;
            nUD_Zauber_Kampf_Plumbumbarum.Maximum = 127;

            nUD_Zauber_Kampf_Radau.Minimum = -128;
            nUD_Zauber_Kampf_Radau.Maximum = 127;

            nUD_Zauber_Kampf_Saft_Kraft.Minimum = -128;
            nUD_Zauber_Kampf_Saft_Kraft.Maximum = 127;

            nUD_Zauber_Kampf_Scharfes_Auge.Minimum = -128;
            nUD_Zauber_Kampf_Scharfes_Auge.Maximum = 127;

            nUD_Zauber_Verständigung_Hexenblick.Minimum = -128;
            nUD_Zauber_Verständigung_Hexenblick.Maximum = 127;

            nUD_Zauber_Verständigung_Nekropathia.Minimum = -128;
            nUD_Zauber_Verständigung_Nekropathia.Maximum = 127;

            // Verwandlung is the largest spell group, with 16 fields. Seven of them end in
            // _steigern, one per attribute: CH, FF, GE, IN, KK, KL and MU.
            nUD_Zauber_Verwandlung_Adler_Wolf.Minimum = -128;
            nUD_Zauber_Verwandlung_Adler_Wolf.Maximum = 127;

            nUD_Zauber_Verwandlung_Arcano.Minimum = -128;
            nUD_Zauber_Verwandlung_Arcano.Maximum = 127;

            nUD_Zauber_Verwandlung_Armatrutz.Minimum = -128;
            nUD_Zauber_Verwandlung_Armatrutz.Maximum = 127;

            nUD_Zauber_Verwandlung_CH_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_CH_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_Feuerbann.Minimum = -128;
            nUD_Zauber_Verwandlung_Feuerbann.Maximum = 127;

            nUD_Zauber_Verwandlung_FF_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_FF_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_GE_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_GE_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_IN_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_IN_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_KK_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_KK_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_KL_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_KL_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_MU_steigern.Minimum = -128;
            nUD_Zauber_Verwandlung_MU_steigern.Maximum = 127;

            nUD_Zauber_Verwandlung_Mutabili.Minimum = -128;
            nUD_Zauber_Verwandlung_Mutabili.Maximum = 127;

            nUD_Zauber_Verwandlung_Paralü.Minimum = -128;
            nUD_Zauber_Verwandlung_Paralü.Maximum = 127;

            nUD_Zauber_Verwandlung_Salander.Minimum = -128;
            nUD_Zauber_Verwandlung_Salander.Maximum = 127;

            nUD_Zauber_Verwandlung_See_und_Fluß.Minimum = -128;
            nUD_Zauber_Verwandlung_See_und_Fluß.Maximum = 127;

            nUD_Zauber_Verwandlung_Visibili.Minimum = -128;
            nUD_Zauber_Verwandlung_Visibili.Maximum = 127;

            // The ten Veränderung fields close the list, from Abvenum to Sturmgebrüll.
            nUD_Zauber_Veränderung_Abvenum.Minimum = -128;
            nUD_Zauber_Veränderung_Abvenum.Maximum = 127;

            nUD_Zauber_Veränderung_Aeolitus.Minimum = -128;
            nUD_Zauber_Veränderung_Aeolitus.Maximum = 127;

            nUD_Zauber_Veränderung_Brenne.Minimum = -128;
            nUD_Zauber_Veränderung_Brenne.Maximum = 127;

            nUD_Zauber_Veränderung_Claudibus.Minimum = -128;
            nUD_Zauber_Veränderung_Claudibus.Maximum = 127;

            nUD_Zauber_Veränderung_Dunkelheit.Minimum = -128;
            nUD_Zauber_Veränderung_Dunkelheit.Maximum = 127;

            nUD_Zauber_Veränderung_Erstarre.Minimum = -128;
            nUD_Zauber_Veränderung_Erstarre.Maximum = 127;

            nUD_Zauber_Veränderung_Flim_Flam.Minimum = -128;
            nUD_Zauber_Veränderung_Flim_Flam.Maximum = 127;

            nUD_Zauber_Veränderung_Schmelze.Minimum = -128;
            nUD_Zauber_Veränderung_Schmelze.Maximum = 127;

            nUD_Zauber_Veränderung_Silentium.Minimum = -128;
            nUD_Zauber_Veränderung_Silentium.Maximum = 127;

            nUD_Zauber_Veränderung_Sturmgebrüll.Minimum = -128;
            // After this assignment every field named in the method has its final range. A field
            // not named here keeps its previous bounds, which are 0..100 for an untouched
            // NumericUpDown.
            nUD_Zauber_Veränderung_Sturmgebrüll.Maximum = 127;

            #endregion

        }
    }
}
