/*
 * Handles mouse input on a character's equipment and inventory slot panels, plus a few
 * character-sheet controls. A left click on an occupied body slot stores it in itsCurrentItem,
 * repaints panel1 and panel2, and loads that item's details; a right click is routed to the same
 * slot's double-click handler. Every double-click handler opens one shared modal ItemManager
 * dialog. The dialog is created and wired to ItemEventHandler and ManagerCloseHandler on first
 * use, then reused with a new InputSlot, and it gets the savegame header version before it is
 * shown. Ring, amulet, cloak, leg-armour, belt and wrist slots respond only when that version is
 * above 1. The remaining handlers keep two magic-resistance bonus inputs in step, recompute the
 * displayed total, and apply a class change to the selected hero.
 */
using System;
using System.Windows.Forms;
using static DSA_Savegame_Editor.Enumerations;

namespace DSA_Savegame_Editor
{
    public partial class Form1 : Form
    {      
        #region Clicking

        /// <summary>
        /// Left-button handling needs an item in the slot; a click on an empty slot leaves the
        /// current selection and the detail view unchanged.
        /// </summary>
        private void plEX_ItemSlot_Hand_links_Click(object sender, MouseEventArgs e)
        {
            // Only the right button goes to the picker. Left, middle and any other button fall
            // through to the selection branch below.
            if (e.Button == MouseButtons.Right)
            {
                // Passing null for sender and args works because the double-click handlers read
                // neither parameter; they depend only on form state.
                plEX_ItemSlot_Hand_links_DoubleClick(null, null);
            }
            else if (itsItems[(int)ItemSlot.Slot_Hand_links] != null)
            {
                // The selection is stored before repainting and loading, because loadItemInfos
                // takes no arguments and the panels are redrawn from form state.
                itsCurrentItem = Enumerations.ItemSlot.Slot_Hand_links;
                // Control.Refresh invalidates the panel and repaints it synchronously, so both
                // panels are redrawn before the item details are loaded.
                panel1.Refresh();
                panel2.Refresh();
                // Runs last, after itsCurrentItem already names the clicked slot.
                loadItemInfos();
            }
        }

        /// <summary>
        /// Unlike the hand slot, selection here also needs a header version above 1. On version 1
        /// or lower a left click does nothing, and a right click reaches a double-click handler
        /// that also ignores it.
        /// </summary>
        private void plEX_ItemSlot_Ring_rechts_Click(object sender, MouseEventArgs e)
        {
            // The right-click path skips the version test here because the ring double-click
            // handler applies its own.
            if (e.Button == MouseButtons.Right)
            {
                plEX_ItemSlot_Ring_rechts_DoubleClick(null, null);
            }
            else if (itsItems[(int)ItemSlot.Slot_Ring_rechts] != null && itsSavegameHeader.Version > 1)
            {
                // The same store, repaint, load order is used as for the hand slot.
                itsCurrentItem = Enumerations.ItemSlot.Slot_Ring_rechts;
                panel1.Refresh();
                panel2.Refresh();
                loadItemInfos();
            }
        }

