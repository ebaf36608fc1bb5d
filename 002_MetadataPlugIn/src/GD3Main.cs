/*
 * Looks up a disc's metadata from a SOAP web service by a fingerprint built from its track
 * offsets, and copies the chosen album into the host's CCDMetadata object. The host calls
 * GetCDInformation on its own thread. That call starts the BackgroundWorker, whose OnDoWork shows
 * the modal Progress window, then waits for WorkerStarted and runs RetrieveCDInformation on the
 * calling thread. RetrieveCDInformation reports status and outcome to the window only through its
 * Invoke* methods. Credentials come from a per-user registry key, with the password stored
 * encrypted. MyWebRequest is a separate HTTP GET helper that CancelDownload can abort from another
 * thread.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.IO;
using System.ComponentModel;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using System.Security;
using Microsoft.Win32;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Security.Cryptography;

namespace MetadataPlugIn
{
    /// <summary>
    /// Tri-state setting kept as int-backed values 0, 1 and 2.
    /// </summary>
    public enum CoverDownloaderFlag
    {
        ocd_never = 0,  // never access
        ocd_ask,        // ask before access
        ocd_always      // always access
    }

    /// <summary>
    /// Outcome handed to the progress window's InvokeRequestFinished: success, error (a status text
    /// has usually been set first), or cancel.
    /// </summary>
    public enum FreeDBResult
    {
        fdr_good = 0,
        fdr_error,
        fdr_canceled
    };

    /// <summary>
    /// Wraps one synchronous HTTP GET so that another thread can abort it through
    /// AbortRequestConnection.
    /// </summary>
    public class MyWebRequest
    {
        /// <summary>
        /// Non-null only while GetURL is running; AbortRequestConnection does nothing when it is
        /// null.
        /// </summary>
        HttpWebRequest m_request = null;
        /// <summary>
        /// Guards m_request and m_aborted between the thread in GetURL and the thread that aborts.
        /// </summary>
        private Object m_lock = new Object();
        /// <summary>
        /// Set by an abort, so that GetURL can throw away a body that was read completely before
        /// the abort landed.
        /// </summary>
        bool m_aborted = false;
        /// <summary>
        /// Aborting makes the pending GetResponse or read in GetURL fail, which GetURL rethrows to
        /// its caller.
        /// </summary>
        public void AbortRequestConnection()
        {
            lock (m_lock)
            {
                if (m_request != null)
                {
                    m_aborted = true;
                    m_request.Abort();
                }
            }
        }
        /// <summary>
        /// Returns the whole response body decoded as UTF-8. Returns an empty string if an abort
        /// happened during the call, and rethrows any network or HTTP error after clearing
        /// m_request.
        /// </summary>
        public string GetURL(string url)
        {
            string toret = "";
            // Reset on each call, so an abort from an earlier request does not blank this one.
            m_aborted = false;
            try
            {
                lock (m_lock)
                {
                    // The request is published under the lock so that an abort on another thread
                    // sees either no request or this one.
                    m_request = (HttpWebRequest)HttpWebRequest.Create(url);
                }
                m_request.UserAgent = "ExactAudioCopy/1.00"; //Classname/Version no other special chars!!!
                m_request.ContentType = "text/plain; encoding='utf8'";
                // 40000 ms, so a server that does not answer makes GetResponse fail after 40
                // seconds.
                m_request.Timeout = 40000;
                // The nested usings close the response, its stream and the reader in reverse
                // order, even when reading throws.
                using (HttpWebResponse response = (HttpWebResponse)m_request.GetResponse())
                using (Stream response_stream = response.GetResponseStream())
                using (StreamReader reader = new StreamReader(response_stream, System.Text.Encoding.UTF8))
                {
                    toret = reader.ReadToEnd();
                }
            }
            catch(Exception ex)
            {
                lock (m_lock)
                {
                    m_request = null;
                }
                // Clearing m_request first means a later abort call will not touch a finished
                // request.
                throw ex;
            }
            // The abort check sits in the same lock as the clear, so an abort either lands before
            // this point and blanks the result or finds no request at all.
            lock (m_lock)
            {
                m_request = null;
                if (m_aborted)
                {
                    toret = "";
                }
            }
            return toret;
        }
    }

    
    /// <summary>
    /// Exposed to COM under a fixed GUID with no class interface, so callers reach it only through
    /// IMetadataRetriever.
    /// </summary>
    [ComSourceInterfaces(typeof(HelperFunctionsLib.IMetadataRetriever))]
    [Guid("AA545B54-28BB-4a7e-B287-F6006F8AF67B")]
    [ClassInterface(ClassInterfaceType.None)]
    public class MetadataRetriever : BackgroundWorker, HelperFunctionsLib.IMetadataRetriever
    {
        /// <summary>
        /// Only used here by CancelDownload, to abort any request it may be running.
        /// </summary>
        MyWebRequest m_web_request = new MyWebRequest();
        /// <summary>
        /// Web service client. Its AuthHeaderValue is rebuilt from the registry at the start of
        /// every lookup.
        /// </summary>
        GD3Web.BRIBEVO m_bribevo = new GD3Web.BRIBEVO();

        /// <summary>
        /// Cipher for the password stored in the registry, set up once in the constructor with the
        /// key and IV below.
        /// </summary>
        RijndaelManaged m_encryption;

        /// <summary>
        /// Key under HKEY_CURRENT_USER that holds the GD3Username and GD3Password values.
        /// </summary>
        const string regsubkey = @"Software\GD3MetadataPlugin\";
        /// <summary>
        /// Created and shown by OnDoWork on the worker thread and used from the host's thread. It
        /// is null before OnDoWork runs and again after the dialog closes.
        /// </summary>
        Progress m_progress_window;

        /// <summary>
        /// Host-supplied object, stored by GetCDInformation and filled in by RetrieveCDInformation.
        /// </summary>
        HelperFunctionsLib.CCDMetadata m_data = null;

        /// <summary>
        /// Polled flags shared across threads. m_cancelled is checked between lookup steps. The
        /// other two carry the start and end of the worker handshake in GetCDInformation.
        /// </summary>
        bool m_cancelled = false;
        bool m_worker_started = false;
        bool m_worker_stopped = false;

        IntPtr m_eac_window;

        /// <summary>
        /// 32 bytes, the length that the 256-bit KeySize in the constructor requires.
        /// </summary>
        byte[] m_encryption_key = new byte[] { 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// 16 bytes, matching the cipher's default 128-bit block size.
        /// </summary>
        byte[] m_iv = new byte[] {                 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 
            0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
    
        
        public MetadataRetriever()
        {
            m_encryption = new RijndaelManaged(); // AES final standard now (http://csrc.nist.gov/CryptoToolkit/aes/ to back this up)
            // KeySize is set before Key so that the 32-byte key is accepted. The cipher keeps its
            // default CBC mode and PKCS7 padding.
            m_encryption.KeySize = 256;
            m_encryption.Key = m_encryption_key;
            m_encryption.IV = m_iv;
        }
        /// <summary>
        /// Reads and writes the live auth header of the web client. RetrieveCDInformation gives
        /// that header values, so these are normally used after a lookup has started.
        /// </summary>
        public string Password
        {
            get
            {
                return m_bribevo.AuthHeaderValue.Password;
            }
            set
            {
                m_bribevo.AuthHeaderValue.Password = value;
            }
        }
        public string Username
        {
            get
            {
                return m_bribevo.AuthHeaderValue.Username;
            }
            set
            {
                m_bribevo.AuthHeaderValue.Username = value;
            }
        }
        
        /// <summary>
        /// Reads the GuidAttribute from the class, so the COM GUID and the plugin id stay the same
        /// value.
        /// </summary>
        public string GetPluginGuid()
        {
            Attribute oGuidAttribute = Attribute.GetCustomAttribute(typeof(MetadataRetriever), typeof(GuidAttribute));

            if (oGuidAttribute is GuidAttribute)
                return ((GuidAttribute)oGuidAttribute).Value;

            // Fallback used only if the attribute is missing.
            return (GetPluginName());
        }

        /////////////////////////////////////////////////////////////////////////////////////////////
        // The name of the plugin
        public string GetPluginName()
        {
            return ("BRIBEVO Metadata Plugin");
        }


        /// <summary>
        /// Write-only handshake flag. GetCDInformation blocks until something outside this class
        /// sets it to true, and must not be released before m_progress_window exists.
        /// </summary>
        public bool WorkerStarted
        {
            set
            {
                m_worker_started = value;
            }
        }

        /// <summary>
        /// The password is kept in the registry as AES ciphertext, not as text.
        /// </summary>
        public string StoredGD3Password
        {
            get
            {
                try
                {
                    byte[] arr;
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regsubkey, true))
                    {
                        // If the key or the value is missing, key or arr ends up null and the next
                        // steps throw. The catch then turns that into an empty password.
                        arr = (byte[])key.GetValue("GD3Password");
                    }
                    MemoryStream msDecrypt = new MemoryStream(arr);
                    ICryptoTransform encryptor = m_encryption.CreateDecryptor();
                    CryptoStream csDecrypt = new CryptoStream(msDecrypt, encryptor, CryptoStreamMode.Read);
                    StreamReader srDecrypt = new StreamReader(csDecrypt);
                    // The reader detects the text encoding that the setter's StreamWriter wrote.
                    return srDecrypt.ReadToEnd();
                }
                catch (Exception)
                {
                    // Missing data, bad ciphertext or wrong padding all give "", which the service
                    // then rejects as bad credentials.
                    return "";
                }
            }
            set
            {
                try
                {
                    // Failures are swallowed, so a password that cannot be saved leaves the old
                    // stored value in place.
                    MemoryStream msEncrypt = new MemoryStream();
                    ICryptoTransform encryptor = m_encryption.CreateEncryptor();
                    CryptoStream csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write);
                    StreamWriter swEncrypt = new StreamWriter(csEncrypt);
                    swEncrypt.Write(value);
                    // Flushing the writer pushes the buffered characters into the crypto stream
                    // before the final block is sealed.
                    swEncrypt.Flush();
                    // Writes the padded last block. Without it, ToArray would miss the end of the
                    // ciphertext and decryption would fail on padding.
                    csEncrypt.FlushFinalBlock();
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regsubkey))
                    {
                        key.SetValue("GD3Password", msEncrypt.ToArray());
                    }
                }
                catch (Exception)
                {
                }
            }
        }
        public string StoredGD3Username
        {
            get
            {
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.OpenSubKey(regsubkey))
                    {
                        // Returns "" when the value is absent. A missing key gives a null key, and
                        // the resulting exception is caught below.
                        return (string)key.GetValue("GD3Username", "");
                    }
                }
                catch
                {
                    return "";
                }
            }
            set
            {
                try
                {
                    using (RegistryKey key = Registry.CurrentUser.CreateSubKey(regsubkey))
                    {
                        key.SetValue("GD3Username", value);
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Turns the escape pairs backslash-backslash, backslash-n and backslash-t into a
        /// backslash, a newline and a tab. Each Replace runs on the output of the one before it, so
        /// the order matters. For example, the text a\tb becomes a, a tab, then b.
        /// </summary>
        public string ReplaceCharacters(string val)
        {
            val = val.Replace(@"\\", @"\");
            val = val.Replace(@"\n", "\n");
            val = val.Replace(@"\t", "\t");
            return val;
        }
        /// <summary>
        /// Case-insensitive prefix match using the current culture. It skips list[0] and joins the
        /// remainders of every matching line. With list {"x", "TTITLE0=Foo", "TTITLE0=Bar"} and key
        /// "TTITLE0=" it returns "FooBar". With no match it returns "".
        /// </summary>
        public string GetEntry(string[] list, string key)
        {
            string toret = "";
            for (int i = 1; i < list.Length; i++)
            {
                if (list[i].StartsWith(key, StringComparison.CurrentCultureIgnoreCase))
                {
                    toret += list[i].Substring(key.Length);
                }
            }
            return toret.Trim();
        }

        public string GetArtist(string artisttitle)
        {
            try
            {
                // "Artist / Title" gives "Artist". Without the separator, IndexOf returns -1,
                // Substring throws, and the whole string is returned.
                return artisttitle.Substring(0, artisttitle.IndexOf(" / ")).Trim();
            }
            catch
            {
                return artisttitle;
            }
        }
        public string GetTitle(string artisttitle)
        {
            if (artisttitle.IndexOf(" / ") < 0)
            {
                return artisttitle;
            }
            try
            {
                // The + 3 skips the three characters of " / ", so "Artist / Title" gives "Title".
                return artisttitle.Substring(artisttitle.IndexOf(" / ") + 3).Trim();
            }
            catch
            {
                return artisttitle;
            }
        }
        /// <summary>
        /// Maps a genre name to an index from 0 to 10 that GetMP3MusicType accepts. Any other name
        /// gives -1, which GetMP3MusicType also turns into -1.
        /// </summary>
        public short GetFreeDBMusicType(string freedbtype)
        {
            // ToUpper makes the match case-insensitive, so "rock" and "Rock" both give 8.
            switch (freedbtype.ToUpper())
            {
                case "BLUES": return 0;
                case "CLASSICAL": return 1;
                case "COUNTRY": return 2;
                case "DATA": return 3;
                case "FOLK": return 4;
                case "JAZZ": return 5;
                case "NEWAGE": return 6;
                case "REGGAE": return 7;
                case "ROCK": return 8;
                case "SOUNDTRACK": return 9;
                case "MISC": return 10;
                default: return -1;
            }
        }
        /// <summary>
        /// The flag is checked between lookup steps, and the aborts stop a request that is already
        /// in flight.
        /// </summary>
        public void CancelDownload()
        {
            m_cancelled = true;
            m_web_request.AbortRequestConnection();
            m_bribevo.Abort();
        }
        /// <summary>
        /// Negative values and anything past the table give -1. Only 0 to 10 map to a value.
        /// </summary>
        public short GetMP3MusicType(short freedbtype)
        {
            // Positions 3 and 10 both map to 95.
            short[] my_music_types = new short[] { 17, 29, 34, 95, 53, 77, 90, 113, 117, 129, 95 };
            if (freedbtype < 0 || freedbtype >= my_music_types.Length)
            {
                return -1;
            }
            return my_music_types[freedbtype];
        }

        public Array GetPluginLogo()
        {
            return Resource.gd3logo20x20;
        }
        /// <summary>
        /// Capability answers for the host. SubmitCDInformation below matches the false answer for
        /// submission.
        /// </summary>
        public bool SupportsCoverRetrieval()
        {
            return true;
        }
        public bool SupportsLyricsRetrieval()
        {
            return false;
        }
        public bool SupportsMetadataRetrieval()
        {
            return true;
        }
        public bool SupportsMetadataSubmission()
        {
            return false;
        }
        public bool SubmitCDInformation(HelperFunctionsLib.IMetadataLookup data)
        {
            return false;
        }
        /// <summary>
        /// Blocks the host's thread until the whole lookup and the dialog are finished, and returns
        /// true whatever the outcome. The flags are reset before RunWorkerAsync, so the waits below
        /// cannot pass on values left from an earlier call.
        /// </summary>
        public bool GetCDInformation(HelperFunctionsLib.CCDMetadata data, bool cdinfo, bool cover, bool lyrics)
        {
            m_data = data;
            m_worker_started = false;
            m_worker_stopped = false;
            RunWorkerAsync();
            // Polls every 200 ms. RetrieveCDInformation writes to m_progress_window, so it must
            // not run before the worker has created the window.
            while (!m_worker_started)
            {
                System.Threading.Thread.Sleep(200);
            }
            // Runs on the host's thread while the worker thread owns the modal dialog. It reports
            // to the dialog only through its Invoke* calls.
            RetrieveCDInformation(2);
            // m_worker_stopped is set by OnDoWork only after the dialog's ShowDialog has returned
            // and the window has been disposed.
            while (!m_worker_stopped)
            {
                System.Threading.Thread.Sleep(200);
            }
            // just to make sure
            Application.DoEvents();
            return true;
        }

        /// <summary>
        /// Opens the options dialog modally and passes it this instance.
        /// </summary>
        public void ShowOptions()
        {
            Options options = new Options(this);
            options.ShowDialog();
        }

        protected void FinishedFreeDB(FreeDBResult result)
        {
            m_progress_window.InvokeRequestFinished(result);
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread. ShowDialog gives the window a message loop on this
        /// thread until it closes, which is what lets the host's thread drive it by invoking.
        /// </summary>
        protected override void OnDoWork(DoWorkEventArgs e)
        {
            m_progress_window = new Progress(m_eac_window);
            m_progress_window.SetCaller(this);
            m_progress_window.ShowDialog();
            m_progress_window.DisposeProgress(); // so message handlers do not invoke dead things...
            m_progress_window.Dispose();
            m_progress_window = null;
            // The flag is raised before the collection below, so GetCDInformation may return while
            // it is still running.
            m_worker_stopped = true;
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }

        /// <summary>
        /// Builds a credit from orchestra, conductor and track artist, in that order. The track
        /// artist is left out when the track name or the conductor name already contains it. Names
        /// are joined with ", " and the last two with " &amp; ", so three names give "O, C &amp; A"
        /// and two give "O &amp; A". With no names at all it falls back to the album artist.
        /// </summary>
        public static string GetTrackArtist(GD3Web.AlbumMeta am, GD3Web.TrackMeta meta)
        {
            List<string> my_artists = new List<string>();
            if (meta.Orchestra != null && meta.Orchestra.Length > 0)
            {
                my_artists.Add(meta.Orchestra);
            }
            if (meta.ConductorName != null && meta.ConductorName.Length > 0)
            {
                my_artists.Add(meta.ConductorName);
            }
            if (meta.TrackArtist != null && meta.TrackArtist.Length > 0)
            {
                // A null track name adds the artist without checking the conductor.
                if (meta.TrackName == null || (!meta.TrackName.Contains(meta.TrackArtist) && (meta.ConductorName == null || !meta.ConductorName.Contains(meta.TrackArtist))))
                {
                    my_artists.Add(meta.TrackArtist);
                }
            }
            string[] arts = my_artists.ToArray();
            string toret = "";
            // With n names, the i < n-2 branch adds ", " and the i = n-2 branch adds " & ". The
            // last name gets no separator.
            for (int i = 0; i < arts.Length; i++)
            {
                toret += arts[i];
                if (i < (arts.Length - 2))
                {
                    toret += ", ";
                }
                else if (i < (arts.Length - 1))
                {
                    toret += " & ";
                }
            }
            if (toret.Length > 0)
            {
                return toret;
            }
            return am.Artist;
        }
        /// <summary>
        /// A null name gives "", and any " / " becomes " - ". For example, "Suite / Prelude"
        /// becomes "Suite - Prelude".
        /// </summary>
        public static string GetTrackName(GD3Web.AlbumMeta am, GD3Web.TrackMeta meta)
        {
            string toret = "";
            if (meta.TrackName != null)
            {
                toret += meta.TrackName;
            }
            toret = toret.Replace(" / ", " - ");
            return toret;
        }
        /// <summary>
        /// True as soon as one track's credit differs from the first non-empty credit seen. Tracks
        /// whose credit is the empty string do not set the reference.
        /// </summary>
        public static bool IsVariousArtists(GD3Web.AlbumMeta meta)
        {
            string checkname = "";
            foreach (GD3Web.TrackMeta tm in meta.trackMeta)
            {
                if (checkname.Length > 0)
                {
                    string art = GetTrackArtist(meta, tm);
                    if (art != null && art != checkname)
                    {
                        return true;
                    }
                }
                else
                {
                    checkname = GetTrackArtist(meta, tm);
                }
            }
            return false;
        }
        
        /// <summary>
        /// Runs one full lookup. It builds the fingerprint, matches it against the service (with a
        /// credentials and quota retry), fetches every matching album and lets the user pick one if
        /// there are several. It then writes the result into m_data. Every exit reports through
        /// m_progress_window.InvokeRequestFinished.
        /// </summary>
        protected void RetrieveCDInformation(int numretries)
        {
            int currtrack = 0;

            // Cleared at the start, so a CancelDownload that came before this point has no effect
            // on the lookup.
            m_cancelled = false;

            try
            {
                HelperFunctionsLib.CCDMetadata cdmeta = m_data;

                // Rebuilds the auth header from the registry every time, so credentials changed in
                // the options dialog apply to the next lookup.
                GD3Web.AuthHeader myauth = new GD3Web.AuthHeader();
                myauth.Password = StoredGD3Password;
                myauth.Username = StoredGD3Username;
                myauth.ProductCode = "EACCDRipper";
                m_bribevo.AuthHeaderValue = myauth;

                GD3Web.AlbumCode[] album_codes = null;

                // Space-separated start positions of the tracks, followed by the lead-out
                // position. Tracks at 150, 20000 and 41000 with a lead-out of 60000 give "150
                // 20000 41000 60000".
                string fingerprint = "";
                for (currtrack = 0; currtrack < cdmeta.NumberOfTracks; currtrack++)
                {
                    fingerprint += cdmeta.GetTrackStartPosition((short)currtrack) + " ";
                }
                fingerprint += cdmeta.LeadoutPosition;
                fingerprint = fingerprint.Trim();

                int num_codes = 0;
                bool retry = false;
                int repeat = 0;
                // Each pass makes at most one lookup. retry is set when an auth or quota error
                // was handled and one more try is wanted. The loop ends after two passes, or at
                // once when repeat is set to 99.
                do
                {
                    retry = false;
                    try
                    {
                        // Its return value is not used. Any error it throws goes through the same
                        // handling as a MatchCDID error.
                        m_bribevo.GetNumberOfLookupsRemaining();
                        album_codes = m_bribevo.MatchCDID(fingerprint);
                    }
                    catch (Exception exc)
                    {
                        if (exc.Message.Contains("username") || exc.Message.Contains("password"))
                        {
                            if (repeat < 1)
                            {
                                // Remembers the credentials that just failed, so they can be
                                // compared with what the registry holds after the dialog.
                                string uname = m_bribevo.AuthHeaderValue.Username;
                                string upass = m_bribevo.AuthHeaderValue.Password;

                                WrongCredentials wc = new WrongCredentials(this);
                                wc.ShowDialog();

                                // Reloads from the registry into the live header, so anything
                                // stored while the dialog was open is used on the next pass.
                                Password = StoredGD3Password;
                                Username = StoredGD3Username;

                                // Nothing changed: repeat becomes 100 after the increment below,
                                // which ends the loop with retry still true.
                                if (Password == upass && Username == uname)
                                {
                                    repeat = 99; // nothing changed...
                                }
                            }

                            // On a second auth failure, repeat is 1, so no dialog is shown. The
                            // loop then ends with retry true, and the code below reports the auth
                            // problem.
                            retry = true;
                        }
                        else if (exc.Message.Contains("Exceeded") && repeat < 1) // Usage exceeded only ONE display of Evaluation result, if they try again they may continue to false
                        {
                            EvaluationEnd eval = new EvaluationEnd(this);
                            eval.ShowDialog();

                            Password = StoredGD3Password;
                            Username = StoredGD3Username;
                            // A second "Exceeded" error, when repeat is 1, fails this test and
                            // falls to the final else branch, which shows the service's message
                            // and ends with an error.
                            retry = true;
                        }
                        else
                        {
                            m_progress_window.InvokeSetText(m_progress_window.StatusControl, exc.Message);
                            m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_error);
                            return;
                        }
                    }
                    repeat++;
                } while (retry && repeat < 2);

                // Reached with retry true only when the last pass still failed on credentials.
                if (retry)
                {
                    m_progress_window.InvokeSetText(m_progress_window.StatusControl, "Problem with the authentification settings!");
                    m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_error);
                    return;
                }

                if (album_codes == null)
                {
                    m_progress_window.InvokeSetText(m_progress_window.StatusControl, "No matching CD found in database!");
                    m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_error);
                    return;
                }

                num_codes = album_codes.Length;
                    string message = "";
                    // Same length as album_codes, so an index chosen in the selection dialog
                    // points to the same album in both arrays. Entries stay null for codes that
                    // were null or failed to load.
                    GD3Web.AlbumMeta[] albs = new GD3Web.AlbumMeta[num_codes];
                    for (int i = 0; i < num_codes; i++)
                    {
                        albs[i] = null;
                    }

                    if (m_cancelled)
                    {
                        m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_canceled);
                        return;
                    }

                    int num_albs = 0;
                    if (album_codes != null && albs != null)
                    {
                        for (int i = 0; i < num_codes; i++)
                        {
                            if (album_codes[i] != null)
                            {
                                if (m_cancelled)
                                {
                                    m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_canceled);
                                    return;
                                }
                                try
                                {
                                    // One service call per code, with a cancel check before each.
                                    // A failed album does not stop the rest; only the last error
                                    // message is kept.
                                    albs[i] = m_bribevo.RetrieveAlbum(album_codes[i].AlbumCode1, 1031);
                                    num_albs++;
                                }
                                catch (Exception exc)
                                {
                                    message = exc.Message;
                                }
                            }
                        }
                    }
                    // Shows the last error from the service if there was one, otherwise a generic
                    // not-found text.
                    if (num_albs < 1)
                    {
                        if (message.Length > 0)
                        {
                            m_progress_window.InvokeSetText(m_progress_window.StatusControl, message);
                        }
                        else
                        {
                        m_progress_window.InvokeSetText(m_progress_window.StatusControl, "CD not found in database!");
                        }
                        m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_error);
                        return;
                    }

                    m_progress_window.InvokeSetText(m_progress_window.StatusControl, "Downloading metadata");

                    GD3Web.AlbumMeta mymeta = null;
                    if (num_albs > 1)
                    {
                        m_progress_window.InvokeCreateCDSelection();
                        int i = 0;
                        // i advances for null entries too, so each item added to the list carries
                        // its index in albs.
                        foreach (GD3Web.AlbumMeta am in albs)
                        {
                            if (am != null)
                            {
                                m_progress_window.InvokeAddItem(i, am);
                                if (m_cancelled)
                                {
                                    m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_canceled);
                                    return;
                                }
                            }
                            i++;
                        }
                        try
                        {
                            // The dialog is shown through the progress window, and this thread
                            // polls DialogFinished every 200 ms until the user closes it.
                            m_progress_window.InvokeShowCDSelectionDialog(); // Returns on End
                            while (!m_progress_window.DialogFinished)
                            {
                                System.Threading.Thread.Sleep(200);
                            }
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message);
                        }
                        // Both a dismissed selection and a cancel during the wait end as
                        // fdr_canceled.
                        if ((!m_progress_window.CDSelectionOKSelected) || m_cancelled)
                        {
                            m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_canceled);
                            return;
                        }
                        else
                        {
                            try
                            {
                                // An id outside albs leaves mymeta null, which ends the lookup below.
                                mymeta = albs[m_progress_window.CDSelectionSelectedID];
                            }
                            catch
                            {
                            }
                        }
                    }
                    else
                    {
                        // Exactly one entry is non-null here, so the loop picks that album.
                        foreach (GD3Web.AlbumMeta am in albs)
                        {
                            if (am != null)
                            {
                                mymeta = am;
                            }
                        }
                    }

                    if (mymeta == null)
                    {
                        m_progress_window.InvokeSetText(m_progress_window.StatusControl, message);
                        m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_error);
                        return;
                    }

                    string str;

                    str = "";
                    // The genre name is mapped twice: to the index stored as CDDBMusicType, and
                    // through GetMP3MusicType to the second code. An unknown genre gives -1 for
                    // both.
                    short musictype = GetFreeDBMusicType(mymeta.Genre);
                    cdmeta.CDDBMusicType = musictype;
                    cdmeta.MP3Type = GetMP3MusicType(musictype);

                    cdmeta.AlbumTitle = mymeta.Album;

                    if (mymeta.Artist != null)
                    {
                        cdmeta.AlbumArtist = mymeta.Artist;
                    }
                    else
                    {
                        // With no album artist, the first track's credit is used, and "" is used
                        // if that credit is null.
                        string the_artist = GetTrackArtist(mymeta, mymeta.trackMeta[0]);
                        if (the_artist != null)
                        {
                            cdmeta.AlbumArtist = the_artist;
                        }
                        else
                        {
                            cdmeta.AlbumArtist = "";
                        }
                    }

                    cdmeta.AlbumInterpret = "";
                    try
                    {
                        // Any conversion failure leaves Year at -1 instead of ending the lookup.
                        cdmeta.Year = Convert.ToInt16(mymeta.AlbumYear);
                    }
                    catch
                    {
                        cdmeta.Year = -1;
                    }
                    cdmeta.MP3V2Type = mymeta.Genre;

                    str = "";
                    if (mymeta.Conductor != null && mymeta.Conductor.Length > 0)
                    {
                        str += "Conductor: " + mymeta.Conductor + "\n";
                    }
                    if (mymeta.CatalogNumber != null && mymeta.CatalogNumber.Length > 0)
                    {
                        str += "Catalog Number: " + mymeta.CatalogNumber + "\n";
                    }
                    if (mymeta.Country != null && mymeta.Country.Length > 0)
                    {
                        str += "Country: " + mymeta.Country + "\n";
                    }
                    if (mymeta.Language != null && mymeta.Language.Length > 0)
                    {
                        str += "Language: " + mymeta.Language + "\n";
                    }
                    if (mymeta.Publisher != null && mymeta.Publisher.Length > 0)
                    {
                        str += "Publisher: " + mymeta.Publisher + "\n";
                    }
                    if (mymeta.Period != null && mymeta.Period.Length > 0)
                    {
                        str += "Period: " + mymeta.Period + "\n";
                    }
                    // Each line ends in "\n". When none of the fields are present,
                    // ExtendedDiscInformation is not assigned at all.
                    if (str.Length > 0)
                    {
                        cdmeta.ExtendedDiscInformation = str;
                    }

                    cdmeta.Revision = -2;

                    // Runs over the service's tracks and writes them by position starting at 0.
                    // Lyrics are always set to "".
                    for (currtrack = 0; currtrack < mymeta.trackMeta.Length; currtrack++)
                    {
                        GD3Web.TrackMeta inf = mymeta.trackMeta[currtrack];
                        string trackart = GetTrackArtist(mymeta, inf);
                        string trackname = GetTrackName(mymeta, inf);
                        cdmeta.SetTrackTitle((short)currtrack, trackname);
                        cdmeta.SetTrackLyrics((short)currtrack, "");
                        cdmeta.SetTrackComposer((short)currtrack, inf.ComposerName);
                        cdmeta.SetTrackArtist((short)currtrack, trackart);
                        str = "";
                        if (inf.Chorus != null && inf.Chorus.Length > 0)
                        {
                            str += "Chorus: " + inf.Chorus + "\n";
                        }
                        if (inf.ConductorName != null && inf.ConductorName.Length > 0)
                        {
                            str += "Conductor: " + inf.ConductorName + "\n";
                        }
                        if (inf.Orchestra != null && inf.Orchestra.Length > 0)
                        {
                            str += "Orchestra: " + inf.Orchestra + "\n";
                        }
                        if (inf.Soloists != null && inf.Soloists.Length > 0)
                        {
                            str += "Soloists: ";
                            // The flag becomes true after the first name, so ", " goes only
                            // between names: {"A", "B"} gives "Soloists: A, B\n".
                            bool first = false;
                            foreach (string sl in inf.Soloists)
                            {
                                if (first)
                                {
                                    str += ", ";
                                }
                                str += sl;
                                first = true;
                            }
                            str += "\n";
                        }
                        if (str.Length > 0)
                        {
                            cdmeta.SetExtendedTrackInformation((short)currtrack, str);
                        }
                    }

                    // Takes the first track number from the service's first track instead of
                    // assuming 1.
                    cdmeta.FirstTrackNumber = mymeta.trackMeta[0].TrackNumber;
                    cdmeta.CDNumber = 1;
                    cdmeta.TotalNumberOfCDs = 1;

                    // A failure to set the image is ignored, so the text metadata still counts as
                    // a good result.
                    try
                    {
                        cdmeta.CoverImage = mymeta.AlbumImage;
                    }
                    catch
                    {
                    }
                    cdmeta.CoverImageURL = "";

                // Reached only after every field has been written, so the window learns of success
                // last.
                m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_good);

            }
            catch (Exception exc)
            {
                // Any exception from the steps above is shown as the status and ends the lookup
                // with fdr_error.
                try
                {
                    m_progress_window.InvokeSetText(m_progress_window.StatusControl, exc.Message);
                    m_progress_window.InvokeRequestFinished(FreeDBResult.fdr_error);
                }
                catch
                {
                    // The window is already gone after a cancel or a close, and nothing waits for it then.
                }
            }
        }


    }

}
