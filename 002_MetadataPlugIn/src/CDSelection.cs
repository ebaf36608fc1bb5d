/*
 * A modal album picker. The caller adds one row per candidate with AddItem, each row showing
 * artist, title and year and holding the caller's id in its Tag. The caller then shows the dialog,
 * and after it closes reads SelectedID to learn which id was picked. OK or Enter closes it with
 * DialogResult.OK, and Cancel or Escape with DialogResult.Cancel.
 */
using System.Windows.Forms;

namespace MetadataPlugIn
{
    /// <summary>
    /// Lists the albums that match the CD; SelectedID is the id given with the chosen one.
    /// </summary>
    public class CDSelection : Form
    {
        public CDSelection()
        {
            InitializeComponent();
        }

        public void AddItem(int id, GD3Web.AlbumMeta album)
        {
            ListViewItem item = new ListViewItem(new string[] { album.Artist, album.Album, album.AlbumYear });
            item.Tag = id;
            // Only the first row added is pre-selected, so pressing OK without clicking returns
            // the first album's id. MultiSelect is off, so at most one row is ever selected.
            item.Selected = listViewAlbums.Items.Count == 0;
            listViewAlbums.Items.Add(item);
        }

        public int SelectedID
        {
            get
            {
                if (listViewAlbums.SelectedItems.Count == 0)
                {
                    // Gives -1 when no row is selected, for example when no item was ever added.
                    return -1;
                }
                return (int)listViewAlbums.SelectedItems[0].Tag;
            }
        }

        private void InitializeComponent()
        {
            this.listViewAlbums = new System.Windows.Forms.ListView();
            this.columnArtist = new System.Windows.Forms.ColumnHeader();
            this.columnTitle = new System.Windows.Forms.ColumnHeader();
            this.columnYear = new System.Windows.Forms.ColumnHeader();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listViewAlbums
            // 
            this.listViewAlbums.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnArtist,
            this.columnTitle,
            this.columnYear});
            this.listViewAlbums.FullRowSelect = true;
            this.listViewAlbums.HideSelection = false;
            this.listViewAlbums.Location = new System.Drawing.Point(12, 12);
            this.listViewAlbums.MultiSelect = false;
            this.listViewAlbums.Name = "listViewAlbums";
            this.listViewAlbums.Size = new System.Drawing.Size(400, 150);
            this.listViewAlbums.TabIndex = 0;
            this.listViewAlbums.View = System.Windows.Forms.View.Details;
            // 
            // columnArtist
            // 
            this.columnArtist.Text = "Artist";
            this.columnArtist.Width = 160;
            // 
            // columnTitle
            // 
            this.columnTitle.Text = "Title";
            this.columnTitle.Width = 170;
            // 
            // columnYear
            // 
            this.columnYear.Text = "Year";
            this.columnYear.Width = 60;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(256, 172);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(337, 172);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Text = "Cancel";
            // 
            // CDSelection
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(424, 207);
            this.Controls.Add(this.listViewAlbums);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CDSelection";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select the CD";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ListView listViewAlbums;
        private System.Windows.Forms.ColumnHeader columnArtist;
        private System.Windows.Forms.ColumnHeader columnTitle;
        private System.Windows.Forms.ColumnHeader columnYear;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
