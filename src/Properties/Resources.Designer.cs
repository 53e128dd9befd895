using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace SelleMex.Properties
{
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [DebuggerNonUserCode]
    public class Resources
    {
        private static ResourceManager resourceMan;

        private static CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    ResourceManager temp = new ResourceManager("SelleMex.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        private static Bitmap GetBitmap(string name)
        {
            object obj = ResourceManager.GetObject(name, resourceCulture);
            return (Bitmap)obj;
        }

        public static Bitmap acc { get { return GetBitmap("acc"); } }
        public static Bitmap add_off_sens { get { return GetBitmap("add_off_sens"); } }
        public static Bitmap add_page { get { return GetBitmap("add_page"); } }
        public static Bitmap additional_graphs { get { return GetBitmap("additional_graphs"); } }
        public static Bitmap additional_graphs1 { get { return GetBitmap("additional_graphs1"); } }
        public static Bitmap analogue { get { return GetBitmap("analogue"); } }
        public static Bitmap analogue1 { get { return GetBitmap("analogue1"); } }
        public static Bitmap analysis { get { return GetBitmap("analysis"); } }
        public static Bitmap angle { get { return GetBitmap("angle"); } }
        public static Bitmap anim_panel { get { return GetBitmap("anim_panel"); } }
        public static Bitmap anim_panel1 { get { return GetBitmap("anim_panel1"); } }
        public static Bitmap annotation { get { return GetBitmap("annotation"); } }
        public static Bitmap annotation1 { get { return GetBitmap("annotation1"); } }
        public static Bitmap archieve { get { return GetBitmap("archieve"); } }
        public static Bitmap art_press { get { return GetBitmap("art_press"); } }
        public static Bitmap autoscale { get { return GetBitmap("autoscale"); } }
        public static Bitmap bar_diagram { get { return GetBitmap("bar_diagram"); } }
        public static Bitmap bar_diagram1 { get { return GetBitmap("bar_diagram1"); } }
        public static Bitmap breath { get { return GetBitmap("breath"); } }
        public static Bitmap browser { get { return GetBitmap("browser"); } }
        public static Bitmap calc { get { return GetBitmap("calc"); } }
        public static Bitmap calibrate { get { return GetBitmap("calibrate"); } }
        public static Bitmap charge { get { return GetBitmap("charge"); } }
        public static Bitmap check { get { return GetBitmap("check"); } }
        public static Bitmap clear_all { get { return GetBitmap("clear_all"); } }
        public static Bitmap clear_all_1 { get { return GetBitmap("clear_all_1"); } }
        public static Bitmap clear_data { get { return GetBitmap("clear_data"); } }
        public static Bitmap co2 { get { return GetBitmap("co2"); } }
        public static Bitmap col_prefs { get { return GetBitmap("col_prefs"); } }
        public static Bitmap collect_data { get { return GetBitmap("collect_data"); } }
        public static Bitmap color { get { return GetBitmap("color"); } }
        public static Bitmap con_interface { get { return GetBitmap("con_interface"); } }
        public static Bitmap conduct { get { return GetBitmap("conduct"); } }
        public static Bitmap constants { get { return GetBitmap("constants"); } }
        public static Bitmap converter { get { return GetBitmap("converter"); } }
        public static Bitmap copy { get { return GetBitmap("copy"); } }
        public static Bitmap create { get { return GetBitmap("create"); } }
        public static Bitmap create1 { get { return GetBitmap("create1"); } }
        public static Bitmap createb { get { return GetBitmap("createb"); } }
        public static Bitmap current { get { return GetBitmap("current"); } }
        public static Bitmap curve_fitting { get { return GetBitmap("curve_fitting"); } }
        public static Bitmap cut { get { return GetBitmap("cut"); } }
        public static Bitmap date { get { return GetBitmap("date"); } }
        public static Bitmap db { get { return GetBitmap("db"); } }
        public static Bitmap del_dataset { get { return GetBitmap("del_dataset"); } }
        public static Bitmap del_interface { get { return GetBitmap("del_interface"); } }
        public static Bitmap delete_col { get { return GetBitmap("delete_col"); } }
        public static Bitmap digital { get { return GetBitmap("digital"); } }
        public static Bitmap digital1 { get { return GetBitmap("digital1"); } }
        public static Bitmap drip { get { return GetBitmap("drip"); } }
        public static Bitmap ecg { get { return GetBitmap("ecg"); } }
        public static Bitmap export { get { return GetBitmap("export"); } }
        public static Bitmap export1 { get { return GetBitmap("export1"); } }
        public static Bitmap exportb { get { return GetBitmap("exportb"); } }
        public static Bitmap ext_temp { get { return GetBitmap("ext_temp"); } }
        public static Bitmap fig_and_symb { get { return GetBitmap("fig_and_symb"); } }
        public static Bitmap fig_and_symbol1 { get { return GetBitmap("fig_and_symbol1"); } }
        public static Bitmap fitting { get { return GetBitmap("fitting"); } }
        public static Bitmap force { get { return GetBitmap("force"); } }
        public static Bitmap gauge { get { return GetBitmap("gauge"); } }
        public static Bitmap gauge1 { get { return GetBitmap("gauge1"); } }
        public static Bitmap goto_page { get { return GetBitmap("goto_page"); } }
        public static Bitmap graph { get { return GetBitmap("graph"); } }
        public static Bitmap graph_equality { get { return GetBitmap("graph_equality"); } }
        public static Bitmap group_graphs { get { return GetBitmap("group_graphs"); } }
        public static Bitmap h_rate { get { return GetBitmap("h_rate"); } }
        public static Bitmap help { get { return GetBitmap("help"); } }
        public static Bitmap hide_dataset { get { return GetBitmap("hide_dataset"); } }
        public static Bitmap hide_dataset1 { get { return GetBitmap("hide_dataset1"); } }
        public static Bitmap histogram { get { return GetBitmap("histogram"); } }
        public static Bitmap histogram1 { get { return GetBitmap("histogram1"); } }
        public static Bitmap humid { get { return GetBitmap("humid"); } }
        public static Bitmap iimport { get { return GetBitmap("iimport"); } }
        public static Bitmap image { get { return GetBitmap("image"); } }
        public static Bitmap image1 { get { return GetBitmap("image1"); } }
        public static Bitmap import { get { return GetBitmap("import"); } }
        public static Bitmap import1 { get { return GetBitmap("import1"); } }
        public static Bitmap importb { get { return GetBitmap("importb"); } }
        public static Bitmap importb1 { get { return GetBitmap("importb1"); } }
        public static Bitmap indicator { get { return GetBitmap("indicator"); } }
        public static Bitmap indicator1 { get { return GetBitmap("indicator1"); } }
        public static Bitmap instructions { get { return GetBitmap("instructions"); } }
        public static Bitmap integral { get { return GetBitmap("integral"); } }
        public static Bitmap interpolar_calc { get { return GetBitmap("interpolar_calc"); } }
        public static Bitmap interpolation { get { return GetBitmap("interpolation"); } }
        public static Bitmap keyboard { get { return GetBitmap("keyboard"); } }
        public static Bitmap lang { get { return GetBitmap("lang"); } }
        public static Bitmap legend { get { return GetBitmap("legend"); } }
        public static Bitmap light { get { return GetBitmap("light"); } }
        public static Bitmap linear_graph { get { return GetBitmap("linear_graph"); } }
        public static Bitmap linear_graph1 { get { return GetBitmap("linear_graph1"); } }
        public static Bitmap list { get { return GetBitmap("list"); } }
        public static Bitmap mag_field { get { return GetBitmap("mag_field"); } }
        public static Bitmap mark_data { get { return GetBitmap("mark_data"); } }
        public static Bitmap mic { get { return GetBitmap("mic"); } }
        public static Bitmap model { get { return GetBitmap("model"); } }
        public static Bitmap movement { get { return GetBitmap("movement"); } }
        public static Bitmap nav { get { return GetBitmap("nav"); } }
        public static Bitmap nav1 { get { return GetBitmap("nav1"); } }
        public static Bitmap new_calc_col { get { return GetBitmap("new_calc_col"); } }
        public static Bitmap new_custom_col { get { return GetBitmap("new_custom_col"); } }
        public static Bitmap new_dataset { get { return GetBitmap("new_dataset"); } }
        public static Bitmap next_page { get { return GetBitmap("next_page"); } }
        public static Bitmap next_window { get { return GetBitmap("next_window"); } }
        public static Bitmap notes { get { return GetBitmap("notes"); } }
        public static Bitmap open { get { return GetBitmap("open"); } }
        public static Bitmap open1 { get { return GetBitmap("open1"); } }
        public static Bitmap openb { get { return GetBitmap("openb"); } }
        public static Bitmap openb1 { get { return GetBitmap("openb1"); } }
        public static Bitmap outdoor_temp { get { return GetBitmap("outdoor_temp"); } }
        public static Bitmap oxy { get { return GetBitmap("oxy"); } }
        public static Bitmap paste { get { return GetBitmap("paste"); } }
        public static Bitmap peak_integration { get { return GetBitmap("peak_integration"); } }
        public static Bitmap periodic_table { get { return GetBitmap("periodic_table"); } }

        public static string periodicen
        {
            get { return ResourceManager.GetString("periodicen", resourceCulture); }
        }

        public static string periodicua
        {
            get { return ResourceManager.GetString("periodicua", resourceCulture); }
        }

        public static Bitmap ph { get { return GetBitmap("ph"); } }
        public static Bitmap ph1 { get { return GetBitmap("ph1"); } }
        public static Bitmap photo_doors { get { return GetBitmap("photo_doors"); } }
        public static Bitmap plane { get { return GetBitmap("plane"); } }
        public static Bitmap plane_1 { get { return GetBitmap("plane_1"); } }
        public static Bitmap prediction { get { return GetBitmap("prediction"); } }
        public static Bitmap press { get { return GetBitmap("press"); } }
        public static Bitmap print { get { return GetBitmap("print"); } }
        public static Bitmap print_chart { get { return GetBitmap("print_chart"); } }
        public static Bitmap print_table { get { return GetBitmap("print_table"); } }
        public static Bitmap print1 { get { return GetBitmap("print1"); } }
        public static Bitmap printb { get { return GetBitmap("printb"); } }
        public static Bitmap recap { get { return GetBitmap("recap"); } }
        public static Bitmap recap_prev { get { return GetBitmap("recap_prev"); } }
        public static Bitmap recorder { get { return GetBitmap("recorder"); } }
        public static Bitmap redox { get { return GetBitmap("redox"); } }
        public static Bitmap remove_page { get { return GetBitmap("remove_page"); } }
        public static Bitmap round_diagram { get { return GetBitmap("round_diagram"); } }
        public static Bitmap round_diagram1 { get { return GetBitmap("round_diagram1"); } }
        public static Bitmap save { get { return GetBitmap("save"); } }
        public static Bitmap save_as { get { return GetBitmap("save_as"); } }
        public static Bitmap save_data { get { return GetBitmap("save_data"); } }
        public static Bitmap save1 { get { return GetBitmap("save1"); } }
        public static Bitmap saveas { get { return GetBitmap("saveas"); } }
        public static Bitmap saveasw { get { return GetBitmap("saveasw"); } }
        public static Bitmap saveb { get { return GetBitmap("saveb"); } }
        public static Bitmap select_all { get { return GetBitmap("select_all"); } }
        public static Bitmap sensor { get { return GetBitmap("sensor"); } }
        public static Bitmap sensor_prefs { get { return GetBitmap("sensor_prefs"); } }
        public static Bitmap settings { get { return GetBitmap("settings"); } }
        public static Bitmap settings1 { get { return GetBitmap("settings1"); } }
        public static Bitmap show_dataset { get { return GetBitmap("show_dataset"); } }
        public static Bitmap sign_data { get { return GetBitmap("sign_data"); } }
        public static Bitmap sort_dataset { get { return GetBitmap("sort_dataset"); } }
        public static Bitmap sound_press { get { return GetBitmap("sound_press"); } }
        public static Bitmap sound_press1 { get { return GetBitmap("sound_press1"); } }
        public static Bitmap start { get { return GetBitmap("start"); } }
        public static Bitmap statistic { get { return GetBitmap("statistic"); } }
        public static Bitmap stop { get { return GetBitmap("stop"); } }
        public static Bitmap sum_diagram { get { return GetBitmap("sum_diagram"); } }
        public static Bitmap sum_diagram1 { get { return GetBitmap("sum_diagram1"); } }
        public static Bitmap surf_temp { get { return GetBitmap("surf_temp"); } }
        public static Bitmap table { get { return GetBitmap("table"); } }
        public static Bitmap table1 { get { return GetBitmap("table1"); } }
        public static Bitmap tangent { get { return GetBitmap("tangent"); } }
        public static Bitmap tc { get { return GetBitmap("tc"); } }
        public static Bitmap text { get { return GetBitmap("text"); } }
        public static Bitmap text1 { get { return GetBitmap("text1"); } }
        public static Bitmap texts { get { return GetBitmap("texts"); } }
        public static Bitmap tiles { get { return GetBitmap("tiles"); } }
        public static Bitmap tools { get { return GetBitmap("tools"); } }
        public static Bitmap unit_change { get { return GetBitmap("unit_change"); } }
        public static Bitmap units { get { return GetBitmap("units"); } }
        public static Bitmap user_variables { get { return GetBitmap("user_variables"); } }
        public static Bitmap uv { get { return GetBitmap("uv"); } }
        public static Bitmap video { get { return GetBitmap("video"); } }
        public static Bitmap video1 { get { return GetBitmap("video1"); } }
        public static Bitmap view { get { return GetBitmap("view"); } }
        public static Bitmap view_page { get { return GetBitmap("view_page"); } }
        public static Bitmap voices { get { return GetBitmap("voices"); } }
        public static Bitmap voltage { get { return GetBitmap("voltage"); } }
        public static Bitmap wallpaper { get { return GetBitmap("wallpaper"); } }
        public static Bitmap zeroing { get { return GetBitmap("zeroing"); } }
        public static Bitmap zoomin_graph { get { return GetBitmap("zoomin_graph"); } }
        public static Bitmap zoomout_graph { get { return GetBitmap("zoomout_graph"); } }
    }
}
