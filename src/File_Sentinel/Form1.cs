using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Data.SQLite;

namespace File_Sentinel {
    /// <summary>
    /// FileSentinelForm is a gui application which uses FileSystemWatcher to look for actions on files such
    /// as change, deletion, rename and creation.
    /// </summary>
    public partial class FileSentinelForm : Form {

        private bool selectedExtention = false;

        //delegate which allows the program to invoke on a watcher thread and set the watcherdisplay
        //area without violating threading rules.
        private delegate void WatcherDisplayDelegate(String text);

        private string workingDir;
        private string watcherTargetDir;
        private string dbName;

        //Data Holders
        private DataSet DS = new DataSet();
        private DataTable DT = new DataTable();

        //Background worker (not yet fully implemented.)
        private BackgroundWorker bgWorker;

        //SQLite database connection classes.
        private SQLiteConnection sql_con;
        private SQLiteCommand sql_cmd;
        private SQLiteDataAdapter DB;

        //Watcher Object and the arraylist to hold the recorded watcher events.
        private System.IO.FileSystemWatcher fsw = null;
        private ArrayList events;


        //Constructor: starts the form and sets initial UI values.
        public FileSentinelForm() {
            //Set workingDir to the application directory.
            workingDir = Directory.GetCurrentDirectory();

            // InitializeComponent must run first. The handler wiring and the default text below
            // touch controls it creates.
            InitializeComponent();

            // TextChanged fires both for typed text and for a picked list item, so
            // selectedExtention follows either.
            watcherExtBox.TextChanged += new EventHandler(watcherExtBox_TextChanged);

            FormClosing += new FormClosingEventHandler(FileSentinelForm_FormClosing);

            //Set the default watcher target 
            watcherDirBox.Text = workingDir;

            //Set the default database name.
            dbName = "default3.db";

            //disable the button that stops the file watcher.
            stopButton.Enabled = false;
            stopWatcherToolStripMenuItem.Enabled = false;
            otherStopButton.Enabled = false;

            //start the events arraylist to hold recorded watcher events.
            events = new ArrayList();

            //configure the background worker.
            bgWorker = new BackgroundWorker();
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);

            //disable database send, clear database and filter since there is no database selected.
            sendToDatabaseButton.Enabled = false;
            // These stay disabled until LoadData succeeds against an open database.
            clearDatabaseButton.Enabled = false;
            clearDatabseToolStripMenuItem.Enabled = false;
            filterByExtentionButton.Enabled = false;
        }

        //Form Load Event Code
        private void FileSentinelForm_Load(object sender, EventArgs e) {

        }

        private void tabPage1_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Handles the top bar new button for new databases.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void newToolStripMenuItem_Click(object sender, EventArgs e) {
            if (choosedbNameCreateNew()) SetConnection();
        }

        //Handles the save dialog for a new database.
        private bool choosedbNameCreateNew() {
            SaveFileDialog fd = new SaveFileDialog();
            fd.CheckFileExists = false;
            // CheckFileExists is off so a new name can be typed. If the chosen file already
            // exists, SetConnection opens it rather than creating a fresh one.
            if (!getDialogData(fd)) return false;
            return true;
        }

        //Handles the open button dialog for a database with probably ok file name result.
        private bool choosedbName() {
            FileDialog fd = new OpenFileDialog();
            return getDialogData(fd);
        }

        //Handles dialogs that choose a data base. Old code.
        private bool getDialogData(FileDialog fd) {
            fd.DefaultExt = ".db";
            fd.InitialDirectory = workingDir;
            fd.Filter = "database files (*.db)|*.db";
            fd.FilterIndex = 1;
            fd.ShowDialog();

            // An empty file name means the dialog was cancelled. In that case dbName keeps its
            // previous value.
            if (fd.FileName.Equals("")) return false;
            dbName = fd.FileName;
            return true;
        }

        //Browse button event for setting the watcher target dir.
        private void browseButton_Click(object sender, EventArgs e) {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            fbd.ShowDialog();
            watcherTargetDir = fbd.SelectedPath;
            fbd.Dispose();
            // A cancelled folder dialog returns an empty path and leaves the text box unchanged.
            if (!watcherTargetDir.Equals("")) watcherDirBox.Text = watcherTargetDir;
        }

