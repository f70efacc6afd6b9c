// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
  /// <summary>Look-and-feel settings for bars and docking; kept, not applied.</summary>
  public class BarAndDockingController : Component, ISupportInitialize {
    public BarAndDockingController(IContainer c) { if (c != null) c.Add(this); }
    public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel {get;} = new DevExpress.LookAndFeel.UserLookAndFeel();
    public BarPropertiesBar PropertiesBar {get;} = new BarPropertiesBar();
    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }
  public class BarPropertiesBar { public bool AllowLinkLighting {get;set;} }
}
namespace DevExpress.XtraBars.Docking {
  /// <summary>
  /// Keeps the dock panels of a form. The panels dock themselves as plain controls; the manager
  /// lists them and saves/restores their dock side, visibility and size.
  /// </summary>
  public class DockManager : Component, ISupportInitialize {
    private const string LayoutHeader = "DockLayout 1";

    public DockManager(IContainer c) {
      if (c != null) c.Add(this);
      RootPanels.Added += p => { if (!Panels.Contains(p)) Panels.Add(p); };
    }
    public DevExpress.XtraBars.BarAndDockingController Controller {get;set;} public int DockModeVS2005FadeFramesCount {get;set;}
    public DockingOptions DockingOptions {get;} = new DockingOptions(); public ContainerControl Form {get;set;}
    public DockPanelCollection Panels {get;} = new DockPanelCollection(); public DockPanelCollection RootPanels {get;} = new DockPanelCollection();
    public System.Collections.Specialized.StringCollection TopZIndexControls {get;} = new System.Collections.Specialized.StringCollection();

    /// <summary>Writes one text line per panel (name, dock side, visibility, width, height); the stream stays open.</summary>
    public void SaveLayoutToStream(Stream s) {
      using (var w = new StreamWriter(s, new UTF8Encoding(false), 1024, true)) {
        w.WriteLine(LayoutHeader);
        foreach (DockPanel p in Panels)
          w.WriteLine(string.Join("\t", p.Name ?? "", ((int)p.Dock).ToString(CultureInfo.InvariantCulture), ((int)p.Visibility).ToString(CultureInfo.InvariantCulture),
            p.Width.ToString(CultureInfo.InvariantCulture), p.Height.ToString(CultureInfo.InvariantCulture)));
      }
    }

    /// <summary>Applies a layout written by SaveLayoutToStream to the panels of the same name; any other content is ignored.</summary>
    public void RestoreLayoutFromStream(Stream s) {
      using (var r = new StreamReader(s, Encoding.UTF8, false, 1024, true)) {
        if (r.ReadLine() != LayoutHeader) return;
        string line;
        while ((line = r.ReadLine()) != null) {
          string[] f = line.Split('\t');
          int dock, visibility, width, height;
          if (f.Length != 5 || !int.TryParse(f[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out dock)
              || !int.TryParse(f[2], NumberStyles.Integer, CultureInfo.InvariantCulture, out visibility)
              || !int.TryParse(f[3], NumberStyles.Integer, CultureInfo.InvariantCulture, out width)
              || !int.TryParse(f[4], NumberStyles.Integer, CultureInfo.InvariantCulture, out height)) continue;
          DockPanel p = Panels[f[0]];
          if (p == null) continue;
          if (Enum.IsDefined(typeof(DockingStyle), dock)) p.Dock = (DockingStyle)dock;
          if (Enum.IsDefined(typeof(DockVisibility), visibility)) p.Visibility = (DockVisibility)visibility;
          p.Size = new Size(width, height);
        }
      }
    }

    void ISupportInitialize.BeginInit() { }
    void ISupportInitialize.EndInit() { }
  }
  public class DockingOptions { public bool HideImmediatelyOnAutoHide {get;set;} }
  public class DockPanelCollection : DevExpress.XtraCharts.DxCollection<DockPanel> {
    internal event Action<DockPanel> Added;
    /// <summary>The panel with this Name, or null.</summary>
    public DockPanel this[string n] { get { foreach (DockPanel p in this) if (p.Name == n) return p; return null; } }
    protected override void InsertItem(int index, DockPanel item) { base.InsertItem(index, item); Added?.Invoke(item); }
  }

  /// <summary>A panel docked to a side of its parent, with a caption bar showing Text above its content.</summary>
  public class DockPanel : Control {
    private DockingStyle _dock = DockingStyle.Float;
    private DockVisibility _visibility = DockVisibility.Visible;

    public DockPanel() { SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true); }

    /// <summary>Hidden hides the panel; Visible and AutoHide show it.</summary>
    public DockVisibility Visibility {
      get { return _visibility; }
      set { _visibility = value; Visible = value != DockVisibility.Hidden; }
    }

    /// <summary>The side the panel docks to; Float leaves it where it is.</summary>
    public new DockingStyle Dock {
      get { return _dock; }
      set {
        _dock = value;
        switch (value) {
          case DockingStyle.Top: base.Dock = DockStyle.Top; break;
          case DockingStyle.Bottom: base.Dock = DockStyle.Bottom; break;
          case DockingStyle.Left: base.Dock = DockStyle.Left; break;
          case DockingStyle.Right: base.Dock = DockStyle.Right; break;
          case DockingStyle.Fill: base.Dock = DockStyle.Fill; break;
          default: base.Dock = DockStyle.None; break;
        }
      }
    }

    public Size FloatSize {get;set;} public bool FloatVertical {get;set;} public Guid ID {get;set;} public DockPanelOptions Options {get;} = new DockPanelOptions();
    /// <summary>The docked size; setting it sizes the panel.</summary>
    public Size OriginalSize { get { return Size; } set { Size = value; } }
    public bool TabsScroll {get;set;}

    protected override Size DefaultSize => new Size(200, 200);

    private int CaptionHeight => Font.Height + 6;

    public override Rectangle DisplayRectangle {
      get { Rectangle r = ClientRectangle; r.Inflate(-1, 0); r.Y += CaptionHeight; r.Height = Math.Max(0, r.Height - CaptionHeight - 1); return r; }
    }

    protected override void OnControlAdded(ControlEventArgs e) {
      base.OnControlAdded(e);
      if (e.Control is ControlContainer) e.Control.Dock = DockStyle.Fill;
    }

    protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }

    protected override void OnPaint(PaintEventArgs e) {
      base.OnPaint(e);
      var caption = new Rectangle(0, 0, Width, CaptionHeight);
      e.Graphics.FillRectangle(SystemBrushes.ControlLight, caption);
      caption.Inflate(-4, 0);
      TextRenderer.DrawText(e.Graphics, Text, Font, caption, ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
      ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
    }
  }
  public class DockPanelOptions { public bool AllowDockBottom {get;set;} public bool AllowDockTop {get;set;} public bool ShowCloseButton {get;set;} }
  /// <summary>The content area of a dock panel; fills the panel below its caption.</summary>
  public class ControlContainer : Panel {}
  public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
  public enum DockVisibility { Visible, Hidden, AutoHide }
}
