/*
 * A launcher window that also owns a tray icon, so it stays reachable while hidden. The designer
 * routine builds three large buttons, a menu bar, a status bar and a tray context menu. It assigns
 * each control through a property whose setter moves that control's event handlers onto the new
 * instance. Most handlers either hide this window and show the default instance of Form1 or Form3,
 * open a fixed folder in Explorer, end the application, or write a hover hint into the middle
 * status label. The tray icon becomes visible as soon as the constructor runs, whether or not the
 * window is shown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using iBackDownloader.My;

namespace iBackDownloader
{
    /// <summary>
    /// The window has a Fixed3D border with both the maximize and minimize boxes turned off, so it
    /// can't be resized or minimized from its title bar. It leaves the screen only through Hide,
    /// and the tray icon or its context menu brings it back with Show.
    /// </summary>
    [DesignerGenerated()]
    public class Form2 : System.Windows.Forms.Form
    {

        /// <summary>
        /// NotifyIcon1 and ContextMenuStrip1 are constructed with this container, so disposing it
        /// in Dispose also disposes them and takes the tray icon out of the notification area.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Each backing field is paired by its attribute with the property of the same name. Code
        /// should assign the property, not the field, because only the setter attaches and detaches
        /// the event handlers.
        /// </summary>
        [AccessedThroughProperty("NotifyIcon1")]
        private NotifyIcon _NotifyIcon1;
        [AccessedThroughProperty("Button1")]
        private Button _Button1;
        [AccessedThroughProperty("Button2")]
        private Button _Button2;
        [AccessedThroughProperty("Button3")]
        private Button _Button3;
        [AccessedThroughProperty("StatusStrip1")]
        private StatusStrip _StatusStrip1;
        [AccessedThroughProperty("ToolStripStatusLabel1")]
        private ToolStripStatusLabel _ToolStripStatusLabel1;
        [AccessedThroughProperty("ToolStripStatusLabel2")]
        private ToolStripStatusLabel _ToolStripStatusLabel2;
        [AccessedThroughProperty("MenuStrip1")]
        private MenuStrip _MenuStrip1;
        [AccessedThroughProperty("TaskToolStripMenuItem")]
        private ToolStripMenuItem _TaskToolStripMenuItem;
        [AccessedThroughProperty("AddToolStripMenuItem")]
        private ToolStripMenuItem _AddToolStripMenuItem;
        [AccessedThroughProperty("ExitToolStripMenuItem")]
        private ToolStripMenuItem _ExitToolStripMenuItem;
        [AccessedThroughProperty("AboutToolStripMenuItem")]
        private ToolStripMenuItem _AboutToolStripMenuItem;
        [AccessedThroughProperty("AboutToolStripMenuItem1")]
        private ToolStripMenuItem _AboutToolStripMenuItem1;
        [AccessedThroughProperty("ContextMenuStrip1")]
        private ContextMenuStrip _ContextMenuStrip1;
        [AccessedThroughProperty("OpenToolStripMenuItem")]
        private ToolStripMenuItem _OpenToolStripMenuItem;
        [AccessedThroughProperty("AddTaskToolStripMenuItem")]
        private ToolStripMenuItem _AddTaskToolStripMenuItem;
        [AccessedThroughProperty("OpenFolderToolStripMenuItem")]
        private ToolStripMenuItem _OpenFolderToolStripMenuItem;
        [AccessedThroughProperty("AboutToolStripMenuItem2")]
        private ToolStripMenuItem _AboutToolStripMenuItem2;
        [AccessedThroughProperty("ExitToolStripMenuItem1")]
        private ToolStripMenuItem _ExitToolStripMenuItem1;
        [AccessedThroughProperty("ToolStripStatusLabel3")]
        private ToolStripStatusLabel _ToolStripStatusLabel3;
        [AccessedThroughProperty("ControlToolStripMenuItem")]
        private ToolStripMenuItem _ControlToolStripMenuItem;
        [AccessedThroughProperty("HideToolStripMenuItem")]
        private ToolStripMenuItem _HideToolStripMenuItem;
        /// <summary>
        /// Shared by all instances: one weak reference per constructed Form2, so the list itself
        /// never keeps a closed form alive. Every access happens under a lock on the list.
        /// </summary>
        private static List<WeakReference> __ENCList = new List<WeakReference>();

        [DebuggerNonUserCode()]
        public Form2()
        {
            // The instance is registered before InitializeComponent runs. InitializeComponent has
            // to run here, because every control property is null until it does and the handlers
            // below read them.
            __ENCAddToList(this);
            InitializeComponent();
        }

        [DebuggerNonUserCode()]
        private static void __ENCAddToList(object value)
        {
            // count is the write index for the compaction below; i is the read index.
            int count;
            int i;
            lock (__ENCList)
            {
                // Compaction runs only when the next Add would force the list to grow. Example:
                // with Capacity 4 and four entries of which only indices 1 and 3 are alive, index
                // 1 moves to 0 and index 3 moves to 1, count ends at 2, and the last two slots are
                // removed.
                if (__ENCList.Count == __ENCList.Capacity)
                {
                    count = 0;
                    for (i = 0; i < __ENCList.Count; i++)
                    {
                        if (__ENCList[i].IsAlive)
                        {
                            // A live entry is copied down only when dead entries before it have
                            // opened a gap; while every entry so far is alive, i equals count and
                            // nothing moves.
                            if (i != count)
                                __ENCList[count] = __ENCList[i];
                            count = checked(count + 1);
                        }
                    }
                    // Everything from count onward is either dead or already copied lower, so it
                    // is removed in one range. When all entries are alive, this removes zero
                    // items.
                    __ENCList.RemoveRange(count, checked(__ENCList.Count - count));
                    // Shrinking the capacity to the live count means the Add below grows the list
                    // again. In the example above, Capacity becomes 2, the Add grows it, and the
                    // next compaction waits until that larger capacity is full.
                    __ENCList.Capacity = __ENCList.Count;
                }
                __ENCList.Add(new WeakReference(value));
            }
        }

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                // disposing is false when called from a finalizer; the container is released only
                // on an explicit Dispose.
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                // The finally block makes base.Dispose run even if disposing the container throws.
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Creates every control through its property, which also wires the handlers. It then
        /// suspends layout, sets sizes and texts, adds the controls, and resumes layout at the end
        /// so the form is arranged once. The buttons sit 27 pixels down, just below the 24-pixel
        /// menu bar, and end at 209. The status strip starts at 226 and is 22 high, filling the
        /// 248-pixel client height exactly.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(Form2));
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.OpenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddTaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenFolderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
            this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
            this.TaskToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ControlToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HideToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStrip1.SuspendLayout();
            this.StatusStrip1.SuspendLayout();
            this.MenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
            this.NotifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon");
            this.NotifyIcon1.Text = "iBackDownloader V1.0";
            this.NotifyIcon1.Visible = true;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			        this.OpenToolStripMenuItem,
			        this.AddTaskToolStripMenuItem,
			        this.OpenFolderToolStripMenuItem,
			        this.AboutToolStripMenuItem2,
			        this.ExitToolStripMenuItem1
		        });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(148, 114);
            // 
            // OpenToolStripMenuItem
            // 
            this.OpenToolStripMenuItem.Name = "OpenToolStripMenuItem";
            this.OpenToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.OpenToolStripMenuItem.Text = "Open";
            // 
            // AddTaskToolStripMenuItem
            // 
            this.AddTaskToolStripMenuItem.Name = "AddTaskToolStripMenuItem";
            this.AddTaskToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.AddTaskToolStripMenuItem.Text = "Add Task";
            // 
            // OpenFolderToolStripMenuItem
            // 
            this.OpenFolderToolStripMenuItem.Name = "OpenFolderToolStripMenuItem";
            this.OpenFolderToolStripMenuItem.Size = new System.Drawing.Size(147, 22);
            this.OpenFolderToolStripMenuItem.Text = "Open Folder";
            // 
            // AboutToolStripMenuItem2
            // 
            this.AboutToolStripMenuItem2.Name = "AboutToolStripMenuItem2";
            this.AboutToolStripMenuItem2.Size = new System.Drawing.Size(147, 22);
            this.AboutToolStripMenuItem2.Text = "About";
            // 
            // ExitToolStripMenuItem1
            // 
            this.ExitToolStripMenuItem1.Name = "ExitToolStripMenuItem1";
            this.ExitToolStripMenuItem1.Size = new System.Drawing.Size(147, 22);
            this.ExitToolStripMenuItem1.Text = "Exit";
            // 
            // Button1
            // 
            this.Button1.Font = new System.Drawing.Font("微軟正黑體", 27.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button1.Location = new System.Drawing.Point(19, 27);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(225, 182);
            this.Button1.TabIndex = 0;
            this.Button1.Text = "Add Download Task";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Font = new System.Drawing.Font("微軟正黑體", 27.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button2.Location = new System.Drawing.Point(279, 27);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(225, 182);
            this.Button2.TabIndex = 1;
            this.Button2.Text = "Open\r\nDownload\r\nFolder";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // Button3
            // 
            this.Button3.Font = new System.Drawing.Font("微軟正黑體", 27.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.Button3.Location = new System.Drawing.Point(541, 27);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(225, 182);
            this.Button3.TabIndex = 2;
            this.Button3.Text = "About\r\nThis\r\nSoftware";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // StatusStrip1
            // 
            this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			        this.ToolStripStatusLabel1,
			        this.ToolStripStatusLabel2,
			        this.ToolStripStatusLabel3
		        });
            this.StatusStrip1.Location = new System.Drawing.Point(0, 226);
            this.StatusStrip1.Name = "StatusStrip1";
            this.StatusStrip1.Size = new System.Drawing.Size(785, 22);
            this.StatusStrip1.TabIndex = 5;
            this.StatusStrip1.Text = "StatusStrip1";
            // 
            // ToolStripStatusLabel1
            // 
            this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
            this.ToolStripStatusLabel1.Size = new System.Drawing.Size(144, 17);
            this.ToolStripStatusLabel1.Text = "Version::1.0.0.0004(Dev)";
            // 
            // ToolStripStatusLabel2
            // 
            this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
            this.ToolStripStatusLabel2.Size = new System.Drawing.Size(0, 17);
            // 
            // ToolStripStatusLabel3
            // 
            this.ToolStripStatusLabel3.Font = new System.Drawing.Font("微軟正黑體", 9f, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.ToolStripStatusLabel3.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
            this.ToolStripStatusLabel3.Size = new System.Drawing.Size(137, 17);
            this.ToolStripStatusLabel3.Text = "author@example.com";
            // 
            // MenuStrip1
            // 
            this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			        this.TaskToolStripMenuItem,
			        this.AboutToolStripMenuItem,
			        this.ControlToolStripMenuItem
		        });
            this.MenuStrip1.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip1.Name = "MenuStrip1";
            this.MenuStrip1.Size = new System.Drawing.Size(785, 24);
            this.MenuStrip1.TabIndex = 6;
            this.MenuStrip1.Text = "MenuStrip1";
            // 
            // TaskToolStripMenuItem
            // 
            this.TaskToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			        this.AddToolStripMenuItem,
			        this.ExitToolStripMenuItem
		        });
            this.TaskToolStripMenuItem.Name = "TaskToolStripMenuItem";
            this.TaskToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.TaskToolStripMenuItem.Text = "Task";
            // 
            // AddToolStripMenuItem
            // 
            this.AddToolStripMenuItem.Name = "AddToolStripMenuItem";
            this.AddToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.AddToolStripMenuItem.Text = "Add";
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            this.ExitToolStripMenuItem.Size = new System.Drawing.Size(100, 22);
            this.ExitToolStripMenuItem.Text = "Exit";
            // 
            // AboutToolStripMenuItem
            // 
            this.AboutToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.AboutToolStripMenuItem1 });
            this.AboutToolStripMenuItem.Name = "AboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            this.AboutToolStripMenuItem.Text = "About";
            // 
            // AboutToolStripMenuItem1
            // 
            this.AboutToolStripMenuItem1.Name = "AboutToolStripMenuItem1";
            this.AboutToolStripMenuItem1.Size = new System.Drawing.Size(111, 22);
            this.AboutToolStripMenuItem1.Text = "About";
            // 
            // ControlToolStripMenuItem
            // 
            this.ControlToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.HideToolStripMenuItem });
            this.ControlToolStripMenuItem.Name = "ControlToolStripMenuItem";
            this.ControlToolStripMenuItem.Size = new System.Drawing.Size(62, 20);
            this.ControlToolStripMenuItem.Text = "Control";
            // 
            // HideToolStripMenuItem
            // 
            this.HideToolStripMenuItem.Name = "HideToolStripMenuItem";
            this.HideToolStripMenuItem.Size = new System.Drawing.Size(103, 22);
            this.HideToolStripMenuItem.Text = "Hide";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 248);
            this.Controls.Add(this.StatusStrip1);
            this.Controls.Add(this.MenuStrip1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.MainMenuStrip = this.MenuStrip1;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "iBackDownloader";
            this.ContextMenuStrip1.ResumeLayout(false);
            this.StatusStrip1.ResumeLayout(false);
            this.StatusStrip1.PerformLayout();
            this.MenuStrip1.ResumeLayout(false);
            this.MenuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Every property with handlers follows the same setter pattern: detach from the old
        /// control, store the new one, attach to it. Replacing a control therefore carries its
        /// handlers over, and assigning null leaves nothing attached.
        /// </summary>
        internal virtual NotifyIcon NotifyIcon1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _NotifyIcon1;
            }

            // Synchronized takes a lock on this form instance, so two setters on the same form
            // cannot interleave.
            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // MouseClick fires for any mouse button, including the right-click that opens
                // ContextMenuStrip1. A double-click also delivers a click first, so
                // NotifyIcon1_MouseClick runs before NotifyIcon1_MouseDoubleClick.
                // NotifyIcon1_MouseClick acts on the left button only.
                MouseEventHandler value1 = NotifyIcon1_MouseClick;
                // A delegate made from the same method and target compares equal, so the -= below
                // removes the handler that an earlier call added, even though this is a new
                // delegate object.
                MouseEventHandler value2 = NotifyIcon1_MouseDoubleClick;
                // Detaching before the swap keeps the replaced icon from still calling this form's
                // handlers.
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.MouseClick -= value1;
                    _NotifyIcon1.MouseDoubleClick -= value2;
                }
                _NotifyIcon1 = value;
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.MouseClick += value1;
                    _NotifyIcon1.MouseDoubleClick += value2;
                }
            }
        }

        /// <summary>
        /// Besides its Click handler, each button has a MouseEnter and MouseLeave pair that sets
        /// and clears the hover hint in ToolStripStatusLabel2.
        /// </summary>
        internal virtual Button Button1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button1_MouseLeave;
                EventHandler value2 = Button1_MouseEnter;
                EventHandler value3 = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.MouseLeave -= value1;
                    _Button1.MouseEnter -= value2;
                    _Button1.Click -= value3;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.MouseLeave += value1;
                    _Button1.MouseEnter += value2;
                    _Button1.Click += value3;
                }
            }
        }

        internal virtual Button Button2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button2_Click;
                EventHandler value2 = Button2_MouseLeave;
                EventHandler value3 = Button2_MouseEnter;
                if (_Button2 != null)
                {
                    _Button2.Click -= value1;
                    _Button2.MouseLeave -= value2;
                    _Button2.MouseEnter -= value3;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += value1;
                    _Button2.MouseLeave += value2;
                    _Button2.MouseEnter += value3;
                }
            }
        }

        internal virtual Button Button3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Button3;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = Button3_Click;
                EventHandler value2 = Button3_MouseLeave;
                EventHandler value3 = Button3_MouseEnter;
                if (_Button3 != null)
                {
                    _Button3.Click -= value1;
                    _Button3.MouseLeave -= value2;
                    _Button3.MouseEnter -= value3;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += value1;
                    _Button3.MouseLeave += value2;
                    _Button3.MouseEnter += value3;
                }
            }
        }

        /// <summary>
        /// No handlers are attached to the status strip, the menu bar or the context menu, so their
        /// setters only store the value.
        /// </summary>
        internal virtual StatusStrip StatusStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _StatusStrip1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _StatusStrip1 = value;
            }
        }

        internal virtual ToolStripStatusLabel ToolStripStatusLabel1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripStatusLabel1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel1 = value;
            }
        }

        internal virtual ToolStripStatusLabel ToolStripStatusLabel2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripStatusLabel2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ToolStripStatusLabel2 = value;
            }
        }

        internal virtual MenuStrip MenuStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _MenuStrip1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _MenuStrip1 = value;
            }
        }

        internal virtual ToolStripMenuItem TaskToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _TaskToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = TaskToolStripMenuItem_Click;
                if (_TaskToolStripMenuItem != null)
                    _TaskToolStripMenuItem.Click -= value1;
                _TaskToolStripMenuItem = value;
                if (_TaskToolStripMenuItem != null)
                    _TaskToolStripMenuItem.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem AddToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AddToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = AddToolStripMenuItem_Click;
                if (_AddToolStripMenuItem != null)
                    _AddToolStripMenuItem.Click -= value1;
                _AddToolStripMenuItem = value;
                if (_AddToolStripMenuItem != null)
                    _AddToolStripMenuItem.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem ExitToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ExitToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ExitToolStripMenuItem_Click;
                if (_ExitToolStripMenuItem != null)
                    _ExitToolStripMenuItem.Click -= value1;
                _ExitToolStripMenuItem = value;
                if (_ExitToolStripMenuItem != null)
                    _ExitToolStripMenuItem.Click += value1;
            }
        }

        /// <summary>
        /// The top-level About item has no handler; clicking it only opens its drop-down, and
        /// AboutToolStripMenuItem1 does the work.
        /// </summary>
        internal virtual ToolStripMenuItem AboutToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AboutToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _AboutToolStripMenuItem = value;
            }
        }

        internal virtual ToolStripMenuItem AboutToolStripMenuItem1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AboutToolStripMenuItem1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = AboutToolStripMenuItem1_Click;
                if (_AboutToolStripMenuItem1 != null)
                    _AboutToolStripMenuItem1.Click -= value1;
                _AboutToolStripMenuItem1 = value;
                if (_AboutToolStripMenuItem1 != null)
                    _AboutToolStripMenuItem1.Click += value1;
            }
        }

        /// <summary>
        /// InitializeComponent sets this strip as NotifyIcon1's ContextMenuStrip, which is what
        /// makes a right-click on the tray icon show it.
        /// </summary>
        internal virtual ContextMenuStrip ContextMenuStrip1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ContextMenuStrip1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ContextMenuStrip1 = value;
            }
        }

        internal virtual ToolStripMenuItem OpenToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _OpenToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = OpenToolStripMenuItem_Click;
                if (_OpenToolStripMenuItem != null)
                    _OpenToolStripMenuItem.Click -= value1;
                _OpenToolStripMenuItem = value;
                if (_OpenToolStripMenuItem != null)
                    _OpenToolStripMenuItem.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem AddTaskToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AddTaskToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = AddTaskToolStripMenuItem_Click;
                if (_AddTaskToolStripMenuItem != null)
                    _AddTaskToolStripMenuItem.Click -= value1;
                _AddTaskToolStripMenuItem = value;
                if (_AddTaskToolStripMenuItem != null)
                    _AddTaskToolStripMenuItem.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem OpenFolderToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _OpenFolderToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = OpenFolderToolStripMenuItem_Click;
                if (_OpenFolderToolStripMenuItem != null)
                    _OpenFolderToolStripMenuItem.Click -= value1;
                _OpenFolderToolStripMenuItem = value;
                if (_OpenFolderToolStripMenuItem != null)
                    _OpenFolderToolStripMenuItem.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem AboutToolStripMenuItem2
        {
            [DebuggerNonUserCode()]
            get
            {
                return _AboutToolStripMenuItem2;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = AboutToolStripMenuItem2_Click;
                if (_AboutToolStripMenuItem2 != null)
                    _AboutToolStripMenuItem2.Click -= value1;
                _AboutToolStripMenuItem2 = value;
                if (_AboutToolStripMenuItem2 != null)
                    _AboutToolStripMenuItem2.Click += value1;
            }
        }

        internal virtual ToolStripMenuItem ExitToolStripMenuItem1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ExitToolStripMenuItem1;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ExitToolStripMenuItem1_Click;
                if (_ExitToolStripMenuItem1 != null)
                    _ExitToolStripMenuItem1.Click -= value1;
                _ExitToolStripMenuItem1 = value;
                if (_ExitToolStripMenuItem1 != null)
                    _ExitToolStripMenuItem1.Click += value1;
            }
        }

        /// <summary>
        /// This label is drawn underlined in the HotTrack color so that it looks clickable; its
        /// handler shows a message box.
        /// </summary>
        internal virtual ToolStripStatusLabel ToolStripStatusLabel3
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ToolStripStatusLabel3;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = ToolStripStatusLabel3_Click;
                if (_ToolStripStatusLabel3 != null)
                    _ToolStripStatusLabel3.Click -= value1;
                _ToolStripStatusLabel3 = value;
                if (_ToolStripStatusLabel3 != null)
                    _ToolStripStatusLabel3.Click += value1;
            }
        }

        /// <summary>
        /// Control has no handler of its own; its drop-down holds only Hide.
        /// </summary>
        internal virtual ToolStripMenuItem ControlToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _ControlToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _ControlToolStripMenuItem = value;
            }
        }

        internal virtual ToolStripMenuItem HideToolStripMenuItem
        {
            [DebuggerNonUserCode()]
            get
            {
                return _HideToolStripMenuItem;
            }

            [DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                EventHandler value1 = HideToolStripMenuItem_Click;
                if (_HideToolStripMenuItem != null)
                    _HideToolStripMenuItem.Click -= value1;
                _HideToolStripMenuItem = value;
                if (_HideToolStripMenuItem != null)
                    _HideToolStripMenuItem.Click += value1;
            }
        }

        /// <summary>
        /// Same action as the Task &gt; Add menu item and the tray Add Task item. The Forms
        /// accessor returns the default Form1 instance and creates a new one if none exists or the
        /// last one was disposed.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            this.Hide();
            MyProject.Forms.Form1.Show();
        }

        private void Button1_MouseEnter(object sender, EventArgs e)
        {
            // This hint is plain text. If the download folder path in the Shell calls changes, the
            // Button2 hint below has to be updated by hand to match.
            this.ToolStripStatusLabel2.Text = "Add new download task (Only support Http)";
        }

        private void Button1_MouseLeave(object sender, EventArgs e)
        {
            // Clearing to the empty string leaves the middle label blank between hovers;
            // ToolStripStatusLabel2 is never set anywhere else.
            this.ToolStripStatusLabel2.Text = "";
        }

        private void Button2_MouseEnter(object sender, EventArgs e)
        {
            this.ToolStripStatusLabel2.Text = "Open Download Folder (C:\\temp)";
        }

        private void Button2_MouseLeave(object sender, EventArgs e)
        {
            this.ToolStripStatusLabel2.Text = "";
        }

        private void Button3_MouseEnter(object sender, EventArgs e)
        {
            this.ToolStripStatusLabel2.Text = "Show software info";
        }

        private void Button3_MouseLeave(object sender, EventArgs e)
        {
            this.ToolStripStatusLabel2.Text = "";
        }

        private void TaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void AddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            MyProject.Forms.Form1.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // EndApp stops the whole application at once, like the VB End statement, so
            // FormClosing and FormClosed handlers do not run. It does the same as
            // ExitToolStripMenuItem1_Click in the tray menu.
            ProjectData.EndApp();
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            // Form3 is reached three ways: this button, About > About in the menu bar, and About
            // in the tray menu. All three hide this window first.
            this.Hide();
            MyProject.Forms.Form3.Show();
        }

        private void AboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            this.Hide();
            MyProject.Forms.Form3.Show();
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // With Wait set to false, Shell starts Explorer and returns right away; the -1 timeout
            // applies only when waiting. The returned process ID is discarded. MinimizedFocus asks
            // for the new window to start minimized but focused. The same call is repeated for the
            // tray menu's Open Folder item.
            Interaction.Shell("Explorer.exe C:\\temp", AppWinStyle.MinimizedFocus, false, -1);
        }

        private void OpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Unlike a double-click on the tray icon, this does not hide Form1 or Form3, so more
            // than one window can end up visible.
            this.Show();
        }

        private void AddTaskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
            MyProject.Forms.Form1.Show();
        }

        private void OpenFolderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.Shell("Explorer.exe C:\\temp", AppWinStyle.MinimizedFocus, false, -1);
        }

        private void AboutToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            this.Hide();
            MyProject.Forms.Form3.Show();
        }

        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void ExitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            ProjectData.EndApp();
        }

        private void ToolStripStatusLabel3_Click(object sender, EventArgs e)
        {
            // The box is raised to the foreground and shows a fixed message with an information
            // icon.
            Interaction.MsgBox("Made in Taiwan.", MsgBoxStyle.Information | MsgBoxStyle.MsgBoxSetForeground, "About me");
        }

        private void HideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hide keeps the form and the tray icon alive, so tray Open or a double-click on the
            // icon can show it again.
            this.Hide();
        }

        /// <summary>
        /// A left double-click first goes through NotifyIcon1_MouseClick, which hides this window
        /// and shows Form1. This handler then hides Form1 and Form3 and shows this window again, so
        /// the net result is that only this window is visible.
        /// </summary>
        private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            MyProject.Forms.Form1.Hide();
            MyProject.Forms.Form3.Hide();
            this.Show();
        }

        /// <summary>
        /// Runs on every click, including a right-click for the context menu and the first half of
        /// a double-click. A left click hides this window and shows Form1; a right-click only lets
        /// the context menu open.
        /// </summary>
        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            // Middle and extra mouse buttons return here too, so only the left button switches
            // windows.
            if (e.Button != MouseButtons.Left)
                return;
            // Calling Hide on a window that is already hidden changes nothing, so a click while
            // the window is hidden just shows Form1.
            this.Hide();
            MyProject.Forms.Form1.Show();
        }
    }
}
