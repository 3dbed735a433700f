// A plain stand-in for the DevExpress editor types (DevExpress.XtraEditors and its Controls and
// Repository namespaces) that this program's forms use; not DevExpress code. Repository items
// only describe how a grid cell is shown (see XtraGrid.cs); other settings are only stored.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public enum ImageLocation
    {
        MiddleLeft,
        MiddleCenter
    }

    public class XtraForm : Form
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    }

    /// <summary>A container with a caption: a GroupBox whose Text is the caption.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class SimpleButton : Button
    {
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines
    {
        Glyph,
        Ellipsis,
        Combo
    }

    public enum BorderStyles
    {
        NoBorder
    }

    public enum TextEditStyles
    {
        DisableTextEditor,
        HideTextEditor
    }

    /// <summary>A button of a button editor; its settings are not kept (cells show one plain button).</summary>
    public class EditorButton
    {
        public EditorButton()
        {
        }

        public EditorButton(ButtonPredefines kind)
        {
        }

        public EditorButton(ButtonPredefines kind, Image image, SuperToolTip superTip)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            bool isLeft, ImageLocation imageLocation, Image image)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, string toolTip)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            bool isLeft, ImageLocation imageLocation, Image image, KeyShortcut shortcut, string toolTip,
            object tag)
        {
        }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible,
            bool isLeft, HorzAlignment alignment, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, SuperToolTip superTip)
        {
        }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        internal ButtonPressedEventArgs()
        {
        }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex)
        {
        }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>
    /// Describes how a grid cell is shown. Only a RepositoryItemButtonEdit (not ReadOnly, not a
    /// popup editor) changes what the grid shows: such a cell is a button that raises ButtonClick.
    /// </summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>Never raised: the grid never opens an editor.</summary>
        public event EventHandler DoubleClick
        {
            add { }
            remove { }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        public BorderStyles BorderStyle { get; set; }
        public int MaxLength { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public StandInCollection<EditorButton> Buttons { get; } = new StandInCollection<EditorButton>();
        public TextEditStyles TextEditStyle { get; set; }

        public event ButtonPressedEventHandler ButtonClick;

        internal void RaiseButtonClick(object sender) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs());
    }

    /// <summary>Editors with a drop-down; the grid shows them as plain text.</summary>
    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public StandInCollection<object> Items { get; } = new StandInCollection<object>();
    }

    public class RepositoryItemImageComboBox : RepositoryItemPopupBase
    {
        public StandInCollection<ImageComboBoxItem> Items { get; } = new StandInCollection<ImageComboBoxItem>();
        public object SmallImages { get; set; }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
    }
}
