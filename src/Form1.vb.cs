/*
 * Handles the two buttons, each reading a user-chosen text file in which every record starts with
 * a ">" header line. Button1_Click splits the file into Dna name and sequence pairs and lists in
 * TextBox1 each record whose sequence equals an earlier one. Button2_Click removes blank lines,
 * joins each record's wrapped sequence lines into one, and writes the result to "format" plus the
 * input's extension in the current directory. Both reuse OpenFileDialog1, resetting its options
 * each time, and report progress through their page's label.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace RewriteTool
{
    public partial class Form1 : Form
    {

        public Form1()
        {
            InitializeComponent();
        }
        private void Button1_Click(object sender, EventArgs e)
        {
            // Clearing first keeps results from a previous run out of the list.
            TextBox1.Text = "";
            string FilePath = "";


            OpenFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
            OpenFileDialog1.Filter = "txt files (*.txt)|*.txt|fasta files (*.fa)|*.fa|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 3 selects "All files".
            OpenFileDialog1.FilterIndex = 3;
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.RestoreDirectory = true;
            OpenFileDialog1.Multiselect = false;
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = OpenFileDialog1.FileName;

            }
            // A cancelled dialog leaves FilePath empty, which is reported as an error.
            if (!string.IsNullOrEmpty(FilePath))
            {
                Label1.Text = "Finding repetitions ...";

            }
            else
            {
                Label1.Text = "Error: Can not open file";
                return;
            }


            string tempDna = File.ReadAllText(FilePath);

            // Each CRLF becomes "$" as a line marker and bare LFs are dropped, e.g. ">a
            // x\r\nACGT\r\n>b\r\nACGT" becomes ">a x$ACGT$>b$ACGT".
            tempDna = Strings.Replace(tempDna, "\r\n", "$");
            tempDna = Strings.Replace(tempDna, "\n", "");

            // The record count is the number of ">" characters, total length minus length without
            // them; the example above gives 2.
            int count = Strings.Len(tempDna) - Strings.Len(Strings.Replace(tempDna, ">", ""));

            var dnas = new Dna[count];

            for (int i = 0; i < dnas.Length; i++)
                dnas[i] = new Dna();

            int dnaIndex = 0;
            bool isName = true;
            // Entries alternate header then sequence, so the pairing holds only when each record
            // is exactly one header line and one sequence line.
            var words = tempDna.Split('$');

            for (int i = 0; i < words.Length; i++)
            {
                string word = words[i];

                // Once every slot is filled, any remaining lines are ignored.
                if (dnaIndex >= count)
                    break;

                if (isName)
                {
                    // The header is cut at its first space, so ">a x" is stored as ">a"; a space
                    // at index 0 leaves the word whole.
                    int index = word.IndexOf(" ");
                    if (index > 0)
                        word = word.Substring(0, index);
                    dnas[dnaIndex].name = word;
                }
                else
                {
                    dnas[dnaIndex].seq = word;
                    dnaIndex += 1;
                }

                isName = !isName;
            }

            // Every pair is compared once, and a matched later record is blanked so it is skipped
            // later and never reported twice; three equal sequences A, B, C give "A==B" and "A==C"
            // only.
            for (int i = 0; i < dnas.Length; i++)
            {
                if (!string.IsNullOrEmpty(dnas[i].name))
                {
                    for (int j = i + 1; j < dnas.Length; j++)
                    {
                        if (string.Equals(dnas[i].seq, dnas[j].seq))
                        {
                            TextBox1.Text = TextBox1.Text + dnas[i].name + "==\r\n" + dnas[j].name + "\r\n\r\n";
                            dnas[j].name = "";
                            dnas[j].seq = "";
                        }
                    }
                }
            }

            Label1.Text = "Show repetitions:";
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog1.InitialDirectory = Directory.GetCurrentDirectory();
            OpenFileDialog1.Filter = "txt files (*.txt)|*.txt|fasta files (*.fa)|*.fa|All files (*.*)|*.*";
            OpenFileDialog1.FilterIndex = 3;
            OpenFileDialog1.FileName = "";
            OpenFileDialog1.Multiselect = false;
            OpenFileDialog1.RestoreDirectory = true;
            string FilePath = "";
            if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
            {
                FilePath = OpenFileDialog1.FileName;

            }
            // A cancelled dialog leaves FilePath empty, and nothing is written.
            if (string.IsNullOrEmpty(FilePath))
            {
                Label2.Text = "Error: Can not open file";
                return;
            }
            int dotPos = FilePath.LastIndexOf(".");
            // The extension keeps its dot, e.g. ".fa"; a path with no dot gives an output file
            // named just "format".
            var ext = dotPos >= 0 ? FilePath.Substring(dotPos) : "";


            Label2.Text = "Rewriting";


            string tempDna = File.ReadAllText(FilePath);

            // xóa các dòng trống

            while (tempDna.IndexOf("\r\n\r\n") >= 0)
                tempDna = Strings.Replace(tempDna, "\r\n\r\n", "\r\n");

            // Xóa các kí tự "\r\n" nằm giữa
            int sepFilePrePos = 0;
            int sepFilePos = 0;
            // Each pass finds a record's ">" at a and the next ">" (or the end of text) at
            // sepFilePos, then continues from that next record.
            for (int a = 0; a < Strings.Len(tempDna) - 1 && a != -1; a = sepFilePos)
            {
                a = tempDna.IndexOf(">", a);
                if (a == -1)
                    break;
                sepFilePos = tempDna.IndexOf(">", a + 1);
                if (sepFilePos == -1)
                    sepFilePos = Strings.Len(tempDna);
                // The first CRLF ends the header; the second is the first break inside the
                // sequence, and it and later breaks are removed while they lie before sepFilePos -
                // 2, keeping the CRLF just before the next ">". Example: ">a\r\nAC\r\nGT\r\n>b"
                // becomes ">a\r\nACGT\r\n>b".
                sepFilePrePos = tempDna.IndexOf("\r\n", a);
                sepFilePrePos = tempDna.IndexOf("\r\n", sepFilePrePos + 1);
                while (sepFilePrePos < sepFilePos - 2 && sepFilePrePos != -1)
                {
                    tempDna = tempDna.Remove(sepFilePrePos, 2);
                    // Removal shifts later text left by 2, so the next ">" and CRLF are searched
                    // again from the removal point.
                    sepFilePos = tempDna.IndexOf(">", sepFilePrePos);
                    if (sepFilePos == -1)
                        sepFilePos = Strings.Len(tempDna);
                    sepFilePrePos = tempDna.IndexOf("\r\n", sepFilePrePos);
                }
            }

            // Ghi File output
            string outputFile = Path.Combine(Directory.GetCurrentDirectory(), "format" + ext);
            // Passing false overwrites any existing output file instead of appending.
            var SW = new StreamWriter(outputFile, false);
            SW.Write(tempDna);
            SW.Close();

            Label2.Text = "New file is " + outputFile;
        }
    }

    /// <summary>
    /// Holds one record; both fields stay null until the parser sets them, and a record never
    /// reached keeps a null name, so the duplicate search skips it.
    /// </summary>
    public class Dna
    {
        public string name;
        public string seq;
    }
}
