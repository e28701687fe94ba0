/*
 * Builds the Rewrite Tool window: a tab control with a "Format" page (Button2, Label2) and a "Find
 * repetition" page (Button1, Label1 and a multiline TextBox1), plus one OpenFileDialog1 that both
 * pages share. InitializeComponent creates every control and assigns it through its property, so
 * the Button1 and Button2 setters attach the Click handlers as the buttons are created. Layout is
 * suspended while sizes, anchors and children are set, then resumed once at the end so positions
 * are computed a single time. Dispose releases the components container before the base form.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace RewriteTool
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Form1 : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes sure base.Dispose still runs if disposing the container
            // throws.
            try
            {
                // Managed components are released only on an explicit Dispose call (disposing
                // true), not from the finalizer path.
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        /// <summary>
        /// Each backing field is tied to the property of the same name; code should assign the
        /// property, not the field, so any handler wiring in the setter runs.
        /// </summary>
        [AccessedThroughProperty("OpenFileDialog1")]
        private OpenFileDialog _OpenFileDialog1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("TextBox1")]
        private TextBox _TextBox1;
        [AccessedThroughProperty("TabControl1")]
        private TabControl _TabControl1;
        [AccessedThroughProperty("TabPage1")]
        private TabPage _TabPage1;
        [AccessedThroughProperty("TabPage2")]
        private TabPage _TabPage2;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            OpenFileDialog1 = new OpenFileDialog();
            Button1 = new Button();
            Label1 = new Label();
            TextBox1 = new TextBox();
            TabControl1 = new TabControl();
            TabPage1 = new TabPage();
            Label2 = new Label();
            Button2 = new Button();
            TabPage2 = new TabPage();
            TabControl1.SuspendLayout();
            TabPage1.SuspendLayout();
            TabPage2.SuspendLayout();
            SuspendLayout();
            OpenFileDialog1.FileName = "OpenFileDialog1";
            OpenFileDialog1.Title = "Open file";
            Button1.Location = new Point(6, 3);
            Button1.Name = "Button1";
            Button1.Size = new Size(142, 26);
            Button1.TabIndex = 0;
            Button1.Text = "Please choose file";
            Button1.UseVisualStyleBackColor = true;
            Label1.AutoSize = true;
            Label1.Location = new Point(154, 8);
            Label1.Name = "Label1";
            Label1.Size = new Size(107, 17);
            Label1.TabIndex = 1;
            Label1.Text = "Find repetitions";
            TextBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TextBox1.Location = new Point(10, 35);
            TextBox1.Multiline = true;
            TextBox1.Name = "TextBox1";
            TextBox1.ScrollBars = ScrollBars.Vertical;
            TextBox1.Size = new Size(511, 510);
            TextBox1.TabIndex = 2;
            TabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            TabControl1.Controls.Add(TabPage1);
            TabControl1.Controls.Add(TabPage2);
            TabControl1.Location = new Point(-1, 0);
            TabControl1.Name = "TabControl1";
            TabControl1.SelectedIndex = 0;
            TabControl1.Size = new Size(538, 583);
            TabControl1.TabIndex = 3;
            TabPage1.Controls.Add(Label2);
            TabPage1.Controls.Add(Button2);
            TabPage1.Location = new Point(4, 26);
            TabPage1.Name = "TabPage1";
            TabPage1.Padding = new Padding(3);
            TabPage1.Size = new Size(530, 553);
            TabPage1.TabIndex = 0;
            TabPage1.Text = "Format";
            TabPage1.UseVisualStyleBackColor = true;
            Label2.AutoSize = true;
            Label2.Location = new Point(10, 33);
            Label2.Name = "Label2";
            Label2.Size = new Size(206, 17);
            Label2.TabIndex = 1;
            Label2.Text = "Rewrite file with correct format";
            Button2.Location = new Point(6, 3);
            Button2.Name = "Button2";
            Button2.Size = new Size(187, 23);
            Button2.TabIndex = 0;
            Button2.Text = "Please choose file";
            Button2.UseVisualStyleBackColor = true;
            TabPage2.Controls.Add(Button1);
            TabPage2.Controls.Add(Label1);
            TabPage2.Controls.Add(TextBox1);
            TabPage2.Location = new Point(4, 26);
            TabPage2.Name = "TabPage2";
            TabPage2.Padding = new Padding(3);
            TabPage2.Size = new Size(530, 553);
            TabPage2.TabIndex = 1;
            TabPage2.Text = "Find repetition";
            TabPage2.UseVisualStyleBackColor = true;
            AutoScaleDimensions = new SizeF(8.0f, 17.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(536, 583);
            Controls.Add(TabControl1);
            Font = new Font("Arial", 9.00f);
            Name = "Form1";
            Text = "Rewrite Tool";
            TabControl1.ResumeLayout(false);
            TabPage1.ResumeLayout(false);
            TabPage1.PerformLayout();
            TabPage2.ResumeLayout(false);
            TabPage2.PerformLayout();
            ResumeLayout(false);
        }

        internal virtual OpenFileDialog OpenFileDialog1
        {
            get
            {
                return _OpenFileDialog1;
            }

            // A synchronized setter locks on the form instance, so concurrent assignments to these
            // properties are serialized.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OpenFileDialog1 = value;
            }
        }

        internal virtual Button Button1
        {
            get
            {
                return _Button1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // A new delegate for the same method and target compares equal to the one
                // subscribed earlier, so the -= below removes the old subscription even though it
                // is a different object.
                EventHandler eventHandler = new EventHandler(Button1_Click);
                if (_Button1 != null)
                {
                    // Unhooking the previous button before replacing it stops a discarded button
                    // from still calling Button1_Click.
                    _Button1.Click -= eventHandler;
                }

                _Button1 = value;
                if (_Button1 != null)
                {
                    // Assigning null leaves no button wired, while assigning a button attaches
                    // exactly one handler to it.
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual Label Label1
        {
            get
            {
                return _Label1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        internal virtual TextBox TextBox1
        {
            get
            {
                return _TextBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TextBox1 = value;
            }
        }

        internal virtual TabControl TabControl1
        {
            get
            {
                return _TabControl1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabControl1 = value;
            }
        }

        internal virtual TabPage TabPage1
        {
            get
            {
                return _TabPage1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage1 = value;
            }
        }

        internal virtual TabPage TabPage2
        {
            get
            {
                return _TabPage2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _TabPage2 = value;
            }
        }

        internal virtual Label Label2
        {
            get
            {
                return _Label2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label2 = value;
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return _Button2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Uses the same swap pattern as Button1, routing Click to Button2_Click.
                EventHandler eventHandler = new EventHandler(Button2_Click);
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }

                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }
    }
}
