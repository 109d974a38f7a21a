using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace vb_mms
{
    internal partial class Form1 : System.Windows.Forms.Form
    {
        [DebuggerNonUserCode()]
        public Form1() : base()
        {
            Load += Form1_Load;
            map = new Control[16, 16];
            InitializeComponent();
        }

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool Disposing)
        {
            if (Disposing)
            {
                if (components is object)
                {
                    components.Dispose();
                }
            }

            base.Dispose(Disposing);
        }

        [STAThread]
        public static void Main()
        {
            Application.Run(new Form1());
        }

        private System.ComponentModel.IContainer components;
        private Button _Command1, _Command2;
        private Timer _Timer1;
        private GroupBox _Frame1;
        private Label _Label4;

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Timer1 = new Timer(components);
            Frame1 = new GroupBox();
            Command1 = new Button();
            Command2 = new Button();
            Button1 = new Button();
            Frame1.SuspendLayout();
            SuspendLayout();
            // TextBox(y*16 + x + 1) stands at column x and row y, counted from the bottom, so north is up.
            for (int i = 0; i < 256; i++)
            {
                TextBox box = new TextBox();
                box.Name = "TextBox" + (i + 1);
                box.Location = new Point(12 + i % 16 * 24, 12 + (15 - i / 16) * 24);
                box.AutoSize = false;
                box.Size = new Size(22, 22);
                box.TextAlign = HorizontalAlignment.Center;
                Controls.Add(box);
            }
            TextBox250 = (TextBox)Controls["TextBox250"];
            TextBox251 = (TextBox)Controls["TextBox251"];
            TextBox252 = (TextBox)Controls["TextBox252"];
            TextBox253 = (TextBox)Controls["TextBox253"];
            TextBox254 = (TextBox)Controls["TextBox254"];
            TextBox255 = (TextBox)Controls["TextBox255"];
            TextBox256 = (TextBox)Controls["TextBox256"];
            Timer1.Interval = 200;
            Command1.Location = new Point(10, 20);
            Command1.Size = new Size(75, 25);
            Command1.Text = "スタート";
            Command2.Location = new Point(10, 50);
            Command2.Size = new Size(75, 25);
            Command2.Text = "ストップ";
            Frame1.Controls.Add(Command1);
            Frame1.Controls.Add(Command2);
            Frame1.Location = new Point(404, 12);
            Frame1.Size = new Size(95, 85);
            Button1.Location = new Point(414, 110);
            Button1.Size = new Size(75, 25);
            Button1.Text = "クリア";
            ClientSize = new Size(511, 406);
            Controls.Add(Frame1);
            Controls.Add(Button1);
            Name = "Form1";
            Frame1.ResumeLayout(false);
            ResumeLayout(false);
        }

        public virtual Button Command2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Command2;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Command2 is object)
                {
                    _Command2.Click -= Command2_Click;
                }

                _Command2 = value;
                if (_Command2 is object)
                {
                    _Command2.Click += Command2_Click;
                }
            }
        }

        public virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 is object)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }

                _Timer1 = value;
                if (_Timer1 is object)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        public virtual Button Command1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Command1;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_Command1 is object)
                {
                    _Command1.Click -= Command1_Click;
                }

                _Command1 = value;
                if (_Command1 is object)
                {
                    _Command1.Click += Command1_Click;
                }
            }
        }

        public virtual GroupBox Frame1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Frame1;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Frame1 = value;
            }
        }

        public virtual Label Label4
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Label4;
            }

            [DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label4 = value;
            }
        }
    }
}
