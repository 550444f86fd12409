// Stand-in for AxWMPLib.AxWindowsMediaPlayer, the Windows Media Player ActiveX control, which
// needs COM and cannot be had here. It holds only the members the screens use (OcxState,
// BeginInit/EndInit, URL) and plays nothing: setting URL only keeps the path.
using System.ComponentModel;
using System.Windows.Forms;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control, ISupportInitialize
    {
        public AxHost.State OcxState { get; set; }

        public string URL { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }
}