        //This function overloads the data loading to allow for filtering by file extention.
        private void LoadData() {
            LoadData("");
        }

        //This is where we query the database and return all the values we stored.
        private void LoadData(string ext) {

            string where = "";

            //This if statement allows for filtering by specific extentions.
            if (!ext.Equals("")) where = " where extention=@ext";

            //Setup a command.
            sql_cmd = sql_con.CreateCommand();

            //Query the database for our data table.
            string CommandText = "select * from  mains" + where;
            DB = new SQLiteDataAdapter(CommandText, sql_con);
            // The value is bound as a parameter with a leading dot, e.g. "txt" is matched as
            // ".txt".
            if (!ext.Equals("")) DB.SelectCommand.Parameters.AddWithValue("@ext", "." + ext);
            // Reset drops the tables from the previous load. Without it, Fill would put rows into
            // the old table, and Tables[0] would not hold just this query's result.
            DS.Reset();
            DB.Fill(DS);
            DT = DS.Tables[0];
            Grid.DataSource = DT;
            
            //Update the database file name lable.
            databaseLabel.Text = dbName + ":";

            //enable all the necessary buttons.
            sendToDatabaseButton.Enabled = true;
            clearDatabaseButton.Enabled = true;
            clearDatabseToolStripMenuItem.Enabled = true;
            filterByExtentionButton.Enabled = true;

            //automatically format the data grid display.
            Grid.AutoResizeColumns();
        }

        //This function initializes the database connection either by loading or creating/overwriting a database.
        private void SetConnection() {

            //Here is the new database code. always create a new database
            if (!File.Exists(dbName)) {
                // New=True creates the file. The mains table is created here because a new file
                // has no schema.
                sql_con = new SQLiteConnection("Data Source=" + dbName + ";Version=3;New=True;Compress=True;");
                sql_con.Open();
                sql_cmd = sql_con.CreateCommand();
                sql_cmd.CommandText = "CREATE TABLE mains (time varchar(100), path varchar(200), name varchar(100), extention varchar(50), desc varchar(300));";
                sql_cmd.ExecuteNonQuery();

                //Load the data after the database is increated.
                LoadData();

                //Enable the send to database button since there is now somewhere to send the data.
                sendToDatabaseButton.Enabled = true;
            }
            else //Code for database loading.
            {
                sql_con = new SQLiteConnection("Data Source=" + dbName + ";Version=3;New=False;Compress=True;");
                sql_con.Open();
                sql_cmd = sql_con.CreateCommand();
                // This probe fails if the file has no mains table with these columns. The catch
                // then refuses the file instead of letting later inserts fail.
                sql_cmd.CommandText = "select time, path, name, extention, desc from  mains";
                try {
                    sql_cmd.ExecuteNonQuery();
                    LoadData();

                    //Enable the send to database button since there is now somewhere to send the data.
                    sendToDatabaseButton.Enabled = true;
                }
                catch (Exception) {
                    MessageBox.Show("This program cannot safely write to the selected database.");
                    // A null connection marks "no usable database" for the send-button check in
                    // stopWatcher.
                    sql_con = null;
                    sendToDatabaseButton.Enabled = false;
                    clearDatabaseButton.Enabled = false;
                    clearDatabseToolStripMenuItem.Enabled = false;
                    filterByExtentionButton.Enabled = false;
                }
            }


        }

        //This function is not used anymore but might limit errors with the database if I do this again.
        private void ExecuteQuery(string txtQuery) {
            if (sql_con.State == System.Data.ConnectionState.Open) {
                MessageBox.Show("open!");
                sql_cmd = sql_con.CreateCommand();
                sql_cmd.CommandText = txtQuery;
                sql_cmd.ExecuteNonQuery();
            }
            else
                MessageBox.Show(sql_con.State.ToString());
        }

        //The below three buttons and functions are straightforward, They set a databse or watcher target dir
        //and then try to load the data.
        private void loadDatabaseButton_Click(object sender, EventArgs e) {
            if (choosedbName()) SetConnection();
        }

        private void newDatabaseButton_Click(object sender, EventArgs e) {
            if (choosedbNameCreateNew()) SetConnection();
        }

