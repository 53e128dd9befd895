/*
 * Converts a number typed by the user between units of one chosen category, and supplies two
 * self-painted button types. ConverterForm fills its category list from Converter.tuples on Load.
 * Choosing a category refills both unit lists from that entry's inner list and selects the first
 * unit in each. Every change to the input text or to either unit list runs update, which parses
 * the input and writes the result, or the error text, into the read-only output box. BackButton
 * and ButtonZ replace the standard button face in OnPaint: BackButton with a fill and an arrow
 * drawing, ButtonZ with a fill and a text string placed at set coordinates.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
namespace SelleMex
{
    /// <summary>
    /// Temperature, category index 0, is converted by fixed formulas; every other category is
    /// converted through the multipliers held in Converter.tuples.
    /// </summary>
    public class ConverterForm : Form
    {
        /// <summary>
        /// Rebuilt whenever comboBoxUnits changes. Its selected index is used directly as an index
        /// into Converter.tuples[category].Item1, so item order must match that list.
        /// </summary>
        private ComboBox comboBoxIn;
        private ComboBox comboBoxOut;
        private TextBox textBoxIn;
        private TextBox textBoxOut;
        /// <summary>
        /// Its index doubles as the index into Converter.tuples, because Load adds the names in
        /// list order.
        /// </summary>
        private ComboBox comboBoxUnits;
        private System.ComponentModel.IContainer components = null;

        public ConverterForm()
        {
            InitializeComponent();
        }

        private void ConverterForm_Load(object sender, EventArgs e)
        {
            foreach (var t in Converter.tuples)
                comboBoxUnits.Items.Add(t.Item2);
            // Setting the index raises comboBoxUnits_SelectedIndexChanged, which fills the unit
            // lists; without this line both unit lists stay empty.
            comboBoxUnits.SelectedIndex = 0;
        }

        private void update(object sender, EventArgs e)
        {
            // An empty input returns at once and leaves the previous result in textBoxOut.
            if (textBoxIn.Text.Length == 0) return;
            // Setting Text raises TextChanged again, so update re-enters once. The nested call
            // finds no comma and converts, and the outer call then converts the same text again.
            // The caret is put back where it was, so the next digit typed follows the point.
            if (textBoxIn.Text.Contains(","))
            {
                var caret = textBoxIn.SelectionStart;
                textBoxIn.Text = textBoxIn.Text.Replace(",", ".");
                textBoxIn.SelectionStart = caret;
            }
            try
            {
                int comb_id = comboBoxUnits.SelectedIndex;
                int comb_in_id = comboBoxIn.SelectedIndex;
                int comb_out_id =  comboBoxOut.SelectedIndex;
                // The invariant culture accepts only a point as the decimal separator, so the
                // comma replacement above must run first. Text such as a lone "-" throws here and
                // the catch shows the error text.
                double value = Double.Parse(textBoxIn.Text, CultureInfo.InvariantCulture);

                //Temperature formulas
                if (comb_id == 0)
                {
                    // Inputs below absolute zero of the input scale are rejected. Judging by the
                    // formulas below, indices 0, 1 and 2 are Celsius, Fahrenheit and Kelvin.
                    if (value < -273.15 && comb_in_id == 0)
                    {
                        textBoxOut.Text = "Помилка";
                        return;
                    }
                    if (value < -459.67 && comb_in_id == 1)
                    {
                        textBoxOut.Text = "Помилка";
                        return;
                    }
                    if (value < 0 && comb_in_id == 2)
                    {
                        textBoxOut.Text = "Помилка";
                        return;
                    }

                    // At most one of these six lines matches. When the input and output indices
                    // are equal, none matches and the value passes through unchanged. Example: 100
                    // with in 0 and out 1 gives 100 * 1.8 + 32 = 212; 212 with in 1 and out 2
                    // gives (212 - 32) / 1.8 + 273.15 = 373.15.
                    if (comb_in_id == 0 && comb_out_id == 1) value = value * 1.8 + 32;
                    if (comb_in_id == 0 && comb_out_id == 2) value += 273.15;
                    if (comb_in_id == 1 && comb_out_id == 0) value = (value - 32) / 1.8;
                    if (comb_in_id == 1 && comb_out_id == 2) value = ((value - 32) / 1.8 + 273.15);
                    if (comb_in_id == 2 && comb_out_id == 0) value -= 273.15;
                    if (comb_in_id == 2 && comb_out_id == 1) value = value * 1.8 - 459.67;
                }
                else
                {
                    // Multiplying by the input unit's factor and dividing by the output unit's
                    // factor converts through the common base in which every factor of the
                    // category is expressed. Example: with factors 1000 in and 1 out, 2.5 becomes
                    // 2500; with the factors swapped, 2.5 becomes 0.0025.
                    value *= Converter.tuples[comb_id].Item1[comb_in_id].Item1;
                    value /= Converter.tuples[comb_id].Item1[comb_out_id].Item1;
                    if (value < -273.15 && comb_out_id == 0)
                    {
                        textBoxOut.Text = "Помилка";
                        return;
                    }
                    if (value < -459.67 && comb_out_id == 1)
                    {
                        textBoxOut.Text = "Помилка";
                        return;
                    }
                    if (value < 0 && comb_out_id == 2)
                    {
                        textBoxOut.Text = "Помилка";
                        return;
                    }
                }
                // ToString uses the current culture, so the result may show a comma even though
                // the input needs a point.
                textBoxOut.Text = value.ToString();
            }
            catch
            {
                // Any exception from parsing or indexing ends here and shows the error text
                // instead of a result. An example is an index of -1 from a unit list with no
                // selection.
                textBoxOut.Text = "Помилка";
            }
        }

        /// <summary>
        /// Items.Clear leaves both lists without a selection. Setting comboBoxIn first raises
        /// update while comboBoxOut still has index -1, so that pass may show the error text.
        /// Setting comboBoxOut then raises update with both indices valid, and its result is the
        /// one that stays.
        /// </summary>
        private void comboBoxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxIn.Items.Clear();
            comboBoxOut.Items.Clear();
            foreach (var t in Converter.tuples[comboBoxUnits.SelectedIndex].Item1)
            {
                comboBoxIn.Items.Add(t.Item2);
                comboBoxOut.Items.Add(t.Item2);
            }
            comboBoxIn.SelectedIndex = 0;
            comboBoxOut.SelectedIndex = 0;
        }

        /// <summary>
        /// Releases the component container on explicit disposal, then lets Form dispose the child
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// All three lists are DropDownList, so a unit is only ever chosen by index, never typed.
        /// update is attached to both unit lists and to the input text.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConverterForm));
            this.comboBoxIn = new System.Windows.Forms.ComboBox();
            this.comboBoxOut = new System.Windows.Forms.ComboBox();
            this.textBoxIn = new System.Windows.Forms.TextBox();
            this.textBoxOut = new System.Windows.Forms.TextBox();
            this.comboBoxUnits = new System.Windows.Forms.ComboBox();
            this.SuspendLayout();
            // 
            // comboBoxIn
            // 
            this.comboBoxIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxIn.FormattingEnabled = true;
            this.comboBoxIn.Location = new System.Drawing.Point(12, 46);
            this.comboBoxIn.Name = "comboBoxIn";
            this.comboBoxIn.Size = new System.Drawing.Size(261, 28);
            this.comboBoxIn.TabIndex = 0;
            this.comboBoxIn.SelectedIndexChanged += new System.EventHandler(this.update);
            // 
            // comboBoxOut
            // 
            this.comboBoxOut.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOut.FormattingEnabled = true;
            this.comboBoxOut.Location = new System.Drawing.Point(12, 80);
            this.comboBoxOut.Name = "comboBoxOut";
            this.comboBoxOut.Size = new System.Drawing.Size(261, 28);
            this.comboBoxOut.TabIndex = 1;
            this.comboBoxOut.SelectedIndexChanged += new System.EventHandler(this.update);
            // 
            // textBoxIn
            // 
            this.textBoxIn.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxIn.Location = new System.Drawing.Point(279, 46);
            this.textBoxIn.Name = "textBoxIn";
            this.textBoxIn.Size = new System.Drawing.Size(158, 26);
            this.textBoxIn.TabIndex = 2;
            this.textBoxIn.TextChanged += new System.EventHandler(this.update);
            // 
            // textBoxOut
            // 
            this.textBoxOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOut.Location = new System.Drawing.Point(279, 80);
            this.textBoxOut.Name = "textBoxOut";
            this.textBoxOut.ReadOnly = true;
            this.textBoxOut.Size = new System.Drawing.Size(158, 26);
            this.textBoxOut.TabIndex = 3;
            // 
            // comboBoxUnits
            // 
            this.comboBoxUnits.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUnits.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxUnits.FormattingEnabled = true;
            this.comboBoxUnits.Location = new System.Drawing.Point(12, 12);
            this.comboBoxUnits.Name = "comboBoxUnits";
            this.comboBoxUnits.Size = new System.Drawing.Size(261, 28);
            this.comboBoxUnits.TabIndex = 4;
            this.comboBoxUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxUnits_SelectedIndexChanged);
            // 
            // ConverterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 114);
            this.Controls.Add(this.comboBoxUnits);
            this.Controls.Add(this.textBoxOut);
            this.Controls.Add(this.textBoxIn);
            this.Controls.Add(this.comboBoxOut);
            this.Controls.Add(this.comboBoxIn);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ConverterForm";
            this.Text = "Конвертер";
            this.Load += new System.EventHandler(this.ConverterForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// Paints its whole face itself: a fill in back_color, then a white circle with a left-pointing
    /// arrow whose head has half-transparent strokes beside it.
    /// </summary>
    public class BackButton : Button
    {
        private Color color = System.Drawing.Color.FromName("White");
        /// <summary>
        /// An alpha of 125 out of 255 draws these strokes about half transparent, softening the
        /// edges of the arrowhead.
        /// </summary>
        private Color color_alpha = System.Drawing.Color.FromArgb(125, 255, 255, 255);
        private Color m_hovercolor = System.Drawing.Color.FromArgb(0, 0, 0);
        public Color MouseHoverColor
        {
            // Setting this does not change back_color; the new colour shows from the next mouse
            // enter.
            set { m_hovercolor = value; this.Invalidate(); }
            get { return m_hovercolor; }
        }

        /// <summary>
        /// The fill colour in use. It starts black, takes MouseHoverColor on mouse enter and takes
        /// BackColor on mouse leave.
        /// </summary>
        private Color back_color = System.Drawing.Color.FromArgb(0, 0, 0);
        public BackButton()
        {

            this.Size = new System.Drawing.Size(140, 45);
            this.ForeColor = Color.White;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            back_color = m_hovercolor;
            return;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            back_color = this.BackColor;
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
            using (var brush = new System.Drawing.SolidBrush(back_color))
                pe.Graphics.FillRectangle(brush, this.ClientRectangle);
            pe.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (var pen = new System.Drawing.Pen(color))
            using (var pen_alpha = new System.Drawing.Pen(color_alpha))
            {
                // The circle spans x 17 to 37 and y 11 to 31, with its centre at (27, 21). The
                // shaft runs along the centre row from x 22 to 33, and the two short strokes from
                // (22, 21) form the head.
                pe.Graphics.DrawEllipse(pen, 17, 11, 20, 20);
                pe.Graphics.DrawLine(pen, 22, 21, 33, 21);
                pe.Graphics.DrawLine(pen, 22, 21, 26, 17);
                pe.Graphics.DrawLine(pen, 22, 21, 26, 25);

                pe.Graphics.DrawLine(pen_alpha, 22, 20, 26, 16);
                pe.Graphics.DrawLine(pen_alpha, 24, 20, 27, 17);
                pe.Graphics.DrawLine(pen_alpha, 22, 22, 26, 26);
                pe.Graphics.DrawLine(pen_alpha, 24, 22, 27, 25);
            }
        }
    }
    /// <summary>
    /// A button with a flat fill in color and its text drawn at (TextLocation_X, TextLocation_Y).
    /// Mouse events swap color between the stored, hover and click colours.
    /// </summary>
    public class ButtonZ : Button
    {
        private Color color = System.Drawing.Color.FromName("Teal");
        private Color m_hovercolor = System.Drawing.Color.FromArgb(0, 0, 140);
        /// <summary>
        /// Holds color as it was on mouse enter. Both mouse leave and mouse up restore it, so after
        /// a click the button shows its normal colour rather than the hover colour until the mouse
        /// enters again.
        /// </summary>
        private Color colorBeforeHover;
        private Color clickcolor = System.Drawing.Color.FromArgb(160, 180, 200);
        private Color txt_hovercolor = System.Drawing.Color.FromName("Black");
        private string text = "_";
        private int textX = 6;
        private int textY = -20;

        public string DisplayText
        {
            // OnPaint draws Text, so the new text goes there too.
            set { text = value; this.Text = value; this.Invalidate(); }
            get { return text; }
        }
        public Color BZBackColor
        {
            set { color = value; this.Invalidate(); }
            get { return color; }
        }
        public Color MouseHoverColor
        {
            set { m_hovercolor = value; this.Invalidate(); }
            get { return m_hovercolor; }
        }
        public Color HoverTextColor
        {
            set { txt_hovercolor = value; this.Invalidate(); }
            get { return txt_hovercolor; }
        }
        public Color MouseClickColor
        {
            set { clickcolor = value; this.Invalidate(); }
            get { return clickcolor; }
        }
        public int TextLocation_X
        {
            set { textX = value; this.Invalidate(); }
            get { return textX; }
        }
        public int TextLocation_Y
        {
            set { textY = value; this.Invalidate(); }
            get { return textY; }
        }

        public object CustomFormState { internal set; get; }
        public object CFormState { internal set; get; }

        public ButtonZ()
        {
            this.Size = new System.Drawing.Size(31, 24);
            this.ForeColor = Color.White;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Font = new System.Drawing.Font("Microsoft YaHei UI", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Text = "_";
            text = this.Text;
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            colorBeforeHover = color;
            color = m_hovercolor;
            return;
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            color = colorBeforeHover;
            return;
        }
        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            base.OnMouseDown(mevent);
            color = clickcolor;
            return;
        }
        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            base.OnMouseUp(mevent);
            color = colorBeforeHover;
            return;
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs pe)
        {
            base.OnPaint(pe);
            // Re-reading Text keeps DisplayText in step when Text is set directly.
            text = this.Text;
            // The pair (100, 25) is replaced by a position worked out from the control's size.
            // Because the fields are overwritten, this happens at most once. Example: a 31 by 24
            // button gives 31 / 3 + 10 = 20 and 24 / 2 - 1 = 11, by integer division.
            if (textX == 100 && textY == 25)
            {
                textX = this.Width / 3 + 10;
                textY = this.Height / 2 - 1;
            }
            System.Drawing.Point locate = new System.Drawing.Point(textX, textY);
            using (var back = new System.Drawing.SolidBrush(color))
            using (var fore = new System.Drawing.SolidBrush(this.ForeColor))
            {
                // This fill covers whatever base.OnPaint drew, so only the fill and the text are
                // seen.
                pe.Graphics.FillRectangle(back, this.ClientRectangle);
                pe.Graphics.DrawString(text, this.Font, fore, locate);
            }
        }
    }
}// end of namespace SelleMex
