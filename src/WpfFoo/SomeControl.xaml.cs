/*
 * Builds twenty sample rows at construction and exposes them as an observable collection, so bound
 * views see later additions or removals.
 */
using System.Collections.ObjectModel;
using System.Windows.Controls;

namespace WpfFoo
{
    public partial class SomeControl : UserControl
    {
        private ObservableCollection<DataItem> items = new ObservableCollection<DataItem>();

        public ObservableCollection<DataItem> Items
        {
            get { return items; }
        }

        public SomeControl()
        {
            InitializeComponent();

            // Each row's text starts with its index. For example, row 3 gets "3 FN", "3 LN" and "3
            // Address".
            for (int i = 0; i < 20; i++)
            {
                DataItem item = new DataItem();
                item.FirstName = i + " FN";
                item.LastName = i + " LN";
                item.Address = i + " Address";
                items.Add(item);
            }
        }
    }
}
