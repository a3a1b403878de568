/*
 * Keeps each tile's content size in step with the tile's state. When a tile in the tile view
 * changes state, the handler sets the fluid content control inside it: maximized becomes large,
 * minimized becomes small and restored becomes normal.
 */
using System.Windows;
using Telerik.Windows;
using Telerik.Windows.Controls;

namespace WpfFoo
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void RadButton_Click(object sender, RoutedEventArgs e)
        {
        }

        private void RadButton_Click_1(object sender, RoutedEventArgs e)
        {
        }

        private void RadButton_Click_2(object sender, RoutedEventArgs e)
        {
        }

        private void radTileView_TileStateChanged(object sender, RadRoutedEventArgs e)
        {
            // The event source must be the tile itself. Any other source ends the handler with
            // nothing changed.
            RadTileViewItem item = e.Source as RadTileViewItem;
            if (item == null)
            {
                return;
            }

            // Only tiles whose direct content is a fluid content control are resized. Tiles with
            // other content are left alone.
            RadFluidContentControl fluidControl = item.Content as RadFluidContentControl;
            if (fluidControl == null)
            {
                return;
            }

            // A state other than these three leaves the fluid control's current state as it is.
            switch (item.TileState)
            {
                case TileViewItemState.Maximized:
                    fluidControl.State = FluidContentControlState.Large;
                    break;
                case TileViewItemState.Minimized:
                    fluidControl.State = FluidContentControlState.Small;
                    break;
                case TileViewItemState.Restored:
                    fluidControl.State = FluidContentControlState.Normal;
                    break;
            }
        }
    }
}
