using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace vb_mms
{
    internal partial class Form1 : System.Windows.Forms.Form
    {
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        public Form1() : base()
        {
            Load += Form1_Load;
            lock (__ENCList)
            {
                __ENCList.Add(new WeakReference(this));
            }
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
                EventHandler val = new EventHandler(Command2_Click);

                if (_Command2 is object)
                {
                    _Command2.Click -= val;
                }

                _Command2 = value;
                if (_Command2 is object)
                {
                    _Command2.Click += val;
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
                EventHandler val = new EventHandler(Timer1_Tick);

                if (_Timer1 is object)
                {
                    _Timer1.Tick -= val;
                }

                _Timer1 = value;
                if (_Timer1 is object)
                {
                    _Timer1.Tick += val;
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
                EventHandler val = new EventHandler(Command1_Click);

                if (_Command1 is object)
                {
                    _Command1.Click -= val;
                }

                _Command1 = value;
                if (_Command1 is object)
                {
                    _Command1.Click += val;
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
