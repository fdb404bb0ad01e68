// Stand-in for the DevComponents.DotNetBar tab controls, which can't be had here: plain WinForms,
// with only the members that fMain uses. SuperTabControl draws its tabs in a strip on the left and
// shows the panel of the selected tab.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eCornerType { Square }

    public enum eDotNetBarStyle { StyleManagerControlled }

    public enum ImageAlignment { MiddleCenter }

    public class BaseItem : Component
    {
        public string Name { get; set; }
        public string Text { get; set; }
        public List<BaseItem> SubItems { get; } = new List<BaseItem>();
    }

    public class SuperTabItem : BaseItem
    {
        public Control AttachedControl { get; set; }
        public bool GlobalItem { get; set; }
        public ImageAlignment ImageAlignment { get; set; }
    }

    public class SuperTabControlPanel : Panel
    {
        public SuperTabItem TabItem { get; set; }
        public Rendering.SuperTabPanelColorTable PanelColor { get; set; }
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public class SuperTabControl : Control, ISupportInitialize
    {
        const int StripWidth = 112;
        const int TabHeight = 32;
        int selectedTabIndex;

        public List<BaseItem> Tabs { get; } = new List<BaseItem>();

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                ShowSelected();
            }
        }

        public void BeginInit() { }

        public void EndInit()
        {
            ShowSelected();
        }

        void ShowSelected()
        {
            for (int i = 0; i < Tabs.Count; i++)
            {
                Control panel = ((SuperTabItem)Tabs[i]).AttachedControl;
                if (panel != null)
                    panel.Visible = i == selectedTabIndex;
            }
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            foreach (Control panel in Controls)
                panel.Bounds = new Rectangle(StripWidth, 0, Math.Max(0, Width - StripWidth), Height);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int index = e.Y / TabHeight;
            if (e.X < StripWidth && index < Tabs.Count)
                SelectedTabIndex = index;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            for (int i = 0; i < Tabs.Count; i++)
            {
                Rectangle tab = new Rectangle(0, i * TabHeight, StripWidth - 1, TabHeight - 1);
                e.Graphics.FillRectangle(i == selectedTabIndex ? Brushes.White : SystemBrushes.ControlLight, tab);
                e.Graphics.DrawRectangle(SystemPens.ControlDark, tab);
                TextRenderer.DrawText(e.Graphics, Tabs[i].Text, Font, tab, Color.Black,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
        }
    }

    public class ElementStyle
    {
        public eCornerType CornerType { get; set; }
    }

    public class SuperTabControlBox : BaseItem
    {
        public BaseItem CloseBox { get; } = new BaseItem();
        public BaseItem MenuBox { get; } = new BaseItem();
    }

    /// <summary>
    /// This SuperTabStrip only stores its settings. It has no painting, layout or mouse handling,
    /// so it never draws tabs or switches between them, unlike the library control, which renders
    /// its tab strip.
    /// </summary>
    public class SuperTabStrip : Control, ISupportInitialize
    {
        public bool AutoSelectAttachedControl { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public SuperTabControlBox ControlBox { get; } = new SuperTabControlBox();
        public bool ReorderTabsEnabled { get; set; }
        public int SelectedTabIndex { get; set; }
        public Image TabCloseButtonHot { get; set; }

        public void BeginInit() { }

        public void EndInit() { }
    }

    public class TabItem : Component
    {
    }

    public class TabStrip : Control
    {
        public bool AutoSelectAttachedControl { get; set; }
        public bool CanReorderTabs { get; set; }
        public bool CloseButtonVisible { get; set; }
        public TabItem SelectedTab { get; set; }
    }
}

namespace DevComponents.DotNetBar.Rendering
{
    public class SuperTabLinearGradientColorTable
    {
        public Color[] Colors { get; set; }
    }

    public class SuperTabPanelItemColorTable
    {
        public SuperTabLinearGradientColorTable Background { get; set; }
    }

    public class SuperTabPanelColorTable
    {
        public SuperTabPanelItemColorTable Default { get; set; }
    }
}