        /// <summary>
        /// Mirrors the right-ring handler: an occupied slot and a version above 1 are both required
        /// before it becomes the current item.
        /// </summary>
        private void plEX_ItemSlot_Ring_links_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                plEX_ItemSlot_Ring_links_DoubleClick(null, null);
            }
            else if (itsItems[(int)ItemSlot.Slot_Ring_links] != null && itsSavegameHeader.Version > 1)
            {
                // Set before the refreshes so the repaint and the detail load both see the left
                // ring as selected.
                itsCurrentItem = Enumerations.ItemSlot.Slot_Ring_links;
                panel1.Refresh();
                panel2.Refresh();
                loadItemInfos();
            }
        }

        /// <summary>
        /// There is no version gate for this slot, so it can be selected in any savegame version as
        /// long as it holds an item.
        /// </summary>
        private void plEX_ItemSlot_Hose_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                plEX_ItemSlot_Hose_DoubleClick(null, null);
            }
            else if (itsItems[(int)ItemSlot.Slot_Hose] != null)
            {
                // Stored before panel1 and panel2 repaint and before loadItemInfos runs.
                itsCurrentItem = Enumerations.ItemSlot.Slot_Hose;
                panel1.Refresh();
                panel2.Refresh();
                loadItemInfos();
            }
        }

        /// <summary>
        /// Same pattern as the trousers slot: right click opens the picker, any other click selects
        /// an occupied slot.
        /// </summary>
        private void plEX_ItemSlot_Schuhe_Click(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                plEX_ItemSlot_Schuhe_DoubleClick(null, null);
            }
            else if (itsItems[(int)ItemSlot.Slot_Schuhe] != null)
            {
                // Stored first so the repaint and loadItemInfos both see the shoes slot.
                itsCurrentItem = Enumerations.ItemSlot.Slot_Schuhe;
                panel1.Refresh();
                panel2.Refresh();
                loadItemInfos();
            }
        }

        #endregion

        #region DoubleClicking

        /// <summary>
        /// Opens the item picker for the first backpack slot; the 15 numbered handlers after it
        /// differ only in the slot value they pass.
        /// </summary>
        private void plEX_ItemSlot_01_DoubleClick(object sender, EventArgs e)
        {
            // A negative index means no character is selected. The picker is not opened, since
            // there is nobody whose slot it could fill.
            if (itsCurrentCharacter < 0)
                return;

            // One ItemManager instance is shared by all slot handlers, so only the first
            // double-click, on whichever slot, constructs it.
            if (itsItemManager == null)
            {
                // The constructor receives the slot only on creation; later openings pass the slot
                // through InputSlot instead.
                itsItemManager = new ItemManager(ItemSlot.Slot_01);
                // Events are subscribed only inside this creation branch. Subscribing on every
                // opening would attach the handlers again and run them several times per event.
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                // ManagerCloseHandler is attached once, together with ItemThrowEvent, for the
                // lifetime of the shared dialog.
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_01;
            // Assigned on every opening, not just at creation, so a dialog reused after another
            // savegame is loaded still gets that savegame's version.
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            // ShowDialog blocks until the picker closes. A form closed after ShowDialog is hidden
            // rather than disposed, which is what lets the same instance be shown again.
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_02_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            // Because the instance is shared, if slot 02 is the first slot ever double-clicked,
            // Slot_02 becomes the constructor argument.
            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_02);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_02;
            // Version is refreshed before every display, as in the other slot handlers.
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_03_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_03);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_03;
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_04_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_04);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_04;
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Same flow for slot 05: character guard, lazy creation or InputSlot update, version copy,
        /// then the modal dialog.
        /// </summary>
        private void plEX_ItemSlot_05_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_05);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_05;
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_06_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_06);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_06;
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_07_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_07);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_07;
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_08_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_08);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_08;

            // The version is set after the slot is chosen in both branches, immediately before the
            // dialog is shown.
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_09_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_09);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_09;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Slot 10 handler; like the other numbered slots it has no savegame-version restriction.
        /// </summary>
        private void plEX_ItemSlot_10_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_10);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_10;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_11_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_11);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_11;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_12_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_12);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_12;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            // ShowDialog returns only after the picker is closed, so code after this call would
            // run after the dialog's events have fired.
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_13_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_13);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_13;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_14_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_14);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_14;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        private void plEX_ItemSlot_15_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_15);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_15;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Slot 16 is the last of the numbered slots handled here.
        /// </summary>
        private void plEX_ItemSlot_16_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_16);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_16;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// The helmet slot can be edited in every savegame version; only the character guard
        /// applies.
        /// </summary>
        private void plEX_ItemSlot_Helm_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Helm);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Helm;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// The amulet slot is version-gated. For a header version of 1 or lower, the double-click
        /// is ignored without any message.
        /// </summary>
        private void plEX_ItemSlot_Amulett_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            // Everything that creates, retargets or shows the picker sits inside this test, so
            // version 1 savegames never create the dialog from this slot.
            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Amulett);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Amulett;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// The cloak slot follows the amulet's rule: it opens only for header versions above 1.
        /// </summary>
        private void plEX_ItemSlot_Umhang_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            // For example, a savegame with header version 2 passes here, while version 1 returns
            // without opening anything.
            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Umhang);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Umhang;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// Body armour has no version test, unlike the leg armour slot below.
        /// </summary>
        private void plEX_ItemSlot_Brustpanzer_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Brustpanzer);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Brustpanzer;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// The arm armour slot is also available in every version.
        /// </summary>
        private void plEX_ItemSlot_Armpanzer_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Armpanzer);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Armpanzer;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Leg armour is gated on a version above 1, like the amulet, cloak, belt, wrist and ring
        /// slots.
        /// </summary>
        private void plEX_ItemSlot_Beinpanzer_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            // When this test fails, the shared dialog keeps whatever InputSlot it had from its
            // last use; nothing is changed.
            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Beinpanzer);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Beinpanzer;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// The belt slot accepts double-clicks only for header versions above 1.
        /// </summary>
        private void plEX_ItemSlot_Gürtel_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Gürtel);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Gürtel;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// The right wrist slot follows the same version-gated pattern.
        /// </summary>
        private void plEX_ItemSlot_Handgelenk_rechts_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Handgelenk_rechts);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Handgelenk_rechts;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// The left wrist slot follows the same version-gated pattern as the right wrist.
        /// </summary>
        private void plEX_ItemSlot_Handgelenk_links_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Handgelenk_links);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Handgelenk_links;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// Right-hand double-clicks are not version-gated. The right-hand panel has no click
        /// handler in this file, so it opens the picker but is not selected from here.
        /// </summary>
        private void plEX_ItemSlot_Hand_rechts_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Hand_rechts);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Hand_rechts;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Also reached from the left-hand click handler on a right click, with null arguments.
        /// </summary>
        private void plEX_ItemSlot_Hand_links_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Hand_links);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Hand_links;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Reached directly by double-click or by right-clicking the ring panel; in both cases a
        /// version above 1 is required.
        /// </summary>
        private void plEX_ItemSlot_Ring_rechts_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Ring_rechts);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Ring_rechts;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// The left ring gets the same version gate as the right ring.
        /// </summary>
        private void plEX_ItemSlot_Ring_links_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsSavegameHeader.Version > 1)
            {
                if (itsItemManager == null)
                {
                    itsItemManager = new ItemManager(ItemSlot.Slot_Ring_links);
                    itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                    itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
                }
                else
                    itsItemManager.InputSlot = ItemSlot.Slot_Ring_links;

                itsItemManager.DSAVersion = itsSavegameHeader.Version;
                itsItemManager.ShowDialog();
            }
        }

        /// <summary>
        /// Also called by the trousers click handler on a right click. It has no version gate.
        /// </summary>
        private void plEX_ItemSlot_Hose_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Hose);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Hose;

            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        /// <summary>
        /// Also called by the shoes click handler on a right click. Like trousers, it works in
        /// every version.
        /// </summary>
        private void plEX_ItemSlot_Schuhe_DoubleClick(object sender, EventArgs e)
        {
            if (itsCurrentCharacter < 0)
                return;

            if (itsItemManager == null)
            {
                itsItemManager = new ItemManager(ItemSlot.Slot_Schuhe);
                itsItemManager.ItemThrowEvent += new ItemManager.ItemEventHandler(ItemEventHandler);
                itsItemManager.ManagerCloseEvent += new ItemManager.closeEvent(ManagerCloseHandler);
            }
            else
                itsItemManager.InputSlot = ItemSlot.Slot_Schuhe;

            // The version is copied before the modal display, as in every other slot handler.
            itsItemManager.DSAVersion = itsSavegameHeader.Version;
            itsItemManager.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Two controls hold the same bonus; this one keeps the second in step and recomputes the
        /// displayed total.
        /// </summary>
        private void nUD_MR_Bonus_1_ValueChanged(object sender, EventArgs e)
        {
            // Setting the other control raises its ValueChanged. That handler then sees equal
            // values and stops, so the two controls do not keep updating each other.
            if (nUD_MR_Bonus_1.Value != nUD_MR_Bonus_2.Value)
                nUD_MR_Bonus_2.Value = nUD_MR_Bonus_1.Value;

            // The total is base plus bonus. For example, a base of 3 and a bonus of 2 shows "5".
            tb_MR.Text = (nUD_MR_Bonus_1.Value + nUD_MR_Grundwert.Value).ToString();
        }

        /// <summary>
        /// This handler does not recompute the total itself. Copying into Bonus_1 raises Bonus_1's
        /// ValueChanged, which updates tb_MR.
        /// </summary>
        private void nUD_MR_Bonus_2_ValueChanged(object sender, EventArgs e)
        {
            if (nUD_MR_Bonus_1.Value != nUD_MR_Bonus_2.Value)
                nUD_MR_Bonus_1.Value = nUD_MR_Bonus_2.Value;
        }

        /// <summary>
        /// A base change recomputes the total directly, with the same formula as the bonus handler.
        /// </summary>
        private void nUD_MR_Grundwert_ValueChanged(object sender, EventArgs e)
        {
            tb_MR.Text = (nUD_MR_Bonus_1.Value + nUD_MR_Grundwert.Value).ToString();
        }

        /// <summary>
        /// Applies a class selection to the selected character and switches the mage-only controls
        /// on or off.
        /// </summary>
        private void cb_Klasse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stops here when no valid character is selected, so the index-based lookups below are
            // not reached.
            if (!isCurrentCharacterValid())
                return;

            // Combo indices are zero-based and hero types start one higher: index 0 stores 1 and
            // index 3 stores 4. The result is cast to byte.
            itsCharacters[itsCurrentCharacter].Generell.Heldentyp.value = (byte)(cb_Klasse.SelectedIndex + 1);

            // The test uses the type just written, so it reflects the new selection and not the
            // previous one.
            if(itsCharacters[itsCurrentCharacter].Generell.Heldentyp.isMagier())
            {
                // The character's stored staff spell and specialization are shown as the combo
                // text when the class is a mage.
                cb_Stabzauber.Text = itsCharacters[itsCurrentCharacter].Generell.Stabzauber.ToString();
                cb_Spezialisierung.Text = itsCharacters[itsCurrentCharacter].Generell.Magische_Spezialisierung.ToString();

                cb_Stabzauber.Enabled = true;
                cb_Spezialisierung.Enabled = true;
            }
            else
            {
                // Only the displayed text becomes "keine". The character's stored specialization
                // value is not changed here.
                cb_Spezialisierung.Text = "keine";
                // The staff spell text is still filled from the stored value, even though the
                // combo is disabled for non-mages.
                cb_Stabzauber.Text = itsCharacters[itsCurrentCharacter].Generell.Stabzauber.ToString();

                // Disabling both combos stops a non-mage from editing the staff spell or
                // specialization.
                cb_Stabzauber.Enabled = false;
                cb_Spezialisierung.Enabled = false;
            }

            // Reruns the attribute-modifier handler with null arguments after the new hero type
            // has been stored, so anything it reads from the character sees the change.
            Atribut_mod_ValueChanged(null,null);
        }      
    }
}
