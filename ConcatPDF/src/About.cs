/*
 * Builds and shows the About dialog: a fixed-size window with an image, version and rights labels,
 * a license label and a clickable order link. The constructor hooks Load, then InitializeComponent
 * creates every control and assigns each one through its property. For the close button and the
 * link label, the property setters attach the click handlers at that moment, so the events are
 * wired as the controls are built. Close shuts the window, and the link starts a process from the
 * order address.
 */
using Microsoft.VisualBasic;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static Microsoft.VisualBasic.CompilerServices.Utils;

namespace ConcatPDF
{
    public class About : Form
    {
        public About()
            : base()
        {
            // Load is subscribed before the controls exist, but it only fires later when the form
            // is shown, and the handler does nothing.
            Load += About_Load;

            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // disposing is true only when called through Dispose(), not from the finalizer;
            // components is never assigned in this class, so the check keeps the call from failing
            // on null.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        /// <summary>
        /// Each backing field is tagged with the name of the property that wraps it; code should go
        /// through those properties so handler wiring in the setters is not skipped.
        /// </summary>
        [AccessedThroughProperty("CommandClose")]
        private Button _CommandClose;
        [AccessedThroughProperty("LinkLabel1")]
        private LinkLabel _LinkLabel1;
        [AccessedThroughProperty("lblLicense")]
        private Label _lblLicense;
        [AccessedThroughProperty("Image1")]
        private PictureBox _Image1;
        [AccessedThroughProperty("Label4")]
        private Label _Label4;
        [AccessedThroughProperty("Label3")]
        private Label _Label3;
        [AccessedThroughProperty("Label2")]
        private Label _Label2;
        [AccessedThroughProperty("Label1")]
        private Label _Label1;
        [AccessedThroughProperty("Label5")]
        private Label _Label5;

        internal virtual Label Label5
        {
            get { return _Label5; }
            // Synchronized makes the setter lock on this form instance, so concurrent assignments
            // run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The label setters only store the new control; the empty null checks attach and
                // detach nothing.
                if (_Label5 != null)
                {
                }

                _Label5 = value;
                if (_Label5 != null)
                {
                }

            }
        }

        public virtual Button CommandClose
        {
            get { return _CommandClose; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Reusing one handler for removal and addition works because delegates built from
                // the same method on the same instance compare equal, so the old button is
                // unhooked before the new one is hooked.
                EventHandler handler = CommandClose_Click;
                if (_CommandClose != null)
                {
                    _CommandClose.Click -= handler;
                }

                _CommandClose = value;
                if (_CommandClose != null)
                {
                    // This runs when InitializeComponent assigns the new Button, which is how a
                    // click ends up calling CommandClose_Click.
                    _CommandClose.Click += handler;
                }

            }
        }

        internal virtual Label Label1
        {
            get { return _Label1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label1 != null)
                {
                }

                _Label1 = value;
                if (_Label1 != null)
                {
                }

            }
        }

