/*
 * Combo box that paints each item itself as left-aligned, vertically centred text; OnDrawItem is
 * called only when DrawMode is an owner-draw mode.
 */
using System.Windows.Forms;

namespace selvinia
{
    public class ComboBoxClean : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // item text on its background, without the focus rectangle
            e.DrawBackground();
            // Index is -1 when there is no item to draw, and Items[-1] would throw.
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, this.GetItemText(this.Items[e.Index]), e.Font, e.Bounds, e.ForeColor, TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }
}
