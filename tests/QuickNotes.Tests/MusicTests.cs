/*
 * Drives the Music tab through its controls. QueueFolder builds a music folder holding the given
 * empty files and a nested "sub" folder, starts Main, selects the tab, types the folder path and
 * clicks the queue button. The tests then check the song list, or reuse the same text box as a
 * destination for moving the selected song.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace QuickNotes.Tests
{
    public class MusicTests : MainTestBase
    {
        string QueueFolder(params string[] files)
        {
            string music = Path.Combine(Folder, "music");
            // The "sub" folder lets a test place a media file one level down; the first test
            // expects sub/c.mp3 to be left out of the list.
            Directory.CreateDirectory(Path.Combine(music, "sub"));
            foreach (string file in files)
                File.WriteAllText(Path.Combine(music, file), "");
            StartMain();
            Find<TabControl>(Main, "tbcMain").SelectedTab = Find<TabPage>(Main, "tpMusic");
            Find<TextBox>(Main, "txtMusicFolder").Text = music;
            Find<Button>(Main, "btnQueueFolder").PerformClick();
            return music;
        }

        [Fact]
        public void QueueingAFolderListsItsMediaFilesOnly()
        {
            string music = QueueFolder("a.mp3", "B.WMA", "notes.txt", Path.Combine("sub", "c.mp3"));

            // Ordinal ordering puts "B.WMA" before "a.mp3" because 'B' (66) sorts before 'a' (97),
            // so the list box's own order is not tested. The expected list leaves out notes.txt
            // and includes the upper-case .WMA name.
            Assert.Equal(new[] { Path.Combine(music, "B.WMA"), Path.Combine(music, "a.mp3") },
                Find<ListBox>(Main, "lstSongs").Items.Cast<string>().OrderBy(s => s, StringComparer.Ordinal));
        }

        [Fact]
        public void MovingASongPutsItsFileInTheOtherFolder()
        {
            string music = QueueFolder("a.wav");
            string target = Directory.CreateDirectory(Path.Combine(Folder, "kept")).FullName;
            // Selects the only queued song, since the move button acts on the selection.
            Find<ListBox>(Main, "lstSongs").SelectedIndex = 0;
            // The folder text box now names the destination rather than the queued folder.
            Find<TextBox>(Main, "txtMusicFolder").Text = target;
            Find<Button>(Main, "btnMoveSong").PerformClick();

            Assert.True(File.Exists(Path.Combine(target, "a.wav")));
            Assert.False(File.Exists(Path.Combine(music, "a.wav")));
        }
    }
}
