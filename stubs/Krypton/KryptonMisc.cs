// Stand-in for the Krypton toolkit (ComponentFactory.Krypton.Toolkit), a third-party WinForms library
// not served here, written from the project's calls. KryptonForm (a plain Form), KryptonBorderEdge
// (a thin line) and the context-menu item classes the code builds.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public class KryptonForm : Form
    {
        public KryptonForm() { StateCommon = new PaletteFormRedirect(Invalidate); }

        /// <summary>Kept as set; a borderless form draws no frame.</summary>
        public PaletteFormRedirect StateCommon { get; private set; }
    }

    /// <summary>A one-pixel line along the control's longer side.</summary>
    public class KryptonBorderEdge : VisualControlBase
    {
        public KryptonBorderEdge() { Size = new Size(50, 50); }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (var b = new SolidBrush(SystemColors.ControlDark))
                if (Width >= Height) e.Graphics.FillRectangle(b, 0, Height / 2, Width, 1);
                else e.Graphics.FillRectangle(b, Width / 2, 0, 1, Height);
        }
    }

    public abstract class KryptonContextMenuItemBase : Component
    {
        internal KryptonContextMenuItemBase() { }
    }

    public class KryptonContextMenuCollection : Collection<KryptonContextMenuItemBase>
    {
        internal KryptonContextMenuCollection() { }

        public void AddRange(KryptonContextMenuItemBase[] items)
        {
            foreach (KryptonContextMenuItemBase item in items) Add(item);
        }
    }

    public class KryptonContextMenuItem : KryptonContextMenuItemBase
    {
        public string Text { get; set; }
    }

    /// <summary>A group of items within a context menu.</summary>
    public class KryptonContextMenuItems : KryptonContextMenuItemBase
    {
        public KryptonContextMenuItems() { Items = new KryptonContextMenuCollection(); }

        public KryptonContextMenuCollection Items { get; private set; }
    }

    /// <summary>A context menu's items; the code builds one and never shows it.</summary>
    public class KryptonContextMenu : Component
    {
        public KryptonContextMenu() { Items = new KryptonContextMenuCollection(); }

        public KryptonContextMenuCollection Items { get; private set; }
        public PaletteMode PaletteMode { get; set; }
    }
}
