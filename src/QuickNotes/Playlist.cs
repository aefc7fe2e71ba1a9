/*
 * Builds and inspects Windows Media Player playlists from files on disk, using one shared static
 * player control. GetMediaURLs picks the files in a directory whose extension matches a media
 * pattern. CreatePlaylist turns each of those paths into a media item through GetMedia and appends
 * it to the given playlist. The lookup helpers walk playlists by index. The static player field
 * must be set before GetMedia or FindMediaInPlaylist is called.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text.RegularExpressions;
using AxWMPLib;
using WMPLib;
namespace QuickNotes
{
    public class Playlist
    {
        /// <summary>
        /// GetMedia and FindMediaInPlaylist read this control, and no method here assigns it.
        /// </summary>
        public static AxWindowsMediaPlayer player;
        public static void CreatePlaylist(IWMPPlaylist playlist,string directoryurl)
        {
            List<string> urls = Playlist.GetMediaURLs(directoryurl);
            foreach (var url in urls)
            {
                playlist.appendItem(Playlist.GetMedia(url));
            }
        }
        public static IWMPMedia GetMedia(string songurl)
        {
            return player.newMedia(songurl);
        }
        /// <summary>
        /// Compares sourceURL exactly and returns the first match in the current playlist, or null
        /// when nothing matches.
        /// </summary>
        public static IWMPMedia FindMediaInPlaylist(string songurl)
        {
            for (int i = 0; i < player.currentPlaylist.count; i++)
            {
                if (player.currentPlaylist[i].sourceURL == songurl)
                {
                    return player.currentPlaylist[i];
                }
            }
            return null;
        }
        public static List<string> GetMediaURLs(string directoryurl)
        {
            DirectoryInfo di = new DirectoryInfo(directoryurl);
            List<string> urls = new List<string>();
            // Only files directly in this directory are scanned; subdirectories are not searched.
            foreach (FileInfo f in di.GetFiles())
            {
                try
                {
                    // The pattern is anchored at the end, so with IgnoreCase "song.MP3" matches
                    // but "song.mp3.bak" does not.
                    string strRegex = @"^.+\.((mp3)|(avi)|(asf)|(avi)|(asf)|(avi)|(wma)|(wmv)|(wm)|(asx)|(wax)|(wvx)|(wpl)|(dvr-ms)|(wmd)|(mpg)|(mpeg)|(m1v)|(mp2)|(mpa)|(mpe)|(m3u)|(mid)|(midi)|(rmi)|(aif)|(aifc)|(avi)|(aiff)|(au)|(snd)|(wav)|(cda)|(ivf)|(wmz)|(wms)|(mov)|(qt)|(asf))$";
                    bool isMedia = Regex.IsMatch(f.FullName, strRegex, RegexOptions.IgnoreCase);
                    if (isMedia)
                    {
                        urls.Add(f.FullName);
                    }
                }
                catch (Exception)
                {

                }
            }
            return urls;
        }
        public static List<IWMPMedia> GetMediaListFromPlaylist(IWMPPlaylist playlist)
        {
            List<IWMPMedia> mediaList = new List<IWMPMedia>();
            // Copies the items in playlist order; an empty playlist gives an empty list.
            for (int i = 0; i < playlist.count; i++)
            {
                mediaList.Add(playlist[i]);
            }
            return mediaList;
        }
        public static void MoveMediaToFolder(IWMPMedia media,string newfolderpath)
        {
            // The target is joined by plain concatenation, so newfolderpath needs a trailing
            // separator: "D:\Music\" plus "Song" gives "D:\Music\Song.wav" for a wav file.
            File.Move(media.sourceURL, newfolderpath + media.name + Path.GetExtension(media.sourceURL));
        }
    }
}
