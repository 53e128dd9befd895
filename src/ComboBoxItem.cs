/*
 * Pairs any value with an image for a ComboBox entry. A ComboBox shows an item by its ToString,
 * which here is the value's own text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SelleMex
{
    [Serializable]
    public class ComboBoxItem
    {
        private object _value;
        private Image _image;

        public object Value
        {
            get => _value;
            set => _value = value;
        }

        public Image Image
        {
            get => _image;
            set => _image = value;
        }

        public ComboBoxItem()
        {
            _value = string.Empty;
            // Both short constructors give a small blank bitmap, so Image starts non-null unless a
            // null image is passed to the third constructor.
            _image = new Bitmap(2, 1);
        }

        public ComboBoxItem(object value)
        {
            _value = value;
            _image = new Bitmap(1, 1);
        }

        public ComboBoxItem(object value, Image image)
        {
            _value = value;
            _image = image;
        }

        public override string ToString()
        {
            return _value.ToString();
        }
    }
}