        internal virtual Label Label2
        {
            get { return _Label2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label2 != null)
                {
                }

                _Label2 = value;
                if (_Label2 != null)
                {
                }

            }
        }

        internal virtual Label Label3
        {
            get { return _Label3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label3 != null)
                {
                }

                _Label3 = value;
                if (_Label3 != null)
                {
                }

            }
        }

        internal virtual Label Label4
        {
            get { return _Label4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Label4 != null)
                {
                }

                _Label4 = value;
                if (_Label4 != null)
                {
                }

            }
        }

        public virtual PictureBox Image1
        {
            get { return _Image1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Image1 != null)
                {
                }

                _Image1 = value;
                if (_Image1 != null)
                {
                }

            }
        }

        internal virtual Label lblLicense
        {
            get { return _lblLicense; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_lblLicense != null)
                {
                }

                _lblLicense = value;
                if (_lblLicense != null)
                {
                }

            }
        }

        internal virtual LinkLabel LinkLabel1
        {
            get { return _LinkLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Same swap pattern as CommandClose: unhook the old LinkLabel, store the new one,
                // then hook LinkClicked on it.
                LinkLabelLinkClickedEventHandler handler = LinkLabel1_LinkClicked;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked -= handler;
                }

                _LinkLabel1 = value;
                if (_LinkLabel1 != null)
                {
                    _LinkLabel1.LinkClicked += handler;
                }

            }
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough]private void InitializeComponent()
        {
            var resources = new System.Resources.ResourceManager(typeof(About));
            CommandClose = new Button();
            Label1 = new Label();
            Label2 = new Label();
            Label3 = new Label();
            Label4 = new Label();
            Image1 = new PictureBox();
            lblLicense = new Label();
            LinkLabel1 = new LinkLabel();
            Label5 = new Label();
            SuspendLayout();
            // 
            // CommandClose
            // 
            CommandClose.BackColor = SystemColors.Control;
            CommandClose.Cursor = Cursors.Default;
            CommandClose.FlatStyle = FlatStyle.Flat;
            CommandClose.ForeColor = SystemColors.ControlText;
            CommandClose.Location = new Point(102, 216);
            CommandClose.Name = "CommandClose";
            CommandClose.RightToLeft = RightToLeft.No;
            CommandClose.Size = new Size(88, 23);
            CommandClose.TabIndex = 5;
            CommandClose.Text = "Close";
            // 
            // Label1
            // 
            Label1.Location = new Point(112, 16);
            Label1.Name = "Label1";
            Label1.Size = new Size(136, 23);
            Label1.TabIndex = 6;
            Label1.Text = "PDF Append version 2.0";
            // 
            // Label2
            // 
            Label2.Location = new Point(112, 44);
            Label2.Name = "Label2";
            Label2.Size = new Size(184, 23);
            Label2.TabIndex = 7;
            Label2.Text = "Copyright 2006 Northwind Software";
            // 
            // Label3
            // 
            Label3.Location = new Point(112, 72);
            Label3.Name = "Label3";
            Label3.TabIndex = 8;
            Label3.Text = "All rights reserved";
            // 
            // Label4
            // 
            Label4.Location = new Point(14, 160);
            Label4.Name = "Label4";
            Label4.TabIndex = 9;
            Label4.Text = "License number:";
            // 
            // Image1
            // 
            Image1.Cursor = Cursors.Default;
            Image1.Image = (Image)resources.GetObject("Image1.Image");
            Image1.Location = new Point(0, 0);
            Image1.Name = "Image1";
            Image1.Size = new Size(92, 96);
            Image1.TabIndex = 30;
            Image1.TabStop = false;
            // 
            // lblLicense
            // 
            lblLicense.Location = new Point(112, 160);
            lblLicense.Name = "lblLicense";
            lblLicense.Size = new Size(168, 24);
            lblLicense.TabIndex = 31;
            lblLicense.Text = "DEMO VERSION";
            // 
            // LinkLabel1
            // 
            LinkLabel1.Location = new Point(152, 120);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(112, 23);
            LinkLabel1.TabIndex = 32;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "www.vendor.example";
            // 
            // Label5
            // 
            Label5.Location = new Point(40, 120);
            Label5.Name = "Label5";
            Label5.Size = new Size(112, 23);
            Label5.TabIndex = 33;
            Label5.Text = "Order Software from";
            // 
            // About
            // 
            AutoScaleBaseSize = new Size(5, 13);
            ClientSize = new Size(298, 264);
            Controls.Add(Label5);
            Controls.Add(LinkLabel1);
            Controls.Add(lblLicense);
            Controls.Add(Image1);
            Controls.Add(Label4);
            Controls.Add(Label3);
            Controls.Add(Label2);
            Controls.Add(Label1);
            Controls.Add(CommandClose);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "About";
            Text = "About PDFAppend";
            ResumeLayout(false);
        }

        /// <summary>
        /// Close raises the form's closing events and shuts the window; nothing else is saved or
        /// reset here.
        /// </summary>
        private void CommandClose_Click(object sender, EventArgs e)
        {
            // unload and close form
            Close();
        }

        private void About_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Sets the license label to an empty string, replacing the "DEMO VERSION" text given in
        /// InitializeComponent.
        /// </summary>
        private void readLicense()
        {
            lblLicense.Text = "";
        }

        private void LinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Starts a process from the fixed order address; this handler catches nothing, so any
            // exception from Process.Start propagates out of the click.
            System.Diagnostics.Process.Start("www.vendor.example/order.html");
        }
    }
}
