// Stand-in for the CD ripper's COM interop library (HelperFunctionsLib), which can't be had here.
// It holds only what the metadata plug-in and its example host call.
using System;

namespace HelperFunctionsLib
{
    /// <summary>
    /// Stand-in: what the ripper calls on a metadata plug-in.
    /// </summary>
    public interface IMetadataRetriever
    {
        string GetPluginGuid();
        string GetPluginName();
        Array GetPluginLogo();
        bool SupportsCoverRetrieval();
        bool SupportsLyricsRetrieval();
        bool SupportsMetadataRetrieval();
        bool SupportsMetadataSubmission();
        bool GetCDInformation(CCDMetadata data, bool cdinfo, bool cover, bool lyrics);
        bool SubmitCDInformation(IMetadataLookup data);
        void ShowOptions();
    }

    /// <summary>
    /// Stand-in: the ripper's data handed to a submission.
    /// </summary>
    public interface IMetadataLookup
    {
    }

    /// <summary>
    /// Stand-in: the ripper's record of one CD. The host fills the track count, track starts and
    /// leadout from the disc; a plug-in fills the rest.
    /// </summary>
    public class CCDMetadata
    {
        const int MaxTracks = 100;

        int[] m_track_starts = new int[MaxTracks];
        string[] m_titles = new string[MaxTracks];
        string[] m_lyrics = new string[MaxTracks];
        string[] m_composers = new string[MaxTracks];
        string[] m_artists = new string[MaxTracks];
        string[] m_extended = new string[MaxTracks];

        public short NumberOfTracks { get; set; }
        public int LeadoutPosition { get; set; }
        public short CDDBMusicType { get; set; }
        public short MP3Type { get; set; }
        public string AlbumTitle { get; set; }
        public string AlbumArtist { get; set; }
        public string AlbumInterpret { get; set; }
        public short Year { get; set; }
        public string MP3V2Type { get; set; }
        public string ExtendedDiscInformation { get; set; }
        public int Revision { get; set; }
        public int FirstTrackNumber { get; set; }
        public int CDNumber { get; set; }
        public int TotalNumberOfCDs { get; set; }
        public Array CoverImage { get; set; }
        public string CoverImageURL { get; set; }

        public int GetTrackStartPosition(short track) { return m_track_starts[track]; }
        public void SetTrackStartPosition(short track, int position) { m_track_starts[track] = position; }
        public string GetTrackTitle(short track) { return m_titles[track]; }
        public void SetTrackTitle(short track, string value) { m_titles[track] = value; }
        public string GetTrackLyrics(short track) { return m_lyrics[track]; }
        public void SetTrackLyrics(short track, string value) { m_lyrics[track] = value; }
        public string GetTrackComposer(short track) { return m_composers[track]; }
        public void SetTrackComposer(short track, string value) { m_composers[track] = value; }
        public string GetTrackArtist(short track) { return m_artists[track]; }
        public void SetTrackArtist(short track, string value) { m_artists[track] = value; }
        public string GetExtendedTrackInformation(short track) { return m_extended[track]; }
        public void SetExtendedTrackInformation(short track, string value) { m_extended[track] = value; }
    }
}
