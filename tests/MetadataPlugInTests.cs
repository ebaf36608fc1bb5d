/*
 * Tests use the plug-in the way a host would, calling it through IMetadataRetriever on worker
 * threads and driving the WinForms dialogs it opens by finding them in Application.OpenForms and
 * acting on their controls through Invoke. One BRIBEVO.Service, serving sample.xml on a free
 * loopback port, is started per process, and the plug-in's service URL setting is overwritten by
 * reflection whenever a test class instance is made. Lookup fills a CCDMetadata table of contents
 * from an array and starts GetCDInformation; the test then answers the dialog that appears and
 * Finished joins the thread before the results are checked.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using HelperFunctionsLib;
using MetadataPlugIn;
using Microsoft.Win32;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs the plug-in as a host does, against the BRIBEVO stand-in serving sample.xml, and
    /// answers its dialogs as a user would.
    /// </summary>
    public class MetadataPlugInTests
    {
        /// <summary>
        /// In each table of contents every entry but the last is a track start and the last is the
        /// lead-out, so KnownCD describes three tracks ending at 60000 and SharedCD two.
        /// </summary>
        static readonly int[] KnownCD = { 150, 20000, 40000, 60000 };
        static readonly int[] SharedCD = { 150, 15000, 30000 };
        /// <summary>
        /// Static because xUnit makes a new instance for every test, while the service should start
        /// only once.
        /// </summary>
        static string s_service_url;

        MetadataRetriever m_retriever;
        CCDMetadata m_data = new CCDMetadata();

        public MetadataPlugInTests()
        {
            if (s_service_url == null)
            {
                int port = FreePort();
                new BRIBEVO.Service(port, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sample.xml")).Start();
                s_service_url = "http://localhost:" + port + "/";
            }
            // Set again for every test because the cancel test points the setting at its relay.
            PointServiceAt(s_service_url);
            m_retriever = new MetadataRetriever();
            // Stored again for each test because the options test shows the values persist beyond
            // one retriever instance.
            StoreCredentials("demo", "demo-pass");
        }

        internal static int FreePort()
        {
            // Port 0 lets the operating system choose a free loopback port, which is read back and
            // released for the caller to use.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        static void PointServiceAt(string url)
        {
            // The settings class is found by name; writing through the ApplicationSettingsBase
            // indexer changes the in-memory value.
            Type settings = typeof(MetadataRetriever).Assembly.GetType("MetadataPlugIn.Properties.Settings");
            ((ApplicationSettingsBase)settings.GetProperty("Default").GetValue(null))["FreeDB_com_getdigitaldata_gdwebservice_BRIBEVO"] = url;
        }

        void StoreCredentials(string username, string password)
        {
            m_retriever.StoredGD3Username = username;
            m_retriever.StoredGD3Password = password;
        }

        Thread Lookup(int[] toc)
        {
            // Example: KnownCD has four entries, giving three tracks starting at 150, 20000 and
            // 40000 and a lead-out of 60000.
            m_data.NumberOfTracks = (short)(toc.Length - 1);
            for (short i = 0; i < m_data.NumberOfTracks; i++)
            {
                m_data.SetTrackStartPosition(i, toc[i]);
            }
            m_data.LeadoutPosition = toc[toc.Length - 1];
            // Copied into locals so the thread keeps this retriever and data even after the test
            // assigns new objects to the fields.
            IMetadataRetriever plugin = m_retriever;
            CCDMetadata data = m_data;
            return Start(() => plugin.GetCDInformation(data, true, true, false));
        }

        /// <summary>
        /// Runs a host's call on a thread of its own, as the dialogs it opens need one that no
        /// other window later reuses.
        /// </summary>
        static Thread Start(Action call)
        {
            Thread thread = new Thread(() => call());
            thread.Start();
            return thread;
        }

        static void Finished(Thread call)
        {
            // A call that blocks on an unanswered dialog fails here after 30 seconds instead of
            // hanging the run.
            Assert.True(call.Join(30000), "the call did not return");
        }

        static T WaitFor<T>() where T : Form
        {
            // Polls 300 times at 100 ms, about 30 seconds in all.
            for (int i = 0; i < 300; i++)
            {
                // The exact type check leaves out subclasses; ToArray takes a snapshot because
                // forms open and close on other threads during the loop.
                foreach (T form in Application.OpenForms.OfType<T>().Where(f => f.GetType() == typeof(T)).ToArray())
                {
                    try
                    {
                        // Visible is read on the form's own thread; a form whose handle isn't
                        // ready or which is closing makes Invoke throw, and it is simply checked
                        // again on the next poll.
                        if ((bool)form.Invoke(new Func<bool>(() => form.Visible)))
                        {
                            return form;
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                Thread.Sleep(100);
            }
            throw new TimeoutException(typeof(T).Name + " did not appear");
        }

        static bool Visible<T>() where T : Form
        {
            // Unlike WaitFor, subclasses of T count here as well.
            return Application.OpenForms.OfType<T>().Any(f => f.Visible);
        }

        static Control Find(Form form, string name)
        {
            // Searches nested controls too; a name that isn't there makes the [0] index throw.
            return form.Controls.Find(name, true)[0];
        }

        static string TextOf(Form form, string control)
        {
            return (string)form.Invoke(new Func<string>(() => Find(form, control).Text));
        }

        static void Enter(Form form, string control, string text)
        {
            form.Invoke(new MethodInvoker(() => Find(form, control).Text = text));
        }

        static void Click(Form form, string button)
        {
            // PerformClick raises the button's Click handler just as a user's click would.
            form.Invoke(new MethodInvoker(() => ((Button)Find(form, button)).PerformClick()));
        }

        static void AnswerCredentials(Form dialog, string username, string password)
        {
            Enter(dialog, "textBoxUsername", username);
            Enter(dialog, "textBoxPassword", password);
            Click(dialog, "buttonOK");
        }

        /// <summary>
        /// Waits until the progress window shows the text, then closes it with its button.
        /// </summary>
        static void ProgressShows(string text)
        {
            Progress progress = WaitFor<Progress>();
            // Waits up to about 10 seconds for the text, then the assertion below reports what the
            // label actually shows.
            for (int i = 0; i < 100 && !TextOf(progress, "labelStatus").Contains(text); i++)
            {
                Thread.Sleep(100);
            }
            Assert.Contains(text, TextOf(progress, "labelStatus"));
            // Closing the window lets the host's call return so Finished can join it.
            Click(progress, "buttonCancel");
        }

        [Fact]
        public void Tells_the_host_what_it_is()
        {
            IMetadataRetriever plugin = m_retriever;
            Assert.Equal("AA545B54-28BB-4a7e-B287-F6006F8AF67B", plugin.GetPluginGuid());
            Assert.Equal("BRIBEVO Metadata Plugin", plugin.GetPluginName());
            // The logo comes back as an object holding the bytes of an image, decoded here to
            // check its size.
            using (Image logo = Image.FromStream(new MemoryStream((byte[])plugin.GetPluginLogo())))
            {
                Assert.Equal(new Size(20, 20), logo.Size);
            }
            Assert.True(plugin.SupportsMetadataRetrieval() && plugin.SupportsCoverRetrieval());
            Assert.False(plugin.SupportsLyricsRetrieval() || plugin.SupportsMetadataSubmission() || plugin.SubmitCDInformation(null));
        }

        [Fact]
        public void Options_store_the_credentials_with_the_password_encrypted()
        {
            StoreCredentials("someone", "old");
            // ShowOptions blocks while its dialog is open, so it runs on its own thread and the
            // test fills in the dialog.
            Thread options = Start(((IMetadataRetriever)m_retriever).ShowOptions);
            Options dialog = WaitFor<Options>();
            Assert.Equal("someone", TextOf(dialog, "textBoxUsername"));
            Assert.Equal("old", TextOf(dialog, "textBoxPassword"));
            AnswerCredentials(dialog, "listener", "s3cret pass");
            Finished(options);

            // A new retriever reading back the new values shows they were stored outside the
            // instance.
            MetadataRetriever other = new MetadataRetriever();
            Assert.Equal("listener", other.StoredGD3Username);
            Assert.Equal("s3cret pass", other.StoredGD3Password);
            byte[] stored = (byte[])Registry.CurrentUser.OpenSubKey(@"Software\GD3MetadataPlugin\").GetValue("GD3Password");
            // The password value in the registry, read as UTF-8, must not contain the plain
            // password.
            Assert.DoesNotContain("s3cret", Encoding.UTF8.GetString(stored));
        }

        [Fact]
        public void Looks_up_a_known_CD()
        {
            Finished(Lookup(KnownCD));
            Assert.Equal("Harbour Lights", m_data.AlbumTitle);
            Assert.Equal("The Quiet Tides", m_data.AlbumArtist);
            Assert.Equal(1999, m_data.Year);
            Assert.Equal(8, m_data.CDDBMusicType);
            Assert.Equal(117, m_data.MP3Type);
            Assert.Equal("Rock", m_data.MP3V2Type);
            Assert.Equal("Catalog Number: LR-0042\nCountry: Ireland\nLanguage: English\nPublisher: Lantern Records\n", m_data.ExtendedDiscInformation);
            // The slash in the second title comes back as " - ", as with GetTrackName.
            Assert.Equal(new[] { "Low Water", "Salt - Stone", "Beacon" }, new short[] { 0, 1, 2 }.Select(m_data.GetTrackTitle));
            Assert.Equal(new[] { "The Quiet Tides", "The Quiet Tides", "Jo Rennick" }, new short[] { 0, 1, 2 }.Select(m_data.GetTrackArtist));
            Assert.Equal("Ann Marlow", m_data.GetTrackComposer(1));
            // Track 2 has an empty Soloists element, track 3 two soloists.
            Assert.Null(m_data.GetExtendedTrackInformation(0));
            // The empty Soloists element adds no line, so only the chorus is reported.
            Assert.Equal("Chorus: Bay Singers\n", m_data.GetExtendedTrackInformation(1));
            Assert.Equal("Soloists: Jo Rennick, Tam Ellery\n", m_data.GetExtendedTrackInformation(2));
            Assert.Equal(1, m_data.FirstTrackNumber);
            // The cover is compared byte for byte with the image data the service returns.
            Assert.Equal(Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGNQcGiAIwbiOABmQw4BvCqhbgAAAABJRU5ErkJggg=="), m_data.CoverImage);
        }

        [Fact]
        public void Several_matches_are_chosen_from_the_selection_dialog()
        {
            Thread lookup = Lookup(SharedCD);
            // Both sample albums match this table of contents, so the selection dialog opens
            // instead of a direct result.
            CDSelection selection = WaitFor<CDSelection>();
            ListView albums = (ListView)Find(selection, "listViewAlbums");
            // The rows are read on the dialog's thread, with the texts of each row's subitems
            // joined by "|".
            string[] rows = (string[])selection.Invoke(new Func<string[]>(() =>
                albums.Items.Cast<ListViewItem>().Select(item => string.Join("|", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray()));
            Assert.Equal(new[] { "Various Artists|Four Seasons of the North|1987", "Mira Kell|Night Drive|2004" }, rows);
            selection.Invoke(new MethodInvoker(() => albums.Items[1].Selected = true));
            Click(selection, "buttonOK");
            Finished(lookup);
            Assert.Equal("Night Drive", m_data.AlbumTitle);
            Assert.Equal(2004, m_data.Year);

            // A fresh CCDMetadata keeps the first lookup's result from satisfying the null check
            // below.
            m_data = new CCDMetadata();
            lookup = Lookup(SharedCD);
            Click(WaitFor<CDSelection>(), "buttonCancel");
            Finished(lookup);
            Assert.Null(m_data.AlbumTitle);
        }

        [Fact]
        public void An_unknown_CD_or_an_unreadable_album_is_reported()
        {
            // One track from 150 to a lead-out of 999 matches nothing in the sample data.
            Thread lookup = Lookup(new[] { 150, 999 });
            ProgressShows("No matching CD found in database!");
            Finished(lookup);
            Assert.Null(m_data.AlbumTitle);

            // The sample album at this position has no genre, which the lookup can't map.
            lookup = Lookup(new[] { 150, 25000 });
            // The progress window shows the text of the NullReferenceException thrown while
            // reading that album.
            ProgressShows("Object reference not set");
            Finished(lookup);
            Assert.Null(m_data.AlbumTitle);
        }

        [Fact]
        public void Refused_credentials_are_asked_for_again_and_retried_once()
        {
            StoreCredentials("demo", "wrong");
            Thread lookup = Lookup(KnownCD);
            // After the refusal the WrongCredentials dialog asks again; the corrected password
            // makes the retried lookup succeed and is kept as the stored one.
            AnswerCredentials(WaitFor<WrongCredentials>(), "demo", "demo-pass");
            Finished(lookup);
            Assert.Equal("Harbour Lights", m_data.AlbumTitle);
            Assert.Equal("demo-pass", m_retriever.StoredGD3Password);

            // Unchanged credentials are not retried.
            m_data = new CCDMetadata();
            StoreCredentials("demo", "wrong");
            lookup = Lookup(KnownCD);
            Click(WaitFor<WrongCredentials>(), "buttonCancel");
            // After Cancel the refusal is reported in the progress window and no data is filled
            // in.
            ProgressShows("Problem with the authentification settings!");
            Finished(lookup);
            Assert.Null(m_data.AlbumTitle);
        }

        [Fact]
        public void Used_up_lookups_end_the_evaluation_once()
        {
            StoreCredentials("trial", "trial-pass");
            Thread lookup = Lookup(KnownCD);
            // The "trial" account's refusal opens EvaluationEnd; other credentials entered there
            // make the retry succeed.
            AnswerCredentials(WaitFor<EvaluationEnd>(), "demo", "demo-pass");
            Finished(lookup);
            Assert.Equal("Harbour Lights", m_data.AlbumTitle);

            // The retry that fails again shows the service's message, not the dialog.
            m_data = new CCDMetadata();
            StoreCredentials("trial", "trial-pass");
            lookup = Lookup(KnownCD);
            Click(WaitFor<EvaluationEnd>(), "buttonCancel");
            // The service's message appears in the progress window and EvaluationEnd is not opened
            // again.
            ProgressShows("Exceeded");
            Assert.False(Visible<EvaluationEnd>());
            Finished(lookup);
            Assert.Null(m_data.AlbumTitle);
        }

        [Fact]
        public void Cancel_in_the_progress_window_ends_the_lookup()
        {
            // A relay holds the first request until Cancel is clicked, then passes every request
            // on to the stand-in.
            HttpListener relay = new HttpListener();
            relay.Prefixes.Add("http://localhost:" + FreePort() + "/");
            relay.Start();
            // Prefixes.First returns the relay's own URL, so the plug-in's requests now go to the
            // relay.
            PointServiceAt(relay.Prefixes.First());
            m_retriever = new MetadataRetriever();
            Thread lookup = Lookup(KnownCD);
            Task<HttpListenerContext> held = relay.GetContextAsync();
            // Waits until the plug-in's first request reaches the relay, so Cancel is clicked
            // while that request is still unanswered.
            Assert.True(held.Wait(30000));
            Click(WaitFor<Progress>(), "buttonCancel");
            Task.Run(() =>
            {
                // The loop has no exit; after relay.Stop, GetContext throws and the task ends with
                // that exception.
                for (HttpListenerContext context = held.Result; ; context = relay.GetContext())
                {
                    Relay(context);
                }
            });
            Finished(lookup);
            relay.Stop();
            Assert.Null(m_data.AlbumTitle);
        }

        static void Relay(HttpListenerContext context)
        {
            // Each request is passed on as a POST with its content type, SOAPAction header and
            // body copied unchanged.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(s_service_url);
            request.Method = "POST";
            request.ContentType = context.Request.ContentType;
            request.Headers["SOAPAction"] = context.Request.Headers["SOAPAction"];
            using (Stream body = request.GetRequestStream())
            {
                context.Request.InputStream.CopyTo(body);
            }
            HttpWebResponse response;
            try
            {
                response = (HttpWebResponse)request.GetResponse();
            }
            catch (WebException ex)
            {
                // A reply with an error status, such as a SOAP fault, arrives as a WebException;
                // its response is passed back so the plug-in sees the service's own error.
                response = (HttpWebResponse)ex.Response;
            }
            using (response)
            {
                context.Response.StatusCode = (int)response.StatusCode;
                context.Response.ContentType = response.ContentType;
                response.GetResponseStream().CopyTo(context.Response.OutputStream);
            }
            // Closing the response sends it to the waiting plug-in.
            context.Response.Close();
        }
    }
}
