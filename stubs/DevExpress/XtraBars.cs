// A plain stand-in for the DevExpress bar types (DevExpress.XtraBars) that this program's forms
// use: a bar manager, bar items and a popup menu; not DevExpress code. PopupMenu is an ordinary
// ContextMenuStrip whose items are made from its LinksPersistInfo; clicking one raises the bar
// item's ItemClick.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public class ItemClickEventArgs : EventArgs
    {
        internal ItemClickEventArgs()
        {
        }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarItem
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public Guid CategoryGuid { get; set; }
        public int Id { get; set; }

        public event ItemClickEventHandler ItemClick;

        internal void RaiseItemClick() => ItemClick?.Invoke(this, new ItemClickEventArgs());
    }

    public class BarButtonItem : BarItem
    {
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item)
        {
            Item = item;
        }

        internal BarItem Item { get; private set; }
    }

    public class BarManagerCategory
    {
        public BarManagerCategory(string name, Guid guid)
        {
        }
    }

    /// <summary>A dock area of the bar manager; this program has no bars, so it stays empty.</summary>
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            TabStop = false;
        }
    }

    public class BarManager : Component, ISupportInitialize
    {
        public BarManager(IContainer container)
        {
            container.Add(this);
        }

        public StandInCollection<BarManagerCategory> Categories { get; } = new StandInCollection<BarManagerCategory>();
        public StandInCollection<BarDockControl> DockControls { get; } = new StandInCollection<BarDockControl>();
        public StandInCollection<BarItem> Items { get; } = new StandInCollection<BarItem>();
        public Control Form { get; set; }
        public int MaxItemId { get; set; }

        /// <summary>Makes the menu the control's ContextMenuStrip, so a right-click on it shows the menu.</summary>
        public void SetPopupContextMenu(Control control, PopupMenu menu)
        {
            control.ContextMenuStrip = menu;
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A context menu with one entry per link (Text = the bar item's Caption, Tag = the BarItem),
    /// made at EndInit and each time the menu opens.
    /// </summary>
    public class PopupMenu : ContextMenuStrip, ISupportInitialize
    {
        public PopupMenu(IContainer container)
            : base(container)
        {
        }

        public StandInCollection<LinkPersistInfo> LinksPersistInfo { get; } = new StandInCollection<LinkPersistInfo>();
        public BarManager Manager { get; set; }

        /// <summary>Shows the menu with its top-left corner at the given screen point.</summary>
        public void ShowPopup(Point screenPoint)
        {
            RebuildItems();
            Show(screenPoint);
        }

        private void RebuildItems()
        {
            Items.Clear();
            foreach (LinkPersistInfo link in LinksPersistInfo)
            {
                BarItem barItem = link.Item;
                if (barItem == null)
                {
                    continue;
                }
                ToolStripMenuItem menuItem = new ToolStripMenuItem(barItem.Caption);
                menuItem.Name = barItem.Name;
                menuItem.Tag = barItem;
                menuItem.Click += delegate { barItem.RaiseItemClick(); };
                Items.Add(menuItem);
            }
        }

        protected override void OnOpening(CancelEventArgs e)
        {
            RebuildItems();
            base.OnOpening(e);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
            RebuildItems();
        }
    }
}