        private void startButton_Click(object sender, EventArgs e) {
            startWatcher();
        }

        //This function is used to stop the currently launched watcher, it also resets 
        //the current UI to let people start another watcher when they want to. This
        //function closes the old watcher so be careful not to have two watchers on at once.
        private void stopWatcher() {
            if (fsw != null) {
                // Raising is switched off before Dispose so no further events reach the handlers
                // while the watcher is torn down.
                fsw.EnableRaisingEvents = false;
                fsw.Dispose();
                // Nulling fsw is how the rest of the form tells that no watcher is running, and
                // watcherDisplay_TextChanged depends on it.
                fsw = null;
            }

            //Enable all the correct and disable all the incorrect user buttons.
            startButton.Enabled = true;
            stopButton.Enabled = false;
            subdirCheckbox.Enabled = true;
            watcherDirBox.Enabled = true;
            watcherExtBox.Enabled = true;
            startWatcherToolStripMenuItem.Enabled = true;
            stopWatcherToolStripMenuItem.Enabled = false;
            otherStopButton.Enabled = false;
            otherStartButton.Enabled = true;
            browseButton.Enabled = true;

            //if there are no events since the start, send to database should not be enabled. If a database is not loaded, send to database should not be enabled.
            sendToDatabaseButton.Enabled = (!watcherDisplay.Text.Equals("") && sql_con != null);
        }



        //This function is used to start a watcher, it also resets
        //the current UI to let people stop another watcher when they want to. This
        //function opens a new FileSystemWatcher so be careful not to have two watchers on at once.
        private void startWatcher() {
            try {
                // A non-empty extension becomes a wildcard pattern, e.g. "txt" gives "*.txt" and
                // "*" gives "*.*". Otherwise the constructor's default filter is used.
                if (selectedExtention) fsw = new System.IO.FileSystemWatcher(watcherDirBox.Text, "*." + watcherExtBox.Text);
                else fsw = new System.IO.FileSystemWatcher(watcherDirBox.Text);
                SetupFSW();
            }
            catch (PathTooLongException) {
                System.Windows.Forms.MessageBox.Show("Path: " + watcherDirBox.Text + " is too long.");
                return;
            }
            catch (ArgumentException) {
                System.Windows.Forms.MessageBox.Show("Path: " + watcherDirBox.Text + " does not exist.");
                return;
            }

            //set all the buttons to enabled or disabled depending on what should be on or off.
            startButton.Enabled = false;
            stopButton.Enabled = true;
            subdirCheckbox.Enabled = false;
            watcherDirBox.Enabled = false;
            watcherExtBox.Enabled = false;
            browseButton.Enabled = false;
            sendToDatabaseButton.Enabled = false;
            startWatcherToolStripMenuItem.Enabled = false;
            stopWatcherToolStripMenuItem.Enabled = true;
            otherStopButton.Enabled = true;
            otherStartButton.Enabled = false;

        }


