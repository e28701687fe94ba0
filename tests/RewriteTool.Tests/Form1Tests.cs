/*
 * Tests Form1 by acting as a user: Press shows the form on a tab and clicks a button whose handler
 * opens a modal file dialog. A timer answers that dialog by typing a path or pressing Cancel
 * through private FileDialog fields found by reflection. Each fact feeds a FASTA file from
 * TempFile and checks the form's labels, text box or output file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace RewriteTool.Tests
{
    public class Form1Tests
    {
        // Shows Form1 on the given tab, presses the button and answers the open-file dialog
        // with the file (null: Cancel), as a person would.
        static Form1 Press(int tab, Func<Form1, Button> button, string file)
        {
            var form = new Form1();
            form.Show();
            form.TabControl1.SelectedIndex = tab;
            // PerformClick below blocks inside the modal dialog, so this timer, ticking on the
            // same UI thread, is what answers it.
            var timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                timer.Stop();
                var dialog = form.OpenFileDialog1;
                Func<string, object> field = name => typeof(FileDialog)
                    .GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                if (file != null)
                    ((Control)field("fileNameComboBox")).Text = file;
                ((Button)field(file != null ? "openSaveButton" : "cancelButton")).PerformClick();
            };
            timer.Start();
            button(form).PerformClick();
            return form;
        }

        static string TempFile(string text)
        {
            // A fresh random folder keeps every call's in.fa apart.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "in.fa");
            File.WriteAllText(file, text);
            return file;
        }

        [Fact]
        public void FindRepetitionListsEachPairOfEqualSequences()
        {
            // Records a and c share ACGT and b and d share GGCC, while e is unique, so two pairs
            // are expected and text after the name is dropped.
            string file = TempFile(">a one\r\nACGT\r\n>b\r\nGGCC\r\n>c\r\nACGT\r\n>d two\r\nGGCC\r\n>e\r\nTTTT\r\n");
            var form = Press(1, f => f.Button1, file);
            Assert.Equal(">a==\r\n>c\r\n\r\n>b==\r\n>d\r\n\r\n", form.TextBox1.Text);
            Assert.Equal("Show repetitions:", form.Label1.Text);
        }

        [Fact]
        public void FormatJoinsEachRecordIntoTheStartFolder()
        {
            // The lines ACGT, TTGA and CC join into ACGTTTGACC, and the blank line vanishes.
            string file = TempFile(">seq1 first\r\nACGT\r\nTTGA\r\nCC\r\n\r\n>seq2 second\r\nGGCC\r\n");
            // Made current because the result is expected as format.fa beside the input.
            Directory.SetCurrentDirectory(Path.GetDirectoryName(file));
            var form = Press(0, f => f.Button2, file);
            string output = Path.Combine(Path.GetDirectoryName(file), "format.fa");
            Assert.Equal(">seq1 first\r\nACGTTTGACC\r\n>seq2 second\r\nGGCC\r\n", File.ReadAllText(output));
            Assert.Equal("New file is " + output, form.Label2.Text);
        }

        [Fact]
        public void CancelledDialogSaysTheFileCanNotBeOpened()
        {
            // A null file makes Press click Cancel.
            Assert.Equal("Error: Can not open file", Press(1, f => f.Button1, null).Label1.Text);
            Assert.Equal("Error: Can not open file", Press(0, f => f.Button2, null).Label2.Text);
        }
    }
}
