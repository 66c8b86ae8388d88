/*
 * Exercises the backend and common helpers against the real machine. This covers the current-user
 * registry, path composition in FileSystemLocations, SimplerAes round trips, folder copy and
 * delete helpers, and a topmost message box answered by a timer. Each test creates its own
 * registry key or temp folder and removes it at the end. The message box test needs a desktop
 * session, because it clicks a real button.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Bratatia.Client.Backend;
using Bratatia.Common.General;
using Bratatia.Common.Interfaces.Registry;
using Microsoft.Win32;
using Xunit;

namespace Bratatia.Tests
{
    public class RegistryTests
    {
        [Fact]
        public void ValuesAreWrittenReadBackAndDeleted()
        {
            var writer = new RegistryWriter();
            // A fresh GUID key under the current user keeps runs from colliding and leaves nothing
            // behind once DeleteRegistryPath removes it.
            var path = @"Software\BratatiaTests\" + Guid.NewGuid().ToString("N");
            // Each value's CLR type differs from its registry kind. The int, enum, int array and
            // Base64 text are expected to be converted to the kinds given, as the reads below
            // show.
            writer.WriteValuesToRegistry(new[]
            {
                new RegistryItem { Name = "Text", Value = 12, Type = RegistryValueKind.String },
                new RegistryItem { Name = "Number", Value = 5u, Type = RegistryValueKind.DWord },
                new RegistryItem { Name = "Big", Value = DayOfWeek.Friday, Type = RegistryValueKind.QWord },
                new RegistryItem { Name = "List", Value = new[] { 1, 2 }, Type = RegistryValueKind.MultiString },
                new RegistryItem { Name = "Bytes", Value = "AQI=", Type = RegistryValueKind.Binary },
            }, path, RegistrySpace.CurrentUser);

            Assert.Equal("12", writer.GetRegistryValue(path, "Text", RegistrySpace.CurrentUser));
            Assert.Equal(5, Convert.ToInt32(writer.GetRegistryValue(path, "Number", RegistrySpace.CurrentUser)));
            // The enum is stored by its underlying value, so Friday reads back as 5.
            Assert.Equal(5L, Convert.ToInt64(writer.GetRegistryValue(path, "Big", RegistrySpace.CurrentUser)));
            Assert.Equal(new[] { "1", "2" }, writer.GetRegistryValue(path, "List", RegistrySpace.CurrentUser));
            Assert.Equal(new byte[] { 1, 2 }, writer.GetRegistryValue(path, "Bytes", RegistrySpace.CurrentUser));
            // A missing value reads as null rather than throwing.
            Assert.Null(writer.GetRegistryValue(path, "Missing", RegistrySpace.CurrentUser));
            // Text that cannot be converted to a DWord raises InvalidOperationException instead of
            // being written.
            Assert.Throws<InvalidOperationException>(() =>
                writer.WriteValueToRegistry(path, "five", "Bad", RegistryValueKind.DWord, RegistrySpace.CurrentUser));

            writer.DeleteRegistryPath(path, RegistrySpace.CurrentUser);
            // Reading from the deleted key also gives null.
            Assert.Null(writer.GetRegistryValue(path, "Text", RegistrySpace.CurrentUser));
        }
    }

    public class FileSystemLocationsTests
    {
        /// <summary>
        /// The BratatiaAppData setter is reached from a subclass, which lets the test move the root
        /// without touching the real folders.
        /// </summary>
        private class RelocatedLocations : FileSystemLocations
        {
            public RelocatedLocations(string root)
            {
                BratatiaAppData = root;
            }
        }

        [Fact]
        public void StorePathsFollowTheRootAndTheDefaultFolderStays()
        {
            var locations = new FileSystemLocations();
            // The store paths all sit under a LocalSystem folder inside BratatiaAppData.
            var system = Path.Combine(locations.BratatiaAppData, "LocalSystem");
            Assert.Equal(Path.Combine(system, "Data", "Actions.json"), locations.ActionsStorePath);
            Assert.Equal(Path.Combine(system, "Data", "SentPreventions"), locations.SentPreventionsStorePath);
            Assert.Equal(Path.Combine(system, "pending_tla.dat"), locations.LocalAnalysisTempModelPath);
            // A bare file name assigned to WildFireCachePath is joined onto the LocalSystem
            // folder.
            locations.WildFireCachePath = "cache.xml";
            Assert.Equal(Path.Combine(system, "cache.xml"), locations.WildFireCachePath);

            var relocated = new RelocatedLocations("/moved");
            Assert.Equal(Path.Combine("/moved", "Quarantine"), relocated.QuarantineDir);
            Assert.Equal(Path.Combine("/moved", "Everyone", "Temp"), relocated.PublicTempDir);
            // system was built from the default root, so BratatiaDataDir stays put when the root
            // moves, while Quarantine and Everyone\Temp follow it.
            Assert.Equal(Path.Combine(system, "Data"), relocated.BratatiaDataDir);
        }
    }

    public class GeneralTests
    {
        [Fact]
        public void AesRoundTripsTextAndBytes()
        {
            using (var aes = new SimplerAes())
            {
                var encrypted = aes.Encrypt("secret text");
                // The ciphertext must differ from the input, so an unchanged pass-through would
                // fail here.
                Assert.NotEqual("secret text", encrypted);
                Assert.Equal("secret text", aes.Decrypt(encrypted));
                Assert.Equal(new byte[] { 1, 2, 3 }, aes.Decrypt(aes.Encrypt(new byte[] { 1, 2, 3 })));
            }
        }

        [Fact]
        public void FoldersAndFilesAreCopiedAndDeleted()
        {
            var root = FileUtils.CreateTempDirectory("bratatia");
            var source = Path.Combine(root, "source");
            Directory.CreateDirectory(Path.Combine(source, "sub"));
            File.WriteAllText(Path.Combine(source, "a.txt"), "a");
            File.WriteAllText(Path.Combine(source, "sub", "b.txt"), "b");

            Utils.CopyFolder(source, Path.Combine(root, "copy"));
            Assert.Equal("b", File.ReadAllText(Path.Combine(root, "copy", "sub", "b.txt")));
            // For a folder, CopyPath copies the whole tree like CopyFolder. For a single file, the
            // destination is treated as a folder and the file lands inside it.
            FileUtils.CopyPath(source, Path.Combine(root, "tree"));
            Assert.Equal("b", File.ReadAllText(Path.Combine(root, "tree", "sub", "b.txt")));
            FileUtils.CopyPath(Path.Combine(source, "a.txt"), Path.Combine(root, "single"));
            Assert.Equal("a", File.ReadAllText(Path.Combine(root, "single", "a.txt")));

            FileUtils.DeletePath(Path.Combine(root, "single", "a.txt"));
            Assert.False(File.Exists(Path.Combine(root, "single", "a.txt")));
            // DeleteFolderContent empties root but keeps it. SafelyDeleteDir with true then
            // removes the empty folder itself.
            Utils.DeleteFolderContent(root);
            Assert.Empty(Directory.GetFileSystemEntries(root));
            Utils.SafelyDeleteDir(root, true);
            Assert.False(Directory.Exists(root));
        }

        [Fact]
        public void TopMostMessageBoxReturnsTheAnswer()
        {
            // A Forms timer ticks through the message loop that the modal box runs on this thread.
            // The 200 ms poll waits until the box's No button exists.
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (sender, args) =>
            {
                // The test relies on the box being a Form listed in OpenForms with a button whose
                // text is "No".
                var button = Application.OpenForms.Cast<Form>().SelectMany(f => f.Controls.OfType<Button>())
                    .FirstOrDefault(b => b.Text == "No");
                if (button != null)
                {
                    // The timer is stopped before the click, so a later tick cannot click a button
                    // on a box that is closing.
                    timer.Stop();
                    button.PerformClick();
                }
            };
            timer.Start();

            Assert.Equal(DialogResult.No, TopMostMessageBox.Show("Question?", "Title", MessageBoxButtons.YesNo, MessageBoxIcon.Question));
        }
    }
}
