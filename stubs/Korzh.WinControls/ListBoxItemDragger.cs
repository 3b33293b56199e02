// Stand-in for Korzh.WinControls' ListBoxItemDragger (a third-party control that can't be had here):
// lets the user drag an item of a list box with the left mouse button to a new place in the same list.
using System.Drawing;
using System.Windows.Forms;

namespace Korzh.WinControls
{
    public class ListBoxItemDragger
    {
        readonly ListBox listBox;
        int downIndex = -1; // item under the left button, until the mouse leaves dragBox
        Rectangle dragBox;
        object dragged; // item being dragged, null when none

        public ListBoxItemDragger(ListBox listBox)
        {
            this.listBox = listBox;
            listBox.AllowDrop = true;
            listBox.MouseDown += OnMouseDown;
            listBox.MouseMove += OnMouseMove;
            listBox.DragOver += OnDragOver;
            listBox.DragDrop += OnDragDrop;
        }

        void OnMouseDown(object sender, MouseEventArgs e)
        {
            downIndex = e.Button == MouseButtons.Left ? listBox.IndexFromPoint(e.Location) : -1;
            Size size = SystemInformation.DragSize;
            dragBox = new Rectangle(e.X - size.Width / 2, e.Y - size.Height / 2, size.Width, size.Height);
        }

        void OnMouseMove(object sender, MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == 0 || downIndex < 0 || downIndex >= listBox.Items.Count || dragBox.Contains(e.Location))
                return;
            dragged = listBox.Items[downIndex];
            downIndex = -1;
            listBox.DoDragDrop(dragged, DragDropEffects.Move);
            dragged = null;
        }

        void OnDragOver(object sender, DragEventArgs e)
        {
            e.Effect = dragged != null ? DragDropEffects.Move : DragDropEffects.None;
        }

        void OnDragDrop(object sender, DragEventArgs e)
        {
            if (dragged == null)
                return;
            int to = listBox.IndexFromPoint(listBox.PointToClient(new Point(e.X, e.Y)));
            if (to < 0 || to >= listBox.Items.Count)
                to = listBox.Items.Count - 1;
            listBox.Items.Remove(dragged);
            listBox.Items.Insert(to, dragged);
            listBox.SelectedIndex = to;
        }
    }
}
