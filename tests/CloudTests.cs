/*
 * Runs the program against a local S3-compatible server. Each test makes a fresh bucket holding
 * the given objects, drives the credentials window through ProgramSession, and checks three
 * things: the index lists, the placeholder files a mount writes, and the drive mapping. Mount
 * clicks the mount button and then pumps messages until the index's success label appears, because
 * the mount completes only while the UI thread runs its messages.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Amazon.S3;
using Amazon.S3.Model;
using Xunit;

namespace Netdrive.Tests
{
    // Needs the S3 stand-in running (stubs/s3-server, as the README's test command starts it).
    public class CloudTests
    {
        static readonly string Endpoint = "http://localhost:" + (Environment.GetEnvironmentVariable("NETDRIVE_S3_PORT") ?? "9000");

        /// <summary>
        /// Arguments alternate key and body, so their count must be even: the loop reads i + 1 for
        /// each key. For example, ("a.txt", "hello") puts one object whose body is "hello".
        /// </summary>
        static string Bucket(params string[] keysAndBodies)
        {
            // A GUID in "N" form (32 hex digits, no dashes) gives each call its own bucket, so one
            // test's objects don't show up in another test's listing.
            string bucket = "test-" + Guid.NewGuid().ToString("N");
            // Path style puts the bucket name in the request path rather than in the host name,
            // which a plain localhost endpoint needs.
            using (var client = new AmazonS3Client("key", "secret", new AmazonS3Config { ServiceURL = Endpoint, ForcePathStyle = true }))
            {
                client.PutBucket(bucket);
                for (int i = 0; i < keysAndBodies.Length; i += 2)
                {
                    client.PutObject(new PutObjectRequest { BucketName = bucket, Key = keysAndBodies[i], ContentBody = keysAndBodies[i + 1] });
                }
            }
            return bucket;
        }

        static void Mount(ProgramSession session)
        {
            session.Click("mountButton1");
            // PumpUntil throws after 30 seconds, listing the messages seen so far, if the label
            // never shows.
            session.PumpUntil(() => session.Index.labelSuccessful.Visible);
        }

        [Fact]
        public void MountListsTheObjectsAndMakesAnEmptyPlaceholderForEach()
        {
            // The climbing key is written with "\", the separator MountS3Bucket turns "/" into:
            // Mono's Uri drops a ".." segment from the request path, so "../escape.txt" can't be put.
            string bucket = Bucket("a.txt", "hello", "docs/b.txt", "abc", "..\\escape.txt", "x", "empty.txt", "");
            ProgramSession.Run(session =>
            {
                session.Open();
                session.Log.DDOnCloud.SelectedItem = "DataCore";
                // The endpoint goes into the region field; this is how every test here points the
                // program at the local server.
                session.Enter(bucket, "key", "secret", Endpoint);

                Mount(session);

                Assert.Equal("Successfully mounted DataCore", session.Index.labelSuccessful.Text);
                Assert.Equal("Bucket Mounted Successfully", session.Messages.Last());
                // Rows are in key order, with the size in the third column. "..\\escape.txt" sorts
                // first because '.' comes before 'a', and empty.txt shows size 0.
                Assert.Equal(new[] { "..\\escape.txt 1", "a.txt 5", "docs/b.txt 3", "empty.txt 0" },
                    session.Index.listViewDataCore.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text));
                // ProgramSession points XDG_CONFIG_HOME at Root/config, so the mount folder is
                // expected under it, and Single requires exactly one.
                string mounts = Path.Combine(session.Root, "config", "YourAppName");
                string mount = Directory.GetFileSystemEntries(mounts).Single();
                // Placeholders are empty whatever the object's size: a.txt holds 5 bytes in the
                // bucket but 0 on disk.
                Assert.Equal(0, new FileInfo(Path.Combine(mount, "a.txt")).Length);
                Assert.Equal(0, new FileInfo(Path.Combine(mount, "docs", "b.txt")).Length);
                // The climbing key leaves no entry at the top of the mount folder; only the two
                // files and the docs folder are there.
                Assert.Equal(new[] { Path.Combine(mount, "a.txt"), Path.Combine(mount, "docs"), Path.Combine(mount, "empty.txt") }, Directory.GetFileSystemEntries(mount).OrderBy(p => p));
            });
        }

        [Fact]
        public void AMissingBucketEndsInTheMountMessage()
        {
            ProgramSession.Run(session =>
            {
                session.Open();
                session.Enter("no-such-bucket", "key", "secret", Endpoint);

                session.Click("mountButton1");
                // The first message is the no-saved-credentials notice that Open shows, so the two
                // failure messages are at indexes 1 and 2.
                session.PumpUntil(() => session.Messages.Count == 3);

                Assert.StartsWith("Unable to perform requested action: ", session.Messages[1]);
                Assert.StartsWith("Unable to mount the cloud: ", session.Messages[2]);
                Assert.False(session.Index.labelSuccessful.Visible);
                // isMounted stays false, and the Lyve list (Lyve being the provider selected on
                // Open) stays empty.
                Assert.False((bool)session.PrivateField("isMounted"));
                Assert.Empty(session.Index.lstview_lyve1.Items);
            });
        }

        [Fact]
        public void MountAndListTakeEveryPageOfABigBucket()
        {
            // One listing page holds at most 1000 keys.
            string bucket = Bucket(Enumerable.Range(0, 1001).SelectMany(i => new[] { $"k{i:D4}", "x" }).ToArray());
            // The keys run k0000 to k1000, which needs two listing pages, so a count of 1001 shows
            // the second page was read.
            ProgramSession.Run(session =>
            {
                session.Open();
                session.Enter(bucket, "key", "secret", Endpoint);

                Mount(session);
                string mount = Directory.GetDirectories(Path.Combine(session.Root, "config", "YourAppName")).Single();
                Assert.Equal(1001, session.Index.lstview_lyve1.Items.Count);
                // Every key is at the top level, so each one becomes a file directly in the mount
                // folder.
                Assert.Equal(1001, Directory.GetFiles(mount).Length);

                // The handler is private, so it is called by reflection with a null sender.
                session.InvokePrivate("ListButton1_Click", null, EventArgs.Empty);
                // The test expects the credentials window to hide once the listing finishes, so
                // its visibility marks completion.
                session.PumpUntil(() => !session.Log.Visible);
                // The listing lands in the Wasabi list even though Lyve is the selected provider.
                Assert.Equal(1001, session.Index.listViewwasabi.Items.Count);
            });
        }

        [Fact]
        public void ListShowsTheObjectsUnderTheFolderInTheIndex()
        {
            string bucket = Bucket("a.txt", "hello", "docs/b.txt", "abc", "docs/c.txt", "abcd");
            ProgramSession.Run(session =>
            {
                session.Open();
                session.Enter(bucket, "key", "secret", Endpoint);
                // The folder text works as a key prefix: with "docs/", only the two docs objects
                // are expected, not a.txt.
                session.Find("lyveFolder").Text = "docs/";

                session.InvokePrivate("ListButton1_Click", null, EventArgs.Empty);
                session.PumpUntil(() => !session.Log.Visible);

                Assert.Equal(new[] { "docs/b.txt 3", "docs/c.txt 4" },
                    session.Index.listViewwasabi.Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text));
                // The index stays visible while the credentials window hides.
                Assert.True(session.Index.Visible);
            });
        }

        [Fact]
        public void DriveMapsTheLyvePlaceholdersToTheChosenLetter()
        {
            string bucket = Bucket("a.txt", "hello", "docs/b.txt", "abc");
            ProgramSession.Run(session =>
            {
                session.Open();
                session.Enter(bucket, "key", "secret", Endpoint);
                Mount(session);
                string drives = Path.Combine(session.Root, "drives");

                // With no letter chosen, the click only reports and creates no drives folder.
                session.Click("btnmountlocal");
                Assert.Equal("Please select a drive letter.", session.Messages.Last());
                Assert.False(Directory.Exists(drives));

                ((ComboBox)session.Find("comboDrive")).SelectedItem = 'Q';
                session.Click("btnmountlocal");

                // Placeholders are also copied flat into MyTempFolder under the temp folder, so
                // "docs/b.txt" becomes "docsb.txt" with its separator dropped.
                string temp = Path.Combine(Path.GetTempPath(), "MyTempFolder");
                Assert.Equal(new[] { "a.txt", "docsb.txt" }, Directory.GetFiles(temp).Select(Path.GetFileName).OrderBy(n => n));
                Assert.All(Directory.GetFiles(temp), f => Assert.Equal(0, new FileInfo(f).Length));
                // ProgramSession sets NETDRIVE_DRIVES to Root/drives, and the letter Q's folder is
                // expected there, holding the same flat names.
                Assert.Equal(new[] { "a.txt", "docsb.txt" }, Directory.GetFiles(Path.Combine(drives, "Q")).Select(Path.GetFileName).OrderBy(n => n));
                Assert.Equal("Drive Q: successfully mapped", session.Index.label_Drive.Text);
                Assert.True(session.Index.label_Drive.Visible);
            });
        }
    }
}
