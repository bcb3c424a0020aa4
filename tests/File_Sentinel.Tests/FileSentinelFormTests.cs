/*
 * Tests drive the main form through reflection, reading its private controls and fields and
 * calling its private methods by name. xUnit makes a new class instance for each test, so each
 * test gets a freshly shown form and an empty temp folder of its own. Events reach the form in one
 * of two ways: a real watcher started with StartWatching, or Record, which calls OnChanged
 * directly. Either way, they show up as lines in watcherDisplay. A database must be set through
 * OpenDatabase before sending, and Query checks the table mains over a second connection to the
 * same file.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace File_Sentinel.Tests {
    /// <summary>
    /// Drives FileSentinelForm as Program starts it, on a temp folder of its own.
    /// Dialogs would block, so the database file is set the way the dialogs set it.
    /// </summary>
    public class FileSentinelFormTests : IDisposable {
        /// <summary>
        /// The "N" format gives 32 hex digits with no hyphens, so the folder name is unique for
        /// each test.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "file-sentinel-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The form is shown in the constructor because Button.PerformClick raises Click only when
        /// the button can be selected, which needs it visible and enabled.
        /// </summary>
        private readonly FileSentinelForm form = new FileSentinelForm();

        public FileSentinelFormTests() {
            Directory.CreateDirectory(dir);
            form.Show();
        }

        /// <summary>
        /// The form is disposed before the recursive delete, which removes the databases and
        /// watched files along with the folder.
        /// </summary>
        public void Dispose() {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// GetField returns null for a misspelled or public name, so a typo fails later with a
        /// NullReferenceException in Field or OpenDatabase.
        /// </summary>
        private static FieldInfo FieldInfo(string name) {
            return typeof(FileSentinelForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance);
        }

        //Reads one of the form's private fields, controls included.
        private T Field<T>(string name) {
            // A wrong T throws InvalidCastException here instead of returning a default value.
            return (T)FieldInfo(name).GetValue(form);
        }

        //Calls one of the form's private methods.
        private void Call(string name, params object[] args) {
            // Exceptions thrown inside the called method reach the test wrapped in
            // TargetInvocationException, and args must match the method's parameters exactly.
            typeof(FileSentinelForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private string Display { get { return Field<TextBox>("watcherDisplay").Text; } }

        private DataGridView Grid { get { return Field<DataGridView>("Grid"); } }

        //Pumps messages so that watcher events reach the display, for ten seconds at most.
        private bool WaitFor(Func<bool> done) {
            // With a 20 ms sleep per pass, the loop runs at most about 500 times before giving up.
            Stopwatch sw = Stopwatch.StartNew();
            while (!done() && sw.Elapsed < TimeSpan.FromSeconds(10)) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more so that a success in the last pass still counts;
            // a timeout returns false for the test to assert on.
            return done();
        }

        //Sets the database the way File > New and File > Open do after their dialog.
        private string OpenDatabase(string file) {
            // Each database lives in the test's own folder, so the same file name never collides
            // across tests.
            string db = Path.Combine(dir, file);
            FieldInfo("dbName").SetValue(form, db);
            Call("SetConnection");
            return db;
        }

        //Hands the form a Created event for each name, as the watcher does.
        private void Record(params string[] names) {
            foreach (string name in names) {
                // The sender is null, and FullPath becomes dir joined with the name. OnChanged
                // runs synchronously on the test thread, so no WaitFor is needed afterwards.
                Call("OnChanged", null, new FileSystemEventArgs(WatcherChangeTypes.Created, dir, name));
            }
        }

        //Records the events, sends them to a new database and returns its file.
        private string SendEvents(params string[] names) {
            // The database is set before recording so that the send button has both events and a
            // database when it is clicked.
            string db = OpenDatabase("events.db");
            Record(names);
            Field<Button>("sendToDatabaseButton").PerformClick();
            return db;
        }

        //Runs one statement on the database file itself, beside the form's own connection.
        private object Query(string db, string sql) {
            // The using block closes this second connection, so the form's view of the file is
            // left as it was.
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + db)) {
                con.Open();
                SQLiteCommand cmd = con.CreateCommand();
                cmd.CommandText = sql;
                // For count(*), SQLite returns an Int64, which is why Count casts the result to
                // long.
                return cmd.ExecuteScalar();
            }
        }

        //Closes each dialog that opens while the action runs, as a user cancelling it would.
        private void CloseDialogs(Action action) {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside a modal
            // dialog's own message loop.
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 200 };
            // ToList takes a copy first because closing a form changes Application.OpenForms while
            // it is being enumerated.
            timer.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
            timer.Start();
            action();
            // Disposing the timer stops it, so later dialogs in the test stay open.
            timer.Dispose();
        }

        /// <summary>
        /// A where clause must start with a space: " where name = 'b.log'" gives "select count(*)
        /// from mains where name = 'b.log'".
        /// </summary>
        private long Count(string db, string where = "") {
            return (long)Query(db, "select count(*) from mains" + where);
        }

        private void StartWatching() {
            // The folder is filled in first, since the start button is enabled only while the
            // folder exists.
            Field<TextBox>("watcherDirBox").Text = dir;
            Field<Button>("startButton").PerformClick();
        }

        [Fact]
        public void Start_ShowsBothTabsTheCurrentFolderAndStopAndSendOff() {
            Assert.Equal("Manage Watcher", Field<TabPage>("tabPage1").Text);
            Assert.Equal("Manage Database", Field<TabPage>("tabPage2").Text);
            Assert.Equal(Directory.GetCurrentDirectory(), Field<TextBox>("watcherDirBox").Text);
            Assert.True(Field<Button>("startButton").Enabled);
            Assert.False(Field<Button>("stopButton").Enabled);
            Assert.False(Field<Button>("sendToDatabaseButton").Enabled);
            Assert.False(Field<ToolStripMenuItem>("clearDatabseToolStripMenuItem").Enabled);
            Assert.False(Field<Button>("filterByExtentionButton").Enabled);
        }

        [Fact]
        public void StartButton_IsOnOnlyWhileTheFolderExistsAndACancelledBrowseKeepsIt() {
            Field<TextBox>("watcherDirBox").Text = Path.Combine(dir, "missing");
            Assert.False(Field<Button>("startButton").Enabled);
            Field<TextBox>("watcherDirBox").Text = dir;
            Assert.True(Field<Button>("startButton").Enabled);

            // The timer closing the folder dialog acts as a cancel, so the box must keep its text.
            CloseDialogs(() => Field<Button>("browseButton").PerformClick());
            Assert.Equal(dir, Field<TextBox>("watcherDirBox").Text);
        }

        [Fact]
        public void StartWatching_SwitchesControlsAndKeepsToTheExtentionAndSubdirectories() {
            Directory.CreateDirectory(Path.Combine(dir, "sub"));
            // The extension is given without a dot, and only the subdirectory file b.txt should
            // show.
            Field<ComboBox>("watcherExtBox").Text = "txt";
            Field<CheckBox>("subdirCheckbox").Checked = true;
            StartWatching();
            Assert.False(Field<Button>("startButton").Enabled);
            Assert.True(Field<Button>("stopButton").Enabled);
            Assert.False(Field<TextBox>("watcherDirBox").Enabled);

            File.WriteAllText(Path.Combine(dir, "a.log"), "x");
            File.WriteAllText(Path.Combine(dir, "sub", "b.txt"), "x");
            Assert.True(WaitFor(() => Display.Contains("b.txt")));
            Assert.DoesNotContain("a.log", Display);
            Call("stopWatcher");
        }

        [Fact]
        public void Watcher_RecordsALineForEachEventWithTheRenameAndNoExtention() {
            StartWatching();
            string a = Path.Combine(dir, "a.txt");
            File.WriteAllText(a, "x");
            // A display line reads time : full path : name : extension : description.
            Assert.True(WaitFor(() => Display.Contains(" : " + a + " : a.txt : .txt : File " + a + " has been Created.")));
            //Mono's File.Move links and unlinks; mv renames as a user would.
            Process.Start("mv", a + " " + Path.Combine(dir, "b")).WaitForExit();
            // After the rename, the line shows the old full path, the new name b, and "(none)"
            // because b has no dot.
            Assert.True(WaitFor(() => Display.Contains(" : " + a + " : b : (none) : File a.txt has been renamed b")));
            File.Delete(Path.Combine(dir, "b"));
            Assert.True(WaitFor(() => Display.Contains(" : b : (none) : File " + Path.Combine(dir, "b") + " has been Deleted.")));
            Call("stopWatcher");

            foreach (string line in Display.Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries)) {
                // Parsing the text before the first " : " under en-US culture throws if any line's
                // time is not a date.
                DateTime.Parse(line.Substring(0, line.IndexOf(" : ")), new CultureInfo("en-US"));
            }
        }

        [Fact]
        public void EventData_TakesTheLastDotButNotALeadingOneAsExtention() {
            // In "a.b.txt" only the last dot counts, giving ".txt". In ".hidden" the only dot
            // leads, so there is no extension.
            Record("a.b.txt", ".hidden");
            Assert.Contains(" : a.b.txt : .txt : ", Display);
            Assert.Contains(" : .hidden : (none) : ", Display);
        }

        [Fact]
        public void StopWatching_SwitchesControlsBackTurnsSendOnWithEventsAndADatabaseAndCanBeRepeated() {
            OpenDatabase("events.db");
            StartWatching();
            // Send stays off while watching, even with a database set.
            Assert.False(Field<Button>("sendToDatabaseButton").Enabled);
            File.WriteAllText(Path.Combine(dir, "a.txt"), "x");
            Assert.True(WaitFor(() => Display != ""));

            Field<Button>("stopButton").PerformClick();
            Assert.True(Field<Button>("startButton").Enabled);
            Assert.False(Field<Button>("stopButton").Enabled);
            Assert.True(Field<TextBox>("watcherDirBox").Enabled);
            Assert.True(Field<Button>("sendToDatabaseButton").Enabled);

            //File > Exit stops the watcher again.
            Call("stopWatcher");
        }

        [Fact]
        public void Clear_EmptiesTheEventsAndTheDisplay() {
            Record("a.txt");
            Field<Button>("clearButton").PerformClick();
            Assert.Equal("", Display);
            Assert.Empty(Field<ArrayList>("events"));
        }

        [Fact]
        public void NewDatabase_CreatesTableMainsAndShowsItsColumns() {
            string db = OpenDatabase("new.db");
            Assert.Equal(0, Count(db));
            Assert.Equal(new[] { "time", "path", "name", "extention", "desc" }, Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
            Assert.Equal(db + ":", Field<Label>("databaseLabel").Text);
            Assert.True(Field<ToolStripMenuItem>("clearDatabseToolStripMenuItem").Enabled);
        }

        [Fact]
        public void OpenDatabase_ShowsTheRowsItHoldsAndACancelledOpenKeepsIt() {
            string db = OpenDatabase("old.db");
            Query(db, "insert into mains values ('t', 'p', 'a.txt', '.txt', 'd')");
            // Reopening the same file loads the row that Query inserted behind the form's back.
            OpenDatabase("old.db");
            Assert.Equal(1, Grid.Rows.Count);
            Assert.True(Field<Button>("sendToDatabaseButton").Enabled);

            //A cancelled Open leaves the database that a later clear reopens.
            CloseDialogs(() => {
                Field<ToolStripMenuItem>("openToolStripMenuItem").PerformClick();
                Call("clearDatabase");
            });
            Assert.Equal(db + ":", Field<Label>("databaseLabel").Text);
            Assert.Equal(0, Grid.Rows.Count);
        }

        [Fact]
        public void OpenDatabase_OfAFileThatIsNoDatabaseLeavesNothingToSendClearOrFilter() {
            OpenDatabase("events.db");
            File.WriteAllText(Path.Combine(dir, "bad.db"), "not a database");
            // Any dialog that the failed open raises is closed, so the call returns and the test
            // can go on.
            CloseDialogs(() => OpenDatabase("bad.db"));
            Record("a.txt");
            // Stopping after a recorded event is where send could turn on, so the checks that
            // follow prove that the bad file left no usable database.
            Call("stopWatcher");
            Assert.False(Field<Button>("sendToDatabaseButton").Enabled);
            Assert.False(Field<ToolStripMenuItem>("clearDatabseToolStripMenuItem").Enabled);
            Assert.False(Field<Button>("filterByExtentionButton").Enabled);
        }

        [Fact]
        public void Send_AddsTheEventsReloadsTheGridAndClearsTheDisplay() {
            string db = SendEvents("a.txt", "b.log");
            Assert.Equal(2, Count(db));
            // The extension is stored with its leading dot, as in the display.
            Assert.Equal(1, Count(db, " where name = 'b.log' and extention = '.log'"));
            Assert.Equal(2, Grid.Rows.Count);
            Assert.Equal("", Display);
        }

        [Fact]
        public void FilterByExtention_ShowsOnlyThatExtentionAndEmptyShowsAll() {
            SendEvents("a.txt", "b.log", "c.txt");
            // Index 1 is the "Manage Database" tab, which holds the filter controls.
            Field<TabControl>("watcherTabControl").SelectedIndex = 1;
            // The filter is typed without a dot but matches the stored ".txt" rows, a.txt and
            // c.txt.
            Field<ComboBox>("databaseFilterSelectionBox").Text = "txt";
            Field<Button>("filterByExtentionButton").PerformClick();
            Assert.Equal(new[] { ".txt", ".txt" }, Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["extention"].Value));

            Field<ComboBox>("databaseFilterSelectionBox").Text = "";
            Field<Button>("filterByExtentionButton").PerformClick();
            Assert.Equal(3, Grid.Rows.Count);
        }

        [Fact]
        public void ClearDatabase_EmptiesTheTableAndTheGrid() {
            string db = SendEvents("a.txt");
            // The clear is called directly rather than through its menu item, and both the file's
            // table and the grid must end up empty.
            Call("clearDatabase");
            Assert.Equal(0, Count(db));
            Assert.Equal(0, Grid.Rows.Count);
        }
    }
}
