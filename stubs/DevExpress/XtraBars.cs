// Part of the DevExpress stand-in (see DevExpress.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DevExpress.XtraBars {
  public class BarAndDockingController : Component { public BarAndDockingController(IContainer c) {} public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel {get;} = new(); public BarPropertiesBar PropertiesBar {get;} = new(); }
  public class BarPropertiesBar { public bool AllowLinkLighting {get;set;} }
}
namespace DevExpress.XtraBars.Docking {
  public class DockManager : Component {
    public DockManager(IContainer c) {}
    public DevExpress.XtraBars.BarAndDockingController Controller {get;set;} public int DockModeVS2005FadeFramesCount {get;set;}
    public DockingOptions DockingOptions {get;} = new(); public ContainerControl Form {get;set;}
    public DockPanelCollection Panels {get;} = new(); public DockPanelCollection RootPanels {get;} = new();
    public System.Collections.Specialized.StringCollection TopZIndexControls {get;} = new();
    public void RestoreLayoutFromStream(System.IO.Stream s) {} public void SaveLayoutToStream(System.IO.Stream s) {}
  }
  public class DockingOptions { public bool HideImmediatelyOnAutoHide {get;set;} }
  public class DockPanelCollection : DevExpress.XtraCharts.DxCollection<DockPanel> { public DockPanel this[string n] => null; }
  public class DockPanel : Control {
    public DockVisibility Visibility {get;set;}
    public new DockingStyle Dock {get;set;}
    public Size FloatSize {get;set;} public bool FloatVertical {get;set;} public Guid ID {get;set;} public DockPanelOptions Options {get;} = new();
    public Size OriginalSize {get;set;} public bool TabsScroll {get;set;}
  }
  public class DockPanelOptions { public bool AllowDockBottom {get;set;} public bool AllowDockTop {get;set;} public bool ShowCloseButton {get;set;} }
  public class ControlContainer : Panel {}
  public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
  public enum DockVisibility { Visible, Hidden, AutoHide }
}

