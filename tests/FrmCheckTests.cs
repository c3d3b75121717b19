/*
 * Tests that drive frmCheck through its private controls and handlers, found by reflection, on a
 * form shown in a fresh temp folder. Choose writes four fixture files and puts their paths in the
 * path boxes, and Click presses a button while a timer records and closes any message box it
 * opens. Each test then checks the list boxes, labels, button states, recorded messages or the
 * output files. The form writes its output files to the working directory, which points at the
 * temp folder, so they are read by bare name and deleted with the folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace checkcss
{
    /// <summary>
    /// Runs each job through the real form: paths go into the four path boxes as the file
    /// buttons put them, the designer's buttons are pressed, and the lists and files are read.
    /// </summary>
    public class FrmCheckTests : IDisposable
    {
        const String Bootstrap = "/* framework */\nhtml{font-family:sans-serif}.row{margin:0}.col-md-4{width:33%}\n";
        const String Awesome = "@font-face{font-family:Icons}.fa{display:inline-block}.fa-home:before{content:\"x\"}\n";
        const String Less = ".site-header{color:#fff}\n#main{width:100%}\n.unused-box{color:#abc}\n";
        const String Index = "<html>\n<body>\n<div class = \"row site-header ghost\" id=\"main\">\n<i class=\"fa fa-home\"></i>\n<p id=\"lost\" class=\"col-md-4\">text</p>\n<a href=\"page.html\">Home</a>\n</body>\n</html>\n";
        String folder;
        String oldFolder;
        frmCheck form;
        List<String> messages = new List<String>();

        public FrmCheckTests()
        {
            // The old directory is saved so Dispose can restore it before deleting the folder it
            // points at.
            oldFolder = Directory.GetCurrentDirectory();
            folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            // Output files such as removeCss.txt land in the current directory, so this keeps them
            // inside the throwaway folder.
            Directory.SetCurrentDirectory(folder);
            form = new frmCheck();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.SetCurrentDirectory(oldFolder);
            Directory.Delete(folder, true);
        }

        T Get<T>(String name)
        {
            // Reads a private instance field by name; a misspelled name gives null from GetField
            // and fails with a NullReferenceException.
            return (T)typeof(frmCheck).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        void Invoke(String handler, params Object[] args)
        {
            typeof(frmCheck).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        String Write(String name, String text)
        {
            File.WriteAllText(Path.Combine(folder, name), text);
            return Path.Combine(folder, name);
        }

        void Choose(String index)
        {
            Get<TextBox>("txtBootStrap").Text = Write("bootstrap.css", Bootstrap);
            Get<TextBox>("txtAweSome").Text = Write("awesome.css", Awesome);
            Get<TextBox>("txtLess").Text = Write("site.less", Less);
            Get<TextBox>("txtIndex").Text = Write("index.html", index);
        }

        void ShowLv2Box()
        {
            // Calls the key handler directly with F12 on the index box, which is expected to
            // reveal cbLV; the assert fails if it stays hidden.
            Invoke("txtIndex_KeyDown", Get<TextBox>("txtIndex"), new KeyEventArgs(Keys.F12));
            Assert.True(Get<CheckBox>("cbLV").Visible);
            Get<CheckBox>("cbLV").Checked = true;
        }

        /// <summary>
        /// Presses the button; each message box it opens is recorded and closed by a timer.
        /// </summary>
        void Click(String button)
        {
            // A Windows Forms timer ticks on the UI thread, so it still fires inside the message
            // loop of a modal box while PerformClick is blocked; every 50 ms it records the text
            // of each open form other than the main one and closes it.
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != form).ToList())
                {
                    // Reads the box's private text field.
                    messages.Add((String)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            Get<Button>(button).PerformClick();
            timer.Dispose();
        }

        String[] Items(String list)
        {
            return Get<ListBox>(list).Items.Cast<String>().ToArray();
        }

        static String[] Lines(String text)
        {
            // Drops the trailing newline first so Split yields no empty last entry and matches
            // File.ReadAllLines; "a\nb\n" gives ["a","b"].
            return text.TrimEnd('\n').Split('\n');
        }

        [Fact]
        public void CheckIndexModeListsNamesNoStylesheetDefines()
        {
            // serif is expected in the list even though sans-serif appears in the bootstrap text.
            Choose(Index.Replace("ghost", "ghost serif"));
            Click("btnCheck");
            Assert.Equal(new[] { "3 : ghost", "3 : serif" }, Items("lbCss"));
            Assert.Equal(new[] { "5 : lost" }, Items("lbID"));
            Assert.Equal("Class : 2", Get<Label>("lblCLass").Text);
            Assert.Equal("ID : 1", Get<Label>("lblID").Text);
            Assert.Empty(messages);
        }

        [Fact]
        public void CheckCssModeListsLessNamesTheIndexNeverUses()
        {
            Choose(Index);
            Get<RadioButton>("rdCss").PerformClick();
            Click("btnCheck");
            // In CSS mode the list is reversed: less names the index never uses, with their less
            // line number.
            Assert.Equal(new[] { "3 : unused-box" }, Items("lbCss"));
            Assert.Empty(Items("lbID"));
            Assert.False(Get<Button>("btnRemove").Enabled);
        }

        [Fact]
        public void CheckWithLv2BoxSplitsLinesAndNeedsAllFourFiles()
        {
            ShowLv2Box();
            Choose(Index);
            Get<TextBox>("txtAweSome").Text = "";
            Click("btnCheck");
            // With the lv2 box checked, a blank awesome path is refused with one message and
            // nothing is listed.
            Assert.Equal(new[] { "Index(html), Less(css), AweSome(icon), BootStrap is not chose." }, messages);
            Assert.Empty(Items("lbCss"));
            Get<TextBox>("txtAweSome").Text = Path.Combine(folder, "awesome.css");
            Click("btnCheck");
            // In this mode the entries carry a leading space.
            Assert.Equal(new[] { " 3 : ghost" }, Items("lbCss"));
            Assert.Equal(new[] { " 5 : lost" }, Items("lbID"));
        }

        [Fact]
        public void DeleteWritesIndexWithoutListedNamesInBothModes()
        {
            // After an index-mode delete, ghost and id="lost" are gone, the spaced class = becomes
            // class=, and big.one stays.
            String[] expected = Lines("<html>\n<body>\n<div class=\"row site-header\" id=\"main\">\n<i class=\"fa fa-home\"></i>\n<p class=\"col-md-4\">text</p>\n<a href=\"page.html\">Home</a>\n<b class=\" big.one\">ghost</b>\n</body>\n</html>");
            Choose(Index.Replace("</body>", "<b class=\"ghost big.one\">ghost</b>\n</body>"));
            Click("btnCheck");
            Click("btnRemove");
            Assert.Equal(new[] { "Save Complete! file name : removeCss.txt " }, messages);
            Assert.Equal(expected, File.ReadAllLines("removeCss.txt"));
            Click("btnReset");
            // Reset leaves the path boxes filled, so the second check reuses the same files.
            ShowLv2Box();
            Click("btnCheck");
            Click("btnRemove");
            // With the lv2 box checked, the added b line is written unchanged.
            expected[6] = "<b class=\"ghost big.one\">ghost</b>";
            Assert.Equal(expected, File.ReadAllLines("removeCss.txt"));
        }

        [Fact]
        public void EditLinksSetsEveryHrefToHash()
        {
            // With no index path, only the error is shown and no file is written.
            Click("btnRemveLink");
            Assert.Equal(new[] { "Not exits file html!" }, messages);
            Assert.False(File.Exists("removeLinks.txt"));
            Choose(Index);
            Click("btnRemveLink");
            Assert.Equal(Lines(Index.Replace("page.html", "#")), File.ReadAllLines("removeLinks.txt"));
        }

        [Fact]
        public void ClickOnListEntryCopiesItsName()
        {
            Choose(Index);
            Click("btnCheck");
            Get<ListBox>("lbID").SelectedIndex = 0;
            // The handler is called directly after selecting the entry; the clipboard gets the
            // bare name without the "5 : " prefix.
            Invoke("lbID_MouseClick", Get<ListBox>("lbID"), new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
            Assert.Equal("lost", Clipboard.GetText());
        }

        [Fact]
        public void ResetAndEmptyCheckUnlockTheInputsAndExitCloses()
        {
            Choose(Index);
            Click("btnCheck");
            // A successful check disables btnCheck until Reset.
            Assert.False(Get<Button>("btnCheck").Enabled);
            Click("btnReset");
            Assert.Empty(Items("lbCss"));
            Assert.Empty(Items("lbID"));
            foreach (String name in new[] { "btnBootStrap", "btnAweSome", "btnLess", "btnIndex", "btnCheck" })
                Assert.True(Get<Button>(name).Enabled, name);
            Assert.True(Get<RadioButton>("rdIndex").Enabled && Get<RadioButton>("rdCss").Enabled);
            // All names are defined here, so the check finds nothing and leaves the inputs
            // enabled.
            Choose("<div class=\"row\" id=\"main\">\n");
            Click("btnCheck");
            Assert.Empty(Items("lbCss"));
            Assert.True(Get<Button>("btnCheck").Enabled && Get<Button>("btnIndex").Enabled);
            // Exit is expected to dispose the form.
            Click("btnExit");
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void CheckWithNoFilesShowsTheError()
        {
            Click("btnCheck");
            Assert.Single(messages);
            // With every path blank, a single message names the index and less inputs.
            Assert.Contains("file index(html,php) or less(css,less) is not valid", messages[0]);
            Assert.Empty(Items("lbCss"));
            Assert.Empty(Items("lbID"));
        }
    }
}
