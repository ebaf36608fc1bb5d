/*
 * Tests call MetadataRetriever's helpers directly on one instance, with no service involved:
 * decoding FreeDB-style text lines, mapping genre names to numbers, building track credits and
 * names, and deciding whether an album has various artists. The last test serves one page from a
 * local HttpListener to check that MyWebRequest.GetURL returns the page text and throws a
 * WebException once nothing listens.
 */
using System.Net;
using MetadataPlugIn;
using MetadataPlugIn.GD3Web;
using Xunit;

namespace Tests
{
    public class GD3MainHelperTests
    {
        readonly MetadataRetriever m_retriever = new MetadataRetriever();

        [Fact]
        public void Reads_FreeDB_style_text()
        {
            // The verbatim input holds backslash pairs; each escape becomes its real character and
            // a doubled backslash becomes a single one.
            Assert.Equal("a\nb\tc\\d", m_retriever.ReplaceCharacters(@"a\nb\tc\\d"));
            // The expected "FooBar" shows the first DTITLE= line is left out, the lower-case key
            // still matches, the TTITLE0 line is ignored, and the trailing space of "Bar " is
            // dropped.
            Assert.Equal("FooBar", m_retriever.GetEntry(new[] { "DTITLE=Skipped", "DTITLE=Foo", "TTITLE0=Track", "dtitle=Bar " }, "DTITLE="));
            Assert.Equal("Artist", m_retriever.GetArtist("Artist / Title"));
            // With no " / " separator, both GetArtist and GetTitle fall back to the whole text.
            Assert.Equal("Title", m_retriever.GetArtist("Title"));
            Assert.Equal("Title", m_retriever.GetTitle("Artist / Title"));
            Assert.Equal("Title", m_retriever.GetTitle("Title"));
        }

        [Fact]
        public void Maps_genres()
        {
            Assert.Equal(0, m_retriever.GetFreeDBMusicType("blues"));
            Assert.Equal(10, m_retriever.GetFreeDBMusicType("Misc"));
            // Genre names match regardless of case and run from 0 for blues to 10 for misc; an
            // unknown name gives -1.
            Assert.Equal(-1, m_retriever.GetFreeDBMusicType("Polka"));
            Assert.Equal(17, m_retriever.GetMP3MusicType(0));
            Assert.Equal(95, m_retriever.GetMP3MusicType(10));
            Assert.Equal(-1, m_retriever.GetMP3MusicType(-1));
            // Indexes outside 0 to 10 map to -1 at both ends.
            Assert.Equal(-1, m_retriever.GetMP3MusicType(11));
        }

        static TrackMeta Track(string name, string artist, string conductor = null, string orchestra = null)
        {
            return new TrackMeta { TrackName = name, TrackArtist = artist, ConductorName = conductor, Orchestra = orchestra };
        }

        [Fact]
        public void Credits_tracks()
        {
            AlbumMeta album = new AlbumMeta { Artist = "Album Artist" };
            Assert.Equal("Orchestra, Conductor & Artist", MetadataRetriever.GetTrackArtist(album, Track("Song", "Artist", "Conductor", "Orchestra")));
            // A track artist equal to the conductor is not repeated in the credit.
            Assert.Equal("Orchestra & Conductor", MetadataRetriever.GetTrackArtist(album, Track("Song", "Conductor", "Conductor", "Orchestra")));
            // A track name that already ends in "by" plus the artist gives the album artist
            // instead.
            Assert.Equal("Album Artist", MetadataRetriever.GetTrackArtist(album, Track("Song by Artist", "Artist")));
            Assert.Equal("Left - Right", MetadataRetriever.GetTrackName(album, Track("Left / Right", null)));

            album.trackMeta = new[] { Track("One", "A"), Track("Two", "A") };
            Assert.False(MetadataRetriever.IsVariousArtists(album));
            album.trackMeta = new[] { Track("One", "A"), Track("Two", "B") };
            Assert.True(MetadataRetriever.IsVariousArtists(album));
            album.trackMeta = new TrackMeta[0];
            // An empty track list counts as not various artists.
            Assert.False(MetadataRetriever.IsVariousArtists(album));
        }

        [Fact]
        public void Gets_the_text_of_a_page()
        {
            string url = "http://localhost:" + MetadataPlugInTests.FreePort() + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(url);
            listener.Start();
            // The callback answers only the first request; no further request is served.
            listener.BeginGetContext(result =>
            {
                HttpListenerResponse response = listener.EndGetContext(result).Response;
                // A non-ASCII character checks that GetURL decodes the body as UTF-8.
                byte[] page = System.Text.Encoding.UTF8.GetBytes("DTITLE=Café / Night");
                response.OutputStream.Write(page, 0, page.Length);
                response.Close();
            }, null);
            Assert.Equal("DTITLE=Café / Night", new MyWebRequest().GetURL(url));
            listener.Stop();
            // Once the listener is stopped nothing answers on the port, so GetURL throws a
            // WebException.
            Assert.Throws<WebException>(() => new MyWebRequest().GetURL(url));
        }
    }
}
