// Stand-in for the Windows Media Player ActiveX control (AxWMPLib.AxWindowsMediaPlayer), which
// needs Windows and its installed player. It keeps a real playlist of media items and shows on its
// face what it plays; it needs no sound device and plays no sound.
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using WMPLib;

namespace AxWMPLib
{
    public class AxWindowsMediaPlayer : Control
    {
        private readonly MediaPlaylist playlist = new MediaPlaylist();
        private readonly PlayerSettings playerSettings = new PlayerSettings();
        private readonly PlayerControls controls;

        public AxWindowsMediaPlayer()
        {
            controls = new PlayerControls(this);
            URL = string.Empty;
            status = string.Empty;
        }

        /// <summary>
        /// Setting URL only stores the string in this stub. In Windows Media Player, where
        /// autoStart defaults to true, setting URL starts playback.
        /// </summary>
        public string URL { get; set; }

        public string status { get; private set; }

        public IWMPPlaylist currentPlaylist
        {
            get { return playlist; }
        }

        public IWMPSettings settings
        {
            get { return playerSettings; }
        }

        public IWMPControls Ctlcontrols
        {
            get { return controls; }
        }

        public IWMPMedia newMedia(string bstrURL)
        {
            return new Media(bstrURL);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, status, Font, ClientRectangle, ForeColor);
        }

        private class Media : IWMPMedia
        {
            public Media(string url)
            {
                sourceURL = url;
                name = Path.GetFileNameWithoutExtension(url);
            }

            public string sourceURL { get; private set; }

            public string name { get; set; }
        }

        private class MediaPlaylist : IWMPPlaylist
        {
            private readonly List<IWMPMedia> items = new List<IWMPMedia>();

            public int count
            {
                get { return items.Count; }
            }

            public void appendItem(IWMPMedia pIWMPMedia)
            {
                items.Add(pIWMPMedia);
            }

            public IWMPMedia this[int lIndex]
            {
                get { return items[lIndex]; }
            }
        }

        private class PlayerSettings : IWMPSettings
        {
            public readonly HashSet<string> modes = new HashSet<string>();

            public void setMode(string bstrMode, bool varfMode)
            {
                if (varfMode)
                    modes.Add(bstrMode);
                else
                    modes.Remove(bstrMode);
            }
        }

        private class PlayerControls : IWMPControls
        {
            private readonly AxWindowsMediaPlayer owner;

            public PlayerControls(AxWindowsMediaPlayer owner)
            {
                this.owner = owner;
            }

            public void play()
            {
                owner.status = "Playing " + Path.GetFileName(owner.URL)
                    + (owner.playerSettings.modes.Contains("loop") ? " (loop)" : string.Empty);
                owner.Invalidate();
            }
        }
    }
}
