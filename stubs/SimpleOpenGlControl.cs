// Stand-in for Tao.Platform.Windows.SimpleOpenGlControl. The real control makes its GL context
// through Windows' user32, gdi32 and WGL, which do not exist here, so this is a plain UserControl
// with the properties FormOsc's designer sets. FormOsc's Gl, Glu and Glut calls still go to the
// real Tao libraries; with no GL context current they draw nothing.
using System.Windows.Forms;

namespace Tao.Platform.Windows
{
    public class SimpleOpenGlControl : UserControl
    {
        public byte AccumBits { get; set; }
        public bool AutoCheckErrors { get; set; }
        public bool AutoFinish { get; set; }
        public bool AutoMakeCurrent { get; set; }
        public bool AutoSwapBuffers { get; set; }
        public byte ColorBits { get; set; }
        public byte DepthBits { get; set; }
        public byte StencilBits { get; set; }

        // Nothing to do: there is no Windows GL context to make.
        public void InitializeContexts()
        {
        }
    }
}
