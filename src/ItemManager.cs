using System;
using System.Drawing;
using System.Windows.Forms;
using DSA_Savegame_Editor.GameData;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor
{
    /// <summary>
    /// Dialog that lists the catalogue's items; the chosen one is thrown to Form1 for InputSlot.
    /// Form1 keeps one instance and shows it again, so closing only hides it.
    /// </summary>
    public class ItemManager : Form
    {
        public delegate void ItemEventHandler(object sender, ItemArgs e);
        public delegate void closeEvent(object sender, EventArgs e);

        public event ItemEventHandler ItemThrowEvent;
        public event closeEvent ManagerCloseEvent;

        public Enumerations.ItemSlot InputSlot { get; set; }
        public byte DSAVersion { get; set; }

        private ListBox lB_Items;
        private Button bt_Übernehmen;

        public ItemManager(Enumerations.ItemSlot slot)
        {
            InputSlot = slot;

            lB_Items = new ListBox();
            lB_Items.Name = "lB_Items";
            lB_Items.Dock = DockStyle.Fill;
            lB_Items.DisplayMember = "Name";
            lB_Items.DoubleClick += new EventHandler(bt_Übernehmen_Click);

            bt_Übernehmen = new Button();
            bt_Übernehmen.Name = "bt_Übernehmen";
            bt_Übernehmen.Text = "Übernehmen";
            bt_Übernehmen.Dock = DockStyle.Bottom;
            bt_Übernehmen.Click += new EventHandler(bt_Übernehmen_Click);

            Controls.Add(lB_Items);
            Controls.Add(bt_Übernehmen);
            AcceptButton = bt_Übernehmen;
            Text = "Gegenstand hinzufügen";
            ClientSize = new Size(300, 400);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            // Form1 sets DSAVersion after construction, so the list is filled on each showing.
            if (Visible)
            {
                lB_Items.Items.Clear();
                lB_Items.Items.AddRange(ItemList.getItems(DSAVersion));
            }
            base.OnVisibleChanged(e);
        }

        private void bt_Übernehmen_Click(object sender, EventArgs e)
        {
            Item selected = lB_Items.SelectedItem as Item;
            if (selected == null)
                return;

            // a new item each time, so two slots never share one
            ItemThrowEvent?.Invoke(this, new ItemArgs(InputSlot, ItemList.getItem(selected.ID, selected.ID_Zusatz, DSAVersion)));
            Close();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            // A modal form closed is only hidden; shown with Show() it would be disposed, so it
            // is hidden instead.
            if (!Modal)
            {
                e.Cancel = true;
                Hide();
            }
            ManagerCloseEvent?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ItemArgs : EventArgs
    {
        public ItemArgs(Enumerations.ItemSlot inputSlot, Item item)
        {
            InputSlot = inputSlot;
            Item = item;
        }

        public Enumerations.ItemSlot InputSlot { get; }
        public Item Item { get; }
    }
}
