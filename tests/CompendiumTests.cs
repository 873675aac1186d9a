/*
 * Runs a Python script as a local compendium server on the port taken from the CompendiumUrl
 * setting, then waits until the server accepts connections. Monster import is then checked against
 * it, both directly through the importer and through the main window's menu. Each test gets its
 * own server process, which Dispose kills.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using DnD4e;
using Repositories;
using Services;
using Services.Interfaces;
using Xunit;

namespace CampaignManager.Tests
{
    /// <summary>
    /// Starts the compendium stand-in (stubs/compendium) on the loopback port that the tests'
    /// configuration (App.config) points the importer at.
    /// </summary>
    public class CompendiumTests : WorkingFolder
    {
        private readonly Process _compendium;

        public CompendiumTests()
        {
            // Only the port is taken from the URL, and it is passed to the script as its argument.
            int port = new Uri(ConfigurationManager.AppSettings["CompendiumUrl"]).Port;
            string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "compendium", "compendium.py");
            // UseShellExecute is false so that python3 runs directly, with the quoted script path
            // and the port as arguments.
            _compendium = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1}", script, port)) { UseShellExecute = false });

            // Polls up to 100 times, 100 ms apart, which is about ten seconds. If the server never
            // answers, the loop just ends and the tests go on.
            for (int attempt = 0; attempt < 100; attempt++)
            {
                try
                {
                    // A connection that opens means the server is up; it is closed at once and the
                    // loop stops.
                    using (new TcpClient("127.0.0.1", port)) break;
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
        }

        public override void Dispose()
        {
            _compendium.Kill();
            // The next test starts its own on the same port.
            _compendium.WaitForExit();
            _compendium.Dispose();
            base.Dispose();
        }

        [Fact]
        public void ImportingAMonsterGivesItsStatsAndAnUnknownNameGivesNull()
        {
            IDungeonsAndDragonsInsiderMonsterImporter importer = new DungeonsAndDragonsInsiderMonsterImporter();

            Monster monster = importer.ImportMonster("Goblin Archer");

            Assert.Equal("Goblin Archer", monster.Name);
            Assert.Equal(5, monster.InitiativeModifier);
            Assert.Equal(new[] { 16, 13, 15, 12 }, new[] { monster.ArmorClassDefense, monster.FortitudeDefense, monster.ReflexDefense, monster.WillpowerDefense });
            Assert.Equal(29, monster.HitPoints);
            // A name the server does not know gives null rather than an exception.
            Assert.Null(importer.ImportMonster("Red Dragon"));
        }

        [Fact]
        public void MonstersImportFromTheMainWindowIsSavedListedAndOpened()
        {
            // The folders that the program made when it first ran here.
            Directory.CreateDirectory("Characters");
            Directory.CreateDirectory("Monsters");
            using (var window = new global::CampaignManager.CampaignManager())
            {
                window.Show();
                // Lets queued window messages run so the window finishes loading before its menu
                // is used.
                Application.DoEvents();
                var import = Gui.MenuItem(window, "ImportMonsterMenu");

                // The padded name is saved and listed as "Cave Bear", so the import trims it.
                Gui.AnswerNextDialog("OK", " Cave Bear ");
                import.PerformClick();
                Application.DoEvents();

                Assert.Equal(172, new MonsterRepository().GetByName("Cave Bear").HitPoints);
                Assert.Equal("Cave Bear", import.Owner.Items[3].Text);
                TabPage tab = Gui.Find<TabControl>(window, "MainTabControl").TabPages.Cast<TabPage>().Single();
                Assert.Equal(172, Gui.Find<NumericUpDown>(tab, "HitPointsNumeric").Value);

                // The second answer is for the dialog that follows a failed lookup. Afterwards no
                // new monster is saved and no second tab opens.
                Gui.AnswerNextDialog("OK", "Red Dragon", () => Gui.AnswerNextDialog("OK"));
                import.PerformClick();
                Application.DoEvents();

                Assert.Equal(new[] { "Cave Bear" }, new MonsterRepository().GetMonsterNames());
                Assert.Equal(1, window.TabCount);
            }
        }
    }
}
