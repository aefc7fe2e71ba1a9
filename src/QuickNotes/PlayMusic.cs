namespace QuickNotes
{
    /// <summary>
    /// Plays a sound file through the program's media player control, Playlist.player.
    /// </summary>
    public class PlayMusic
    {
        public void Open(string file)
        {
            Playlist.player.URL = file;
        }

        public void Play(bool loop)
        {
            Playlist.player.settings.setMode("loop", loop);
            Playlist.player.Ctlcontrols.play();
        }
    }
}
