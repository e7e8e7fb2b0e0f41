using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using OfficeOpenXml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Stopper.Tests
{
    // Each test runs the real form in a working directory of its own, and acts on its controls
    // by name, as a user would.
    public class FormTests : IDisposable
    {
        const string Log = "ABC_Measurement_Timer.txt";
        const string UserFile = "ABC_Measurement_UserName.txt";
        /// <summary>
        /// Gives the log's date text, e.g. 05\03\2024 for 5 March 2024; "yyy" still prints all four
        /// year digits.
        /// </summary>
        static readonly string Today = DateTime.Today.ToString("dd\\\\MM\\\\yyy");

        readonly string previousDirectory = Environment.CurrentDirectory;
        readonly string directory = Path.Combine(Path.GetTempPath(), "stopper-" + Guid.NewGuid().ToString("N"));
        Form form;

        public FormTests()
        {
            Directory.CreateDirectory(directory);
            // The form reads and writes its files relative to the current directory. That
            // directory is process-wide, so test parallelization is off.
            Environment.CurrentDirectory = directory;
        }

        public void Dispose()
        {
            if (form != null)
            {
                form.Close();
                form.Dispose();
            }
            Environment.CurrentDirectory = previousDirectory;
            Directory.Delete(directory, true);
        }

        Form Open(string log = "", string user = "")
        {
            File.WriteAllText(Path.Combine(directory, Log), log);
            File.WriteAllText(Path.Combine(directory, UserFile), user);
            form = new Form();
            form.Show();
            // Lets the form's load handlers fill the grid and text box before the test looks.
            Application.DoEvents();
            return form;
        }

        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        Timer Timer
        {
            // Inside namespace Stopper, Form means the app's form, not the Windows Forms one, so
            // timer1 is its private timer.
            get { return (Timer)typeof(Form).GetField("timer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form); }
        }

        void Tick(int times)
        {
            // Calling OnTick directly makes one call equal one counted second, with no real
            // waiting.
            var onTick = typeof(Timer).GetMethod("OnTick", BindingFlags.Instance | BindingFlags.NonPublic);
            for (int i = 0; i < times; i++)
            {
                onTick.Invoke(Timer, new object[] { EventArgs.Empty });
            }
        }

        void ClickRoleList()
        {
            // The role list is filled when it is clicked, so it starts empty.
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Find<ComboBox>("comboBox1"), new object[] { EventArgs.Empty });
        }

        void Choose(string role, string task)
        {
            ClickRoleList();
            var roles = Find<ComboBox>("comboBox1");
            // FindStringExact returns -1 when no item matches, which leaves nothing selected.
            roles.SelectedIndex = roles.FindStringExact(role);
            var tasks = Find<ComboBox>("comboBox2");
            tasks.SelectedIndex = tasks.FindStringExact(task);
        }

        void Press(string button)
        {
            Find<Button>(button).PerformClick();
        }

        string[] Column(int index)
        {
            var grid = Find<DataGridView>("dataGridView1");
            // Skips the grid's placeholder row for adding a new entry.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => r.Cells[index].Value.ToString()).ToArray();
        }

        string[] Items(string comboBox)
        {
            var box = Find<ComboBox>(comboBox);
            return box.Items.Cast<object>().Select(box.GetItemText).ToArray();
        }

        [Fact]
        public void OpeningFillsTheGridFromTheLogAndTheUserNameFromItsFile()
        {
            // The second line has a comma inside its task. The test expects the last three fields
            // to be read from the end and the rest kept as the task.
            Open("PAYMENT,Huddles,01\\03\\2024,00:10:00,jd\nPAYMENT,Scan,post,05\\03\\2024,00:01:10,jd\n", "jd\n");

            var grid = Find<DataGridView>("dataGridView1");
            Assert.Equal(new[] { "Category", "Task", "Date", "Time", "UserName" },
                grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "Huddles", "Scan,post" }, Column(1));
            // Takes Date, Time and UserName from the second row.
            Assert.Equal(new[] { "05\\03\\2024", "00:01:10", "jd" },
                Enumerable.Range(2, 3).Select(i => Column(i)[1]));
            Assert.Equal("jd", Find<TextBox>("textBox1").Text);
        }

        [Fact]
        public void AnEmptyLogLeavesTheGridUnbound()
        {
            Open();

            Assert.Null(Find<DataGridView>("dataGridView1").DataSource);
            Assert.Equal("", Find<TextBox>("textBox1").Text);
        }

        [Fact]
        public void TheTaskListFollowsTheChosenRole()
        {
            Open();
            ClickRoleList();
            var roles = Find<ComboBox>("comboBox1");
            Assert.Equal(form.Categories.Select(c => c.Name), Items("comboBox1"));

            roles.SelectedIndex = roles.FindStringExact("TEAM COORDINATOR EMEA");
            var tasks = Items("comboBox2");
            Assert.Equal(form.Categories[3].subcats.Select(s => s.Name), tasks);
            Assert.Contains("BCC Validation", tasks);

            roles.SelectedIndex = roles.FindStringExact("INVOICE SCANNING EMEA");
            Assert.Equal(new[] { "Scan invoices received by post", "Print and put barcodes on HU10 invoices",
                "Prepare the binders for archiving (Iron Mountain)" }, Items("comboBox2"));
        }

        [Fact]
        public void StartNeedsARoleAndATask()
        {
            Open();
            ClickRoleList();
            // Nothing is chosen, so START must do nothing and leave the labels at zero.
            Press("button1");

            Assert.False(Timer.Enabled);
            Assert.True(Find<Button>("button1").Enabled);
            Assert.Equal("00:00:00", Find<Label>("start_lbl").Text);
        }

        [Fact]
        public void StartShowsTheStartTimeRunsTheTimerAndStoresTheUserName()
        {
            Open();
            Find<TextBox>("textBox1").Text = "jd";
            Choose("PAYMENT", "Huddles");
            var before = DateTime.Now.TimeOfDay;
            Press("button1");

            var shown = TimeSpan.Parse(Find<Label>("start_lbl").Text);
            // The label shows whole seconds, so the shown time may fall up to a second below the
            // moment before the press.
            Assert.InRange(shown, before - TimeSpan.FromSeconds(1), DateTime.Now.TimeOfDay);
            Assert.True(Timer.Enabled);
            Assert.False(Find<Button>("button1").Enabled);
            Assert.Equal("jd", File.ReadAllLines(UserFile)[0]);
        }

        [Fact]
        public void StartingWithNoUserNameKeepsTheStoredOne()
        {
            Open("", "jd\n");
            Find<TextBox>("textBox1").Text = "";
            Choose("PAYMENT", "Huddles");
            Press("button1");

            Assert.True(Timer.Enabled);
            // The stored file must stay byte for byte the same, trailing newline included.
            Assert.Equal("jd\n", File.ReadAllText(UserFile));
        }

        [Fact]
        public void PauseStopsTheCountAndContinueGoesOnFromTheSameTotal()
        {
            Open();
            Choose("PAYMENT", "Huddles");
            Press("button1");
            Tick(3);
            Assert.Equal("00:00:03", Find<Label>("time_lbl").Text);

            Press("button2");
            Assert.False(Timer.Enabled);
            Assert.NotEqual("00:00:00", Find<Label>("pause_lbl").Text);
            Assert.Equal("CONTINUE", Find<Button>("button2").Text);

            Press("button2");
            Assert.True(Timer.Enabled);
            Assert.Equal("PAUSE", Find<Button>("button2").Text);
            Tick(1);
            // Continuing keeps the earlier total: 3 ticks plus 1 gives 00:00:04.
            Assert.Equal("00:00:04", Find<Label>("time_lbl").Text);
        }

        [Fact]
        public void EndAndSaveAppendsTheEntryAndShowsItInTheGrid()
        {
            Open("", "jd\n");
            Choose("PAYMENT", "Huddles");
            Press("button1");
            Tick(2);
            Press("button3");

            Assert.False(Timer.Enabled);
            Assert.True(Find<Button>("button1").Enabled);
            Assert.NotEqual("00:00:00", Find<Label>("end_lbl").Text);
            // Two ticks give 00:00:02, written with today's date and the stored user.
            Assert.Equal(new[] { "PAYMENT,Huddles," + Today + ",00:00:02,jd" }, File.ReadAllLines(Log));
            Assert.Equal(new[] { "Huddles" }, Column(1));

            // A new START times the next entry from zero.
            Choose("PAYMENT", "1o1");
            Press("button1");
            Tick(1);
            Press("button3");
            Assert.Equal("PAYMENT,1o1," + Today + ",00:00:01,jd", File.ReadAllLines(Log)[1]);
            Assert.Equal(new[] { "00:00:02", "00:00:01" }, Column(3));
        }

        [Fact]
        public void ClearStopsAndZeroesWithoutWriting()
        {
            Open();
            Choose("PAYMENT", "Huddles");
            Press("button1");
            Tick(5);
            Press("button2");
            Press("button4");

            Assert.False(Timer.Enabled);
            Assert.True(Find<Button>("button1").Enabled);
            foreach (var label in new[] { "start_lbl", "pause_lbl", "end_lbl", "time_lbl" })
            {
                Assert.Equal("00:00:00", Find<Label>(label).Text);
            }
            Assert.Equal("", File.ReadAllText(Log));
        }

        // Answers the folder dialog that the export opens: picks the folder in its tree and
        // presses OK, or presses Cancel when no folder is given.
        void AnswerFolderDialog(string folder)
        {
            // Pressing export blocks inside the modal dialog. This timer ticks on that dialog's
            // message loop and polls until a second form is open.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (sender, e) =>
            {
                // The fully qualified name is needed here, because Form inside this namespace is
                // the app's form.
                var dialog = Application.OpenForms.Cast<System.Windows.Forms.Form>().FirstOrDefault(f => f != form);
                if (dialog == null)
                {
                    return;
                }
                // Stopped first so the dialog is answered only once.
                timer.Stop();
                var buttons = dialog.Controls.OfType<Button>();
                if (folder == null)
                {
                    buttons.Single(b => b.Text == "Cancel").PerformClick();
                    return;
                }
                var tree = dialog.Controls.OfType<TreeView>().Single();
                // The walk starts at the node tagged as the computer, then the filesystem root.
                // After that it follows each path segment by its text.
                var node = tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "MyComputer://");
                node.Expand();
                node = node.Nodes.Cast<TreeNode>().Single(n => (string)n.Tag == "/");
                // The leading '/' of the absolute path yields an empty entry, which is dropped.
                foreach (var part in folder.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    node.Expand();
                    node = node.Nodes.Cast<TreeNode>().Single(n => n.Text == part);
                }
                tree.SelectedNode = node;
                buttons.Single(b => b.Text == "OK").PerformClick();
            };
            // Must start before the press, since the press does not return until the dialog
            // closes.
            timer.Start();
        }

        [Fact]
        public void ExportWritesTodaysEntriesToAPasswordProtectedWorkbook()
        {
            var folder = Directory.CreateDirectory(Path.Combine(directory, "reports")).FullName;
            // Two entries are dated today and one is not. Only today's two should reach rows 2 and
            // 3 under the header.
            Open("PAYMENT,Huddles," + Today + ",00:00:05,jd\nPAYMENT,1o1,01\\03\\2024,00:10:00,jd\n"
                + "QUERY ANALYST EMEA,MJE," + Today + ",00:01:00,jd\n", "jd\n");
            AnswerFolderDialog(folder);
            Press("btn_export");

            // Gives e.g. "March.5 jd.xlsx"; the escaped dot is literal.
            var file = new FileInfo(Path.Combine(folder, DateTime.Today.ToString("MMMM\\.d") + " jd.xlsx"));
            Assert.True(file.Exists);
            // Opening without the password must fail.
            Assert.ThrowsAny<Exception>(() => new ExcelPackage(file).Workbook.Worksheets.Count);
            using (var package = new ExcelPackage(file, "<workbook-password>"))
            {
                var sheet = package.Workbook.Worksheets.Single();
                Assert.Equal("Results", sheet.Name);
                Assert.Equal(new object[] { "Category", "Task", "Date", "Time", "UserName" },
                    Enumerable.Range(1, 5).Select(c => sheet.Cells[1, c].Value));
                Assert.Equal(new object[] { "PAYMENT", "Huddles", Today, "00:00:05", "jd" },
                    Enumerable.Range(1, 5).Select(c => sheet.Cells[2, c].Value));
                Assert.Equal("MJE", sheet.Cells[3, 2].Value);
                Assert.Equal(3, sheet.Dimension.End.Row);
            }
        }

        [Fact]
        public void CancellingTheExportWritesNothing()
        {
            Open("PAYMENT,Huddles," + Today + ",00:00:05,jd\n", "jd\n");
            AnswerFolderDialog(null);
            Press("btn_export");

            // Searches subfolders too, so no workbook may appear anywhere.
            Assert.Empty(Directory.GetFiles(directory, "*.xlsx", SearchOption.AllDirectories));
        }
    }
}
