/*
 * A status window for a lookup that runs on another thread. That thread calls the Invoke methods,
 * which queue delegates onto this window's thread through Post, and it learns the outcome of the
 * album selection by polling DialogFinished, CDSelectionOKSelected and CDSelectionSelectedID.
 * SetCaller must run before the window is shown, because OnShown and the Cancel button both use
 * the caller. A selection round is InvokeCreateCDSelection, then one InvokeAddItem per album, then
 * InvokeShowCDSelectionDialog, then polling DialogFinished; the posted delegates run on the window
 * thread in that order.
 */
using System;
using System.Windows.Forms;

namespace MetadataPlugIn
{
    /// <summary>
    /// Shows the lookup's status while it runs. The Invoke... methods are called from the lookup's
    /// thread and post their work to this window's thread; after DisposeProgress they do nothing.
    /// </summary>
    public class Progress : Form
    {
        MetadataRetriever m_caller;
        CDSelection m_cd_selection;
        /// <summary>
        /// Holding this lock makes the disposed check and the BeginInvoke a single step, so once
        /// DisposeProgress returns, no further delegate is queued.
        /// </summary>
        object m_lock = new object();
        bool m_disposed = false;
        volatile bool m_dialog_finished = false;
        volatile bool m_ok_selected = false;
        volatile int m_selected_id = -1;

        public Progress(IntPtr hostWindow)
        {
            InitializeComponent();
        }

        public Control StatusControl
        {
            get
            {
                return labelStatus;
            }
        }

        public bool DialogFinished
        {
            get
            {
                // Also true after DisposeProgress, so a thread waiting on the selection stops
                // waiting once the window is gone.
                return m_dialog_finished || m_disposed;
            }
        }

        public bool CDSelectionOKSelected
        {
            get
            {
                return m_ok_selected;
            }
        }

        public int CDSelectionSelectedID
        {
            get
            {
                return m_selected_id;
            }
        }

        public void SetCaller(MetadataRetriever caller)
        {
            m_caller = caller;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // By OnShown the window handle exists, and BeginInvoke in Post needs that handle.
            // WorkerStarted is set only at this point.
            m_caller.WorkerStarted = true;
        }

        public void DisposeProgress()
        {
            lock (m_lock)
            {
                m_disposed = true;
            }
        }

        void Post(MethodInvoker method)
        {
            lock (m_lock)
            {
                if (!m_disposed)
                {
                    BeginInvoke(method);
                }
            }
        }

        public void InvokeSetText(Control control, string text)
        {
            Post(delegate { control.Text = text; });
        }

        /// <summary>
        /// A good or cancelled lookup closes the window; an error leaves it open with its status
        /// until the button closes it.
        /// </summary>
        public void InvokeRequestFinished(FreeDBResult result)
        {
            Post(delegate
            {
                // An fdr_error result keeps the window open with its status. Its button then reads
                // Close, and a click on it still goes through buttonCancel_Click.
                if (result != FreeDBResult.fdr_error)
                {
                    Close();
                }
                buttonCancel.Text = "Close";
            });
        }

        public void InvokeCreateCDSelection()
        {
            // These resets happen on the calling thread at once, before the posted creation runs,
            // so a poll made straight afterwards does not see the previous round's true.
            m_dialog_finished = false;
            m_ok_selected = false;
            m_selected_id = -1;
            Post(delegate { m_cd_selection = new CDSelection(); });
        }

        public void InvokeAddItem(int id, GD3Web.AlbumMeta album)
        {
            Post(delegate { m_cd_selection.AddItem(id, album); });
        }

        /// <summary>
        /// Returns at once; DialogFinished turns true when the user has closed the selection.
        /// </summary>
        public void InvokeShowCDSelectionDialog()
        {
            Post(delegate
            {
                // ShowDialog blocks this delegate until the user closes the selection, while its
                // modal loop keeps dispatching. m_dialog_finished is written last, so a poller
                // that sees true also sees the OK flag and the id.
                m_ok_selected = m_cd_selection.ShowDialog(this) == DialogResult.OK;
                m_selected_id = m_cd_selection.SelectedID;
                m_cd_selection.Dispose();
                m_dialog_finished = true;
            });
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            // The caller is asked to stop the download before the window closes.
            m_caller.CancelDownload();
            Close();
        }

        private void InitializeComponent()
        {
            this.labelStatus = new System.Windows.Forms.Label();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelStatus
            // 
            this.labelStatus.Location = new System.Drawing.Point(12, 9);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(320, 40);
            this.labelStatus.Text = "Looking up the CD";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(257, 56);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // Progress
            // 
            this.ClientSize = new System.Drawing.Size(344, 91);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Progress";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BRIBEVO Metadata Plugin";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Button buttonCancel;
    }
}
