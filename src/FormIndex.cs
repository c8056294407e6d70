/*
 * Fills the Wasabi tab's list with one row per listed object (key, last-modified time and size)
 * and brings that tab forward; the constructor lays out the designer's tabs and lists.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Amazon.S3.Model;

namespace Netdrive
{
    public partial class FormIndex : Form
    {
        public FormIndex(constant credentials)
        {
            InitializeComponent();
        }

        // Shows the listed objects in the Wasabi list the way LogForm.MountS3Bucket fills a list.
        public void PopulateListViewWasabi(List<S3Object> s3Objects)
        {
            // Clearing first makes each call replace the rows, so listing twice shows no
            // duplicates.
            listViewwasabi.Items.Clear();
            foreach (var obj in s3Objects)
            {
                ListViewItem item = new ListViewItem(obj.Key);
                item.SubItems.Add(obj.LastModified.ToString());
                item.SubItems.Add(obj.Size.ToString());
                listViewwasabi.Items.Add(item);
            }
            tabClouds.SelectedTab = tabWasabi;
        }
    }
}
