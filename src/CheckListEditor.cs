using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RoutePro3000
{
    /// <summary>
    /// Drop-down editor that lets the user check several items of a fixed list.
    /// </summary>
    public class CheckListEditor : UITypeEditor {
        /// <summary>
        /// Set on each EditValue call, because one editor instance serves repeated edits.
        /// </summary>
        private IWindowsFormsEditorService editorService;
        private CheckedListBox checkedListBox;
        private string[] items;
        private bool cancelled;

        public CheckListEditor(string[] items) {
            this.items = items;
            checkedListBox = new CheckedListBox();
            checkedListBox.BorderStyle = BorderStyle.None;
            checkedListBox.CheckOnClick = true;
            checkedListBox.IntegralHeight = false;
            checkedListBox.KeyPress += new KeyPressEventHandler(this.OnListKeyPress);
        }

        /// <summary>
        /// Overrides method within base class (UITypeEditor) to indicate that we provide a
        /// dropdown-like user interface for our Value Type editing.
        /// </summary>
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext ctx) {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Overrides method within base class (UITypeEditor) to show the UI for this editor.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext ctx, IServiceProvider provider, object value)
        {
            // Without the editor service no drop-down can be shown, so the value is returned
            // unchanged.
            this.editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (this.editorService == null)
                return value;

            // A null value is treated as empty, so every item starts unchecked.
            if (value == null)
                value = "";

            checkedListBox.Items.Clear();
            string text = value.ToString();
            string[] parts = text.Split(new string[] { StreamInvoker.DetachCommand(34305) }, StringSplitOptions.None);
            foreach(string item in this.items)
            {
                // Matching is by whole entry, so an item starts checked only when it equals one of
                // the separated entries of the current value.
                CheckState state = Array.IndexOf(parts, item) >= 0 ? CheckState.Checked : CheckState.Unchecked;
                this.checkedListBox.Items.Add(item, state);
            }

            // Fits every item plus two spare rows; e.g. 5 items at ItemHeight 13 give 91 pixels.
            this.checkedListBox.Height = (this.checkedListBox.Items.Count + 2) * this.checkedListBox.ItemHeight;
            this.checkedListBox.HorizontalScrollbar = true;
            // Reset on every open because the same list box and flag are reused; only Escape sets
            // it.
            this.cancelled = false;
            // Blocks until the drop-down closes.
            this.editorService.DropDownControl(this.checkedListBox);
            if (!this.cancelled) {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();
                foreach (object checkedItem in this.checkedListBox.CheckedItems) {
                    // The separator goes only between items, never before the first.
                    if (builder.Length > 0) {
                        builder.Append(StreamInvoker.DetachCommand(34305));
                    }
                    builder.Append(checkedItem.ToString());
                }
                if (builder.Length > 0) {
                    return builder.ToString();
                }
                // With nothing checked, a fixed string is returned rather than an empty one.
                return StreamInvoker.DetachCommand(183157);
            }

            // On Escape the incoming value is kept, or an empty string if it was null.
            return value;
        }

        private void OnListKeyPress(object sender, KeyPressEventArgs e) {
            char keyChar = e.KeyChar;
            // Enter closes and keeps the checks; Escape closes and discards them.
            if (keyChar == (char)13) {
                this.editorService.CloseDropDown();
            }
            else if (keyChar == (char)27) {
                this.cancelled = true;
                this.editorService.CloseDropDown();
            }
        }
    }
}
