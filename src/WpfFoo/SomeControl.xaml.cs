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

            for (int i = 0; i < 20; i++)
            {
                DataItem item = new DataItem();
                item.FirstName = i.ToString() + " FN";
                item.LastName = i.ToString() + " LN";
                item.Address = i.ToString() + " Address";
                items.Add(item);
            }
        }
    }
}
