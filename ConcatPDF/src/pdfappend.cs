/*
 * Windows Forms window that collects PDF files and concatenates them into one output file. Folder
 * contents go into the sorted selection list (List2), where files can be split into page files,
 * and selected entries are copied into the ordered combine list (List1) by Add/Insert, the arrow
 * button or a double-click. Each batch is recorded on two stacks so Restore can take the last
 * batch back out. Run has Concatenate write every combine-list file into a temp PDF, copies that
 * over the chosen output path, then calls notifyTouching to delete the temp file and forget it.
 * Each control field sits behind a property whose setter moves its event handlers from the old
 * control to the new one, so InitializeComponent's assignments are what wire the handlers.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using ALNENOR.Lib;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using uy.ALNENOR.pdf;

using Stack = System.Collections.Stack;

namespace ConcatPDF
{
	/// <summary>
	/// Main form of the program; it holds all UI state and calls the PDF library directly from its
	/// event handlers.
	/// </summary>
	internal class pdfappend : System.Windows.Forms.Form
	{
		/// <summary>
		/// Backing fields for the controls. Each attribute names the property that wraps the field,
		/// and code must assign through that property, not the field, or the Click and other
		/// handlers are never attached.
		/// </summary>
		[AccessedThroughProperty("CommandRemove")]
		private System.Windows.Forms.Button _CommandRemove;
		[AccessedThroughProperty("FolderBrowserDialog1")]
		private System.Windows.Forms.FolderBrowserDialog _FolderBrowserDialog1;
		[AccessedThroughProperty("CommandArrow")]
		private System.Windows.Forms.Button _CommandArrow;
		[AccessedThroughProperty("CommandSelectAll")]
		private System.Windows.Forms.Button _CommandSelectAll;
		[AccessedThroughProperty("Label1")]
		private System.Windows.Forms.Label _Label1;
		[AccessedThroughProperty("CommandUp")]
		private System.Windows.Forms.Button _CommandUp;
		[AccessedThroughProperty("CommandSplit")]
		private System.Windows.Forms.Button _CommandSplit;
		[AccessedThroughProperty("LabelOutput")]
		private System.Windows.Forms.Label _LabelOutput;
		[AccessedThroughProperty("CommandDown")]
		private System.Windows.Forms.Button _CommandDown;
		[AccessedThroughProperty("SaveFileDialog1")]
		private System.Windows.Forms.SaveFileDialog _SaveFileDialog1;
		[AccessedThroughProperty("CommandAdd")]
		private System.Windows.Forms.Button _CommandAdd;
		[AccessedThroughProperty("Button1")]
		private System.Windows.Forms.Button _Button1;
		[AccessedThroughProperty("LabelSupport")]
		private System.Windows.Forms.Label _LabelSupport;
		[AccessedThroughProperty("Image1")]
		private System.Windows.Forms.PictureBox _Image1;
		[AccessedThroughProperty("LabelAppend")]
		private System.Windows.Forms.Label _LabelAppend;
		[AccessedThroughProperty("LabelFileName")]
		private System.Windows.Forms.Label _LabelFileName;
		[AccessedThroughProperty("CommandRun")]
		private System.Windows.Forms.Button _CommandRun;
		[AccessedThroughProperty("CommandClose")]
		private System.Windows.Forms.Button _CommandClose;
		[AccessedThroughProperty("List2")]
		private System.Windows.Forms.ListBox _List2;
		[AccessedThroughProperty("TextOutput")]
		private System.Windows.Forms.TextBox _TextOutput;
		[AccessedThroughProperty("_CommandBrowse_1")]
		private System.Windows.Forms.Button __CommandBrowse_1;
		[AccessedThroughProperty("_CommandBrowse_2")]
		private System.Windows.Forms.Button __CommandBrowse_2;
		[AccessedThroughProperty("Frame1")]
		private System.Windows.Forms.GroupBox _Frame1;
		[AccessedThroughProperty("List1")]
		private System.Windows.Forms.ListBox _List1;
		[AccessedThroughProperty("checkOpenPDF")]
		private System.Windows.Forms.CheckBox _checkOpenPDF;
		[AccessedThroughProperty("Label2")]
		private System.Windows.Forms.Label _Label2;
		[AccessedThroughProperty("CommandHelp")]
		private System.Windows.Forms.Button _CommandHelp;
		[AccessedThroughProperty("CommandClear")]
		private System.Windows.Forms.Button _CommandClear;
		[AccessedThroughProperty("CommandRepeat")]
		private System.Windows.Forms.Button _CommandRepeat;
		[AccessedThroughProperty("CommandUndo")]
		private System.Windows.Forms.Button _CommandUndo;

		/// <summary>
		/// Owns ToolTip1, which is created with this container in InitializeComponent, so Dispose
		/// releases it.
		/// </summary>
		private System.ComponentModel.IContainer components;
		public System.Windows.Forms.ToolTip ToolTip1;

		/// <summary>
		/// Path of the last temp PDF built by Concatenate, or null when none exists. Concatenate
		/// reuses it instead of rebuilding while it is set, and notifyTouching deletes the file and
		/// resets it to null.
		/// </summary>
		private string concatTempFile;
		/// <summary>
		/// Collects temp paths pushed by Concatenate and, from CommandSplit_Click, a temp path
		/// followed by the string array of page files, so its entries are of mixed types.
		/// </summary>
		private Stack tempFSCol;
		/// <summary>
		/// Default-constructed and passed unchanged to each PdfConcatenator2 this form creates.
		/// </summary>
		private PdfEncryptInfo encryptInfo;
		/// <summary>
		/// Passed to the PdfConcatenator2 constructor; nothing in this class changes it from 0.
		/// </summary>
		private int viewerPreference;
		/// <summary>
		/// Set to each file in turn while Concatenate appends, so after a failure it holds the path
		/// that was being appended when the exception was thrown.
		/// </summary>
		private string currentTreatingFileName;
		/// <summary>
		/// Passed to every append call, so one setting applies to all combined files.
		/// </summary>
		private PdfConcatenator2.AppendOption outlineSetting;
		private bool dirty;
		/// <summary>
		/// Every entry CommandAdd_Click copies into List1, in the order added; restoreNumber says
		/// how many entries belong to each batch.
		/// </summary>
		private Stack restoreItem;
		/// <summary>
		/// One count per Add batch, so the two stacks must be pushed and cleared together. Example:
		/// adding a and b, then c, leaves items [a,b,c] and counts [2,1]; one Restore pops 1 and
		/// removes c, the next pops 2 and removes b and a.
		/// </summary>
		private Stack restoreNumber;

		/// <summary>
		/// Windows Forms and its common dialogs need a single-threaded apartment; Application.Run
		/// blocks until the form closes.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			System.Windows.Forms.Application.Run(new pdfappend());
		}

		/// <summary>
		/// The state fields are set before InitializeComponent, whose property assignments attach
		/// the Click and mouse handlers.
		/// </summary>
		public pdfappend()
		{
			this.Load += new System.EventHandler(this.pdfappend_Load);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pdfappend_MouseMove);
			concatTempFile = null;
			tempFSCol = new Stack();
			encryptInfo = new PdfEncryptInfo();
			viewerPreference = 0;
			currentTreatingFileName = null;
			outlineSetting = new PdfConcatenator2.AppendOption();
			dirty = false;
			restoreItem = new Stack();
			restoreNumber = new Stack();
			InitializeComponent();
		}


		/// <summary>
		/// Releases the components container only on explicit disposal, then lets the base Form
		/// dispose its child controls.
		/// </summary>
		protected override void Dispose(bool Disposing)
		{
			if (Disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(Disposing);
		}

		/// <summary>
		/// Every wrapper property follows this pattern: unhook the handler from the old control,
		/// store the new one, hook the handler onto it. Synchronized locks the instance during the
		/// swap, and a null value just detaches.
		/// </summary>
		public virtual System.Windows.Forms.Button CommandSelectAll
		{
			get
			{
				return _CommandSelectAll;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandSelectAll != null)
				{
					_CommandSelectAll.Click -= new System.EventHandler(this.CommandSelectAll_Click);
				}
				_CommandSelectAll = value;
				if (_CommandSelectAll != null)
				{
					_CommandSelectAll.Click += new System.EventHandler(this.CommandSelectAll_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandArrow
		{
			get
			{
				return _CommandArrow;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandArrow != null)
				{
					_CommandArrow.Click -= new System.EventHandler(this.CommandArrow_Click);
				}
				_CommandArrow = value;
				if (_CommandArrow != null)
				{
					_CommandArrow.Click += new System.EventHandler(this.CommandArrow_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandSplit
		{
			get
			{
				return _CommandSplit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandSplit != null)
				{
					_CommandSplit.Click -= new System.EventHandler(this.CommandSplit_Click);
				}
				_CommandSplit = value;
				if (_CommandSplit != null)
				{
					_CommandSplit.Click += new System.EventHandler(this.CommandSplit_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandAdd
		{
			get
			{
				return _CommandAdd;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandAdd != null)
				{
					_CommandAdd.Click -= new System.EventHandler(this.CommandAdd_Click);
				}
				_CommandAdd = value;
				if (_CommandAdd != null)
				{
					_CommandAdd.Click += new System.EventHandler(this.CommandAdd_Click);
				}
			}
		}

		/// <summary>
		/// The list gets two handlers: a right mouse press opens the selected file and a
		/// double-click adds the selection to the combine list.
		/// </summary>
		public virtual System.Windows.Forms.ListBox List2
		{
			get
			{
				return _List2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_List2 != null)
				{
					_List2.MouseDown -= new System.Windows.Forms.MouseEventHandler(this.List2_MouseDown);
					_List2.DoubleClick -= new System.EventHandler(this.List2_DoubleClick);
				}
				_List2 = value;
				if (_List2 != null)
				{
					_List2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.List2_MouseDown);
					_List2.DoubleClick += new System.EventHandler(this.List2_DoubleClick);
				}
			}
		}

		public virtual System.Windows.Forms.Label Label1
		{
			get
			{
				return _Label1;
			}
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

		public virtual System.Windows.Forms.GroupBox Frame1
		{
			get
			{
				return _Frame1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Frame1 != null)
				{
				}
				_Frame1 = value;
				if (_Frame1 != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.ListBox List1
		{
			get
			{
				return _List1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_List1 != null)
				{
				}
				_List1 = value;
				if (_List1 != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.CheckBox checkOpenPDF
		{
			get
			{
				return _checkOpenPDF;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_checkOpenPDF != null)
				{
				}
				_checkOpenPDF = value;
				if (_checkOpenPDF != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandRemove
		{
			get
			{
				return _CommandRemove;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandRemove != null)
				{
					_CommandRemove.Click -= new System.EventHandler(this.CommandRemove_Click);
				}
				_CommandRemove = value;
				if (_CommandRemove != null)
				{
					_CommandRemove.Click += new System.EventHandler(this.CommandRemove_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandHelp
		{
			get
			{
				return _CommandHelp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandHelp != null)
				{
					_CommandHelp.Click -= new System.EventHandler(this.CommandHelp_Click);
				}
				_CommandHelp = value;
				if (_CommandHelp != null)
				{
					_CommandHelp.Click += new System.EventHandler(this.CommandHelp_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandClear
		{
			get
			{
				return _CommandClear;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandClear != null)
				{
					_CommandClear.Click -= new System.EventHandler(this.CommandClear_Click);
				}
				_CommandClear = value;
				if (_CommandClear != null)
				{
					_CommandClear.Click += new System.EventHandler(this.CommandClear_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandUndo
		{
			get
			{
				return _CommandUndo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandUndo != null)
				{
					_CommandUndo.Click -= new System.EventHandler(this.CommandUndo_Click);
				}
				_CommandUndo = value;
				if (_CommandUndo != null)
				{
					_CommandUndo.Click += new System.EventHandler(this.CommandUndo_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandRepeat
		{
			get
			{
				return _CommandRepeat;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandRepeat != null)
				{
					_CommandRepeat.Click -= new System.EventHandler(this.CommandRepeat_Click);
				}
				_CommandRepeat = value;
				if (_CommandRepeat != null)
				{
					_CommandRepeat.Click += new System.EventHandler(this.CommandRepeat_Click);
				}
			}
		}

		/// <summary>
		/// Click shows the folder picker that fills List2.
		/// </summary>
		public virtual System.Windows.Forms.Button _CommandBrowse_2
		{
			get
			{
				return __CommandBrowse_2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__CommandBrowse_2 != null)
				{
					__CommandBrowse_2.Click -= new System.EventHandler(this._CommandBrowse_2_Click);
				}
				__CommandBrowse_2 = value;
				if (__CommandBrowse_2 != null)
				{
					__CommandBrowse_2.Click += new System.EventHandler(this._CommandBrowse_2_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandClose
		{
			get
			{
				return _CommandClose;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandClose != null)
				{
					_CommandClose.Click -= new System.EventHandler(this.CommandClose_Click);
				}
				_CommandClose = value;
				if (_CommandClose != null)
				{
					_CommandClose.Click += new System.EventHandler(this.CommandClose_Click);
				}
			}
		}

		/// <summary>
		/// Click shows the save dialog for the output path.
		/// </summary>
		public virtual System.Windows.Forms.Button _CommandBrowse_1
		{
			get
			{
				return __CommandBrowse_1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (__CommandBrowse_1 != null)
				{
					__CommandBrowse_1.Click -= new System.EventHandler(this._CommandBrowse_1_Click);
				}
				__CommandBrowse_1 = value;
				if (__CommandBrowse_1 != null)
				{
					__CommandBrowse_1.Click += new System.EventHandler(this._CommandBrowse_1_Click);
				}
			}
		}

		public virtual System.Windows.Forms.TextBox TextOutput
		{
			get
			{
				return _TextOutput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TextOutput != null)
				{
				}
				_TextOutput = value;
				if (_TextOutput != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.Button CommandRun
		{
			get
			{
				return _CommandRun;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandRun != null)
				{
					_CommandRun.Click -= new System.EventHandler(this.CommandRun_Click);
				}
				_CommandRun = value;
				if (_CommandRun != null)
				{
					_CommandRun.Click += new System.EventHandler(this.CommandRun_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Label LabelFileName
		{
			get
			{
				return _LabelFileName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LabelFileName != null)
				{
				}
				_LabelFileName = value;
				if (_LabelFileName != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.Label Label2
		{
			get
			{
				return _Label2;
			}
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

		public virtual System.Windows.Forms.PictureBox Image1
		{
			get
			{
				return _Image1;
			}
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

		public virtual System.Windows.Forms.Label LabelAppend
		{
			get
			{
				return _LabelAppend;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LabelAppend != null)
				{
				}
				_LabelAppend = value;
				if (_LabelAppend != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.Label LabelSupport
		{
			get
			{
				return _LabelSupport;
			}
			// Hovering turns the label red; the form's own MouseMove handler turns it back to
			// blue.
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LabelSupport != null)
				{
					_LabelSupport.MouseMove -= new System.Windows.Forms.MouseEventHandler(this.LabelSupport_MouseMove);
					_LabelSupport.Click -= new System.EventHandler(this.LabelSupport_Click);
				}
				_LabelSupport = value;
				if (_LabelSupport != null)
				{
					_LabelSupport.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LabelSupport_MouseMove);
					_LabelSupport.Click += new System.EventHandler(this.LabelSupport_Click);
				}
			}
		}

		public virtual System.Windows.Forms.Label LabelOutput
		{
			get
			{
				return _LabelOutput;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_LabelOutput != null)
				{
				}
				_LabelOutput = value;
				if (_LabelOutput != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.FolderBrowserDialog FolderBrowserDialog1
		{
			get
			{
				return _FolderBrowserDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_FolderBrowserDialog1 != null)
				{
				}
				_FolderBrowserDialog1 = value;
				if (_FolderBrowserDialog1 != null)
				{
				}
			}
		}

		internal virtual System.Windows.Forms.Button CommandUp
		{
			get
			{
				return _CommandUp;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandUp != null)
				{
					_CommandUp.Click -= new System.EventHandler(this.CommandUp_Click);
				}
				_CommandUp = value;
				if (_CommandUp != null)
				{
					_CommandUp.Click += new System.EventHandler(this.CommandUp_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.Button CommandDown
		{
			get
			{
				return _CommandDown;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_CommandDown != null)
				{
					_CommandDown.Click -= new System.EventHandler(this.CommandDown_Click);
				}
				_CommandDown = value;
				if (_CommandDown != null)
				{
					_CommandDown.Click += new System.EventHandler(this.CommandDown_Click);
				}
			}
		}

		internal virtual System.Windows.Forms.SaveFileDialog SaveFileDialog1
		{
			get
			{
				return _SaveFileDialog1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_SaveFileDialog1 != null)
				{
				}
				_SaveFileDialog1 = value;
				if (_SaveFileDialog1 != null)
				{
				}
			}
		}

		public virtual System.Windows.Forms.Button Button1
		{
			get
			{
				return _Button1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button1 != null)
				{
					_Button1.Click -= new System.EventHandler(this.Button1_Click);
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += new System.EventHandler(this.Button1_Click);
				}
			}
		}

		/// <summary>
		/// Designer layout. List2 has Sorted set and MultiExtended selection, so folder entries
		/// show alphabetically and several can be picked. List1 is unsorted because its order is
		/// the concatenation order. Run, Add, Arrow, Split, Select All, Restore, Clear and Name
		/// From List all start disabled and are enabled by the handlers once they have something to
		/// act on.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(pdfappend));
			this.ToolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.CommandRemove = new System.Windows.Forms.Button();
			this.CommandRepeat = new System.Windows.Forms.Button();
			this._CommandBrowse_2 = new System.Windows.Forms.Button();
			this.CommandSplit = new System.Windows.Forms.Button();
			this._CommandBrowse_1 = new System.Windows.Forms.Button();
			this.CommandRun = new System.Windows.Forms.Button();
			this.CommandArrow = new System.Windows.Forms.Button();
			this.CommandAdd = new System.Windows.Forms.Button();
			this.CommandUndo = new System.Windows.Forms.Button();
			this.LabelSupport = new System.Windows.Forms.Label();
			this.CommandSelectAll = new System.Windows.Forms.Button();
			this.Frame1 = new System.Windows.Forms.GroupBox();
			this.List2 = new System.Windows.Forms.ListBox();
			this.Label1 = new System.Windows.Forms.Label();
			this.List1 = new System.Windows.Forms.ListBox();
			this.checkOpenPDF = new System.Windows.Forms.CheckBox();
			this.CommandHelp = new System.Windows.Forms.Button();
			this.CommandClear = new System.Windows.Forms.Button();
			this.CommandClose = new System.Windows.Forms.Button();
			this.TextOutput = new System.Windows.Forms.TextBox();
			this.LabelFileName = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.Image1 = new System.Windows.Forms.PictureBox();
			this.LabelAppend = new System.Windows.Forms.Label();
			this.LabelOutput = new System.Windows.Forms.Label();
			this.FolderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
			this.CommandUp = new System.Windows.Forms.Button();
			this.CommandDown = new System.Windows.Forms.Button();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.Button1 = new System.Windows.Forms.Button();
			this.Frame1.SuspendLayout();
			this.SuspendLayout();
			//
			//CommandRemove
			//
			this.CommandRemove.BackColor = System.Drawing.SystemColors.Control;
			this.CommandRemove.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandRemove.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandRemove.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandRemove.Location = new System.Drawing.Point(296, 104);
			this.CommandRemove.Name = "CommandRemove";
			this.CommandRemove.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandRemove.Size = new System.Drawing.Size(80, 23);
			this.CommandRemove.TabIndex = 14;
			this.CommandRemove.Text = "Remove File...";
			this.ToolTip1.SetToolTip(this.CommandRemove, "Remove a file from the list of files to be combined (highlight item first)");
			//
			//CommandRepeat
			//
			this.CommandRepeat.BackColor = System.Drawing.SystemColors.Control;
			this.CommandRepeat.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandRepeat.Enabled = false;
			this.CommandRepeat.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandRepeat.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandRepeat.Location = new System.Drawing.Point(275, 302);
			this.CommandRepeat.Name = "CommandRepeat";
			this.CommandRepeat.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandRepeat.Size = new System.Drawing.Size(102, 23);
			this.CommandRepeat.TabIndex = 10;
			this.CommandRepeat.Text = "Name From List";
			this.ToolTip1.SetToolTip(this.CommandRepeat, "Make it same as first listed file in Combine List");
			//
			//_CommandBrowse_2
			//
			this._CommandBrowse_2.BackColor = System.Drawing.SystemColors.Control;
			this._CommandBrowse_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._CommandBrowse_2.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._CommandBrowse_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CommandBrowse_2.Location = new System.Drawing.Point(214, 104);
			this._CommandBrowse_2.Name = "_CommandBrowse_2";
			this._CommandBrowse_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._CommandBrowse_2.Size = new System.Drawing.Size(80, 23);
			this._CommandBrowse_2.TabIndex = 8;
			this._CommandBrowse_2.Text = "Select Files...";
			this.ToolTip1.SetToolTip(this._CommandBrowse_2, "Add a file to the list of files to be combined (in highlighted row)");
			//
			//CommandSplit
			//
			this.CommandSplit.BackColor = System.Drawing.SystemColors.Control;
			this.CommandSplit.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandSplit.Enabled = false;
			this.CommandSplit.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandSplit.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandSplit.Location = new System.Drawing.Point(12, 342);
			this.CommandSplit.Name = "CommandSplit";
			this.CommandSplit.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandSplit.Size = new System.Drawing.Size(85, 23);
			this.CommandSplit.TabIndex = 21;
			this.CommandSplit.Text = "Split Pages";
			this.ToolTip1.SetToolTip(this.CommandSplit, "Split selected file(s) into page(s)");
			//
			//_CommandBrowse_1
			//
			this._CommandBrowse_1.BackColor = System.Drawing.SystemColors.Control;
			this._CommandBrowse_1.Cursor = System.Windows.Forms.Cursors.Default;
			this._CommandBrowse_1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this._CommandBrowse_1.ForeColor = System.Drawing.SystemColors.ControlText;
			this._CommandBrowse_1.Location = new System.Drawing.Point(193, 302);
			this._CommandBrowse_1.Name = "_CommandBrowse_1";
			this._CommandBrowse_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._CommandBrowse_1.Size = new System.Drawing.Size(80, 23);
			this._CommandBrowse_1.TabIndex = 3;
			this._CommandBrowse_1.Text = "Save as...";
			this.ToolTip1.SetToolTip(this._CommandBrowse_1, "Save Combined Output File As...");
			//
			//CommandRun
			//
			this.CommandRun.BackColor = System.Drawing.SystemColors.Control;
			this.CommandRun.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandRun.Enabled = false;
			this.CommandRun.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandRun.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandRun.Location = new System.Drawing.Point(14, 362);
			this.CommandRun.Name = "CommandRun";
			this.CommandRun.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandRun.Size = new System.Drawing.Size(181, 23);
			this.CommandRun.TabIndex = 0;
			this.CommandRun.Text = "OK  (Append)";
			this.ToolTip1.SetToolTip(this.CommandRun, "Create Combined PDF file");
			//
			//CommandArrow
			//
			this.CommandArrow.BackColor = System.Drawing.SystemColors.Control;
			this.CommandArrow.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandArrow.Enabled = false;
			this.CommandArrow.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandArrow.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandArrow.Location = new System.Drawing.Point(394, 181);
			this.CommandArrow.Name = "CommandArrow";
			this.CommandArrow.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandArrow.Size = new System.Drawing.Size(53, 29);
			this.CommandArrow.TabIndex = 23;
			this.CommandArrow.Text = "<<";
			this.ToolTip1.SetToolTip(this.CommandArrow, "Add File/Page to be Combined");
			//
			//CommandAdd
			//
			this.CommandAdd.BackColor = System.Drawing.SystemColors.Control;
			this.CommandAdd.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandAdd.Enabled = false;
			this.CommandAdd.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandAdd.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandAdd.Location = new System.Drawing.Point(178, 342);
			this.CommandAdd.Name = "CommandAdd";
			this.CommandAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandAdd.TabIndex = 19;
			this.CommandAdd.Text = "Add/Insert";
			this.ToolTip1.SetToolTip(this.CommandAdd, "Add File/Page to be Combined");
			//
			//CommandUndo
			//
			this.CommandUndo.BackColor = System.Drawing.SystemColors.Control;
			this.CommandUndo.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandUndo.Enabled = false;
			this.CommandUndo.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandUndo.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandUndo.Location = new System.Drawing.Point(12, 394);
			this.CommandUndo.Name = "CommandUndo";
			this.CommandUndo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandUndo.Size = new System.Drawing.Size(94, 23);
			this.CommandUndo.TabIndex = 11;
			this.CommandUndo.Text = "Restore";
			this.ToolTip1.SetToolTip(this.CommandUndo, "Restore combined list to a previous selection");
			//
			//LabelSupport
			//
			this.LabelSupport.BackColor = System.Drawing.SystemColors.Control;
			this.LabelSupport.ForeColor = System.Drawing.Color.Blue;
			this.LabelSupport.Location = new System.Drawing.Point(120, 48);
			this.LabelSupport.Name = "LabelSupport";
			this.LabelSupport.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelSupport.Size = new System.Drawing.Size(96, 19);
			this.LabelSupport.TabIndex = 7;
			this.LabelSupport.Text = "support@vendor.example";
			this.ToolTip1.SetToolTip(this.LabelSupport, "Send mail to PDFAppend support");
			//
			//CommandSelectAll
			//
			this.CommandSelectAll.BackColor = System.Drawing.SystemColors.Control;
			this.CommandSelectAll.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandSelectAll.Enabled = false;
			this.CommandSelectAll.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandSelectAll.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandSelectAll.Location = new System.Drawing.Point(562, 394);
			this.CommandSelectAll.Name = "CommandSelectAll";
			this.CommandSelectAll.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandSelectAll.TabIndex = 26;
			this.CommandSelectAll.Text = "Select All";
			//
			//Frame1
			//
			this.Frame1.BackColor = System.Drawing.SystemColors.Control;
			this.Frame1.Controls.Add(this.CommandSplit);
			this.Frame1.Controls.Add(this.CommandAdd);
			this.Frame1.Controls.Add(this.List2);
			this.Frame1.Controls.Add(this.Label1);
			this.Frame1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Frame1.Location = new System.Drawing.Point(462, 52);
			this.Frame1.Name = "Frame1";
			this.Frame1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Frame1.Size = new System.Drawing.Size(261, 377);
			this.Frame1.TabIndex = 17;
			this.Frame1.TabStop = false;
			this.Frame1.Text = "Selection of Files or Pages";
			//
			//List2
			//
			this.List2.BackColor = System.Drawing.SystemColors.Window;
			this.List2.Cursor = System.Windows.Forms.Cursors.Default;
			this.List2.ForeColor = System.Drawing.SystemColors.WindowText;
			this.List2.HorizontalScrollbar = true;
			this.List2.Location = new System.Drawing.Point(10, 74);
			this.List2.Name = "List2";
			this.List2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.List2.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
			this.List2.Size = new System.Drawing.Size(243, 251);
			this.List2.Sorted = true;
			this.List2.TabIndex = 18;
			//
			//Label1
			//
			this.Label1.BackColor = System.Drawing.SystemColors.Control;
			this.Label1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Label1.Location = new System.Drawing.Point(8, 18);
			this.Label1.Name = "Label1";
			this.Label1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label1.Size = new System.Drawing.Size(251, 55);
			this.Label1.TabIndex = 20;
			this.Label1.Text = "Label1";
			//
			//List1
			//
			this.List1.BackColor = System.Drawing.SystemColors.Window;
			this.List1.Cursor = System.Windows.Forms.Cursors.Default;
			this.List1.ForeColor = System.Drawing.SystemColors.WindowText;
			this.List1.HorizontalScrollbar = true;
			this.List1.Location = new System.Drawing.Point(14, 128);
			this.List1.Name = "List1";
			this.List1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.List1.Size = new System.Drawing.Size(361, 147);
			this.List1.TabIndex = 16;
			//
			//checkOpenPDF
			//
			this.checkOpenPDF.BackColor = System.Drawing.SystemColors.Control;
			this.checkOpenPDF.Checked = true;
			this.checkOpenPDF.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkOpenPDF.Cursor = System.Windows.Forms.Cursors.Default;
			this.checkOpenPDF.ForeColor = System.Drawing.SystemColors.ControlText;
			this.checkOpenPDF.Location = new System.Drawing.Point(214, 364);
			this.checkOpenPDF.Name = "checkOpenPDF";
			this.checkOpenPDF.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.checkOpenPDF.Size = new System.Drawing.Size(159, 19);
			this.checkOpenPDF.TabIndex = 15;
			this.checkOpenPDF.Text = "Open PDF File when done";
			//
			//CommandHelp
			//
			this.CommandHelp.BackColor = System.Drawing.SystemColors.Control;
			this.CommandHelp.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandHelp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandHelp.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandHelp.Location = new System.Drawing.Point(108, 394);
			this.CommandHelp.Name = "CommandHelp";
			this.CommandHelp.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandHelp.Size = new System.Drawing.Size(92, 23);
			this.CommandHelp.TabIndex = 13;
			this.CommandHelp.Text = "Help";
			//
			//CommandClear
			//
			this.CommandClear.BackColor = System.Drawing.SystemColors.Control;
			this.CommandClear.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandClear.Enabled = false;
			this.CommandClear.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandClear.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandClear.Location = new System.Drawing.Point(202, 394);
			this.CommandClear.Name = "CommandClear";
			this.CommandClear.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandClear.Size = new System.Drawing.Size(88, 23);
			this.CommandClear.TabIndex = 12;
			this.CommandClear.Text = "Clear All";
			//
			//CommandClose
			//
			this.CommandClose.BackColor = System.Drawing.SystemColors.Control;
			this.CommandClose.Cursor = System.Windows.Forms.Cursors.Default;
			this.CommandClose.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandClose.ForeColor = System.Drawing.SystemColors.ControlText;
			this.CommandClose.Location = new System.Drawing.Point(292, 394);
			this.CommandClose.Name = "CommandClose";
			this.CommandClose.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.CommandClose.Size = new System.Drawing.Size(88, 23);
			this.CommandClose.TabIndex = 4;
			this.CommandClose.Text = "Close";
			//
			//TextOutput
			//
			this.TextOutput.AcceptsReturn = true;
			this.TextOutput.AutoSize = false;
			this.TextOutput.BackColor = System.Drawing.SystemColors.Window;
			this.TextOutput.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.TextOutput.ForeColor = System.Drawing.SystemColors.WindowText;
			this.TextOutput.Location = new System.Drawing.Point(14, 326);
			this.TextOutput.MaxLength = 0;
			this.TextOutput.Name = "TextOutput";
			this.TextOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.TextOutput.Size = new System.Drawing.Size(365, 25);
			this.TextOutput.TabIndex = 1;
			this.TextOutput.Text = "";
			//
			//LabelFileName
			//
			this.LabelFileName.BackColor = System.Drawing.SystemColors.Control;
			this.LabelFileName.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelFileName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelFileName.Location = new System.Drawing.Point(12, 436);
			this.LabelFileName.Name = "LabelFileName";
			this.LabelFileName.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelFileName.Size = new System.Drawing.Size(721, 15);
			this.LabelFileName.TabIndex = 27;
			//
			//Label2
			//
			this.Label2.BackColor = System.Drawing.SystemColors.Control;
			this.Label2.Cursor = System.Windows.Forms.Cursors.Default;
			this.Label2.ForeColor = System.Drawing.Color.FromArgb(128, 0, 0);
			this.Label2.Location = new System.Drawing.Point(16, 280);
			this.Label2.Name = "Label2";
			this.Label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Label2.Size = new System.Drawing.Size(361, 17);
			this.Label2.TabIndex = 24;
			//
			//Image1
			//
			this.Image1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Image1.Image = (System.Drawing.Image)resources.GetObject("Image1.Image");
			this.Image1.Location = new System.Drawing.Point(16, 8);
			this.Image1.Name = "Image1";
			this.Image1.Size = new System.Drawing.Size(92, 96);
			this.Image1.TabIndex = 29;
			this.Image1.TabStop = false;
			//
			//LabelAppend
			//
			this.LabelAppend.BackColor = System.Drawing.SystemColors.Control;
			this.LabelAppend.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelAppend.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelAppend.Location = new System.Drawing.Point(14, 112);
			this.LabelAppend.Name = "LabelAppend";
			this.LabelAppend.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelAppend.Size = new System.Drawing.Size(225, 17);
			this.LabelAppend.TabIndex = 9;
			this.LabelAppend.Text = "PDF Files/Pages to be Combined:";
			//
			//LabelOutput
			//
			this.LabelOutput.BackColor = System.Drawing.SystemColors.Control;
			this.LabelOutput.Cursor = System.Windows.Forms.Cursors.Default;
			this.LabelOutput.ForeColor = System.Drawing.SystemColors.ControlText;
			this.LabelOutput.Location = new System.Drawing.Point(14, 310);
			this.LabelOutput.Name = "LabelOutput";
			this.LabelOutput.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.LabelOutput.Size = new System.Drawing.Size(161, 17);
			this.LabelOutput.TabIndex = 2;
			this.LabelOutput.Text = "Save Combined Output File As:";
			//
			//CommandUp
			//
			this.CommandUp.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandUp.Image = (System.Drawing.Image)resources.GetObject("CommandUp.Image");
			this.CommandUp.Location = new System.Drawing.Point(376, 136);
			this.CommandUp.Name = "CommandUp";
			this.CommandUp.Size = new System.Drawing.Size(15, 15);
			this.CommandUp.TabIndex = 30;
			//
			//CommandDown
			//
			this.CommandDown.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.CommandDown.Image = (System.Drawing.Image)resources.GetObject("CommandDown.Image");
			this.CommandDown.Location = new System.Drawing.Point(376, 256);
			this.CommandDown.Name = "CommandDown";
			this.CommandDown.Size = new System.Drawing.Size(15, 15);
			this.CommandDown.TabIndex = 31;
			//
			//SaveFileDialog1
			//
			this.SaveFileDialog1.Filter = "(PDF files)|*.pdf||";
			//
			//Button1
			//
			this.Button1.BackColor = System.Drawing.SystemColors.Control;
			this.Button1.Cursor = System.Windows.Forms.Cursors.Default;
			this.Button1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
			this.Button1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.Button1.Location = new System.Drawing.Point(120, 72);
			this.Button1.Name = "Button1";
			this.Button1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Button1.Size = new System.Drawing.Size(88, 23);
			this.Button1.TabIndex = 32;
			this.Button1.Text = "About...";
			//
			//pdfappend
			//
			this.AllowDrop = true;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(744, 446);
			this.Controls.Add(this.Button1);
			this.Controls.Add(this.CommandDown);
			this.Controls.Add(this.CommandUp);
			this.Controls.Add(this.CommandSelectAll);
			this.Controls.Add(this.CommandArrow);
			this.Controls.Add(this.Frame1);
			this.Controls.Add(this.List1);
			this.Controls.Add(this.checkOpenPDF);
			this.Controls.Add(this.CommandRemove);
			this.Controls.Add(this.CommandHelp);
			this.Controls.Add(this.CommandClear);
			this.Controls.Add(this.CommandUndo);
			this.Controls.Add(this.CommandRepeat);
			this.Controls.Add(this._CommandBrowse_2);
			this.Controls.Add(this.CommandClose);
			this.Controls.Add(this._CommandBrowse_1);
			this.Controls.Add(this.TextOutput);
			this.Controls.Add(this.CommandRun);
			this.Controls.Add(this.LabelFileName);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Image1);
			this.Controls.Add(this.LabelAppend);
			this.Controls.Add(this.LabelSupport);
			this.Controls.Add(this.LabelOutput);
			this.Cursor = System.Windows.Forms.Cursors.Default;
			this.KeyPreview = true;
			this.Location = new System.Drawing.Point(4, 30);
			this.MaximizeBox = false;
			this.Name = "pdfappend";
			this.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.Text = "PDFAppend";
			this.Frame1.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Returns the form to its start state. It empties both lists and the output name, disables
		/// the buttons that need list contents, and drops all undo history.
		/// </summary>
		private void CommandClear_Click(object eventSender, System.EventArgs eventArgs)
		{
			TextOutput.Text = "";
			List1.Items.Clear();
			List2.Items.Clear();
			this.CommandRepeat.Enabled = false;
			this.CommandSplit.Enabled = false;
			this.CommandAdd.Enabled = false;
			this.CommandArrow.Enabled = false;
			this.CommandClear.Enabled = false;
			this.CommandSelectAll.Enabled = false;
			this.Label2.Text = "";
			// Both stacks are cleared together, and Restore is disabled, so a later Restore cannot
			// pop an empty stack.
			restoreItem.Clear();
			restoreNumber.Clear();
			this.CommandUndo.Enabled = false;
		}

		private void CommandClose_Click(object eventSender, System.EventArgs eventArgs)
		{
			// Ends the whole application immediately rather than just closing this form.
			Microsoft.VisualBasic.CompilerServices.ProjectData.EndApp();
		}

		private void CommandHelp_Click(object eventSender, System.EventArgs eventArgs)
		{
			// The manual is expected beside the executable; a missing file surfaces as an
			// exception from openPDFfile.
			string file = System.Windows.Forms.Application.StartupPath + "\\" + "UserManual.pdf";
			try
			{
				openPDFfile(file);
			}
			catch (System.Exception exc)
			{
				// SetProjectError and ClearProjectError keep the Visual Basic Err state in step
				// around each handled exception; the same pair brackets every catch in this class.
				Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
				Interaction.MsgBox(exc.Message + " ST " + exc.StackTrace + " OBJ " + exc.Source, MsgBoxStyle.OkOnly, null);
				Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
			}
		}

		/// <summary>
		/// Removes the selected combine-list entry after a Yes/No confirmation. It does not touch
		/// the undo stacks, but Restore checks Contains before each removal.
		/// </summary>
		private void CommandRemove_Click(object eventSender, System.EventArgs eventArgs)
		{

			string fileName;
			fileName = this.List1.Text;
			// List1.Text is empty when nothing is selected, so the check stops RemoveAt from
			// receiving -1. The single & evaluates both sides, which is harmless here.
			if (List1.Items.Count > 0 & !(Operators.CompareString(fileName, "", false) == 0))
			{
				if (Interaction.MsgBox(fileName + " will be removed.  OK to proceed?", MsgBoxStyle.YesNo, "PDFAppend") == MsgBoxResult.Yes)
				{
					List1.Items.RemoveAt(List1.SelectedIndex);
				} //yesno
			}
		}

		/// <summary>
		/// Copies the selected combine-list path into the output box and enables Run and Clear;
		/// without a selection it only warns.
		/// </summary>
		private void CommandRepeat_Click(object eventSender, System.EventArgs eventArgs)
		{
			if (List1.SelectedItem != null)
			{
				TextOutput.Text = System.Convert.ToString(List1.SelectedItem);
				this.CommandRun.Enabled = true;
				this.CommandClear.Enabled = true;
			}
			else
			{
				Interaction.MsgBox("No file selected!", MsgBoxStyle.Exclamation, null);
			}

		}

		/// <summary>
		/// Runs the checks in order, stopping at the first that fails: a non-empty combine list,
		/// then a non-blank output name. It then adds a .pdf suffix if needed, asks for
		/// confirmation on long lists, builds the file and optionally opens it.
		/// </summary>
		private void CommandRun_Click(object eventSender, System.EventArgs eventArgs)
		{
			bool error = false;
			this.Label2.Text = "";

			if (List1.Items.Count < 1)
			{
				Interaction.MsgBox("Append Files has not been specified.", MsgBoxStyle.Exclamation, null);
			}
			else if (Operators.CompareString(Strings.Trim(TextOutput.Text), "", false) == 0)
			{
				Interaction.MsgBox("Output File must be specified.", MsgBoxStyle.Exclamation, null);
				this.TextOutput.Focus();
			}
			else
			{
				// InStr returns 0 only when ".pdf" occurs nowhere in the name, ignoring case. So
				// "out" becomes "out.pdf", while "Out.PDF" and "a.pdf.bak" are left unchanged.
				if (Strings.InStr(1, TextOutput.Text, ".pdf", CompareMethod.Text) == 0)
				{
					TextOutput.Text = TextOutput.Text + ".pdf";
				}
				// More than 150 entries gets the stronger warning, 76 to 150 the milder one, and
				// 75 or fewer none. Cancel returns before any file is written.
				if (List1.Items.Count > 150)
				{
					if (Interaction.MsgBox("Processing " + Convert.ToString(List1.Items.Count) + " items will take several minutes to complete.  It is strongly advised that you break up the procedure into smaller blocks.", MsgBoxStyle.OkCancel, null) == MsgBoxResult.Cancel)
					{
						return;
					} //cancel
				}
				else if (List1.Items.Count > 75)
				{
					if (Interaction.MsgBox("Processing " + Convert.ToString(List1.Items.Count) + " items may take 1-3 minutes or longer to complete.  You may want to break up the procedure into smaller blocks.", MsgBoxStyle.OkCancel, null) == MsgBoxResult.Cancel)
					{
						return;
					} //cancel
				}

				try
				{
					// The order matters: Concatenate builds the temp file, Copy overwrites any
					// existing output, and only then does notifyTouching delete the temp file, so
					// the next Run rebuilds from the current list.
					Concatenate();
					File.Copy(concatTempFile, TextOutput.Text, true);
					dirty = false;
					notifyTouching();

				}
				catch (System.Exception exc)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
					string msg = exc.Message;
					error = true;
					// Also runs on failure, so a half-written temp file is discarded and not
					// reused.
					notifyTouching();
					Interaction.MsgBox("Error while creating PDF: " + msg, MsgBoxStyle.ApplicationModal | MsgBoxStyle.Critical, "PDFAppend Error");
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}
				// The output is opened only when the build and copy succeeded and the checkbox is
				// ticked; an opening failure gets its own message.
				if (!error && this.checkOpenPDF.Checked)
				{
					try
					{
						openPDFfile(TextOutput.Text);
					}
					catch (System.Exception exc2)
					{
						Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc2);
						Interaction.MsgBox("Cannot Open PDF file", MsgBoxStyle.ApplicationModal | MsgBoxStyle.Critical, "PDFAppend Error");
						Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
					}
				} //createfile

			}
		}

		/// <summary>
		/// Starts a new process with the given path as its file name and does not wait for it.
		/// Exceptions go to the caller.
		/// </summary>
		private void openPDFfile(string fName)
		{
			Process p = new Process();
			p.StartInfo.FileName = fName;
			p.Start();
		}

		private void CommandSelectAll_Click(object eventSender, System.EventArgs eventArgs)
		{
			// When List2 is empty, lastIndex is -1 and the loop does not run.
			var lastIndex = List2.Items.Count - 1;
			for (int i = 0; i <= lastIndex; i++)
			{
				List2.SetSelected(i, true);
			}
		}

		/// <summary>
		/// Discards the cached concatenation so the next Concatenate call rebuilds it. It runs
		/// after every Run, success or failure, and after every split.
		/// </summary>
		private void notifyTouching()
		{
			// CompareString treats null and "" alike, so either counts as no temp file;
			// File.Exists returns false for null.
			if (!(Operators.CompareString(concatTempFile, null, false) == 0) & File.Exists(concatTempFile))
			{
				try
				{
					// A failed delete is swallowed, and the path is still forgotten below.
					File.Delete(concatTempFile);
				}
				catch (System.Exception exc)
				{
					Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
					Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
				}

			}

			concatTempFile = null;
			dirty = true;
		}

		/// <summary>
		/// Replaces each selected List2 entry with the page files PdfSplitter produces for it. With
		/// a source at index 3 and two pages, the pages are inserted at 4 and 5, and removing the
		/// source moves them to 3 and 4.
		/// </summary>
		private void CommandSplit_Click(object eventSender, System.EventArgs eventArgs)
		{
			try
			{
				// The selection is copied into an ArrayList first because the loop inserts into
				// and removes from List2, which changes SelectedItems while it is being read.
				foreach (string p in new System.Collections.ArrayList(List2.SelectedItems))
				{
					int i = List2.Items.IndexOf(p);

					PdfSplitter splitter = new PdfSplitter();
					string tempFile = FileOperation.GetTempFile();
					// The prefix is the source file name plus a dot, e.g. "a.pdf." for
					// "C:\docs\a.pdf".
					string[] outputFiles = splitter.split(p, tempFile, FileNameAsString(p) + ".");
					tempFSCol.Push(tempFile);
					tempFSCol.Push(outputFiles);
					int j = 0;
					for (j = 0; j <= outputFiles.Length - 1; j++)
					{
						List2.Items.Insert(i + j + 1, outputFiles[j]);
					}
					List2.Items.Remove(p);
				}
				return;
			}
			catch (Exception exc)
			{
				ProjectData.SetProjectError(exc);
				ErrorMessage.Show(exc);
				ProjectData.ClearProjectError();
			} //handle error
			finally
			{
				// Runs after both the early return and an error, so any cached concatenation is
				// always invalidated.
				notifyTouching();
			} //notify touching

		}

		/// <summary>
		/// Returns the part after the last backslash or slash. "C:\docs\a.pdf" and "/docs/a.pdf" give
		/// "a.pdf", and a path with neither is returned whole. Used as the prefix for page file names.
		/// </summary>
		private string FileNameAsString(string path)
		{
			string split_chars = "\\/";
			var parts = path.Split(split_chars.ToCharArray());
			// A path ending in a separator, such as "C:\docs\", gives an empty string, and an
			// empty path gives "".
			return parts[parts.Length - 1];
		}

		/// <summary>
		/// Undoes the latest Add batch: it pops that batch's count, then pops that many items and
		/// removes each from List1 when still present. It needs restoreNumber to be non-empty,
		/// since Stack.Pop throws otherwise; the button is disabled whenever the stack is empty.
		/// </summary>
		private void CommandUndo_Click(object eventSender, System.EventArgs eventArgs)
		{
			int nth = Conversions.ToInteger(restoreNumber.Pop());

			for (int i = 1; i <= nth; i++)
			{
				string item = Conversions.ToString(restoreItem.Pop());
				if (List1.Items.Contains(item))
				{
					// Items.Remove takes out the first entry equal to the value, and entries
					// already removed with Remove File are skipped by the Contains check.
					List1.Items.Remove(item);
				} //contains
			}

			// Disabling the button when the last batch is undone keeps Pop from running on an
			// empty stack.
			if (restoreNumber.Count == 0)
			{
				this.CommandUndo.Enabled = false;
			} //disableUndo
		}

		/// <summary>
		/// Puts the usage instructions into Label1 and clears the status label.
		/// </summary>
		private void pdfappend_Load(object eventSender, System.EventArgs eventArgs)
		{
			this.Label1.Text = "Select one or several files.  Hold down CTRL key to select several files.  Hold down SHIFT key to select a range of files.  Then press Add/Insert or Arrow button.  To view, right-click on file name.  ";
			this.Label2.Text = "";
		}

		private void LabelSupport_Click(object eventSender, System.EventArgs eventArgs)
		{
			// Opens the default mail handler with a prefilled subject.
			Process.Start("mailto:support@vendor.example?subject=PDFAppend");
		}

		private void LabelSupport_MouseMove(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
		{
			this.LabelSupport.ForeColor = System.Drawing.Color.Red;

		}

		/// <summary>
		/// Adds the selection exactly as the Add/Insert button would; double-clicking empty space
		/// with nothing selected does nothing.
		/// </summary>
		private void List2_DoubleClick(object eventSender, System.EventArgs eventArgs)
		{
			if (List2.SelectedIndex >= 0)
			{
				CommandAdd_Click(CommandAdd, new System.EventArgs());
			}

		}

		/// <summary>
		/// Copies List1 into an array in display order, which is the concatenation order; an empty
		/// list gives a zero-length array.
		/// </summary>
		private string[] FileListsAsStrings()
		{

			string[] list;
			var lastIndex = List1.Items.Count - 1;
			list = new string[List1.Items.Count];
			int i = 0;
			for (i = 0; i <= lastIndex; i++)
			{
				list[i] = Conversions.ToString(List1.Items[i]);
			} //i

			return list;
		}
		/// <summary>
		/// Writes every combine-list file, in order, into a new temp PDF and stores its path in
		/// concatTempFile. The path is stored only after success, so an exception leaves
		/// concatTempFile null and lets the caller report the error.
		/// </summary>
		private void Concatenate()
		{

			int i;

			PdfConcatenator2 p = default(PdfConcatenator2);

			java.io.FileOutputStream fs = null;
			// A cached result is reused. CommandRun_Click always calls notifyTouching afterwards,
			// so on that path the cache is null and the file is rebuilt each time.
			if (!(Operators.CompareString(concatTempFile, null, false) == 0))
			{
				return;
			}


			string[] lists = FileListsAsStrings();

			if (lists.Length < 1)
			{
				// This guard keeps an empty output file from being created.
				throw new System.Exception("No files are added.");
			} //no_input

			string outputFile = FileOperation.GetTempFile("", ".pdf");
			// The temp path is recorded before the stream is opened.
			tempFSCol.Push(outputFile);

			// The stream is opened outside the try, so if this line throws there is nothing for
			// the finally block to close.
			fs = new java.io.FileOutputStream(outputFile);
			try
			{
				try
				{
					p = new PdfConcatenator2(fs, encryptInfo, viewerPreference);

					var lastIndex = lists.Length - 1;
					for (i = 0; i <= lastIndex; i++)
					{
						currentTreatingFileName = lists[i];
						// Every file gets the same pair {1, int.MaxValue}; no per-file page choice
						// is made here.
						int[] pageSelect = {
							1,
							int.MaxValue
						};
						p.append(lists[i], pageSelect, outlineSetting);
					} //i
				}
				catch (Exception exc)
				{
					ProjectData.SetProjectError(exc);
					ProjectData.ClearProjectError();
					// Rethrows the original exception, so CommandRun_Click shows its message and
					// no temp path is cached.
					throw;
				} //a file that cannot be appended fails the whole run
			}
			finally
			{
				// The concatenator is closed before the stream it writes to, on both success and
				// failure.
				p.close();
				fs.close();
			}

			concatTempFile = outputFile;
		}

		/// <summary>
		/// Adds every file in the chosen folder whose extension is .pdf in any case; subfolders are
		/// not searched. Picking the same folder twice adds its files again. The selection buttons
		/// are enabled only if at least one PDF was found.
		/// </summary>
		private void _CommandBrowse_2_Click(object sender, System.EventArgs e)
		{
			if (FolderBrowserDialog1.ShowDialog() == DialogResult.OK)
			{
				string[] fileList;
				bool pdfExist = false;
				fileList = System.IO.Directory.GetFiles(FolderBrowserDialog1.SelectedPath);
				foreach (var pdfFile in fileList)
				{
					if (Operators.CompareString(System.IO.Path.GetExtension(pdfFile).ToUpper(), ".PDF", false) == 0)
					{
						List2.Items.Add(pdfFile);
						pdfExist = true;
					}
				}
				if (pdfExist == true)
				{
					CommandSelectAll.Enabled = true;
					CommandSplit.Enabled = true;
					CommandArrow.Enabled = true;
					CommandAdd.Enabled = true;
				}
			}

		}

		/// <summary>
		/// A confirmed save path becomes the output name, and Run and Clear are enabled; cancelling
		/// leaves everything unchanged.
		/// </summary>
		private void _CommandBrowse_1_Click(object sender, System.EventArgs e)
		{
			if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				TextOutput.Text = SaveFileDialog1.FileName;
				this.CommandRun.Enabled = true;
				this.CommandClear.Enabled = true;
			}

		}

		private void CommandArrow_Click(object sender, System.EventArgs e)
		{
			CommandAdd_Click(CommandArrow, new System.EventArgs());
		}

		/// <summary>
		/// Appends List2's selected entries to List1 in index order, with a cap of three List1
		/// entries. Example: with two entries already present and four selected, the first addition
		/// brings the count to 3, the message is shown, the loop stops, and a batch count of 1 is
		/// pushed. With three entries present, nothing is added and no count is pushed.
		/// </summary>
		private void CommandAdd_Click(object sender, System.EventArgs e)
		{

			string item = "";
			bool DEMO;
			string DEMOMESSAGE;
			int valueAppended = 0;

			DEMOMESSAGE = "This PDFAppend DEMO VERSION only appends three pages/files or less.";
			DEMO = true;
			if (DEMO && List1.Items.Count > 2)
			{
				Interaction.MsgBox(DEMOMESSAGE, MsgBoxStyle.Information, "PDFAppend DEMO");
			}
			else
			{
				foreach (int i in List2.SelectedIndices)
				{
					item = Conversions.ToString(List2.Items[i]);
					List1.Items.Add(item);
					// Each entry added goes on the undo stack at once, so the item pushes and
					// valueAppended always match.
					restoreItem.Push(item);
					valueAppended += 1;
					if (DEMO && List1.Items.Count > 2)
					{
						Interaction.MsgBox(DEMOMESSAGE, MsgBoxStyle.Information, "PDFAppend DEMO");
						break;
					} //ifdemo

				}
				// The count is pushed only when something was selected. In that case at least one
				// item was added, so Restore never pops a zero-item batch.
				if (List2.SelectedIndices.Count > 0)
				{
					this.restoreNumber.Push(valueAppended);
					this.CommandRepeat.Enabled = true;
					this.CommandUndo.Enabled = true;
					this.CommandClear.Enabled = true;
				}
			}
		}

		private void List2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Only a right press with a selection opens List2's currently selected entry.
			if (e.Button == MouseButtons.Right & List2.SelectedIndex >= 0)
			{
				openPDFfile(Conversions.ToString(List2.SelectedItem));
			}
		}

		private void pdfappend_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.LabelSupport.ForeColor = System.Drawing.Color.Blue;
		}

		/// <summary>
		/// Swaps the selected entry with the one below it and moves the selection along. Example:
		/// index 2 of 5 swaps with index 3 and selection becomes 3; the last entry or no selection
		/// does nothing.
		/// </summary>
		private void CommandDown_Click(object sender, System.EventArgs e)
		{
			int current = List1.SelectedIndex;
			if (current >= 0 && current != List1.Items.Count - 1)
			{
				string temp = Conversions.ToString(List1.Items[current + 1]);
				List1.Items[current + 1] = List1.Items[current];
				List1.Items[current] = temp;
				List1.SelectedIndex = current + 1;
			}
		}

		/// <summary>
		/// Mirror of CommandDown_Click: index 0 or no selection (-1) does nothing, otherwise the
		/// entry swaps with the one above.
		/// </summary>
		private void CommandUp_Click(object sender, System.EventArgs e)
		{
			int current = List1.SelectedIndex;
			if (current > 0)
			{
				string temp = Conversions.ToString(List1.Items[current - 1]);
				List1.Items[current - 1] = List1.Items[current];
				List1.Items[current] = temp;
				List1.SelectedIndex = current - 1;
			}
		}

		private void PictureBox1_Click(object sender, System.EventArgs e)
		{
			List1.Refresh();
		}

		private void Button1_Click(object sender, System.EventArgs e)
		{
			// Shown modally and owned by this form, so the main window is blocked until the About
			// window closes.
			About frmAbout = new About();
			frmAbout.ShowDialog(this);
		}
	}

}