        //Exits the program. Also stops the watcher and closes the file handle just to be safe.
        //Copacetic.
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) {
            // Application.Exit still raises FormClosing, so the save prompt is shown after the
            // watcher has been stopped.
            stopWatcher();
            Application.Exit();
        }

        private void listView1_SelectedIndexChanged(object sender, EventArgs e) {

        }

        //Stop watcher button.
        private void stopButton_Click(object sender, EventArgs e) {
            stopWatcher();
        }

        //Handle a watcher event that has occured.
        private void OnChanged(object source, FileSystemEventArgs e) {
            // The display is rebuilt from the whole list on every event, so it always shows all
            // events since the last clear, in arrival order.
            events.Add(EventData.extractData(e));
            populateListBox();
        }

        //Handle a watcher event containing an oldname and a newpath.
        private void OnRenamed(object source, RenamedEventArgs e) {
            events.Add(EventData.extractData(e));
            populateListBox();
        }

        //Setup the FileSystemWatcher to include subdirs, bind the NotifyFilter, connect the Event Watcher
        //to the event handlers, and start the watcher.
        private void SetupFSW() {
            fsw.NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.LastAccess;
            fsw.Changed += new FileSystemEventHandler(OnChanged);
            fsw.Created += new FileSystemEventHandler(OnChanged);
            fsw.Deleted += new FileSystemEventHandler(OnChanged);
            fsw.Renamed += new RenamedEventHandler(OnRenamed);
            // Events are marshalled onto the form's thread, so the handlers can touch the event
            // list and the controls directly. It is set before raising is enabled so no event
            // arrives on a pool thread first.
            fsw.SynchronizingObject = this;
            fsw.EnableRaisingEvents = true;
            fsw.IncludeSubdirectories = subdirCheckbox.Checked;
        }

        //Loop through the event list and print each event to the watcher display.
        private void populateListBox() {
            string txt = "";
            foreach (EventData e in events) {
                txt += e + Environment.NewLine;
            }
            invokeListBox(txt);
        }

        //Invoke on the correct threads if necessary and update the event devlay area.
        private void invokeListBox(string text) {
            //check for threading
            if (this.watcherDisplay.InvokeRequired) {
                // The method calls itself again through the delegate on the form's thread, where
                // InvokeRequired is false.
                WatcherDisplayDelegate d = new WatcherDisplayDelegate(invokeListBox);
                //invoke the delegate on the proper thread
                this.Invoke(d, new object[] { text });
            }
            else {
                //change the control's text property
                this.watcherDisplay.Text = text;
            }

        }

        //Run worker complete not yet used.
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e) {

        }

        //Watcher clear button clicked
        private void clearButton_Click(object sender, EventArgs e) {
            clearWatcherData();
        }

        //Clear all the watcher event data.
        private void clearWatcherData() {
            events.Clear();
            // Emptying the display also goes through watcherDisplay_TextChanged, which disables
            // Send.
            invokeListBox("");
        }

        //Save watcher events data
        private void sendToDatabaseButton_Click(object sender, EventArgs e) {
            insertData();
        }

        //Actually insert the data into the database.
        private void insertData() {
            if (sql_con.State == System.Data.ConnectionState.Open) {
                sql_cmd = sql_con.CreateCommand();

                //loop through each event, store it in the database, then clear the entirety of the stored events;
                foreach (EventData e in events) {
                    sql_cmd.CommandText = "INSERT INTO mains (time, path, name, extention, desc) VALUES (@time, @path, @name, @ext, @desc);";
                    // The same command is reused for every event. Clearing the parameters makes
                    // each insert bind only its own values.
                    sql_cmd.Parameters.Clear();
                    sql_cmd.Parameters.AddWithValue("@time", e.time);
                    sql_cmd.Parameters.AddWithValue("@path", e.path);
                    sql_cmd.Parameters.AddWithValue("@name", e.name);
                    sql_cmd.Parameters.AddWithValue("@ext", e.ext);
                    sql_cmd.Parameters.AddWithValue("@desc", e.desc);
                    sql_cmd.ExecuteNonQuery();
                }
                // The grid is reloaded to show the new rows. The watcher data is cleared
                // afterwards so the same events cannot be sent twice.
                LoadData();
                clearWatcherData();
            }
            else {
                System.Windows.Forms.MessageBox.Show(sql_con.State.ToString());
                sendToDatabaseButton.Enabled = false;
            }
        }

        //Unused code.
        private void button1_Click(object sender, EventArgs e) {

        }

        //Clear database stored data clicked.
        private void clearDatabaseButton_Click(object sender, EventArgs e) {
            //This is easy to mistakenly clear your data so we need to post a MessageBox asking if the user is sure they want to clear their databse.
            string message = "This will delete the data and format the database. Would you like to continue?";
            string title = "Error Detected in Input";
            MessageBoxButtons buttons = MessageBoxButtons.YesNo;
            DialogResult result = MessageBox.Show(message, title, buttons);
            if (result == DialogResult.Yes) {
                clearDatabase();
            }
        }

        //Clear database stored data confirmed.
        private void clearDatabase() {
            if (sql_con.State == System.Data.ConnectionState.Open) {
                sql_cmd = sql_con.CreateCommand();
                sql_cmd.CommandText = "DROP TABLE mains";
                try {
                    sql_cmd.ExecuteNonQuery();
                    sql_cmd.CommandText = "CREATE TABLE mains (time varchar(100), path varchar(200), name varchar(100), extention varchar(50), desc varchar(300));";
                    sql_cmd.ExecuteNonQuery();
                    // The file now exists, so SetConnection takes the loading branch, reruns the
                    // probe and reloads the now empty grid.
                    SetConnection();
                }
                catch (Exception ex) {
                    MessageBox.Show(ex.ToString());
                }
            }
            else {
                System.Windows.Forms.MessageBox.Show(sql_con.State.ToString());
                sendToDatabaseButton.Enabled = false;
            }
        }

        //If the watcher directory is valid, enable start button,
        //otherwise do not allow the user to start the thread.
        private void watcherDirBox_TextChanged(object sender, EventArgs e) {
            // This also runs when the constructor sets the default directory, so Start begins
            // enabled only if that directory exists.
            startButton.Enabled = System.IO.Directory.Exists(watcherDirBox.Text);
        }


        //This code records whether an extention filter has been entered for the watcher.
        private void watcherExtBox_TextChanged(object sender, EventArgs e) {
            // Any non-empty text counts as a filter, including "*".
            selectedExtention = !watcherExtBox.Text.Equals("");
        }

        //Not implemented
        private void watcherExtBox_SelectedIndexChanged(object sender, EventArgs e) {

        }

        //This disables the sendToDatebaseButton when there is no data in the watcherdisplay area.
        private void watcherDisplay_TextChanged(object sender, EventArgs e) {
            // Send is enabled only when there is event text and no watcher is running. For this
            // reason stopWatcher must null fsw before the display can change again.
            sendToDatabaseButton.Enabled = !watcherDisplay.Text.Equals("") && fsw == null;
        }

        //This handles the open dialog from the top bar.
        private void openToolStripMenuItem_Click(object sender, EventArgs e) {
            if (choosedbName()) SetConnection();
        }

        //Not implemented.
        private void button1_Click_1(object sender, EventArgs e) {

        }

        //This function handles the filter by extention button.
        private void filterByExtentionButton_Click(object sender, EventArgs e) {
            LoadData(databaseFilterSelectionBox.Text);
        }


        //This shows a message box telling the user who wrote the program. Nothing really important.
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e) {
            System.Windows.Forms.MessageBox.Show("This program was written by Alex Carter with code from the penguin site and MSDN examples. It was completed in 2017 for a .NET assignment.");
        }

        //I wrote this catch for closing the form. It checks if the user would like to save if they have not saved.
        //I did this because I was worried that people would want to save the watcher data and would miss the send to database button.
        private void FileSentinelForm_FormClosing(object sender, FormClosingEventArgs e) {
            DialogResult dr = MessageBox.Show("Would you like to save watcher data to the selected database before you exit?", "Save Changes Exit Dialog", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Asterisk);

            //If the user hits cancel, dont close the window and restart.
            if (dr == DialogResult.Cancel) {
                // Cancelling keeps the form open. Choosing No falls through both checks and lets
                // the close go ahead without saving.
                e.Cancel = true;
                //If the user chooses yes, check if a database is loaded and save before exiting.
            }
            if(dr == DialogResult.Yes)
            {
                // Saving depends on the send button. The code keeps it disabled while a watcher
                // runs or the display is empty, and then the close is cancelled instead.
                if(sendToDatabaseButton.Enabled == true)
                {
                    insertData();
                }
                else
                {
                    MessageBox.Show("No databse selected. Please load or create on and try again.");
                    e.Cancel = true;
                }
            }
        }

        //Implemented menu item clicked. Basically the same as the start watcher button.
        private void startWatcherToolStripMenuItem_Click(object sender, EventArgs e) {
            startWatcher();
        }

        //Implemented menu item clicked. Basically the same as the stop watcher button.
        private void stopWatcherToolStripMenuItem_Click(object sender, EventArgs e) {
            stopWatcher();
        }

        //Tool Strip StartWatcher Button clicked.
        private void toolStripButton1_Click(object sender, EventArgs e) {
            startWatcher();
        }

        //Tools Strip Stop Watcher Cicked.
        private void otherStopButton_Click(object sender, EventArgs e) {
            stopWatcher();
        }
    }
}
