// A plain stand-in for the DevExpress utility types (DevExpress.Utils, DevExpress.Data,
// DevExpress.LookAndFeel) that this program's forms use; not DevExpress code. Settings are only
// stored.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean
    {
        True,
        False
    }

    public enum HorzAlignment
    {
        Center
    }

    /// <summary>A collection with the AddRange the designer code calls.</summary>
    public class StandInCollection<T> : Collection<T>
    {
        public void AddRange(T[] items)
        {
            foreach (T item in items)
            {
                Add(item);
            }
        }
    }

    public class KeyShortcut
    {
        /// <summary>
        /// The key is dropped in this stub; DevExpress's KeyShortcut keeps it in its Key property.
        /// </summary>
        public KeyShortcut(Keys key)
        {
        }
    }

    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseBorderColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
    }

    public class AppearanceObject
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public Font Font { get; set; }
        public LinearGradientMode GradientMode { get; set; }
        public Image Image { get; set; }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();
    }

    public class SerializableAppearanceObject : AppearanceObject
    {
    }

    public class ToolTipTitleItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public Image Image { get; set; }
    }

    public class SuperToolTip
    {
        public StandInCollection<ToolTipTitleItem> Items { get; } = new StandInCollection<ToolTipTitleItem>();
        public bool OwnerAllowHtmlText { get; set; }
    }
}

namespace DevExpress.Data
{
    public enum ColumnSortOrder
    {
        Ascending
    }

    public enum SummaryItemType
    {
        Custom
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        /// <summary>
        /// Starts false and changes nothing here; in DevExpress it starts true and makes the
        /// control follow the application's default look and feel.
        /// </summary>
        public bool UseDefaultLookAndFeel { get; set; }
    }
}
