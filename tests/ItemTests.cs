/*
 * Checks how Item reads and writes a savegame slot, what the ItemList catalogue gives, and how the
 * ItemManager form works. Slot bytes are read into an Item, and its properties write back into
 * Data. The manager hands a catalogue item to its listener through ItemThrowEvent. Version 1 slots
 * are 14 bytes; versions 2 and 3 use 26.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DSA_Savegame_Editor.GameData;
using DSA_Savegame_Editor.GameData_Classes;
using Xunit;

namespace DSA_Savegame_Editor.Tests
{
    public class ItemTests
    {
        [Theory]
        [InlineData(1, 14)]
        [InlineData(3, 26)]
        public void SlotValues_RoundTripIntoTheirBytes_OtherBytesStay(byte version, int length)
        {
            byte[] slot = new byte[length];
            // Filler bytes of 0xA0 + i make any byte that Item changes by mistake show up in the
            // comparison.
            for (int i = 0; i < length; i++)
                slot[i] = (byte)(0xA0 + i);
            slot[0] = 1; // Schwert
            slot[1] = 0;
            slot[3] = 0; // no flags

            Item item = new Item(slot, version);
            item.Menge = 7;
            item.Magisch = true;
            item.Analys = true;
            // -99 is stored as one two's-complement byte: 256 - 99 = 157 = 0x9D.
            item.BruchFaktor = -99;

            byte[] expected = (byte[])slot.Clone();
            expected[2] = 7;
            // Magisch and Analys together give flag byte 0x0A.
            expected[3] = 0x0A;
            expected[4] = 0x9D;
            Assert.Equal(expected, item.Data);
            // The source array is unchanged, so the count was written into Item's own buffer.
            Assert.Equal(0xA2, slot[2]); // Data is a copy

            item.Magisch = false;
            item.Zerbrochen = true;
            item.OdemArcanum = true;
            item.SchuhZustand = 3;
            // Reparsing the written bytes checks that every property survives a round trip.
            Item again = new Item(item.Data, version);
            Assert.Equal(7, again.Menge);
            Assert.True(again.Zerbrochen);
            Assert.False(again.Magisch);
            Assert.True(again.OdemArcanum);
            Assert.True(again.Analys);
            Assert.Equal(3, again.SchuhZustand);
            // After Magisch is switched off and the other two flags on, the flag byte is 0x0D.
            Assert.Equal(0x0D, again.Data[3]);
        }

        [Fact]
        public void UnknownId_KeepsItsBytes_AndGetItemGivesFallback()
        {
            // Distinct byte values, so any changed byte would show.
            byte[] slot = Enumerable.Range(0, 26).Select(i => (byte)(i * 7 + 1)).ToArray();
            slot[0] = 250;
            slot[1] = 3;

            Item item = new Item(slot, 2);
            // An ID missing from the catalogue keeps all 26 bytes unchanged.
            Assert.Equal(slot, item.Data);
            Assert.Equal(Enumerations.ItemType.Unbekannt, item.ItemType);

            Item fallback = ItemList.getItem(250, 3, 2);
            Assert.Equal(Enumerations.ItemType.Unbekannt, fallback.ItemType);
            Assert.Equal(Enumerations.ItemAufzählbarkeit.keine, fallback.Aufzählbarkeit);
            Assert.Equal(0, fallback.BruchFaktor);
            Assert.Equal(0, fallback.RK_Bonus + fallback.MR_Bonus + fallback.AT_Boni_Mali);
            // -1 means no special picture.
            Assert.Equal(-1, fallback.SpezialItemImageID);
        }

        [Fact]
        public void Catalogue_ValuesComeThrough_ForLoadedAndNewItems()
        {
            Item food = ItemList.getItem(10, 0, 1);
            Assert.Equal("Proviantpaket", food.Name);
            Assert.Equal(Enumerations.ItemAufzählbarkeit.Stapelbar, food.Aufzählbarkeit);
            Assert.Equal(20, food.Gewicht);
            Assert.Equal(1, food.Menge);
            // A new version 1 item gets 14 bytes and a count of 1.
            Assert.Equal(14, food.Data.Length);

            // a worn sword keeps its BF from the slot, the catalogue gives the default
            byte[] slot = new byte[26];
            slot[0] = 1;
            slot[4] = 5;
            // The slot's BF byte of 5 wins over the catalogue default of 2 checked below.
            Item sword = new Item(slot, 3);
            Assert.Equal(Enumerations.ItemType.Schwert, sword.ItemType);
            Assert.Equal(5, sword.BruchFaktor);
            Assert.Equal(2, ItemList.getItem(1, 0, 3).BruchFaktor);

            // the eight special items use the eight special pictures
            byte[,] special = { { 203, 1 }, { 163, 0 }, { 182, 0 }, { 183, 0 }, { 196, 1 }, { 171, 1 }, { 67, 1 }, { 68, 1 } };
            int[] pictures = Enumerable.Range(0, 8).Select(i => ItemList.getItem(special[i, 0], special[i, 1], 2).SpezialItemImageID).ToArray();
            // Sorted, the pictures must be 0 to 7, so each one is used exactly once.
            Assert.Equal(Enumerable.Range(0, 8), pictures.OrderBy(p => p));
        }

        [Fact]
        public void Waffengift_ReachesBytesOnlyViaWaffengiftHasChanged()
        {
            Item item = ItemList.getItem(3, 0, 3);
            item.Waffengift.Giftart = 2;
            item.Waffengift.Giftmenge = 5;
            // Setting the poison fields alone leaves byte 5 at 0.
            Assert.Equal(0, item.Data[5]);

            item.WaffengiftHasChanged();
            Assert.Equal(2, item.Data[5]);
            Assert.Equal(5, item.Data[6]);
            Assert.Equal(2, new Item(item.Data, 3).Waffengift.Giftart);
        }

        [Fact]
        public void ItemManager_ThrowsChosenItemForSlot_HidesAndCanBeShownAgain()
        {
            ItemArgs thrown = null;
            int closed = 0;
            // The manager is created for the helmet slot, and the using block disposes it at the
            // end.
            using (ItemManager manager = new ItemManager(Enumerations.ItemSlot.Slot_Helm))
            {
                manager.ItemThrowEvent += (s, e) => thrown = e;
                manager.ManagerCloseEvent += (s, e) => closed++;
                manager.StartPosition = FormStartPosition.Manual;
                manager.Location = new Point(-2000, -2000);
                manager.DSAVersion = 3;
                manager.Show();

                ListBox list = (ListBox)manager.Controls.Find("lB_Items", true)[0];
                Button confirm = (Button)manager.Controls.Find("bt_Übernehmen", true)[0];
                // The list holds every catalogue item of version 3.
                Assert.Equal(ItemList.getItems(3).Length, list.Items.Count);

                // nothing selected: nothing happens
                confirm.PerformClick();
                Assert.Null(thrown);
                Assert.True(manager.Visible);

                list.SelectedIndex = list.Items.Cast<Item>().ToList().FindIndex(i => i.Name == "Lederhelm");
                confirm.PerformClick();
                Assert.Equal(Enumerations.ItemSlot.Slot_Helm, thrown.InputSlot);
                Assert.Equal(8, thrown.Item.ID);
                Assert.Equal(1, thrown.Item.Menge);
                Assert.Equal(26, thrown.Item.Data.Length);
                // After a choice the manager hides instead of closing, so it can be reused.
                Assert.False(manager.Visible);
                Assert.False(manager.IsDisposed);
                Assert.Equal(1, closed);

                // shown again for a version 1 savegame: the list is refilled for it
                manager.InputSlot = Enumerations.ItemSlot.Slot_03;
                manager.DSAVersion = 1;
                manager.Show();
                list.SelectedIndex = 0;
                confirm.PerformClick();
                Assert.Equal(Enumerations.ItemSlot.Slot_03, thrown.InputSlot);
                Assert.Equal(14, thrown.Item.Data.Length);
                Assert.Equal(2, closed);
            }
        }
    }
}
