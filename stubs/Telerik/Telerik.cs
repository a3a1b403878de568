// Stand-in for Telerik UI for WPF, which no package registry serves: only the types and members
// that WpfFoo uses, written from its callers, with plain WPF looks and no layout, theming or animation.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows
{
    public class RadRoutedEventArgs : RoutedEventArgs
    {
        public RadRoutedEventArgs(RoutedEvent routedEvent, object source)
            : base(routedEvent, source)
        {
        }
    }
}

namespace Telerik.Windows.Controls
{
    public enum TileViewItemState
    {
        Restored,
        Maximized,
        Minimized
    }

    public enum FluidContentControlState
    {
        Small,
        Normal,
        Large
    }

    public enum ContentChangeMode
    {
        Manual
    }

    public class RadButton : Button
    {
    }

    public class RadTileView : ItemsControl
    {
        public static readonly RoutedEvent TileStateChangedEvent = EventManager.RegisterRoutedEvent(
            "TileStateChanged", RoutingStrategy.Bubble, typeof(EventHandler<RadRoutedEventArgs>), typeof(RadTileView));

        public RadTileView()
        {
            // Tiles sit in an even grid whatever their TileState, so maximizing or minimizing one
            // changes no sizes here; Telerik's own tile panel instead gives the maximized tile
            // most of the space and lines the minimized ones up beside it.
            ItemsPanel = new ItemsPanelTemplate(new FrameworkElementFactory(typeof(UniformGrid)));
        }

        public event EventHandler<RadRoutedEventArgs> TileStateChanged
        {
            add { AddHandler(TileStateChangedEvent, value); }
            remove { RemoveHandler(TileStateChangedEvent, value); }
        }

        internal void SetOtherItems(RadTileViewItem changed, TileViewItemState state)
        {
            foreach (object item in Items)
            {
                RadTileViewItem other = item as RadTileViewItem;
                if (other != null && other != changed)
                {
                    other.TileState = state;
                }
            }
        }
    }

    public class RadTileViewItem : ContentControl
    {
        public static readonly DependencyProperty TileStateProperty = DependencyProperty.Register(
            "TileState", typeof(TileViewItemState), typeof(RadTileViewItem),
            new PropertyMetadata(TileViewItemState.Restored, OnTileStateChanged));

        public TileViewItemState TileState
        {
            get { return (TileViewItemState)GetValue(TileStateProperty); }
            set { SetValue(TileStateProperty, value); }
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            // The whole tile, not only its buttons, takes the double-click.
            drawingContext.DrawRectangle(Brushes.Transparent, null, new Rect(RenderSize));
        }

        protected override void OnMouseDoubleClick(MouseButtonEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            TileState = TileState == TileViewItemState.Maximized ? TileViewItemState.Restored : TileViewItemState.Maximized;
        }

        private static void OnTileStateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadTileViewItem item = (RadTileViewItem)d;
            item.RaiseEvent(new RadRoutedEventArgs(RadTileView.TileStateChangedEvent, item));

            RadTileView tileView = ItemsControl.ItemsControlFromItemContainer(item) as RadTileView;
            if (tileView == null)
            {
                return;
            }

            if (item.TileState == TileViewItemState.Maximized)
            {
                tileView.SetOtherItems(item, TileViewItemState.Minimized);
            }
            else if (item.TileState == TileViewItemState.Restored && (TileViewItemState)e.OldValue == TileViewItemState.Maximized)
            {
                tileView.SetOtherItems(item, TileViewItemState.Restored);
            }
        }
    }

    public class RadFluidContentControl : ContentControl
    {
        public static readonly DependencyProperty StateProperty = Register(
            "State", typeof(FluidContentControlState), FluidContentControlState.Normal);

        /// <summary>
        /// This property is registered without the change callback and nothing here reads it, so
        /// State changes only when it is set, and Manual is the only mode. In Telerik, the
        /// OnSizeChanged mode also switches State from the control's size.
        /// </summary>
        public static readonly DependencyProperty ContentChangeModeProperty = DependencyProperty.Register(
            "ContentChangeMode", typeof(ContentChangeMode), typeof(RadFluidContentControl));

        public static readonly DependencyProperty SmallContentTemplateProperty = Register(
            "SmallContentTemplate", typeof(DataTemplate), null);

        public static readonly DependencyProperty NormalContentTemplateProperty = Register(
            "NormalContentTemplate", typeof(DataTemplate), null);

        public static readonly DependencyProperty LargeContentTemplateProperty = Register(
            "LargeContentTemplate", typeof(DataTemplate), null);

        public FluidContentControlState State
        {
            get { return (FluidContentControlState)GetValue(StateProperty); }
            set { SetValue(StateProperty, value); }
        }

        public ContentChangeMode ContentChangeMode
        {
            get { return (ContentChangeMode)GetValue(ContentChangeModeProperty); }
            set { SetValue(ContentChangeModeProperty, value); }
        }

        public DataTemplate SmallContentTemplate
        {
            get { return (DataTemplate)GetValue(SmallContentTemplateProperty); }
            set { SetValue(SmallContentTemplateProperty, value); }
        }

        public DataTemplate NormalContentTemplate
        {
            get { return (DataTemplate)GetValue(NormalContentTemplateProperty); }
            set { SetValue(NormalContentTemplateProperty, value); }
        }

        public DataTemplate LargeContentTemplate
        {
            get { return (DataTemplate)GetValue(LargeContentTemplateProperty); }
            set { SetValue(LargeContentTemplateProperty, value); }
        }

        private static DependencyProperty Register(string name, Type type, object defaultValue)
        {
            return DependencyProperty.Register(name, type, typeof(RadFluidContentControl),
                new PropertyMetadata(defaultValue, OnStateOrTemplateChanged));
        }

        private static void OnStateOrTemplateChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadFluidContentControl control = (RadFluidContentControl)d;
            switch (control.State)
            {
                case FluidContentControlState.Small:
                    control.ContentTemplate = control.SmallContentTemplate;
                    break;
                case FluidContentControlState.Large:
                    control.ContentTemplate = control.LargeContentTemplate;
                    break;
                default:
                    control.ContentTemplate = control.NormalContentTemplate;
                    break;
            }
        }
    }
}
