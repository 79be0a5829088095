using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace WindowsApplication1 {
[DesignerGenerated()]
public partial class Form1 : System.Windows.Forms.Form {
  [System.Diagnostics.DebuggerNonUserCode()]
  public Form1() : base() {
    Load += Form1_Load;
    Closing += Form1_Closing;
    InitializeComponent();
  }

  // Form は、コンポーネント一覧をクリーンアップするために Dispose をオーバーライドします。
  [System.Diagnostics.DebuggerNonUserCode()]
  protected override void Dispose(bool disposing) {
    try {
      if (disposing && components is object) {
        components.Dispose();
      }
    }
    finally {
      base.Dispose(disposing);
    }
  }

  private System.ComponentModel.IContainer components;

  [System.Diagnostics.DebuggerStepThrough()]
  private void InitializeComponent() {
    components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
    Button1 = new System.Windows.Forms.Button();
    GroupBox1 = new System.Windows.Forms.GroupBox();
    Button3 = new System.Windows.Forms.Button();
    Label7 = new System.Windows.Forms.Label();
    Label13 = new System.Windows.Forms.Label();
    Label10 = new System.Windows.Forms.Label();
    Label6 = new System.Windows.Forms.Label();
    Label12 = new System.Windows.Forms.Label();
    Label9 = new System.Windows.Forms.Label();
    Label4 = new System.Windows.Forms.Label();
    Label3 = new System.Windows.Forms.Label();
    Label11 = new System.Windows.Forms.Label();
    Label8 = new System.Windows.Forms.Label();
    Label2 = new System.Windows.Forms.Label();
    Label1 = new System.Windows.Forms.Label();
    Label5 = new System.Windows.Forms.Label();
    Button2 = new System.Windows.Forms.Button();
    Timer1 = new System.Windows.Forms.Timer(components);
    ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
    メインウィンドウ表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    終了XToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
    NotifyIcon1 = new System.Windows.Forms.NotifyIcon(components);
    TextBox1 = new System.Windows.Forms.TextBox();
    GroupBox1.SuspendLayout();
    ContextMenuStrip1.SuspendLayout();
    SuspendLayout();
    // 
    // Button1
    // 
    Button1.Location = new System.Drawing.Point(203, 156);
    Button1.Name = "Button1";
    Button1.Size = new System.Drawing.Size(69, 29);
    Button1.TabIndex = 0;
    Button1.Text = "常駐終了";
    Button1.UseVisualStyleBackColor = true;
    // 
    // GroupBox1
    // 
    GroupBox1.Controls.Add(Button3);
    GroupBox1.Controls.Add(Label7);
    GroupBox1.Controls.Add(Label13);
    GroupBox1.Controls.Add(Label10);
    GroupBox1.Controls.Add(Label6);
    GroupBox1.Controls.Add(Label12);
    GroupBox1.Controls.Add(Label9);
    GroupBox1.Controls.Add(Label4);
    GroupBox1.Controls.Add(Label3);
    GroupBox1.Controls.Add(Label11);
    GroupBox1.Controls.Add(Label8);
    GroupBox1.Controls.Add(Label2);
    GroupBox1.Controls.Add(Label1);
    GroupBox1.Location = new System.Drawing.Point(12, 12);
    GroupBox1.Name = "GroupBox1";
    GroupBox1.Size = new System.Drawing.Size(260, 127);
    GroupBox1.TabIndex = 1;
    GroupBox1.TabStop = false;
    GroupBox1.Text = "状態";
    // 
    // Button3
    // 
    Button3.Location = new System.Drawing.Point(185, 24);
    Button3.Name = "Button3";
    Button3.Size = new System.Drawing.Size(39, 25);
    Button3.TabIndex = 5;
    Button3.Text = "Button3";
    Button3.UseVisualStyleBackColor = true;
    // 
    // Label7
    // 
    Label7.AutoSize = true;
    Label7.Location = new System.Drawing.Point(156, 49);
    Label7.Name = "Label7";
    Label7.Size = new System.Drawing.Size(0, 12);
    Label7.TabIndex = 4;
    // 
    // Label13
    // 
    Label13.AutoSize = true;
    Label13.Location = new System.Drawing.Point(156, 101);
    Label13.Name = "Label13";
    Label13.Size = new System.Drawing.Size(0, 12);
    Label13.TabIndex = 4;
    // 
    // Label10
    // 
    Label10.AutoSize = true;
    Label10.Location = new System.Drawing.Point(156, 75);
    Label10.Name = "Label10";
    Label10.Size = new System.Drawing.Size(0, 12);
    Label10.TabIndex = 4;
    // 
    // Label6
    // 
    Label6.AutoSize = true;
    Label6.Location = new System.Drawing.Point(156, 23);
    Label6.Name = "Label6";
    Label6.Size = new System.Drawing.Size(0, 12);
    Label6.TabIndex = 4;
    // 
    // Label12
    // 
    Label12.AutoSize = true;
    Label12.Location = new System.Drawing.Point(109, 101);
    Label12.Name = "Label12";
    Label12.Size = new System.Drawing.Size(41, 12);
    Label12.TabIndex = 2;
    Label12.Text = "未起動";
    // 
    // Label9
    // 
    Label9.AutoSize = true;
    Label9.Location = new System.Drawing.Point(109, 75);
    Label9.Name = "Label9";
    Label9.Size = new System.Drawing.Size(41, 12);
    Label9.TabIndex = 2;
    Label9.Text = "未起動";
    // 
    // Label4
    // 
    Label4.AutoSize = true;
    Label4.Location = new System.Drawing.Point(109, 49);
    Label4.Name = "Label4";
    Label4.Size = new System.Drawing.Size(41, 12);
    Label4.TabIndex = 2;
    Label4.Text = "未起動";
    // 
    // Label3
    // 
    Label3.AutoSize = true;
    Label3.Location = new System.Drawing.Point(109, 24);
    Label3.Name = "Label3";
    Label3.Size = new System.Drawing.Size(41, 12);
    Label3.TabIndex = 1;
    Label3.Text = "未起動";
    // 
    // Label11
    // 
    Label11.AutoSize = true;
    Label11.Location = new System.Drawing.Point(15, 101);
    Label11.Name = "Label11";
    Label11.Size = new System.Drawing.Size(48, 12);
    Label11.TabIndex = 0;
    Label11.Text = "RecTest";
    // 
    // Label8
    // 
    Label8.AutoSize = true;
    Label8.Location = new System.Drawing.Point(15, 75);
    Label8.Name = "Label8";
    Label8.Size = new System.Drawing.Size(43, 12);
    Label8.TabIndex = 0;
    Label8.Text = "TVTest";
    // 
    // Label2
    // 
    Label2.AutoSize = true;
    Label2.Location = new System.Drawing.Point(15, 49);
    Label2.Name = "Label2";
    Label2.Size = new System.Drawing.Size(62, 12);
    Label2.TabIndex = 0;
    Label2.Text = "BWTHelper";
    // 
    // Label1
    // 
    Label1.AutoSize = true;
    Label1.Location = new System.Drawing.Point(15, 23);
    Label1.Name = "Label1";
    Label1.Size = new System.Drawing.Size(31, 12);
    Label1.TabIndex = 0;
    Label1.Text = "WMC";
    // 
    // Label5
    // 
    Label5.AutoSize = true;
    Label5.Location = new System.Drawing.Point(12, 173);
    Label5.Name = "Label5";
    Label5.Size = new System.Drawing.Size(68, 12);
    Label5.TabIndex = 0;
    Label5.Text = "Version 0.1a";
    // 
    // Button2
    // 
    Button2.Location = new System.Drawing.Point(126, 156);
    Button2.Name = "Button2";
    Button2.Size = new System.Drawing.Size(71, 28);
    Button2.TabIndex = 2;
    Button2.Text = "最小化";
    Button2.UseVisualStyleBackColor = true;
    // 
    // Timer1
    // 
    Timer1.Enabled = true;
    Timer1.Interval = 500;
    // 
    // ContextMenuStrip1
    // 
    ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { メインウィンドウ表示ToolStripMenuItem, 終了XToolStripMenuItem });
    ContextMenuStrip1.Name = "ContextMenuStrip1";
    ContextMenuStrip1.Size = new System.Drawing.Size(218, 48);
    // 
    // メインウィンドウ表示ToolStripMenuItem
    // 
    メインウィンドウ表示ToolStripMenuItem.Font = new System.Drawing.Font("メイリオ", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)128);
    メインウィンドウ表示ToolStripMenuItem.Name = "メインウィンドウ表示ToolStripMenuItem";
    メインウィンドウ表示ToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
    メインウィンドウ表示ToolStripMenuItem.Text = "メインウィンドウ表示(&V)";
    // 
    // 終了XToolStripMenuItem
    // 
    終了XToolStripMenuItem.Name = "終了XToolStripMenuItem";
    終了XToolStripMenuItem.Size = new System.Drawing.Size(217, 22);
    終了XToolStripMenuItem.Text = "終了(&X)";
    // 
    // NotifyIcon1
    // 
    NotifyIcon1.ContextMenuStrip = ContextMenuStrip1;
    NotifyIcon1.Icon = (System.Drawing.Icon)resources.GetObject("NotifyIcon1.Icon");
    NotifyIcon1.Text = "BWTHelper Controler";
    NotifyIcon1.Visible = true;
    // 
    // TextBox1
    // 
    TextBox1.Location = new System.Drawing.Point(12, 191);
    TextBox1.Name = "TextBox1";
    TextBox1.Size = new System.Drawing.Size(260, 19);
    TextBox1.TabIndex = 3;
    // 
    // Form1
    // 
    AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
    AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    ClientSize = new System.Drawing.Size(284, 341);
    Controls.Add(TextBox1);
    Controls.Add(GroupBox1);
    Controls.Add(Button1);
    Controls.Add(Button2);
    Controls.Add(Label5);
    FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
    MaximizeBox = false;
    MinimizeBox = false;
    Name = "Form1";
    Text = "BWTHelper Controler";
    WindowState = System.Windows.Forms.FormWindowState.Minimized;
    GroupBox1.ResumeLayout(false);
    GroupBox1.PerformLayout();
    ContextMenuStrip1.ResumeLayout(false);
    ResumeLayout(false);
    PerformLayout();
  }

  [AccessedThroughProperty("Button1")]
  private System.Windows.Forms.Button _Button1;

  internal virtual System.Windows.Forms.Button Button1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Button1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = Button1_Click;
      if (_Button1 is object) {
        _Button1.Click -= handler;
      }

      _Button1 = value;
      if (_Button1 is object) {
        _Button1.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("GroupBox1")]
  private System.Windows.Forms.GroupBox _GroupBox1;

  internal virtual System.Windows.Forms.GroupBox GroupBox1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _GroupBox1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _GroupBox1 = value;
    }
  }

  [AccessedThroughProperty("Label4")]
  private System.Windows.Forms.Label _Label4;

  internal virtual System.Windows.Forms.Label Label4 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label4;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label4 = value;
    }
  }

  [AccessedThroughProperty("Label3")]
  private System.Windows.Forms.Label _Label3;

  internal virtual System.Windows.Forms.Label Label3 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label3;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label3 = value;
    }
  }

  [AccessedThroughProperty("Label2")]
  private System.Windows.Forms.Label _Label2;

  internal virtual System.Windows.Forms.Label Label2 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label2;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label2 = value;
    }
  }

  [AccessedThroughProperty("Label1")]
  private System.Windows.Forms.Label _Label1;

  internal virtual System.Windows.Forms.Label Label1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label1 = value;
    }
  }

  [AccessedThroughProperty("Label5")]
  private System.Windows.Forms.Label _Label5;

  internal virtual System.Windows.Forms.Label Label5 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label5;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label5 = value;
    }
  }

  [AccessedThroughProperty("Button2")]
  private System.Windows.Forms.Button _Button2;

  internal virtual System.Windows.Forms.Button Button2 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Button2;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = Button2_Click;
      if (_Button2 is object) {
        _Button2.Click -= handler;
      }

      _Button2 = value;
      if (_Button2 is object) {
        _Button2.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("Timer1")]
  private System.Windows.Forms.Timer _Timer1;

  internal virtual System.Windows.Forms.Timer Timer1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Timer1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = Timer1_Tick;
      if (_Timer1 is object) {
        _Timer1.Tick -= handler;
      }

      _Timer1 = value;
      if (_Timer1 is object) {
        _Timer1.Tick += handler;
      }
    }
  }

  [AccessedThroughProperty("Label7")]
  private System.Windows.Forms.Label _Label7;

  internal virtual System.Windows.Forms.Label Label7 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label7;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label7 = value;
    }
  }

  [AccessedThroughProperty("Label6")]
  private System.Windows.Forms.Label _Label6;

  internal virtual System.Windows.Forms.Label Label6 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label6;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label6 = value;
    }
  }

  [AccessedThroughProperty("ContextMenuStrip1")]
  private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;

  internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _ContextMenuStrip1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _ContextMenuStrip1 = value;
    }
  }

  [AccessedThroughProperty("メインウィンドウ表示ToolStripMenuItem")]
  private System.Windows.Forms.ToolStripMenuItem _メインウィンドウ表示ToolStripMenuItem;

  internal virtual System.Windows.Forms.ToolStripMenuItem メインウィンドウ表示ToolStripMenuItem {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _メインウィンドウ表示ToolStripMenuItem;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = メインウィンドウ表示ToolStripMenuItem_Click;
      if (_メインウィンドウ表示ToolStripMenuItem is object) {
        _メインウィンドウ表示ToolStripMenuItem.Click -= handler;
      }

      _メインウィンドウ表示ToolStripMenuItem = value;
      if (_メインウィンドウ表示ToolStripMenuItem is object) {
        _メインウィンドウ表示ToolStripMenuItem.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("終了XToolStripMenuItem")]
  private System.Windows.Forms.ToolStripMenuItem _終了XToolStripMenuItem;

  internal virtual System.Windows.Forms.ToolStripMenuItem 終了XToolStripMenuItem {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _終了XToolStripMenuItem;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = 終了XToolStripMenuItem_Click;
      if (_終了XToolStripMenuItem is object) {
        _終了XToolStripMenuItem.Click -= handler;
      }

      _終了XToolStripMenuItem = value;
      if (_終了XToolStripMenuItem is object) {
        _終了XToolStripMenuItem.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("NotifyIcon1")]
  private System.Windows.Forms.NotifyIcon _NotifyIcon1;

  internal virtual System.Windows.Forms.NotifyIcon NotifyIcon1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _NotifyIcon1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      MouseEventHandler handler = NotifyIcon1_MouseDoubleClick;
      if (_NotifyIcon1 is object) {
        _NotifyIcon1.MouseDoubleClick -= handler;
      }

      _NotifyIcon1 = value;
      if (_NotifyIcon1 is object) {
        _NotifyIcon1.MouseDoubleClick += handler;
      }
    }
  }

  [AccessedThroughProperty("Button3")]
  private System.Windows.Forms.Button _Button3;

  internal virtual System.Windows.Forms.Button Button3 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Button3;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = Button3_Click;
      if (_Button3 is object) {
        _Button3.Click -= handler;
      }

      _Button3 = value;
      if (_Button3 is object) {
        _Button3.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("Label10")]
  private System.Windows.Forms.Label _Label10;

  internal virtual System.Windows.Forms.Label Label10 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label10;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label10 = value;
    }
  }

  [AccessedThroughProperty("Label9")]
  private System.Windows.Forms.Label _Label9;

  internal virtual System.Windows.Forms.Label Label9 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label9;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label9 = value;
    }
  }

  [AccessedThroughProperty("Label8")]
  private System.Windows.Forms.Label _Label8;

  internal virtual System.Windows.Forms.Label Label8 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label8;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = Label8_Click;
      if (_Label8 is object) {
        _Label8.Click -= handler;
      }

      _Label8 = value;
      if (_Label8 is object) {
        _Label8.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("Label13")]
  private System.Windows.Forms.Label _Label13;

  internal virtual System.Windows.Forms.Label Label13 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label13;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label13 = value;
    }
  }

  [AccessedThroughProperty("Label12")]
  private System.Windows.Forms.Label _Label12;

  internal virtual System.Windows.Forms.Label Label12 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label12;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _Label12 = value;
    }
  }

  [AccessedThroughProperty("Label11")]
  private System.Windows.Forms.Label _Label11;

  internal virtual System.Windows.Forms.Label Label11 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _Label11;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      EventHandler handler = Label8_Click;
      if (_Label11 is object) {
        _Label11.Click -= handler;
      }

      _Label11 = value;
      if (_Label11 is object) {
        _Label11.Click += handler;
      }
    }
  }

  [AccessedThroughProperty("TextBox1")]
  private System.Windows.Forms.TextBox _TextBox1;

  internal virtual System.Windows.Forms.TextBox TextBox1 {
    [System.Diagnostics.DebuggerNonUserCode()]
    get {
      return _TextBox1;
    }
    [System.Diagnostics.DebuggerNonUserCode(), MethodImpl(MethodImplOptions.Synchronized)]
    set {
      _TextBox1 = value;
    }
  }
}
}
