/*
 * Collects object-storage credentials for one of five providers, keeps them per provider in an
 * encrypted XML file, and uses them to list a bucket and map a drive letter. Choosing a provider
 * in DDOnCloud reads that provider's file, fills comboBucketNames with its bucket names and fills
 * the text boxes from the first entry; picking a bucket refills them from the file. Save merges
 * the current fields into the provider's list by bucket name and writes the whole list back. Mount
 * lists every object page by page, fills the matching FormIndex list view and creates empty
 * placeholder files. The Drive button copies the list view's names into a temp folder and maps it
 * with subst.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using Amazon.S3;
using Amazon.S3.Model;
using Netdrive.Resources;
using System.Xml.Serialization;
using System.Text;
using Amazon;
using System.Linq;
using System.Threading.Tasks;
using Netdrive;
using System.Drawing;
using System.Collections;
using Newtonsoft.Json;
using System.Net.Http;


namespace Netdrive
{
    public partial class LogForm : Form
    {

        /// <summary>
        /// Static, so it is shared by every LogForm instance; in this form it is set only by
        /// ListButton1_Click, after a listing, from the current text boxes.
        /// </summary>
        public static constant SavedCredentials { get; set; }


        private ToolTip _toolTip;
        /// <summary>
        /// The FormIndex passed to the constructor; the mount handlers write into its list views
        /// and status labels, so it must not be null when they run.
        /// </summary>
        public FormIndex _indexForm;
        private bool isMounted = false;
        /// <summary>
        /// Per-user folder under the profile; each provider gets its own file here named after the
        /// DDOnCloud item, for example AWS_credentials.xml.
        /// </summary>
        private string credentialsFolderPath = Path.Combine(
         Environment.GetFolderPath(Environment.SpecialFolder.UserProfile),
         "Download", "CloudDriveCredentials");


       

        /// <summary>
        /// InitializeComponent must run first because every later step touches the designer
        /// controls. The provider names added below must match GetListViewForCloud's cases exactly,
        /// since that switch is case-sensitive.
        /// </summary>
        public LogForm(FormIndex indexForm)
        {
            InitializeComponent();
            _indexForm = indexForm;
            // Add cloud providers to DDOnCloud
            DDOnCloud.Items.Add("Lyve");
            DDOnCloud.Items.Add("AWS");
            DDOnCloud.Items.Add("Wasabi");
            DDOnCloud.Items.Add("Obsidian");
            DDOnCloud.Items.Add("DataCore");


            _toolTip = new ToolTip();
            SetupTextBoxTooltips();
            // At this point no provider is selected yet, so LoadSavedCredentials returns at once;
            // the real first load happens when LogForm_Load selects the first item.
            LoadSavedCredentials();
        }
  
        


        private void comboDrives_SelectedIndexChanged(object sender, EventArgs e)
        {
            string cloud = DDOnCloud.SelectedItem.ToString();
        }
        /// <summary>
        /// InitializeComponent is not called here, so the designer controls are not created and
        /// _indexForm stays null; the handlers in this class all need the other constructor.
        /// </summary>
        public LogForm()
        {
       

        }

       
        // Method to load and populate fields with saved credentials based on the selected cloud provider
        private void LoadSavedCredentials()
        {
            try
            {
                // SelectedItem is null when nothing is chosen, and the ?. turns that into a null
                // cloudName, which ends the load early.
                string cloudName = DDOnCloud.SelectedItem?.ToString();
                if (string.IsNullOrEmpty(cloudName))
                {
                    return;  // No selection, no need to load
                }

                // For the first provider this resolves to Lyve_credentials.xml inside
                // credentialsFolderPath.
                string filePath = Path.Combine(credentialsFolderPath, $"{cloudName}_credentials.xml");

                if (!File.Exists(filePath))
                {
                    // During form load this message appears when the first provider has no saved
                    // file, because selecting it raises DDOnCloud_SelectedIndexChanged.
                    MessageBox.Show($"No saved credentials found for {cloudName}. Please enter new credentials.", "No Credentials Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    ClearCredentialFields();  // Method to clear the fields if no credentials are found
                    return;
                }

                // The file holds the provider's encrypted list: show its buckets and its first entry
                var credentials = LoadAllCredentials(filePath);
                // The bucket list is refreshed before the empty check, so an unreadable file also
                // leaves comboBucketNames empty.
                UpdateBucketNamesComboBox(credentials);
                if (credentials.Any())
                {
                    PopulateFieldsWithCredentials(credentials.First());
                }
                else
                {
                    // LoadAllCredentials returns an empty list when decryption or XML reading
                    // fails, so a file that exists but cannot be read, or that holds an empty
                    // list, ends up here.
                    MessageBox.Show($"The saved credentials for {cloudName} could not be read.", "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    ClearCredentialFields();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error loading credentials: " + ex.Message, "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }


        /// <summary>
        /// Empties all four credential boxes; has the same effect as ClearInputFields.
        /// </summary>
        private void ClearCredentialFields()
        {
            textBox_Access_Key.Clear();
            textBox_Secret_Key.Clear();
            txtRegion.Clear();
            txtBucketName.Clear();
        }


        /// <summary>
        /// Each box gets one MouseEnter and one MouseLeave handler; this runs once from the
        /// constructor, and running it again would attach a second pair to every box.
        /// </summary>
        private void SetupTextBoxTooltips()
        {
            textBox_Access_Key.MouseEnter += (s, e) => UpdateTooltip(textBox_Access_Key);
            textBox_Access_Key.MouseLeave += (s, e) => _toolTip.Hide(textBox_Access_Key);

            textBox_Secret_Key.MouseEnter += (s, e) => UpdateTooltip(textBox_Secret_Key);
            textBox_Secret_Key.MouseLeave += (s, e) => _toolTip.Hide(textBox_Secret_Key);

            txtBucketName.MouseEnter += (s, e) => UpdateTooltip(txtBucketName);
            txtBucketName.MouseLeave += (s, e) => _toolTip.Hide(txtBucketName);

            txtRegion.MouseEnter += (s, e) => UpdateTooltip(txtRegion);
            txtRegion.MouseLeave += (s, e) => _toolTip.Hide(txtRegion);

          
        }

        private void UpdateTooltip(TextBox textBox)
        {
            // Masked fields show a fixed label so the tooltip never displays their contents.
            string tooltipText = textBox.UseSystemPasswordChar || textBox.PasswordChar != '\0' ? "Password field" : textBox.Text;
            _toolTip.SetToolTip(textBox, tooltipText);
            // The tooltip is shown at (0, Height) relative to the box, directly below it. In the
            // designer the access key, secret key and region boxes have PasswordChar '#', so only
            // the bucket-name box shows its actual text.
            _toolTip.Show(tooltipText, textBox, 0, textBox.Height);
        }





        //Main Form Load
        private void LogForm_Load(object sender, EventArgs e)
        {
            // Setting SelectedIndex raises DDOnCloud_SelectedIndexChanged, which runs
            // LoadSavedCredentials, so the saved file is read once there and again further down in
            // this method.
            if (DDOnCloud.Items.Count > 0 && DDOnCloud.SelectedItem == null)
            {
                DDOnCloud.SelectedIndex = 0; // Select the first item, "Lyve"
            }

            string cloudName = DDOnCloud.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(cloudName))
            {
                MessageBox.Show("Please select a cloud provider.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            string fileName = $"{cloudName}_credentials.xml";
            string filePath = Path.Combine(credentialsFolderPath, fileName);
            // A missing or unreadable file yields an empty list here, which leaves the fields as
            // LoadSavedCredentials set them.
            var credentials = LoadAllCredentials(filePath);

          

            UpdateBucketNamesComboBox(credentials);

            if (credentials.Any())
            {
                // Prepopulate the TextBoxes with the first credential
                var firstCredential = credentials.First();
                textBox_Access_Key.Text = firstCredential.AccessKey;
                textBox_Secret_Key.Text = firstCredential.SecretKey;
                txtRegion.Text = firstCredential.Region;
                txtBucketName.Text = firstCredential.BucketName;
            }

            // The free drive letters are computed when the form loads, so drives mapped after that
            // do not change comboDrive until this runs again.
            InitializeUnusedDriveLetters();
        }




        // Method to initialize available drive letters
        private void InitializeUnusedDriveLetters()
        {
            // Holds the letters A to Z as boxed chars; letters in use are then removed. With
            // drives C:\ and D:\ present, 24 letters remain, starting at A, B, E.
            ArrayList alphabet = new ArrayList(26);

            for (int i = 0; i < 26; i++)
            {
                alphabet.Add(Convert.ToChar(i + 'A'));
            }

            string[] logicalDrives = Directory.GetLogicalDrives();
            foreach (string drive in logicalDrives)
            {
                // The first character of a root such as "C:\" is its letter; ArrayList.Remove
                // compares the boxed chars by value, so 'C' is removed.
                alphabet.Remove(drive[0]);
            }

            // Cleared first so that repeated calls do not add letters twice.
            comboDrive.Items.Clear();
            foreach (char letter in alphabet)
            {
                comboDrive.Items.Add(letter);
            }
        }



        private void Browse_lbl_Click(object sender, EventArgs e)
        {
          

        }


        private async void btnmount_Click(object sender, EventArgs e)
        {
          
        }




        // Populate ListView with files from S3
        public async Task MountS3Bucket(string mountFolder, string drive, string cloudName, ListView listView)
        {

            // Any failure inside this try shows a message and is rethrown, so the caller receives
            // the exception as well.
            try
            {

                // The credentials come from the current text boxes, not from the saved file, so
                // unsaved edits are used as typed.
                constant myCreds = new constant
                {
                    AccessKey = textBox_Access_Key.Text,
                    SecretKey = textBox_Secret_Key.Text,
                    Region = txtRegion.Text,
                    BucketName = txtBucketName.Text
                };

                IAmazonS3 client;
                // A value beginning with "http" is used as a custom service URL with path-style
                // addressing; anything else is treated as a region system name such as
                // "us-east-1".
                if (myCreds.Region.StartsWith("http"))
                {
                    var config = new AmazonS3Config
                    {
                        ServiceURL = myCreds.Region,
                        ForcePathStyle = true
                    };
                    client = new AmazonS3Client(myCreds.AccessKey, myCreds.SecretKey, config);
                }
                else
                {
                    RegionEndpoint endpoint = RegionEndpoint.GetBySystemName(myCreds.Region);
                    client = new AmazonS3Client(myCreds.AccessKey, myCreds.SecretKey, endpoint);
                }
               
               



                // Every page of keys is listed and turned into placeholders.
                var s3Objects = await ListAllObjects(client, new ListObjectsRequest { BucketName = myCreds.BucketName, Prefix = "" });
                // The list view is emptied only after the full listing has returned, so a failed
                // listing leaves the previous items in place.
                listView.Items.Clear();

                foreach (var obj in s3Objects)
                {
                    ListViewItem item = new ListViewItem(obj.Key);
                    item.SubItems.Add(obj.LastModified.ToString());
                    item.SubItems.Add(obj.Size.ToString());
                    listView.Items.Add(item);

                    // S3 keys use "/" between levels; for example "docs/a.txt" becomes
                    // "docs\a.txt" under mountFolder.
                    string newfile = obj.Key.Replace("/", "\\");
                    string newfilePath = Path.Combine(mountFolder, newfile);

                    // A key starting with "/" becomes a rooted path that Path.Combine does not
                    // place under mountFolder, and a key such as "../x" resolves above it; both
                    // are skipped here.
                    if (!IsPathInsideFolder(mountFolder, newfilePath))
                    {
                        statuscount.Text = "Skipped object outside the mount folder: " + obj.Key;
                        continue;
                    }

                    // Only keys with a level separator need their parent folders; CreateDirectory
                    // also creates any missing intermediate levels and does nothing when they
                    // already exist.
                    if (newfile.Contains("\\"))
                    {

                        string folderPath = Path.GetDirectoryName(newfilePath);

                        Directory.CreateDirectory(folderPath);

                    }

                    try
                    {
                        // The file is created empty, whatever the object's size. An error is
                        // caught below, so only that one placeholder is skipped.
                        File.Create(newfilePath).Dispose();
                    }
                    catch (Exception ex)
                    {
                        // A key ending in "/" maps to a path that ends in a separator, so
                        // File.Create fails and lands here. statuscount is hidden in the designer,
                        // so this text is not shown unless the label is made visible.
                        statuscount.Text = "Error creating file: " + ex.Message;
                    }
                }

                MessageBox.Show("Bucket Mounted Successfully", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                MessageBox.Show("Unable to perform requested action: " + Environment.NewLine + "Server Response:" + Environment.NewLine + ex.Message, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Cursor.Current = Cursors.Default;
                // The exception is rethrown after the message, so mountButton1_Click shows a
                // second error dialog for the same failure.
                throw;

            }
         
     
        }




        /// <summary>
        /// Returns true only when path resolves to a location strictly inside baseFolder.
        /// </summary>
        private static bool IsPathInsideFolder(string baseFolder, string path)
        {
            try
            {
                string basePath = Path.GetFullPath(baseFolder);
                // The trailing separator makes the prefix test whole-folder: with base "C:\m", the
                // path "C:\m2\f" does not start with "C:\m\" and is rejected.
                if (!basePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    basePath += Path.DirectorySeparatorChar;
                }
                string fullPath = Path.GetFullPath(path);
                // Comparison ignores case, matching how Windows treats paths; "C:\M\f" counts as
                // inside "c:\m".
                return fullPath.StartsWith(basePath, StringComparison.OrdinalIgnoreCase);
            }
            catch (Exception)
            {
                // GetFullPath throws on malformed paths, for example ones with illegal characters;
                // these are treated as outside and skipped.
                return false;
            }
        }

        /// <summary>
        /// One ListObjects call returns a single page of results, so each truncated page is
        /// followed by a call that starts after its last key, until every key is listed.
        /// </summary>
        private static async Task<List<S3Object>> ListAllObjects(IAmazonS3 client, ListObjectsRequest request)
        {
            // The first page's list is reused and later pages are appended to it. With 2500 keys
            // and pages of 1000, this makes three calls, and each later call starts after the last
            // key collected so far.
            var listObjectsResponse = await client.ListObjectsAsync(request);
            List<S3Object> s3Objects = listObjectsResponse.S3Objects;
            while (listObjectsResponse.IsTruncated)
            {
                request.Marker = s3Objects.Last().Key;
                listObjectsResponse = await client.ListObjectsAsync(request);
                s3Objects.AddRange(listObjectsResponse.S3Objects);
            }
            return s3Objects;
        }

        /// <summary>
        /// Every failure ends in a message and an empty list, so callers cannot tell an empty
        /// bucket from a failed listing.
        /// </summary>
        public async Task<List<S3Object>> ListLyveObjects(string CloudName = "Lyve", string subfolder = "")
        {
            try
            {

                constant myCreds = new constant
                {
                    AccessKey = textBox_Access_Key.Text,
                    SecretKey = textBox_Secret_Key.Text,
                    Region = txtRegion.Text,
                    BucketName = txtBucketName.Text
                };

                AmazonS3Config config = new AmazonS3Config();

                // This test differs from MountS3Bucket's: only an absolute URI counts as an
                // endpoint here, so a bare host name without a scheme is tried as a region name.
                if (Uri.IsWellFormedUriString(myCreds.Region, UriKind.Absolute))
                {
                    config.ServiceURL = myCreds.Region;
                    config.ForcePathStyle = true;
                }
                else
                {
                    try
                    {
                        RegionEndpoint endpoint = RegionEndpoint.GetBySystemName(myCreds.Region);
                        config.RegionEndpoint = endpoint;
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show($"Invalid AWS Region: {ex.Message}", "Region Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return new List<S3Object>();
                    }
                }

                IAmazonS3 client = new AmazonS3Client(myCreds.AccessKey, myCreds.SecretKey, config);

                // An empty subfolder prefix lists the whole bucket; otherwise only keys starting
                // with that prefix are returned.
                return await ListAllObjects(client, new ListObjectsRequest
                {
                    BucketName = myCreds.BucketName,
                    Prefix = subfolder
                });
            }
            catch (AmazonS3Exception s3Ex)
            {
                MessageBox.Show($"S3 Error: {s3Ex.Message}", "S3 Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<S3Object>();
            }
            catch (Exception ex)
            {
                MessageBox.Show($"General Error: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return new List<S3Object>();
            }
        }


        private void TextBoxbucketname_TextChanged(object sender, EventArgs e)
        {
                  

     }


        /// <summary>
        /// Runs whenever the provider changes, including when LogForm_Load selects the first item.
        /// </summary>
        private void DDOnCloud_SelectedIndexChanged(object sender, EventArgs e)
        {
             LoadSavedCredentials();
        }



        private void panel4_Paint(object sender, PaintEventArgs e)
        {

        }



        public async void mountButton1_Click(object sender, EventArgs e)
        {
           
            // The selected provider decides which FormIndex list view is filled and is stored with
            // the credentials.
            string selectedCloud = DDOnCloud.SelectedItem?.ToString();

            if (string.IsNullOrEmpty(selectedCloud))
            {
                MessageBox.Show("Please select a cloud provider.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                constant credentials = new constant
                {
                    AccessKey = textBox_Access_Key.Text,
                    SecretKey = textBox_Secret_Key.Text,
                    Region = txtRegion.Text,
                    BucketName = txtBucketName.Text,
                    CloudProvider = selectedCloud
                };

                // The same values are also copied into the static members of
                // Netdrive.Resources.constant, where code outside this form can read them.
                Netdrive.Resources.constant.AccessKey = credentials.AccessKey;
                Netdrive.Resources.constant.BucketName = credentials.BucketName;
                Netdrive.Resources.constant.SecretKey = credentials.SecretKey;
                Netdrive.Resources.constant.Region = credentials.Region;
                Netdrive.Resources.constant.CloudProvider = credentials.CloudProvider;
                FormIndex formIndex = new FormIndex(credentials);

                // Allow cross-thread access to GUI components
                CheckForIllegalCrossThreadCalls = false;

                Guid guid = Guid.NewGuid();
                // A new GUID folder is made on each click, so placeholders from earlier mounts are
                // not mixed into this one.
                string tempFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "YourAppName", guid.ToString());

                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }

                string driveLetter = $"{txtRegion.Text}:";

                pictureBox_spinner.Visible = true;  // Show the spinner when operation starts
                _indexForm.labelSuccessful.Visible = false; // Hide the success message initially

                // Null means the provider name matched none of GetListViewForCloud's cases.
                var listViewToPopulate = GetListViewForCloud(selectedCloud);
                if (listViewToPopulate != null)
                {
                    try
                    {
                        // The listing is awaited on the UI thread, which owns the ListView and label
                        // controls that MountS3Bucket updates.
                        await MountS3Bucket(tempFolder, driveLetter, selectedCloud, listViewToPopulate);
                        // isMounted is true only after MountS3Bucket returns without an exception;
                        // every failure path below sets it to false.
                        isMounted = true; // Update the mounted status

                        // Display the success message
                        _indexForm.labelSuccessful.Text = $"Successfully mounted {selectedCloud}";
                        _indexForm.labelSuccessful.Visible = true;

                        // Automatically hide the success message after 3000 milliseconds (3 seconds)
                        Timer timer = new Timer { Interval = 3000 };
                        timer.Tick += (s, args) =>
                        {
                            _indexForm.labelSuccessful.Visible = false;
                            timer.Stop();
                            timer.Dispose();
                        };
                        timer.Start();
                    }
                    catch (Exception ex)
                    {
                        // MountS3Bucket has already shown its own dialog before rethrowing, so a
                        // failed listing produces two messages.
                        isMounted = false; // The mounting operation failed
                        MessageBox.Show("Unable to mount the cloud: " + ex.Message, "Mount Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _indexForm.labelSuccessful.Visible = false;
                    }
                    finally
                    {
                        // Runs on success and failure alike, so the spinner is hidden once the
                        // attempt ends.
                        pictureBox_spinner.Visible = false; // Hide the spinner
                    }
                }
                else
                {
                    isMounted = false; // No valid list view was found to mount the data
                    MessageBox.Show("Please select a valid cloud provider.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    _indexForm.labelSuccessful.Visible = false;
                }
            }
            catch (Exception ex)
            {
                isMounted = false; // Operation failed
                MessageBox.Show("An error occurred: " + ex.Message, "General Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                pictureBox_spinner.Visible = false;
                _indexForm.labelSuccessful.Visible = false;
            }
        }



        /// <summary>
        /// Maps a DDOnCloud item to the FormIndex list view that shows that provider's objects; the
        /// match is exact and case-sensitive.
        /// </summary>
        private ListView GetListViewForCloud(string cloudName)
        {
            switch (cloudName)
            {
                case "Lyve":
                    return _indexForm.lstview_lyve1;
                case "Wasabi":
                    return _indexForm.listViewwasabi;
                case "AWS":
                    return _indexForm.listView_AWS;
                case "Obsidian":
                    return _indexForm.listViewobsidian;
                case "DataCore":
                    return _indexForm.listViewDataCore;
                default:
                    return null; // Handle unexpected cloud names
            }
        }

        /// <summary>
        /// Asks only when the folder is missing. CreateDirectory also builds any missing parent
        /// folders, and either way SaveButton1_Click checks again afterwards.
        /// </summary>
        private void CheckAndCreateCredentialsFolder()
        {
            // Check if the folder exists; if it does not, ask for permission to create it
            if (!Directory.Exists(credentialsFolderPath))
            {
                DialogResult result = MessageBox.Show(
                    "The Cloud Drive application wants your permission to create a folder for saving credentials. Do you want to create it?",
                    "Permission Required",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);

                if (result == DialogResult.Yes)
                {
                    try
                    {
                        Directory.CreateDirectory(credentialsFolderPath);
                        MessageBox.Show("Credentials folder created successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error creating credentials folder: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                else
                {
                    MessageBox.Show("You need to grant permission to create the credentials folder.", "Permission Required", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        //When we click on this save button
        private void SaveButton1_Click(object sender, EventArgs e)
        {
            // Reads the provider choice directly, so a provider must be selected before saving.
            string cloudName = DDOnCloud.SelectedItem.ToString();
            constant newCredential = new constant
            {
                AccessKey = textBox_Access_Key.Text,
                SecretKey = textBox_Secret_Key.Text,
                Region = txtRegion.Text,
                BucketName = txtBucketName.Text,
                CloudProvider = cloudName
            };

            // This must run before the save. If the user declines or the folder cannot be created,
            // nothing is saved.
            CheckAndCreateCredentialsFolder();
            if (!Directory.Exists(credentialsFolderPath))
            {
                return;
            }

            string filePath = Path.Combine(credentialsFolderPath, $"{cloudName}_credentials.xml");

            // Read existing credentials, update or add new one
            List<constant> credentials = LoadAllCredentials(filePath);
            // Entries are matched by exact bucket name. With saved buckets "a" and "b", saving "a"
            // removes the old entry and appends the new one, giving "b", "a"; the next load then
            // fills the fields from "b", because the first entry is used.
            var existingCredential = credentials.FirstOrDefault(c => c.BucketName == newCredential.BucketName);
            if (existingCredential != null)
            {
                credentials.Remove(existingCredential);
            }
            credentials.Add(newCredential);

            // Save updated credentials
            SaveAllCredentials(credentials, filePath);

            // The combo is rebuilt from the list just written, so it reflects the file without
            // reading it again.
            UpdateBucketNamesComboBox(credentials);

            MessageBox.Show("Credentials saved successfully.", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        /// <summary>
        /// Rebuilds comboBucketNames in list order, one item per entry; a null or empty list leaves
        /// it empty.
        /// </summary>
        private void UpdateBucketNamesComboBox(List<constant> credentialsList)
        {
            comboBucketNames.Items.Clear();

            if (credentialsList == null || !credentialsList.Any())
            {
                Console.WriteLine("No credentials found to populate comboBox.");
            }
            else
            {
                foreach (var credential in credentialsList)
                {
                    Console.WriteLine("Adding bucket name: " + credential.BucketName);
                    comboBucketNames.Items.Add(credential.BucketName);
                }
            }
        }


        /// <summary>
        /// Maps a folder named after the bucket in the system temp path to the drive letter
        /// selected in comboDrive.
        /// </summary>
        private void MountBucket(constant credential)
        {
            try
            {
                string tempFolder = Path.Combine(Path.GetTempPath(), credential.BucketName);
                if (!Directory.Exists(tempFolder))
                {
                    Directory.CreateDirectory(tempFolder);
                }

                // With no selection this yields ":", but the check below returns before that value
                // is used.
                string driveLetter = $"{comboDrive.SelectedItem?.ToString()}:";
                if (comboDrive.SelectedItem == null)
                {
                    MessageBox.Show("Please select a drive letter.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                // Any existing mapping on the letter is removed first so that the second subst
                // call can assign it afresh.
                ExecuteCommand("subst.exe", $"{driveLetter} /D");
                ExecuteCommand("subst.exe", $"{driveLetter} \"{tempFolder}\"");

                MessageBox.Show($"Bucket {credential.BucketName} mounted to {driveLetter}", "Success", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to mount bucket: {ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Serializes the whole list, encrypts the XML as one string and replaces the file, so each
        /// save rewrites every entry for the provider.
        /// </summary>
        private void SaveAllCredentials(List<constant> credentials, string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<constant>));
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, credentials);
                string xmlContent = Encoding.UTF8.GetString(ms.ToArray());
                string encryptedContent = EncryptionUtility.EncryptString(xmlContent); // Encrypting the entire XML content

                File.WriteAllText(filePath, encryptedContent);
            }
        }

        /// <summary>
        /// Returns an empty list when the file is missing or when decryption or deserialization
        /// fails in any way. Callers other than LoadSavedCredentials therefore treat an unreadable
        /// file the same as a provider with no saved buckets.
        /// </summary>
        private List<constant> LoadAllCredentials(string filePath)
        {
            Console.WriteLine($"Attempting to load credentials from: " + filePath);
            if (!File.Exists(filePath))
            {
                Console.WriteLine("File does not exist.");
                return new List<constant>();
            }

            try
            {
                string encryptedContent = File.ReadAllText(filePath);
                // The file must come from SaveAllCredentials: one written by SaveCredentialsToXml
                // has a single-object root, fails to read as a list and therefore yields an empty
                // list.
                string xmlContent = EncryptionUtility.DecryptString(encryptedContent); // Decrypting the entire XML content

                XmlSerializer serializer = new XmlSerializer(typeof(List<constant>));
                using (StringReader reader = new StringReader(xmlContent))
                {
                    List<constant> credentials = (List<constant>)serializer.Deserialize(reader);
                    Console.WriteLine($"Loaded {credentials.Count} credentials.");
                    return credentials;
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error loading credentials: " + ex.Message);
                return new List<constant>();
            }
        }


        /// <summary>
        /// Writes one credential object, encrypted the same way as SaveAllCredentials but with a
        /// single-object XML root instead of a list.
        /// </summary>
        private void SaveCredentialsToXml(constant credentials, string filePath)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(constant));
            using (MemoryStream ms = new MemoryStream())
            {
                serializer.Serialize(ms, credentials);
                string xmlContent = Encoding.UTF8.GetString(ms.ToArray());
                string encryptedContent = EncryptionUtility.EncryptString(xmlContent);

                File.WriteAllText(filePath, encryptedContent);
            }
        }


       

        /// <summary>
        /// Reverses SaveCredentialsToXml. Unlike LoadAllCredentials it throws when the file is
        /// missing, and it lets decryption or XML errors pass to the caller.
        /// </summary>
        private constant LoadCredentialsFromXml(string filePath)
        {
            if (!File.Exists(filePath)) throw new FileNotFoundException("Credentials file not found.");

            string encryptedContent = File.ReadAllText(filePath);
            string xmlContent = EncryptionUtility.DecryptString(encryptedContent);

            XmlSerializer serializer = new XmlSerializer(typeof(constant));
            using (StringReader reader = new StringReader(xmlContent))
            {
                return (constant)serializer.Deserialize(reader);
            }
        }




        private async void ListButton1_Click(object sender, EventArgs e)
        {
            // Allow cross-thread access to GUI components
            CheckForIllegalCrossThreadCalls = false;
            // The text of lyveFolder is used as the key prefix; when it is empty, the whole bucket
            // is listed.
            string subFolder = lyveFolder.Text;

            try
            {
                // ListLyveObjects handles its own errors and returns an empty list, so the catch
                // below mainly covers the form switch that follows.
                var s3Objects = await ListLyveObjects("Lyve", subFolder);


                // The credentials are recorded only after the listing call returns, whether or not
                // it found anything.
                SavedCredentials = new constant
                {
                    AccessKey = textBox_Access_Key.Text,
                    SecretKey = textBox_Secret_Key.Text,
                    Region = txtRegion.Text,
                    BucketName = txtBucketName.Text
                };





                // This form is hidden before FormIndex shows the listed objects, so the user goes
                // on in FormIndex.
                this.Hide();

                _indexForm.PopulateListViewWasabi(s3Objects);
                _indexForm.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to list data: " + ex.Message, "List Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
      

        /// <summary>
        /// Builds a local drive from the names already in the Lyve list view: each becomes an empty
        /// file in a fixed temp folder, which subst then maps to the selected letter.
        /// </summary>
        private void btnmountlocal_Click(object sender, EventArgs e)
        {
            try
            {
           

               


                if (comboDrive.SelectedItem == null)
                {
                    MessageBox.Show("Please select a drive letter.", "Selection Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // DoEvents lets the spinner paint before the synchronous file and subst work
                // blocks the UI thread.
                pictureBox_spinner.Visible = true; // Display spinner

                // Force the UI to refresh immediately.
                Application.DoEvents();


                // Find the open FormIndex instance
                FormIndex formIndex = Application.OpenForms.OfType<FormIndex>().FirstOrDefault();
                if (formIndex == null)
                {
                    MessageBox.Show("FormIndex is not open.");
                    pictureBox_spinner.Visible = false; // Hide spinner
                    return;
                }

                ListView s3Listview = formIndex.lstview_lyve1;
                if (s3Listview == null)
                {
                    MessageBox.Show("ListView not found in FormIndex.");
                    pictureBox_spinner.Visible = false; // Hide spinner
                    return;
                }

                string driveLetter = comboDrive.SelectedItem.ToString() + ":";
                // The same folder is used on every click, so it is emptied first and holds only
                // the current list.
                string tempFolderPath = Path.Combine(Path.GetTempPath(), "MyTempFolder");

                if (!Directory.Exists(tempFolderPath))
                {
                    Directory.CreateDirectory(tempFolderPath);
                }
                // Clear the temp folder before copying new data
                ClearTempFolder(tempFolderPath);

                // Copy data from ListView to the temporary folder
                if (!CopyDataFromListViewToTempFolder(s3Listview, tempFolderPath))
                {
                    MessageBox.Show("No data found in the ListView to copy to the temp folder.");
                    pictureBox_spinner.Visible = false; // Hide spinner
                    return;
                }

                // Verify presence of data in the folder
                if (!Directory.Exists(tempFolderPath) || Directory.GetFiles(tempFolderPath).Length == 0)
                {
                    MessageBox.Show("Temporary folder is empty, no data to map to virtual drive.");
                    pictureBox_spinner.Visible = false; // Hide spinner
                    return;
                }

                // Command to remove any existing drive map
                string deleteCommand = $"{driveLetter} /D";
                // Any earlier mapping of the letter is removed before the folder is mapped to it.
                ExecuteCommand("subst.exe", deleteCommand);

                // Command to mount folder as a virtual local drive
                string mountCommand = $"{driveLetter} \"{tempFolderPath}\"";
                ExecuteCommand("subst.exe", mountCommand);


                formIndex.Invoke(new Action(() =>
                {
                }));




                // Reports the mapping even if subst itself failed, because ExecuteCommand does not
                // read the exit code.
                _indexForm.label_Drive.Text = $"Drive {driveLetter} successfully mapped";
                _indexForm.label_Drive.Visible = true;

                // Start a timer to hide the label after 3 seconds
                Timer timer = new Timer();
                timer.Interval = 3000; // 3000 ms = 3 seconds
                timer.Tick += (s, args) =>
                {
                    _indexForm.label_Drive.Visible = false;
                    timer.Stop();
                    timer.Dispose();
                };
                timer.Start();

            }
            catch (Exception ex)
            {
                MessageBox.Show("An error occurred: " + ex.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The error is also appended to error.log next to the executable, with its stack
                // trace.
                LogError(ex); // Log error to file

                FormIndex formIndex = Application.OpenForms.OfType<FormIndex>().FirstOrDefault();
                if (formIndex != null)
                {
                    formIndex.Invoke(new Action(() =>
                    {

                    }));

                }

            }

            finally
            {
                // A finally block runs on every return inside the try as well, so the spinner is
                // hidden even on the early exits above.
                pictureBox_spinner.Visible = false;
            }
        }

        /// <summary>
        /// Appends one entry per call with the local time, the message and the stack trace.
        /// </summary>
        private void LogError(Exception ex)
        {
            string logFilePath = Path.Combine(Application.StartupPath, "error.log");
            File.AppendAllText(logFilePath, $"{DateTime.Now}: {ex.Message}{Environment.NewLine}{ex.StackTrace}{Environment.NewLine}");
        }

        /// <summary>
        /// Deletes everything inside the folder, with subfolders removed recursively, but keeps the
        /// folder itself.
        /// </summary>
        private void ClearTempFolder(string folderPath)
        {
            DirectoryInfo di = new DirectoryInfo(folderPath);

            foreach (FileInfo file in di.GetFiles())
            {
                file.Delete(); // Delete all files in the directory
            }

            foreach (DirectoryInfo dir in di.GetDirectories())
            {
                dir.Delete(true); // Delete all subdirectories in the directory
            }
        }


        /// <summary>
        /// Returns false only for an empty list view; otherwise returns true even when some or all
        /// items were skipped.
        /// </summary>
        private bool CopyDataFromListViewToTempFolder(ListView listView, string destinationFolder)
        {
            if (listView.Items.Count == 0)
            {
                return false; // No items to copy  
            }

            if (!Directory.Exists(destinationFolder))
            {
                Directory.CreateDirectory(destinationFolder);
            }
            char[] invalidChars = Path.GetInvalidFileNameChars();
            foreach (ListViewItem item in listView.Items)
            {
                string originalFilePath = item.Text;
                // Removing invalid file-name characters also drops "/" and "\", so levels are
                // flattened: "docs/a.txt" becomes "docsa.txt".
                string fileName = new string(originalFilePath.Where(c => !invalidChars.Contains(c)).ToArray());

                if (string.IsNullOrWhiteSpace(fileName))
                {
                    MessageBox.Show("Invalid file name: " + originalFilePath + ". Skipping file creation.");
                    continue; // Skip this file if the file name is invalid
                }

                string destinationFilePath = Path.Combine(destinationFolder, fileName);

                // Create an empty file at the destination path
                try
                {
                    // File.Create overwrites an existing file, so two items that flatten to the
                    // same name leave a single file.
                    using (File.Create(destinationFilePath)) { } // This will create the file and close it immediately
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Failed to create file '{fileName}': {ex.Message}");
                }
            }

            return true;
        }


        /// <summary>
        /// Runs the program with no window and waits for it to finish; only failures to start it
        /// are reported.
        /// </summary>
        private void ExecuteCommand(string fileName, string arguments)
        {
            string command = fileName + " " + arguments;
            try
            {
                using (var process = new Process())
                {
                    process.StartInfo.FileName = fileName;
                    process.StartInfo.Arguments = arguments;
                    process.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    process.StartInfo.CreateNoWindow = true;
                    process.Start();
                    // WaitForExit blocks the calling UI thread until the process ends; the exit
                    // code is not checked.
                    process.WaitForExit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Failed to execute command: {command}. Error: {ex.Message}", "Command Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void comboBucketNames_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            // A cleared selection, for example after the combo is rebuilt, empties the fields
            // instead of loading any entry.
            string selectedBucket = comboBucketNames.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(selectedBucket))
            {
                ClearInputFields();
                return;
            }

            string cloudName = DDOnCloud.SelectedItem?.ToString();
            if (string.IsNullOrEmpty(cloudName))
            {
                MessageBox.Show("Please select a cloud provider first.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            string fileName = $"{cloudName}_credentials.xml";
            string filePath = Path.Combine(credentialsFolderPath, fileName);
            // The file is read again on each selection, so the fields show what is saved on disk,
            // not unsaved edits.
            var credentials = LoadAllCredentials(filePath);
            // Takes the first entry with an exact, case-sensitive name match; Save keeps names
            // unique, so there is at most one.
            var selectedCredential = credentials.FirstOrDefault(c => c.BucketName == selectedBucket);
            if (selectedCredential == null)
            {
                MessageBox.Show("Bucket credentials not found.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            PopulateFieldsWithCredentials(selectedCredential);
        }

        private void ClearInputFields()
        {
            textBox_Access_Key.Clear();
            textBox_Secret_Key.Clear();
            txtRegion.Text = string.Empty;
            txtBucketName.Clear();
        }

        /// <summary>
        /// Overwrites all four boxes, including the masked ones, with the stored values.
        /// </summary>
        private void PopulateFieldsWithCredentials(constant credential)
        {
            textBox_Access_Key.Text = credential.AccessKey;
            textBox_Secret_Key.Text = credential.SecretKey;
            txtRegion.Text = credential.Region;
            txtBucketName.Text = credential.BucketName;
        }

    }
}
