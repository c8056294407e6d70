/*
 * Checks how the credentials window keeps saved credentials. Each provider has its own file in the
 * credentials folder, encrypted with EncryptionUtility and holding an XML List<constant>. The
 * tests cover the bucket combo filled from that file, picking a saved bucket or provider, the
 * folder-permission prompt, and the tooltips on the fields. Every test starts on an empty
 * credentials folder under the session's Root.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace Netdrive.Tests
{
    public class CredentialsTests
    {
        /// <summary>
        /// Field arrays follow Enter's order: bucket name, access key, secret key, region.
        /// </summary>
        static readonly string[] Alpha = { "alpha", "AK1", "SK1", "us-east-1" };
        static readonly string[] Beta = { "beta", "AK2", "SK2", "eu-west-1" };

        /// <summary>
        /// Each call saves under whichever provider is selected at that moment.
        /// </summary>
        static void Save(ProgramSession session, string[] fields)
        {
            session.Enter(fields[0], fields[1], fields[2], fields[3]);
            session.Click("SaveButton1");
        }

        [Fact]
        public void OpenListsProvidersAndShowsTheSavedLyveFile()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                // On an empty folder the first Open shows exactly one message, the notice for
                // Lyve, which is the provider selected at start.
                Assert.Equal("No saved credentials found for Lyve. Please enter new credentials.", session.Messages.Single());
                Save(session, Alpha);

                // Opening again builds a new window that reads the file Save wrote.
                session.Open();
                Assert.Equal(new[] { "Lyve", "AWS", "Wasabi", "Obsidian", "DataCore" }, session.Log.DDOnCloud.Items.Cast<string>());
                Assert.Equal("Lyve", session.Log.DDOnCloud.SelectedItem);
                Assert.Equal(new[] { "alpha" }, session.Log.comboBucketNames.Items.Cast<string>());
                Assert.Equal(Alpha, session.Fields());
                // No drive letter is in use here, so all of them are offered.
                Assert.Equal(Enumerable.Range('A', 26).Select(c => (char)c), ((ComboBox)session.Find("comboDrive")).Items.Cast<char>());
            });
        }

        [Fact]
        public void SaveWritesOneEncryptedEntryPerBucket()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                // Answering No to the folder prompt must stop the save and leave no folder behind.
                session.Answer = DialogResult.No;
                Save(session, Alpha);
                Assert.Equal("You need to grant permission to create the credentials folder.", session.Messages.Last());
                Assert.False(Directory.Exists(session.CredentialsFolder));

                session.Answer = DialogResult.Yes;
                Save(session, Alpha);
                Save(session, Beta);
                // Saving alpha again replaces its entry and puts it after beta, so the file keeps
                // one entry per bucket, in the order beta, alpha.
                Save(session, new[] { "alpha", "AK3", "SK3", "us-east-1" });

                // The file holds Base64 of the encrypted XML, so the bucket name is not readable
                // in it.
                string text = File.ReadAllText(Path.Combine(session.CredentialsFolder, "Lyve_credentials.xml"));
                Assert.DoesNotContain("alpha", text);
                // Decrypting and then deserializing as List<constant> recovers the entries.
                // CloudProvider is filled from the selected provider, "Lyve", not from any field.
                var saved = (List<constant>)new XmlSerializer(typeof(List<constant>)).Deserialize(new StringReader(EncryptionUtility.DecryptString(text)));
                Assert.Equal(new[] { "beta AK2 SK2 Lyve", "alpha AK3 SK3 Lyve" }, saved.Select(c => $"{c.BucketName} {c.AccessKey} {c.SecretKey} {c.CloudProvider}"));
                Assert.Equal(new[] { "beta", "alpha" }, session.Log.comboBucketNames.Items.Cast<string>());
                Assert.Equal("Credentials saved successfully.", session.Messages.Last());
            });
        }

        [Fact]
        public void PickingASavedBucketFillsItsCredentials()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                Save(session, Alpha);
                Save(session, Beta);

                // Selecting a name loads that bucket's saved entry into all four fields, replacing
                // Beta's values.
                session.Log.comboBucketNames.SelectedItem = "alpha";

                Assert.Equal(Alpha, session.Fields());
            });
        }

        [Fact]
        public void PickingABucketNotInTheFileLeavesTheFields()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                Save(session, Alpha);
                session.Enter("edited", "AK9", "SK9", "us-west-2");

                // "ghost" is in the combo but not in the file, so the lookup reports and leaves
                // the edited fields as they were.
                session.Log.comboBucketNames.Items.Add("ghost");
                session.Log.comboBucketNames.SelectedItem = "ghost";

                Assert.Equal("Bucket credentials not found.", session.Messages.Last());
                Assert.Equal(new[] { "edited", "AK9", "SK9", "us-west-2" }, session.Fields());
            });
        }

        [Fact]
        public void ChoosingAProviderShowsItsOwnSavedCredentials()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                Save(session, Alpha);

                // Switching provider reads that provider's own file; AWS has none yet, so the
                // fields clear and a notice shows.
                session.Log.DDOnCloud.SelectedItem = "AWS";
                Assert.Equal("No saved credentials found for AWS. Please enter new credentials.", session.Messages.Last());
                Assert.Equal(new[] { "", "", "", "" }, session.Fields());
                // Beta goes into the AWS file, apart from Lyve's.
                Save(session, Beta);

                // Switching back reloads Lyve's file, which shows the two saves did not mix.
                session.Log.DDOnCloud.SelectedItem = "Lyve";
                Assert.Equal(Alpha, session.Fields());
                Assert.Equal(new[] { "alpha" }, session.Log.comboBucketNames.Items.Cast<string>());

                session.Log.DDOnCloud.SelectedItem = "AWS";
                Assert.Equal(Beta, session.Fields());
                Assert.Equal(new[] { "beta" }, session.Log.comboBucketNames.Items.Cast<string>());
            });
        }

        [Fact]
        public void TooltipsShowTextButNotMaskedFields()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                session.Enter(Alpha[0], Alpha[1], Alpha[2], Alpha[3]);
                // _toolTip is private, and OnMouseEnter is protected on Control, so both are
                // reached by reflection to simulate a hover.
                var toolTip = (ToolTip)session.PrivateField("_toolTip");
                MethodInfo mouseEnter = typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance);

                // The access key, secret key and region fields are masked, so their tooltip reads
                // "Password field" rather than their text.
                foreach (TextBox masked in new[] { session.Log.textBox_Access_Key, session.Log.textBox_Secret_Key, session.Log.txtRegion })
                {
                    mouseEnter.Invoke(masked, new object[] { System.EventArgs.Empty });
                    Assert.Equal("Password field", toolTip.GetToolTip(masked));
                }
                // The bucket field is not masked, so its tooltip shows its text, "alpha".
                mouseEnter.Invoke(session.Log.txtBucketName, new object[] { System.EventArgs.Empty });
                Assert.Equal("alpha", toolTip.GetToolTip(session.Log.txtBucketName));
            });
        }
    }
}
