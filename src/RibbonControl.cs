/*
 * Builds a tab strip of buttons above a panel and keeps one tab looking selected. The constructor
 * runs the designer layout and then auto_read. auto_read takes the language code from config.ini,
 * opens the matching .lng file and sets captions, with built-in Ukrainian fallbacks. It then
 * re-lays the buttons left to right, each starting 2 pixels after the one before. Each of the
 * seven TabButton Click handlers rewrites the colours and hover flag of all seven buttons, giving
 * the clicked one the selected look, and passes that button's horizontal span to
 * tabPanel.SkipXRange. No field records which tab is selected, so the button properties themselves
 * are the state, and the FileBtn handler does nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Tao.OpenGl;

namespace SelleMex
{
    public partial class RibbonControl : UserControl
    {
        /// <summary>
        /// Settings file for the control; auto_read reads only the General/Language key from it.
        /// </summary>
        IniFiles INI = new IniFiles("config.ini");
        /// <summary>
        /// Language resource file for the chosen code. It is assigned in auto_read and read only
        /// there, so it stays null until the constructor has run.
        /// </summary>
        private IniFiles LNG;

        /// <summary>
        /// InitializeComponent has to run before auto_read. auto_read sets Text and Location on the
        /// buttons that InitializeComponent creates, and those fields are null until then.
        /// </summary>
        public RibbonControl()
        {
            this.InitializeComponent();
            this.auto_read();
        }

        // Автоматичне заповнення (читання мовних ресурсів для вкладок)
        private void auto_read()
        {
            // The language code is kept in tabPanel.Tag instead of a field. Both branches set it
            // because the file name below is built from it, and a missing key gives "ua".
            if (this.INI.KeyExists("General", "Language"))
                this.tabPanel.Tag = this.INI.ReadINI("General", "Language");
            else
                this.tabPanel.Tag = "ua";

            // Example: Language=en in config.ini gives en.lng, and no Language key gives ua.lng.
            string source = this.tabPanel.Tag.ToString() + ".lng";
            // Each caption below is read from the MainWindow section and falls back to a built-in
            // string when KeyExists reports the key absent, so a language file may leave keys out.
            // EditBtn and InsertBtn are not looked up here and keep their designer captions.
            this.LNG = new IniFiles(source);

            // Вкладка 1
            if (this.LNG.KeyExists("MainWindow", "FileBtn"))
                this.FileBtn.Text = this.LNG.ReadINI("MainWindow", "FileBtn");
            else
                this.FileBtn.Text = "Файл";

            // Вкладка 2
            if (this.LNG.KeyExists("MainWindow", "ExpBtn"))
                this.ExpBtn.Text = this.LNG.ReadINI("MainWindow", "ExpBtn");
            else
                this.ExpBtn.Text = "Експеримент";
            // Positions form a chain. Each button's X is the previous button's X plus its width
            // plus a 2-pixel gap, with Y fixed at 2, so a button at X=100 that is 80 wide puts the
            // next one at 182. Each caption is set before the following position is computed, so a
            // width change from the new text can feed the next step. Every block reads the block
            // before it, so the blocks must stay in this order.
            this.ExpBtn.Location = new System.Drawing.Point(this.FileBtn.Location.X + 
                this.FileBtn.Size.Width + 2, 2);

            // Вкладка 3
            if (this.LNG.KeyExists("MainWindow", "DataBtn"))
                this.DataBtn.Text = this.LNG.ReadINI("MainWindow", "DataBtn");
            else
                this.DataBtn.Text = "База даних";
            // The fallback here is "База даних", not the designer caption "Дані", so without a
            // DataBtn key the text still changes at startup.
            this.DataBtn.Location = new System.Drawing.Point(this.ExpBtn.Location.X + 
                this.ExpBtn.Size.Width + 2, 2);

            // Вкладка 4
            if (this.LNG.KeyExists("MainWindow", "AnalysisBtn"))
                this.AnalysisBtn.Text = this.LNG.ReadINI("MainWindow", "AnalysisBtn");
            else
                this.AnalysisBtn.Text = "Аналіз";
            // AnalysisBtn's right edge sets where InsertBtn starts; InsertBtn keeps its designer
            // caption and is only moved.
            this.AnalysisBtn.Location = new System.Drawing.Point(this.DataBtn.Location.X + 
                this.DataBtn.Size.Width + 2, 2);

            // Вкладка 5
            this.InsertBtn.Location = new System.Drawing.Point(this.AnalysisBtn.Location.X + 
                this.AnalysisBtn.Size.Width + 2, 2);

            // Вкладка 6
            if (this.LNG.KeyExists("MainWindow", "PropBtn"))
                this.PrefsBtn.Text = this.LNG.ReadINI("MainWindow", "PropBtn");
            else
                this.PrefsBtn.Text = "Властивості";
            // The key looked up is PropBtn, not PrefsBtn. A language file must use that name, or
            // this tab shows the fallback.
            this.PrefsBtn.Location = new System.Drawing.Point(this.InsertBtn.Location.X + 
                this.InsertBtn.Size.Width + 2, 2);

            // Вкладка 7
            if (this.LNG.KeyExists("MainWindow", "WindowsBtn"))
                this.WindowsBtn.Text = this.LNG.ReadINI("MainWindow", "WindowsBtn");
            else
                this.WindowsBtn.Text = "Інструменти";
            // WindowsBtn is last in the chain, so its position depends on every caption and width
            // before it.
            this.WindowsBtn.Location = new System.Drawing.Point(this.PrefsBtn.Location.X + 
                this.PrefsBtn.Size.Width + 2, 2);
        }

        // "Редагування"
        private void EditBtn_Click(object sender, EventArgs e)
        {
            // This selection pattern is shared by all seven tab handlers: the clicked button gets
            // ChangeColorMouseHC false and the others true, then four colour groups follow. Every
            // handler rewrites all seven buttons instead of only the one selected before, so no
            // record of the old selection is needed. Adding a tab means adding its lines to every
            // handler.
            this.EditBtn.ChangeColorMouseHC = false;
            this.DataBtn.ChangeColorMouseHC = true;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.ChangeColorMouseHC = true;

            // The selected tab's text is ActiveCaptionText, the colour the strip uses as its
            // background; the other tabs get white text.
            this.EditBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.ForeColor = Color.White;
            this.ExpBtn.ForeColor = Color.White;
            this.AnalysisBtn.ForeColor = Color.White;
            this.InsertBtn.ForeColor = Color.White;
            this.PrefsBtn.ForeColor = Color.White;
            this.WindowsBtn.ForeColor = Color.White;

            // The selected button's BackColorTB is ButtonFace, the same colour as tabPanel's
            // background. The others take ActiveCaptionText, like panel1 behind them.
            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            // Hover text colours repeat each state's resting text colour for the selected tab
            // (ActiveCaptionText). Unselected tabs hover with ButtonFace text.
            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);

            // The selected tab's hover background is ButtonFace, the same as its own background,
            // so hovering it changes nothing visible; unselected tabs hover DimGray.
            this.EditBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverColor = Color.DimGray;
            this.ExpBtn.MouseHoverColor = Color.DimGray;
            this.AnalysisBtn.MouseHoverColor = Color.DimGray;
            this.InsertBtn.MouseHoverColor = Color.DimGray;
            this.PrefsBtn.MouseHoverColor = Color.DimGray;
            this.WindowsBtn.MouseHoverColor = Color.DimGray;

            // SkipXRange gets the selected button's span as (left, right) in pixels. panel1 and
            // tabPanel both start at X 0 inside this control, so button X values and tabPanel X
            // values share one scale. EditBtn is not moved by auto_read, so with the designer
            // layout it sits at X=57 and is 100 wide, giving (57, 157). Until a tab is clicked the
            // range stays at the designer's (0, 0).
            this.tabPanel.SkipXRange = new Point(this.EditBtn.Location.X,
                this.EditBtn.Location.X + this.EditBtn.Width);
        }

        // "База даних"
        private void DataBtn_Click(object sender, EventArgs e)
        {
            // Same scheme as EditBtn_Click with DataBtn selected; only which button gets the
            // selected values differs.
            this.EditBtn.ChangeColorMouseHC = true;
            this.DataBtn.ChangeColorMouseHC = false;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.ChangeColorMouseHC = true;

            this.EditBtn.ForeColor = Color.White;
            this.DataBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.ForeColor = Color.White;
            this.AnalysisBtn.ForeColor = Color.White;
            this.InsertBtn.ForeColor = Color.White;
            this.PrefsBtn.ForeColor = Color.White;
            this.WindowsBtn.ForeColor = Color.White;

            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);

            this.EditBtn.MouseHoverColor = Color.DimGray;
            this.DataBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverColor = Color.DimGray;
            this.AnalysisBtn.MouseHoverColor = Color.DimGray;
            this.InsertBtn.MouseHoverColor = Color.DimGray;
            this.PrefsBtn.MouseHoverColor = Color.DimGray;
            this.WindowsBtn.MouseHoverColor = Color.DimGray;

            // DataBtn's X comes from auto_read's chain, so this span follows the width of the
            // translated captions rather than the designer position of 159.
            this.tabPanel.SkipXRange = new Point(this.DataBtn.Location.X,
                this.DataBtn.Location.X + this.DataBtn.Width);
        }

        // "Експеримент"
        private void ExpBtn_Click(object sender, EventArgs e)
        {
            // ExpBtn becomes the selected tab, and the other six are reset to the unselected look.
            this.EditBtn.ChangeColorMouseHC = true;
            this.DataBtn.ChangeColorMouseHC = true;
            this.ExpBtn.ChangeColorMouseHC = false;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.ChangeColorMouseHC = true;

            this.EditBtn.ForeColor = Color.White;
            this.DataBtn.ForeColor = Color.White;
            this.ExpBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.ForeColor = Color.White;
            this.InsertBtn.ForeColor = Color.White;
            this.PrefsBtn.ForeColor = Color.White;
            this.WindowsBtn.ForeColor = Color.White;

            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);

            this.EditBtn.MouseHoverColor = Color.DimGray;
            this.DataBtn.MouseHoverColor = Color.DimGray;
            this.ExpBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverColor = Color.DimGray;
            this.InsertBtn.MouseHoverColor = Color.DimGray;
            this.PrefsBtn.MouseHoverColor = Color.DimGray;
            this.WindowsBtn.MouseHoverColor = Color.DimGray;

            // ExpBtn's X was set in auto_read from FileBtn's right edge, so this span starts there
            // rather than at the designer's 210.
            this.tabPanel.SkipXRange = new Point(this.ExpBtn.Location.X, 
                this.ExpBtn.Location.X + this.ExpBtn.Width);
        }

        // "Аналіз"
        private void AnalysisBtn_Click(object sender, EventArgs e)
        {
            // AnalysisBtn becomes the selected tab, and every other tab gets the unselected
            // values.
            this.EditBtn.ChangeColorMouseHC = true;
            this.DataBtn.ChangeColorMouseHC = true;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.ChangeColorMouseHC = false;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.ChangeColorMouseHC = true;

            this.EditBtn.ForeColor = Color.White;
            this.DataBtn.ForeColor = Color.White;
            this.ExpBtn.ForeColor = Color.White;
            this.AnalysisBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.ForeColor = Color.White;
            this.PrefsBtn.ForeColor = Color.White;
            this.WindowsBtn.ForeColor = Color.White;

            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);

            this.EditBtn.MouseHoverColor = Color.DimGray;
            this.DataBtn.MouseHoverColor = Color.DimGray;
            this.ExpBtn.MouseHoverColor = Color.DimGray;
            this.AnalysisBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverColor = Color.DimGray;
            this.PrefsBtn.MouseHoverColor = Color.DimGray;
            this.WindowsBtn.MouseHoverColor = Color.DimGray;

            // AnalysisBtn's span as laid out by auto_read, passed as (left, right).
            this.tabPanel.SkipXRange = new Point(this.AnalysisBtn.Location.X,
                this.AnalysisBtn.Location.X + this.AnalysisBtn.Width);
        }

        // "Вставка"
        private void InsertBtn_Click(object sender, EventArgs e)
        {
            // InsertBtn becomes the selected tab. Its caption is never replaced, but its X still
            // comes from the chain after AnalysisBtn.
            this.EditBtn.ChangeColorMouseHC = true;
            this.DataBtn.ChangeColorMouseHC = true;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.InsertBtn.ChangeColorMouseHC = false;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.ChangeColorMouseHC = true;

            this.EditBtn.ForeColor = Color.White;
            this.DataBtn.ForeColor = Color.White;
            this.ExpBtn.ForeColor = Color.White;
            this.AnalysisBtn.ForeColor = Color.White;
            this.InsertBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.ForeColor = Color.White;
            this.WindowsBtn.ForeColor = Color.White;

            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);

            this.EditBtn.MouseHoverColor = Color.DimGray;
            this.DataBtn.MouseHoverColor = Color.DimGray;
            this.ExpBtn.MouseHoverColor = Color.DimGray;
            this.AnalysisBtn.MouseHoverColor = Color.DimGray;
            this.InsertBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverColor = Color.DimGray;
            this.WindowsBtn.MouseHoverColor = Color.DimGray;

            // InsertBtn's width here is that of its designer caption, since auto_read never
            // changes its text.
            this.tabPanel.SkipXRange = new Point(this.InsertBtn.Location.X,
                this.InsertBtn.Location.X + this.InsertBtn.Width);
        }

        // "Властивості"
        private void PrefsBtn_Click(object sender, EventArgs e)
        {
            // The PrefsBtn handler follows the same scheme, with PrefsBtn as the selected tab.
            this.EditBtn.ChangeColorMouseHC = true;
            this.DataBtn.ChangeColorMouseHC = true;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.ChangeColorMouseHC = false;
            this.WindowsBtn.ChangeColorMouseHC = true;

            this.EditBtn.ForeColor = Color.White;
            this.DataBtn.ForeColor = Color.White;
            this.ExpBtn.ForeColor = Color.White;
            this.AnalysisBtn.ForeColor = Color.White;
            this.InsertBtn.ForeColor = Color.White;
            this.PrefsBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.ForeColor = Color.White;

            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);

            this.EditBtn.MouseHoverColor = Color.DimGray;
            this.DataBtn.MouseHoverColor = Color.DimGray;
            this.ExpBtn.MouseHoverColor = Color.DimGray;
            this.AnalysisBtn.MouseHoverColor = Color.DimGray;
            this.InsertBtn.MouseHoverColor = Color.DimGray;
            this.PrefsBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverColor = Color.DimGray;

            // This span reflects PrefsBtn's position after auto_read, which depends on the PropBtn
            // caption and every caption before it.
            this.tabPanel.SkipXRange = new Point(this.PrefsBtn.Location.X,
                this.PrefsBtn.Location.X + this.PrefsBtn.Width);
        }

        // "Вікна"
        private void WindowsBtn_Click(object sender, EventArgs e)
        {
            // WindowsBtn becomes the selected tab. It is the rightmost button, so its span ends at
            // the right end of the chain.
            this.EditBtn.ChangeColorMouseHC = true;
            this.DataBtn.ChangeColorMouseHC = true;
            this.ExpBtn.ChangeColorMouseHC = true;
            this.AnalysisBtn.ChangeColorMouseHC = true;
            this.InsertBtn.ChangeColorMouseHC = true;
            this.PrefsBtn.ChangeColorMouseHC = true;
            this.WindowsBtn.ChangeColorMouseHC = false;

            this.EditBtn.ForeColor = Color.White;
            this.DataBtn.ForeColor = Color.White;
            this.ExpBtn.ForeColor = Color.White;
            this.AnalysisBtn.ForeColor = Color.White;
            this.InsertBtn.ForeColor = Color.White;
            this.PrefsBtn.ForeColor = Color.White;
            this.WindowsBtn.ForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.DataBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.ExpBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.AnalysisBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.InsertBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.PrefsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ActiveCaptionText);
            this.WindowsBtn.BackColorTB = Color.FromKnownColor(KnownColor.ButtonFace);

            this.EditBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.DataBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.ExpBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.AnalysisBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.InsertBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.PrefsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ButtonFace);
            this.WindowsBtn.MouseHoverForeColor = Color.FromKnownColor(KnownColor.ActiveCaptionText);

            this.EditBtn.MouseHoverColor = Color.DimGray;
            this.DataBtn.MouseHoverColor = Color.DimGray;
            this.ExpBtn.MouseHoverColor = Color.DimGray;
            this.AnalysisBtn.MouseHoverColor = Color.DimGray;
            this.InsertBtn.MouseHoverColor = Color.DimGray;
            this.PrefsBtn.MouseHoverColor = Color.DimGray;
            this.WindowsBtn.MouseHoverColor = Color.FromKnownColor(KnownColor.ButtonFace);

            // FileBtn is a ButtonZ, and none of the tab handlers touch its colours, so it keeps
            // its designer look whichever tab is selected.
            this.tabPanel.SkipXRange = new Point(this.WindowsBtn.Location.X,
                this.WindowsBtn.Location.X + this.WindowsBtn.Width);
        }

        // "Файл"
        private void FileBtn_Click(object sender, EventArgs e)
        {

        }
    }
}
