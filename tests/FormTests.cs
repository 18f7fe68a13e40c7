/*
 * Drives Form1 end to end in xUnit. Each test writes a generated savegame into its own temporary
 * folder, points the settings at it and opens the form off screen. It then works the form's
 * private controls through reflection, as a click or a typed value would. Edits reach disk through
 * the save menu item, and the tests read the written file back and compare single bytes at offsets
 * relative to each hero's record, which starte keeps in itsOffsets. The settings file beside the
 * test binary is shared by all tests, so it is deleted before and after each one.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DSA_Savegame_Editor.GameData;
using DSA_Savegame_Editor.GameData_Classes;
using Xunit;

namespace DSA_Savegame_Editor.Tests
{
    /// <summary>
    /// The jobs as a user runs them: the settings name the game folders, the program starts,
    /// loads the first savegame and the tests click, edit and save through Form1.
    /// </summary>
    public class FormTests : IDisposable
    {
        /// <summary>
        /// A unique folder per instance; xUnit builds one instance per test, so tests never see
        /// each other's savegames. The "N" format writes the GUID as 32 hex digits without hyphens.
        /// </summary>
        private readonly string itsOrdner = Path.Combine(Path.GetTempPath(), "dsa_form_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Settings file next to the test binary; the constructor and Dispose delete it so no
        /// settings carry over from one test to the next.
        /// </summary>
        private readonly string itsConfigDatei = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config.xml");
        private Form1 itsForm;
        private string itsDatei;
        /// <summary>
        /// Start of each hero's record in the savegame last made by starte, or by a direct Erzeuge
        /// call in one test; every byte check adds a field offset to one of these.
        /// </summary>
        private uint[] itsOffsets;

        public FormTests()
        {
            Directory.CreateDirectory(itsOrdner);
            // Deleting before loadConfig means the settings are read with no file left by an
            // earlier test.
            File.Delete(itsConfigDatei);
            Config.loadConfig();
        }

        public void Dispose()
        {
            // Only tests that call starte leave a form here; it is disposed before its folder is
            // removed.
            if (itsForm != null)
                itsForm.Dispose();
            File.Delete(itsConfigDatei);
            // The recursive delete also removes the GAMES subfolder and any copies a test wrote.
            Directory.Delete(itsOrdner, true);
        }

        /// <summary>
        /// Puts the savegame where the settings of its version look for it, then starts the program.
        /// </summary>
        private void starte(byte version, Action<byte[], uint[]> ändern, params string[] namen)
        {
            // Erzeuge fills itsOffsets, so every later byte check uses the offsets of this
            // savegame.
            byte[] daten = Spielstaende.Erzeuge(version, out itsOffsets, namen);
            // The callback edits the bytes before they reach disk, so values planted here are what
            // the form loads.
            if (ändern != null)
                ändern(daten, itsOffsets);
            // Version 1 savegames lie in the configured folder itself, versions 2 and 3 in its
            // GAMES subfolder; in all three cases the configured path is the parent folder.
            string spielOrdner = version == 1 ? itsOrdner : Path.Combine(itsOrdner, "GAMES");
            Directory.CreateDirectory(spielOrdner);
            itsDatei = Path.Combine(spielOrdner, "SPIEL.GAM");
            File.WriteAllBytes(itsDatei, daten);

            if (version == 1) Config.DSA1_Path = itsOrdner;
            if (version == 2) Config.DSA2_Path = itsOrdner;
            if (version == 3) Config.DSA3_Path = itsOrdner;
            // The settings are written before zeige builds the form.
            Config.saveConfig();
            zeige();
        }

        private void zeige()
        {
            // Every call builds a new Form1; callers that call zeige a second time dispose the
            // previous form first.
            itsForm = new Form1();
            itsForm.StartPosition = FormStartPosition.Manual;
            // Manual placement far off screen lets the form be shown, so its Load work runs,
            // without it appearing where a user would see it.
            itsForm.Location = new Point(-2000, -2000);
            itsForm.Show();
            // Processes the messages queued by Show before the test reads any control.
            Application.DoEvents();
        }

        private T feld<T>(string name)
        {
            // Reads a private instance field of Form1 by name. A wrong name makes GetField return
            // null and the call throw NullReferenceException; a wrong type throws
            // InvalidCastException.
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(itsForm);
        }

        private static void ereignis(Control control, string methode, EventArgs e)
        {
            // Calls the protected On... method of Control whose parameter is the runtime type of
            // e, which raises the event as a user action would; panels have no PerformClick, so
            // this is how the tests click them. For example, MouseEventArgs selects
            // OnMouseClick(MouseEventArgs).
            typeof(Control).GetMethod(methode, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        private void klicke(string name)
        {
            ereignis(feld<Control>(name), "OnClick", EventArgs.Empty);
        }

        private void linksklick(string name)
        {
            // A left button, one click, at point (5, 5) inside the control.
            ereignis(feld<Control>(name), "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
        }

        private void speichere()
        {
            // Runs the handlers of the save menu item; the tests then read the file from disk.
            feld<ToolStripMenuItem>("speichernToolStripMenuItem").PerformClick();
        }

        private NumericUpDown nud(string name)
        {
            return feld<NumericUpDown>(name);
        }

        [Fact]
        public void Start_FilltTheListFromTheThreeFoldersAndLoadsTheFirstEntry()
        {
            // A version 2 savegame in GAMES of the same folder; starte sets only the version 1
            // path, so this file is not listed yet.
            Directory.CreateDirectory(Path.Combine(itsOrdner, "GAMES"));
            uint[] offsets;
            File.WriteAllBytes(Path.Combine(itsOrdner, "GAMES", "ZWEI.GAM"), Spielstaende.Erzeuge(2, out offsets, "Alrik"));
            starte(1, null, "ALRIK", "BORBARAD");
            // Pointing DSA2 at the same folder and showing a fresh form lists both: SPIEL.GAM from
            // the folder itself and ZWEI.GAM from its GAMES subfolder.
            Config.DSA2_Path = itsOrdner;
            Config.saveConfig();
            itsForm.Dispose();
            zeige();

            ComboBox liste = feld<ComboBox>("cB_Current_Savegame");
            // Entries are named by version and by file name without its extension, version 1
            // first, and the first entry is loaded at start.
            Assert.Equal(new[] { "DSA1: SPIEL", "DSA2: ZWEI" }, liste.Items.Cast<string>().ToArray());
            Assert.Equal("ALRIK", feld<Label>("lb_Character0_Name").Text);
            Assert.Equal("BORBARAD", feld<Label>("lb_Character1_Name").Text);
            // Only two heroes exist, so the third name label stays empty.
            Assert.Equal("", feld<Label>("lb_Character2_Name").Text);
            Assert.Equal("ALRIK", feld<TextBox>("tb_Name").Text);
            Assert.StartsWith("DSA 1: v.", feld<TextBox>("tB_Version").Text);

            // Changing the selection alone must load the other savegame.
            liste.SelectedIndex = 1;
            Assert.Equal("Alrik", feld<Label>("lb_Character0_Name").Text);
            Assert.StartsWith("DSA 2", feld<TextBox>("tB_Version").Text);
        }

        [Fact]
        public void Open_ShowsHeroesAndStateIcons_ThenTheFileOpenedByTheMenu()
        {
            // A non-zero first poison byte for the second hero. Icons count heroes from 1, so
            // Char_2 shows poison and Char_1 does not.
            starte(3, (d, o) => { d[o[1] + Offsets.Character.GiftSlots] = 4; }, "Alrik", "Rhenaya");
            Assert.Equal("Rhenaya", feld<Label>("lb_Character1_Name").Text);
            Assert.True(feld<PictureBox>("pB_Char_2_Zustand_Poison").Visible);
            Assert.False(feld<PictureBox>("pB_Char_1_Zustand_Poison").Visible);
            Assert.NotNull(feld<PanelEx>("plEX_Character1").BackgroundImage);
            // The test expects the gods standing box to be disabled for a version 3 savegame.
            Assert.False(feld<GroupBox>("gB_Ansehen_bei_den_Göttern").Enabled);

            string datei = Path.Combine(itsOrdner, "ANDERS.GAM");
            // This replaces itsOffsets with the offsets of the one-hero file.
            File.WriteAllBytes(datei, Spielstaende.Erzeuge(3, out itsOffsets, "Thorn"));
            OpenFileDialog dialog = feld<OpenFileDialog>("openFileDialog1");
            dialog.FileName = datei;
            // Raising FileOk through the protected OnFileOk runs the form's handler without
            // showing the dialog.
            typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { new System.ComponentModel.CancelEventArgs() });
            Assert.Equal("Thorn", feld<Label>("lb_Character0_Name").Text);
            // The new file holds one hero, so the earlier second hero and its poison icon must be
            // gone.
            Assert.Equal("", feld<Label>("lb_Character1_Name").Text);
            Assert.False(feld<PictureBox>("pB_Char_2_Zustand_Poison").Visible);
        }

        [Fact]
        public void SelectHero_ClickOnPanelKeepsEditsAndMovesTheBorder()
        {
            starte(1, null, "ALRIK", "BORBARAD");
            // An edit of the first hero before switching; switching back must show 7 again, so the
            // edit survives the switch.
            nud("nUD_Stufe").Value = 7;
            klicke("plEX_Character1");

            Assert.Equal("BORBARAD", feld<TextBox>("tb_Name").Text);
            // The selected hero's panel gets FixedSingle, the others Fixed3D.
            Assert.Equal(BorderStyle.FixedSingle, feld<PanelEx>("plEX_Character1").BorderStyle);
            Assert.Equal(BorderStyle.Fixed3D, feld<PanelEx>("plEX_Character0").BorderStyle);

            klicke("plEX_Character0");
            Assert.Equal(7, nud("nUD_Stufe").Value);
        }

        [Fact]
        public void GeneralData_EditsReachTheirBytes_AndTheNameIsChecked()
        {
            starte(2, null, "Alrik");
            feld<TextBox>("tb_Name").Text = "Ali Baba";
            // An empty error text means the name is accepted: a space is allowed, a digit is not.
            Assert.Equal("", feld<ErrorProvider>("errorProvider1").GetError(feld<TextBox>("tb_Name")));
            feld<TextBox>("tb_Name").Text = "Ali9";
            Assert.NotEqual("", feld<ErrorProvider>("errorProvider1").GetError(feld<TextBox>("tb_Name")));
            // A valid name is set last, so the saved name is these five letters.
            feld<TextBox>("tb_Name").Text = "Tjalf";

            feld<ComboBox>("cb_Klasse").SelectedIndex = 8; // Magier
            Assert.True(feld<ComboBox>("cb_Spezialisierung").Enabled);
            // The asserts expect class and god saved one above the selected index (8 becomes 9, 4
            // becomes 5) and the specialisation equal to it (2).
            feld<ComboBox>("cb_Spezialisierung").SelectedIndex = 2;
            feld<ComboBox>("cb_Gottheit").SelectedIndex = 4;
            nud("nUD_Gewicht").Value = 1234;
            // 70000 exceeds the 16-bit range, so AP is read back as 32 bits while weight is read
            // as 16 bits.
            nud("nUD_AP").Value = 70000;
            feld<CheckBox>("cb_Zustand_Versteinert").Checked = true;
            speichere();

            byte[] d = File.ReadAllBytes(itsDatei);
            uint o = itsOffsets[0];
            // Reads five ASCII bytes at the start of the hero record, where the name begins.
            Assert.Equal("Tjalf", System.Text.Encoding.ASCII.GetString(d, (int)o, 5));
            Assert.Equal(9, d[o + Offsets.Character.Generell.Heldentyp]);
            Assert.Equal(2, d[o + Offsets.Character.Generell.Magische_Spezialisierung]);
            Assert.Equal(5, d[o + Offsets.Character.Generell.Schutzgott]);
            Assert.Equal(1234, BitConverter.ToUInt16(d, (int)(o + Offsets.Character.Generell.Gewicht)));
            Assert.Equal(70000u, BitConverter.ToUInt32(d, (int)(o + Offsets.Character.Generell.AbenteuerPunkte)));
            // Only the 0x04 bit is compared; other state bits are masked off.
            Assert.Equal(0x04, d[o + Offsets.Character.Generell.Zustand] & 0x04);
        }

        [Fact]
        public void Attributes_TotalsAreColouredAndDerivedValuesFollowTheAutoBoxes()
        {
            starte(1, null, "ALRIK");
            // With the automatic box checked, the test expects the AT/PA base to be computed and
            // its field locked.
            feld<CheckBox>("cB_ATPA_auto").Checked = true;
            nud("nUD_KK_modBonus").Value = 3;

            Assert.Equal(nud("nUD_KK_modBasis").Value + 3, nud("nUD_KK_modGesammt").Value);
            Assert.Equal(Color.FromArgb(0xFF, 0xAA, 0xDB, 0x00), nud("nUD_KK_modGesammt").BackColor);
            // Expected base: (GE + IN + KK + 2) / 5 with integer division; with totals of 10, 10
            // and 13 that is 35 / 5 = 7.
            int erwartet = (int)(nud("nUD_GE_modGesammt").Value + nud("nUD_IN_modGesammt").Value + nud("nUD_KK_modGesammt").Value + 2) / 5;
            Assert.Equal(erwartet, nud("nUD_ATPA_Basiswert").Value);
            Assert.False(nud("nUD_ATPA_Basiswert").Enabled);

            // Raising the base two above the general value must change the field's colour to the
            // one asserted.
            nud("nUD_Jähzorn_modBasis").Value = nud("nUD_Jähzorn_generel").Value + 2;
            Assert.Equal(Color.FromArgb(0xFF, 0xEF, 0x8C, 0x6B), nud("nUD_Jähzorn_modBasis").BackColor);
            speichere();
            byte[] d = File.ReadAllBytes(itsDatei);
            // The bonus byte is signed, so it is read back as sbyte.
            Assert.Equal(3, (sbyte)d[itsOffsets[0] + Offsets.Character.Atribute.Körperkraft_bonus]);
            Assert.Equal((sbyte)erwartet, (sbyte)d[itsOffsets[0] + Offsets.Character.ATPA.AT_PA_Grundwert]);
        }

        [Fact]
        public void TalentsSpellsAndCombat_SaveEachFieldToItsOwnByte()
        {
            // Before loading, catalogue item 6 goes into the first hero's right hand slot and two
            // spell bytes are set.
            starte(2, (s, h) =>
            {
                ItemList.getItem(6, 0, 2).Data.CopyTo(s, h[0] + Offsets.Character.Ausrüstung.ItemSlot_Hand_rechts);
                s[h[0] + Offsets.Character.Zauber.Veränderung.Abvenum] = 5;
                s[h[0] + Offsets.Character.Zauber.Veränderung.Aeolitus] = 2;
            }, "Alrik", "Hexe");
            // The generated hero starts as Heldentyp 3; the test expects the spell field disabled
            // for it while its value is still shown.
            Assert.False(nud("nUD_Zauber_Veränderung_Abvenum").Enabled);
            Assert.Equal(5, nud("nUD_Zauber_Veränderung_Abvenum").Value);
            Assert.Equal(2, nud("nUD_Zauber_Veränderung_Aeolitus").Value);
            feld<ComboBox>("cb_Klasse").SelectedIndex = 8; // Magier
            // The test selects the other hero and back before checking that the spell field is
            // enabled for the new class.
            klicke("plEX_Character1");
            klicke("plEX_Character0");
            Assert.True(nud("nUD_Zauber_Veränderung_Abvenum").Enabled);

            nud("nUD_Zauber_Veränderung_Abvenum").Value = 11;
            // A negative value checks that spell bytes are written and read as signed.
            nud("nUD_Zauber_Veränderung_Aeolitus").Value = -3;
            nud("nUD_Verbleibende_ZSV").Value = 4;
            nud("nUD_Talent_Körper_Klettern").Value = 6;
            nud("nUD_Verbleibende_TSV").Value = 9;
            nud("nUD_AT_Schwerter").Value = 2;
            nud("nUD_LE_akt").Value = 12;
            speichere();

            byte[] d = File.ReadAllBytes(itsDatei);
            uint o = itsOffsets[0];
            Assert.Equal(11, (sbyte)d[o + Offsets.Character.Zauber.Veränderung.Abvenum]);
            Assert.Equal(-3, (sbyte)d[o + Offsets.Character.Zauber.Veränderung.Aeolitus]);
            Assert.Equal(4, d[o + Offsets.Character.Zauber.Verbleibende_Zaubersteigerungsversuche]);
            Assert.Equal(6, (sbyte)d[o + Offsets.Character.Talente.Körper.Klettern]);
            Assert.Equal(9, d[o + Offsets.Character.Talente.Verbleibende_Talentsteigerungsversuche]);
            // The combat field holds the points added on top of the base, and the saved byte is
            // their sum: here 2 plus the AT/PA base.
            Assert.Equal((sbyte)(2 + nud("nUD_ATPA_Basiswert").Value), (sbyte)d[o + Offsets.Character.ATPA.AT_Schwerter]);
            Assert.Equal(12, BitConverter.ToInt16(d, (int)(o + Offsets.Character.Atribute.LebensEnergie_aktuell)));
            // the Zweihänder in the right hand: its AT modifier and weapon group
            Assert.Equal(-1, (sbyte)d[o + Offsets.Character.ATPA.Attacke_der_Ausgerüsteten_Waffe]);
            Assert.Equal((byte)Enumerations.Waffengattung.Zweihänder, d[o + Offsets.Character.ATPA.gattung_der_Ausgerüsteten_Waffe]);
        }

        [Fact]
        public void GodsAndGold_Version1SavesStandingAndEachHerosGoldWithThePartySum()
        {
            starte(1, null, "ALRIK", "BORBARAD");
            nud("nUD_AnsehenGötter_Rondra").Value = -5;
            nud("nUD_Gold_D_Char_1").Value = 12;
            // Setting only the Heller field of the second hero turns its 100 Heller into 1 Dukat
            // and 7 Heller, that is 107.
            nud("nUD_Gold_H_Char_2").Value = 7;
            // Every hero starts with 100 Heller: 1200 + 107 make 13 Dukaten and 7 Heller.
            Assert.Equal(13, nud("nUD_Gold_D_Gruppe").Value);
            Assert.Equal(7, nud("nUD_Gold_H_Gruppe").Value);
            speichere();

            byte[] d = File.ReadAllBytes(itsDatei);
            // Version 1 keeps the standing with each god as a 32-bit value in the general part, 4
            // bytes per god times the enum value.
            Assert.Equal(-5, BitConverter.ToInt32(d, (int)(Offsets.GenerellSaveGameInfos.AnsehenBeiDenGöttern_DSA1 + 4 * (int)Enumerations.AnsehenBeiDenGöttern.Rondra)));
            // Gold is saved per hero in Heller: 12 Dukaten become 1200.
            Assert.Equal(1200u, BitConverter.ToUInt32(d, (int)(itsOffsets[0] + Offsets.Character.Generell.Geld)));
            Assert.Equal(107u, BitConverter.ToUInt32(d, (int)(itsOffsets[1] + Offsets.Character.Generell.Geld)));
        }

        [Fact]
        public void Gold_Version2ShowsAndSavesThePartyGold()
        {
            int part = 0;
            starte(2, (d, o) =>
            {
                // Finds the first PART marker; the version 2 party gold lies at a fixed distance
                // after it.
                part = Enumerable.Range(0, d.Length - 3).First(i => d[i] == 'P' && d[i + 1] == 'A' && d[i + 2] == 'R' && d[i + 3] == 'T');
                BitConverter.GetBytes(4321u).CopyTo(d, part + (int)Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2);
            }, "Alrik", "Boron", "Curian");
            // 4321 Heller show as 43 Dukaten, 2 Silber and 1 Heller, with one Dukat worth 100
            // Heller and one Silber worth 10.
            Assert.Equal(new decimal[] { 43, 2, 1 }, new[] { nud("nUD_Gold_D_Gruppe").Value, nud("nUD_Gold_S_Gruppe").Value, nud("nUD_Gold_H_Gruppe").Value });

            speichere();
            // Saving without edits keeps the value.
            Assert.Equal(4321u, BitConverter.ToUInt32(File.ReadAllBytes(itsDatei), part + (int)Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2));

            nud("nUD_Gold_D_Gruppe").Value = 42;
            nud("nUD_Gold_S_Gruppe").Value = 3;
            speichere();
            // 42 Dukaten, 3 Silber and the unchanged 1 Heller make 4200 + 30 + 1 = 4231.
            Assert.Equal(4231u, BitConverter.ToUInt32(File.ReadAllBytes(itsDatei), part + (int)Offsets.GenerellSaveGameInfos.OffsetGruppenGold_DSA2));
        }

        [Fact]
        public void Inventory_SelectEditAndDeleteAnItem()
        {
            starte(2, (d, o) =>
            {
                ItemList.getItem(10, 0, 2).Data.CopyTo(d, o[0] + Offsets.Character.Ausrüstung.ItemSlot_03); // Proviantpaket, stapelbar
                ItemList.getItem(7, 0, 2).Data.CopyTo(d, o[0] + Offsets.Character.Ausrüstung.ItemSlot_Brustpanzer); // Kettenhemd
            }, "Alrik");
            // With both automatic boxes checked, the form recomputes load and armour from the
            // equipped items.
            feld<CheckBox>("cB_Last_auto").Checked = true;
            feld<CheckBox>("cB_RK_auto").Checked = true;
            Item proviant = ItemList.getItem(10, 0, 2);
            // The Kettenhemd alone gives RK 4 here.
            Assert.Equal(4, nud("nUD_RK").Value);

            // Selecting the stackable slot enables the count field.
            linksklick("plEX_ItemSlot_03");
            Assert.True(nud("nUD_Item_Anzahl").Enabled);
            decimal last = nud("nUD_Last").Value;
            nud("nUD_Item_Anzahl").Value = 5;
            // Raising the count from 1 to 5 adds four more packets' weight to the load.
            Assert.Equal(last + 4 * proviant.Gewicht, nud("nUD_Last").Value);
            feld<CheckBox>("cB_Item_MagischState").Checked = true;
            speichere();
            byte[] d1 = File.ReadAllBytes(itsDatei);
            // Builds an Item from the 26 saved bytes of the slot so its count and flag can be read
            // back.
            Item gespeichert = new Item(d1.Skip((int)(itsOffsets[0] + Offsets.Character.Ausrüstung.ItemSlot_03)).Take(26).ToArray(), 2);
            Assert.Equal(5, gespeichert.Menge);
            Assert.True(gespeichert.Magisch);

            linksklick("plEX_ItemSlot_Brustpanzer");
            klicke("bt_Item_delete");
            // Deleting the only armour drops RK to 0, disables the count field and clears the slot
            // picture.
            Assert.Equal(0, nud("nUD_RK").Value);
            Assert.False(nud("nUD_Item_Anzahl").Enabled);
            Assert.Null(feld<PanelEx>("plEX_ItemSlot_Brustpanzer").BackgroundImage);
            speichere();
            // An emptied slot saves ID 0 in its first byte.
            Assert.Equal(0, File.ReadAllBytes(itsDatei)[itsOffsets[0] + Offsets.Character.Ausrüstung.ItemSlot_Brustpanzer]);
        }

        [Fact]
        public void AddItem_DoubleClickOpensTheManagerAndThePickedItemLandsWithItsEffects()
        {
            starte(3, null, "Alrik");
            decimal kk = nud("nUD_KK_modBasis").Value;
            // A WinForms timer ticks on the UI thread and drives the manager once it is visible;
            // the asserts after the double click expect the chosen item already in place.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                ItemManager manager = Application.OpenForms.OfType<ItemManager>().FirstOrDefault(f => f.Visible);
                if (manager == null)
                    return;
                // Stopped first so a later tick cannot pick the item a second time.
                timer.Stop();
                ListBox liste = (ListBox)manager.Controls.Find("lB_Items", true)[0];
                liste.SelectedItem = liste.Items.Cast<Item>().First(i => i.ID == 183 && i.ID_Zusatz == 0); // Kehlrein
                ((Button)manager.Controls.Find("bt_Übernehmen", true)[0]).PerformClick();
            };
            timer.Start();
            ereignis(feld<Control>("plEX_ItemSlot_Amulett"), "OnDoubleClick", EventArgs.Empty);

            Assert.NotNull(feld<PanelEx>("plEX_ItemSlot_Amulett").BackgroundImage);
            // The chosen amulet raises KK by 5, and the raised value is saved as well.
            Assert.Equal(kk + 5, nud("nUD_KK_modBasis").Value);
            Assert.True(nud("nUD_Item_Anzahl").Enabled);
            speichere();
            byte[] d = File.ReadAllBytes(itsDatei);
            // The first byte of a slot is the item ID.
            Assert.Equal(183, d[itsOffsets[0] + Offsets.Character.Ausrüstung.ItemSlot_Amulett]);
            Assert.Equal((sbyte)(kk + 5), (sbyte)d[itsOffsets[0] + Offsets.Character.Atribute.Körperkraft_modifiziert]);
        }

        [Fact]
        public void PoisonAndDiseaseSlots_ShowTheBytesOfTheShownHero()
        {
            starte(1, (d, o) =>
            {
                // Each poison entry spans 5 bytes. Entry 8, byte 1, shows as Vergiftung_9_Slot_2
                // because the names count from 1.
                d[o[0] + Offsets.Character.GiftSlots + 5 * 8 + 1] = 17;
                // Disease entry 6 at its byte 0 shows as Krankheit_7_Slot_1.
                d[o[0] + Offsets.Character.KrankheitsSlots + 5 * 6] = 3;
            }, "ALRIK");
            Assert.Equal("17", feld<TextBox>("Vergiftung_9_Slot_2").Text);
            Assert.Equal("3", feld<TextBox>("Krankheit_7_Slot_1").Text);
            Assert.Equal("0", feld<TextBox>("Vergiftung_1_Slot_1").Text);
            // A non-zero disease byte shows the ill icon for the first hero.
            Assert.True(feld<PictureBox>("pB_Char_1_Zustand_Ill").Visible);
        }

        [Fact]
        public void HealAndFeed_TheWholeParty()
        {
            starte(2, (s, o) =>
            {
                // The second hero gets LE 3 and state byte 0x41, the first hero a hunger of 80 and
                // the second a thirst of 90.
                s[o[1] + Offsets.Character.Atribute.LebensEnergie_aktuell] = 3;
                s[o[1] + Offsets.Character.Generell.Zustand] = 0x41;
                s[o[0] + Offsets.Character.Generell.Hunger] = 80;
                s[o[1] + Offsets.Character.Generell.Durst] = 90;
            }, "Alrik", "Thorn");
            // Before healing, the test expects the Bad icon for hero 2.
            Assert.True(feld<PictureBox>("pB_Char_2_Zustand_Bad").Visible);
            klicke("bt_Gruppe_heilen");
            klicke("bt_essen_trinken");
            Assert.False(feld<PictureBox>("pB_Char_2_Zustand_Bad").Visible);
            speichere();

            byte[] d = File.ReadAllBytes(itsDatei);
            // Healing must set the current LE equal to the maximum; both are 16-bit values.
            Assert.Equal(BitConverter.ToInt16(d, (int)(itsOffsets[1] + Offsets.Character.Atribute.LebensEnergie_maximal)),
                         BitConverter.ToInt16(d, (int)(itsOffsets[1] + Offsets.Character.Atribute.LebensEnergie_aktuell)));
            Assert.Equal(0, d[itsOffsets[1] + Offsets.Character.Generell.Zustand]);
            Assert.Equal(0, d[itsOffsets[0] + Offsets.Character.Generell.Hunger]);
            Assert.Equal(0, d[itsOffsets[1] + Offsets.Character.Generell.Durst]);
        }

        [Fact]
        public void SaveAsReloadAndQuit()
        {
            starte(1, null, "ALRIK");
            // A copy of the untouched file to compare against later.
            byte[] original = File.ReadAllBytes(itsDatei);
            nud("nUD_Stufe").Value = 9;
            SaveFileDialog dialog = feld<SaveFileDialog>("saveFileDialog1");
            dialog.FileName = Path.Combine(itsOrdner, "KOPIE.GAM");
            // Save as writes the edit to KOPIE.GAM only, and the loaded file keeps its bytes.
            typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { new System.ComponentModel.CancelEventArgs() });
            Assert.Equal(9, (sbyte)File.ReadAllBytes(dialog.FileName)[itsOffsets[0] + Offsets.Character.Generell.Stufe]);
            Assert.Equal(original, File.ReadAllBytes(itsDatei));

            // Reload discards the edit, so saving afterwards must give back the original bytes
            // exactly.
            feld<ToolStripMenuItem>("reloadToolStripMenuItem").PerformClick();
            Assert.Equal(original[itsOffsets[0] + Offsets.Character.Generell.Stufe], nud("nUD_Stufe").Value);
            speichere();
            Assert.Equal(original, File.ReadAllBytes(itsDatei));

            feld<ToolStripMenuItem>("beendenToolStripMenuItem").PerformClick();
            // Either outcome counts as closed.
            Assert.True(itsForm.IsDisposed || !itsForm.Visible);
        }

        [Fact]
        public void Settings_SurviveARestart_AndTheDebugStringShowsTheItemBytes()
        {
            // A non-zero ID in the first slot, so the debug label has bytes to show.
            starte(2, (d, o) => { d[o[0] + Offsets.Character.Ausrüstung.ItemSlot_01] = 1; }, "Alrik");
            feld<CheckBox>("cB_MR_Bonus_auto").Checked = true;
            feld<CheckBox>("cB_aktiviere_DEBUG_String").Checked = true;
            // The asserts on a fresh form expect button4 to have stored the checkbox settings.
            klicke("button4");
            itsForm.Dispose();
            zeige();

            Assert.True(feld<CheckBox>("cB_MR_Bonus_auto").Checked);
            Assert.False(feld<CheckBox>("cB_RK_auto").Checked);
            // The version 2 path from starte survives the restart too.
            Assert.Equal(itsOrdner, feld<TextBox>("tb_DSA2_Path").Text);

            // a path picked before stays in the dialog; cancelling the version-3 dialog keeps its empty path
            feld<FolderBrowserDialog>("folderBrowserDialog").SelectedPath = itsOrdner;
            Timer timer = new Timer { Interval = 50 };
            // Ticks arrive while the dialog opened by button3 runs, and cancel the first visible
            // form other than the main one.
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != itsForm && f.Visible);
                if (dialog == null)
                    return;
                timer.Stop();
                // Setting DialogResult on a modal form closes it.
                dialog.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            klicke("button3");
            Assert.Equal("", feld<TextBox>("tb_DSA3_Path").Text);
            Assert.Equal("", Config.DSA3_Path);
            linksklick("plEX_ItemSlot_01");
            // The label shows the slot bytes as hyphen-separated hex, starting with ID 01.
            Assert.StartsWith("01-00-", feld<Label>("debug_label").Text);
        }

        [Fact]
        public void PortraitButtons_StepThePortraitOfTheShownHero()
        {
            // The byte two before the record holds the portrait. Erzeuge sets it to the hero's
            // position, and the test sets it to 5.
            starte(2, (d, o) => { d[o[0] - 2] = 5; }, "Alrik");
            Assert.True(feld<Button>("btNextPortrait").Visible);
            klicke("btNextPortrait");
            klicke("btNextPortrait");
            // Two steps forward and one back: 5 + 1 + 1 - 1 = 6.
            klicke("btPreviousPortrait");
            speichere();
            Assert.Equal(6, File.ReadAllBytes(itsDatei)[itsOffsets[0] - 2]);
        }
    }
}
