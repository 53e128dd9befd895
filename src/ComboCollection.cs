/*
 * Gives ComboBoxItem-typed access to a ComboBox's item collection. Reads and writes go straight to
 * ItemsBase, and Add, Insert and Remove then raise UpdateItems with a null event argument.
 * ItemsBase must be set before any call, and UpdateItems before those three, since both are used
 * without checks.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace SelleMex
{
    public class ComboCollection<TComboBoxItem> : CollectionBase
    {
        public EventHandler UpdateItems;
        public ComboBox.ObjectCollection ItemsBase { get; set; }

        public ComboBoxItem this[int index]
        {
            // The cast throws InvalidCastException when the box holds an item of another type at
            // that index.
            get => (ComboBoxItem)ItemsBase[index];
            set => ItemsBase[index] = value;
        }

        public int Add(ComboBoxItem value)
        {
            var retVal = ItemsBase.Add(value);
            UpdateItems(this, null);
            return retVal;
        }

        public int IndexOf(ComboBoxItem value)
        {
            return ItemsBase.IndexOf(value);
        }

        public void Insert(int index, ComboBoxItem value)
        {
            ItemsBase.Insert(index, value);
            UpdateItems(this, null);
        }

        public void Remove(ComboBoxItem value)
        {
            ItemsBase.Remove(value);
            UpdateItems(this, null);
        }

        public bool Contains(ComboBoxItem value)
        {
            return ItemsBase.Contains(value);
        }

        public int Count()
        {
            return ItemsBase.Count;
        }
    }
}
